/*
 * Button handlers for the outbound ticket form, each working on ticket IDs taken from a chooser
 * dialog, a grid or a list view. The two creation handlers let the user pick a 销售出库 ticket in the
 * 审 state through FrmD_ChoosePiaoOut and load it with biz_Piao_Out.Query_oByID. They then fill a
 * new o_Piao_Out from it and run a check. Last, they set up a State_PiaoOut as unsaved and pass it
 * to Open_销售票. The 反审核 and 删除 handlers read IDs from the view that str_样式 selects, call
 * Parameters.XiaoShou.销售出库 operations that signal failure with a non-empty string, and refresh the
 * lists afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Finance;
using Common;
using Stock;
namespace Stock.OutLib
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        #region 按钮事件
        #region 退货
        /// <summary>
        /// Builds a ticket whose 销售金额 and 成本金额 are the chosen ticket's amounts negated. Each
        /// earlier exit (cancel, no selection, missing ticket, failed check, failed initialisation)
        /// returns before Open_销售票 is reached.
        /// </summary>
        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            Parameters.o_Piao_Out pOld;
            Parameters.o_Piao_Out pNew;
            {
            // The dialog is limited to tickets of type "销售出库" in the 审 state. After it closes, the
            // chosen ID is read from _strPiaoID.
            Common.FrmD_ChoosePiaoOut frmL = new Common.FrmD_ChoosePiaoOut(true);
            frmL._strPiaoState = FrmState.审;
            frmL._strPiaoType = "销售出库";
            if (frmL.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // A dialog result other than Cancel can still leave _strPiaoID null, so both exits are
            // needed.
            if (frmL._strPiaoID == null)
            {
                MessageBox.Show("没有选择单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The dialog only supplies an ID, so the ticket is loaded again. It may no longer
            // exist, in which case the user is told and nothing is created.
            pOld =biz_Piao_Out.Query_oByID(frmL._strPiaoID);
            if (pOld == null)
            {
                MessageBox.Show("单据不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            {
            pNew = new o_Piao_Out();
            pNew.顾客ID = pOld.顾客ID;
            pNew.操作员 = Frame.global_Set.sNowOperatorName;
            pNew.仓库ID = pOld.仓库ID;
            // The ticket number comes from Biz_Common.SelectMaxNum for table "Piao_Out" and
            // today's date, not from the old ticket.
            pNew.票号 = Biz_Common.SelectMaxNum("Piao_Out", DateTime.Today);
            pNew.订单票ID = pOld.订单票ID;
            pNew.时间 = DateTime.Now;
            pNew.日期 = DateTime.Today;
            pNew.销售方式 = pOld.销售方式;
            pNew.品种数 = pOld.品种数;
            // Negating turns a sale of 100 into -100, so the new ticket offsets the old one. The
            // same is done for cost on the next line.
            pNew.销售金额 = -pOld.销售金额;
            pNew.成本金额 = -pOld.成本金额;
            pNew.日期 = DateTime.Today;
            pNew.业务员 = pOld.业务员;
            pNew.票状态 = FrmState.新增;
            // Any returned row means the ticket is past its return window. If the check returns
            // null, the ?. makes the comparison false and strErr stays "", so the return goes
            // ahead.
            string strErr = Parameters.XiaoShou.销售出库.Check_超期销售退货(pOld)?.Rows.Count > 0 ? "该单已超过可退货天数！" : "";
            if (strErr != "")
            {
                MessageBox.Show(strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            State_PiaoOut sl = new State_PiaoOut();
            // When initialisation reports false, the handler returns silently without showing its
            // own message.
            if (sl.Set_初始化为_未保存() == false)
            {
                return;
            }
            Open_销售票(sl);
            }
            }
            return;
        }
        #endregion
        #region 复制
        /// <summary>
        /// Follows the same path as the return handler but keeps the amounts' signs and also copies
        /// 付款方式.
        /// </summary>
        private void btn_复制销售单_Click(object sender, EventArgs e)
        {
            Parameters.o_Piao_Out pOld;
            Parameters.o_Piao_Out pNew;
            {
            Common.FrmD_ChoosePiaoOut frmL = new Common.FrmD_ChoosePiaoOut(true);
            frmL._strPiaoState = FrmState.审;
            frmL._strPiaoType = "销售出库";
            if (frmL.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (frmL._strPiaoID == null)
            {
                MessageBox.Show("没有选择单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            pOld =biz_Piao_Out.Query_oByID(frmL._strPiaoID);
            if (pOld == null)
            {
                MessageBox.Show("单据不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            {
            pNew = new o_Piao_Out();
            pNew.顾客ID = pOld.顾客ID;
            pNew.操作员 = Frame.global_Set.sNowOperatorName;
            pNew.仓库ID = pOld.仓库ID;
            pNew.票号 = Biz_Common.SelectMaxNum("Piao_Out", DateTime.Today);
            pNew.订单票ID = pOld.订单票ID;
            pNew.时间 = DateTime.Now;
            pNew.销售方式 = pOld.销售方式;
            pNew.品种数 = pOld.品种数;
            pNew.销售金额 = pOld.销售金额;
            pNew.成本金额 = pOld.成本金额;
            pNew.日期 = DateTime.Today;
            pNew.业务员 = pOld.业务员;
            pNew.票状态 = FrmState.新增;
            pNew.付款方式 = pOld.付款方式;
            string strErr;
            // This rejects any ticket whose stored state is not 审, even though the dialog was
            // already filtered to that state. The check runs after the new ticket's fields are
            // filled.
            strErr = pOld.票状态 == FrmState.审 ? "" : "只能复制已审核的单据！";
            if (!(strErr == ""))
            {
                MessageBox.Show(strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            State_PiaoOut sl = new State_PiaoOut();
            if (sl.Set_初始化为_未保存() == false)
            {
                return;
            }
            Open_销售票(sl);
            }
            }
            return;
        }

        #endregion
        #endregion

        /// <summary>
        /// Takes one ticket ID and asks do_检查是否允许执行反审核 whether reversing its audit is allowed
        /// before calling the reversal.
        /// </summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            int numL;
            // The detail view reads the ID from the grid's "FID" cell. The list view reads it from
            // the selected item's Tag.
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                if (dgv_审核.CurrentRow == null)
                {
                    return;
                }
                numL = Convert.ToInt32(dgv_审核.CurrentRow.Cells["FID"].Value);
            }
            else
            {
                if (lstv_已收款.Items.Count < 1)
                {
                    return ;
                }
                if (lstv_已收款.SelectedItems.Count < 1)
                {
                    return;
                }
                numL = Convert.ToInt32(lstv_已收款.SelectedItems[0].Tag);
            }
            result_反审核检查 repL = do_检查是否允许执行反审核(numL);
            // The check can ask for a refresh even when it then cancels or fails. The refresh
            // therefore runs before the result is inspected.
            if (repL.is_需刷新票列表)
            {
                refresh_List已入库();
                refresh_List草稿();
            }
            if (repL.result == result_反审核检查结果.取消检查)
            {
                return;
            }
            if(repL.result == result_反审核检查结果.检查失败)
            {
                // A failed check with an empty err returns without any message.
                if(repL.err != "")
                {
                    MessageBox.Show(repL.err);
                }
                return;
            }
            // Any non-empty string is a failure, and the lists are left as they were. On success,
            // both the stored and draft lists are reloaded.
            string strErr = Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(numL.ToString());
            if (strErr != "")
            {
                MessageBox.Show(strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            refresh_List已入库();
            refresh_List草稿();
        }

        /// <summary>
        /// Deletes every selected draft ticket one by one. A failure on one ticket does not stop
        /// the others.
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                if (dgv_草稿.CurrentRow == null)
                {
                    return;
                }
            }
            else
            {
                if (lstv_草稿.Items.Count < 1)
                {
                    return;
                }
                if (lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }
            }
            // Button2 is the default, so pressing Enter cancels the delete.
            if (MessageBox.Show("确实要删除选中的出库销售票?", "删除", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // In grid mode, IDs come from the "票ID" cell of every selected row. In list mode, they
            // come from each selected item's Tag.
            List<int> ListLocalL = new List<int>();
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                foreach (DataGridViewRow lvtemL in dgv_草稿.SelectedRows)
                {
                    ListLocalL.Add(Convert.ToInt32(lvtemL.Cells["票ID"].Value.ToString()));
                }
            }
            else
            {
                foreach (ListViewItem lvtemL in lstv_草稿.SelectedItems)
                {
                    ListLocalL.Add(Convert.ToInt32(lvtemL.Tag));
                }
            }
            int iInt = 0;
            foreach (int numTemL in ListLocalL)
            {
                Parameters.o_Piao_Out pOldL=biz_Piao_Out.Query_oByID(numTemL.ToString());
                if (pOldL == null)
                {
                    MessageBox.Show("单据不存在，无法删除！");
                    continue;
                }
                int iBusyL = 0;
                // TestBusy_票 reports through iBusyL how many operations are running on this
                // ticket. A busy ticket is skipped with a message that shows that count.
                if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, numTemL, ref iBusyL))
                {
                    MessageBox.Show("单据号:" + pOldL.票号 + "，进行中的操作数[" + iBusyL + "]个，无法删除");
                    continue;
                }
                string strErrL = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(numTemL.ToString());
                if (strErrL != "")
                {
                    MessageBox.Show(strErrL, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    // Skipping here keeps iInt counting only tickets that were actually deleted.
                    continue;
                }
                iInt++;
            }
            // The draft list is reloaded only if at least one delete succeeded. If every ticket
            // failed, the list is not refreshed.
            if (iInt > 0)
            {
                refresh_List草稿();
            }
        }
    }
}
