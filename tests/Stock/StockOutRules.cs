/*
 * Checks, without a database, the stock-out rules by calling the forms' private and static methods
 * through reflection. The sales-line price limits are tested as pure static functions, with the
 * rights passed in as flags. The stock-take forms and the transfer editor are built but never
 * shown; a grid row is filled by hand and the per-row handler is invoked as editing a cell would
 * invoke it, then the row's cells and the form's totals are read back.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of Stock's stock-out half that run without a database: the price limits of a sales
    /// line, the count cell of both stock-take forms and the amount of a transfer line.
    /// </summary>
    public class StockOutRules
    {
        /// <summary>
        /// Looks the method up by name among static and instance members of any visibility; for a
        /// static method the target is null.
        /// </summary>
        private static object Call(Type type, string name, object target, params object[] args)
        {
            MethodInfo m = type.GetMethod(name, BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return m.Invoke(target, args);
        }

        private static string Limit(decimal 进价, decimal 售价, decimal 普通限价, decimal 最低限价, bool 免检, bool 低于普通限价权, bool 低于进价权)
        {
            // "A" and false are fixed for the two arguments between 免检 and the two rights.
            return (string)Call(typeof(Frm_OutLib_Edit), "GetSalePriceLimitMessage", null, 进价, 售价, 普通限价, 最低限价, 免检, "A", false, 低于普通限价权, 低于进价权);
        }

        private static string Warning(decimal 进价, decimal 售价, decimal 普通限价)
        {
            // Passes 最低限价 0 and 免检 false, so only 进价 and 普通限价 can give a warning.
            return (string)Call(typeof(Frm_OutLib_Edit), "GetSalePriceWarning", null, 进价, 售价, 普通限价, 0m, false, "A", false);
        }

        [Fact]
        public void A_sales_line_below_its_limits_is_refused_unless_the_operator_has_the_right()
        {
            // The lowest limit holds even for an operator with both rights.
            Assert.NotEqual("", Limit(10m, 8m, 0m, 9m, false, true, true));
            // Below the purchase price or the ordinary limit needs the matching right.
            Assert.NotEqual("", Limit(10m, 9m, 0m, 0m, false, true, false));
            // 售价 9 is below 进价 10, but the operator holds 低于进价权, so nothing is refused.
            Assert.Equal("", Limit(10m, 9m, 0m, 0m, false, false, true));
            // 售价 9 is above 进价 5 but below 普通限价 10, and without 低于普通限价权 the line is refused.
            Assert.NotEqual("", Limit(5m, 9m, 10m, 0m, false, false, true));
            Assert.Equal("", Limit(5m, 9m, 10m, 0m, false, true, true));
            // With the right the sale goes on after a warning; at or above both prices nothing is said.
            Assert.NotEqual("", Warning(10m, 9m, 0m));
            Assert.NotEqual("", Warning(5m, 9m, 10m));
            // 售价 10 equals 普通限价 10, which is not below it.
            Assert.Equal("", Warning(5m, 10m, 10m));
            // Special-offer and returned lines are not checked at all.
            Assert.Equal("", Limit(10m, 1m, 10m, 9m, true, false, false));
        }

        [Fact]
        public void A_stock_take_count_gives_the_difference_to_stock_and_bad_counts_are_cleared()
        {
            using (Frm_分批盘点 frm = new Frm_分批盘点())
            {
                // dgv_Main is private on Frm_分批盘点, so it is read by reflection.
                DataGridView dgv = (DataGridView)typeof(Frm_分批盘点).GetField("dgv_Main", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["库存数量"].Value = 10m;

                row.Cells["盘点数量"].Value = "7";
                // Counting "7" against stock 10 gives 7 - 10 = -3.
                Call(typeof(Frm_分批盘点), "update_差异数量", frm, row.Index);
                Assert.Equal(-3m, row.Cells["差异数量"].Value);
                Assert.Equal("√", row.Cells["修改标志"].Value);

                // A negative or non-numeric count is not a count.
                foreach (string bad in new[] { "-1", "abc" })
                {
                    // Each bad count is expected to clear the count and the difference and to
                    // reset 修改标志 to "".
                    row.Cells["盘点数量"].Value = bad;
                    Call(typeof(Frm_分批盘点), "update_差异数量", frm, row.Index);
                    Assert.Null(row.Cells["盘点数量"].Value);
                    Assert.Null(row.Cells["差异数量"].Value);
                    Assert.Equal("", row.Cells["修改标志"].Value);
                }
            }

            using (Frm_简易盘点 frm = new Frm_简易盘点())
            {
                // On Frm_简易盘点, dgv_Main is reachable without reflection.
                DataGridViewRow row = frm.dgv_Main.Rows[frm.dgv_Main.Rows.Add()];
                row.Cells["库存数量"].Value = 4m;
                row.Cells["盘点数量"].Value = "6.5";
                Call(typeof(Frm_简易盘点), "update_差异数量", frm, row.Index);
                // 6.5 - 4 = 2.5.
                Assert.Equal(2.5m, row.Cells["差异数量"].Value);

                row.Cells["盘点数量"].Value = "1.2.3";
                Call(typeof(Frm_简易盘点), "update_差异数量", frm, row.Index);
                Assert.Null(row.Cells["盘点数量"].Value);
            }

            Assert.True(Frm_简易盘点.IsNumber("-12.50"));
            Assert.False(Frm_简易盘点.IsNumber("1 2"));
            // An exponent form is not accepted, even though it is a number.
            Assert.False(Frm_简易盘点.IsNumber("1.0E5"));
        }

        [Fact]
        public void A_transfer_line_is_priced_at_quantity_times_purchase_price_and_totalled()
        {
            using (Frm_ToLib_Edit frm = new Frm_ToLib_Edit())
            {
                // The flag is set by hand because the form's load never runs here.
                typeof(Frm_ToLib_Edit).GetField("_IsInitOk", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, true);
                DataGridView dgv = (DataGridView)typeof(Frm_ToLib_Edit).GetField("dgv_Main", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["商品ID"].Value = 7;
                row.Cells["数量"].Value = 3m;
                row.Cells["进价"].Value = 1.25m;

                // Validating the 数量 cell prices the line at 3 × 1.25 = 3.75 and marks it with 要保存吗
                // "1".
                Call(typeof(Frm_ToLib_Edit), "dgv_Main_CellValidated", frm, dgv, new DataGridViewCellEventArgs(dgv.Columns["数量"].Index, row.Index));

                Assert.Equal(3.75m, row.Cells["金额"].Value);
                Assert.Equal("1", row.Cells["要保存吗"].Value);
                Control txt_调库金额 = (Control)typeof(Frm_ToLib_Edit).GetField("txt_调库金额", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                Control txt_品种 = (Control)typeof(Frm_ToLib_Edit).GetField("txt_品种", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                // The totals count one line: amount 3.75 and one goods in 品种.
                Assert.Equal("3.75", txt_调库金额.Text);
                Assert.Equal("1", txt_品种.Text);
            }
        }
    }
}
