/*
 * Shows a stock in/out summary for goods as two grids with a totals line, plus a monthly in/out
 * chart. Refresh_Data builds one SQL filter from the detail tree, the code/name box and, when 商品统计
 * is chosen, the selected goods row. It fills the goods list and the summary grid, then JiSuan_合计
 * sums the summary grid. The chart is a grid++ report whose Initialize handler loads a template
 * and fills it from Get_Data. The Shown handler loads both trees and only then lets tree selection
 * trigger a query.
 */
using Common;
using Frame;
using grproLib;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;


namespace Query
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        public FrmQ_进销存统计()
        {
            InitializeComponent();

            // The report is attached here, so the chart exists before the form is first shown.
            ShowReport();
        }

        private void FrmQ_进销存统计_Shown(object sender, EventArgs e)
        {
            Tree_Goods_明细.Refresh_Tree();

            Tree_Goods.Refresh_Tree();

            // The flag is set only after both trees are loaded, so selection events raised while
            // they fill do not run queries.
            _是否刷新数据 = true;
        }


        private void Refresh_Data()
        {
            string where_ = "";
            Parameters.o_GoodsType type_ = null;
            // The root node and untagged nodes add no category filter, so they show all
            // categories.
            if (Tree_Goods_明细.SelectedNode != null && Tree_Goods_明细.SelectedNode.Level != 0 &&
                Tree_Goods_明细.SelectedNode.Tag != null)
            {
                type_ = (Parameters.o_GoodsType)Tree_Goods_明细.SelectedNode.Tag;
                where_ += " and c.tb_goods_type.id_nbr = " + type_.ToString() + "";
            }

            if (txt_编码.Text != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                string code_ = txt_编码.Text.Replace("'", "''");
                string[] array = new string[6];
                array[0] = where_;
                array[1] = " and (tb_goods.code like '%";
                array[2] = code_;
                array[3] = "%' or tb_goods.name like '%";
                array[4] = code_;
                array[5] = "%')";
                where_ = string.Concat(array);
            }

            // The goods list is queried before the goods-ID filter is added, so it still shows
            // every matching item and does not shrink to the selected one.
            DataSet dataSet = new Parameters.db_Goods().SelectByCond(" where 1=1" + where_);

            if (rb_商品统计.Checked && dgv_商品列表.CurrentRow != null)
            {
                // The ID comes from the row that is current now, before the list is rebound below.
                where_ += " and c.tb_goods.id_nbr = " +
                          dgv_商品列表.CurrentRow.Cells["商品ID"].Value.ToString() + "";
            }

            string wh;
            // Both "全部" and an unset value map to "0", and "0" is then sent as the all-warehouses
            // token instead of an ID.
            if (cb_仓库.Text == "全部" || cb_仓库.SelectedValue == null)
            {
                wh = "0";
            }
            else
            {
                wh = cb_仓库.SelectedValue.ToString();
            }

            DataSet dataSet_ = new Parameters.db_Goods().Select_进销存(where_, dtp_日期1._BeginDate,
                dtp_日期1._EndDate, wh == "0" ? "{仓库=ALL}" : wh);
            // An empty result clears the grid rather than binding a table with no rows.
            if (dataSet_ != null && dataSet_.Tables[0].Rows.Count > 0)
            {
                dgv_商品.DataSource = dataSet_.Tables[0];
            }
            else
            {
                dgv_商品.DataSource = null;
            }

            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                dgv_商品列表.DataSource = dataSet.Tables[0];
            }
            else
            {
                dgv_商品列表.DataSource = null;
            }

            // Totals are computed after rebinding, so they follow the rows now shown.
            JiSuan_合计();
        }

        private void JiSuan_合计()
        {
            // With no rows the totals box is cleared instead of showing zeros.
            if (dgv_商品.Rows.Count < 1)
            {
                this.txt_合计.Text = "";
            }
            else
            {
                // Each sum is formatted with "0", so it is rounded to a whole number; 12.6 shows
                // as 13.
                this.txt_合计.Text = (" 入库数量:" + 
                    this.dgv_商品.SumColumn("入库", "").ToString("0") + " \t入库总价:" +
                    this.dgv_商品.SumColumn("入库金额", "").ToString("0") + " \t出库数量:" +
                    this.dgv_商品.SumColumn("出库", "").ToString("0") + " \t出库总价:" +
                    this.dgv_商品.SumColumn("出库金额", "").ToString("0") + " \t借出数量:" +
                    this.dgv_商品.SumColumn("col_借出数量", "").ToString("0") + " \t借出总价:" +
                    this.dgv_商品.SumColumn("col_借出总价", "").ToString("0") + " \t其它数量:" +
                    this.dgv_商品.SumColumn("col_其它数量", "").ToString("0") + " \t其它总价:" +
                    this.dgv_商品.SumColumn("col_其它总价", "").ToString("0") + " \t退货数量:" +
                    this.dgv_商品.SumColumn("col_退货数量", "").ToString("0") + " \t退货总价:" +
                    this.dgv_商品.SumColumn("col_退货总价", "").ToString("0") + " \t库存数量:" +
                    this.dgv_商品.SumColumn("结存", "").ToString("0")
                    );
            }
        }

        private void btn_查询_采购明细_Click(object sender, EventArgs e)
        {
            Refresh_Data();
        }

        private void Tree_Goods_明细_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Ignores selections made before the form is shown, when the trees are still being
            // filled.
            if  (!_是否刷新数据)
            {
                return;
            }

            Refresh_Data();
        }

        //图表统计------------------------------------------------------------开始

        private void ShowReport()
        {
            // The chart report is made once and regenerated on every query.
            if (gReport == null)
            {
                // Initialize is hooked before the report is attached to the viewer, so the handler
                // runs whenever the viewer asks the report to build.
                gReport = new grproLib.GridppReportClass();
                gReport.Initialize += gReport_Initialize;
                grid_view.Report = gReport;
            }
            grid_view.BringToFront();
            grid_view.Refresh();
        }

        /// <summary>
        /// The chart's data: one row a month of this year, the series columns (入库 and 出库
        /// amounts) and last the month label.
        /// </summary>
        private DataTable Get_Data()
        {
            string cond = "";
            if (Tree_Goods.SelectedNode != null && Tree_Goods.SelectedNode.Level != 0 && Tree_Goods.SelectedNode.Tag != null)
            {
                // Filters on the category's 分类ID, while Refresh_Data filters the detail tree by
                // the type's string form.
                cond = " and goods.分类1ID=" + ((Parameters.o_GoodsType)Tree_Goods.SelectedNode.Tag).分类ID;
            }
            DataSet ds = new Parameters.db_Goods().Select_分月进销(cond);
            if (ds == null || ds.Tables.Count == 0)
            {
                // Null tells gReport_Initialize to leave the template's groups and series
                // unchanged.
                return null;
            }
            DataTable table = new DataTable();
            table.Columns.Add("入库", typeof(decimal));
            table.Columns.Add("出库", typeof(decimal));
            // The label column is added last because gReport_Initialize treats every column before
            // the last as a series.
            table.Columns.Add("月份", typeof(string));
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                DataRow newRow = table.NewRow();
                SetRowValue(newRow, "入库", ToDecimal(GetRowValue(row, "入库")));
                SetRowValue(newRow, "出库", ToDecimal(GetRowValue(row, "出库")));
                // Joins year and month with a dash, so each row's label reads as year-month.
                SetRowValue(newRow, "月份", GetRowValue(row, "年份") + "-" + GetRowValue(row, "月份"));
                AddRow(table.Rows, newRow);
            }
            return table;
        }
     
        /// <summary>
        /// 初始化报表设计
        /// </summary>
        private void gReport_Initialize()
        {
            // The template file must exist under the report path; the chart control is looked up
            // by the name GChart.
            gReport.LoadFromFile(global_Set.ReportPath + "进销存统计.grf");
            gReport.ControlByName("GChart").AsChart.Title = "进销存统计";
            gReport.ControlByName("GChart").AsChart.XAxisLabel = "时间";

            //显示折线图
            if (cb_图形状.Text == "曲线图")
            {
                gReport.ControlByName("GChart").AsChart.ChartType = grproLib.GRChartType.grctCurveLineChart;
            }
            else if (cb_图形状.Text == "柱状图")
            {
                //显示柱状图
                gReport.ControlByName("GChart").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
            }  

            if (rb_数.Checked)
            {
                gReport.ControlByName("GChart").AsChart.YAxisLabel = "数量";
            }
            else if(rb_金额.Checked)
            {
                gReport.ControlByName("GChart").AsChart.YAxisLabel = "金额";
            }

            //显示折线图系列数据
            DataTable dataTable;
            short numGroup = 0;
            short numSeries = 0;
            string value;
            int divisor;
            dataTable = Get_Data();
            if (dataTable != null)
            {
                numGroup = (short) dataTable.Rows.Count;
                // With the 入库, 出库 and 月份 columns this gives two series.
                numSeries = (short) (dataTable.Columns.Count - 1);

                gReport.ControlByName("GChart").AsChart.GroupCount = numGroup;
                gReport.ControlByName("GChart").AsChart.SeriesCount = numSeries;
                gReport.ControlByName("GChart").AsChart.ValueVisible = true;

                //设置标签
                for (short i = 0; i < numSeries; i++)
                {
                    gReport.ControlByName("GChart").AsChart.set_SeriesLabel(i, dataTable.Columns[i].ColumnName.ToString());
                }

                // A single series needs no legend.
                if (numSeries <= 1)
                {
                    gReport.ControlByName("GChart").AsChart.LegendVisible = false;
                }

                for (short i = 0; i < numGroup; i++)
                {
                    // The last column, at index numSeries, holds the group label.
                    value = dataTable.Rows[i][numSeries].ToString();
                    if (value.Trim().Length > 10)
                    {
                        // The length test uses the trimmed text but cutting uses the raw text; a
                        // label longer than 10 characters keeps its first 10.
                        value = value.Substring(0, 10);
                    }

                    gReport.ControlByName("GChart").AsChart[i] = value;
                }
            }

            // A divisor of 1 leaves values unscaled.
            divisor = 1;
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                for (short i = 0; i < dataTable.Rows.Count; i++)
                {
                    for (short j = 0; j < numSeries; j++)
                    {
                        string cell = dataTable.Rows[i][j].ToString();
                        // An empty cell is plotted as 0, and values are rounded to two places;
                        // 1234.567 becomes 1234.57.
                        gReport.ControlByName("GChart").AsChart.set_Value(j, i,
                            Math.Round(Convert.ToDouble(cell == "" ? "0" : cell) / divisor, 2));
                    }
                }

                gReport.ControlByName("GChart").AsChart.XAxisTextFormat = "0";
            }
        }
    }
}
