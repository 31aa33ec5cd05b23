using System;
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
        [InlineData("", "")]
        [InlineData("盘点ID=3", " WHERE 盘点ID=3")]
        [InlineData(" and 盘点批ID in (1,2)", " WHERE 1=1 and 盘点批ID in (1,2)")]
        [InlineData("Where 客户ID=1", " Where 客户ID=1")]
        [InlineData(" order by 名称 asc ", " order by 名称 asc")]
        public void Where_gives_one_where_clause_for_every_form_callers_write(string cond, string expected)
        {
            Assert.Equal(expected, SqlCond.Where(cond));
        }

        [Theory]
        [InlineData("票ID=5", " and 票ID=5")]
        [InlineData(" and 票ID=5", " and 票ID=5")]
        public void And_continues_a_where_1_1(string cond, string expected)
        {
            Assert.Equal(expected, SqlCond.And(cond));
        }

        [Fact]
        public void Id_passes_numbers_and_turns_other_text_into_null()
        {
            Assert.Equal(12L, SqlCond.Id(" 12 "));
            Assert.Equal(DBNull.Value, SqlCond.Id("12 or 1=1"));
        }

        [Theory]
        [InlineData("付款额,优惠额,欠款额", true)]
        [InlineData("票状态", true)]
        [InlineData("票状态_入库金额", false)]
        [InlineData("调库,", false)]
        [InlineData("", false)]
        public void A_Modify_note_that_names_no_columns_writes_the_whole_row(string fieldList, bool isFieldList)
        {
            Assert.Equal(isFieldList, SqlCond.IsFieldList(new o_Piao_In(), fieldList));
        }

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
