/*
 * Event handlers for a purchase order query form. Selecting a row in the order grid loads that
 * order's detail lines into a second grid. The detail-tab query fills a grid of all matching
 * detail lines and writes a row, quantity and amount summary into a text box and the grid toolbar.
 * Supplier buttons open a chooser dialog and keep the chosen supplier in a form field per tab. The
 * print button reloads the selected order by its ID before printing it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using DevComponents.DotNetBar.Controls;
using Query;

namespace Query
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// Looks up the detail lines of the current order row by its 订单票ID; with no current row, or
        /// a null result, the detail grid is cleared.
        /// </summary>
        private void RefreshData_MingXi()
        {
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            DataSet ds = (DataSet)SelectSoldalixInfoByPiaoID(new db_Soldalix_In_Order(), dgv_票.CurrentRow.Cells["订单票ID"].Value.ToString());
            if (ds == null)
            {
                dgv_明细.DataSource = null;
            }
            else
            {
                dgv_明细.DataSource = ds.Tables[0];
            }
        }
        private void RefreshData_AllMingXi()
        {
            // This text is only the date-range caption for the toolbar header; the actual filter
            // comes from getMingXiCond.
            string condition = "";
            condition = "日期：" + GetBeginDate(dtp_日期_采购明细).ToString("yyyy-MM-dd") + " 至 " + GetEndDate(dtp_日期_采购明细).ToString("yyyy-MM-dd");

            DataSet ds = (DataSet)SelectPiaoSoldalixByCond(new db_Piao_In_Order(), getMingXiCond());
            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = ds.Tables[0];
                // Amount is summed row by row as 进价 × 数量, e.g. rows (2 at 3.50) and (1 at 10) give
                // 17.00, while the quantity total comes from GetSumFromDgv.
                decimal amount = new decimal(0);
                for (int i = 0; i < dgv_全部明细.Rows.Count; i++)
                {
                    decimal qty = Convert.ToDecimal(dgv_全部明细.Rows[i].Cells["数量"].Value.ToString());
                    decimal price = Convert.ToDecimal(dgv_全部明细.Rows[i].Cells["进价"].Value.ToString());
                    amount += price * qty;
                }
                Frame.TextBoxLine textBoxLine = txt_明细合计;
                // Quantity is shown with three decimals and amount with two.
                string[] textArray1 = new string[7] {
                    "共计：", dgv_全部明细.RowCount.ToString(), "行 ，合计数量：", 
                    GetSumFromDgv(dgv_全部明细, "数量", "").ToString("n3"), " ， 合计金额：", amount.ToString("n2"), " 元"
                    };
                textBoxLine.Text = string.Concat(textArray1);
            }
            // Header and footer are set even after a null result, in which case the footer gets
            // the emptied total text.
            SetHeaderText(dgvToolButton_采购明细, condition);
            SetEndText(dgvToolButton_采购明细, txt_明细合计.Text);
        }
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier d = new FrmD_ChooseSupplier();
            // The chooser is opened with adding new suppliers turned off.
            d._Allow_添加供应商 = false;
            d.ShowDialog();
            // A closed dialog with no choice leaves oSupplier null, so the earlier supplier and
            // its name stay in place.
            if (d.oSupplier != null)
            {
                _oSupplier_采购单 = d.oSupplier;
                txt_供应商.Text = (string)GetSupplierName(_oSupplier_采购单);
            }
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }

        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier d = new FrmD_ChooseSupplier();
            d._Allow_添加供应商 = false;
            d.ShowDialog();
            if (d.oSupplier != null)
            {
                _oSupplier_采购明细 = d.oSupplier;
                txt_供应商_采购明细.Text = (string)GetSupplierName(_oSupplier_采购明细);
            }
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Strips leading and trailing spaces from the pinyin code as it is typed.
            txt_拼音码.Text = Convert.ToString(txt_拼音码.Text).Trim();
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码明细.Text = Convert.ToString(txt_拼音码明细.Text).Trim();
        }

        /// <summary>
        /// The detail-tab query simply reruns the all-details refresh.
        /// </summary>
        private void Query_采购明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }

        /// <summary>
        /// The order-tab query reruns the order grid refresh.
        /// </summary>
        private void Query_采购单_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            int count = 0;
            if (dgv_票.RowCount < 0)
            {
                return;
            }
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            // An 订单票ID below 1 has no stored order behind it, so nothing is printed.
            count = Convert.ToInt32(dgv_票.CurrentRow.Cells["订单票ID"].Value);
            if (count < 1)
            {
                return;
            }
            // The order is reloaded by 订单票ID so a row with no stored order shows a prompt instead
            // of printing.
            o_Piao_In_Order orderModel = (o_Piao_In_Order)QueryOrdersByCond("订单票ID=" + count);
            if (orderModel == null)
            {
                ShowMessageBox("请先选择要打印的单据！", "单据打印提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Printing is driven by the order ID alone, not by the loaded model.
            PrintPurchaseOrder(count);
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not from finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
