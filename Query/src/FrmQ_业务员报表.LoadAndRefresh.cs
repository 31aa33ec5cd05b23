/*
 * Builds the salesperson report form: on load it locks the grids, picks a default date range and
 * commission method, and, for operators without the 业务员提成 right, removes some commission options
 * and profit or commission columns. Each Refresh method builds a SQL where clause from the date
 * picker's range, fetches a DataSet through db_Piao_Out or db_TiCheng_Setting, binds its first
 * table to a grid and writes a row-count summary. The grid and summary are cleared when the
 * DataSet is null. btn_查询_Click picks the Refresh method from the combo's selected item and
 * records the method in _Type_提成方式. The query runs once when the form is shown, after Load has set
 * _IsInitOk, and again on each click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// Sets _IsInitOk only as its last main step, so the Refresh methods that check the flag do
        /// nothing until the defaults and the rights-based removals are in place.
        /// </summary>
        private void FrmQ_业务员报表_Load(object sender, EventArgs e)
        {
            dgv_销售提成.ReadOnly = true;
            dgv_收款明细.ReadOnly = true;
            dgv_销售票.ReadOnly = true;
            dgv_单品提成明细.ReadOnly = true;
            dgv_收款提成.ReadOnly = true;

            // The begin date is the current date one month back, formatted with
            // Consts.TimeLengthFrom_2000 plus Consts.MonthFirstDay and parsed back, which drops
            // the time of day; the end date is the current time.
            dtp_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(Consts.TimeLengthFrom_2000) + Consts.MonthFirstDay);
            dtp_日期1._EndDate = DateTime.Now;
            cb_提成计算方式.SelectedItem = ci_按总金额;
            tabControl_业务员.SelectedTab = tab_销售提成;

            bool r = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务员报表", "业务员提成");
            if (!r)
            {
                // Items are removed from the highest index down (5, then 3, then 1), so each
                // removal leaves the positions still to be removed unchanged; removing index 1
                // first would move the old item 3 to index 2.
                cb_提成计算方式.Items.RemoveAt(5);
                cb_提成计算方式.Items.RemoveAt(3);
                cb_提成计算方式.Items.RemoveAt(1);
                // Columns are removed by the names in C, so each name must match a column of its
                // grid for Remove to find it.
                dgv_销售提成.Columns.Remove(C.业务员报表_提成金额);
                dgv_销售提成.Columns.Remove(C.JXC_LiRun);
                dgv_销售提成.Columns.Remove(C.JXC_Out_JinE);
                dgv_销售提成.Columns.Remove(C.业务员报表_提成比例);
                dgv_销售提成.Columns.Remove(C.业务员报表_限价利润);
                dgv_单品提成明细.Columns.Remove(C.JXC_TiCheng_JinE);
                dgv_单品提成明细.Columns.Remove(C.JXC_TiCheng_DanJia);
                dgv_单品提成明细.Columns.Remove(C.JXC_ChengBen);
                dgv_销售票.Columns.Remove(C.业务员报表_单据利润);
                dgv_销售票.Columns.Remove(C.业务员报表_单据提成);
            }

            _IsInitOk = true; 
            dgvToolButton2.Visible = false;
        }

        #region 查询方法
        /// <summary>
        /// Binds the result of Select_业务员普通限价 to dgv_销售提成; ComputeDgv_销售提成 runs in both branches,
        /// also right after the grid was cleared.
        /// </summary>
        private void Refresh_销售提成()
        {
            if (!_IsInitOk)
            {
                return;
            }
            // Both dates use yyyy-MM-dd and the end gets " 23:59:59", giving " where 日期>='<begin>'
            // and 日期<='<end> 23:59:59'", so rows from the whole last day match.
            string sql_Where = C.Sql_日期从 + dtp_日期1._BeginDate.ToString(Consts.TimeLengthFrom_2000)
                + C.Sql_日期到 + dtp_日期1._EndDate.ToString(Consts.TimeLengthFrom_2000) + C.Sql_日期尾;
            DataSet ds = new db_Piao_Out().Select_业务员普通限价(sql_Where);
            if (ds == null)
            {
                dgv_销售提成.DataSource = null;
                txt_合计_销售提成.Text = "";
                txt_销售票.Text = "";
            }
            else
            {
                dgv_销售提成.DataSource = ds.Tables[0];
                // A grid with 12 rows shows "合计：共12条记录".
                txt_合计_销售提成.Text = "合计：共" + dgv_销售提成.RowCount + "条记录";
            }
            ComputeDgv_销售提成();
        }
     
        /// <summary>
        /// Follows the same steps as Refresh_销售提成 with Select_业务员销售; btn_查询_Click uses it for both
        /// 按总金额 and 按优惠后利润, which then differ only in the column passed to Dgv_加粗字体.
        /// </summary>
        private void Refresh_销售金额() //销售金额
        {
            if (!_IsInitOk)
            {
                return;
            }
            string sql_Where = C.Sql_日期从 + dtp_日期1._BeginDate.ToString(Consts.TimeLengthFrom_2000)
                + C.Sql_日期到 + dtp_日期1._EndDate.ToString(Consts.TimeLengthFrom_2000) + C.Sql_日期尾;
            DataSet ds = new db_Piao_Out().Select_业务员销售(sql_Where);
            if (ds == null)
            {
                dgv_销售提成.DataSource = null;
                txt_合计_销售提成.Text = "";
                txt_销售票.Text = "";
            }
            else
            {
                dgv_销售提成.DataSource = ds.Tables[0];
                txt_合计_销售提成.Text = "合计：共" + dgv_销售提成.RowCount + "条记录";
            }
            ComputeDgv_销售提成();
        }
        /// <summary>
        /// Binds to dgv_收款提成 and its own summary box, and unlike the sales refreshes it calls no
        /// ComputeDgv_销售提成.
        /// </summary>
        private void Refresh_收款金额()  //收款金额
        {
            if (!_IsInitOk)
            {
                return;
            }
            string sql_Where = C.Sql_日期从 + dtp_日期1._BeginDate.ToString(Consts.TimeLengthFrom_2000)
                + C.Sql_日期到 + dtp_日期1._EndDate.ToString(Consts.TimeLengthFrom_2000) + C.Sql_日期尾;
            DataSet ds = new db_Piao_Out().Select_业务员销售已收款(sql_Where);
            if (ds == null)
            {
                dgv_收款提成.DataSource = null;
                txt_合计_收款提成.Text = "";
                txt_收款明细.Text = "";
            }
            else
            {
                dgv_收款提成.DataSource = ds.Tables[0];
                txt_合计_收款提成.Text = "合计：共" + dgv_收款提成.RowCount + "条记录";
            }
        }
        /// <summary>
        /// Filters by two ranges at once, receipt date and document date, both taken from the same
        /// date picker.
        /// </summary>
        private void Refresh_按收款后单据的利润() //按收款后单据的利润
        {
            if (!_IsInitOk)
            {
                return;
            }
            // Sql_单据日期从 begins by closing the receipt range with " 23:59:59'", so the clause reads
            // 收款日期 from begin to end of the last day and then 日期 over the same span.
            string sql_Where = C.Sql_收款日期从 + dtp_日期1._BeginDate.ToString(Consts.TimeLengthFrom_2000)
                + C.Sql_收款日期到 + dtp_日期1._EndDate.ToString(Consts.TimeLengthFrom_2000)
                + C.Sql_单据日期从 + dtp_日期1._BeginDate.ToString(Consts.TimeLengthFrom_2000)
                + C.Sql_单据日期到 + dtp_日期1._EndDate.ToString(Consts.TimeLengthFrom_2000)
                + C.Sql_收款利润_尾;
            DataSet ds = new db_Piao_Out().Select_按收款后单据的利润(sql_Where);
            if (ds == null)
            {
                dgv_销售提成.DataSource = null;
                txt_合计_销售提成.Text = "";
                txt_销售票.Text = "";
            }
            else
            {
                dgv_销售提成.DataSource = ds.Tables[0];
                txt_合计_销售提成.Text = "合计：共" + dgv_销售提成.RowCount + "条记录";
            }
            ComputeDgv_销售提成();
        }
        /// <summary>
        /// Runs without checking _IsInitOk and appends C.Sql_单品提成_条件 to the usual date clause
        /// before calling Get_All.
        /// </summary>
        private void Refresh_单品提成()  //按单品提成
        {
            string sql_Where = C.Sql_日期从 + dtp_日期1._BeginDate.ToString(Consts.TimeLengthFrom_2000)
                + C.Sql_日期到 + dtp_日期1._EndDate.ToString(Consts.TimeLengthFrom_2000) + C.Sql_日期尾;
            sql_Where = sql_Where + C.Sql_单品提成_条件;

            DataSet ds = new db_TiCheng_Setting().Get_All(sql_Where);
            if (ds == null)
            {
                dgv_单品提成.DataSource = null;
                txt_合计_单品提成.Text = "";
            }
            else
            {
                dgv_单品提成.DataSource = ds.Tables[0];
                txt_合计_单品提成.Text = "合计：共" + dgv_单品提成.RowCount + "条记录";
            }
        }
        #endregion

        /// <summary>
        /// Shown fires after Load, so by the time this simulated click reaches a Refresh method,
        /// _IsInitOk is already true.
        /// </summary>
        private void FrmQ_业务员报表_Shown(object sender, EventArgs e)
        {
            btn_查询.PerformClick();
        }

        /// <summary>
        /// Compares the selected item by reference with each ci_ item; when none matches, neither
        /// _Type_提成方式 nor any grid changes.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            if (cb_提成计算方式.SelectedItem == ci_按总金额)
            {
                _Type_提成方式 = Type_提成计算.按总金额;
                Refresh_销售金额();
                // Dgv_加粗字体 is called after the refresh, so it works on the grid as just rebound.
                Dgv_加粗字体(dgv_销售提成, C.业务员报表_销售金额);
            }
            else if (cb_提成计算方式.SelectedItem == ci_按优惠后利润)
            {
                _Type_提成方式 = Type_提成计算.按优惠后利润;
                Refresh_销售金额();
                Dgv_加粗字体(dgv_销售提成, C.JXC_Out_JinE);
            }
            else if (cb_提成计算方式.SelectedItem == ci_按商品普通限价计算利润)
            {
                _Type_提成方式 = Type_提成计算.按商品普通限价;
                Refresh_销售提成();
                Dgv_加粗字体(dgv_销售提成, C.业务员报表_限价利润);          
            }
            else if (cb_提成计算方式.SelectedItem == ci_按总收款)
            {
                _Type_提成方式 = Type_提成计算.按总收款;
                Refresh_收款金额();
            }
            else if (cb_提成计算方式.SelectedItem == ci_按收款后单据的利润)
            {
                _Type_提成方式 = Type_提成计算.按收款后单据的利润;
                Refresh_按收款后单据的利润(); 
            }
            else if (cb_提成计算方式.SelectedItem == ci_按单品提成)
            {
                _Type_提成方式 = Type_提成计算.按单品提成;
                Refresh_单品提成();

            }
        }

        /// <summary>
        /// The column names and SQL fragments the report reads: the date range of the
        /// salesperson views ("日期", and for 按收款后单据的利润 the 收款日期 of the receipts too) and
        /// the grid columns removed without the commission right.
        /// </summary>
        private static class C
        {
            /// <summary>
            /// These fragments only pair their quotes when joined in the order the Refresh methods
            /// use, around yyyy-MM-dd strings.
            /// </summary>
            public const string Sql_日期从 = " where 日期>='";
            public const string Sql_日期到 = "' and 日期<='";
            public const string Sql_日期尾 = " 23:59:59'";
            public const string Sql_收款日期从 = " where 收款日期>='";
            public const string Sql_收款日期到 = "' and 收款日期<='";
            public const string Sql_单据日期从 = " 23:59:59' and 日期>='";
            public const string Sql_单据日期到 = "' and 日期<='";
            public const string Sql_收款利润_尾 = " 23:59:59'";
            public const string Sql_单品提成_条件 = "";
            public const string 业务员报表_提成金额 = "提成金额";
            public const string 业务员报表_提成比例 = "提成比例";
            public const string 业务员报表_限价利润 = "限价计算利润";
            public const string 业务员报表_销售金额 = "总金额";
            public const string 业务员报表_单据利润 = "利润_销售单";
            public const string 业务员报表_单据提成 = "提成";
            public const string JXC_LiRun = "利润";
            public const string JXC_Out_JinE = "优惠后利润";
            public const string JXC_TiCheng_JinE = "单品提成金额_明细";
            public const string JXC_TiCheng_DanJia = "百分比提成金额";
            public const string JXC_ChengBen = "成本金额_明细";
        }

        /// <summary>
        /// The date formats of the report: the day part of a date, and the first day of a month.
        /// </summary>
        private static class Consts
        {
            /// <summary>
            /// Used both for the default begin date in Load and for every date literal placed into
            /// the SQL clauses.
            /// </summary>
            public const string TimeLengthFrom_2000 = "yyyy-MM-dd";
            public const string MonthFirstDay = "";
        }
    }
}
