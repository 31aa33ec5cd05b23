using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the bills and finance classes of Parameters that run without a database.
    /// </summary>
    public class ParametersRulesB
    {
        [Theory]
        [InlineData(enumFinanceRec.供应商_采购, "供应商", "支出", true, "供应商_付货款")]
        [InlineData(enumFinanceRec.供应商_期初, "供应商", "收入", true, "供应商_收欠款")]
        [InlineData(enumFinanceRec.顾客_销售, "顾客", "收入", false, "顾客_付货款")]
        [InlineData(enumFinanceRec.顾客_预收, "顾客", "支出", false, "顾客_付预付款")]
        public void Each_payment_kind_books_its_side_direction_and_source(enumFinanceRec kind, string side, string direction, bool negated, string source)
        {
            FinanceRecordRule rule = new FinanceRecordRule(kind);
            Assert.Equal(side, rule.顾客或供应商);
            Assert.Equal(direction, rule.收入或支出);
            Assert.Equal(negated, rule.is资产金额取反);
            Assert.Equal(source, rule.付款记录来源);
        }
    }
}
