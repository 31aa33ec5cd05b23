using System;
using System.Reflection;
using System.Windows.Forms;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the sales-order editor that run without a database: pricing a line from its
    /// discount or price, the check of the lines before a save and the low-price warning.
    /// </summary>
    public class StockRulesOutOrder
    {
        private static object Call(object target, string name, params object[] args)
        {
            MethodInfo m = typeof(Frm_OutOrder_Edit).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null,
                Array.ConvertAll(args, a => a.GetType()), null);
            return m.Invoke(target, args);
        }

        private static DataGridView Grid(Frm_OutOrder_Edit frm)
        {
            return (DataGridView)typeof(Frm_OutOrder_Edit).GetField("dgv_Main", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
        }

        [Fact]
        public void A_typed_discount_or_price_reprices_the_order_line()
        {
            using (Frm_OutOrder_Edit frm = new Frm_OutOrder_Edit())
            {
                frm.CreateControl();
                DataGridView dgv = Grid(frm);
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["商品ID"].Value = 1;
                row.Cells["零售价"].Value = 100m;
                row.Cells["数量"].Value = 3m;
                // The handlers work on the current row.
                dgv.CurrentCell = row.Cells["品名"];

                // A discount above 2 is read as a percentage: 85 is 0.85 of the retail price.
                row.Cells["折扣"].Value = "85";
                Call(frm, "dgv_Main_CellValidated", dgv, new DataGridViewCellEventArgs(dgv.Columns["折扣"].Index, row.Index));
                Assert.Equal(0.85m, row.Cells["折扣"].Value);
                Assert.Equal(85m, row.Cells["售价"].Value);
                Assert.Equal(255m, row.Cells["金额"].Value);

                // A typed price gives the amount and the discount back from the retail price.
                row.Cells["售价"].Value = 90m;
                Call(frm, "dgv_Main_CellValidated", dgv, new DataGridViewCellEventArgs(dgv.Columns["售价"].Index, row.Index));
                Assert.Equal(270m, row.Cells["金额"].Value);
                Assert.Equal(0.9m, row.Cells["折扣"].Value);
            }
        }

        [Fact]
        public void Lines_are_checked_before_a_save_and_prices_below_the_limits_are_named()
        {
            using (Frm_OutOrder_Edit frm = new Frm_OutOrder_Edit())
            {
                DataGridView dgv = Grid(frm);
                // No complete line at all, then a complete line beside one without its quantity.
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["品名"].Value = "A";
                row.Cells["售价"].Value = 8m;
                Assert.Equal("请输入明细。", Call(frm, "check_SoldalixInfo"));
                DataGridViewRow done = dgv.Rows[dgv.Rows.Add()];
                done.Cells["品名"].Value = "B";
                done.Cells["售价"].Value = 8m;
                done.Cells["数量"].Value = 1m;
                Assert.Equal("明细信息中，请填写数量", Call(frm, "check_SoldalixInfo"));
                row.Cells["数量"].Value = 1m;
                Assert.Equal("", Call(frm, "check_SoldalixInfo"));

                // Below both limits gives two warnings, below the ordinary one only one.
                string both = (string)Call(frm, "check_商品低价销售检查_可选结论", 8m, 10m, 9m, "A");
                Assert.Contains("普通限价", both);
                Assert.Contains("最低限价", both);
                Assert.DoesNotContain("最低限价", (string)Call(frm, "check_商品低价销售检查_可选结论", 9.5m, 10m, 9m, "A"));
                Assert.Equal("", Call(frm, "check_商品低价销售检查_可选结论", 10m, 10m, 9m, "A"));
            }
        }
    }
}
