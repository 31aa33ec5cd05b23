/*
 * Asks the user for one line of text: the caller sets CaptionText, PromptText and a starting
 * returnText, Load copies them into the title, labels and box, and OK writes the box back to
 * returnText with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    public class FrmD_菜单项Input : FrmBaseDialog
    {
        public string CaptionText = "";
        /// <summary>
        /// Holds the starting value on entry; only OK replaces it, so Cancel leaves the caller's
        /// value.
        /// </summary>
        public string returnText = "";
        public string PromptText = "";

        /// <summary>
        /// 字符串输入框
        /// </summary>
        private void FrmD_菜单项Input_Load(object sender, EventArgs e)
        {
            this.Text = CaptionText;
            lb_Caption.Text = CaptionText;
            lb_Prompt.Text = PromptText;


            txt_returnText.Text = returnText;
            txt_returnText.Focus();


            // Centers on the primary screen's full bounds, e.g. a 402-wide form on a 1920-wide
            // screen gets x = 759.
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
        }

        //确定按钮
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //绑定数控件值到属性及字段

            returnText = txt_returnText.Text;


            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //取消按钮
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region 窗体UI设计至Designer.cs文件
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        #region 组件设计所需代码
        public FrmD_菜单项Input()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates only lb_Prompt and txt_returnText; the buttons and panels are inherited and only
        /// repositioned here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.txt_returnText = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(121, 3);
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(15, 3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 100);
            this.panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(3, 11);
            this.btn_Close.Size = new System.Drawing.Size(47, 24);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(402, 40);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(349, 0);
            this.panel_Close.Size = new System.Drawing.Size(53, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(402, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_returnText);
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Size = new System.Drawing.Size(402, 144);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_returnText, 0);
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(12, 18);
            this.lb_Prompt.Name = "lb_Prompt";
            this.lb_Prompt.Size = new System.Drawing.Size(63, 14);
            this.lb_Prompt.TabIndex = 9;
            this.lb_Prompt.Text = "名称到楼层:";
            // 
            // txt_returnText
            // 
            this.txt_returnText.allowDown = true;
            this.txt_returnText.allowEnter = true;
            this.txt_returnText.AllowNegative = true;
            this.txt_returnText.allowUp = true;
            this.txt_returnText.Border.Class = "TextBoxBorder";
            this.txt_returnText.DecimalPlaces = 0;
            this.txt_returnText.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_returnText.Location = new System.Drawing.Point(19, 38);
            this.txt_returnText.Name = "txt_returnText";
            this.txt_returnText.Size = new System.Drawing.Size(354, 23);
            this.txt_returnText.TabIndex = 10;
            // 
            // Frm_菜单项Input
            // 
            this.ClientSize = new System.Drawing.Size(402, 184);
            this.Name = "Frm_菜单项Input";
            this.Load += new System.EventHandler(this.FrmD_菜单项Input_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Label lb_Prompt;
        private TextNumBox txt_returnText;       
    }
    #endregion
}
