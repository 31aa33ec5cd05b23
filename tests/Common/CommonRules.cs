using System;
using System.Data;
using Common;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of Common that run without a database: the enums whose names are stored, the print
    /// modes, the extra-information rows and the points-goods save checks.
    /// </summary>
    public class CommonRules
    {
        private static void AssertStoredByName<T>() where T : struct
        {
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                Assert.Equal(value, (T)Enum.Parse(typeof(T), value.ToString()));
            }
            Assert.Equal(Enum.GetNames(typeof(T)).Length, Enum.GetValues(typeof(T)).Length);
        }

        [Fact]
        public void Enums_kept_as_their_name_give_every_name_its_own_value()
        {
            // btn_SmallDoc uses the name as the category key, global_Set.type_商品选择模式 holds the
            // selection mode's name and o_CustomReport.报表类型 the report type's name.
            AssertStoredByName<Small_Class>();
            AssertStoredByName<Type_商品选择方式>();
            AssertStoredByName<MapTypes>();
            Assert.Equal(2, (int)MapTypes.曲线图);
        }

        [Fact]
        public void A_print_form_made_without_a_mode_previews_and_the_callers_names_map_to_the_three_modes()
        {
            Assert.Equal(printType.prType_预览_打印, default(printType));
            Assert.Equal(printType.prType_直接打印, printType.直接打印);
            Assert.Equal(printType.prType_预览_打印, printType.需要预览);
            Assert.NotEqual(printType.prType_预览_不打印, printType.File);
        }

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
    }
}
