/*
 * Lets the user store message text under a chosen name through CommonX. The caller sets str_短信内容
 * before showing; Load copies it into the editor and hooks the inherited OK button, whose handler
 * validates, rejects taken names, saves, and closes with OK only on success.
 */
using Frame;
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_保存短信内容 : FrmBaseDialog
    {
		#region 属性
		public string str_短信内容 = "";
		#endregion

		public FrmD_保存短信内容()
        {
            SetAll_双缓存();
            InitializeComponent();
        }

        #region 事件
        void FrmD_保存短信内容_Load(object sender, EventArgs e)
        {
            base.btn_Ok.Click += new EventHandler(btn_Ok_Click);

			txt_短信内容.Text = str_短信内容;//显示已存在的短信内容
		}

		void btn_Ok_Click(object sender, EventArgs e)
		{
			if (txt_文件名.Text == null || txt_文件名.Text.Trim() == "")
			{
				MessageBox.Show("请输入保存的文件名");
				// Resetting to None keeps the dialog open after OK.
				base.DialogResult = DialogResult.None;
				txt_文件名.Focus();
				return;
			}

			if (txt_短信内容.Text == null || txt_短信内容.Text.Trim() == "")
			{
				MessageBox.Show("内容不能为空");
				base.DialogResult = DialogResult.None;
				txt_文件名.Focus();
				return;
			}


			// Any non-empty value already stored under this name blocks saving, so existing
			// entries are not overwritten.
			String str_文件名 = CommonX.LoadReg("SMS_CONTENT", "SMS", txt_文件名.Text,"");
			if (str_文件名 != "")
			{
				MessageBox.Show(txt_文件名.Text + "：该文件名已存在，不能保存");
				base.DialogResult = DialogResult.None;
				return;
			}

			if (CommonX.SaveReg("SMS_CONTENT", "SMS", txt_文件名.Text, txt_短信内容.Text))
			{
				MessageBox.Show("保存成功");
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
			else
			{
				MessageBox.Show("保存失败");
				base.DialogResult = DialogResult.None;
			}
		}
        #endregion
    }
}
