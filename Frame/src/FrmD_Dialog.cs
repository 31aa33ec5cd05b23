/*
 * Shows a message in a resizable dialog and turns prefixed error messages into exceptions.
 * FrmD_Dialog copies str_msg into a read-only text box on Load, so callers set it before showing
 * the form. throw_Exception's constructor always throws instead of returning.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar;

namespace Frame
{
    public class FrmD_Dialog : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        private System.Windows.Forms.RichTextBox txt_msg;
        /// <summary>
        /// Read only once, at Load, so changes made after the form loads never reach txt_msg.
        /// </summary>
        public string str_msg = null;
        public FrmD_Dialog()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {

            this.txt_msg = new System.Windows.Forms.RichTextBox();

            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();

            this.SuspendLayout();
            //
            // panel_Close
            //

            this.panel_Close.Location = new System.Drawing.Point(338, 0);
            //
            // panel_Top
            //
            this.panel_Top.Size = new System.Drawing.Size(435, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(435, 40);
            this.lb_Caption.Text = "===";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_msg);
            this.panel_Main.Size = new System.Drawing.Size(435, 225);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_msg, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 181);
            this.panel_Bottom.Size = new System.Drawing.Size(435, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(194, 0);
            // 
            // txt_msg
            //
            this.txt_msg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_msg.Name = "txt_msg";
            this.txt_msg.ReadOnly = true;
            this.txt_msg.Location = new System.Drawing.Point(3, 6);
            this.txt_msg.Size = new System.Drawing.Size(430, 172);
            this.txt_msg.BackColor = System.Drawing.SystemColors.Control;
            this.txt_msg.Text = "";
            this.txt_msg.TabIndex = 7;
            //
            // FrmD_Dialog
            //
            this.ClientSize = new System.Drawing.Size(435, 265);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_Dialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";

            this.Load += new System.EventHandler(FrmD_Dialog_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_Dialog_Load(object sender, EventArgs e)
        {
            this.txt_msg.Text = this.str_msg;
        }
        #endregion

    }

    public class throw_Exception : Exception
    {
        public throw_Exception(string Msg, enum_业务 enum_业务)
        {
            switch (enum_业务)
            {
                case Frame.enum_业务.销售审核:
                    // A message without the E0001 prefix is rethrown unchanged as a plain
                    // Exception.
                    if (!Msg.StartsWith(enum_Exception.E0001.ToString()))
                        throw new Exception(Msg);
                    break;
                case Frame.enum_业务.销售反审核:
                    if (!Msg.StartsWith(enum_Exception.E0001.ToString()))
                        throw new Exception(Msg);
                    break;
                default:
                    throw new Exception(Msg);
            }

            string HeadStr = enum_Exception.E0001.ToString();
            // Drops the prefix, so "E0001Stock low" becomes "Stock low".
            string Msg1 = Msg.Substring(HeadStr.Length);

            throw new Frame.NoSendMessageException(Msg1);
        }
    }

    public class NoSendMessageException : Exception
    {
        public NoSendMessageException(string message)
            : base(message)
        {

        }
    }

}
