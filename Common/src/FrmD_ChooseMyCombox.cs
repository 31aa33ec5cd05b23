/*
 * Modal dialog built on the shared base dialog that shows one label and one dropdown list. Callers
 * set myTitle and fill mycombox before showing it; on load the title becomes the window text,
 * caption and label text.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmD_ChooseMyCombox : FrmBaseDialog
    {
        private IContainer components = null;
        private Label lb_选择统一售价类型1;
        /// <summary>
        /// Public so callers can fill its items and read the selection; DropDownList style limits
        /// choices to listed items.
        /// </summary>
        public MyComboBox mycombox;
        public string myTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_选择统一售价类型1 = new Label();
            this.mycombox = new MyComboBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new Point(0, 66);
            this.panel_Bottom.Size = new Size(353, 44);
            this.panel_BottomBtn.Location = new Point(112, 0);
            this.panel_Close.Location = new Point(229, 0);
            this.panel_Top.Size = new Size(353, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            this.panel_Main.Controls.Add(this.mycombox);
            this.panel_Main.Controls.Add(this.lb_选择统一售价类型1);
            this.panel_Main.Size = new Size(353, 110);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_选择统一售价类型1, 0);
            this.panel_Main.Controls.SetChildIndex(this.mycombox, 0);
            this.lb_Caption.Size = new Size(353, 40);
            this.lb_Caption.Text = "";
            this.lb_选择统一售价类型1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lb_选择统一售价类型1.AutoSize = true;
            this.lb_选择统一售价类型1.BackColor = Color.Transparent;
            this.lb_选择统一售价类型1.Font = new Font("新宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lb_选择统一售价类型1.Location = new Point(57, 24);
            this.lb_选择统一售价类型1.Name = "lb_选择统一售价类型1";
            this.lb_选择统一售价类型1.Size = new Size(63, 14);
            this.lb_选择统一售价类型1.TabIndex = 81;
            this.lb_选择统一售价类型1.Text = "选择统一售价";
            this.mycombox.Add_Space = true;
            this.mycombox.allowDown = true;
            this.mycombox.allowEnter = true;
            this.mycombox.allowUp = true;
            this.mycombox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.mycombox.ContentType = EnumContentType.none;
            this.mycombox.DisplayMember = "";
            this.mycombox.DrawMode = DrawMode.OwnerDrawFixed;
            this.mycombox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mycombox.FormattingEnabled = true;
            this.mycombox.ItemHeight = 17;
            this.mycombox.Location = new Point(125, 20);
            this.mycombox.MaxLength = 80;
            this.mycombox.Name = "mycombox";
            this.mycombox.option = "";
            this.mycombox.Size = new Size(150, 23);
            this.mycombox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.mycombox.TabIndex = 83;
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(353, 150);
            this.Name = "FrmD_SetType";
            this.Text = "";
            this.Load += new EventHandler(this.FrmD_ChooseMyCombox_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        public FrmD_ChooseMyCombox()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Replaces the label's designer text, so an unset myTitle leaves the label blank.
        /// </summary>
        private void FrmD_ChooseMyCombox_Load(object sender, EventArgs e)
        {
            this.Text = this.myTitle;
            this.lb_Caption.Text = this.myTitle;
            this.lb_选择统一售价类型1.Text = this.myTitle;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
        }
    }
}
