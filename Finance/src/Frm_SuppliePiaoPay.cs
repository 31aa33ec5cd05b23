/*
 * Lists one supplier's purchase tickets and pays either the selected tickets or the supplier's
 * opening debt. The Load handler sets default filters, then fills the grid through RefreshPiaoData
 * and the opening-balance boxes through Refresh_期初应收. Both payment handlers follow the same order:
 * work out the amount, collect details in a dialog, save through a transactional call, treat a
 * non-empty strMsg as failure, then log, refresh, set _Is_已经收款 and print. Tickets are marked for
 * payment when their "选中" cell holds 1.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame.MyControls;
using Parameters;
using Common;
using Frame;
namespace Finance
{
    /// <summary>
    /// 供应商票
    /// </summary>
    public partial class Frm_SuppliePiaoPay :FrmBaseSizeFrame
    {
        public  Frm_SuppliePiaoPay()
        {
            InitializeComponent();
        }

        private void Frm_SuppliePiaoPay_Load(object sender, EventArgs e)
        {
            // Without a supplier the form stops here, so the grid and the opening-balance boxes
            // stay empty.
            if (_oSupplier == null)
            {
                MessageBox.Show("请先选择供应商");
                return;
            }
            dgvToolButton2.ExcelCaption = "供应商采购票";
            lb_Caption.Text = "供应商：" + _oSupplier.名称 + " 的采购票";
            this.dgv_PayFor.AutoGenerateColumns = false;
            // The default date range runs from one month ago to now; it only filters the grid
            // while chk_日期 is checked.
            dtp_日期._BeginDate = DateTime.Now.AddMonths(-1);
            dtp_日期._EndDate = DateTime.Now;
            cb_出库方式.SelectedIndex = 0;
            RefreshPiaoData();
            Refresh_期初应收();
        }
        /// <summary>
        /// 刷新期初应付
        /// </summary>
        private void Refresh_期初应收()
        {
            // Reloads the supplier by ID so the boxes show the balances saved by a payment, not
            // the values held in memory.
            _oSupplier = biz_Supplier.Query_oByID(_oSupplier.供应商ID.ToString());
            this.txt_期初欠款额.Text = _oSupplier.期初欠款额.ToString("0.####");
            this.txt_期初已付额.Text = _oSupplier.期初已付额.ToString("0.####");
            this.txt_期初应付额.Text = _oSupplier.期初应付额.ToString("0.####");
            this.txt_期初优惠额.Text = _oSupplier.期初优惠额.ToString("0.####");
        }

        private void btn_对期初付款_Click(object sender, EventArgs e)
        {
            decimal dec = _oSupplier.期初欠款额;
            // Payment is offered only for a positive opening debt; zero or a negative value ends
            // here.
            if (dec <= 0)
            {
                MessageBox.Show("期初欠款额等于0,不需要付款");
                return;
            }
 
            // The dialog is given the full opening debt as its amount and the 供应商_期初 record type.
            FrmD_公共付款对话框 FrmOBJ =
                new FrmD_公共付款对话框(enumFinanceRec.供应商_期初,_oSupplier,null,dec);
            FrmOBJ._日期 = DateTime.Now.Date;
            if (FrmOBJ.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // A second confirmation follows the dialog, so cancelling either one saves nothing.
            if (MessageBox.Show("确定要付款吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            stru_付款返回 stru = Parameters.CaiWu.期初收付款.Save_Transact_供应商_付期初欠款(FrmOBJ._stru_返回参数);
            // Only an empty message, after trimming, counts as success.
            if (stru.strMsg.Trim() != "")
            {
                MessageBox.Show("付款失败");
                return;
            }
            SaveLog.Write_App("付款：付款成功:付款金额:" + FrmOBJ._stru_返回参数.金额.ToString("0.####"));
            SaveLog.Write_App("供应商期初付款：付款成功:付款金额:" + FrmOBJ._stru_返回参数.金额.ToString("0.####"));
            // Refreshes the opening-balance boxes only; the ticket grid is not reloaded here.
            this.Refresh_期初应收();
            this._Is_已经收款 = true;
            if (FrmOBJ._IsPrint)
                Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(stru.Int_付款记录ID.ToString()), Common.printType.直接打印);
            else
                MessageBox.Show("付款记录已经保存，但没有进行打印");
        }

        /// <summary>
        /// 得到被选中的票ID，用逗号分隔
        /// </summary>
        /// <returns></returns>
        private string GetSelectPiaoID()
        {
            // Builds a comma-separated ID list: if rows with 入库票ID 5 and 8 are ticked, the loop
            // gives "5,8," and the final trim gives "5,8".
            string strKuCunIDs = "";
            if (this.dgv_PayFor.RowCount < 1)
                return "";
            strKuCunIDs = "";
            for (int i = 0; i < dgv_PayFor.RowCount ; i++)
            {
                // An empty checkbox cell is written back as 0 so the integer conversion below has
                // a value to read.
                if (dgv_PayFor.Rows[i].Cells["选中"].Value == null) dgv_PayFor.Rows[i].Cells["选中"].Value = 0;
                if (Convert.ToInt32(dgv_PayFor.Rows[i].Cells["选中"].Value.ToString()) == 1)
                {
                    strKuCunIDs = strKuCunIDs + dgv_PayFor.Rows[i].Cells["入库票ID"].Value + ",";
                }
            }
            if (strKuCunIDs.Trim() == "")
                return "";
            // Drops the trailing comma that the loop always adds after the last ID.
            return strKuCunIDs.Substring(0, strKuCunIDs.Length - 1);
        }
        private void btn_查询票_Click(object sender, EventArgs e)
        {
            RefreshPiaoData();
        }
        private void RefreshPiaoData()
        {
            // The supplier condition is always present, so the caller can prefix the whole string
            // with " and ".
            string strWhere = "htAble.供应商ID =" + _oSupplier.供应商ID.ToString();
            if (this.chk_日期.Checked)
            {
                // Both bounds are compared as yyyy-MM-dd text and are inclusive.
                strWhere = strWhere + " and htAble.日期>='" + this.dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "' and htAble.日期<='"
                    + this.dtp_日期._EndDate.ToString("yyyy-MM-dd") + "'";
            }
            // "无" means no filter on 出库方式.
            if (cb_出库方式.SelectedItem.ToString() != "无")
            {
                strWhere = strWhere + " and htAble.出库方式='" + cb_出库方式.SelectedItem.ToString() + "'";
            }
            // The ticket number is a substring match, and single quotes are doubled so they stay
            // inside the SQL literal.
            if (this.txt_票号.Text != "") strWhere = strWhere + " and htAble.单号 LIKE '%" + txt_票号.Text.Trim().Replace("'", "''") + "%'";
            DataSet ds = new db_YingSF_rec().SelectYingFuByCond(_oSupplier.供应商ID.ToString(), chk_显示完全付款的票.Checked, " and " + strWhere);
            // An empty result clears both the grid and the totals line.
            if (ds == null || ds.Tables == null || ds.Tables[0].Rows.Count <= 0)
            {
                dgv_PayFor.DataSource = null;
                this.txt_合计PayFor.Text = "";
            }
            else
            {
                dgv_PayFor.DataSource = ds.Tables[0];
                this.txt_合计PayFor.Text = "共" + dgv_PayFor.RowCount.ToString()
                    + "张票  应付款:" + CommFun.GetSumFrom_Dgv(dgv_PayFor, "应付款", "").ToString()
                    + "  实付款:" + CommFun.GetSumFrom_Dgv(dgv_PayFor, "实付款", "").ToString()
                    + "  优惠额:" + CommFun.GetSumFrom_Dgv(dgv_PayFor, "优惠额", "").ToString()
                    + "  欠款额:" + CommFun.GetSumFrom_Dgv(dgv_PayFor, "欠款额", "").ToString();
            }
            // The totals line is also passed to the grid toolbar as its end text.
            dgvToolButton2.TheEndText = txt_合计PayFor.Text;
        }
        

        private void btn_对所有票付款_Click(object sender, EventArgs e)
        {
            if (this.dgv_PayFor.RowCount < 1)
                return;
            string strPiaoIDs = this.GetSelectPiaoID();
            if (strPiaoIDs.Trim() == "")
            {
                MessageBox.Show("请先选择要付款的票");
                return;
            }
            // The total payable is summed from the 欠款额 values stored for the selected tickets, not
            // from the grid cells: tickets owing 100 and 50.5 give 150.5. If nothing comes back,
            // the total stays 0.
            decimal dec = 0;
            
            os_Piao_In piaos = biz_Piao_In.Query_osByCond("入库票ID in (" + strPiaoIDs + ")");
            if (piaos != null && piaos.objs != null)
            {
                o_Piao_In[] objs = piaos.objs;
                for (int i = 0; i < objs.Length; i++)
                {
                    o_Piao_In piao = objs[i];
                    dec += piao.欠款额;
                }
            }
            FrmD_SupplierPay frm = new FrmD_SupplierPay();
            frm._JinE_总应付金额 = dec;
            frm._oSupplier = _oSupplier;
            // The selection is read again here; it matches the earlier read unless the grid
            // changed in between.
            frm._strPiaoIDs = GetSelectPiaoID();
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            stru_付款返回 stru = Parameters.CaiWu.采购付款.Save_Transact_供应商_对采购票收款(frm.stru_付款信息);
            if (stru.strMsg != "")
            {
                MessageBox.Show(stru.strMsg + "，付款失败");
                return;
            }
            SaveLog.Write_App("付款：付款成功:付款金额:" + frm.stru_付款信息.金额.ToString("0.####"));
            SaveLog.Write_App("供应商期初付款：付款成功:付款金额:" + frm.stru_付款信息.金额.ToString("0.####"));
            // Reloads the ticket list so paid tickets show their new balances.
            RefreshPiaoData();

            _Is_已经收款 = true;

            if (frm._IsPrint)
                Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(stru.Int_付款记录ID.ToString()), Common.printType.直接打印);
            else
                MessageBox.Show("付款记录已经保存，但没有进行打印");
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            dtp_日期.Enabled = chk_日期.Checked;
        }

        private void Frm_SuppliePiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Turns the parent form back on when this form closes.
            if (this.ParentForm != null)
            {
                this.ParentForm.Enabled = true;
            }
        }

        private void btn_采购明细_Click(object sender, EventArgs e)
        {
            if (dgv_PayFor.RowCount < 1 || dgv_PayFor.SelectedRows.Count < 1) return;

            string strxml;
          
            // Only the first selected row is used, even when several rows are selected.
            strxml = dgv_PayFor.SelectedRows[0].Cells["入库票ID"].Value.ToString();

            FrmD_PiaoDetail frm = new FrmD_PiaoDetail();
            // Opens the detail dialog in purchase-ticket mode for that 入库票ID.
            frm._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
            frm._票ID = strxml;
            frm.ShowDialog();
        }

        private void dgv_PayFor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell opens the same detail view as the button, using the selected
            // row.
            btn_采购明细.PerformClick();
        }

        private void dgv_PayFor_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // Does the same as the handler above.
            btn_采购明细.PerformClick();
        }
    }
}
