using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;
using Parameters;
namespace Stock
{
    partial class FrmD_积分调整
    {
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.lb_顾客积分 = new System.Windows.Forms.Label();
            this.txt_顾客积分 = new Frame.MyControls.LableLine(this.components);
            this.txt_备注 = new Frame.TextNumBox();
            this.txt_调整积分 = new Frame.TextNumBox();
            this.lb_调整积分 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 143);
            this.panel_Bottom.Size = new System.Drawing.Size(372, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(131, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(372, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(282, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(372, 40);
            this.lb_Caption.Text = "积分调整";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_调整积分);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_调整积分);
            this.panel_Main.Controls.Add(this.lb_顾客积分);
            this.panel_Main.Controls.Add(this.txt_顾客积分);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(372, 187);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_顾客积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_顾客积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_调整积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_调整积分, 0);
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_备注.Location = new System.Drawing.Point(71, 96);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 65;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客积分
            // 
            this.lb_顾客积分.AutoSize = true;
            this.lb_顾客积分.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客积分.Location = new System.Drawing.Point(43, 33);
            this.lb_顾客积分.Name = "lb_顾客积分";
            this.lb_顾客积分.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客积分.TabIndex = 64;
            this.lb_顾客积分.Text = "顾客积分";
            this.lb_顾客积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客积分
            // 
            this.txt_顾客积分.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.txt_顾客积分.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客积分.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客积分.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客积分.BackgroundStyle.Class = "";
            this.txt_顾客积分.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客积分.Location = new System.Drawing.Point(112, 26);
            this.txt_顾客积分.Name = "txt_顾客积分";
            this.txt_顾客积分.Size = new System.Drawing.Size(173, 23);
            this.txt_顾客积分.TabIndex = 70;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            // 
            // 
            // 
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_备注.Location = new System.Drawing.Point(112, 92);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(173, 23);
            this.txt_备注.TabIndex = 1;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // txt_调整积分
            // 
            this.txt_调整积分.allowDown = true;
            this.txt_调整积分.allowEnter = true;
            this.txt_调整积分.AllowNegative = true;
            this.txt_调整积分.allowUp = true;
            // 
            // 
            // 
            this.txt_调整积分.Border.Class = "TextBoxBorder";
            this.txt_调整积分.DecimalPlaces = 2;
            this.txt_调整积分.FocusHighlightEnabled = true;
            this.txt_调整积分.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_调整积分.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_调整积分.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_调整积分.Location = new System.Drawing.Point(112, 61);
            this.txt_调整积分.MaxLength = 14;
            this.txt_调整积分.Name = "txt_调整积分";
            this.txt_调整积分.Size = new System.Drawing.Size(173, 23);
            this.txt_调整积分.TabIndex = 0;
            // 
            // lb_调整积分
            // 
            this.lb_调整积分.AutoSize = true;
            this.lb_调整积分.BackColor = System.Drawing.Color.Transparent;
            this.lb_调整积分.Location = new System.Drawing.Point(43, 65);
            this.lb_调整积分.Name = "lb_调整积分";
            this.lb_调整积分.Size = new System.Drawing.Size(63, 14);
            this.lb_调整积分.TabIndex = 63;
            this.lb_调整积分.Text = "调整积分";
            this.lb_调整积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_积分调整
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(372, 227);
            this.Name = "FrmD_积分调整";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_积分调整_Load);
            this.Shown += new System.EventHandler(this.FrmD_积分调整_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Label lb_备注;
        private Label lb_顾客积分;
        private LableLine txt_顾客积分;
        private TextNumBox txt_备注;
        private TextNumBox txt_调整积分;
        private Label lb_调整积分;
        public o_Customer _oCustomer;
    }
}
