using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of Finance that run without a database: what the common payment dialog
    /// (FrmD_公共付款对话框) allows for each kind of payment, as Rule_公共付款 sets it.
    /// </summary>
    public class FinanceRules
    {
        [Fact]
        public void Only_purchases_and_settlements_may_leave_a_debt_and_only_sales_and_receipts_take_a_typed_discount()
        {
            Rule_公共付款 purchase = new Rule_公共付款(enumFinanceRec.配件采购);
            Assert.True(purchase.is允许欠款);
            Assert.True(purchase.is允许优惠);
            Assert.True(purchase.is允许0付款);
            Assert.False(purchase.Is优惠手输入);

            Rule_公共付款 settlement = new Rule_公共付款(enumFinanceRec.维修清算);
            Assert.True(settlement.is允许欠款);
            Assert.False(settlement.is允许优惠);
            Assert.True(settlement.is允许0付款);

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
            Rule_公共付款 rule = new Rule_公共付款(enumFinanceRec.收入单);
            Assert.False(rule.is允许欠款);
            Assert.False(rule.is允许优惠);
            Assert.False(rule.is允许0付款);
            Assert.False(rule.Is优惠手输入);
            Assert.Null(rule.输入正负限制);
        }
    }
}
