/*
 * Fills a grid from yingSFArray's records on load and hands back the ID of the row the user
 * confirms. Double-clicking a row and pressing OK both run btn_Ok_Click, which closes the dialog
 * only when a row is current.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 往来记录定位: lists the payment records in yingSFArray and lets the user pick one; after OK,
    /// 付款记录ID holds the chosen record's ID.
    /// </summary>
    public class FrmD_往来记录_定位 : Frame.FrmBaseDialog
    {
        public os_YingSF_rec yingSFArray;
        public string 付款记录ID = "";

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_记录;

        public FrmD_往来记录_定位()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_记录 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)this.dgv_记录).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.dgv_记录.AllowUserToAddRows = false;
            this.dgv_记录.AllowUserToDeleteRows = false;
            this.dgv_记录.Dock = DockStyle.Fill;
            this.dgv_记录.MultiSelect = false;
            this.dgv_记录.Name = "dgv_记录";
            this.dgv_记录.ReadOnly = true;
            this.dgv_记录.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_记录.Columns.Add("付款记录ID", "付款记录ID");
            this.dgv_记录.Columns.Add("日期", "日期");
            this.dgv_记录.Columns.Add("单据号", "单据号");
            this.dgv_记录.Columns.Add("金额", "金额");
            this.dgv_记录.Columns.Add("优惠额", "优惠额");
            this.dgv_记录.Columns.Add("付款方式", "付款方式");
            this.dgv_记录.Columns.Add("备注", "备注");
            this.dgv_记录.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_记录_CellDoubleClick);
            this.panel_Main.Controls.Add(this.dgv_记录);
            this.panel_Main.Controls.SetChildIndex(this.dgv_记录, 0);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new System.Drawing.Size(620, 360);
            this.Name = "FrmD_往来记录_定位";
            this.Text = "往来记录定位";
            this.Load += new EventHandler(this.FrmD_往来记录_定位_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgv_记录).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_往来记录_定位_Load(object sender, EventArgs e)
        {
            this.dgv_记录.Rows.Clear();
            // With no records the grid stays empty, and OK then asks the user to pick a row.
            if (yingSFArray == null || yingSFArray.objs == null)
            {
                return;
            }
            foreach (o_YingSF_rec rec in yingSFArray.objs)
            {
                // The cells follow the column order, and the date is shown as yyyy-MM-dd.
                this.dgv_记录.Rows.Add(rec.付款记录ID, rec.日期.ToString("yyyy-MM-dd"), rec.单据号, rec.金额, rec.优惠额, rec.付款方式, rec.备注);
            }
        }

        private void dgv_记录_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row has index -1, so double-clicking it does nothing.
            if (e.RowIndex >= 0)
            {
                btn_Ok_Click(sender, e);
            }
        }

        /// <summary>
        /// OK needs a chosen row; it closes the dialog with the row's 付款记录ID.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.dgv_记录.CurrentRow == null)
            {
                MessageBox.Show("请选择一条往来记录。");
                return;
            }
            // The ID is read back by column name, and a null cell becomes an empty string.
            付款记录ID = Convert.ToString(this.dgv_记录.CurrentRow.Cells["付款记录ID"].Value);
            // btn_Ok has DialogResult.None, so the dialog closes only through this line.
            this.DialogResult = DialogResult.OK;
        }
    }
}
