/*
 * Edits one shared setting, the company name. Load copies the current value into the text box.
 * Save trims the entry, writes it into global_Set and saves the settings, closing only if that
 * succeeds. The other button, which Escape also presses, closes without writing anything.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// 首次运行设置: shown at the first start while the stock is empty; asks for the company name
    /// that the printouts carry (global_Set.printCompanyName) and saves it with the shared
    /// settings. Closing it without saving keeps the settings as they are.
    /// </summary>
    public class Frm_首次运行设置 : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lb_欢迎;
        private Label label1;
        private TextBox txt_公司名称;
        private DevComponents.DotNetBar.ButtonX btn_Ok;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;

        public Frm_首次运行设置()
        {
            InitializeComponent();
        }

        private void Frm_首次运行设置_Load(object sender, EventArgs e)
        {
            txt_公司名称.Text = global_Set.printCompanyName;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            global_Set.printCompanyName = txt_公司名称.Text.Trim();
            if (global_Set.SaveAll_ServerSetting() == false)
            {
                // On failure the dialog stays open for another try, and the trimmed name is
                // already in global_Set.printCompanyName.
                MessageBox.Show("保存设置失败！");
                return;
            }
            // Only this path sets DialogResult to OK, so a caller can tell a saved name from a
            // dismissed dialog.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.lb_欢迎 = new Label();
            this.label1 = new Label();
            this.txt_公司名称 = new TextBox();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lb_欢迎
            // 
            this.lb_欢迎.Location = new System.Drawing.Point(30, 20);
            this.lb_欢迎.Name = "lb_欢迎";
            this.lb_欢迎.Size = new System.Drawing.Size(340, 40);
            this.lb_欢迎.Text = "欢迎使用！请先填写贵公司的名称，打印的单据将使用它。";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "公司名称：";
            // 
            // txt_公司名称
            // 
            this.txt_公司名称.Location = new System.Drawing.Point(100, 69);
            this.txt_公司名称.Name = "txt_公司名称";
            this.txt_公司名称.Size = new System.Drawing.Size(260, 21);
            this.txt_公司名称.TabIndex = 0;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(180, 110);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(80, 26);
            this.btn_Ok.TabIndex = 1;
            this.btn_Ok.Text = "保存";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(280, 110);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 26);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "以后再说";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // Frm_首次运行设置
            // 
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 155);
            this.Controls.Add(this.lb_欢迎);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_公司名称);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_首次运行设置";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "首次运行设置";
            this.Load += new EventHandler(this.Frm_首次运行设置_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
