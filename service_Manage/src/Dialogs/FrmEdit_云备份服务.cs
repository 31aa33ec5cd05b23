using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// The card, password and database of the cloud backup: FrmD_编辑卡号 filled from the settings,
    /// whose OK saves them.
    /// </summary>
    public class FrmEdit_云备份服务 : FrmD_编辑卡号
    {
        public FrmEdit_云备份服务()
        {
            txt_新海卡号.Text = global_Set.Cloud_卡号;
            txt_新海密码.Text = global_Set.Cloud_密码;
            _str_数据库名称 = global_Set.sIniDataBase;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                global_Set.Cloud_卡号 = txt_新海卡号.Text.Trim();
                global_Set.Cloud_密码 = txt_新海密码.Text.Trim();
                global_Set.sIniDataBase = _str_数据库名称;
                FrmD_基础对话框.Save_设置();
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Lets go of the owner once closed, as FrmD_基础对话框 does.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);
            this.Owner = null;
        }
    }
}
