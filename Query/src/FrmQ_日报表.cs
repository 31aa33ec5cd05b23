/*
 * A WinForms query form for daily and monthly reports. On Load it fills every year and month combo
 * box, sets the date pickers to today and hands a new grid report to the viewer control. On Shown
 * it fills the report page and the summary and receipt/payment grids, then clicks the net profit
 * button. The summary grid is driven by two radio pairs, daily or monthly and per-warehouse or
 * combined, which together pick one of four queries on db_NowLib. getSQLcond_汇总统计 turns the chosen
 * date range into a where clause on FDate. Load must run before Shown because the queries parse
 * the combo box texts filled in InitWindows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using DevComponents.Editors;

namespace Query
{
    /// <summary>
    /// 日报表
    /// </summary>
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        public FrmQ_日报表()
        {
            InitializeComponent();
            // Reads the global setting named "CreateGridPPReportType" once, when the form is
            // built.
            CurrentReportType = Frame.global_Set.GetString_变量("CreateGridPPReportType");
        }

        private string CurrentReportType;
        private grproLib.GridppReport ReportObject;
        /// <summary>
        /// The report shown in grid_view. It is created and wired in InitWindows, so it stays null
        /// until Load has run.
        /// </summary>
        private grproLib.GridppReport gReport;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_前台收款统计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_详细统计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tab_报表;
        private DevComponents.DotNetBar.ButtonX btn_打印预览日;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX btn_打印日;
        private DevComponents.DotNetBar.PanelEx panel_日报表;
        private System.Windows.Forms.DateTimePicker dtp_报表日期;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panel_月报表;
        private DevComponents.DotNetBar.ButtonX btn_打印月;
        private DevComponents.DotNetBar.ButtonX btn_打印预览月;
        private Common.MyComboBox cb_报表月;
        private Common.MyComboBox cb_报表年;
        private DevComponents.DotNetBar.TabItem tab_月报表;
        private Common.MyComboBox cb_进销存起始月;
        private Common.MyComboBox cb_进销存起始年;
        private Common.DateInterval dtp_进销存统计;
        private Frame.TextBoxLine txt_汇总统计;
        private DevComponents.DotNetBar.ButtonX btn_进销存查询;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton_进销存统计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总统计;
        private System.Windows.Forms.Label label2;
        private Common.DateInterval dtp_收付款统计;
        private Frame.TextBoxLine txt_收付款统计;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_收付款统计;
        private DevComponents.DotNetBar.ButtonX btn_收付款查询;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rb_按月收付款;
        private System.Windows.Forms.RadioButton rb_按日收付款;
        private Common.MyComboBox cb_前后台;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.Panel panel_进销存月;
        private Common.MyComboBox cb_进销存结束年;
        private Common.MyComboBox cb_进销存结束月;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_收付款月;
        private Common.MyComboBox cb_收付款起始月;
        private Common.MyComboBox cb_收付款结束年;
        private Common.MyComboBox cb_收付款起始年;
        private Common.MyComboBox cb_收付款结束月;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购退货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报损报溢;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售退货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调整成本;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tab_净利润;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX bnt_净利润;
        private Frame.TextBoxLine txt_净利润合计;
        private System.Windows.Forms.Label label10;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_净利润;
        private System.Windows.Forms.Panel panel3;
        private Common.MyComboBox cb_净利润截止年;
        private Common.MyComboBox cb_净利润结束月;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_净利润起始年;
        private Common.MyComboBox cb_净利润起始月;
        private System.Windows.Forms.Panel panel_进销存统计日或月;
        private System.Windows.Forms.RadioButton rb_按月进销存;
        private System.Windows.Forms.RadioButton rb_按日进销存;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rb_进销存汇总;
        private System.Windows.Forms.RadioButton rb_进销存分库;
        private System.Windows.Forms.CheckBox chk_显示优惠付款方式;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_形状;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_表格;
        private System.Windows.Forms.Panel panel5;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售毛利;
        private System.Windows.Forms.DataGridViewTextBoxColumn 其他费用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报溢报损成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购不计库存成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 净利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_收付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_收付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预付合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款减付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收付款合计;

        #region 事件

        #region 窗体加载
        /// <summary>
        /// Load fires before Shown, so the combo boxes and dates are set before Shown's queries
        /// read them.
        /// </summary>
        private void FrmQ_日报表_Load(object sender, EventArgs e)
        {
            InitWindows();
        }

        /// <summary>
        /// Fills the year ("2024年") and month ("3月") boxes, whose texts the queries parse without
        /// their last character, sets today's dates and makes the chart report of the net profit tab.
        /// </summary>
        private void InitWindows()
        {
            // Reads the clock once so that every box and picker gets the same year, month and
            // date, even across midnight.
            DateTime now = DateTime.Now;
            foreach (Common.MyComboBox cb in new Common.MyComboBox[] { cb_报表年, cb_进销存起始年, cb_进销存结束年, cb_收付款起始年, cb_收付款结束年, cb_净利润起始年, cb_净利润截止年 })
            {
                // Six years, the current one and the five before it; in 2024 the items are 2019年
                // through 2024年.
                for (int year = now.Year - 5; year <= now.Year; year++)
                    cb.Items.Add(year + "年");
                // Selects by text, so the current year and month show as chosen without looking up
                // an item index.
                cb.Text = now.Year + "年";
            }
            foreach (Common.MyComboBox cb in new Common.MyComboBox[] { cb_报表月, cb_进销存起始月, cb_进销存结束月, cb_收付款起始月, cb_收付款结束月, cb_净利润起始月, cb_净利润结束月 })
            {
                for (int month = 1; month <= 12; month++)
                    cb.Items.Add(month + "月");
                cb.Text = now.Month + "月";
            }
            dtp_报表日期.Value = now;
            // Both date interval controls start at today. In daily mode the summary query reads
            // its _BeginDate and _EndDate.
            dtp_进销存统计._CurrentDate = now;
            dtp_收付款统计._CurrentDate = now;

            gReport = new grproLib.GridppReportClass();
            // gReport_Initialize is hooked onto the report before the report is handed to
            // grid_view.
            gReport.Initialize += gReport_Initialize;
            grid_view.Report = gReport;
        }

        private void FrmQ_日报表_Shown(object sender, EventArgs e)
        {
            // Fills all four views once the form is visible, using the defaults set in
            // InitWindows.
            Refresh_报表分页();

            Refresh_汇总统计();

            Refresh_收付款统计();

            // Runs the net profit button's Click handler as if the user had pressed it.
            bnt_净利润.PerformClick();

        }

        #endregion

        #region 进销存统计
        /// <summary>
        /// Runs the query that matches the current radio choices and binds its first table to the
        /// summary grid.
        /// </summary>
        private void Refresh_汇总统计()
        {
            Parameters.db_NowLib db = new db_NowLib();
            DataSet ds;
            // The daily/monthly radio picks the _日 or _月 query, and the per-warehouse radio picks
            // the 分库详细统计 or 汇总统计 variant. All four take the same where clause.
            if (rb_按日进销存.Checked)
                ds = rb_进销存分库.Checked ? db.Select_分库详细统计_日(getSQLcond_汇总统计()) : db.Select_汇总统计_日(getSQLcond_汇总统计());
            else
                ds = rb_进销存分库.Checked ? db.Select_分库详细统计_月(getSQLcond_汇总统计()) : db.Select_汇总统计_月(getSQLcond_汇总统计());
            // If the query returns no DataSet, the grid is unbound and the total text is cleared
            // rather than left showing old results.
            if (ds == null)
            {
                dgv_汇总统计.DataSource = null;
                txt_汇总统计.Text = "";
                return;
            }

            dgv_汇总统计.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Builds the FDate where clause for the summary queries. Daily mode takes the range from
        /// dtp_进销存统计; monthly mode takes it from the four year and month boxes.
        /// </summary>
        private string getSQLcond_汇总统计()
        {

            // These dates keep their default value in daily mode, where they are not read.
            System.DateTime dtFirstDay = default(DateTime);
            int iStartYear, iStartMonth;
            System.DateTime dtLastDay = default(DateTime);
            int iEndYear, iEndMonth;

            if (rb_按日进销存.Checked == false)
            {
                // Drops the last character ("年" or "月") and parses the rest. Text that is not a
                // number followed by a single suffix character makes int.Parse throw.
                iStartYear = int.Parse(cb_进销存起始年.Text.Substring(0, cb_进销存起始年.Text.Length - 1));
                iStartMonth = int.Parse(cb_进销存起始月.Text.Substring(0, cb_进销存起始月.Text.Length - 1));
                iEndYear = int.Parse(cb_进销存结束年.Text.Substring(0, cb_进销存结束年.Text.Length - 1));
                iEndMonth = int.Parse(cb_进销存结束月.Text.Substring(0, cb_进销存结束月.Text.Length - 1));
                dtFirstDay = new DateTime(iStartYear, iStartMonth, 1);
                // Set to the first day of the end month. The clause below adds one month to it, so
                // the whole end month is included.
                dtLastDay = new DateTime(iEndYear, iEndMonth, 1);
            }

            string SQLcond = "";
            string[] strArr;

            // Daily mode uses inclusive bounds on both sides, formatted as yyyy-MM-dd.
            if (rb_按日进销存.Checked)
            {
                strArr = new string[5];
                strArr[0] = " where FDate >= '";
                strArr[1] = dtp_进销存统计._BeginDate.ToString("yyyy-MM-dd");
                strArr[2] = "' and FDate <= '";
                strArr[3] = dtp_进销存统计._EndDate.ToString("yyyy-MM-dd");
                strArr[4] = "' ";
            }
            else
            {
                strArr = new string[5];
                strArr[0] = " where FDate >= '";
                strArr[1] = dtFirstDay.ToString("yyyy-MM-dd");
                strArr[2] = "' and FDate < '";
                // Exclusive upper bound. For 2024年3月 to 2024年5月 the clause becomes where FDate >=
                // '2024-03-01' and FDate < '2024-06-01'.
                strArr[3] = dtLastDay.AddMonths(1).ToString("yyyy-MM-dd");
                strArr[4] = "' ";
            }
            SQLcond = string.Concat(strArr);
            return SQLcond;
        }

        /// <summary>
        /// Re-runs the summary query with whatever the date controls and radios hold now.
        /// </summary>
        private void btn_进销存查询_Click(object sender, EventArgs e)
        {
            Refresh_汇总统计();
        }

        /// <summary>
        /// Runs whenever this radio gains or loses its check. It shows the day range control or the
        /// month panel, whichever matches, then refreshes the summary.
        /// </summary>
        private void rb_按日进销存_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_按日进销存.Checked)
            {
                dtp_进销存统计.Visible = true;
                panel_进销存月.Visible = false;
            }
            else
            {
                dtp_进销存统计.Visible = false;
                panel_进销存月.Visible = true;
            }
            Refresh_汇总统计();
        }

        /// <summary>
        /// Per-warehouse results show the warehouse name, cost and discount columns and hide 销售毛利.
        /// Combined results hide those columns.
        /// </summary>
        private void rb_进销存分库_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_进销存分库.Checked)
            {
                dgv_汇总统计.Columns["仓库名称"].Visible = true;
                dgv_汇总统计.Columns["采购不计库存成本"].Visible = true;
                dgv_汇总统计.Columns["采购优惠"].Visible = true;
                dgv_汇总统计.Columns["销售未税成本"].Visible = true;
                dgv_汇总统计.Columns["销售毛利"].Visible = false;
            }
            else
            {
                dgv_汇总统计.Columns["仓库名称"].Visible = false;
                dgv_汇总统计.Columns["采购不计库存成本"].Visible = false;
                dgv_汇总统计.Columns["采购优惠"].Visible = false;
                dgv_汇总统计.Columns["销售未税成本"].Visible = false;

                // 销售毛利 is made visible only for an operator holding 进价利润查看权. Without that right,
                // its visibility is left as it was.
                if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权"))
                    dgv_汇总统计.Columns["销售毛利"].Visible = true;
            }

            // Refreshes after the columns are switched, so the new query binds with the matching
            // column set already in place.
            Refresh_汇总统计();
        }

        #endregion

        #endregion

    }
}
