/*
 * Part of the sales ranking form: it builds a time-period bar chart from daily and monthly sales
 * data, queries slow-moving goods, and wires checkboxes, combo boxes, tree selections and tab
 * switches to the matching refresh routine. Chart-related settings rerun ShowReport, and only
 * after _IsInitOK is set, so loading the form does not trigger queries. The slow-moving goods grid
 * is rebuilt from a SQL string that combines a name filter, the MagicQuery condition and the
 * selected goods class.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace Query
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Loads the chart template, then pivots the sales rows so that each 分类 value becomes a row
        /// and each 日期 becomes a column. Every column except the last becomes a chart series, and
        /// the last column supplies the group label for each row.
        /// </summary>
        void gReport_Initialize() // 初始化
        {
            gReport.LoadFromFile(Frame.global_Set.ReportPath + @"\\m-销售明细_销售TopN.grf");
            // 时间段
            gReport.ControlByName("Chart1").AsChart.Title = "时间段";
            gReport.ControlByName("Chart1").AsChart.XAxisLabel = "";
            if (cb_数据.SelectedIndex == 0)
            {
                gReport.ControlByName("Chart1").AsChart.YAxisLabel = "金额(万)";
            }
            else
            {
                gReport.ControlByName("Chart1").AsChart.YAxisLabel = "数量";
            }
            gReport.ControlByName("Chart1").AsChart.ChartType = grproLib.GRChartType.grctStepBarChart;
            // 柱宽
            gReport.ControlByName("Chart1").AsChart.BarWidthPercent = 15;

            // 统计分类
            var tmpStaItem = cb_数据.SelectedItem.ToString(); // 数据统计项
            var tmpStaClass = cb_项目.SelectedItem.ToString(); // 统计分类项目
            // 时间
            var tmpDate = dt_起始日期.Value.ToString("yyyy-MM-dd");
            var tmpDate2 = dt_结束日期.Value.ToString("yyyy-MM-dd");

            // The 0 argument and the class name chosen in cb_项目 are passed straight to the query
            // together with both date pickers.
            var ds = new Parameters.db_Piao_Out().Select_日月销售报表(dt_起始日期.Value, dt_结束日期.Value, 0, tmpStaClass);

            var tmpdt = CommonFunction.convertColumnRowForDataTable(ds.Tables[0], "分类", "日期", "数值");
            grid_view.Visible = true;

            short iRow = 0;
            short iCol = 0;
            if (tmpdt != null)
            {
                iRow = (short)tmpdt.Rows.Count; // 行数
                // The last pivoted column holds the row label, so it is not counted as a series.
                iCol = (short)(tmpdt.Columns.Count - 1); // 列数
                gReport.ControlByName("Chart1").AsChart.GroupCount = iRow;
                gReport.ControlByName("Chart1").AsChart.SeriesCount = iCol;
                //----------显示数值----------
                gReport.ControlByName("Chart1").AsChart.ValueVisible = chk_显示数值.Checked;

                for (short i = 0; i < iCol; i++)
                {
                    gReport.ControlByName("Chart1").AsChart.set_SeriesLabel(i, tmpdt.Columns[i].ColumnName);
                }

                // A single series needs no legend, so the legend is shown only when there are two
                // or more series.
                if (iCol > 1) // 多个系列时，显示图例
                {
                    gReport.ControlByName("Chart1").AsChart.LegendVisible = true;
                }
                else // 否则，隐藏图例
                {
                    gReport.ControlByName("Chart1").AsChart.LegendVisible = false;
                }

                for (short i_Row = 0; i_Row < iRow; i_Row++)
                {
                    string s_Col = tmpdt.Rows[i_Row][iCol].ToString();
                    gReport.ControlByName("Chart1").AsChart[i_Row] = s_Col;
                }
            }

            // 除以万
            bool isWan = tmpStaItem != "经营利润}" && chk_显示数值.Checked && cb_单位.SelectedIndex == 1;
            int k = 1;
            if (isWan)
            {
                k = 10000;
            }

            if (tmpdt.Rows.Count <= 0) return;

            for (short i_Row = 0; i_Row < tmpdt.Rows.Count; i_Row++)
            {
                for (short i_Col = 0; i_Col < iCol; i_Col++)
                {
                    string tmpValueText = tmpdt.Rows[i_Row][i_Col].ToString();
                    // An empty pivot cell counts as zero. Example: the text "123456" with k =
                    // 10000 gives 12.3456, which is stored as 12.35 because scaled values keep two
                    // decimals and unscaled values are rounded to whole numbers.
                    double tmpValue = Convert.ToDouble(tmpValueText == "" ? "0" : tmpValueText) / k;
                    gReport.ControlByName("Chart1").AsChart.set_Value(i_Col, i_Row, Math.Round(tmpValue, isWan ? 2 : 0));
                }
            }

            gReport.ControlByName("Chart1").AsChart.XAxisTextFormat = "yyyy-MM-dd";
        }

        void btn_查询经营利润_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
        void btn_打印_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否打印报表?", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                gReport.Print(false);
        }

        void cb_单位_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsInitOK) return;
            // The unit setting never changes values for "经营利润}" (isWan is false for it), so
            // redrawing would be wasted work.
            if (cb_数据.SelectedItem.ToString() == "经营利润}") return;
            ShowReport();
        }

        void chk_显示数值_CheckedChanged(object sender, EventArgs e)
        {
            if (!_IsInitOK) return;
            ShowReport();
        }

        void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab == tabItem_经营利润分析)
            {
                ShowReport();
            }
            else if (tabControl1.SelectedTab == tabItem_顾客排行)
            {
                RefreshDgv_顾客排行();
            }
            else if (tabControl1.SelectedTab == tabItem2)
            {
                // The class ranking loads only the first time its tab opens while the grid is
                // empty; the other tabs requery on every switch.
                if (dgv_分类排行.Rows.Count < 1)
                {
                    RefreshDgv_分类排行();
                }
            }
            else if (tabControl1.SelectedTab == tabItem_滞销品)
            {
                RefreshDgv_滞销品();
            }
        }

        void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { btn_查询_顾客排行.PerformClick(); }
        }

        void cb_是否考虑优惠额_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the discount choice to the registry under the form's name, so it can be
            // restored later, before the ranking is recalculated with it.
            Frame.CommonX.SaveReg("FrmQ_销售排行榜",
                "是否考虑优惠额",
                "Value",
                cb_是否考虑优惠额.SelectedIndex);

            RefreshDgv_顾客排行();
        }

        void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { btn_查询_商品排行.PerformClick(); }
        }
        /// <summary>
        /// 滞销品
        /// </summary>
        void RefreshDgv_滞销品()
        {
            // The date-range clause is assembled here, but it is not added to strSql below.
            string[] strArrDate = new string[5];
            strArrDate[0] = " soldalix.date >= '";
            strArrDate[1] = dtp_滞销品._BeginDate.ToString("yyyy-MM-dd");
            strArrDate[2] = "' and soldalix.date<='";
            strArrDate[3] = dtp_滞销品._EndDate.ToString("yyyy-MM-dd");
            strArrDate[4] = "'";
            var strDate = string.Concat(strArrDate);

            // "where 1 = 1" lets every later filter be appended uniformly with " and ...".
            var strSql = "SELECT Goods.code as 编码, Goods.Name AS 品名, Goods.Format AS 规格 FROM Goods INNER JOIN Class " +
                "ON Goods.Class = Class.Code where 1 = 1";

            if (txt_滞销品品名.Text != "")
            {
                // Doubling single quotes keeps the user text inside the SQL string literal. The
                // filter matches either name plus format run together, or the code.
                var strName = txt_滞销品品名.Text.Replace("'", "''");
                string[] strArrWhere = new string[6];
                strArrWhere[0] = strSql;
                strArrWhere[1] = " and (isnull(Goods.Name,'')+isnull(Goods.Format,'') like '%";
                strArrWhere[2] = strName;
                strArrWhere[3] = "%' or isnull(Goods.Code,'') like '%";
                strArrWhere[4] = strName;
                strArrWhere[5] = "%')";
                strSql = string.Concat(strArrWhere);
            }

            // Query_滞销商品 supplies the extra condition from its query panel, and it is always
            // joined with "and".
            strSql = strSql + " and " + Query_滞销商品.getWhere();

            Parameters.o_GoodsType tmp_o_GoodType = null;
            // The root node (level 0) and untagged nodes mean "all classes", so a class filter is
            // added only for a deeper, tagged node.
            if (Tree_goods_滞销商品.SelectedNode != null && Tree_goods_滞销商品.SelectedNode.Level != 0 && Tree_goods_滞销商品.SelectedNode.Tag != null)
            {
                tmp_o_GoodType = (Parameters.o_GoodsType)Tree_goods_滞销商品.SelectedNode.Tag;
                strSql = strSql + " and class='" + tmp_o_GoodType.分类编号 + "'";
            }

            var ds = Frame.Database.base_db.dbFunction.GetDataSet(strSql);
            // A null result or an empty table both clear the grid and the summary text, so results
            // from an earlier query are not left on screen.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_滞销品.DataSource = ds.Tables[0];
                txt_滞销品.Text = string.Concat("共 ", dgv_滞销品.Rows.Count.ToString(), " 条|complete_number:", dgv_滞销品.SumColumn("complete_number_state", "").ToString("yyyy-MM-dd"));
                return;
            }

            dgv_滞销品.DataSource = null;
            txt_滞销品.Text = "";
        }

        private void Query_滞销商品_MagicQuery查询事件()
        {
            RefreshDgv_滞销品();
        }

        private void Tree_goods_滞销商品_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            RefreshDgv_滞销品();
        }

        void chk_显示分类树_CheckedChanged(object sender, EventArgs e)
        {
            // Showing or hiding the customer tree panel reruns the customer ranking by clicking
            // the query button, which reuses whatever filters that button's handler applies.
            if (chk_显示分类树.Checked)
            {
                panel_顾客排行_Tree.Visible = true;
            }
            else
            {
                panel_顾客排行_Tree.Visible = false;
            }

            btn_查询_顾客排行.PerformClick();
        }

        private void custTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            btn_查询_顾客排行.PerformClick();
        }

        private void chk_计算前期_CheckedChanged(object sender, EventArgs e)
        {
            Show_计算前期显示();
        }

        /// <summary>
        /// Assumes dgv_顾客排行 already has columns named "yiq毛利" and "venq毛利". Lookup by a missing
        /// name returns null, so these assignments would throw.
        /// </summary>
        void Show_计算前期显示()
        {
            if (chk_计算前期.Checked)
            {
                dgv_顾客排行.Columns["yiq毛利"].Visible = true;
                dgv_顾客排行.Columns["venq毛利"].Visible = true;
            }
            else
            {
                dgv_顾客排行.Columns["yiq毛利"].Visible = false;
                dgv_顾客排行.Columns["venq毛利"].Visible = false;
            }
        }
    }
}
