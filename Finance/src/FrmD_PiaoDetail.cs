/*
 * Fills a read-only grid with one ticket's goods lines when the dialog loads. OK is hidden, so the
 * dialog only closes and returns no choice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 票据明细: shows the goods lines of one sales or purchase ticket. The caller sets _票类型 and
    /// _票ID before ShowDialog.
    /// </summary>
    public class FrmD_PiaoDetail : Frame.FrmBaseDialog
    {
        public enum PiaoType
        {
            销售票,
            采购票,
        }

        public PiaoType _票类型 = PiaoType.销售票;
        public string _票ID = "";

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;

        public FrmD_PiaoDetail()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)this.dgv_明细).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.Dock = DockStyle.Fill;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panel_Main.Controls.Add(this.dgv_明细);
            this.panel_Main.Controls.SetChildIndex(this.dgv_明细, 0);
            this.btn_Ok.Visible = false;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Name = "FrmD_PiaoDetail";
            this.Text = "票据明细";
            this.Load += new EventHandler(this.FrmD_PiaoDetail_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgv_明细).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_PiaoDetail_Load(object sender, EventArgs e)
        {
            // The caption is set before the ID check, so it shows even for an empty ID.
            this.lb_Caption.Text = (_票类型 == PiaoType.销售票 ? "销售票明细 " : "采购票明细 ") + _票ID;
            // An empty ID leaves the grid empty.
            if ((_票ID ?? "").Trim() == "")
            {
                return;
            }
            // A sales ticket is read through db_Soldalix_Out, and any other kind through
            // db_Soldalix_In.
            DataSet ds = _票类型 == PiaoType.销售票
                ? new db_Soldalix_Out().SelectBy_OutPiaoID(_票ID)
                : new db_Soldalix_In().SelectBy_InPiaoID(_票ID);
            // A null result, or one with no tables, leaves the grid without a source.
            this.dgv_明细.DataSource = (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
        }
    }
}
