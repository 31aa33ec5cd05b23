/*
 * Builds the daily and monthly report views of the query form. Three query methods each run the
 * daily db_NowLib query when CurrentReportType is "其他报表_汇总统计" and the monthly one when it is
 * "其他报表_分库统计", then return the first table or null. Refresh_报表分页 combines their results into a
 * Grid++ main report with payment and net-profit sub-reports and docks it in one of two panels. It
 * also stores the report object in ReportObject, which both print buttons use. The net-profit
 * section builds a month-range condition from combo boxes and shows the data either as a grid with
 * totals or through grid_view, depending on cb_形状.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using Finance;
using System.Data;
using grproLib;
using DevComponents.DotNetBar;

namespace Query {
    /// <summary>
    /// 报表 - 查询统计
    /// </summary>
    public partial class FrmQ_日报表 : FrmBaseFrame {

        #region ===报表的具体查询操作函数 ===
        /// <summary>
        /// 查询 - 分库详细统计
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable getDataTable_分库详细统计() {
            #region ---定义---
            DataSet Ds = null;                              //查询的数据保存在这个变量中    
            #endregion ===定义===


            #region === 查询 ===

            // Any other CurrentReportType matches neither branch, so Ds stays null and the method
            // returns null.
            if (CurrentReportType == "其他报表_汇总统计") {
                Ds = new db_NowLib().Select_分库详细统计_日(getSQLCond_报表_日期());
            }
            else if (CurrentReportType == "其他报表_分库统计") {
                Ds = new db_NowLib().Select_分库详细统计_月(getSQLCond_报表_日期());
            }
            #endregion ===查询===

            if (Ds == null) {
                return null;
            }
            // Only the first table of the result is used, so the query is expected to return at
            // least one table.
            return Ds.Tables[0];
        }

        /// <summary>
        /// 查询 - 汇总统计
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable getDataTable_汇总统计() {
            #region ---定义---
            DataSet Ds = null;                     //查询的数据保存在这个变量中    
            #endregion ===定义===


            #region === 查询 ===
            // Same daily/monthly choice as the detail query; the result feeds only the main
            // report's header fields.
            if (CurrentReportType == "其他报表_汇总统计") {      //日报表 ： 汇总
                Ds = new db_NowLib().Select_汇总统计_日(getSQLCond_报表_日期());
            }
            else if (CurrentReportType == "其他报表_分库统计") {
                Ds = new db_NowLib().Select_汇总统计_月(getSQLCond_报表_日期());
            }

            #endregion ===查询===

            if (Ds == null) {
                return null;
            }
            return Ds.Tables[0];
        }

        /// <summary>
        /// 查询 - 账户收付款统计或发票统计
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable getDataTable_前后台收付款统计() {
            #region ---定义---
            DataSet Ds = null;                     //查询的数据保存在这个变量中    
            #endregion ===定义===


            #region === 查询 ===

            if (CurrentReportType == "其他报表_汇总统计") {
                // Same daily/monthly choice as the other two queries; the true and "" arguments
                // are passed unchanged to both variants.
                Ds = new db_NowLib().Query_前后台收款统计_日(getSQLCond_报表_日期(), true, "");
            }
            else if (CurrentReportType == "其他报表_分库统计") {
                Ds = new db_NowLib().Query_前后台收款统计_月(getSQLCond_报表_日期(), true, "");
            }
            #endregion ===查询===


            if (Ds == null) {
                return null;
            }
            return Ds.Tables[0];
        }


        #endregion

        /// <summary>
        /// 刷新 - 报表分页
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Refresh_报表分页() {
            #region ---定义---
            Frm_PrintBase Frm = null;
            DataTable FirstData = null;
            DateTime Date = new DateTime();


            #endregion ===定义===

            #region ---动作 ---
            // Both panels are cleared because the new report goes into only one of them, and an
            // older preview must not stay visible in the other.
            panel_日报表.Controls.Clear();       //清空日统计报表
            panel_月报表.Controls.Clear();       //清空月统计报表

            #region  === 主报表 ===
            // The relative template path is resolved against the process's current directory, not
            // the executable's folder.
            Frm = new Frm_PrintBase(@".\Report\Report\日报表 - 汇总统计.FAS", "", printType.File);
            Frm.FormBorderStyle = FormBorderStyle.None;
            Frm.Dock = DockStyle.Fill;
            // A Form must have TopLevel set to false before it can be added as a child control of
            // a panel; WinForms rejects adding a top-level form.
            Frm.TopLevel = false;
            Frm._IsShowButton = false;

            // This table supplies only the title and header variables; the report body comes from
            // the per-store detail table below.
            FirstData = getDataTable_汇总统计();

            string ReportTitle;
            // The daily title is the picker date in "M月d日" form followed by "-汇总统计". The monthly
            // title is the year and month combo texts joined with "月份".
            if (CurrentReportType == "其他报表_汇总统计") {
                Date = dtp_报表日期.Value;
                ReportTitle = Date.ToString("M月d日") + "-汇总统计";
            }
            else {
                ReportTitle = cb_报表年.Text + cb_报表月.Text + "月份";
            }
            Frm.set_控件赋值("变量_报表月", ReportTitle);

            // Header variables are filled from the first row only when one exists; otherwise they
            // keep the template's defaults. The column names, including "操作員", must match the
            // query's columns exactly.
            if (FirstData != null && FirstData.Rows.Count > 0) {
                Frm.set_控件赋值("变量_报表日期", FirstData.Rows[0]["日期"].ToString());
                Frm.set_控件赋值("变量_报表时间", FirstData.Rows[0]["时间"].ToString());
                Frm.set_控件赋值("变量_报表操作员", FirstData.Rows[0]["操作員"].ToString());
                Frm.set_控件赋值("变量_报表审核员", FirstData.Rows[0]["审核员"].ToString());
                Frm.set_控件赋值("变量_报表单位", FirstData.Rows[0]["单位"].ToString());
                Frm.set_控件赋值("变量_报表备注", "");
            }

            // This can receive null when CurrentReportType matches neither report type.
            Frm.fill_From_DataTable(getDataTable_分库详细统计());
            #endregion

            #region  === 收付款统计子报表 ===
            Frm_PrintBase FrmPay = new Frm_PrintBase(@".\Report\Report\日报表 - 收付款统计.FAS", "", printType.File);
            FrmPay.set_控件赋值("变量_报表月", "收付款统计");
            DataTable PayData = getDataTable_前后台收付款统计();
            FrmPay.fill_From_DataTable(PayData);

            // If a sub-report cannot be attached, the method returns before Show. The panels then
            // stay empty and ReportObject keeps whatever report it held before.
            if (!Frm.set_子报表(FrmPay, "子报表_收付款")) {
                MessageBox.Show("报表加载失败！");
                return;
            }
            #endregion

            #region  === 净利润子报表 ===
            Frm_PrintBase FrmProfit = new Frm_PrintBase(@".\Report\Report\日报表 - 净利润统计.FAS", "", printType.File);
            FrmProfit.set_控件赋值("变量_报表月", "净利润");

            // The grouping follows the tab: "按月" for the monthly report and "按日" otherwise. A null
            // DataSet skips filling, so the sub-report is attached empty.
            DataSet DsProfit = new db_NowLib().Query_净利润(getSQLCond_报表_日期(), CurrentReportType == "其他报表_分库统计" ? "按月" : "按日");
            if (DsProfit != null) {
                FrmProfit.fill_From_DataTable(DsProfit.Tables[0]);
            }

            if (!Frm.set_子报表(FrmProfit, "子报表_净利润")) {
                MessageBox.Show("报表加载失败！");
                return;
            }
            #endregion

            #region === 将报表装载到panel中进行预览 ===
            // A non-top-level form still has to be shown to become visible inside its panel.
            Frm.Show();
            // Both print handlers print this object, so they act on the report built by the latest
            // successful refresh.
            ReportObject = Frm.GridppReport;

            // Placement depends on the selected tab's string form being exactly "-汇总统计"; anything
            // else sends the report to the monthly panel.
            if (tab_Main.SelectedTab.ToString() == "-汇总统计") {
                panel_日报表.Controls.Add(Frm);     //将报表显示在panel_日报表中
                return;
            }

            panel_月报表.Controls.Add(Frm);         //将报表显示在panel_月报表中
            #endregion
            #endregion


        }

        //预览
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_打印预览_Click(object sender, EventArgs e) {
            Refresh_报表分页();
        }

        //打印
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_打印_Click(object sender, EventArgs e) {


            // Printing happens only after the user confirms with OK.
            if (MessageBox.Show("确认要打印！", "", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                ReportObject.Print(false);
            }

        }

        //预览
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_打印预览月_Click(object sender, EventArgs e) {
            Refresh_报表分页();
        }

        //打印
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_打印月_Click(object sender, EventArgs e) {
            // Shares ReportObject with the daily print button, so either button prints the last
            // report built, whichever tab it came from.
            if (MessageBox.Show("确认要打印！", "", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                ReportObject.Print(false);
            }
        }

        #region === 净利润 ===
        //查询
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void bnt_净利润_Click(object sender, EventArgs e) {
            query_净利润();
        }

        //刷新
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void refresh_净利润() {
            // A null result clears both the grid and the totals text, so no stale figures remain.
            DataSet Ds = get_净利润();
            if (Ds == null) {
                dgv_净利润.DataSource = null;
                txt_净利润合计.Text = "";
                return;
            }

            #region ---定义---
            dgv_净利润.DataSource = Ds.Tables[0];

            #endregion ===定义===

            #region ---动作 ---

            // The totals are summed from the bound grid columns by CommFun.GetSumFrom_Dgv and
            // shown with two decimals. The record count is the grid's row count.
            txt_净利润合计.Text = "合计：" + dgv_净利润.Rows.Count.ToString() + "条记录；"
                + "债权收入" + CommFun.GetSumFrom_Dgv(dgv_净利润, "债权收入").ToString("0.00") + "；"
                + "红期收入" + CommFun.GetSumFrom_Dgv(dgv_净利润, "红期收入").ToString("0.00") + "；"
                + "零售收入" + CommFun.GetSumFrom_Dgv(dgv_净利润, "零售收入").ToString("0.00") + "；"
                + "科所培训" + CommFun.GetSumFrom_Dgv(dgv_净利润, "科所培训").ToString("0.00") + "；"
                + "净利润" + CommFun.GetSumFrom_Dgv(dgv_净利润, "净利润").ToString("0.00") + "。";

            #endregion


        }

        /// <summary>
        /// 获取净利润数据
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataSet get_净利润() {

            #region === 合成查询条件 ===
            // The five pieces concatenate into " and 日期>='start' and 日期<'end' ", a half-open date
            // range.
            string[] cond = new String[5];
            cond[0] = " and 日期>='";
            // The combo texts end in one unit character, which is cut off; for example "12月" gives
            // 12. An empty text makes Substring throw ArgumentOutOfRangeException.
            int i = Convert.ToInt32(cb_净利润起始月.Text.Substring(0, cb_净利润起始月.Text.Length - 1));
            int Year_Start = Convert.ToInt32(cb_净利润起始年.Text.Substring(0, cb_净利润起始年.Text.Length - 1));

            // The range starts on the first day of the chosen start month.
            DateTime d1 = new DateTime(Year_Start, i, 1);
            cond[1] = d1.ToString("yyyy-MM-dd");

            cond[2] = "' and 日期<'";
            int k = Convert.ToInt32(cb_净利润结束月.Text.Substring(0, cb_净利润结束月.Text.Length - 1));
            int Year_End = Convert.ToInt32(cb_净利润截止年.Text.Substring(0, cb_净利润截止年.Text.Length - 1));

            DateTime d2 = new DateTime(Year_End, k, 1);
            // The upper bound is the first day of the month after the end month, so the whole end
            // month is included; an end month of 12 rolls over to January 1 of the following year.
            cond[3] = d2.AddMonths(1).ToString("yyyy-MM-dd");
            cond[4] = "' ";
            string condString = string.Concat(cond);
            #endregion

            #region === 执行查询动作 ===
            // This query is always grouped "按月", unlike the sub-report in Refresh_报表分页, whose
            // grouping depends on the tab.
            return new db_NowLib().Query_净利润(condString, "按月");
            #endregion
        }
        #endregion

        #region === 不同年份报表展示 ===
        /// <summary>
        /// 报表形状改变的事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cb_形状_SelectedIndexChanged(object sender, EventArgs e) {
            // Switching the display form reruns the query so the chosen view shows current data.
            query_净利润();
        }

        /// <summary>
        /// 查询 - 净利润
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void query_净利润() {
            // 以grid的形式显示数据
            if (cb_形状.Text == "表格表示") {
                // A cb_形状 text matching neither branch changes nothing.
                panel_表格.Visible = true;
                refresh_净利润();
            }

            // 以report的形式显示数据
            if (cb_形状.Text == "报表表示" || cb_形状.Text == "图表表示") {
                panel_表格.Visible = false;
                // The report and chart modes both hide the grid panel and refresh grid_view the
                // same way.
                ShowReport();
            }
        }

        /// <summary>
        /// 利用GridppReport显示数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowReport() {
            // No date condition is passed here; grid_view reloads from its own data binding.
            grid_view.RefreshData();        // 刷新数据
        }
        #endregion





    }
}
