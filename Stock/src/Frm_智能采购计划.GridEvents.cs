/*
 * Event handlers for the purchase-plan grid dgv_Main and the price-history grid dgv_单品历史采购.
 * Selecting a main row, or editing the day count, reloads that product's history through
 * refresh_单品历史价. Modif_当前行单价 copies a chosen history price and supplier back into the current main
 * row. Edits to quantity or unit price recompute the row amount, and edits that change rows or
 * ticks call refresh_合计. Ticked rows are gathered into o_Soldalix_In_Order items and handed to a
 * modal FrmD_PiaoInOrder_生成 dialog.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.AdvTree;
using System.Collections.Generic;
using Parameters;

namespace Stock
{
    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        /// <summary>
        /// Takes the selected history price as the new unit price and recomputes the amount from
        /// the existing quantity, for example 2.5 × 4 = 10. The history price cell must parse as a
        /// decimal.
        /// </summary>
        private void Modif_当前行单价()
        {
            decimal num = 0M;
            decimal num2 = 0M;
            if (this.dgv_单品历史采购.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_单品历史采购.CurrentRow.Cells["历史价_历史价"].Value == null)
            {
                return;
            }
            num = decimal.Parse(this.dgv_单品历史采购.CurrentRow.Cells["历史价_历史价"].Value.ToString());
            if (this.dgv_Main.CurrentRow != null)
            {
                // Quantity goes through decimal_from_obj rather than decimal.Parse, so the product
                // is computed even when the quantity cell has not been filled in.
                num2 = Frame.DataType.decimal_from_obj(this.dgv_Main.CurrentRow.Cells["拟采购数量"].Value);
                this.dgv_Main.CurrentRow.Cells["拟采购单价"].Value = num;
                this.dgv_Main.CurrentRow.Cells["拟采购金额"].Value = num * num2;
                this.dgv_Main.CurrentRow.Cells["供应商"].Value = this.dgv_单品历史采购.CurrentRow.Cells["供应商_历史价"].Value;
            }
        }
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            int outI = 0;
            int days = 0;
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow.Cells["商品ID"].Value == null)
            {
                return;
            }
            // Ids below 1 are treated as no product, and no history is loaded.
            outI = int.Parse(this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
            if (outI < 1)
            {
                return;
            }
            // The day-count box must hold an integer, because int.Parse is used on it.
            days = int.Parse(this.txt_采购记录天数.Text);
            this.refresh_单品历史价(outI, days);
        }
        private void txt_采购记录天数_TextChanged(object sender, EventArgs e)
        {
            // Reuses the selection handler, which ignores both arguments, so the history reloads
            // for the current row with the new day count.
            this.dgv_Main_SelectionChanged(null, null);
        }
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.dgv_Main.Columns["拟采购数量"].Index || e.ColumnIndex == this.dgv_Main.Columns["拟采购单价"].Index)
            {
                // Only quantity or price edits trigger this. The amount is always recomputed as
                // unit price × quantity.
                this.dgv_Main.Rows[e.RowIndex].Cells["拟采购金额"].Value = Frame.DataType.decimal_from_obj(this.dgv_Main.Rows[e.RowIndex].Cells["拟采购单价"].Value) * Frame.DataType.decimal_from_obj(this.dgv_Main.Rows[e.RowIndex].Cells["拟采购数量"].Value);
                this.refresh_合计();
            }
        }
        private void btn_生成采购订单_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount == 0)
            {
                return;
            }
            List<o_Soldalix_In_Order> list = new List<o_Soldalix_In_Order>();
            for (int i = 0; i < this.dgv_Main.RowCount; i++)
            {
                object selected = this.dgv_Main.Rows[i].Cells[this.选择.Index].Value;
                // A ticked check box gives the string "True". Rows left null or unticked are
                // skipped.
                if (selected != null && selected.ToString() == "True")
                {
                    o_Soldalix_In_Order o_Soldalix_In_Order = new o_Soldalix_In_Order();
                    // Each ticked row must have a non-null integer product id.
                    o_Soldalix_In_Order.商品ID = int.Parse(this.dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());
                    o_Soldalix_In_Order.数量 = Frame.DataType.decimal_from_obj(this.dgv_Main.Rows[i].Cells["拟采购数量"].Value);
                    o_Soldalix_In_Order.进价 = Frame.DataType.decimal_from_obj(this.dgv_Main.Rows[i].Cells["拟采购单价"].Value);
                    list.Add(o_Soldalix_In_Order);
                }
            }
            if (list.Count == 0)
            {
                MessageBox.Show("未选择商品生成采购订单");
                return;
            }
            FrmD_PiaoInOrder_生成 frmD_PiaoInOrder_生成 = new FrmD_PiaoInOrder_生成();
            frmD_PiaoInOrder_生成.soldalixOrderList = list;
            frmD_PiaoInOrder_生成.ShowDialog();
        }
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indices come from header clicks, which are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (this.dgv_Main.Columns[e.ColumnIndex].Name == "删除")
            {
                this.dgv_Main.Rows.RemoveAt(e.RowIndex);
                this.refresh_合计();
            }
        }
        private void btn_勾选同供应商商品_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Convert.ToString turns a null supplier into an empty string. Rows whose supplier is
            // null are skipped below.
            string text = Convert.ToString(this.dgv_Main.CurrentRow.Cells["供应商"].Value);
            foreach (DataGridViewRow dataGridViewRow in this.dgv_Main.Rows)
            {
                if (dataGridViewRow.Cells["供应商"].Value != null)
                {
                    if (dataGridViewRow.Cells["供应商"].Value.ToString() == text)
                    {
                        // Rows are only ever ticked here, never cleared, so earlier ticks for
                        // other suppliers remain.
                        dataGridViewRow.Cells["选择"].Value = true;
                    }
                }
            }
            this.refresh_合计();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
