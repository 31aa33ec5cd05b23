/*
 * Small input dialog with up to two text fields. The caller sets the public fields before showing
 * it and reads Value_名称 and Value_信息 after OK. On load it copies labels and starting values into
 * the controls and hides unused boxes. On OK it checks the first value against a maximum amount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_两个值输入 : FrmBaseDialog
    {
        public FrmD_两个值输入()
        {
            InitializeComponent();
        }

        #region --- 窗体 窗体载入 ---
        private void FrmD_两个值输入_Load(object sender, EventArgs e)
        {
            // A positive place count switches the first box to decimal input capped at 12
            // characters; zero keeps unrestricted text.
            if (this._int_名称_小数位数 > 0)
            {
                this.txt_名称.DecimalPlaces = this._int_名称_小数位数;
                this.txt_名称.InputType = TextNumBox.enumInputType.小数;
                this.txt_名称.MaxLength = 12;
            }

            this.lb_Caption.Text = this._Lb_Title;
            this.lb_名称.Text = this._Lb_名称;
            this.lb_信息.Text = this._Lb_信息;

            if (!this._isShow_名称)
                this.txt_名称.Visible = false;

            // An empty second label hides only the second text box; its label remains with empty
            // text.
            if (this._Lb_信息 == "")
                this.txt_信息.Visible = false;

            if (this._Lb_Title == "借款人")
            {
                this.lb_元.Visible = true;
            }

            this.txt_名称.Text = this.Value_名称;
            this.txt_信息.Text = this.Value_信息;
        }
        #endregion 

        #region --- 函数 函数集 ---
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.lb_Msg.Visible = false;

            // Zero means no limit. The check uses absolute values, so with a limit of 500 an entry
            // of -600 is rejected and the dialog stays open.
            if (this._deci_最大金额 != 0)
            {
                if (Math.Abs(DataType.strToDecimal(this.txt_名称.Text)) > Math.Abs(this._deci_最大金额))
                {
                    this.lb_Msg.Visible = true;
                    lb_Msg.ForeColor = Color.Red;
                    this.lb_Msg.Text = "金额超出允许的最大金额！";
                    return;
                }
            }

            // Values are copied back only after the check passes.
            this.Value_名称 = this.txt_名称.Text;
            this.Value_信息 = this.txt_信息.Text;

            this.DialogResult = DialogResult.OK;
        }
        #endregion   
    }
}
