/*
 * Checks Common's rules that need no database, using xUnit facts. They cover mapping
 * extra-information rows onto supplier and customer records, the points-goods save check, building
 * and reading back a barcode rule, the split and merge ratio box, query-condition WHERE clauses,
 * the goods and small-item input dialogs, and the recycle-bin flash animation. A fact that changes
 * process-wide state in Frame.global_Set first saves the old value and puts it back in a finally
 * block, so later facts see the original settings. Private fields and handlers of forms are
 * reached by reflection with nonpublic instance binding flags, and each form is disposed through
 * using.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of Common that run without a database: the extra-information rows and the points-goods
    /// save checks, and barcode rules.
    /// </summary>
    public class CommonRules
    {
        [Fact]
        public void An_extra_information_row_reads_its_ID_column_as_信息ID()
        {
            // A single row carries both owner columns, 供应商ID and 顾客ID, so the supplier record and
            // the customer record can each be mapped from the same row.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("供应商ID", typeof(int));
            dt.Columns.Add("顾客ID", typeof(int));
            dt.Columns.Add("名称");
            dt.Columns.Add("信息");
            // 信息 is DBNull in this row, and the asserts below expect it to come out as an empty
            // string rather than null.
            dt.Rows.Add(7, 3, 5, "开户行", DBNull.Value);

            o_SupplierAppend supplier = new o_SupplierAppend();
            supplier.Mapping(dt.Rows[0]);
            // The row's ID column, 7, is expected under the record's 信息ID property.
            Assert.Equal(7, supplier.信息ID);
            Assert.Equal(3, supplier.供应商ID);
            Assert.Equal("开户行", supplier.名称);
            Assert.Equal("", supplier.信息);

            o_CustomerAppend customer = new o_CustomerAppend();
            customer.Mapping(dt.Rows[0]);
            Assert.Equal(7, customer.信息ID);
            Assert.Equal(5, customer.顾客ID);

            // A DataSet with no tables gives the set's Mapping nothing to read, and the fact
            // expects it to report false rather than throw.
            Assert.False(new os_SupplierAppend().Mapping(new DataSet()));
        }

        [Fact]
        public void Points_goods_without_a_title_are_refused_naming_the_title()
        {
            // A null record must still produce a non-empty refusal message; an empty string would
            // mean the save check passed.
            Assert.NotEqual("", biz_SetJiFen.保存设置积分商品(null));
            // FrmD_InputJiFen moves the focus to the title box when the message names it.
            Assert.Contains("标题", biz_SetJiFen.保存设置积分商品(new o_SetJiFen { 兑现商品 = "  ", 消耗积分 = 10 }));
        }

        [Fact]
        public void A_barcode_rule_made_by_create_is_read_back_and_builds_codes()
        {
            // The rule string lives in a process-wide setting, so the current value is kept here
            // and restored in finally even when an assert fails.
            string saved = Frame.global_Set.str_商品条码生成规则;
            try
            {
                // The created rule string is stored where get_商品规则 reads it. The prefix is "AB",
                // and the "4" shows up in the asserts as the serial width. The yyMMdd date part
                // appears in neither expected result under these two flags.
                Frame.global_Set.str_商品条码生成规则 = Biz_Goods条码规则.create_商品条码规则("yyMMdd", "AB", "4", false, true);
                var rule = Biz_Goods条码规则.get_商品规则();
                // Serial 42 is left-padded with zeros to four digits after the prefix: AB followed
                // by 0042.
                Assert.Equal("AB0042", Biz_Goods条码规则.get_条码(rule, 42));
                // The filter uses one underscore per serial digit, and an underscore is SQL LIKE's
                // single-character wildcard. It therefore matches any code made of AB followed by
                // exactly four characters.
                Assert.Equal(" where code like 'AB____'", Biz_Goods条码规则.getSqlWhere(rule));
            }
            finally
            {
                Frame.global_Set.str_商品条码生成规则 = saved;
            }
        }

        [Fact]
        public void A_partial_ratio_typed_into_the_split_or_merge_form_does_not_throw()
        {
            // Both forms have a private txt_拆分比例 box, and the loop runs the same check on each one
            // and then disposes it.
            foreach (Form frm in new Form[] { new FrmD_拆分(), new FrmD_合并() })
                using (frm)
                {
                    Control ratio = (Control)frm.GetType().GetField("txt_拆分比例", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                    // A lone "." and a lone "-" are incomplete numbers a user passes through while
                    // typing a ratio. Setting Text raises the box's change handling, and the fact
                    // passes only if neither value throws.
                    ratio.Text = ".";
                    ratio.Text = "-";
                }
        }

        [Fact]
        public void Query_conditions_build_a_clause_that_filters()
        {
            // An OR separator added before any condition must not make the clause always true.
            using (MagicQuery query = new MagicQuery())
            {
                // This MagicCond carries only the is_OR flag and no column.
                MagicCond or = new MagicCond { is_OR = true };
                MagicCond cond = new MagicCond { columnMsg = new columnMsg { db_name = "品名", other_name = "", data_Type = typeof(string), format = "" } };
                cond.txt_条件值.Text = "鞋";
                // BringToFront moves each control it is called on to index 0 of the panel's
                // collection. The condition therefore ends up ahead of the OR separator in
                // collection order.
                foreach (Control c in new Control[] { or, cond }) { query.Panel_Conds.Controls.Add(c); c.BringToFront(); }
                // The expected start, "(1=1 and 品名", shows the clause opening on a true seed
                // joined by AND. A lone OR would instead turn it into "1=1 or …", which matches
                // every row.
                Assert.StartsWith("(1=1 and 品名", query.getWhere());
            }
            // The first condition of a report query starts the clause without a bare AND.
            using (MagicQuery_Report query = new MagicQuery_Report())
            {
                // A report condition is typed with a report field type instead of a .NET type, and
                // its integer value is expected unquoted in the clause.
                MagicCond_Report cond = new MagicCond_Report { columnMsg = new columnMsg_Report { db_name = "数量", other_name = "", data_Type = grproLib.GRFieldType.grftInteger } };
                cond.txt_条件值.Text = "5";
                query.Panel_Conds.Controls.Add(cond);
                // A single report condition yields only its own parenthesised test, with no
                // leading AND and no 1=1 seed.
                Assert.Equal("(数量 = 5)", query.getWhere());
            }
        }

        [Fact]
        public void Choosing_an_upper_goods_after_viewing_without_goods_unlocks_its_fields()
        {
            // The form is opened in the 查看 operator mode.
            using (FrmD_InputGoods frm = new FrmD_InputGoods { _strOperatorType = "查看" })
            {
                BindingFlags nonPublic = BindingFlags.Instance | BindingFlags.NonPublic;
                // Init_多单位分页显示 is invoked with null, which is the "viewing without goods" case the
                // fact's name describes.
                typeof(FrmD_InputGoods).GetMethod("Init_多单位分页显示", nonPublic).Invoke(frm, new object[] { null });
                ComboBox upper = (ComboBox)typeof(FrmD_InputGoods).GetField("cb_选择上级商品", nonPublic).GetValue(frm);
                Control unit = (Control)typeof(FrmD_InputGoods).GetField("cb_单位_上级商品", nonPublic).GetValue(frm);
                // The unit box is locked by hand, so the assert can only pass if choosing the
                // entry enables it again.
                unit.Enabled = false;
                // The added o_Goods keeps its default ID, which the comment below ties to the 新增商品
                // entry.
                upper.Items.Add(new o_Goods());
                // Setting SelectedIndex raises the combo's selection-change handling, and that is
                // the only path by which the unit box can become enabled before the assert.
                upper.SelectedIndex = 0;
                // The "新增商品" entry (ID 0) lets the user type the upper goods' fields.
                Assert.True(unit.Enabled);
            }
        }

        [Fact]
        public void Editing_a_small_item_shows_its_values_and_without_one_cannot_be_saved()
        {
            BindingFlags nonPublic = BindingFlags.Instance | BindingFlags.NonPublic;
            // The private Load handler is called directly with the form as sender, so the form
            // never has to be shown.
            MethodInfo load = typeof(FrmD_InputSmallDoc).GetMethod("FrmD_InputSmallDoc_Load", nonPublic);
            // 序号 and 备注 are the two values the edit screen must show, in txt_Order and txt_Remark.
            o_doc_small_items item = new o_doc_small_items { MainID = 3, 类别 = "品牌", 名称 = "甲", 序号 = 5, 备注 = "旧备注" };
            using (FrmD_InputSmallDoc frm = new FrmD_InputSmallDoc { _strOperatorType = "Edit", _strSmallDocType = "品牌", _oItem = item })
            {
                load.Invoke(frm, new object[] { frm, EventArgs.Empty });
                // 序号 5 is expected as the text "5".
                Assert.Equal("5", ((Control)typeof(FrmD_InputSmallDoc).GetField("txt_Order", nonPublic).GetValue(frm)).Text);
                Assert.Equal("旧备注", ((Control)typeof(FrmD_InputSmallDoc).GetField("txt_Remark", nonPublic).GetValue(frm)).Text);
            }
            // This form uses the same Edit mode but has no _oItem, so with nothing to edit the OK
            // button must end up disabled.
            using (FrmD_InputSmallDoc frm = new FrmD_InputSmallDoc { _strOperatorType = "Edit", _strSmallDocType = "品牌" })
            {
                load.Invoke(frm, new object[] { frm, EventArgs.Empty });
                // btn_Ok is looked up on Frame.FrmBaseDialog, the base dialog type that declares
                // it, rather than on the derived form type.
                Assert.False(((Control)typeof(Frame.FrmBaseDialog).GetField("btn_Ok", nonPublic).GetValue(frm)).Enabled);
            }
        }

        /// <summary>
        /// Every member does nothing or returns null or an empty string, so PlayAction can run
        /// without any window or tree reacting to it.
        /// </summary>
        private class NoAction : Frame.IInterAction
        {
            public void ShowAction(string ActionType) { }
            public object GetWindows_SelectGoods() { return null; }
            public void RefreshTree_SelectGoods() { }
            public string getTitle() { return ""; }
            public System.Drawing.Icon getIcon() { return null; }
        }

        [Fact]
        public void The_flash_played_when_a_row_goes_to_the_recycle_bin_runs_and_ends()
        {
            // IInteraction is process-wide, so the old value is kept here and restored in finally
            // around the swap.
            Frame.IInterAction saved = Frame.global_Set.IInteraction;
            Frame.global_Set.IInteraction = new NoAction();
            BindingFlags nonPublic = BindingFlags.Instance | BindingFlags.NonPublic;
            try
            {
                // The owner form is shown before PlayAction runs, so the bin button belongs to a
                // visible window.
                using (Form owner = new Form())
                {
                    Button bin = new Button();
                    owner.Controls.Add(bin);
                    owner.Show();
                    // The flash starts from the bin button with 100 and 100, and both trailing
                    // numbers are passed as 0.
                    CommonFunction.PlayAction("闪光", null, bin, 100, 100, 0d, 0d);
                    Frm_ActionForm frm = null;
                    // PlayAction does not return the form it opens, so the fact searches
                    // Application.OpenForms for a Frm_ActionForm; if several are open, the last
                    // one found is used.
                    foreach (Form f in Application.OpenForms) if (f is Frm_ActionForm) frm = (Frm_ActionForm)f;
                    using (frm)
                    {
                        // The ticks are driven by hand, so none reaches an unhandled-exception dialog.
                        ((Timer)typeof(Frm_ActionForm).GetField("tim_Action", nonPublic).GetValue(frm)).Stop();
                        // The tick handler is invoked 30 times in a row, and the fact expects the
                        // animation to have reached its end within that many ticks.
                        MethodInfo tick = typeof(Frm_ActionForm).GetMethod("tim_Action_Tick", nonPublic);
                        for (int i = 0; i < 30; i++) tick.Invoke(frm, new object[] { frm, EventArgs.Empty });
                        // A form that is no longer visible means the flash ended and hid itself.
                        Assert.False(frm.Visible);
                    }
                }
            }
            finally
            {
                Frame.global_Set.IInteraction = saved;
            }
        }
    }
}
