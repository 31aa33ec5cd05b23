/*
 * Checks, without a database, three rules of Parameters: how FinanceRecordRule derives its booking
 * fields from an enumFinanceRec, how 库存管理 merges stock changes, and how o_Soldalix_InNew maps one
 * DataRow.
 */
using System.Collections.Generic;
using System.Data;
using Parameters;
using Parameters.KuCun;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the bills and finance classes of Parameters that run without a database.
    /// </summary>
    public class ParametersBillAndFinanceRules
    {
        /// <summary>
        /// Each row gives a kind and the four values expected from it; for example, 供应商_采购 gives
        /// 供应商, 支出, a negated amount and the source 供应商_付货款.
        /// </summary>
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

        [Fact]
        public void Merging_stock_changes_leaves_out_groups_that_net_to_nothing()
        {
            // An empty list gives an empty result.
            Assert.Empty(库存管理.Do_处理进价相同的变更库存(new List<o_NowLib>()));
            List<o_NowLib> changes = new List<o_NowLib>();
            // All three changes use 进价 4: goods 5 gets +2 and -2, which nets to 0 and is dropped,
            // while goods 6 keeps its 3.
            foreach (decimal[] c in new[] { new[] { 5m, 2m }, new[] { 5m, -2m }, new[] { 6m, 3m } })
            {
                o_NowLib lib = new o_NowLib();
                lib.商品ID = (int)c[0];
                lib.数量 = c[1];
                lib.进价 = 4m;
                changes.Add(lib);
            }
            List<o_NowLib> merged = 库存管理.Do_处理进价相同的变更库存(changes);
            Assert.Single(merged);
            Assert.Equal(6, merged[0].商品ID);
            Assert.Equal(4m, merged[0].进价);
        }

        [Fact]
        public void An_inbound_ledger_row_maps_its_own_key()
        {
            // The table holds only the key column, so Mapping is expected to read 入库帐ID without
            // the other columns.
            DataTable table = new DataTable();
            table.Columns.Add("入库帐ID", typeof(int));
            table.Rows.Add(7);
            o_Soldalix_InNew row = new o_Soldalix_InNew();
            row.Mapping(table.Rows[0]);
            Assert.Equal(7, row.入库帐ID);
        }
    }
}
