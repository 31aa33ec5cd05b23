/*
 * A fixed dialog offers a drop-down of warehouses. Clicking Save stores the selected value as the
 * local limit setting, persists it, and closes the dialog.
 */
namespace MainSpace
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Common;
    using DevComponents.DotNetBar;

    public class Frm_设置本机仓库_连锁 : Office2007Form
    {
        private IContainer components;
        private Label label1;
        private MyComboBox cb_仓库;
        private ButtonX btn_确定;

        public Frm_设置本机仓库_连锁()
        {
            this.InitializeComponent();
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            // SelectedValue is unboxed to int. If nothing is selected, it is null and the cast
            // throws, so nothing is saved.
            Frame.global_Set.LimitLibID = (int) this.cb_仓库.SelectedValue;
            Frame.global_Set.SaveAll_LocalSetting();
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Frm_设置本机仓库_连锁_Load(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cb_仓库 = new MyComboBox();
            this.btn_确定 = new ButtonX();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(27, 46);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(280, 0x10);
            this.label1.TabIndex = 1;
            this.label1.Text = "默认打开仓库：";
            this.cb_仓库.Add_Space = false;
            this.cb_仓库.allowDown = true;
            this.cb_仓库.allowEnter = true;
            this.cb_仓库.allowUp = true;
            this.cb_仓库.ContentType = Common.EnumContentType.NoSet;
            this.cb_仓库.DrawMode = DrawMode.OwnerDrawFixed;
            this.cb_仓库.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_仓库.FormattingEnabled = true;
            this.cb_仓库.ItemHeight = 20;
            this.cb_仓库.Location = new Point(0x12e, 0x2a);
            this.cb_仓库.Margin = new Padding(4);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.option = "";
            this.cb_仓库.Size = new Size(130, 26);
            this.cb_仓库.TabIndex = 47;
            this.btn_确定.AccessibleRole = AccessibleRole.PushButton;
            this.btn_确定.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_确定.Location = new Point(0x12e, 0x69);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new Size(130, 0x1f);
            this.btn_确定.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_确定.TabIndex = 49;
            this.btn_确定.Text = "保存";
            this.btn_确定.Click += new EventHandler(this.btn_确定_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(0x1d2, 0xa7);
            this.ControlBox = false;
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.cb_仓库);
            this.Controls.Add(this.label1);
            this.Font = new Font(SystemFonts.DefaultFont.FontFamily, 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.Name = "Frm_设置本机仓库_连锁";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.Load += new EventHandler(this.Frm_设置本机仓库_连锁_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
