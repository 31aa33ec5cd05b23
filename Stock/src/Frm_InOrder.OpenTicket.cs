/*
 * These members run the order form's two editing paths: reverting a completed order back to
 * approved status, and opening or closing an editor form hosted inside panel_编辑窗口容器. Each Open
 * method checks the window state and, in edit mode, takes a busy lock through 忙状态控制. It then
 * builds a new editor form that is not top-level and docks it to fill the panel, hiding panel_Top.
 * Close_订单票 releases the lock, reads the order back from the editor and refreshes only the lists
 * its final status affects. The Open and Close methods share _state_窗口票状态, _oPiaoInOrder,
 * _oPiaoIn, _FrmInOrderEdit and _FrmInLibEdit, so Close relies on the values Open left.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// The order ID comes from either the list view or the grid, depending on _Global_窗体样式.
        /// After the user confirms, the order is loaded again by that ID, so the status and busy
        /// checks work on stored data rather than on the selected item.
        /// </summary>
        private void btn_反完成_Click(object sender, EventArgs e)
        {
            string _PiaoInOrderID;
            Parameters.o_Piao_In_Order oPiaoInOrder;
            int iBusyUser;

            // The ID is read from the completed list or grid, so the method only proceeds while
            // tab_完成 is the active tab.
            if (tab_订单.SelectedTab != tab_完成)
            {
                MessageBox.Show("请在完成列表中选择订单！");
                return;
            }

            _PiaoInOrderID = "";
            oPiaoInOrder = null;

            // In large-icon mode the list item's Tag holds an o_Piao_In_Order. Otherwise the ID is
            // read from the grid cell. In both cases only the first selected entry is used.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已完成.Items.Count < 1 || lstv_已完成.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请选择订单！");
                    return;
                }
                oPiaoInOrder = (Parameters.o_Piao_In_Order)(lstv_已完成.SelectedItems[0].Tag);
                _PiaoInOrderID = oPiaoInOrder.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单完成.RowCount < 1 || dgv_订单完成.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请选择订单！");
                    return;
                }
                _PiaoInOrderID = dgv_订单完成.SelectedRows[0].Cells["订单完成_订单票ID"].Value.ToString();
            }

            if (MessageBox.Show("确定反完成订单吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            oPiaoInOrder = Parameters.biz_Piao_In_Order.Query_oByID(_PiaoInOrderID);
            // All three lists are refreshed so that an entry whose order no longer exists drops
            // out of view.
            if (oPiaoInOrder == null)
            {
                MessageBox.Show("订单不存在！");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // If the stored status is no longer the completed status, it is shown to the user and
            // the lists are reloaded to match.
            if (oPiaoInOrder.状态 != Parameters.CaiGou.采购订单.状态_已完成)
            {
                MessageBox.Show("状态:" + oPiaoInOrder.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // TestBusy_票 only tests the lock and does not take it. When it returns true, iBusyUser
            // has been filled by ref with the holder.
            iBusyUser = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(
                Parameters.My_System.BusyState_功能.功能2_订单入库, oPiaoInOrder.订单票ID, ref iBusyUser))
            {
                MessageBox.Show("该订单正被 " + iBusyUser + " 占用！");
                return;
            }

            // Reverting moves the order back to approved. The object keeps the new status even if
            // the write fails.
            oPiaoInOrder.状态 = Parameters.CaiGou.采购订单.状态_已审核;
            if (!Parameters.biz_Piao_In_Order.Modify(oPiaoInOrder, "状态"))
            {
                MessageBox.Show("反完成失败！");
                return;
            }

            // The order has moved from the completed list to the approved one, so both lists and
            // their linked receipt lists are reloaded.
            refresh_List已审核();
            ReFresh_list审核订单对应入库单();
            refresh_List已完成();
            Refresh_list完成订单对应入库单();
        }


        /// <summary>
        /// A state of 0 is rejected. For 修改 and 只读 a null order returns early, but the state and
        /// order fields have already been set by then. Any other state accepts null and hands the
        /// editor an empty ID.
        /// </summary>
        private void Open_订单票(State_窗口票状态 state_窗口票状态, Parameters.o_Piao_In_Order oPiaoInOrder)
        {
            if (state_窗口票状态 == 0)
            {
                MessageBox.Show("窗口状态错误！");
                return;
            }

            _state_窗口票状态 = state_窗口票状态;               // 设置窗口的状态
            _oPiaoInOrder = oPiaoInOrder;

            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                if (oPiaoInOrder == null)
                {
                    return;
                }

                // Only 修改 takes a lock, keyed by 功能2_订单入库 and the order ID. If SetBusy_票 returns
                // false, nothing is shown.
                if (state_窗口票状态 == State_窗口票状态.修改)
                {
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(
                        Parameters.My_System.BusyState_功能.功能2_订单入库, oPiaoInOrder.订单票ID))
                    {
                        MessageBox.Show("该票正在被其他用户编辑！");
                        return;
                    }
                }
            }

            this.Cursor = Cursors.WaitCursor;

            //放在form中
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            _FrmInLibEdit = null;
            _FrmInOrderEdit = new Frm_InOrder_Edit();
            // WinForms only allows a Form to be added to a panel's Controls when TopLevel is
            // false.
            _FrmInOrderEdit.TopLevel = false;

            // The editor receives the enum name as text, for example 修改 becomes "修改".
            _FrmInOrderEdit._WindowState = state_窗口票状态.ToString();
            _FrmInOrderEdit._PiaoInOrderID = oPiaoInOrder == null ?
                "" : oPiaoInOrder.订单票ID.ToString();
            _FrmInOrderEdit.Show();

            panel_编辑窗口容器.Controls.Add(_FrmInOrderEdit);
            _FrmInOrderEdit.Dock = DockStyle.Fill;

            // Hiding panel_Top lets the editor cover the lists. Close_订单票 shows panel_Top again
            // and re-enables btn_新票.
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.BringToFront();

            this.Cursor = Cursors.Default;
            btn_新票.Enabled = false;
            panel_编辑窗口容器.Refresh();
        }

        private void Close_订单票()
        {
            // CancelBusy_票 takes no ticket ID. If it fails, only a message is shown and closing
            // continues.
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(
                Parameters.My_System.BusyState_功能.功能2_订单入库))
            {
                MessageBox.Show("释放订单失败！");
            }

            btn_新票.Enabled = true;
            panel_Top.Visible = true;

            if (_FrmInOrderEdit != null)
            {
                // The editor's _oPiaoInOrderA becomes the order whose status decides which lists
                // are refreshed.
                _oPiaoInOrder = _FrmInOrderEdit._oPiaoInOrderA;
            }

            // No ID or an empty status means the order was never saved, so only the draft list
            // needs refreshing.
            if (_oPiaoInOrder == null || _oPiaoInOrder.订单票ID == 0 || _oPiaoInOrder.状态 == "")
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            // A draft refreshes only the draft list. An approved order opened as 新增 refreshes only
            // the approved list. An approved order in any state other than 只读 refreshes both
            // lists.
            if (_oPiaoInOrder.状态 == Parameters.CaiGou.采购订单.状态_草稿)
            {
                refresh_List草稿();
            }
            else if (_oPiaoInOrder.状态 == Parameters.CaiGou.采购订单.状态_已审核)
            {
                if (_state_窗口票状态 == State_窗口票状态.新增)
                {
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }

                if (_state_窗口票状态 != State_窗口票状态.只读)
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }
            }

            // Only the cases that reach this point move the mouse to _ClosePoint. The early-return
            // branches skip that move.
            ClearAll_入库票窗口打开操作所使用的变量();
            Cursor.Position = _ClosePoint;
        }


        /// <summary>
        /// This follows the same steps as Open_订单票, but the lock is under 采购入库 keyed by 入库票ID,
        /// _PiaoType is set, and btn_新票 is left enabled.
        /// </summary>
        private void Open_入库单(State_窗口票状态 state_窗口票状态, Parameters.o_Piao_In oPiaoIn)
        {
            if (state_窗口票状态 == 0)
            {
                MessageBox.Show("窗口状态错误！");
                return;
            }

            _state_窗口票状态 = state_窗口票状态;               // 设置窗口的状态
            _oPiaoIn = oPiaoIn;

            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                if (_oPiaoIn == null)
                {
                    return;
                }

                // Only tickets not yet audited, opened for editing, are locked; other receipts open
                // without a lock.
                if (_oPiaoIn.票状态 != "票审核" && state_窗口票状态 == State_窗口票状态.修改)
                {
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(
                        Parameters.My_System.BusyState_功能.采购入库, _oPiaoIn.入库票ID))
                    {
                        MessageBox.Show("该票正在被其他用户编辑！");
                        return;
                    }
                }
            }

            this.Cursor = Cursors.WaitCursor;

            //放在form中
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            // With _FrmInOrderEdit null, Close_订单票 keeps the existing _oPiaoInOrder instead of
            // reading it from an editor.
            _FrmInOrderEdit = null;

            _FrmInLibEdit = new Frm_InLib_Edit();
            _FrmInLibEdit.TopLevel = false;
            _FrmInLibEdit._PiaoType = "采购入库";

            // The stock-in editor knows its states as 窗口修改 / 窗口只读.
            _FrmInLibEdit._WindowState = "窗口" + state_窗口票状态.ToString();
            _FrmInLibEdit._PiaoInID = _oPiaoIn == null ?
                "" : _oPiaoIn.入库票ID.ToString();
            _FrmInLibEdit.Show();

            panel_编辑窗口容器.Controls.Add(_FrmInLibEdit);
            _FrmInLibEdit.Dock = DockStyle.Fill;

            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.BringToFront();

            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.Refresh();
        }
    }
}
