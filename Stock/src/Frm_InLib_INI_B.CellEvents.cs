/*
 * Handles cell events for the main stock-entry grid. Editing a cell runs CellValidating first,
 * which rejects bad numbers. CellValidated then corrects the quantity signs for the current
 * _PiaoType, converts between the main and secondary units, and writes the row amount.
 * CellValueChanged flags edited loaded rows for saving, and CellEndEdit refreshes totals.
 * CellLeave stores the index of the grid's new row in _iCurrentEditRowIndex, which the 选择商品
 * button's Enter handler reads to return focus to that row's 数量 cell.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using Common;
namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            decimal d数量 = 0, d件数 = 0, d进价 = 0;
            o_Goods m = null, m2 = null;

            string str列名 = this.dgv_Main.Columns[e.ColumnIndex].Name;
            if (str列名 != "数量" && str列名 != "副数量" && str列名 != "进价")
            {
                return;
            }
            DataGridViewRow row = this.dgv_Main.Rows[e.RowIndex];

            #region 计算金额    其中考虑到换算率精度为0.0001最好使用查询计算

            // Null cells convert to 0, so an empty quantity or price counts as zero.
            d数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            d件数 = Convert.ToDecimal(row.Cells["副数量"].Value);
            d进价 = Convert.ToDecimal(row.Cells["进价"].Value);

            // 切片入库 and 期初库存台账盘盈 force both quantities positive, and 切片出库 and 期初库存台账报损 force them
            // negative. Any other type keeps the sign as typed. For example, entering 5 in 切片出库
            // stores -5.
            if (_PiaoType == "切片入库")
            {
                if (d数量 < 0)
                    row.Cells["数量"].Value = -d数量;
                if (d件数 < 0)
                    row.Cells["副数量"].Value = -d件数;
            }
            if (_PiaoType == "切片出库")
            {
                if (d数量 > 0)
                    row.Cells["数量"].Value = -d数量;
                if (d件数 > 0)
                    row.Cells["副数量"].Value = -d件数;
            }
            if (_PiaoType == "期初库存台账报损")
            {
                if (d数量 > 0)
                    row.Cells["数量"].Value = -d数量;
                if (d件数 > 0)
                    row.Cells["副数量"].Value = -d件数;
            }
            if (_PiaoType == "期初库存台账盘盈")
            {
                if (d数量 < 0)
                    row.Cells["数量"].Value = -d数量;
                if (d件数 < 0)
                    row.Cells["副数量"].Value = -d件数;
            }

            // Re-read so that the unit conversion and the amount use the sign-corrected quantity.
            d数量 = Convert.ToDecimal(row.Cells["数量"].Value);

            // 副单位比率 is taken as main units per secondary unit, so 30 with a ratio of 12 gives 2.5.
            // An unknown item or a zero ratio leaves 副数量 unchanged, which also avoids a division
            // by zero.
            if (Frame.global_Set.Is_启用副单位 == "是" && str列名 == "数量"
                && row.Cells["商品ID"].Value != null
                && Convert.ToString(row.Cells["商品ID"].Value) != "")
            {
                m = biz_Goods.Query_oByID(row.Cells["商品ID"].Value.ToString());
                if (m != null && m.副单位比率 != 0)
                {
                    d件数 = d数量 / m.副单位比率;
                    // Formatting to "0.0000" and parsing back rounds to four decimals, so 10 / 3
                    // becomes 3.3333.
                    d件数 = decimal.Parse(d件数.ToString("0.0000"));
                    row.Cells["副数量"].Value = d件数;
                }
            }

            // The reverse conversion runs only when Is_自动计算主单位数量 is set, for example 2.5 × 12 =
            // 30.
            if (Frame.global_Set.Is_启用副单位 == "是" && str列名 == "副数量"
                && row.Cells["商品ID"].Value != null
                && Convert.ToString(row.Cells["商品ID"].Value) != ""
                && Frame.global_Set.Is_自动计算主单位数量)
            {
                m2 = biz_Goods.Query_oByID(row.Cells["商品ID"].Value.ToString());
                if (m2 != null && m2.副单位比率 != 0)
                {
                    d数量 = d件数 * m2.副单位比率;
                    d数量 = decimal.Parse(d数量.ToString("0.0000"));
                    row.Cells["数量"].Value = d数量;
                }
            }

            // No amount is written while the current row is the grid's new row.
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // Quantity times price is rounded to cents, so 30 × 1.25 gives 37.50.
            row.Cells["金额"].Value = Math.Round(d数量 * d进价, 2);
            #endregion
        }

        /// <summary>
        /// Setting e.Cancel keeps the user in the cell until the value is fixed. Read-only columns
        /// are skipped.
        /// </summary>
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            decimal d进价 = 0;
            DataGridViewColumn col = this.dgv_Main.Columns[e.ColumnIndex];
            // Columns without a number format are never validated.
            if (col.DefaultCellStyle.Format == "")
            {
                return;
            }
            if (col.ReadOnly)
            {
                return;
            }
            // A negative unit price shows its own message and is rejected before the general
            // number check.
            if (col.Name == "进价")
            {
                d进价 = Frame.DataType.strToDecimal(Convert.ToString(e.FormattedValue));
                if (d进价 < 0)
                {
                    MessageBox.Show("单价不能为负数。");
                    e.Cancel = true;
                }
            }
            // Empty text is accepted here, and CellValidated later reads an empty cell as zero.
            if (e.FormattedValue.ToString() != "")
            {
                try
                {
                    decimal.Parse(e.FormattedValue.ToString());
                }
                catch
                {
                    // Text that is not a number keeps the cell in edit.
                    e.Cancel = true;
                    MessageBox.Show("请输入正确的数字！");
                }
            }

        }

        /// <summary>
        /// Row index -1 is the header row.
        /// </summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string str列名 = this.dgv_Main.Columns[e.ColumnIndex].Name;
            // Writing 要保存吗 below raises this event again, and this return stops that second call.
            if (str列名 == "要保存吗")
            {
                return;
            }
            // Rows with any other marker, such as an existing 修改, are left as they are.
            string str值 = getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["要保存吗"]);
            // A loaded, unchanged line ("-") that is edited is marked for saving.
            if (str值 == "-")
            {
                this.dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "修改";
            }
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits in columns without a number format leave the totals unchanged.
            if (this.dgv_Main.Columns[e.ColumnIndex].DefaultCellStyle.Format == "")
            {
                return;

            }
            set_刷新合计();

        }

        /// <summary>
        /// Records the new row's index when focus leaves one of its cells, and -1 otherwise.
        /// </summary>
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            if (this.dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }

        }

        /// <summary>
        /// When focus reaches the button from the grid's new row, the current cell goes back to
        /// that row's 数量. A hidden cell is skipped, because a DataGridView cannot make an invisible
        /// cell current.
        /// </summary>
        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            if (_iCurrentEditRowIndex != -1)
            {
                DataGridViewCell cell = this.dgv_Main.Rows[_iCurrentEditRowIndex].Cells["数量"];
                if (cell.Visible)
                {
                    this.dgv_Main.CurrentCell = cell;
                }
            }
        }
    }
}
