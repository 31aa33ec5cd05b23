/*
 * Shows a fixed-size about dialog with five labels stacked in one column and an OK button, which
 * Enter also presses, that closes it. Only the web-address caption has its text set here; the
 * other labels are public and left empty for the caller to fill.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 关于窗口: MainForm fills the registration, version and edition texts before showing it, and
    /// hides the web address lines in the editions that show no company.
    /// </summary>
    public class Frm_About : Form
    {
        private IContainer components = null;

        public Label lb_regist;
        public Label lb_ver;
        public Label lbVerType;
        public Label lb_网址文字;
        public Label lb_host;
        private Button btn_Ok;

        public Frm_About()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so only the base disposal runs
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_regist = new Label();
            this.lb_ver = new Label();
            this.lbVerType = new Label();
            this.lb_网址文字 = new Label();
            this.lb_host = new Label();
            this.btn_Ok = new Button();
            this.SuspendLayout();
            // 
            // lb_ver
            // 
            this.lb_ver.Location = new Point(24, 20);
            this.lb_ver.Name = "lb_ver";
            this.lb_ver.Size = new Size(340, 20);
            // 
            // lb_regist
            // 
            this.lb_regist.Location = new Point(24, 48);
            this.lb_regist.Name = "lb_regist";
            this.lb_regist.Size = new Size(340, 20);
            // 
            // lbVerType
            // 
            this.lbVerType.Location = new Point(24, 76);
            this.lbVerType.Name = "lbVerType";
            this.lbVerType.Size = new Size(340, 40);
            // 
            // lb_网址文字
            // 
            this.lb_网址文字.Location = new Point(24, 124);
            this.lb_网址文字.Name = "lb_网址文字";
            this.lb_网址文字.Size = new Size(60, 20);
            this.lb_网址文字.Text = "网址：";
            // 
            // lb_host
            // 
            this.lb_host.Location = new Point(84, 124);
            this.lb_host.Name = "lb_host";
            this.lb_host.Size = new Size(280, 20);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new Point(289, 156);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(75, 25);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // Frm_About
            // 
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new Size(390, 196);
            this.Controls.Add(this.lb_ver);
            this.Controls.Add(this.lb_regist);
            this.Controls.Add(this.lbVerType);
            this.Controls.Add(this.lb_网址文字);
            this.Controls.Add(this.lb_host);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_About";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
        }
    }
}
