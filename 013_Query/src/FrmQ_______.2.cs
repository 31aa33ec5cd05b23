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
        private void RefreshData_MingXi()
        {
            // With no current order the line grid is cleared so it never shows another order's
            // lines.
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            DataSet ds = new db_Soldalix_In_Order().GetAllOrderDetail(dgv_票.CurrentRow.Cells["SysNo"].Value.ToString());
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
            string condition = "";
            // The varchar(10) style 120 conversion drops the time of day, so both ends compare
            // whole days and are inclusive. A 2 to 5 range keeps a 5th 23:59 row.
            condition = (string)DataSetHelper.ConditionToItemsV3(@"Convert(datetime,Convert(varchar(10),a.InOutTime,120)) >='@startTime' ", dtp_日期_采购明细.StartDate.ToString("yyyy-MM-dd"),
           @"Convert(datetime,Convert(varchar(10),a.InOutTime,120)) <='@endTime' ", dtp_日期_采购明细.EndDate.ToString("yyyy-MM-dd"));

            DataSet ds = new db_Piao_In_Order().GetAllOrderDetail(getMingXiCond());
            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = ds.Tables[0];
                decimal amount = new decimal(0);
                for (int i = 0; i < dgv_全部明细.Rows.Count; i++)
                {
                    // The amount is summed row by row as price times quantity. Rows of 2 × 3.50
                    // and 1 × 10 give 17.00.
                    decimal qty = Convert.ToDecimal(dgv_全部明细.Rows[i].Cells["_1Qty_decimal"].Value.ToString());
                    decimal price = Convert.ToDecimal(dgv_全部明细.Rows[i].Cells["_1Price_decimal"].Value.ToString());
                    amount += price * qty;
                }
                Frame.TextBoxLine textBoxLine = txt_明细合计;
                // The quantity shows three decimals and the amount two, with the current culture's
                // group separator. 1234.5 shows as 1,234.500.
                string[] textArray1 = new string[7] {
                    "共计：", dgv_全部明细.RowCount.ToString(), "行 ，合计数量：", 
                    Common.DataSetHelper.GetColumnSumDecimal(dgv_全部明细, "_1Qty_decimal", "").ToString("n3"), " ， 合计金额：", amount.ToString("n2"), " 元"
                    };
                textBoxLine.Text = string.Concat(textArray1);
            }
            dgvToolButton_采购明细.QueryCondition = condition;
            dgvToolButton_采购明细.SumText = txt_票合计.Text;
        }
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier d = new FrmD_ChooseSupplier();
            d._Allow_添加供应商 = false;
            d.ShowDialog();
            // oSupplier stays null when the dialog closes without a choice, so the previous
            // supplier is kept.
            if (d.oSupplier != null)
            {
                _oSupplier_采购单 = d.oSupplier;
                txt_供应商.Text = _oSupplier_采购单.供应商;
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
                txt_供应商_采购明细.Text = _oSupplier_采购明细.供应商;
            }
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码.Text = Convert.ToString(txt_拼音码.Text).Trim();
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码明细.Text = Convert.ToString(txt_拼音码明细.Text).Trim();
        }

        private void Query_采购明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }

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
            // A SysNo below 1 has no stored order behind it, so nothing is printed.
            count = Convert.ToInt32(dgv_票.CurrentRow.Cells["SysNo"].Value);
            if (count < 1)
            {
                return;
            }
            // The order is reloaded by SysNo so a row with no stored order shows a prompt instead
            // of printing.
            o_Piao_In_Order orderModel = (o_Piao_In_Order)db_Piao_In_Order.GetRow("SysNo=" + count);
            if (orderModel == null)
            {
                MessageForm.Show("请先选择要打印的单据！", "单据打印提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            o_Piao_In_Order.PrintWarehouse(count);
        }

        protected override void Dispose(bool disposing)
        {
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
