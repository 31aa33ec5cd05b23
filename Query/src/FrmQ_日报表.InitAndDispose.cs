/*
 * Sets up the chart view of a daily report form and handles its disposal and tab switching.
 * gReport_Initialize loads a chart template, picks the chart type from cb_形状, and fills one series
 * from the first table returned by get_净利润: row labels from 标签字段 and values from an unnamed
 * column. When the tab changes, the form records the chosen report type in CurrentReportType and
 * then calls Refresh_报表分页.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters ;
using DevComponents.DotNetBar ;
using DevComponents.DotNetBar.Controls;
using Finance;
using RightManage;
using Frame;
using System.Runtime.CompilerServices;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gReport_Initialize()
        {
            // The template is loaded first, so every setting below overrides what the .grf file
            // defines for the chart control named 图表报表.
            gReport.LoadFromFile(global_Set.ReportPath + "\\直销销售_Query_日报表(图表).grf");
            gReport.ControlByName("图表报表").AsChart.Title = ("");
            gReport.ControlByName("图表报表").AsChart.XAxisLabel = ("编号");
            // Only these two texts change the chart type; any other text keeps the type stored in
            // the template.
            if (cb_形状.Text == "曲线图")
            {
                gReport.ControlByName("图表报表").AsChart.ChartType = grproLib.GRChartType.grctCurveLineChart;
            }
            else if (cb_形状.Text == "柱状图")
            {
                gReport.ControlByName("图表报表").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
            }
            gReport.ControlByName("图表报表").AsChart.YAxisLabel = ("统计");

            // A null result leaves the chart with the template's data but the title and axis
            // labels already set above.
            DataSet ds = get_净利润();
            if (ds == null)
            {
                return;
            }

            DataTable dt = ds.Tables[0];
            // Removing a column by name throws if the table has no such column, so the query must
            // return all five.
            dt.Columns.Remove("字段1");
            dt.Columns.Remove("字段2");
            dt.Columns.Remove("字段3");
            dt.Columns.Remove("字段4");
            dt.Columns.Remove("字段5");

            Int16 g = 0;
            Int16 s = 0;
            if (dt == null)
            {
                return;
            }

            // There is one group per row and a single series; for example, 7 rows give 7 x-axis
            // groups with one point or bar each.
            g = (Int16)dt.Rows.Count;
            s = 1;
            gReport.ControlByName("图表报表").AsChart.GroupCount = g;
            gReport.ControlByName("图表报表").AsChart.SeriesCount = s;
            gReport.ControlByName("图表报表").AsChart.ValueVisible = (true);
            for (Int16 k = 0; k < s; k++)
            {
                gReport.ControlByName("图表报表").AsChart.set_SeriesLabel(k, "");
            }
            // The legend is hidden because a one-series chart has nothing to tell apart.
            if (s <= 1)
            {
                gReport.ControlByName("图表报表").AsChart.LegendVisible = (false);
            }
            for (Int16 k = 0; k < g; k++)
            {
                gReport.ControlByName("图表报表").AsChart[k] = dt.Rows[k]["标签字段"].ToString();
            }

            if (dt.Rows.Count <= 0)
            {
                return;
            }

            for (Int16 j = 0; j < dt.Rows.Count; j++)
            {
                string value = dt.Rows[j][""].ToString();
                // An empty cell is charted as 0, and each value is rounded to two decimals, so
                // 3.14159 becomes 3.14. The value goes into series 0, group j.
                gReport.ControlByName("图表报表").AsChart.set_Value(0, j, Math.Round(Convert.ToDouble(value == "" ? "0" : value), 2));
            }
            gReport.ControlByName("图表报表").AsChart.XAxisTextFormat = ("");
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tab_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // The type is set before the refresh so that the refresh reads it. Tabs with other
            // names change nothing.
            if (tab_Main.SelectedTab.ToString() == "图表")
            {
                CurrentReportType = "图表";
                Refresh_报表分页();
            }
            if (tab_Main.SelectedTab.ToString() == "BarChart")
            {
                CurrentReportType = "BarChart";
                Refresh_报表分页();
            }
        }
    }
}
