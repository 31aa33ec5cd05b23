/*
 * Picks goods into a stock transfer between two warehouses and audits it. The pick button passes
 * the current row's barcode to SelectGoods, which opens the stock-out goods dialog, adds the
 * chosen item as a line and refreshes the totals. Auditing a draft first saves it and checks
 * quantities against the source warehouse's stock, then books it through CheckPiaoTo with a
 * transfer-mode string. A transfer with status "已调出" is only received. CheckPiaoTo asks for
 * confirmation, books the transfer, reloads it and closes the form. Alt+S saves without auditing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            // With no current row the dialog opens with an empty initial code.
            SelectGoods(dgv_Main.CurrentRow == null ? "" : Convert.ToString(dgv_Main.CurrentRow.Cells["条码"].Value));
        }

        /// <summary>
        /// Picks goods from the source warehouse's stock and puts them into the current row.
        /// </summary>
        private void SelectGoods(string strCode)
        {
            // Goods can only be added while both warehouse and transfer are loaded and the
            // transfer is still "草稿"; otherwise nothing happens.
            if (_oLibFrom == null || _oPiaoTo == null || _oPiaoTo.票状态 != "草稿")
            {
                return;
            }
            FrmD_SelectGoodsX frm = Common.CommonBiz.GetWindows_SelectGoods();
            frm.set_窗口功能类型(Common.enum_选择商品类型.商品出库);
            frm.set_仓库ID(_oLibFrom.仓库ID);
            frm._IniCode = strCode;
            // Cancelling, or confirming without a chosen item, leaves the grid unchanged.
            if (frm.ShowDialog() != DialogResult.OK || frm._oGoods == null)
            {
                return;
            }
            // Goods kept without stock cannot be transferred.
            if (frm._oGoods.不计算库存 == 1)
            {
                MessageBox.Show("不计算库存的商品不能调库。");
                return;
            }
            Add_一行商品(frm._oGoods, frm._oNowLib);
            set_刷新合计();
        }

        /// <summary>
        /// Saves the transfer and books it: a draft is sent out (and, outside chain mode, received
        /// at once); a transfer that was sent out is received into the target warehouse.
        /// </summary>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            if (_oPiaoTo == null)
            {
                return;
            }
            if (!DateFun.continue_DateError(dtp_日期.Value))
            {
                return;
            }
            if (_oPiaoTo.票状态 == "草稿")
            {
                // The draft is saved before the stock check and the audit, so both work on the
                // stored lines; a non-empty result is the error text.
                string str_保存 = SaveNowPiao();
                if (str_保存 != "")
                {
                    MessageBox.Show(str_保存, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                string str_超出 = Check_数量是否超出库存();
                // Overdrawn stock blocks the audit only when negative stock is not allowed. For
                // example, quantity 5 against stock 3 stops here unless Allow产生负库存 is set.
                if (str_超出 != "" && !global_Set.Allow产生负库存)
                {
                    MessageBox.Show(str_超出, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // In chain mode with a positive LimitLibID the audit only sends the goods out;
                // otherwise sending and receiving happen in the same audit.
                bool is连锁 = global_Set.is_连锁模式 && global_Set.LimitLibID > 0;
                CheckPiaoTo(is连锁 ? "从本仓库调到目标仓" : "从本仓库调到目标仓,从其他仓库调入本仓库");
            }
            else if (_oPiaoTo.票状态 == "已调出")
            {
                // A transfer that was already sent out only gets the receiving step.
                CheckPiaoTo("从其他仓库调入本仓库");
            }
        }

        private void CheckPiaoTo(string s调库方式)
        {
            if (MessageBox.Show("确定要审核该调库单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // An empty string means the booking succeeded.
            string strError = Parameters.KuCun.调库管理.AuditingPiaoTo(_oPiaoTo.调库票ID.ToString(), s调库方式);
            if (strError != "")
            {
                MessageBox.Show(strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The transfer is reloaded before closing, so the field holds the audited state.
            _oPiaoTo = biz_Piao_To.Query_oByID(_oPiaoTo.调库票ID.ToString());
            this.Close();
        }

        /// <summary>
        /// The lines whose quantity is more than the source warehouse holds, one message line each.
        /// </summary>
        private string Check_数量是否超出库存()
        {
            string str = "";
            db_NowLib db = new db_NowLib();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Skips the grid's new-row placeholder and lines without a goods ID.
                if (row.IsNewRow || getCellText(row.Cells["商品ID"]) == "")
                    continue;
                // Stock is read per line, so two lines of the same goods are each compared with
                // the full stock and not with their sum.
                decimal dec_库存 = db.SelectByID_库存数量(DataType.strToInt(getCellText(row.Cells["商品ID"])), _oLibFrom.仓库ID);
                decimal dec_数量 = DataType.decimal_from_obj(row.Cells["数量"].Value);
                if (dec_数量 > dec_库存)
                {
                    // "0.##" drops trailing zeros, so 2.50 prints as "2.5".
                    str += getCellText(row.Cells["品名"]) + " 调库数量" + dec_数量.ToString("0.##") + "超出库存" + dec_库存.ToString("0.##") + "\r\n";
                }
            }
            return str;
        }

        /// <summary>
        /// True when some line of the transfer str_票ID asks for more than its source warehouse
        /// holds.
        /// </summary>
        public static bool Check_调库数量超出库存(string str_票ID)
        {
            o_Piao_To oPiaoTo = biz_Piao_To.Query_oByID(str_票ID);
            os_Soldalix_To os = biz_Soldalix_To.Query_osByCond("调库票ID=" + DataType.strToInt(str_票ID));
            // A missing transfer or missing lines count as not exceeding.
            if (oPiaoTo == null || os == null || os.objs == null)
            {
                return false;
            }
            db_NowLib db = new db_NowLib();
            foreach (o_Soldalix_To o in os.objs)
            {
                // Stops at the first line that asks for more than the source warehouse's stock.
                if (o.数量 > db.SelectByID_库存数量(o.商品ID, oPiaoTo.从仓库ID))
                {
                    return true;
                }
            }
            return false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Alt+S is always consumed, even when saving fails.
            if (keyData == (Keys.Alt | Keys.S))
            {
                string str = SaveNowPiao();
                if (str != "")
                {
                    MessageBox.Show(str);
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
