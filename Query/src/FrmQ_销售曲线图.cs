/*
 * Draws a sales chart for a date range and an optional goods category, by day or by month, in a
 * report viewer. Load fills the tree and defaults, creates the report and hides the profit and
 * cost boxes from users without the purchase-profit right. Every later control change goes through
 * ShowReport, which only checks that at least one series box is ticked and refreshes the viewer.
 * The chart itself is filled in gReport_Initialize, the handler on the report's Initialize event.
 * That handler loads the template, builds SQL from the boxes and tree via getQueryStr and AddCond,
 * and writes one series per returned value column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using Finance;

namespace Query
{
    public partial class FrmQ_销售曲线图 : FrmBaseFrame
    {
        /// <summary>
        /// 是否有进价利润查看权
        /// </summary>
        private bool _IsHave_进价利润查看权;
         
        /// <summary>
        /// Copied into the chart's ValueVisible each time the report initializes; set from the
        /// show-values box.
        /// </summary>
        private bool _IsShowValue = false;
        /// <summary>
        ///  默认初始化关闭
        /// </summary>
        private bool _IsInitOk = false;

        /// <summary>
        /// 是否万元
        /// </summary>
        private bool _Show_万元 = false;

        /// <summary>
        /// Created once in InitWindowShow; both print buttons and the viewer use this same
        /// instance, so printing before Load has run would find it null.
        /// </summary>
        private grproLib.GridppReport gReport;

        private bool _IsViewReportModel;

        public FrmQ_销售曲线图()
        {
            _IsViewReportModel = true;
            InitializeComponent();
            this.SetAll_双缓存();
        }

        private void FrmQ_销售曲线图_Load(object sender, EventArgs e)
        {
            // Runs before the right check, so the report and _IsInitOk already exist when
            // unticking the boxes below raises their CheckedChanged handlers.
            InitWindowShow();
            _IsHave_进价利润查看权 =
                Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权",
                                                                    "进价利润查看权");

            //根据报表权限调整显示
            if (!_IsHave_进价利润查看权)
            {
                // Unticking as well as hiding keeps the profit and cost columns out of the SQL
                // that getQueryStr builds.
                chk_利润.Checked = chk_成本金额.Checked = chk_利润.Visible = chk_成本金额.Visible = false;
            }
        }

        /// <summary>
        /// Loads the goods tree, sets this year as the range and the first choice of each box, and
        /// makes the chart report.
        /// </summary>
        private void InitWindowShow()
        {
            tree_Menu.Refresh_Tree();
            dtp_日期1._BeginDate = new DateTime(DateTime.Now.Year, 1, 1);
            dtp_日期1._EndDate = DateTime.Now;
            // These run while _IsInitOk is still false, so the combo handlers skip ShowReport
            // during setup.
            cb_统计类型.SelectedIndex = 0;
            cb_金额显示.SelectedIndex = 0;
            cb_图形状.SelectedIndex = 0;

            // The Initialize handler must be attached before the report is given to the viewer, so
            // that the chart is built from the query whenever the report initializes.
            gReport = new grproLib.GridppReportClass();
            gReport.Initialize += gReport_Initialize;
            grid_view.Report = gReport;
            _IsInitOk = true;
        }

        /// <summary>
        /// 显示报表
        /// </summary>
        private void ShowReport()
        {
            // The check only blocks an empty chart; with no box ticked the SQL would return just
            // the date column and no series.
            if(chk_销售金额.Checked  ||chk_数量.Checked || chk_利润.Checked || chk_成本金额.Checked)
            {//显示数据

            }
            else
            {//请选择显示类型
                MessageBox.Show("请选择显示类型!");
                return;
            }

            grid_view.Refresh();

        }

        /// <summary>
        /// 报表形成初始化
        /// </summary>
        private void gReport_Initialize()
        {
            #region 字段

            short rowCount = 0;
            short yCount = 0;
            // Upper bound on how many X-axis labels are written; see the step calculation below.
            short colCount = 10;
            short step;
            short i, k, n;
            string Title;
            string colValue;
            string chartType;
            int divValue;

            #endregion

            // The template is reloaded on every initialization, so settings from the previous run
            // are reset before this run sets them again.
            gReport.LoadFromFile(Frame.global_Set.ReportPath + @"PB_Part/曲线图.grf3");
            gReport.ControlByName("Chart1").AsChart.Title = "销售曲线图";

            //"年份", "月份", "日期"
            if (cb_统计类型.Text == "按月统计")
            {
                gReport.ControlByName("Chart1").AsChart.XAxisLabel = "月份";
            }
            else if (cb_统计类型.Text == "按日统计")
            {
                gReport.ControlByName("Chart1").AsChart.XAxisLabel = "日期";
            }
            else
            {
                gReport.ControlByName("Chart1").AsChart.XAxisLabel = "年份";
            }

            // Set to yuan first and overwritten when 万元 is chosen, so the label always matches
            // divValue below.
            gReport.ControlByName("Chart1").AsChart.YAxisLabel = "金额(元)";
            if (_Show_万元)
            {
                gReport.ControlByName("Chart1").AsChart.YAxisLabel = "金额(万元)";
            }

            chartType = cb_图形状.Text;
            if (chartType != null)
            {
                if (chartType == "线条")
                {
                    gReport.ControlByName("Chart1").AsChart.ChartType =
                        grproLib.GRChartType.grctLineChart;
                }
                else if (chartType == "柱形")
                {
                    gReport.ControlByName("Chart1").AsChart.ChartType =
                        grproLib.GRChartType.grctBarChart;
                    gReport.ControlByName("Chart1").AsChart.BarWidthPercent = 20;
                }
                else if (chartType == "饼形")
                {
                    gReport.ControlByName("Chart1").AsChart.ChartType =
                        grproLib.GRChartType.grctPieChart;
                }
            }

            //初始化连接数据库
            DataSet objDataSet = null;
            // The result has one column per ticked box, in the order 销售金额, 数量, 利润, 成本金额, and then
            // the date or month column last.
            objDataSet = Frame.Database.base_db.dbFunction.GetDataSet(
                        getQueryStr(), "", false);

            if (objDataSet != null && objDataSet.Tables != null)
            {
                rowCount = (short)objDataSet.Tables[0].Rows.Count;
                // The last column is the X label, so it is left out of the series count; e.g. two
                // ticked boxes give three columns and yCount 2.
                yCount = (short)(objDataSet.Tables[0].Columns.Count - 1);

                gReport.ControlByName("Chart1").AsChart.GroupCount = rowCount;
                gReport.ControlByName("Chart1").AsChart.SeriesCount = yCount;
                gReport.ControlByName("Chart1").AsChart.ValueVisible = _IsShowValue;

                //图例
                for (i = 0; i < yCount; i++)
                {
                    // Series labels come from the SQL aliases, which are the same words as the
                    // checkbox texts.
                    gReport.ControlByName("Chart1").AsChart.set_SeriesLabel(i,
                        objDataSet.Tables[0].Columns[i].ColumnName.ToString());
                }

                // A legend is only useful when there is more than one series to tell apart.
                if (yCount > 1)
                {
                    gReport.ControlByName("Chart1").AsChart.LegendVisible = true;
                }
                else
                {
                    gReport.ControlByName("Chart1").AsChart.LegendVisible = false;
                }

                //横坐标,最多显示colCount个标签
                if (rowCount % colCount > 0)
                    step = (short)(rowCount / colCount + 1);
                else
                    step = (short)(rowCount / colCount);

                // Step is rowCount divided by colCount, rounded up: 25 rows give step 3 and labels
                // at rows 0, 3, …, 24, which is nine labels; 20 rows give step 2. With no rows,
                // step is 0 but the loop does not run.
                for (n = 0; n < rowCount; n += step)
                {
                    Title = "";
                    if (cb_统计类型.Text == "按日统计")
                    {
                        Title = Convert.ToDateTime(objDataSet.Tables[0].Rows[n][yCount]).ToString("yyyy-MM-dd");
                    }
                    if (cb_统计类型.Text == "按月统计")
                    {
                        // Month keys come from style 112 cut to six characters, e.g. 201005, which
                        // becomes 2010-05.
                        Title = objDataSet.Tables[0].Rows[n][yCount].ToString();
                        if (Title.Length >= 6)
                        {
                            Title = Title.Substring(0, 4) + "-" + Title.Substring(4, 2);
                        }
                    }
                    // Caps a label at ten characters, the length of a yyyy-MM-dd date.
                    if (Title.Trim().Length > 10)
                    {
                        Title = Title.Substring(0, 10);
                    }
                    gReport.ControlByName("Chart1").AsChart[n] = Title;
                }
            }

            divValue = 1;
            if (_Show_万元)
                divValue = 10000;

            if (objDataSet != null && objDataSet.Tables != null && objDataSet.Tables[0].Rows.Count > 0)
            {
                for (k = 0; k < objDataSet.Tables[0].Rows.Count; k++)
                {
                    for (i = 0; i < yCount; i++)
                    {
                        colValue = objDataSet.Tables[0].Rows[k][i].ToString();
                        if (colValue == "") colValue = "0";
                        // In yuan, 123456.78 is rounded to 0 decimals as 123457; in 万元 it is
                        // divided by 10000 and rounded to 2 decimals as 12.35.
                        gReport.ControlByName("Chart1").AsChart.set_Value(i, k,
                            Math.Round(Convert.ToDouble(colValue) / divValue, _Show_万元 ? 2 : 0));
                    }
                }
            }

            gReport.ControlByName("Chart1").AsChart.YAxisTextFormat = "";
        }

        /// <summary>
        /// 列是否选中显示
        /// </summary>
        /// <returns></returns>
        private bool CheckColumnName(string ColumnName)
        {
            // True only for a column whose name equals the text of a ticked 数量, 销售金额 or 利润 box;
            // the 成本金额 box is not checked here.
            if (ColumnName == chk_数量.Text && chk_数量.Checked)
            {
                return true;
            }
            if (ColumnName == chk_销售金额.Text && chk_销售金额.Checked)
            {
                return true;
            }
            if (ColumnName == chk_利润.Text && chk_利润.Checked)
            {
                return true;
            }
        
            return false;
        }

        /// <summary>
        /// 获取统计信息
        /// </summary>
        /// <returns>SQL语句</returns>
        private string getQueryStr()
        {
            string sqlStr = "";

            switch (cb_统计类型.Text)
            {
                case "按日统计":
                    // Each placeholder is replaced below with a column and trailing comma, or with
                    // nothing, so the date column always closes the select list. The outer query
                    // groups the inner rows by day.
                    sqlStr = @"select @销售金额列@数量列@利润列@成本金额列 convert(varchar(10), b.日期, 120) 日期 from
                        (select @销售金额值@数量值@利润值@成本金额值 a.日期 from 销售明细表 a
                        left join 商品表 goods on a.商品编号 = goods.商品编号
                        where a.日期 >= '@开始日期' and a.日期 < dateadd(day, 1, '@结束日期') @条件) b
                        group by convert(varchar(10), b.日期, 120) order by 日期";
                    break;
                case "按月统计":
                    // Style 112 cut to varchar(6) gives yyyyMM, so rows are grouped by month.
                    sqlStr = @"select @销售金额列@数量列@利润列@成本金额列 convert(varchar(6), b.日期, 112) 月份 from
                        (select @销售金额值@数量值@利润值@成本金额值 a.日期 from 销售明细表 a
                        left join 商品表 goods on a.商品编号 = goods.商品编号
                        where a.日期 >= '@开始日期' and a.日期 < dateadd(day, 1, '@结束日期') @条件) b
                        group by convert(varchar(6), b.日期, 112) order by 月份";
                    break;
            }

            sqlStr = sqlStr.Replace("@开始日期", dtp_日期1._BeginDate.ToString("yyyy-MM-dd"));
            sqlStr = sqlStr.Replace("@结束日期", dtp_日期1._EndDate.ToString("yyyy-MM-dd"));
            // AddCond returns either a leading and clause or a single space, so the inner where
            // clause stays valid in both cases.
            sqlStr = sqlStr.Replace("@条件", AddCond());

            if (chk_销售金额.Checked)
            {
                // E.g. with 销售金额 and 数量 ticked, the outer list becomes sum(b.销售金额) 销售金额,sum(b.数量)
                // 数量, followed by the date column, and the inner list becomes a.销售金额,a.数量, a.日期.
                sqlStr = sqlStr.Replace("@销售金额列", "sum(b.销售金额) 销售金额,");
                sqlStr = sqlStr.Replace("@销售金额值", "a.销售金额,");
            }
            else
            {
                sqlStr = sqlStr.Replace("@销售金额列", "");
                sqlStr = sqlStr.Replace("@销售金额值", "");
            }

            if (chk_数量.Checked)
            {
                sqlStr = sqlStr.Replace("@数量列", "sum(b.数量) 数量,");
                sqlStr = sqlStr.Replace("@数量值", "a.数量,");
            }
            else
            {
                sqlStr = sqlStr.Replace("@数量列", "");
                sqlStr = sqlStr.Replace("@数量值", "");
            }

            if (chk_利润.Checked)
            {
                sqlStr = sqlStr.Replace("@利润列", "sum(b.利润) 利润,");
                sqlStr = sqlStr.Replace("@利润值", "a.利润,");
            }
            else
            {
                sqlStr = sqlStr.Replace("@利润列", "");
                sqlStr = sqlStr.Replace("@利润值", "");
            }

            if (chk_成本金额.Checked)
            {
                sqlStr = sqlStr.Replace("@成本金额列", "sum(b.成本金额) 成本金额,");
                sqlStr = sqlStr.Replace("@成本金额值", "a.成本金额,");
            }
            else
            {
                sqlStr = sqlStr.Replace("@成本金额列", "");
                sqlStr = sqlStr.Replace("@成本金额值", "");
            }

             return sqlStr;
 
        }
 
        /// <summary>
        /// 添加条件
        /// </summary>
        /// <returns></returns>
        private string AddCond()
        {

            string cond = "";
            // The root node at level 0 and nodes without a Tag add no filter, so all goods are
            // included.
            if (tree_Menu.SelectedNode != null &&
                tree_Menu.SelectedNode.Level != 0 && tree_Menu.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType goodsType_Parent =
                      (Parameters.o_GoodsType)(tree_Menu.SelectedNode.Tag);
                // Single quotes in the category code are doubled so the value stays inside the SQL
                // string literal.
                cond = "and goods.类型ID ='" + (goodsType_Parent.分类编号 ?? "").Replace("'", "''") + @"'";
            }
            cond = cond + " ";

            return cond;
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// 面板大小
        /// </summary>
        private void grid_View_Resize()
        {
            int width = 0;
            int height = 35;
            // Places the viewer 35 pixels below the form's top, filling the form's width and the
            // remaining height.
            System.Drawing.Point loaction = new System.Drawing.Point();
            loaction.X = width;
            loaction.Y = height;
            grid_view.Width = this.Width;
            grid_view.Height = this.Height - height;
            grid_view.Location = loaction;
        }

        private void cb_显示数据值_CheckedChanged_1(object sender, EventArgs e)
        {
            _IsShowValue = cb_显示数据值.Checked;
            ShowReport();
        }

        private void chk_销售金额_CheckedChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("直接打印吗?","",MessageBoxButtons.OKCancel)== DialogResult.OK)
             gReport.Print(false);//不预览直接打印
        }

        private void chk_月曲线_CheckedChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void cb_统计类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
            {
                // The unit flag is re-read here as well, so a change of grouping uses the current
                // unit choice.
                _Show_万元 = cb_金额显示.SelectedIndex == 0 ? false : true;
                ShowReport();
            }
        }
 
        private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
            {
                // Index 0 is 元 and index 1 is 万元; only the flag changes here, and the label and
                // divisor follow it on the next initialization.
                _Show_万元 = cb_金额显示.SelectedIndex == 0 ? false : true;
                ShowReport();
            }
        }

        private void tree_Menu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_IsInitOk)
                ShowReport();
        }

        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_IsInitOk)
                ShowReport();
        }

        private void btn_报表打印_Click(object sender, EventArgs e)
        {
            // Same as btn_打印_Click: after confirmation, the current report is printed without a
            // preview.
            if (MessageBox.Show("直接打印吗?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                gReport.Print(false);//不预览直接打印
        }
    }
}
