/*
 * Lists the stock-in tickets of one 入库方式 within a date range in the upper grid and, below it, the
 * lines of the ticket currently selected. _flowType picks the 入库方式 through Get_入库方式, so it has to
 * be set before Load runs. Load and the 查询 button both requery the tickets. Each requery, and each
 * change of selection in the ticket grid, then reloads the lines.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Query
{
    /// <summary>
    /// 采购查询：the purchase receipts (_flowType 1) or purchase returns (_flowType 2) of a date
    /// range, with the lines of the selected ticket. Opened from the stock-in list.
    /// </summary>
    public class FrmQ_采购查询 : FrmBaseFrame
    {
        /// <summary>1 = 采购入库, 2 = 采购退货; set before the form is shown.</summary>
        public int _flowType = 1;

        private System.ComponentModel.IContainer components;
        private Panel panel_条件;
        private Label lbl_日期;
        private DateTimePicker dtp_开始;
        private DateTimePicker dtp_结束;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private SplitContainer split_票明细;
        private DataGridView dgv_票;
        private DataGridView dgv_明细;

        public FrmQ_采购查询()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_条件 = new Panel();
            this.lbl_日期 = new Label();
            this.dtp_开始 = new DateTimePicker();
            this.dtp_结束 = new DateTimePicker();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.split_票明细 = new SplitContainer();
            this.dgv_票 = new DataGridView();
            this.dgv_明细 = new DataGridView();
            this.panel_Main.SuspendLayout();
            this.panel_条件.SuspendLayout();
            this.split_票明细.Panel1.SuspendLayout();
            this.split_票明细.Panel2.SuspendLayout();
            this.split_票明细.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).BeginInit();
            this.SuspendLayout();
            this.lbl_日期.AutoSize = true;
            this.lbl_日期.Location = new System.Drawing.Point(6, 12);
            this.lbl_日期.Text = "日期";
            this.dtp_开始.Format = DateTimePickerFormat.Short;
            this.dtp_开始.Location = new System.Drawing.Point(48, 8);
            this.dtp_开始.Size = new System.Drawing.Size(120, 22);
            this.dtp_开始.Value = DateTime.Today.AddMonths(-1);
            this.dtp_结束.Format = DateTimePickerFormat.Short;
            this.dtp_结束.Location = new System.Drawing.Point(176, 8);
            this.dtp_结束.Size = new System.Drawing.Size(120, 22);
            this.btn_查询.Location = new System.Drawing.Point(306, 6);
            this.btn_查询.Size = new System.Drawing.Size(80, 26);
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new EventHandler(this.btn_查询_Click);
            this.panel_条件.Controls.Add(this.btn_查询);
            this.panel_条件.Controls.Add(this.dtp_结束);
            this.panel_条件.Controls.Add(this.dtp_开始);
            this.panel_条件.Controls.Add(this.lbl_日期);
            this.panel_条件.Dock = DockStyle.Top;
            this.panel_条件.Size = new System.Drawing.Size(900, 38);
            this.dgv_票.Dock = DockStyle.Fill;
            this.dgv_票.ReadOnly = true;
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.MultiSelect = false;
            this.dgv_票.SelectionChanged += new EventHandler(this.dgv_票_SelectionChanged);
            this.dgv_明细.Dock = DockStyle.Fill;
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.AllowUserToAddRows = false;
            this.split_票明细.Dock = DockStyle.Fill;
            this.split_票明细.Orientation = Orientation.Horizontal;
            this.split_票明细.Panel1.Controls.Add(this.dgv_票);
            this.split_票明细.Panel2.Controls.Add(this.dgv_明细);
            this.split_票明细.Size = new System.Drawing.Size(900, 480);
            this.split_票明细.SplitterDistance = 260;
            this.panel_Main.Controls.Add(this.split_票明细);
            this.panel_Main.Controls.Add(this.panel_条件);
            this.panel_Main.Controls.SetChildIndex(this.split_票明细, 0);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "FrmQ_采购查询";
            this.Text = "采购查询";
            this.Load += new EventHandler(this.FrmQ_采购查询_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).EndInit();
            this.split_票明细.Panel1.ResumeLayout(false);
            this.split_票明细.Panel2.ResumeLayout(false);
            this.split_票明细.ResumeLayout(false);
            this.panel_条件.ResumeLayout(false);
            this.panel_条件.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The 入库方式 that the stock-in editor stores for the flow type.</summary>
        internal static string Get_入库方式(int flowType)
        {
            // Any value other than 2, including 1 and any unexpected number, maps to 普通采购入库.
            return flowType == 2 ? "采购退货" : "普通采购入库";
        }

        private void FrmQ_采购查询_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = _flowType == 2 ? "采购退货查询" : "采购入库查询";
            RefreshData_Piao();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData_Piao();
        }

        private void RefreshData_Piao()
        {
            // The three ? placeholders take their arguments by position: the 入库方式, then the start
            // day, then the day after the end day. .Date drops the pickers' time of day. The upper
            // bound is strict, so a range of the 1st to the 10th covers every time up to midnight
            // ending the 10th. The ticket ID is the second sort key, so tickets on the same date
            // come newest first.
            DataSet ds = Parameters.db_Command.Select_KeepEmpty(
                "select 入库票.*,供应商.名称 as 供应商名称 from 入库票 left join 供应商 on 入库票.供应商ID=供应商.供应商ID"
                + " where 入库票.入库方式=? and 入库票.日期>=? and 入库票.日期<? order by 入库票.日期 desc,入库票.入库票ID desc",
                Get_入库方式(_flowType), dtp_开始.Value.Date, dtp_结束.Value.Date.AddDays(1));
            this.dgv_票.DataSource = ds == null ? null : ds.Tables[0];
            // The lines are reloaded straight after rebinding, so the lower grid doesn't keep
            // showing lines of a ticket that is no longer listed.
            RefreshData_MingXi();
        }

        private void RefreshData_MingXi()
        {
            // With no current row, or with a null source that leaves the grid without an 入库票ID
            // column, the lines grid is cleared instead of queried.
            if (this.dgv_票.CurrentRow == null || !this.dgv_票.Columns.Contains("入库票ID"))
            {
                this.dgv_明细.DataSource = null;
                return;
            }
            DataSet ds = new Parameters.db_Soldalix_In().SelectSoldalixInfoByPiaoID(Convert.ToString(this.dgv_票.CurrentRow.Cells["入库票ID"].Value));
            this.dgv_明细.DataSource = ds == null ? null : ds.Tables[0];
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }
    }
}
