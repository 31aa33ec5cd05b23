/*
 * Manages what happens when the purchase receipt editor hosted in panel_编辑窗口容器 goes away, plus the
 * copy and reverse-audit buttons. When the panel loses its last control, VisibleChanged calls
 * Close_采购票. That method releases the busy lock and takes the saved receipt from whichever editor
 * was open. It then refreshes the draft and received lists, clears the shared fields and moves the
 * cursor to _ClosePoint. The methods share _oPiaoIn, _state_窗口票状态, the two editor references and
 * _ClosePoint. Close_采购票 reads the state before ClearAll_入库票窗口打开操作所使用的变量 resets it, so that order
 * must be kept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;

using Parameters.My_System;
using Parameters;
using My_System = Parameters.My_System;

namespace Stock
{
    /// <summary>
    /// 采购入库单
    /// </summary>
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        #region 万能关闭事件

        private void Close_采购票()
        {
            #region 是否继续执行
            // When the ticket lock cannot be released, nothing is cleared, so the open editor and
            // its state are kept.
            if (!My_System.忙状态控制.CancelBusy_票(_myBusyState))
            {
                MessageBoxEx.Show("  对不起！单据处理异常，请重新登录！");
                return;
            }
            #endregion

            #region 进行了直接开新单操作时按新增票处理
            // A direct new-ticket action inside the editor turns this close into new-ticket
            // handling, so the modify-only draft update below is skipped.
            if (_FrmInLibEdit != null && _FrmInLibEdit._is_进行了直接开新单操作)
                _state_窗口票状态 = State_窗口票状态.新增票;
            #endregion

            // This runs before _oPiaoIn is replaced by the editor's copy, so the draft update uses
            // the ID of the receipt as it was opened.
            if (_state_窗口票状态 == State_窗口票状态.修改票 && _oPiaoIn != null)
                Update_List草稿(_oPiaoIn.入库票ID);

            #region 取回编辑窗口保存后的票据
            // New-goods receipts, and any receipt flagged 新商品标志 == 1, are read back from the
            // new-goods editor. All others are read back from the regular editor.
            if (_state_窗口票状态 == State_窗口票状态.新增新商品入库票 || (_oPiaoIn != null && _oPiaoIn.新商品标志 == 1))
            {
                // If the needed editor reference is null, _oPiaoIn keeps its earlier value.
                if (_FrmInLibEditNew != null)
                    _oPiaoIn = _FrmInLibEditNew._oPiaoInA;
            }
            else if (_FrmInLibEdit != null)
            {
                _oPiaoIn = _FrmInLibEdit._oPiaoInA;
            }
            #endregion

            if (_oPiaoIn != null)
                setPiaoDate(_oPiaoIn);

            #region 刷新变动的草稿列表
            // Modify closes already updated their draft above, and audited receipts are refreshed
            // in the block further down. Empty-status receipts are handled by the early return, so
            // they are excluded here too.
            if (_oPiaoIn != null && _state_窗口票状态 != State_窗口票状态.修改票
                && _oPiaoIn.票状态 != "票审核" && _oPiaoIn.票状态 != "")
                refresh_List草稿();
            #endregion

            //重置按钮的状态
            setButtonsEnabled(true);

            // A null receipt or an empty status leaves nothing to show, so the method clears the
            // shared fields, refreshes drafts and returns without moving the cursor.
            if (_oPiaoIn == null || _oPiaoIn.票状态 == "")
            {
                //清理搜藏的票据
                ClearAll_入库票窗口打开操作所使用的变量();
                refresh_List草稿();
                return;
            }

            #region 刷新列表，并把鼠标定位到已入库列表上。
            // For an audited, editable receipt, the cursor target is the received list's centre
            // offset by 14 and 34. A 400x300 list gives client point (214,184), which is then
            // converted to screen coordinates. Read-only closes keep whatever _ClosePoint already
            // held.
            if (_oPiaoIn.票状态 == "票审核" && _state_窗口票状态 != State_窗口票状态.只读票)
            {
                _ClosePoint = new System.Drawing.Point(
                    14 + lstv_已入库.Size.Width / 2,
                    34 + lstv_已入库.Size.Height / 2);
                _ClosePoint = lstv_已入库.PointToScreen(_ClosePoint);
                refresh_List草稿();
                refresh_List已入库();
            }
            ClearAll_入库票窗口打开操作所使用的变量();
            // _ClosePoint may still be the point stored before the editor opened, such as the
            // draft-list point set by the copy button.
            Cursor.Position = _ClosePoint;
            #endregion
        }
        #endregion

        #region 增加窗体关闭时由面板包用面板包含的子面板未关闭询问“确定关闭吗？用户可选择未保存数据的退出”的动作。
        /// <summary>
        /// The regular editor is closed first. If the panel still holds controls afterwards, the
        /// form close is cancelled and the new-goods editor is left open.
        /// </summary>
        private void Frm_InLib_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if ((panel_编辑窗口容器.Controls.Count > 0))
            {
                if (_FrmInLibEdit != null)
                {
                    _FrmInLibEdit.Close();
                    if ((panel_编辑窗口容器.Controls.Count > 0))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (_FrmInLibEditNew != null)
                {
                    _FrmInLibEditNew.Close();
                    if ((panel_编辑窗口容器.Controls.Count > 0))
                        e.Cancel = true;
                }
            }
        }
        #endregion

        #region 票据编辑窗口为空的时候，做后继处理的动作。
        /// <summary>
        /// 票据编辑窗口为空的时候，做后继处理的动作。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_入库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both showing and hiding, so the close logic runs only once
            // the panel has no controls.
            if (!(panel_编辑窗口容器.Controls.Count > 0))
                Close_采购票();
        }
        #endregion

        #region 5.清除对应依附窗口所依附数据源的信息的无引用变量。
        /// <summary>
        /// 5.清除对应依附窗口所依附数据源的信息的无引用变量。
        /// </summary>
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            // Resetting to 未设置 makes the next Close_采购票 start without a stale state.
            _state_窗口票状态 = State_窗口票状态.未设置;//清除关闭票据的标志
            _FrmInLibEditNew = null;
            _FrmInLibEdit = null;
            _oPiaoIn = null;
        }
        #endregion

        #region 复制采购票

        private void btn_复制采购票_Click(object sender, EventArgs e)
        {
            // The picker is limited to purchase receipts in 票审核 state.
            FrmD_ChoosePiaoIn f复制类型 = new FrmD_ChoosePiaoIn();
            f复制类型._sPiaoType = "采购";
            f复制类型._sPiaoState = "票审核";
            if (f复制类型.ShowDialog() == DialogResult.Cancel)
                return;
            o_Piao_In wBlankObj = f复制类型._oPiaoIn;
            if (wBlankObj == null)
            {
                MessageBoxEx.Show("请先选择要复制的采购票。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //按选中的票生成一张新票
            o_Piao_In wNewObj = new o_Piao_In();
            wNewObj.供应商ID = wBlankObj.供应商ID;
            wNewObj.仓库ID = wBlankObj.仓库ID;
            wNewObj.操作员 = Frame.global_Set.sNowOperatorName;
            // The new ticket number comes from SelectMaxNum for the Piao_In table at the current
            // time.
            wNewObj.票号 = Biz_Common.SelectMaxNum("Piao_In", System.DateTime.Now);
            // The copy always starts as pending audit, whatever the source's status.
            wNewObj.票状态 = "票待审核";
            wNewObj.备注 = wBlankObj.备注;
            wNewObj.日期 = System.DateTime.Now.Date;
            wNewObj.入库方式 = wBlankObj.入库方式;
            wNewObj.采购员 = wBlankObj.采购员;
            wNewObj.时间 = System.DateTime.Now;
            wNewObj.付款方式 = wBlankObj.付款方式;

            // An empty return means the copy succeeded. Any other text is shown as the error.
            string sRet = Parameters.CaiGou.采购入库.New_复制采购入库单(wBlankObj, wNewObj);
            if (sRet != "")
            {
                MessageBoxEx.Show(sRet, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 入库票ID is not set above, so this lookup relies on the copy having filled it in.
            // The reload makes the editor open the receipt as stored.
            wNewObj = biz_Piao_In.Query_oByID(wNewObj.入库票ID.ToString());
            if (wNewObj == null)
            {
                MessageBoxEx.Show("复制的采购票读取出错", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The draft list's centre becomes the cursor target that Close_采购票 uses when this
            // copy's editor closes.
            _ClosePoint = new System.Drawing.Point(
                14 + lstv_草稿.Size.Width / 2,
                34 + lstv_草稿.Size.Height / 2);
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
            _oPiaoIn = wNewObj;
            _state_窗口票状态 = State_窗口票状态.复制采购票;
            // Opening in 复制采购票 state tells Open_采购票 how to treat the receipt.
            Open_采购票(_state_窗口票状态);
        }
        #endregion

        #region 2.鼠标左键时先要去获取精确的鼠标松开时的位置。
        /// <summary>
        /// 2.鼠标左键时先要获取到鼠标在listviews打开的票上的位置。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // Both lists write to the same field, so it holds the client-coordinate release point
            // of whichever list was clicked last.
            _UserMousePostion.X = e.X;
            _UserMousePostion.Y = e.Y;
        }
        #endregion
        #region 2.鼠标左键时先要获取到鼠标在listviews打开的票上的位置。
        /// <summary>
        /// 2.鼠标左键时先要获取到鼠标在listviews打开的票上的位置。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_已入库_MouseUp(object sender, MouseEventArgs e)
        {
            _UserMousePostion.X = e.X;
            _UserMousePostion.Y = e.Y;
        }
        #endregion


        #region 点击反审按钮发生的动作。
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            string sPiaoID = "";
            // In the big-icon view the receipt comes from the list item's Tag. Otherwise only the
            // ID is read from the grid's 已审核_入库票ID cell.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已入库.Items.Count < 1)
                    return;
                if (lstv_已入库.SelectedItems.Count < 1)
                    return;
                _oPiaoIn = (Parameters.o_Piao_In)lstv_已入库.SelectedItems[0].Tag;
                sPiaoID = _oPiaoIn.入库票ID.ToString();
            }
            else
            {
                if (dgv_已入库.RowCount < 1)
                    return;
                if (dgv_已入库.SelectedRows.Count < 1)
                    return;
                sPiaoID = dgv_已入库.SelectedRows[0].Cells["已审核_入库票ID"].Value.ToString();
            }

            // The receipt is reloaded by ID in either view, so the checks run on stored data
            // rather than on the list's copy.
            Parameters.o_Piao_In wPiao = biz_Piao_In.Query_oByID(sPiaoID);
            if (wPiao == null)
            {
                MessageBoxEx.Show("该单据不存在");
                return;
            }
            _oPiaoIn = wPiao;

            Frm_InLib.result_反审核检查 results = do_检查是否允许执行反审核(_oPiaoIn);
            // 取消检查 returns without a message. 检查失败 shows text only when err is non-empty.
            if (results.result == Frm_InLib.result_结果类型.取消检查)
            {
                return;
            }
            if (results.result == Frm_InLib.result_结果类型.检查失败)
            {
                if (results.err != "")
                    MessageBoxEx.Show(results.err);
                return;
            }

            string ss = "";
            // 报损单 and 报溢单 receipts go through their own unaudit routine. Every other 入库方式 uses the
            // purchase and return routine.
            if (_oPiaoIn.入库方式 != "报损单" && _oPiaoIn.入库方式 != "报溢单")
                ss = Parameters.CaiGou.采购入库.UnAuditing_采购入库_采购退货(_oPiaoIn.入库票ID.ToString());
            else
                ss = Parameters.CaiGou.采购入库.UnAuditing_报损_报溢(_oPiaoIn.入库票ID.ToString());
            // A non-empty result is error text. The failure suffix is appended and the lists are
            // left unrefreshed.
            if (ss != "")
            {
                MessageBoxEx.Show(ss + "，反审核失败");
                return;
            }
            // After a successful reverse audit, both the received and draft lists are reloaded.
            refresh_List已入库();
            refresh_List草稿();
        }
        #endregion
    }
}
