/*
 * Fills a read-only, one-column grid with the serial numbers in _str_序列号 and shows their count
 * below it. The Load handler splits and trims the text, so the field must be set before the form
 * loads.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Shows the serial numbers of a stock line or bill line, read-only. The caller sets
    /// _str_序列号 before ShowDialog: the serials as the bills store them, separated by commas
    /// (",a,b,") or by line breaks.
    /// </summary>
    public class FrmD_QuerySerial : Frame.FrmBaseDialog
    {
        public string _str_序列号 = "";

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.Label lb_数量;

        public FrmD_QuerySerial()
        {
            InitializeComponent();
        }

        private void FrmD_QuerySerial_Load(object sender, EventArgs e)
        {
            dgv_Main.Rows.Clear();
            // A null field is treated as empty. RemoveEmptyEntries drops the gaps left by edge
            // commas and CRLF pairs, so ",a,b," gives two rows.
            foreach (string serial in (_str_序列号 ?? "").Split(new char[] { ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Pieces made only of spaces survive the split and are skipped here.
                if (serial.Trim() != "")
                {
                    dgv_Main.Rows[dgv_Main.Rows.Add()].Cells["序列号"].Value = serial.Trim();
                }
            }
            // The count matches the serials added because AllowUserToAddRows is false, which
            // leaves no blank new-row line.
            lb_数量.Text = "序列号个数：" + dgv_Main.RowCount + "个";
        }

        private void InitializeComponent()
        {
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_数量 = new System.Windows.Forms.Label();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersVisible = false;
            this.dgv_Main.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.序列号 });
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            // 
            // 序列号
            // 
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            // 
            // lb_数量
            // 
            this.lb_数量.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_数量.Name = "lb_数量";
            this.lb_数量.Size = new System.Drawing.Size(360, 20);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.lb_数量);
            // 
            // FrmD_QuerySerial
            // 
            this.ClientSize = new System.Drawing.Size(360, 400);
            this.lb_Caption.Text = "查看序列号";
            this.Name = "FrmD_QuerySerial";
            this.Text = "查看序列号";
            this.Load += new System.EventHandler(this.FrmD_QuerySerial_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
