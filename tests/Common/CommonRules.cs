using System;
using System.Data;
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
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("供应商ID", typeof(int));
            dt.Columns.Add("顾客ID", typeof(int));
            dt.Columns.Add("名称");
            dt.Columns.Add("信息");
            dt.Rows.Add(7, 3, 5, "开户行", DBNull.Value);

            o_SupplierAppend supplier = new o_SupplierAppend();
            supplier.Mapping(dt.Rows[0]);
            Assert.Equal(7, supplier.信息ID);
            Assert.Equal(3, supplier.供应商ID);
            Assert.Equal("开户行", supplier.名称);
            Assert.Equal("", supplier.信息);

            o_CustomerAppend customer = new o_CustomerAppend();
            customer.Mapping(dt.Rows[0]);
            Assert.Equal(7, customer.信息ID);
            Assert.Equal(5, customer.顾客ID);

            Assert.False(new os_SupplierAppend().Mapping(new DataSet()));
        }

        [Fact]
        public void Points_goods_without_a_title_are_refused_naming_the_title()
        {
            Assert.NotEqual("", biz_SetJiFen.保存设置积分商品(null));
            // FrmD_InputJiFen moves the focus to the title box when the message names it.
            Assert.Contains("标题", biz_SetJiFen.保存设置积分商品(new o_SetJiFen { 兑现商品 = "  ", 消耗积分 = 10 }));
        }

        [Fact]
        public void A_barcode_rule_made_by_create_is_read_back_and_builds_codes()
        {
            string saved = Frame.global_Set.str_商品条码生成规则;
            try
            {
                Frame.global_Set.str_商品条码生成规则 = Biz_Goods条码规则.create_商品条码规则("yyMMdd", "AB", "4", false, true);
                var rule = Biz_Goods条码规则.get_商品规则();
                Assert.Equal("AB0042", Biz_Goods条码规则.get_条码(rule, 42));
                Assert.Equal(" where code like 'AB____'", Biz_Goods条码规则.getSqlWhere(rule));
            }
            finally
            {
                Frame.global_Set.str_商品条码生成规则 = saved;
            }
        }
    }
}
