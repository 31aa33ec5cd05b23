/*
 * Exercises private stock-in behaviour of several Stock forms through reflection, with no database
 * involved. Each test builds a form or a bare grid and adds any columns the code under test reads.
 * It then calls the private member directly and checks the grid, cell or returned value. The tests
 * share no state; every form is created and disposed within its own test.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Stock;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of Stock's stock-in half that run without a database: moving through an editor grid,
    /// the free-text unit column, the number check of the new-goods import and the goods a stock
    /// initialisation takes.
    /// </summary>
    public class StockInRules
    {
        [Fact]
        public void Arrows_and_Enter_move_to_the_next_typable_cell_and_only_Enter_leaves_the_row()
        {
            using (Form frm = new Form())
            {
                DataGridView dgv = new DataGridView();
                frm.Controls.Add(dgv);
                // Without the blank new-row, the grid has exactly two rows, so Enter from row 0
                // has a real row 1 to reach.
                dgv.AllowUserToAddRows = false;
                dgv.Columns.Add("品名", "品名");
                dgv.Columns.Add("商品ID", "商品ID");
                dgv.Columns.Add("单位", "单位");
                dgv.Columns.Add("数量", "数量");
                dgv.Columns["商品ID"].Visible = false;
                dgv.Columns["单位"].ReadOnly = true;
                dgv.Rows.Add();
                dgv.Rows.Add();
                // Gives the form and grid their handles before a current cell is set and moved.
                frm.CreateControl();
                dgv.CurrentCell = dgv.Rows[0].Cells["品名"];

                // Hidden and read-only columns are stepped over.
                DgvTool.MoveCell(dgv, 1, false);
                Assert.Equal("数量", dgv.CurrentCell.OwningColumn.Name);
                // An arrow stops at the row's end; Enter goes on to the next row's first column.
                DgvTool.MoveCell(dgv, 1, false);
                Assert.Equal(0, dgv.CurrentCell.RowIndex);
                DgvTool.MoveCell(dgv, 1, true);
                Assert.Equal(1, dgv.CurrentCell.RowIndex);
                Assert.Equal("品名", dgv.CurrentCell.OwningColumn.Name);
                // Left never leaves the row.
                DgvTool.MoveCell(dgv, -1, false);
                Assert.Equal(1, dgv.CurrentCell.RowIndex);
                Assert.Equal("品名", dgv.CurrentCell.OwningColumn.Name);
            }
        }

        [Fact]
        public void A_unit_cell_keeps_a_typed_value_that_is_not_in_its_list()
        {
            using (DataGridView dgv = new DataGridView())
            {
                DataGridViewComboEditBoxColumn col = new DataGridViewComboEditBoxColumn();
                col.Name = "单位";
                // 个 is the only listed item; both 箱 and 桶 below lie outside the list.
                col.Items.Add("个");
                dgv.Columns.Add(col);
                dgv.Rows.Add();
                DataGridViewCell cell = dgv.Rows[0].Cells["单位"];

                cell.Value = "箱";
                Assert.Equal("箱", cell.FormattedValue);
                // Parsing typed text that is not in the list still yields that text as the cell
                // value.
                Assert.Equal("桶", cell.ParseFormattedValue("桶", cell.InheritedStyle, null, null));
            }
        }

        [Fact]
        public void The_new_goods_import_takes_signed_decimals_and_refuses_other_text()
        {
            using (Frm_LoadExcel_新商品入库 frm = new Frm_LoadExcel_新商品入库())
            {
                MethodInfo isNumber = typeof(Frm_LoadExcel_新商品入库).GetMethod("IsNumber", BindingFlags.Instance | BindingFlags.NonPublic);
                // IsNumber is private, so it is found by reflection and its boxed bool is unboxed
                // here.
                Func<string, bool> check = s => (bool)isNumber.Invoke(frm, new object[] { s });

                Assert.True(check("12"));
                Assert.True(check("-1.5"));
                Assert.False(check("1.2.3"));
                Assert.False(check("1-2"));
                // A trailing dot with no digits after it is refused.
                Assert.False(check("5."));
                Assert.False(check("abc"));
            }
        }

        [Fact]
        public void The_stock_initialisation_takes_only_the_goods_of_the_ticked_categories()
        {
            using (FrmD_InLib_INI_ChooseGoods frm = new FrmD_InLib_INI_ChooseGoods())
            {
                BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
                GoodsTree tree = (GoodsTree)typeof(FrmD_InLib_INI_ChooseGoods).GetField("tree_分类", any).GetValue(frm);
                TreeNode node = new TreeNode("食品");
                // The node's Tag carries the category number that the condition is built from.
                node.Tag = new Parameters.o_GoodsType { 分类编号 = "01" };
                // The new node goes under the tree's existing first root node.
                tree.Nodes[0].Nodes.Add(node);
                node.Checked = true;

                // The 1=0 seed makes the condition false unless at least one ticked category is
                // ORed in after it.
                Assert.Equal(" (1=0 OR 分类编号 = '01')", typeof(FrmD_InLib_INI_ChooseGoods).GetMethod("GetCond", any).Invoke(frm, null));
            }
        }

        [Fact]
        public void An_edited_unit_price_is_kept_as_a_number_in_its_own_cell_and_leaves_the_quantity()
        {
            using (Frm_InLib_Edit frm = new Frm_InLib_Edit())
            {
                DataGridView dgv = (DataGridView)typeof(Frm_InLib_Edit).GetField("dgv_Main", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                // Called once by hand: under Mono a write back in the handler raises it again without end.
                dgv.CellValueChanged -= (DataGridViewCellEventHandler)Delegate.CreateDelegate(typeof(DataGridViewCellEventHandler), frm, "dgv_Main_CellValueChanged");
                dgv.Columns.Add("colBCSL", "colBCSL");
                dgv.Columns.Add("colHSPrice", "colHSPrice");
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["colBCSL"].Value = 3m;
                // The price is written as text, and the assertion below expects it back as the
                // decimal 2.5.
                row.Cells["colHSPrice"].Value = "2.5";
                dgv.CurrentCell = row.Cells["colHSPrice"];

                // The handler is raised once for the price cell, as an edit of colHSPrice would
                // raise it.
                typeof(Frm_InLib_Edit).GetMethod("dgv_Main_CellValueChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(dgv.Columns["colHSPrice"].Index, row.Index) });
                Assert.Equal(3m, row.Cells["colBCSL"].Value);
                Assert.Equal(2.5m, row.Cells["colHSPrice"].Value);
            }
        }

        [Fact]
        public void Closing_the_new_goods_editor_removes_just_the_lines_it_counted_as_incomplete()
        {
            using (Frm_InLib_EditNew frm = new Frm_InLib_EditNew())
            {
                BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
                DataGridView dgv = (DataGridView)typeof(Frm_InLib_EditNew).GetField("dgv_Main", any).GetValue(frm);
                dgv.Columns.Add("行号", "行号");
                dgv.Columns.Add("仓库", "仓库");
                dgv.Columns.Add("单价", "单价");
                // All three lines have quantity 1. The first has an empty price, the second an
                // empty amount, and only the third is complete.
                foreach (object[] line in new[] { new object[] { "1", "5", "" }, new object[] { "1", "", "5" }, new object[] { "1", "5", "5" } })
                {
                    DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                    row.Cells["行号"].Value = "1";
                    row.Cells["仓库"].Value = "主仓";
                    row.Cells["数量"].Value = line[0];
                    row.Cells["金额"].Value = line[1];
                    row.Cells["单价"].Value = line[2];
                }
                // A by-ref int type selects the overload of check_SoldalixInfo that takes two ref
                // or out int parameters.
                Type n = typeof(int).MakeByRefType();
                // Reflection writes the by-ref results back into this array, so counts[0] holds
                // the method's count after the call.
                object[] counts = { 0, 0 };

                // The returned code is compared exactly, before any row is removed.
                Assert.Equal("03", typeof(Frm_InLib_EditNew).GetMethod("check_SoldalixInfo", any, null, new[] { n, n }, null).Invoke(frm, counts));
                int lines = dgv.Rows.Count;
                typeof(Frm_InLib_EditNew).GetMethod("DeleteDgvErrorRows", any).Invoke(frm, null);
                // The number of rows DeleteDgvErrorRows removed must equal the count
                // check_SoldalixInfo reported in its first by-ref argument.
                Assert.Equal(counts[0], lines - dgv.Rows.Count);
            }
        }

        [Fact]
        public void A_cleared_unit_price_passes_the_cell_check()
        {
            using (Frm_InLib_Edit frm = new Frm_InLib_Edit())
            {
                DataGridView dgv = (DataGridView)typeof(Frm_InLib_Edit).GetField("dgv_Main", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                dgv.Columns.Add("colHSPrice", "colHSPrice");
                // The Tag marks the price column as Decimal for the cell check.
                dgv.Columns["colHSPrice"].Tag = "Decimal";
                // The args constructor is not public, so it is reached by reflection, with column
                // index, row 0 and an empty formatted value.
                DataGridViewCellValidatingEventArgs e = (DataGridViewCellValidatingEventArgs)typeof(DataGridViewCellValidatingEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(int), typeof(int), typeof(object) }, null).Invoke(new object[] { dgv.Columns["colHSPrice"].Index, 0, "" });

                typeof(Frm_InLib_Edit).GetMethod("dgv_Main_CellValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { dgv, e });
                // An empty value leaves Cancel false, so the user can leave the cleared cell.
                Assert.False(e.Cancel);
            }
        }
    }
}
