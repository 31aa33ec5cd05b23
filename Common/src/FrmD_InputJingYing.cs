/*
 * Dialog for entering or editing one operating-category record. The caller sets _strOperatorType,
 * _ShouRuZhiChu and, for "修改", _oJingYing before showing it. On load, ShowTexts validates these
 * and fills the controls, or disables the main panel. The OK button calls Save, which copies the
 * controls into _oJingYing and hands it to biz_Finance_JingYing.保存经营分类; a non-empty result string
 * is treated as an error and keeps the dialog open.
 */
using System;
using System.Windows.Forms;

using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_InputJingYing : FrmBaseDialog
    {
        #region 属性、字段定义
        /// <summary>
        /// 新增、修改
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// 收入、支出
        /// </summary>
        public string _ShouRuZhiChu = "";
        /// <summary>
        /// 传入进来的
        /// </summary>
        public o_Finance_JingYing _oJingYing;
        private string _strObjectName = "经营分类";
        #endregion

        #region 加载、卸载
        public FrmD_InputJingYing()
        {
            InitializeComponent();
        }

        private void FrmD_InputJingYing_Load(object sender, EventArgs e)
        {
            // Selects the first item (支出) so the combo has a selection before ShowTexts sets its
            // text from _ShouRuZhiChu.
            cb_收支类型.SelectedIndex = 0;
            ShowTexts();
        }
        #endregion


        #region 事件处理
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                // btn_Ok has DialogResult None in the designer, so the dialog closes with OK only
                // here, after a successful save.
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
        }
        #endregion

        #region 自定义函数
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (this._strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型";
                this.panel_Main.Enabled = false;
                return;
            }
            // For example, "修改" gives the caption "修改经营分类档案".
            this.lb_Caption.Text = this._strOperatorType + this._strObjectName + "档案";
            if (this._strOperatorType == "修改" && this._oJingYing == null)
            {
                lb_Msg.Text = "未传入要修改的档案";
                this.panel_Main.Enabled = false;
                return;
            }
            chk_经营费用.Checked = (this._ShouRuZhiChu != "收入" ? true : false);
            if (this._ShouRuZhiChu == "支出")
            {
                lb_提示.Text = "本界面只用于查看录入项目";
            }
            else
            {
                lb_提示.Text = "切换收支类型,请点击收入或支出，并保存";
            }
            if (this._oJingYing != null)
            {
                this.txt_名称.Text = this._oJingYing.名称.ToString();
                this.txt_备注.Text = this._oJingYing.备注;
                txt_经营分类ID.Text = this._oJingYing.经营分类ID.ToString();
                chk_经营费用.Checked = this._oJingYing.是否统计为费用 == "是";
                chk_停用.Checked = this._oJingYing.已停用 == 1;
                txt_序号.Text = DataType.string_from_obj(this._oJingYing.序号);
            }
            lb_收入或支出.Text = this._ShouRuZhiChu;
            cb_收支类型.Text = this._ShouRuZhiChu;
            // The combo is hidden and lb_收入或支出 shows the type instead, so the type comes from the
            // caller, not the user.
            cb_收支类型.Visible = false;
        }
        private bool Save()
        {
            string strResult = "";
            string strField = "";

            try
            {
                if (this._strOperatorType == "修改")
                {
                    strField = "经营分类ID";
                    // An empty ID box is stored as int.MinValue.
                    this._oJingYing.经营分类ID = (this.txt_经营分类ID.Text == "" ? int.MinValue : int.Parse(this.txt_经营分类ID.Text));
                }
                else
                {
                    // Any non-empty type other than "修改" creates a fresh record, discarding any
                    // passed-in _oJingYing.
                    this._oJingYing = new o_Finance_JingYing();
                }
                // strField tracks the field being copied so the catch can name it; for example, a
                // non-numeric ID reports "经营分类ID输入有误,保存失败".
                strField = "*名称";
                this._oJingYing.名称 = this.txt_名称.Text;
                strField = "备注";
                this._oJingYing.备注 = this.txt_备注.Text;
                strField = "*收入或支出";
                this._oJingYing.收入或支出 = cb_收支类型.SelectedItem.ToString();
                this._oJingYing.是否统计为费用 = chk_经营费用.Checked ? "是" : "否";
                strField = "已停用";
                if (this.chk_停用.Checked)
                    this._oJingYing.已停用 = 1;
                else
                    this._oJingYing.已停用 = 0;
                strField = "序号";
                this._oJingYing.序号 = DataType.strToInt(this.txt_序号.Text);
            }
            catch
            {
                MessageBox.Show(strField + "输入有误,保存失败");
                return false;
            }

            strResult = biz_Finance_JingYing.保存经营分类(this._oJingYing);

            if (strResult != "")
            {
                MessageBox.Show(strResult);
                // Moves focus to the name box when the business layer's message mentions the name
                // field.
                if (strResult.Contains("*名称"))
                {
                    this.txt_名称.Focus();
                }
                return false;
            }
            return true;
        }
        private void txt_顾客备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the remark box saves through the same path as the OK button.
                btn_Ok.PerformClick();
            }
        }
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // Overwrites the remark with the value My_数据转换.ShuRuMa derives from the name.
            txt_备注.Text = My_数据转换.ShuRuMa(this.txt_名称.Text);
        }
        #endregion

    }
}
