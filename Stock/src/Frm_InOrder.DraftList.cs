/*
 * Manages the inbound-order form's draft and audited ticket lists: deleting selected or all draft
 * tickets, starting a new ticket, and opening an audited ticket read-only. Draft deletion and
 * viewing audited tickets branch on _Global_窗体样式 between the large-icon list views and the grids.
 * Before acting, each ticket is re-read with biz_Piao_In_Order.Query_oByID, its status is checked,
 * and TestBusy_票 for 功能2_订单入库 is consulted so occupied tickets are skipped. After changes the
 * affected lists are reloaded through the refresh_List methods, and Enter or double-click on a
 * list forwards to the matching button through PerformClick.
 */
using Frame;
using Parameters;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region 草稿票

        //******************************************************************************************

        // 删除草稿票
        private void btn_删除草稿_Click(object sender, EventArgs e)
        {
            // temp_推出数量 counts successful deletions in icon view and only decides whether the list
            // is reloaded afterwards.
            int temp_推出数量 = 0, temp_票ID, temp_非法票ID数量;
            object[] temp_msg;
            o_Piao_In_Order temp_Val;
            string temp_Msg;

            switch (_Global_窗体样式)
            {
                case enum_窗体样式_大图标或列表.大图标:
                    if (lstv_草稿.Items.Count < 1) return;
                    if (lstv_草稿.SelectedItems.Count < 1) return;
                    if (MessageBox.Show("确认删除选中的草稿票？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;

                    temp_推出数量 = 0;
                    // Every selected item is handled in turn; a failure on one item shows a
                    // message and moves on to the next instead of stopping.
                    foreach (ListViewItem item in lstv_草稿.SelectedItems)
                    {
                        if (item.Tag == null)
                        {
                            MessageBox.Show("选中的项没有订单（票）信息");
                            continue;
                        }
                        temp_票ID = ((o_Piao_In_Order)item.Tag).订单票ID;
                        // The status is read again from storage rather than taken from the Tag, so
                        // a ticket whose status changed after the list was filled is not deleted;
                        // only draft status passes.
                        temp_Val = biz_Piao_In_Order.Query_oByID(temp_票ID.ToString());
                        if (temp_Val == null || temp_Val.状态 != Parameters.CaiGou.采购订单.状态_草稿)
                        {
                            MessageBox.Show("该订单（票）不存在或无法删除");
                            continue;
                        }
                        temp_非法票ID数量 = 0;
                        // TestBusy_票 returns true when the ticket is occupied; the ref argument is
                        // filled with the occupying number that the message shows.
                        if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, temp_票ID, ref temp_非法票ID数量))
                        {
                            temp_msg = new object[5];
                            temp_msg[0] = "订单（票）";
                            temp_msg[1] = temp_Val.票号;
                            temp_msg[2] = " 被占用，占用号：";
                            temp_msg[3] = temp_非法票ID数量;
                            temp_msg[4] = "，无法删除";
                            MessageBox.Show(string.Concat(temp_msg));
                            continue;
                        }
                        // Delete_采购订单 returns an empty string on success; any other text is shown
                        // as the error and the ticket is not counted.
                        temp_Msg = Parameters.CaiGou.采购订单.Delete_采购订单(temp_票ID.ToString());
                        if (temp_Msg != "")
                            MessageBox.Show(temp_Msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            temp_推出数量++;
                    }

                    // Example: three selected, one busy, two deleted gives a count of 2, so the
                    // draft list is reloaded; with a count of 0 nothing is reloaded.
                    if (temp_推出数量 > 0)
                    {
                        refresh_List草稿();
                    }
                    break;
                // Grid view deletes only SelectedRows[0], even when several rows are selected, and
                // any failed check returns at once without reloading.
                default:
                    if (dgv_订单草稿.Rows.Count < 1) return;
                    if (dgv_订单草稿.SelectedRows.Count < 1) return;
                    if (MessageBox.Show("确认删除选中的草稿票？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;

                    // The ID comes from the 订单草稿_订单票ID cell; a null value makes ToString throw,
                    // and a non-numeric one makes Convert.ToInt32 throw.
                    temp_票ID = Convert.ToInt32(dgv_订单草稿.SelectedRows[0].Cells["订单草稿_订单票ID"].Value.ToString());
                    temp_Val = biz_Piao_In_Order.Query_oByID(temp_票ID.ToString());
                    if (temp_Val == null || temp_Val.状态 != Parameters.CaiGou.采购订单.状态_草稿)
                    {
                        MessageBox.Show("该订单（票）不存在或无法删除");
                        return;
                    }
                    temp_非法票ID数量 = 0;
                    if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, temp_票ID, ref temp_非法票ID数量))
                    {
                        temp_msg = new object[5];
                        temp_msg[0] = "订单（票）";
                        temp_msg[1] = temp_Val.票号;
                        temp_msg[2] = " 被占用，占用号：";
                        temp_msg[3] = temp_非法票ID数量;
                        temp_msg[4] = "，无法删除";
                        MessageBox.Show(string.Concat(temp_msg));
                        return;
                    }
                    temp_Msg = Parameters.CaiGou.采购订单.Delete_采购订单(temp_票ID.ToString());
                    if (temp_Msg != "")
                    {
                        MessageBox.Show(temp_Msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    refresh_List草稿();
                    break;
            }
        }

        /// <summary>
        /// Works from the items of lstv_草稿 only, whatever the view style, and ignores the
        /// selection.
        /// </summary>
        private void btn_清空草稿_Click(object sender, EventArgs e)
        {
            int 删除票个数, 票总数, 不删除票个数, 票ID;
            o_Piao_In_Order temp_Val;
            string temp_Msg;

            if (lstv_草稿.Items.Count < 1) return;
            if (MessageBox.Show("该操作将删除界面展示的所有非审核订单票\n确认操作？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            删除票个数 = 0;
            票总数 = 0;
            foreach (ListViewItem item in lstv_草稿.Items)
            {
                // 票总数 counts every item, including those skipped below, so the later difference
                // covers null-Tag, changed, busy and failed tickets alike.
                票总数++;
                if (item.Tag == null)
                {
                    MessageBox.Show("更新失败，\n画面上有\"退回消最\"的票\n请使用单笔删除功能---" + item.Text + "---", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }
                票ID = ((o_Piao_In_Order)item.Tag).订单票ID;
                temp_Val = biz_Piao_In_Order.Query_oByID(票ID.ToString());
                // A ticket that is gone or no longer a draft causes all three lists to be reloaded
                // and is then skipped.
                if (temp_Val == null || temp_Val.状态 != Parameters.CaiGou.采购订单.状态_草稿)
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    refresh_List已完成();
                    continue;
                }
                // Busy tickets are skipped without a message here, using the overload that takes
                // no ref count.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, 票ID))
                    continue;
                temp_Msg = Parameters.CaiGou.采购订单.Delete_采购订单(票ID.ToString());
                if (temp_Msg != "")
                    MessageBox.Show(temp_Msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    删除票个数++;
            }

            if (删除票个数 < 1)
            {
                MessageBox.Show("没有删除任何票");
                return;
            }

            // Example: five items with three deleted leaves 不删除票个数 at 2, which the message
            // reports.
            不删除票个数 = 票总数 - 删除票个数;
            if (不删除票个数 > 0)
            {
                MessageBox.Show("当前界面下没有可删除的票" + 不删除票个数.ToString() + "---是否退出界面？");
            }

            refresh_List草稿();
        }

        //******************************************************************************************

        private void btn_新票_Click(object sender, EventArgs e)
        {
            // The centre of the draft list view, offset by 14 and 34, is converted to screen
            // coordinates; a 400 by 300 list gives client point (214, 184).
            _ClosePoint = new Point(14 + lstv_草稿.Width / 2, 34 + lstv_草稿.Height / 2);
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);

            // A new ticket opens in state 新增 with no existing ticket object.
            Open_订单票(State_窗口票状态.新增, null);

            // Focus goes back to whichever view the current style shows.
            switch (_Global_窗体样式)
            {
                case enum_窗体样式_大图标或列表.大图标:
                    lstv_草稿.Focus();
                    break;
                default:
                    dgv_订单草稿.Focus();
                    break;
            }
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click and Enter (below) both reuse the open-draft button's handler, so their
            // behaviour stays identical.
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

        #region 已审核

        //******************************************************************************************

        private void btn_查看已审核_Click(object sender, EventArgs e)
        {
            int temp挂起票, 票ID;
            o_Piao_In_Order o_temp_Val = null;
            string ID = "";

            switch (_Global_窗体样式)
            {
                case enum_窗体样式_大图标或列表.大图标:
                    if (lstv_已审核.Items.Count < 1) return;
                    if (lstv_已审核.SelectedItems.Count < 1) return;
                    // In icon view _ClosePoint is taken from lstv_草稿 using _UserMousePostion,
                    // while the grid branch uses dgv_订单审核; only the first selected item is read.
                    _ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);
                    o_temp_Val = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                    票ID = o_temp_Val.订单票ID;
                    ID = 票ID.ToString();
                    break;
                default:
                    if (dgv_订单审核.Rows.Count < 1) return;
                    if (dgv_订单审核.SelectedRows.Count < 1) return;
                    _ClosePoint = dgv_订单审核.PointToScreen(_UserMousePostion);
                    ID = dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString();
                    break;
            }

            // Both branches end with an ID string; the ticket is fetched again by it, replacing
            // any object taken from the Tag, so the checks below use current data.
            o_temp_Val = biz_Piao_In_Order.Query_oByID(ID);

            // A ticket that is no longer found means all three lists are out of date, so all are
            // reloaded.
            if (o_temp_Val == null)
            {
                MessageBox.Show("未找到该订单（票），列表已刷新");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // Only an audited order is opened here; any other status means the lists are out of
            // date, so they are refreshed to show the current status.
            if (o_temp_Val.状态 != Parameters.CaiGou.采购订单.状态_已审核)
            {
                MessageBox.Show("该订单状态为：" + o_temp_Val.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // temp挂起票 is filled by TestBusy_票 with the occupying number shown in the message; an
            // occupied ticket is not opened.
            temp挂起票 = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, o_temp_Val.订单票ID, ref temp挂起票))
            {
                MessageBox.Show(temp挂起票 + "号单正在进行已审核再造票操作，稍后再试!");
                return;
            }
            // The ticket opens read-only; focus returns to lstv_已审核 whichever view style is
            // active.
            Open_订单票(State_窗口票状态.只读, o_temp_Val);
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

        private void lstv_已审核_SelectedIndexChanged(object sender, EventArgs e)
        {
            // do_选中已审核票 receives whether any audited item is selected, and the floating info
            // window, if visible, is redrawn for the new selection.
            if (lstv_已审核.SelectedItems.Count >= 1)
                do_选中已审核票(true);
            else
                do_选中已审核票(false);
            if (_FrmD_浮窗显示票账信息.Visible)
            {
                do_浮窗显示票账信息();
            }
        }

        #endregion
    }
}
