/*
 * Handles the draft and approved order lists on the outbound order form: deleting selected drafts,
 * clearing every draft, starting a new ticket and viewing an approved ticket. Each action reloads
 * the ticket by ID, checks that it is still in the expected state, and then asks the busy-state
 * control whether another machine holds it before deleting or opening. When the global style is
 * the large-icon mode, selections come from the ListView; otherwise they come from the
 * DataGridView. Double-click and Enter on the lists forward to the buttons through PerformClick,
 * so the button handlers hold the logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using System.Collections;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        #region 草稿票窗口
        //删草稿票
        private void btn_删除草稿_Click(object sender, EventArgs e)
        {
            o_Piao_Out_Order _订单票 = null;
            // _锁定的票数 is passed by ref to the busy check and is then shown as the machine number in
            // the busy message.
            int _锁定的票数 = 0, _成功删除数 = 0;
            // The large-icon path can delete several selected items, while the grid path below
            // deletes only the single ID that Get_选中ID returns.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                #region 是否有票可以删除
                if (lstv_草稿.Items.Count < 1) return;
                if (lstv_草稿.SelectedItems.Count < 1) return;
                if (MessageBoxEx.Show("删除的订单票据无法恢复,是否要删除选中票", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                //遍历票窗口中选中的票据
                IEnumerator _EnumeratorItem = lstv_草稿.SelectedItems.GetEnumerator();

                try
                {
                    // Each selected item is handled on its own: a failure shows a message and
                    // moves on, so one bad ticket does not stop the rest.
                    while (_EnumeratorItem.MoveNext())
                    {
                        ListViewItem _票窗口Item = (ListViewItem)_EnumeratorItem.Current;
                        if (_票窗口Item.Tag == null)
                        {
                            MessageBoxEx.Show("票据信息错误");
                            continue;
                        }
                        // The item's Tag holds the ticket ID; Convert.ToInt32 throws if the Tag is
                        // not numeric.
                        int _PiaoID = Convert.ToInt32(_票窗口Item.Tag);

                        // The ticket is reloaded from storage because the list may be stale, and
                        // only tickets still in the draft state may be deleted.
                        _订单票 = biz_Piao_Out_Order.Query_oByID(_PiaoID.ToString());

                        if (_订单票 == null || _订单票.状态 != Frm_OutOrder_Edit.状态_草稿)
                        {
                            MessageBoxEx.Show("数据处理错误，请重试");
                            continue;
                        }

                        // A ticket that another machine has open is skipped rather than deleted.
                        if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, _PiaoID, ref _锁定的票数)) //票被占用
                        {
                            MessageBoxEx.Show("当前订单" + _订单票.票号 + "正被" + _锁定的票数 + "号机使用");
                            continue;
                        }

                        // An empty return string means success; any other text is the reason for
                        // the failure and is shown to the user.
                        string _失败原因 = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(_PiaoID.ToString());
                        if (_失败原因 != "")
                        {
                            MessageBoxEx.Show(_失败原因, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            continue;
                        }
                        _成功删除数++;
                    }
                }
                finally
                {
                    IDisposable _IDispose = _EnumeratorItem as IDisposable;

                    if (_IDispose != null) _IDispose.Dispose();
                }

                // 删除完毕刷新
                if (_成功删除数 > 0)
                {
                    // The list is refreshed only when at least one ticket was removed.
                    refresh_List草稿();
                }
                #endregion
                return;
            }

            #region 原始管理区,处理列表窗口删除
            if (dgv_订单草稿.Rows.Count < 1) return;
            if (dgv_订单草稿.SelectedRows.Count < 1) return;
            if (MessageBoxEx.Show("删除的订单票据无法恢复,是否要删除选中票", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            { return; }
            int _Pid = Get_选中ID(lstv_草稿, dgv_订单草稿, 订单草稿_订单票ID);

            _订单票 = biz_Piao_Out_Order.Query_oByID((_Pid).ToString());
            if (_订单票 == null || _订单票.状态 != Frm_OutOrder_Edit.状态_草稿)
            {
                MessageBoxEx.Show("数据处理错误，请重试");
                return;
            }

            // The condition is the reverse of the icon path: the delete runs only when the ticket
            // is not busy, and the else branch reports the machine that holds it.
            if (!Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, _Pid, ref _锁定的票数))
            {
                string _失败原因 = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单((_Pid).ToString());
                if (_失败原因 == "")
                {
                    refresh_List草稿();
                }
                else
                {
                    MessageBoxEx.Show(_失败原因, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBoxEx.Show("当前订单" + _订单票.票号 + "正被" + _锁定的票数 + "号机使用");
            }
            #endregion
        }

        //清空草稿票
        private void btn_清空草稿_Click(object sender, EventArgs e)
        {
            // _总数 counts every item visited and _删除总张数 counts successful deletes; their difference
            // is reported as the tickets left undeleted.
            int _总数 = 0, _未解除 = 0, _删除总张数 = 0;
            string _失败原因;
            o_Piao_Out_Order _Piao;

            if (lstv_草稿.Items.Count < 1)
            {
                return;
            }
            if (MessageBoxEx.Show("是否要清空当前订单票,删除的电子票无法恢复", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // Every draft in the ListView is processed, not only the selected ones.
            foreach (ListViewItem _票窗口Item in lstv_草稿.Items)
            {
                _总数++;
                if (_票窗口Item.Tag == null)
                {
                    MessageBoxEx.Show("选中的" + _票窗口Item.Name + "票据,数据处理错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                int _PiaoID = Convert.ToInt32(_票窗口Item.Tag);
                _Piao = biz_Piao_Out_Order.Query_oByID(_PiaoID.ToString());
                if (_Piao == null || _Piao.状态 != Frm_OutOrder_Edit.状态_草稿)
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    refresh_List已完成();
                    continue;
                }
                // This overload takes no ref argument, so busy tickets are skipped without a
                // message but still count toward the undeleted total.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, _PiaoID))
                {
                    continue;
                }
                _失败原因 = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(_PiaoID.ToString());
                if (_失败原因 != "")
                {
                    MessageBoxEx.Show(_失败原因, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                _删除总张数++;//成功删除数
            }
            if (_删除总张数 < 1)
            {
                MessageBoxEx.Show("没有订单票被删除");
                return;
            }
            // For example, with 5 drafts of which 3 are deleted, _未解除 is 2, and the message says 2
            // orders could not be deleted.
            _未解除 = _总数 - _删除总张数;
            if (_未解除 > 0)
            {
                MessageBoxEx.Show("其余" + _未解除.ToString() + "张订单未能删除");
            }
            refresh_List草稿();
        }
        //建票管理区按钮（新票）
        private void btn_新票_Click(object sender, EventArgs e)
        {
            // The list-relative point is the list's center shifted by (14, 34), e.g. a 400x300
            // list gives (214, 184), and it is stored in screen coordinates in _ClosePoint before
            // the ticket window opens.
            _ClosePoint = new System.Drawing.Point(14 + lstv_草稿.Size.Width / 2, 34 + lstv_草稿.Size.Height / 2);
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
            // A null ticket with the 新增 state opens an empty new order.
            Open_订单票(State_窗口票状态.新增, null);
            lstv_草稿.Focus();
        }


        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the open-draft button's handler.
            btn_打开草稿.PerformClick();
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_打开草稿.PerformClick();
            }
        }
        #endregion
        #region 已审核订单窗口

        //查看按钮（已审核票）
        private void btn_查看已审核_Click(object sender, EventArgs e)
        {
            // -1 marks "no selection"; any negative ID from Get_选中ID ends the handler before a
            // query is made.
            int _当前选择票ID = -1;
            o_Piao_Out_Order _O当前选择票 = null;
            // This is replaced by the busy check's ref value before it is shown.
            int _BusyNameCode = 1;

            _当前选择票ID = Get_选中ID(lstv_已审核, dgv_订单审核, 订单审核_订单票ID);
            if (_当前选择票ID < 0) return;
            // _ClosePoint is taken from whichever view is visible, converting the stored mouse
            // position to screen coordinates.
            _ClosePoint = lstv_已审核.Visible ? lstv_已审核.PointToScreen(_UserMousePostion) : dgv_订单审核.PointToScreen(_UserMousePostion);
            //根据选中的票ID 查询出这张票并把信息传到窗口
            _O当前选择票 = biz_Piao_Out_Order.Query_oByID((_当前选择票ID).ToString());
            if (_O当前选择票 == null)
            {
                // The ticket no longer exists, so all three lists are reloaded to drop the stale
                // entry.
                MessageBoxEx.Show("查询票数据处理错误，请重试");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // Only approved tickets may be viewed here; the message shows the state the ticket is
            // actually in, and the lists are reloaded so it appears under the right one.
            if (_O当前选择票.状态 != Frm_OutOrder_Edit.状态_已审核)
            {
                MessageBoxEx.Show("当前票据状态为:" + Frm_OutOrder_Edit.状态名称(_O当前选择票.状态));
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // A ticket held by another machine is not opened, and its machine number from the ref
            // argument is shown.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, _O当前选择票.订单票ID, ref _BusyNameCode))
            {
                MessageBoxEx.Show("当前票据正被" + _BusyNameCode + "号机使用");
                return;
            }
            // Approved tickets open read-only.
            Open_订单票(State_窗口票状态.只读, _O当前选择票);
            lstv_已审核.Focus();
        }

        private void lstv_已审核_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看已审核.PerformClick();
        }

        private void lstv_已审核_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_查看已审核.PerformClick();
            }
        }

        //更改底部及票账信息显示
        private void lstv_已审核_SelectedIndexChanged(object sender, EventArgs e)
        {
            //更改底部信息
            if (Get_选中ID(lstv_已审核, dgv_订单审核, 订单审核_订单票ID) >= 0)
            {
                // The bottom panel is switched according to whether a valid approved ticket is
                // selected.
                do_选中已审核票(true);
            }
            else
            {
                do_选中已审核票(false);
            }
            //变更票账信息
            if (_FrmD_浮窗显示票账信息.Visible)
            {
                // The floating account panel is updated only while it is visible.
                do_浮窗显示票账信息();
            }
        }

        #endregion
    }
}
