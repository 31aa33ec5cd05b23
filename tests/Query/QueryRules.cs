using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Query;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of Query that run without a database: the serial list a line's serials are shown in,
    /// the month table the expense chart (FrmQ_费用曲线图) draws from, the purchase-order query's status filter,
    /// the daily report's day range, the stock report's code filter and the caret of an uppercased code box.
    /// </summary>
    public class QueryRules
    {
        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        [Fact]
        public void A_lines_serials_show_one_a_row_whether_comma_or_line_separated()
        {
            using (FrmD_QuerySerial frm = new FrmD_QuerySerial())
            {
                // Bills store the serials as ",a,b,"; typed lists come a line each.
                frm._str_序列号 = ",SN01,SN02,\r\nSN03\n ,";
                Call(frm, "OnLoad", EventArgs.Empty);

                DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                Assert.Equal(3, dgv.RowCount);
                Assert.Equal("SN01", dgv.Rows[0].Cells["序列号"].Value);
                Assert.Equal("SN03", dgv.Rows[2].Cells["序列号"].Value);
                Assert.Contains("3", ((Label)frm.Controls.Find("lb_数量", true)[0]).Text);
            }
        }

        [Fact]
        public void The_expense_chart_gets_a_row_a_month_with_the_chosen_categories_and_the_month_last()
        {
            DataTable source = new DataTable();
            source.Columns.Add("日期");
            source.Columns.Add("分类");
            source.Columns.Add("金额");
            // Sorted by 日期, as the query orders them.
            source.Rows.Add("202401", "房租", "100");
            source.Rows.Add("202401", "水电", "20.5");
            source.Rows.Add("202401", "工资", "999");
            source.Rows.Add("202402", "水电", "30");

            using (FrmQ_费用曲线图 frm = new FrmQ_费用曲线图())
            {
                DataTable dt = (DataTable)Call(frm, "convertColumnRowForDataTable", source, "房租,水电,", "日期");

                Assert.Equal(new[] { "房租", "水电", "日期" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName, dt.Columns[2].ColumnName });
                Assert.Equal(3, dt.Columns.Count);
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("2024-01", dt.Rows[0]["日期"]);
                Assert.Equal("100.00", dt.Rows[0]["房租"]);
                Assert.Equal("20.50", dt.Rows[0]["水电"]);
                // A category not chosen is left out; a month without an amount stays empty.
                Assert.Equal("2024-02", dt.Rows[1]["日期"]);
                Assert.Equal(DBNull.Value, dt.Rows[1]["房租"]);
                Assert.Equal("30.00", dt.Rows[1]["水电"]);
            }
        }

        [Fact]
        public void The_purchase_order_query_filters_on_the_orders_status_and_keeps_drafts_choosable()
        {
            using (FrmQ_采购订单查询 frm = new FrmQ_采购订单查询())
            {
                // The combos hold 全部, 已审核, 已完成, 草稿: the values Stock writes to 状态.
                ((ComboBox)frm.Controls.Find("cb_票状态", true)[0]).SelectedIndex = 1;
                ((ComboBox)frm.Controls.Find("cb_票状态明细", true)[0]).SelectedIndex = 3;

                string piao = (string)Call(frm, "getPiaoCond");
                string lines = (string)Call(frm, "getMingXiCond");

                Assert.StartsWith(" 状态='已审核' and ", piao);
                Assert.StartsWith(" and 状态='草稿' ", lines);
                Assert.DoesNotContain("草单", piao + lines);
            }
        }

        [Fact]
        public void The_daily_report_covers_the_whole_chosen_day()
        {
            using (FrmQ_日报表 frm = new FrmQ_日报表())
            {
                typeof(FrmQ_日报表).GetField("CurrentReportType", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, "其他报表_汇总统计");
                ((DateTimePicker)frm.Controls.Find("dtp_报表日期", true)[0]).Value = new DateTime(2024, 3, 5, 14, 30, 0);

                Assert.Equal(" and (Date>='2024-03-05T00:00:00' and Date<'2024-03-06T00:00:00')", Call(frm, "getSQLCond_报表_日期"));
            }
        }

        [Fact]
        public void The_stock_reports_code_filter_goes_to_the_database_as_a_value_not_as_SQL()
        {
            using (FrmQ_商品进销情况报表 frm = new FrmQ_商品进销情况报表())
            {
                frm.Controls.Find("txt_编码", true)[0].Text = "6901";

                Assert.DoesNotContain("6901", (string)Call(frm, "getCond"));
                Assert.Equal(new object[] { "6901", "6901" }, typeof(FrmQ_商品进销情况报表).GetField("_condValues", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm));
            }
        }

        [Fact]
        public void Typing_lowercase_into_the_transfer_lines_code_box_keeps_the_caret_after_the_new_letter()
        {
            using (FrmQ_调库查询 frm = new FrmQ_调库查询())
            {
                TextBox box = (TextBox)frm.Controls.Find("txt_拼音码_明细", true)[0];
                box.Text = "AB";
                box.SelectionStart = 2;
                box.SelectedText = "c";
                box.SelectedText = "d";

                Assert.Equal("ABCD", box.Text);
                Assert.Equal(4, box.SelectionStart);
            }
        }
    }
}
