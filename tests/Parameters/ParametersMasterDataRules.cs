/*
 * Checks, without a database, static rules of the master-data classes, each called directly with
 * plain values and judged by the string or flag it returns.
 */
using Parameters;
using Parameters.My_System;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the master-data classes of Parameters (goods and customer types, trees, busy
    /// locks) that run without a database.
    /// </summary>
    public class ParametersMasterDataRules
    {
        [Fact]
        public void A_category_list_drops_the_children_of_a_listed_parent()
        {
            // '0101' falls under the listed '01' and is dropped; the quoted 编号 form and the bare
            // 名称 form are treated alike.
            Assert.Equal("'01','02'", biz_GoodsType.get优化的列表("'01','0101','02'", "编号"));
            Assert.Equal("01,02", biz_GoodsType.get优化的列表("01,0101,02", "名称"));
        }

        [Theory]
        [InlineData(0, "折扣应大于0")]
        [InlineData(10.5, "折扣应不大于10")]
        public void A_customer_type_discount_must_lie_in_0_to_10(double discount, string message)
        {
            // Both 0 and 10.5 lie outside the range, and each returns the message for the bound it
            // breaks.
            o_CustomerType type = new o_CustomerType();
            type.类型名称 = "VIP";
            type.折扣 = (decimal)discount;
            Assert.Equal(message, biz_CustomerType.保存顾客类型(type));
        }

        [Fact]
        public void A_small_item_of_an_unknown_category_is_refused()
        {
            o_doc_small_items item = new o_doc_small_items();
            item.类别 = "未列出的类别";
            item.名称 = "甲";
            Assert.Equal("请输入资料附录包含类别", biz_doc_small_items.保存小资料(item));
        }

        [Fact]
        public void No_busy_check_is_made_for_no_function_or_no_ticket()
        {
            int machine = 7;
            // 不执行任何操作 passes at once and leaves machine at 7.
            Assert.True(忙状态控制.TestBusy_票(BusyState_功能.不执行任何操作, 5, ref machine));
            Assert.Equal(7, machine);
            // Ticket 0 fails and sets machine to 0.
            Assert.False(忙状态控制.TestBusy_票(BusyState_功能.采购入库, 0, ref machine));
            Assert.Equal(0, machine);
        }

        [Fact]
        public void Price_inspection_limits_the_goods_to_the_chosen_categories()
        {
            Assert.Equal(" and 分类编号 in ('01','02')  and 已停用=0", biz_Goods.get巡检售价("'01','02'", " and 已停用=0"));
            // An empty list leaves out the in clause, so only the extra condition follows.
            Assert.Equal("  and 已停用=0", biz_Goods.get巡检售价("", " and 已停用=0"));
        }
    }
}
