/*
 * A test dialog for a phone payment: it collects an order number, an amount and a payment
 * authorization code, and sends them through the overridable do_支付, which by default calls
 * biz_移动支付.do_支付宝支付. On Load the order number is generated. On Shown the focus moves to the
 * authorization code box. On OK the code is checked, the payment runs, and DialogResult closes the
 * dialog only on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using DevComponents.DotNetBar;
using RightManage;
using ItemsSetting;
using Common;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 测试支付宝支付:测试
    /// </summary>
    public class FrmD_测试支付宝支付 : FrmBaseDialog
    {
        #region 基础框架自动生成的代码
        private System.ComponentModel.IContainer components;

        private TextBox txt_订单唯一编号;
        private TextBox txt_付款金额;
        private TextBox txt_手机支付授权码;
        private Label label4;
        private Label label7;
        private Label label8;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_订单唯一编号 = new System.Windows.Forms.TextBox();
            this.txt_付款金额 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_手机支付授权码 = new System.Windows.Forms.TextBox();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(611, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(611, 40);
            this.lb_Caption.Text = "微信支付参数";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_手机支付授权码);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.txt_付款金额);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.txt_订单唯一编号);
            this.panel_Main.Size = new System.Drawing.Size(611, 248);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_手机支付授权码, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_付款金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_订单唯一编号, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 204);
            this.panel_Bottom.Size = new System.Drawing.Size(611, 44);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(370, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(514, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(75, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "手机支付授权码：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(131, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 9;
            this.label8.Text = "备注：";
            // 
            // txt_订单唯一编号
            // 
            this.txt_订单唯一编号.Location = new System.Drawing.Point(183, 75);
            this.txt_订单唯一编号.Name = "txt_订单唯一编号";
            this.txt_订单唯一编号.Size = new System.Drawing.Size(321, 23);
            this.txt_订单唯一编号.TabIndex = 8;
            this.txt_订单唯一编号.Text = "";
            // 
            // txt_付款金额
            // 
            this.txt_付款金额.Location = new System.Drawing.Point(183, 102);
            this.txt_付款金额.Name = "txt_付款金额";
            this.txt_付款金额.Size = new System.Drawing.Size(321, 23);
            this.txt_付款金额.TabIndex = 7;
            this.txt_付款金额.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(89, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "总价(￥)：";
            // 
            // txt_手机支付授权码
            // 
            this.txt_手机支付授权码.Location = new System.Drawing.Point(183, 129);
            this.txt_手机支付授权码.Name = "txt_手机支付授权码";
            this.txt_手机支付授权码.Size = new System.Drawing.Size(321, 23);
            this.txt_手机支付授权码.TabIndex = 6;
            // 
            // FrmD_测试支付宝支付
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 288);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "微信支付参数";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_测试支付宝支付_Load);
            this.Shown += new System.EventHandler(this.FrmD_测试支付宝支付_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 测试支付宝支付:测试
        /// </summary>
        public FrmD_测试支付宝支付()
        {
            InitializeComponent();
        }
        private void FrmD_测试支付宝支付_Load(object sender, EventArgs e)
        {
            // The order number is local time in yyyyMMddHHmmss form, then "-" and a random suffix
            // from 1 to 9999.
            txt_订单唯一编号.Text = DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + new Random().Next(1, 10000);
        }
        private void FrmD_测试支付宝支付_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown because the box can only take focus once the form is visible.
            this.txt_手机支付授权码.Focus();
        }

        /// <summary>
        /// The payment this dialog tests; "" on success, else the error to show.
        /// </summary>
        protected virtual string do_支付(string str_订单编号, decimal decimal_金额, string str_授权码, ref string str_返回单号)
        {
            return biz_移动支付.do_支付宝支付(str_订单编号, decimal_金额, str_授权码, ref str_返回单号);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 基础验证
            if (txt_手机支付授权码.Text.Trim() == "")
            {
                MessageBox.Show("手机支付授权码不能为空！");
                // Resetting DialogResult to None keeps the dialog open so the user can enter the
                // code.
                this.DialogResult = DialogResult.None;
                txt_手机支付授权码.Focus();
                return;
            }
            #endregion
            // This receives the returned order number by ref and is not read after the call.
            string 返回微信ID = "";

            // A non-numeric amount makes decimal.Parse throw a FormatException before any payment
            // call is made.
            string str提示语 = do_支付(txt_订单唯一编号.Text, decimal.Parse(txt_付款金额.Text), txt_手机支付授权码.Text, ref 返回微信ID);
            if (str提示语 != "")
            {
                MessageBox.Show(str提示语);
                this.DialogResult = DialogResult.None;
                txt_手机支付授权码.Focus();
                return;
            }
            MessageBox.Show("支付成功！");
            // OK closes the dialog and tells the caller the payment succeeded.
            this.DialogResult = DialogResult.OK;
        }
    }
}
