/*
 * Shows a caller-supplied goods table in a read-only grid, lets the user remove single rows or
 * clear all, and sends the remaining table to ToPrint.print_打印价签. _dt_商品 must be set before the
 * form loads. Loading and every change call set打印统计, which binds the table and refreshes the row
 * count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_价签打印 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 价签打印
        /// </summary>
        public DataTable _dt_商品;
        public FrmD_价签打印()
        {
            InitializeComponent();
        }

        private void FrmD_价签打印_Load(object sender, EventArgs e)
        {
            // Columns come from the designer through DataPropertyName, so auto-generation stays
            // off to keep other table fields out of the grid.
            dgv_价签.AutoGenerateColumns = false;
            set打印统计();  
        }

        /// <summary>
        /// 打印统计
        /// </summary>
        private void set打印统计()
        {
            // With no table supplied, the grid stays empty and the total text is left unchanged.
            if (_dt_商品 != null)
            {
                dgv_价签.DataSource = _dt_商品;            //价签
                txt_合计.Text = "共计：" + dgv_价签.Rows.Count + "行";
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_全清_Click(object sender, EventArgs e)
        {
            // An empty grid has nothing to clear, so no prompt is shown.
            if (dgv_价签.Rows.Count < 1)
            {
                return;
            }
            DialogResult dr = MessageBox.Show("是否全部清除！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel)
            {
                return;
            }
            
            // Clearing the bound table empties the grid through binding, and the recount then
            // shows 0 rows.
            _dt_商品.Rows.Clear();

            set打印统计();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (_dt_商品 == null)
            {
                MessageBox.Show("没有可打印记录！");
                return;
            }
            if (_dt_商品.Rows.Count <= 0)
            {
                MessageBox.Show("没有可打印记录！");
                return;
            }

            //打印
            ToPrint.print_打印价签(_dt_商品);
        }

        private void Delete_行(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Only clicks in the delete button column remove a row.
            if (dgv_价签.Columns[e.ColumnIndex].Name != "btn_删除")
            {
                return;
            }
            if (dgv_价签.CurrentRow == null)
            {
                return;
            }
            dgv_价签.Rows.Remove(dgv_价签.Rows[e.RowIndex]);
            set打印统计();
        }

        private void dgv_价签_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Delete_行(sender, e);
        }
    }
}
