/*
 * Checks, without a database, the purchase-order rules: the static uniqueness check in 采购订单 over a
 * DataTable, and the private grid handler and check method of Frm_InOrder_Edit, invoked by
 * reflection on a form that is never shown. Each grid test starts from an emptied grid and fills
 * rows by hand.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the purchase order that run without a database: one line per goods, the line amount
    /// and its save flag, and the completeness check that audit and closing rely on.
    /// </summary>
    public class StockRulesInOrder
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Finds the method by name alone, with any visibility.
        /// </summary>
        private static object Call(Frm_InOrder_Edit frm, string name, params object[] args)
        {
            return typeof(Frm_InOrder_Edit).GetMethod(name, Any).Invoke(frm, args);
        }

        /// <summary>The editor's grid, emptied as loading an order empties it.</summary>
        private static DataGridView Grid(Frm_InOrder_Edit frm)
        {
            DataGridView dgv = (DataGridView)typeof(Frm_InOrder_Edit).GetField("dgv_Main", Any).GetValue(frm);
            dgv.Rows.Clear();
            return dgv;
        }

        [Fact]
        public void A_goods_may_come_only_once_in_an_order()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("商品ID", typeof(int));
            dt.Columns.Add("品名");
            dt.Rows.Add(1, "苹果");
            dt.Rows.Add(2, "香蕉");
            Assert.Equal("", Parameters.CaiGou.采购订单.Check_采购订单单品唯一性(dt));

            // Goods 1 now occurs three times, yet the message names 苹果 only once.
            dt.Rows.Add(1, "苹果");
            dt.Rows.Add(1, "苹果");
            Assert.Equal("订单中商品重复：苹果", Parameters.CaiGou.采购订单.Check_采购订单单品唯一性(dt));
        }

        [Fact]
        public void An_edited_stored_line_is_marked_for_saving_and_priced_at_quantity_times_price()
        {
            using (Frm_InOrder_Edit frm = new Frm_InOrder_Edit())
            {
                DataGridView dgv = Grid(frm);
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["商品ID"].Value = 7;
                row.Cells["进价"].Value = 1.25m;
                // "不变" marks a stored line that has not been edited.
                row.Cells["要保存吗"].Value = "不变";

                row.Cells["数量"].Value = 3m;
                // Validating 数量 turns "不变" into "编辑" and prices the line at 3 × 1.25 = 3.75.
                Call(frm, "dgv_Main_CellValidated", dgv, new DataGridViewCellEventArgs(dgv.Columns["数量"].Index, row.Index));

                Assert.Equal("编辑", row.Cells["要保存吗"].Value);
                Assert.Equal(3.75m, row.Cells["金额"].Value);
            }
        }

        [Fact]
        public void Only_a_grid_of_complete_lines_passes_the_check_before_audit()
        {
            using (Frm_InOrder_Edit frm = new Frm_InOrder_Edit())
            {
                DataGridView dgv = Grid(frm);
                // With the grid empty there are no lines to check.
                string none = (string)Call(frm, "check_SoldalixInfo");

                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["商品ID"].Value = 7;
                row.Cells["品名"].Value = "苹果";
                row.Cells["数量"].Value = 2m;
                string complete = (string)Call(frm, "check_SoldalixInfo");

                // A second row with only 商品ID, lacking 品名 and 数量, makes the grid mixed.
                dgv.Rows[dgv.Rows.Add()].Cells["商品ID"].Value = 8;
                string mixed = (string)Call(frm, "check_SoldalixInfo");

                // A complete grid returns the save confirmation in msgConfirmSave, and the three
                // results all differ from one another.
                Assert.Equal(typeof(Frm_InOrder_Edit).GetField("msgConfirmSave", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null), complete);
                Assert.NotEqual(complete, mixed);
                Assert.NotEqual(complete, none);
                Assert.NotEqual(mixed, none);
            }
        }
    }
}
