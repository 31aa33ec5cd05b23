/*
 * Handles the print and detail-export menu actions of the supplier payment form. Both need at
 * least one row in dgv_PayFor and a non-empty ID from GetSelectPiaoID, and an empty ID makes them
 * ask the user to save first. Export loads the detail DataSet for that ID, binds its first table
 * to dgv_明细Excel and writes that grid to the file chosen in saveFileDialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Finance
{
    public partial class Frm_SuppliePiaoPay : Frame.FrmBaseSizeFrame
    {
        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid returns without any message, so the save prompt appears only when rows
            // exist.
            if (this.dgv_PayFor.RowCount < 1) return;
            string sell_id = this.GetSelectPiaoID();
            if (!string.IsNullOrEmpty(sell_id))
            {
                Common.ToPrint.print_采购清单打印(sell_id);
            }
            else
            {
                MessageBox.Show("要打印销售单据，请先保存");
            }
            
        }
        #endregion

        #region 导出明细Excel


        #region 明细菜单相关
        /// <summary>
        /// 打开 销售单 明细菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_销售明细菜单_Click(object sender, EventArgs e)
        {
            // Point (0,0) with BelowLeft opens the menu from the button's top-left corner,
            // downward and to the left.
            menu_明细菜单.Show(this.btn_销售明细菜单, new System.Drawing.Point(0, 0), ToolStripDropDownDirection.BelowLeft);

        }

        /// <summary>
        /// 导出明细Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出明细ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_PayFor.RowCount < 1) return;
            string sell_id = this.GetSelectPiaoID();
            if (string.IsNullOrEmpty(sell_id))
            {
                MessageBox.Show("请先保存!");
                return;
            }
            DataSet ds = new Parameters.db_YingSF_rec().SelectPiaoDetailBy多采购票(sell_id);
            // With no detail rows the export grid is cleared and the method ends before any file
            // dialog is shown.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                this.dgv_明细Excel.DataSource = null;
                return;
            }

            // Cancelling here leaves the export grid's earlier binding in place.
            if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            this.dgv_明细Excel.DataSource = ds.Tables[0];

            string strFileName = saveFileDialog.FileName;
            string strSheetName = "Sheet1";
            // The grid, not the DataTable, is the export source, which is why it is bound just
            // before this call.
            bool isSaved = Frame.dgvToExcel.writeExcelFile(this.dgv_明细Excel, strFileName, strSheetName, "");
            if (isSaved == true)
            {
                MessageBox.Show("保存成功!");
            }
            else
            {
                MessageBox.Show("保存失败!");
            }

        }

        #endregion

        #endregion

    }
}
