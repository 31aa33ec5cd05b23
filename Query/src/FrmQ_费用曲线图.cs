/*
 * Draws a chart of monthly amounts per selected category in a Grid++ report: a button collects a
 * comma-separated category list, getCond_曲线图 turns it and the date range into a SQL condition, and
 * convertColumnRowForDataTable pivots the returned records into one row per month with one column
 * per category. Every redraw goes through ShowReport, which refreshes the viewer; the report's
 * Initialize handler then rebuilds the chart from scratch. _IsInitOk, Is_万元 and _IsShowValue are
 * shared state read by that handler, so each must be set before ShowReport is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame;
using Common;
using Finance;

namespace Query
{
    public partial class FrmQ_费用曲线图 : FrmBaseFrame
    {
        public FrmQ_费用曲线图()
        {
            // An empty list gives a pivot table holding only the date column, so the first chart
            // has no series; mapType 2 selects the line chart in gReport_Initialize.
            _ColumnNames_曲线图 = "";
            _ColumnNames_资金使用统计 = "";
            mapType = 2;

            InitializeComponent();
        }

        private void FrmQ_费用曲线图_Load(object sender, EventArgs e)
        {
            InitWindowShow();
        }

        /// <summary>
        /// Sets this month as the range of the three tabs, picks the first amount and grouping mode,
        /// and makes the chart report; the template is loaded by the first drawing, before
        /// _IsInitOk is set.
        /// </summary>
        private void InitWindowShow()
        {
            dtp_曲线图._CurrentDate = DateTime.Now;
            dtp_资金流动表._CurrentDate = DateTime.Now;
            dtp_资金使用统计._CurrentDate = DateTime.Now;
            // This fires cb_金额显示_SelectedIndexChanged, which does nothing yet because _IsInitOk is
            // still false.
            cb_金额显示.SelectedIndex = 0;

            gReport = new grproLib.GridppReportClass();
            gReport.Initialize += gReport_Initialize;
            grid_view.Report = gReport;
            ShowReport();
            _IsInitOk = true;
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void cb_显示数据值_CheckedChanged_1(object sender, EventArgs e)
        {
            // The flag is stored before ShowReport because the chart reads it only while
            // rebuilding.
            _IsShowValue = cb_显示数据值.Checked;
            ShowReport();
        }


        #region 查看曲线图

        private void btn_选择曲线_Click(object sender, EventArgs e)
        {
            FrmD_选择经营分类 frm = new FrmD_选择经营分类();
            // Pre-fills the dialog with the current selection; a cancel keeps the old list and
            // skips the redraw.
            frm._ColumnNames = _ColumnNames_曲线图;
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            _ColumnNames_曲线图 = frm._ColumnNames;
            ShowReport();
        }

        private void ShowReport()
        {
            grid_view.Refresh();
        }

        // 报表初始化
        private void gReport_Initialize()
        {
            short targetRow = 0;
            short targetCol = 0;
            short labelCount = 10;
            int heightOffset = 35;

            if (!_IsInitOk)
                gReport.LoadFromFile(global_Set.ReportPath + "费用曲线图.grf");
            gReport.ControlByName("ChartView1").AsChart.Title = "";
            gReport.ControlByName("ChartView1").AsChart.XAxisLabel = " "; // 取消x轴轴名
            gReport.ControlByName("ChartView1").AsChart.YAxisLabel = "值";
            if (Is_万元)
                gReport.ControlByName("ChartView1").AsChart.YAxisLabel = "值(万元)";

            // Scales the chart to the form against a 1024x768 base: a form 1024 wide and 733 high
            // gives width 26 and height 13*(733+35)/768 = 13.
            gReport.ControlByName("ChartView1").Height = 13 * (this.Height + heightOffset) / 768;
            gReport.ControlByName("ChartView1").Width = 26 * this.Width / 1024;
            grproLib.IGRReportHeader header = gReport[1];
            header.Height = 15 * (this.Height + heightOffset) / 768;

            switch (mapType)
            {
                case 1:
                    gReport.ControlByName("ChartView1").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
                    break;
                case 2:
                    gReport.ControlByName("ChartView1").AsChart.ChartType = grproLib.GRChartType.grctLineChart;
                    break;
                case 3:
                    gReport.ControlByName("ChartView1").AsChart.ChartType = grproLib.GRChartType.grctPieChart; // 饼图
                    break;
                default:
                    break;
            }

            //得到统计数据
            DataSet ds = null;
            ds = new Parameters.db_FinanceRecord().SelectFinanceRecordByCond(" where " + getCond_曲线图());
            DataTable dt = convertColumnRowForDataTable(ds.Tables[0], _ColumnNames_曲线图, "日期");

            if (dt != null)
            {
                // The last pivot column holds the month label, so the series count is one less
                // than the column count.
                targetRow = (short)dt.Rows.Count;
                targetCol = (short)(dt.Columns.Count - 1);
                gReport.ControlByName("ChartView1").AsChart.GroupCount = targetRow;
                gReport.ControlByName("ChartView1").AsChart.SeriesCount = targetCol;
                //显示数据值
                gReport.ControlByName("ChartView1").AsChart.ValueVisible = _IsShowValue;

                for (short columnCount = 0; columnCount < targetCol; columnCount++)
                {
                    // Series labels come from column order, which follows the order of the
                    // selected list.
                    gReport.ControlByName("ChartView1").AsChart.set_SeriesLabel(columnCount, dt.Columns[columnCount].ColumnName);
                }

                if (targetCol > 1)
                    gReport.ControlByName("ChartView1").AsChart.LegendVisible = true; //显示图例
                else
                    gReport.ControlByName("ChartView1").AsChart.LegendVisible = false;//取消图例

                //计算坐标轴刻度间距
                short scale = 0;
                // The step is the ceiling of rows/10, so at most ten x labels appear: 23 months
                // give step 3 and labels at rows 0, 3, ..., 21. With no rows the step is 0 and the
                // loop does not run.
                if (targetRow % labelCount > 0)
                    scale = (short)(targetRow / labelCount + 1);
                else
                    scale = (short)(targetRow / labelCount);

                for (short labelIndex = 0; labelIndex < targetRow; labelIndex += scale)
                {
                    string str标签 = dt.Rows[labelIndex][targetCol].ToString();
                    // The label is cut to its first 10 characters.
                    if (str标签.Trim().Length > 10)
                        str标签 = str标签.Substring(0, 10);
                    gReport.ControlByName("ChartView1").AsChart[labelIndex] = str标签;
                }
            }

            int Amount_万元 = 1;  //按万元显示数据时 计算的值为原来的 显示 10000 的倍数的数据、
            if (Is_万元)
                Amount_万元 = 10000;

            if (dt.Rows.Count > 0)
            {
                for (short row = 0; row < dt.Rows.Count; row++)
                {
                    for (short col = 0; col < targetCol; col++)
                    {
                        string yaxisStr = dt.Rows[row][col].ToString();//科目金额
                        // A category with no record in a month has an empty cell, drawn as 0. In
                        // yuan the value is rounded to whole units (1234.56 becomes 1235); in 万元
                        // the next line overwrites it with two decimals (123456 becomes 12.35).
                        gReport.ControlByName("ChartView1").AsChart.set_Value(col, row, Math.Round(Convert.ToDouble(yaxisStr == "" ? "0" : yaxisStr) / Amount_万元, 0));
                        if (Is_万元)
                            gReport.ControlByName("ChartView1").AsChart.set_Value(col, row, Math.Round(Convert.ToDouble(yaxisStr == "" ? "0" : yaxisStr) / Amount_万元, 2));
                    }
                }
            }

            gReport.ControlByName("ChartView1").AsChart.YAxisTextFormat = "0.##";
        }

        #endregion
        string getCond_曲线图()
        {
            // Conditions are appended to " 1=1" so every later part can begin with "and".
            string str条件 = " 1=1"; string str科目 = ""; string str单位 = "and 院系<>''"; string str专项 = "and innerperson<>''";
            string str科目名称 = "and 分类 in (";

            string[] strArr = _ColumnNames_曲线图.Split(',');
            for (int i = 0; i < strArr.Length; i++)
            {
                str科目 = strArr[i];
                if (str科目.Trim() == "")
                    continue;
                // Single quotes are doubled so a category name cannot end the SQL string literal.
                str科目名称 += "'" + str科目.Replace("'", "''") + "',";
            }
            // The closing '' keeps the IN list valid when no category is selected.
            str科目名称 += "'')";
            str条件 += " " + str科目名称;

            // The 院系 and innerperson filters are added only when iscolumnsName finds "secondname"
            // or "innerperson" in the selected list.
            if (iscolumnsName("secondname", _ColumnNames_曲线图))
                str条件 += " " + str单位;
            else
                str条件 += " " + "";
            if (iscolumnsName("innerperson", _ColumnNames_曲线图))
                str条件 += " " + str专项;
            else
                str条件 += " " + "";

            // The dates are written as unquoted yyyyMM numbers, so the range is compared month by
            // month.
            str条件 += " and 日期>=" + dtp_曲线图._BeginDate.ToString("yyyyMM");
            str条件 += " and 日期<=" + dtp_曲线图._EndDate.ToString("yyyyMM");
            return str条件;
        }

        private System.Data.DataTable convertColumnRowForDataTable(System.Data.DataTable sourseDataTable, string columnNames, string str_日期or月份)
        {
            string[] sArray = { "" };
            DataTable dt = null;
            string strCulumValue = "";
            string strPerColumValue = "";
            DataRow dr = null;

            // Blank names are skipped below, so a list of only commas yields a table with just the
            // date column.
            if (columnNames.Split(',').Length >= 1)
                sArray = columnNames.Split(',');
            else
                return null;

            dt = new DataTable();
            foreach (string str in sArray)
            {
                if (str.Trim() == "")
                    continue;
                dt.Columns.Add(str);
            }
            // The label column is added last, which gReport_Initialize relies on when it takes
            // Columns.Count - 1 as the series count.
            dt.Columns.Add(str_日期or月份);

            strPerColumValue = "";
            dr = null;
            dt.Rows.Clear();
            // Source rows that share a month must be adjacent, because a new row is started
            // whenever the formatted month changes from the previous record.
            for (int i = 0; i < sourseDataTable.Rows.Count; i++)
            {
                strCulumValue = sourseDataTable.Rows[i]["日期"].ToString();
                if (strCulumValue.Length >= 6)
                {
                    string strDate = strCulumValue;
                    // The first six characters of yyyyMM are turned into a "yyyy-MM" label.
                    strCulumValue = strDate.Substring(0, 4) + "-" + strDate.Substring(4, 2);
                }
                if (strCulumValue != strPerColumValue)
                    dr = dt.NewRow();
                strPerColumValue = strCulumValue;

                string str分类 = sourseDataTable.Rows[i]["分类"].ToString();
                // Every 金额 must parse as a decimal, or Parse throws.
                decimal dec金额 = decimal.Parse(sourseDataTable.Rows[i]["金额"].ToString());
                if (iscolumnsName(str分类, columnNames))
                    dr[str分类] = dec金额.ToString("F2");

                // The next record's raw 日期 is compared with the formatted label, so an add is
                // attempted after each source row.
                if (i >= sourseDataTable.Rows.Count - 1 || sourseDataTable.Rows[i + 1]["日期"].ToString() != strCulumValue)
                {
                    dr[str_日期or月份] = strCulumValue;
                    try
                    {
                        // Adding a row that is already in the table throws and is swallowed here;
                        // the month stays in the table once, and later categories still fill it
                        // because dr is the same object.
                        dt.Rows.Add(dr);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return dt;
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Print is called only when the user confirms with OK.
            if (MessageBox.Show("继续操作将取得当前登录用户的许可，并且写入日志。", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gReport.Print(false);
            }

        }

        private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(_IsInitOk)
            {
                // Index 0 shows yuan and any other index shows 万元; the change is ignored during
                // setup, before _IsInitOk is set.
                Is_万元 = (cb_金额显示.SelectedIndex == 0) ? false : true;
                ShowReport();
            }
        }
    }
}
