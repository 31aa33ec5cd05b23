/*
 * Checks Finance's rules that need no database. It covers the flags Rule_公共付款 sets for each kind
 * of payment, the sign given to a typed expense amount, the points-discount label of the sales
 * payment form, and how the prepaid check ends when its start ID is above every supplier. Forms
 * are created but never shown. Their private fields and methods are reached by reflection, through
 * the Field helper or direct lookups, and every form is disposed by using.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Finance;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of Finance that run without a database: what the common payment dialog
    /// (FrmD_公共付款对话框) allows for each kind of payment, as Rule_公共付款 sets it; typing an
    /// expense amount; the prepaid-balance check's start ID.
    /// </summary>
    public class FinanceRules
    {
        /// <summary>
        /// Returns the value of an instance field, public or not, looked up by name on the object's
        /// runtime type. An unknown name makes GetField return null, and the GetValue call then
        /// throws.
        /// </summary>
        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        [Fact]
        public void Only_purchases_and_settlements_may_leave_a_debt_and_only_sales_and_receipts_take_a_typed_discount()
        {
            // 配件采购 allows a debt, a discount and a zero payment together, yet its discount is not
            // typed by hand.
            Rule_公共付款 purchase = new Rule_公共付款(enumFinanceRec.配件采购);
            Assert.True(purchase.is允许欠款);
            Assert.True(purchase.is允许优惠);
            Assert.True(purchase.is允许0付款);
            Assert.False(purchase.Is优惠手输入);

            // 维修清算 allows a debt and a zero payment but no discount.
            Rule_公共付款 settlement = new Rule_公共付款(enumFinanceRec.维修清算);
            Assert.True(settlement.is允许欠款);
            Assert.False(settlement.is允许优惠);
            Assert.True(settlement.is允许0付款);

            // Sales, returns, other receipts and purchase returns must be paid exactly: none of
            // them may leave a debt, take a discount or be paid with zero.
            foreach (enumFinanceRec type in new[] { enumFinanceRec.配件销售, enumFinanceRec.配件退货, enumFinanceRec.其他收款, enumFinanceRec.采购退货 })
            {
                Rule_公共付款 rule = new Rule_公共付款(type);
                Assert.False(rule.is允许欠款);
                Assert.False(rule.is允许优惠);
                Assert.False(rule.is允许0付款);
            }

            // A typed discount: sales and other receipts, not returns.
            Assert.True(new Rule_公共付款(enumFinanceRec.配件销售).Is优惠手输入);
            Assert.True(new Rule_公共付款(enumFinanceRec.其他收款).Is优惠手输入);
            Assert.False(new Rule_公共付款(enumFinanceRec.配件退货).Is优惠手输入);
            Assert.False(new Rule_公共付款(enumFinanceRec.采购退货).Is优惠手输入);
        }

        [Fact]
        public void A_kind_without_its_own_rule_allows_nothing_beyond_the_exact_amount()
        {
            // 收入单 gets none of the allowances asserted above: every flag is false and 输入正负限制 stays
            // null.
            Rule_公共付款 rule = new Rule_公共付款(enumFinanceRec.收入单);
            Assert.False(rule.is允许欠款);
            Assert.False(rule.is允许优惠);
            Assert.False(rule.is允许0付款);
            Assert.False(rule.Is优惠手输入);
            Assert.Null(rule.输入正负限制);
        }

        [Fact]
        public void An_expense_amount_of_several_digits_is_typed_as_a_negative_whole_number()
        {
            using (FrmD_Finance_收入支出 frm = new FrmD_Finance_收入支出())
            {
                // 支出 marks the record as an expense, the case in which the amount box is expected
                // to turn typed digits negative.
                frm._oJingYing = new o_Finance_JingYing { 收入或支出 = "支出" };
                // SelectedText inserts at the caret the way typing does. Together, the two inserts
                // must give -12, with the minus kept in front and the digits in the order they
                // were typed.
                frm.txt_金额.SelectedText = "1";
                frm.txt_金额.SelectedText = "2";
                Assert.Equal("-12", frm.txt_金额.Text);
            }
        }

        [Fact]
        public void Choosing_points_payment_with_no_amount_yet_shows_a_zero_discount()
        {
            using (FrmD_销售_Pay frm = new FrmD_销售_Pay())
            {
                // An entry containing 积分 is added and selected, which raises the selection-change
                // handling before any amount is entered.
                ComboBox method = (ComboBox)Field(frm, "cb_收款方式1");
                method.Items.Add("积分积分");
                method.SelectedIndex = 0;
                // With no amount, the label must read 积分折现：0元, a zero discount, rather than stay
                // blank or fail.
                Assert.Equal("积分折现：0元", ((Control)Field(frm, "lb_积分折现1")).Text);
            }
        }

        [Fact]
        public void A_start_ID_above_every_supplier_finishes_the_prepaid_check()
        {
            using (FrmQ_查询异常预付 frm = new FrmQ_查询异常预付())
            {
                // Two suppliers, with IDs 1 and 2, fill the private table that the check walks,
                // and the progress bar's maximum matches their count.
                DataTable suppliers = new DataTable();
                suppliers.Columns.Add("供应商ID", typeof(int));
                suppliers.Rows.Add(1);
                suppliers.Rows.Add(2);
                typeof(FrmQ_查询异常预付).GetField("_dt_供应商预付", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, suppliers);
                ((DevComponents.DotNetBar.Controls.ProgressBarX)Field(frm, "progressBar")).Maximum = 2;
                ((Control)Field(frm, "txt_顾客ID")).Text = "5";

                // The start ID typed into txt_顾客ID is 5, above both supplier IDs, so no supplier
                // is left to check. The private check runs synchronously through Invoke, and when
                // it returns the control button must read 开始检查 again.
                typeof(FrmQ_查询异常预付).GetMethod("Check_预付与统计预付", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);

                Assert.Equal("开始检查", ((Control)Field(frm, "btn_控制进度条")).Text);
            }
        }
    }
}
