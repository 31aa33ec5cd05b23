using System;
using System.Reflection;
using System.Windows.Forms;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the sales-order editor that run without a database: pricing a line from its
    /// discount or price, the check of the lines before a save and the low-price warning; and the
    /// order list's buttons that the operator's rights show.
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

        [Fact]
        public void Without_the_rights_the_order_list_hides_the_unaudit_button_the_table_tools_and_the_ticket_panes()
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic;
            Parameters.os_Right before = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right();
            try
            {
                using (Frm_OutOrder frm = new Frm_OutOrder())
                {
                    string[] names = { "btn_反审核", "dgvToolButton_订单草稿", "dgvToolButton_订单审核", "dgvToolButton_订单生成销售单", "dgvToolButton_订单完成", "lstv_出库单_完成订单", "panel_right" };
                    Control[] controls = Array.ConvertAll(names, n => (Control)typeof(Frm_OutOrder).GetField(n, Any).GetValue(frm));
                    typeof(Frm_OutOrder).GetField("_isHave_单据反审核权", Any).SetValue(frm, true);
                    typeof(Frm_OutOrder).GetField("_isHave_表格工具使用权", Any).SetValue(frm, true);

                    typeof(Frm_OutOrder).GetMethod("Frm_OutOrder_Load", Any).Invoke(frm, new object[] { frm, EventArgs.Empty });

                    Assert.False((bool)typeof(Frm_OutOrder).GetField("_isHave_单据反审核权", Any).GetValue(frm));
                    Assert.False((bool)typeof(Frm_OutOrder).GetField("_isHave_表格工具使用权", Any).GetValue(frm));
                    // Out of its panel, a control's Visible is its own setting, not the unshown form's.
                    foreach (Control c in controls)
                    {
                        c.Parent = null;
                        Assert.False(c.Visible, c.Name);
                    }
                }
            }
            finally
            {
                Parameters.biz_Right.os_NowOperatorRights = before;
            }
        }
    }
}
