/*
 * Shows one customer's receivable transaction history in a grid, filtered by a date range and
 * optionally by outstanding debt. RefreshAll stores the customer ID in a field, and
 * Refresh_WangLai reads that field to query the records. Refresh_WangLai then post-processes the
 * grid rows and writes column totals into the summary text box. The query button and a successful
 * void both rerun the same refresh, so RefreshAll must have been called first for any rows to
 * appear.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Frame;
using Parameters;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : Frame.FrmBaseFrame
    {
        #region   事件
        public event BoiledEventHandler Boiled;
        #endregion

        #region    字段
        /// <summary>
        /// Customer whose records are shown; it stays 0 until RefreshAll sets it, and any value
        /// below 1 makes the refresh clear the grid instead of querying.
        /// </summary>
        private int _i_顾客ID = 0;
        #endregion

        #region    控件
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private Frame.DataGridViewEx dgv_往来;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_往来日期;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Frame.TextBoxLine txt_往来;
        private System.Windows.Forms.Label label6;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private DevComponents.DotNetBar.TabItem tp_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 首次付款_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款对象_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款单号_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private DevComponents.DotNetBar.ButtonX btn_定位销售票付款单;
        private System.Windows.Forms.CheckBox chk_仅显示应收收款记录;
        #endregion

        public FrmQ_往来记录_应收()
        {
            InitializeComponent();
        }

        private void FrmQ_往来记录_应收_Load(object sender, EventArgs e)
        {
            // Defaults the range to the last month ending now, so a first refresh without user
            // input covers that window.
            this.date_往来日期._BeginDate = System.DateTime.Now.AddMonths(-1);
            this.date_往来日期._EndDate = System.DateTime.Now;

            // Groups the headers starting at column indexes 3 and 10, which are the same index
            // ranges the refresh later shades by position.
            this.dgv_往来.AddHeaderGroup(3, 5, "");
            this.dgv_往来.AddHeaderGroup(10, 9, "");
        }

        public void RefreshAll(int i_顾客ID)
        {
            _i_顾客ID = i_顾客ID;

            Refresh_WangLai();
        }

        private void Refresh_WangLai()
        {
            // With no valid customer the grid and summary are emptied and no query runs.
            if (_i_顾客ID < 1)
            {
                dgv_往来.DataSource = null;
                this.txt_往来.SetTextNoChange("");
                return;
            }

            Parameters.o_Customer o_cu = Parameters.biz_Customer.Query_oByID(_i_顾客ID.ToString());
            // An unknown customer returns before anything is touched, leaving the previous grid
            // and summary text as they were.
            if (o_cu == null) { return; }

            string[] strs = new string[5];
            strs[0] = "日期>='"; strs[1] = this.date_往来日期._BeginDate.ToString("yyyy-MM-dd HH:mm:ss");
            strs[2] = "' and 日期<='"; strs[3] = this.date_往来日期._EndDate.ToString("yyyy-MM-dd HH:mm:ss");
            strs[4] = "' ";
            // Builds a condition of the form `日期>='begin' and 日期<='end' `, with both bounds
            // inclusive to the second.
            string str_time = string.Concat(strs);

            string str_ysf = str_time + "and 顾客ID=" + _i_顾客ID.ToString();
            if (this.chk_仅显示应收收款记录.Checked) { str_ysf += " and 欠款额>0"; }

            db_YingSF_rec db_rec = new db_YingSF_rec();
            // The " and " prefix is added here, so str_ysf itself must not start with a connector.
            System.Data.DataSet ds = db_rec.SelectLaiWangRecord_Out(" and " + str_ysf);
            this.txt_往来.SetTextNoChange("");
            if (ds == null) { dgv_往来.DataSource = null; return; }

            dgv_往来.DataSource = ds.Tables[0];

            #region  同一销售票只计一次
            int i, j, k, i_id, j_id;
            for (i = 0; i <= dgv_往来.Rows.Count - 1; i++)
            {
                i_id = Frame.DataType.int_from_obj((dgv_往来.Rows[i].Cells["销售票ID_票"].Value));
                if (i_id == 0) { continue; }

                for (j = i; j <= dgv_往来.Rows.Count - 1; j++)
                {
                    j_id = Frame.DataType.int_from_obj((dgv_往来.Rows[j].Cells["销售票ID_票"].Value));
                    // Row 0 as a ticket ID means no ticket and is never matched, and j == i skips
                    // the row being compared against.
                    if (j_id == 0 || j == i || j_id != i_id) { continue; }

                    dgv_往来.Rows[j].Cells["票号_票"].Value = "";
                    if (dgv_往来.Columns.Contains("销售金额_票")) { dgv_往来.Rows[j].Cells["销售金额_票"].Value = 0; }
                    dgv_往来.Rows[j].Cells["顾客名称"].Value = "";
                    dgv_往来.Rows[j].Cells["首次付款_票"].Value = 0;
                    if (dgv_往来.Columns.Contains("欠款额_票")) { dgv_往来.Rows[j].Cells["欠款额_票"].Value = 0; }
                    dgv_往来.Rows[j].Cells["操作员_票"].Value = "";
                }
            }
            #endregion

            #region  记录类型与空白区域
            for (i = 0; i <= dgv_往来.Rows.Count - 1; i++)
            {
                object o_票 = dgv_往来.Rows[i].Cells["销售票ID_票"].Value;
                if (o_票 == null || o_票.ToString().Trim() == "")
                {
                    // Rows without a ticket get the ticket-side cells at indexes 3 to 8 shaded.
                    for (k = 3; k < 9; k++) { dgv_往来.Rows[i].Cells[k].Style.BackColor = Color.LightGray; }
                }

                object o_单 = dgv_往来.Rows[i].Cells["付款记录ID"].Value;
                if (o_单 == null || o_单.ToString().Trim() == "")
                {
                    // Rows without a payment record get indexes 10 to 18 shaded and are not given
                    // a record type.
                    for (k = 10; k < 19; k++) { dgv_往来.Rows[i].Cells[k].Style.BackColor = Color.LightGray; }
                    continue;
                }

                string str_ID = o_单.ToString();
                // Rows whose source is a sales ticket are labelled directly without querying
                // details.
                if (dgv_往来.Rows[i].Cells["来源"].Value.ToString() == "销售票")
                {
                    dgv_往来.Rows[i].Cells["记录类型"].Value = "销售票";
                    continue;
                }

                // The detail count decides the label: 1 gives "付款单" plus the ticket number, more
                // than 1 gives the count as text, and 0 or less leaves the cell unchanged.
                int tpid = db_rec.Select_Detail数目(str_ID);
                if (tpid == 1)
                {
                    dgv_往来.Rows[i].Cells["记录类型"].Value = "付款单" + db_rec.Select_Out票号By付款记录ID(str_ID);
                }
                else if (tpid > 1)
                {
                    dgv_往来.Rows[i].Cells["记录类型"].Value = tpid.ToString();
                }
            }
            #endregion

            // Sums are taken after de-duplication, so repeated tickets add only once; payment
            // amounts and discount amounts are summed as they are.
            decimal yf = 0, sf = 0, sqk = 0, yqk = 0;
            yf = this.dgv_往来.SumColumn("销售金额_票", "");
            sf = this.dgv_往来.SumColumn("首次付款_票", "");
            yqk = this.dgv_往来.SumColumn("付款额_单", "");
            sqk = this.dgv_往来.SumColumn("优惠额_单", "");

            string str = this.txt_往来.Text + "应付购货款" + yf.ToString("0.00") + ",";
            str += "实付购款" + sf.ToString("0.00") + ",";
            str += "首次付款" + yqk.ToString("0.00") + ",";
            str += "应退货款" + sqk.ToString("0.00") + ".";
            this.txt_往来.SetTextNoChange(str);
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.Refresh_WangLai();
        }

        private void btn_作废_Click(object sender, EventArgs e)
        {
            // The grid is reloaded only when InvalidateRecord returns true; otherwise the
            // displayed rows are kept.
            if (!InvalidateRecord()) { return; }

            this.Refresh_WangLai();
        }
    }
}
