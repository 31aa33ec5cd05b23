/*
 * Shows the prepayment records of one supplier for a chosen date range, totals them, and lets the
 * user void a selected prepayment record. A caller passes the supplier ID to RefreshAll, which
 * stores it in _供应商ID; the query button and the show-voided checkbox later reload with that stored
 * ID. Voiding runs a chain of checks on the selected row, asks for confirmation, calls
 * KillRecord_付款_预收预付, and raises Boiled only when that call returns an empty message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Finance
{
    public partial class FrmQ_往来记录_预付 : FrmBaseFrame
    {
        public delegate void BoiledEventHandler(object sender);

        /// <summary>
        /// Raised with this form as sender, only after a void succeeds.
        /// </summary>
        public event BoiledEventHandler Boiled;

        /// <summary>
        /// Stays 0 until RefreshAll is called; every reload filters by this value.
        /// </summary>
        private int _供应商ID;

        public FrmQ_往来记录_预付()
        {
            InitializeComponent();
        }

        private void FrmQ_往来记录_预付_Load(object sender, EventArgs e)
        {
            // Turning off auto-generation keeps the grid to the designer's columns, which bind by
            // DataPropertyName.
            this.dgv_往来.AutoGenerateColumns = false;
            // The default range runs from one month ago up to now.
            this.date_往来日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.date_往来日期._EndDate = DateTime.Now;
        }

        public void RefreshAll(int i_供应商ID)
        {
            _供应商ID = i_供应商ID;

            Refresh_WangLai();
        }
        /// <summary>
        /// 采购预付冲账作废
        /// </summary>
        private void btn_作废_Click(object sender, EventArgs e)
        {
            InvalidateRecord();
        }
        /// <summary>
        ///  采购记录作废
        /// </summary>
        private void InvalidateRecord()
        {
            // Any row that is missing, has an empty ID or matches no stored record returns
            // silently with no message.
            if (dgv_往来.SelectedRows.Count < 1)
            {
                return;
            }

            string strBill_ID = dgv_往来.SelectedRows[0].Cells["记录ID"].Value.ToString();

            if (strBill_ID == "")
            {
                return;
            }

            Parameters.o_YingSF_rec o_YingSF = Parameters.biz_YingSF_rec.Query_oByID(strBill_ID);

            if (o_YingSF == null)
            {
                return;
            }

            if (!biz_Right.os_NowOperatorRights.HaveRight("往来业务_预收预付", "往来记录可否修改"))
            {
                MessageBox.Show("营业员无【往来记录作废】权限，请与管理员联系!");
                return;
            }

            // Only records whose 来源 is "预付账款" can be voided here; other sources are refused.
            if (o_YingSF.来源 != "预付账款")
            {
                MessageBox.Show("请通过活动和活动详细方式修改受限记录!");
                return;
            }

            if (o_YingSF.已红冲 == 1)
            {
                MessageBox.Show("该笔记录已被红冲!");
                return;
            }

            if (MessageBox.Show("【预付作废】以前也会撤销已经支付账户上的款项，冲账获得的资金不会撤销。\r\n确定要作废选中的预付款记录吗？！", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            string strResult = Parameters.CaiWu.付款记录.KillRecord_付款_预收预付(o_YingSF);

            // An empty string, after trimming, means success; any other text is shown as the
            // failure reason.
            if (strResult.Trim() != "")
            {
                MessageBox.Show("作废失败:" + strResult);
                return;
            }

            MessageBox.Show("作废成功!");

            if (Boiled != null)
            {
                Boiled(this);
            }
        }
        private void chk_显示作废往来记录_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }
        /// <summary>
        /// 供应商 往来刷新
        /// </summary>
        private void Refresh_WangLai()
        {

            Parameters.o_Supplier os_Supplier = biz_Supplier.Query_oByID(_供应商ID.ToString());

            // An unknown supplier, including the default ID 0, clears both the grid and the totals
            // line.
            if (os_Supplier == null)
            {
                this.dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            // Style 112 renders the date as yyyyMMdd and it is cast to int, so whole days compare
            // with the eight-digit bounds, inclusive at both ends.
            string strsql = " where Convert(CONVERT(CHAR(10), 往来日期, 112),int) between ";
            strsql += date_往来日期._BeginDate.ToString("yyyyMMdd");
            strsql += " and " + date_往来日期._EndDate.ToString("yyyyMMdd");
            strsql += " and  [记录类型]='预付记录' and [单据类型]='预付记录'";
            strsql += " and 客户ID=" + _供应商ID.ToString();

            // Voided rows (IsDel other than 0) are filtered out unless the checkbox is ticked.
            if (!this.chk_显示作废往来记录.Checked)
            {
                strsql += " and IsDel=0 ";
            }

            Parameters.db_YingSF_rec od_往来 = new Parameters.db_YingSF_rec();
            System.Data.DataSet ds = od_往来.Select_预付往来记录(strsql);

            txt_往来.Text = "";

            if (ds != null)
            {
                this.dgv_往来.DataSource = ds.Tables[0];

                decimal 汇总采购余额 = 0;
                decimal 汇总付款余额 = 0;
                decimal 剩余欠款 = 0;
                汇总采购余额 = Frame.CommFun.GetSumFrom_Dgv(dgv_往来, "采购金额_借", "已红冲", "应收账款");
                汇总付款余额 = Frame.CommFun.GetSumFrom_Dgv(dgv_往来, "付款金额_贷", "已红冲", "应收账款");
                // For example, purchases of 500.00 and payments of 200.00 give a remaining debt of
                // 300.00.
                剩余欠款 = 汇总采购余额 - 汇总付款余额;

                txt_往来.Text = @"合计 采购金额:" + 汇总采购余额.ToString("F2") + @" 付款金额:" + 汇总付款余额.ToString("F2") + @"  剩余欠款:" + 剩余欠款.ToString("F2") + "元";
            }
            else
            {
                this.dgv_往来.DataSource = null;
                txt_往来.Text = "";
            }

            // Colouring runs after binding because it walks the rows the new DataSource produced.
            SetInvalidateRecordColor(dgv_往来, "已红冲");
        }

        private void SetInvalidateRecordColor(DataGridView dgv, string strColumnName)
        {
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                // Any value other than "0", not only 1, turns the row red, and the selection
                // colour too, so it stays red while selected.
                if (dgvr.Cells[strColumnName].Value.ToString() == "0")
                {
                    continue;
                }
                dgvr.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvr.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
            }


        }

    }
}
