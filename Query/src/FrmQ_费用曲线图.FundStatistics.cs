/*
 * Queries finance records for the fund-flow and fund-usage statistics tabs, binds the results to
 * grids and writes formatted totals beside them. The fund-flow query passes a date condition to a
 * data-access class. The fund-usage query fills a full SQL template with the selected categories,
 * optional computed columns and the date range. It then either reshapes the rows by month or shows
 * them grouped by category. The comma-separated field _ColumnNames_资金使用统计 is shared: the category
 * dialog writes it, both SQL builders and iscolumnsName read it, and changing it or the mode
 * re-runs the query through PerformClick.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_费用曲线图 : Frame.FrmBaseFrame
    {
        #region 自定义过程
        /// <summary>
        /// 判断列名是否存在自定义列名中
        /// </summary>
        /// <param name="name"></param>
        /// <param name="columnNames"></param>
        /// <returns></returns>
        private bool iscolumnsName(string name, string columnNames)
        {
            string[] columns = null; string column = "";
            // Splits on commas and skips blank entries, then compares exactly, without trimming;
            // for "A,经营利润," the parts are "A", "经营利润" and "", so searching for "经营利润" returns true
            // on the second.
            columns = columnNames.Split(',');
            for (int i = 0; i < columns.Length; i++)
            {
                column = columns[i];
                if (column.Trim() == "") { continue; }
                if (column == name) { return true; }
            }
            return false;
        }


        #endregion


        #region 资金流动表

        /// <summary>
        /// 查询资金流动表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_资金流动表_Click(object sender, EventArgs e)
        {
            string conditions = ""; DataSet ds;
            string[] columns = new string[5];
            // Both bounds are inclusive and compared as text; this works because yyyyMMdd values
            // are fixed-width digit strings that sort in date order.
            columns[0] = "成交日期 >= '";
            columns[1] = dtp_资金流动表._BeginDate.ToString("yyyyMMdd");
            columns[2] = "' AND 成交日期 <= '";
            columns[3] = dtp_资金流动表._EndDate.ToString("yyyyMMdd");
            columns[4] = "'";
            conditions = string.Concat(columns);
            Parameters.db_FinanceRecord db_FinanceRecord = new Parameters.db_FinanceRecord();
            ds = db_FinanceRecord.SelectByCond_资金流动表(" where " + conditions);
            // On a null result only the grid is cleared; the totals text keeps whatever the
            // previous query wrote.
            if (ds == null) { dgv_资金流动表.DataSource = null; return; }
            dgv_资金流动表.DataSource = ds.Tables[0];
            string[] sums = new string[8];
            sums[0] = "记录数：";
            sums[1] = dgv_资金流动表.Rows.Count.ToString();
            sums[2] = "  转入合计：";
            // Each sum is formatted with thousands separators and two decimals, so 1234.5 becomes
            // "1,234.50".
            sums[3] = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "转入").ToString("#,##0.00");
            sums[4] = "  转出合计：";
            sums[5] = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "转出").ToString("#,##0.00");
            sums[6] = "  当日结余合计：";
            sums[7] = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "当日结余").ToString("#,##0.00");
            txt_Sum资金流动表.Text = string.Concat(sums);
        }

        #endregion


        #region 资金流动统计图表

        /// <summary>
        /// 获取 费用统计_按月统计 sql条件
        /// </summary>
        /// <returns></returns>
        private string getCond_资金统计表_按月统计()
        {
            string conditionValue = ""; string condition配资后净收益 = ""; string condition经营利润 = ""; string columnList = "";
            string[] columns = null; string column = "";
            // Braced tokens are placeholders replaced below; left(成交日期,6) keeps the yyyyMM prefix
            // so rows group by month.
            conditionValue = "SELECT left(成交日期,6) AS 交易月份, 经营分类, SUM(发生金额) AS 金额{配资后净收益}{经营利润} FROM db_FinanceRecord WHERE 成交日期 >= '{开始日期}' AND 成交日期 <= '{结束日期}' AND 经营分类 IN ({列名}) GROUP BY left(成交日期,6), 经营分类 ORDER BY 交易月份";
            condition配资后净收益 = ", SUM(收益 + 中央配资支出) AS 配资后净收益";
            condition经营利润 = ", SUM(收益 + 中央配资支出 + 浮动盈亏利息) AS 经营利润";
            columnList = "";
            columns = _ColumnNames_资金使用统计.Split(',');
            for (int i = 0; i < columns.Length; i++)
            {
                column = columns[i];
                if (column.Trim() == "") { continue; }
                // Each category is quoted and its single quotes doubled so the name stays one SQL
                // literal; every entry leaves a trailing comma.
                columnList = columnList + "'" + column.Replace("'", "''") + "',";
            }
            // The closing '' absorbs the trailing comma and keeps the IN list valid when nothing
            // is selected: "A,B" gives 'A','B','' and an empty selection gives only '', matching
            // blank categories only.
            columnList = columnList + "''";
            conditionValue = conditionValue.Replace("{列名}", columnList);
            // The computed columns are added only when the selection names them; otherwise the
            // placeholder is removed, so the result's column set depends on the selection.
            if (iscolumnsName("配资后净收益", _ColumnNames_资金使用统计)) { conditionValue = conditionValue.Replace("{配资后净收益}", condition配资后净收益); }
            else { conditionValue = conditionValue.Replace("{配资后净收益}", ""); }
            if (iscolumnsName("经营利润", _ColumnNames_资金使用统计)) { conditionValue = conditionValue.Replace("{经营利润}", condition经营利润); }
            else { conditionValue = conditionValue.Replace("{经营利润}", ""); }
            conditionValue = conditionValue.Replace("{开始日期}", dtp_资金使用统计._BeginDate.ToString("yyyyMMdd"));
            conditionValue = conditionValue.Replace("{结束日期}", dtp_资金使用统计._EndDate.ToString("yyyyMMdd"));
            return conditionValue;
        }

        /// <summary>
        /// 获取 费用统计_按经营分类 sql条件
        /// </summary>
        /// <returns></returns>
        private string getCond_资金统计表_按经营分类统计()
        {
            string conditionValue = ""; string condition配资后净收益 = ""; string condition经营利润 = ""; string columnList = "";
            string[] columns = null; string column = "";
            // Same template as the monthly builder minus the month column and grouping; changes to
            // one usually belong in both.
            conditionValue = "SELECT 经营分类, SUM(发生金额) AS 金额{配资后净收益}{经营利润} FROM db_FinanceRecord WHERE 成交日期 >= '{开始日期}' AND 成交日期 <= '{结束日期}' AND 经营分类 IN ({列名}) GROUP BY 经营分类 ORDER BY 经营分类";
            condition配资后净收益 = ", SUM(收益 + 中央配资支出) AS 配资后净收益";
            condition经营利润 = ", SUM(收益 + 中央配资支出 + 浮动盈亏利息) AS 经营利润";
            columnList = "";
            columns = _ColumnNames_资金使用统计.Split(',');
            for (int i = 0; i < columns.Length; i++)
            {
                column = columns[i];
                if (column.Trim() == "") { continue; }
                columnList = columnList + "'" + column.Replace("'", "''") + "',";
            }
            columnList = columnList + "''";
            conditionValue = conditionValue.Replace("{列名}", columnList);
            if (iscolumnsName("配资后净收益", _ColumnNames_资金使用统计)) { conditionValue = conditionValue.Replace("{配资后净收益}", condition配资后净收益); }
            else { conditionValue = conditionValue.Replace("{配资后净收益}", ""); }
            if (iscolumnsName("经营利润", _ColumnNames_资金使用统计)) { conditionValue = conditionValue.Replace("{经营利润}", condition经营利润); }
            else { conditionValue = conditionValue.Replace("{经营利润}", ""); }
            conditionValue = conditionValue.Replace("{开始日期}", dtp_资金使用统计._BeginDate.ToString("yyyyMMdd"));
            conditionValue = conditionValue.Replace("{结束日期}", dtp_资金使用统计._EndDate.ToString("yyyyMMdd"));
            return conditionValue;
        }

        /// <summary>
        /// 统计表 资金使用统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_资金使用统计_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            DataTable dt = null;
            //获取是否使用了分类统计
            if (this.cb_分类统计.Text.Equals("按月统计"))
            {
                // Monthly rows are reshaped by convertColumnRowForDataTable using the selected
                // names and 交易月份 as the key column.
                ds = Frame.Database.base_db.dbFunction.GetDataSet(getCond_资金统计表_按月统计(), "", false);
                if (ds != null) { dt = convertColumnRowForDataTable(ds.Tables[0], _ColumnNames_资金使用统计, "交易月份"); }
            }
            else
            {
                ds = Frame.Database.base_db.dbFunction.GetDataSet(getCond_资金统计表_按经营分类统计(), "", false);
                // Category mode binds the grouped table as returned.
                if (ds != null) { dt = ds.Tables[0]; }
            }
            if (dt == null)
            {
                dgv_资金统计表.DataSource = null;
                this.txt_资金使用统计.Text = "";
            }
            else
            {
                // Clearing the source first drops columns from the previous layout, since the two
                // modes produce differently shaped tables.
                dgv_资金统计表.DataSource = null;
                dgv_资金统计表.DataSource = dt;
                this.txt_资金使用统计.Text = "获取到的数据个数：" + dgv_资金统计表.Rows.Count.ToString();
                // Monthly mode totals the two computed columns; category mode totals 金额.
                if (this.cb_分类统计.Text.Equals("按月统计"))
                {
                    this.txt_资金使用统计.Text = this.txt_资金使用统计.Text + "  经营利润合计：" + Frame.CommFun.GetSumFromDataTable(dt, "经营利润").ToString("#,##0.00");
                    this.txt_资金使用统计.Text = this.txt_资金使用统计.Text + "  配资后净收益合计：" + Frame.CommFun.GetSumFromDataTable(dt, "配资后净收益").ToString("#,##0.00");
                }
                else
                {
                    this.txt_资金使用统计.Text = this.txt_资金使用统计.Text + "  金额合计：" + Frame.CommFun.GetSumFromDataTable(dt, "金额").ToString("#,##0.00");
                }
            }
            // Called even when dt is null, since the helper returns early on null.
            setDgv_金额格式(dt);
            // Each column tweak is guarded because which columns exist depends on the mode and
            // selection; this runs after the N2 formatting, so these key columns end up
            // left-aligned.
            if (this.dgv_资金统计表.Columns.Contains("交易月份"))
            {
                this.dgv_资金统计表.Columns["交易月份"].Visible = this.cb_分类统计.Text.Equals("按月统计");
                // Setting DisplayIndex 0 on 交易月份 and then on 经营分类 leaves whichever is set last
                // leftmost when both exist.
                this.dgv_资金统计表.Columns["交易月份"].DisplayIndex = 0;
                this.dgv_资金统计表.Columns["交易月份"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgv_资金统计表.Columns["交易月份"].Width = 75;
            }
            if (this.dgv_资金统计表.Columns.Contains("经营分类"))
            {
                this.dgv_资金统计表.Columns["经营分类"].DisplayIndex = 0;
                this.dgv_资金统计表.Columns["经营分类"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgv_资金统计表.Columns["经营分类"].Width = 150;
            }
            if (this.dgv_资金统计表.Columns.Contains("金额"))
            {
                this.dgv_资金统计表.Columns["金额"].Width = 150;
            }
        }

        /// <summary>
        /// 设置dgv的金额格式
        /// </summary>
        /// <param name="dataTable"></param>
        private void setDgv_金额格式(DataTable dataTable)
        {
            int index = 0;
            if (dataTable == null) { return; }
            // Grid columns are addressed by the table's column index, assuming the grid generated
            // one column per table column in the same order; every column, text ones included,
            // gets right alignment and N2 here.
            for (index = 0; index < dataTable.Columns.Count; index++)
            {
                this.dgv_资金统计表.Columns[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_资金统计表.Columns[index].DefaultCellStyle.Format = "N2";
            }
        }

        #endregion

        #region 获取数据时 判断经营分类

        #region  资金使用统计

        /// <summary>
        /// 选择经营分类列名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择项目_资金使用统计_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current selection; only on OK is the selection replaced
            // and the query re-run, and a cancel leaves both untouched.
            FrmD_选择经营分类 frm = new FrmD_选择经营分类();
            frm._ColumnNames = _ColumnNames_资金使用统计;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _ColumnNames_资金使用统计 = frm._ColumnNames;
                this.btn_查询_资金使用统计.PerformClick();
            }
        }
        #endregion


        private void cb_分类统计_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the statistics mode immediately re-runs the query, so the grid always
            // matches the chosen mode.
            this.btn_查询_资金使用统计.PerformClick();
        }


        #endregion
    }
}
