/*
 * A dialog lets the user tick any of three customer fields (积分, 累计积分, 累计消费额) and, after a Yes/No
 * confirmation, zero them in one call. The click handler builds a comma-separated assignment
 * string from the checkboxes and passes it to Parameters.biz_Customer.Update_顾客 with the condition
 * "1 = 1". A success or failure message follows the call.
 */
using System;
using System.Windows.Forms;

using Frame;
using RightManage;

using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public class Frm_Choose清空项 : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chk_累计消费额;
        private System.Windows.Forms.CheckBox chk_累计积分;
        private System.Windows.Forms.CheckBox chk_积分;
        private DevComponents.DotNetBar.ButtonX btn_积分清零;

        public Frm_Choose清空项()
        {
            InitializeComponent();           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chk_积分 = new System.Windows.Forms.CheckBox();
            this.chk_累计积分 = new System.Windows.Forms.CheckBox();
            this.chk_累计消费额 = new System.Windows.Forms.CheckBox();
            this.btn_积分清零 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(224, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(348, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_积分清零);
            this.panel_Main.Controls.Add(this.chk_累计消费额);
            this.panel_Main.Controls.Add(this.chk_累计积分);
            this.panel_Main.Controls.Add(this.chk_积分);
            this.panel_Main.Size = new System.Drawing.Size(348, 158);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(348, 40);
            this.lb_Caption.Text = "选择清空项";
            // 
            // chk_积分
            // 
            this.chk_积分.AutoSize = true;
            this.chk_积分.Location = new System.Drawing.Point(127, 26);
            this.chk_积分.Name = "chk_积分";
            this.chk_积分.Size = new System.Drawing.Size(82, 18);
            this.chk_积分.TabIndex = 1;
            this.chk_积分.Tag = "";
            this.chk_积分.Text = "积分";
            this.chk_积分.UseVisualStyleBackColor = true;
            // 
            // chk_累计积分
            // 
            this.chk_累计积分.AutoSize = true;
            this.chk_累计积分.Location = new System.Drawing.Point(127, 50);
            this.chk_累计积分.Name = "chk_累计积分";
            this.chk_累计积分.Size = new System.Drawing.Size(82, 18);
            this.chk_累计积分.TabIndex = 2;
            this.chk_累计积分.Tag = "";
            this.chk_累计积分.Text = "累计积分";
            this.chk_累计积分.UseVisualStyleBackColor = true;
            // 
            // chk_累计消费额
            // 
            this.chk_累计消费额.AutoSize = true;
            this.chk_累计消费额.Location = new System.Drawing.Point(127, 74);
            this.chk_累计消费额.Name = "chk_累计消费额";
            this.chk_累计消费额.Size = new System.Drawing.Size(96, 18);
            this.chk_累计消费额.TabIndex = 3;
            this.chk_累计消费额.Tag = "";
            this.chk_累计消费额.Text = "累计消费额";
            this.chk_累计消费额.UseVisualStyleBackColor = true;
            // 
            // btn_积分清零
            // 
            this.btn_积分清零.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分清零.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_积分清零.Location = new System.Drawing.Point(127, 98);
            this.btn_积分清零.Name = "btn_积分清零";
            this.btn_积分清零.Size = new System.Drawing.Size(96, 30);
            this.btn_积分清零.TabIndex = 7;
            this.btn_积分清零.Text = "清空";
            this.btn_积分清零.Click += new System.EventHandler(this.btn_积分清零_Click);
            // 
            // Frm_Choose清空项
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(348, 198);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_Choose清空项";
            this.Text = "清空数据";
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void btn_积分清零_Click(object sender, EventArgs e)
        {

            // With no box ticked the click returns at once, without any prompt.
            if (this.chk_累计消费额.Checked == false
            && this.chk_累计积分.Checked == false
            && this.chk_积分.Checked == false)
                return;

            if (MessageBox.Show("你要清空所选数据吗？", "询问", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                string aa;

                // An unticked column is assigned to itself, so the string always holds three
                // assignments; ticking only 累计积分 yields "积分 = 积分, 累计积分 = 0, 累计消费额 = 累计消费额".
                if (this.chk_积分.Checked)
                {
                    aa = "积分 = 0";
                }
                else
                {
                    aa = "积分 = 积分";
                }

                if (this.chk_累计积分.Checked)
                {
                    aa += ", 累计积分 = 0";
                }
                else
                {
                    aa += ", 累计积分 = 累计积分";
                }

                if (this.chk_累计消费额.Checked)
                {
                    aa += ", 累计消费额 = 0";
                }
                else
                {
                    aa += ", 累计消费额 = 累计消费额";
                }

                // The condition "1 = 1" is true for every row, so the assignments are not limited
                // to one customer.
                if (Parameters.biz_Customer.Update_顾客(aa, "1 = 1") == false)
                {
                    MessageBox.Show("清空失败");
                    return;
                }

                MessageBox.Show("清空完成");
                // The form closes only after a successful update; on failure it stays open.
                this.Close();
            }
        }
    }
}
