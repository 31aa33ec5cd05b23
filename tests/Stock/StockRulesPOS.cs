using System;
using System.Reflection;
using System.Windows.Forms;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the POS retail form (Frm_LibPOS) that run without a database: what a line change
    /// does to the line and the totals, which line a rescanned batch joins, and the shortcut keys.
    /// </summary>
    public class StockRulesPOS
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static object Call(Frm_LibPOS frm, string name, params object[] args)
        {
            return typeof(Frm_LibPOS).GetMethod(name, Any).Invoke(frm, args);
        }

        private static T Field<T>(Frm_LibPOS frm, string name)
        {
            return (T)typeof(Frm_LibPOS).GetField(name, Any).GetValue(frm);
        }

        private static DataGridViewRow AddLine(DataGridView dgv, int 商品ID, decimal 单价, decimal 数量, decimal 进价, string 批号, string 要保存吗)
        {
            DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
            row.Cells["商品ID"].Value = 商品ID;
            row.Cells["仓库ID"].Value = 1;
            row.Cells["帐供应商ID"].Value = 0;
            row.Cells["批号"].Value = 批号;
            row.Cells["单价"].Value = 单价;
            row.Cells["数量"].Value = 数量;
            row.Cells["进价"].Value = 进价;
            row.Cells["金额"].Value = 单价 * 数量;
            row.Cells["成本金额"].Value = 进价 * 数量;
            row.Cells["要保存吗"].Value = 要保存吗;
            return row;
        }

        [Fact]
        public void A_changed_quantity_or_gift_recomputes_the_line_and_the_totals_and_marks_a_stored_line()
        {
            using (Frm_LibPOS frm = new Frm_LibPOS())
            {
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                DataGridViewRow stored = AddLine(dgv, 5, 2.50m, 1m, 1.20m, "", "");
                DataGridViewRow added = AddLine(dgv, 6, 4m, 1m, 3m, "", "新增");

                Call(frm, "ModifyAmount", stored.Index, 3m);
                Assert.Equal(7.50m, stored.Cells["金额"].Value);
                Assert.Equal(3.60m, stored.Cells["成本金额"].Value);
                Assert.Equal(3.90m, stored.Cells["利润"].Value);
                // A stored line is updated on the next save; a line not stored yet stays an insert.
                Assert.Equal("修改", stored.Cells["要保存吗"].Value);
                Call(frm, "ModifyAmount", added.Index, 2m);
                Assert.Equal("新增", added.Cells["要保存吗"].Value);

                Call(frm, "set_刷新合计");
                Assert.Equal("5.00", Field<Control>(frm, "txt_总数量").Text);
                Assert.Equal("15.50", Field<Control>(frm, "txt_总金额").Text);

                // A gift is sold at 0, so its profit is minus its cost.
                Call(frm, "Modify_赠品", true, added.Index, 0m, 4m, 0m);
                Assert.Equal(1, added.Cells["赠品标志"].Value);
                Assert.Equal(0m, added.Cells["单价"].Value);
                Assert.Equal(-6m, added.Cells["利润"].Value);
            }
        }

        [Fact]
        public void A_rescanned_batch_joins_its_line_and_another_batch_gets_its_own()
        {
            using (Frm_LibPOS frm = new Frm_LibPOS())
            {
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                AddLine(dgv, 5, 2m, 1m, 1.20m, "A1", "新增");
                DataGridViewRow second = AddLine(dgv, 5, 2m, 1m, 1.20m, "B2", "新增");

                Assert.Equal(second.Index, Call(frm, "Get_商品所在行", dgv, 5, 0, 1, 1.20m, "B2"));
                // Another cost or another goods is not the same batch.
                Assert.Equal(-1, Call(frm, "Get_商品所在行", dgv, 5, 0, 1, 1.30m, "B2"));
                Assert.Equal(-1, Call(frm, "Get_商品所在行", dgv, 7, 0, 1, 1.20m, "B2"));
            }
        }

        [Fact]
        public void A_shortcut_saved_in_the_POS_settings_presses_its_button()
        {
            string saved = Frame.global_Set.PosKey;
            try
            {
                POSGlobalKey keys = new POSGlobalKey();
                keys.addkey("赠品", keys.keyConver(Keys.F6.ToString()));
                Frame.global_Set.PosKey = keys.getSaveStr();

                using (Frm_LibPOS frm = new Frm_LibPOS())
                {
                    // Init初始化通用外观 lists the hideable columns before initKey runs.
                    typeof(Frm_LibPOS).GetField("_str_隐藏列", Any).SetValue(frm, "条码");
                    Call(frm, "initKey");
                    Assert.EndsWith("F6", Field<Control>(frm, "btn_赠品").Text);

                    // The key is taken only when it names a button of the form; another key is not.
                    Assert.True((bool)Call(frm, "ProcessCmdKey", new Message(), Keys.F6));
                    Assert.False((bool)Call(frm, "ProcessCmdKey", new Message(), Keys.F7));
                }
            }
            finally
            {
                Frame.global_Set.PosKey = saved;
            }
        }
    }
}
