/*
 * Handles the order form's actions for deleting a receipt note, opening completed orders and their
 * receipt notes, and switching between the three order tabs. Each action handler gets the selected
 * ID in one of two ways: from the list view item's Tag in large-icon style, or from a named grid
 * cell otherwise. It then reloads the record by that ID through the business layer and checks its
 * status and the busy lock before acting. When the reload fails or the status no longer fits, the
 * handler shows a message and refreshes the affected lists. Enter keys and double-clicks call
 * PerformClick on the matching button, so they go through the same checks.
 */
using System;
using System.Windows.Forms;
using Frame;
namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        private void btn_删除草稿入库单_Click(object sender, EventArgs e)
        {
            string s_id = "";
            Parameters.o_Piao_In s_inorder = null;
            // The branch follows the form-wide view style: the list view supplies a whole object
            // through Tag, while the grid supplies only the text of the 订单生成入库单_入库票ID cell. In
            // either view, an empty list or no selection returns without a message.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_入库单_审核订单.Items.Count < 1)
                {
                    return;
                }
                if (lstv_入库单_审核订单.SelectedItems.Count < 1)
                {
                    return;
                }
                System.Windows.Forms.ListViewItem s_listviewitem = lstv_入库单_审核订单.SelectedItems[0];
                if (s_listviewitem.Tag == null)
                {
                    MessageBox.Show("编号：" + s_listviewitem.Text + " 的票没有数据。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Only the ID is taken from the Tag object, because the record is fetched again by
                // that ID. The status and lock checks therefore see current data rather than the
                // object stored when the list was filled.
                s_inorder = s_listviewitem.Tag as Parameters.o_Piao_In;
                s_id = s_inorder.入库票ID.ToString();
            }
            else
            {
                if (dgv_订单生成入库单.Rows.Count < 1)
                {
                    return;
                }
                if (dgv_订单生成入库单.SelectedRows.Count < 1)
                {
                    return;
                }
                s_id = dgv_订单生成入库单.SelectedRows[0].Cells["订单生成入库单_入库票ID"].Value.ToString();
            }
            // If no record comes back, the list is refreshed so that the item which no longer
            // exists drops out.
            s_inorder = Parameters.biz_Piao_In.Query_oByID(s_id);
            if (s_inorder == null)
            {
                MessageBox.Show("没有找到该入库单：" + s_id);
                ReFresh_list审核订单对应入库单();
                return;
            }
            // A note whose 票状态 is "票审核" cannot be deleted. The refresh brings the list up to date
            // with the status just read.
            if (s_inorder.票状态 == "票审核")
            {
                MessageBox.Show("编号：" + s_inorder.票号 + " " + s_inorder.票状态 + "，不能删除。");
                ReFresh_list审核订单对应入库单();
                return;
            }
            // TestBusy_票 returns true when the note is locked under 采购入库 and writes the lock
            // holder into s_flag, which the message then shows. In that case the list is not
            // refreshed.
            int s_flag = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, s_inorder.入库票ID, ref s_flag))
            {
                MessageBox.Show("该票已被 " + s_flag.ToString() + " 锁定，不能操作。");
                return;
            }
            // The confirmation is asked only after the status and lock checks pass, so the user is
            // never asked about a note that would be refused anyway.
            if (
                MessageBox.Show("你确认删除该入库单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel
            )
            {
                return;
            }
            // The delete returns error text, and an empty string counts as success. On failure the
            // list is left as it is.
            string s_error = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(s_inorder.入库票ID.ToString());
            if (s_error != "")
            {
                MessageBox.Show(s_error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ReFresh_list审核订单对应入库单();
        }


        #region 已完成订单操作
        /// <summary>
        /// Opens the selected order read-only. In both views, _ClosePoint is set by converting
        /// _UserMousePostion to screen coordinates relative to the control in use, before any
        /// lookup is done.
        /// </summary>
        private void btn_打开已完成_Click(object sender, EventArgs e)
        {
            string s_id = "";
            Parameters.o_Piao_In_Order p = null;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已完成.Items.Count < 1)
                {
                    return;
                }
                if (lstv_已完成.SelectedItems.Count < 1)
                {
                    return;
                }
                _ClosePoint = lstv_已完成.PointToScreen(_UserMousePostion);
                p = lstv_已完成.SelectedItems[0].Tag as Parameters.o_Piao_In_Order;
                s_id = p.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单完成.Rows.Count < 1)
                {
                    return;
                }
                if (dgv_订单完成.SelectedRows.Count < 1)
                {
                    return;
                }
                _ClosePoint = dgv_订单完成.PointToScreen(_UserMousePostion);
                s_id = dgv_订单完成.SelectedRows[0].Cells["订单完成_订单票ID"].Value.ToString();
            }
            // The order is reloaded by ID. If it is missing, or its 状态 is no longer "已完成", all
            // three order lists are refreshed, since the order may now belong on a different tab.
            p = Parameters.biz_Piao_In_Order.Query_oByID(s_id);
            if (p == null)
            {
                MessageBox.Show("没有找到该订单。");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            if (p.状态 != "已完成")
            {
                MessageBox.Show("订单状态为：" + p.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int s_flag = 0;
            // Orders are locked under 功能2_订单入库, while receipt notes are locked under 采购入库, so the
            // two kinds of ticket are tested against different lock groups.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, p.订单票ID, ref s_flag))
            {
                MessageBox.Show("该票已被 " + s_flag.ToString() + " 锁定，不能操作。");
                return;
            }
            Open_订单票(Frm_InOrder.State_窗口票状态.只读, p);
            // Focus goes back to lstv_已完成 even when the grid view is the one in use.
            lstv_已完成.Focus();
        }
        private void lstv_已完成_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开已完成.PerformClick();
        }
        private void lstv_已完成_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_打开已完成.PerformClick();
            }
        }
        /// <summary>
        /// When nothing is selected, the handler passes false, which disables the buttons that need
        /// a selected order.
        /// </summary>
        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool is_选中票 = true;
            if (lstv_已完成.SelectedItems.Count < 1)
            {
                is_选中票 = false;
            }
            do_选择改变_已完成订单(is_选中票);
        }
        /// <summary>
        /// Sets btn_反完成 and btn_打开已完成 together from the flag. The list of receipt notes for the
        /// order is reloaded on both select and deselect, so it always tracks the current
        /// selection.
        /// </summary>
        private void do_选择改变_已完成订单(bool is_选中票)
        {
            if (is_选中票)
            {
                btn_反完成.Enabled = true;
                btn_打开已完成.Enabled = true;
            }
            else
            {
                btn_反完成.Enabled = false;
                btn_打开已完成.Enabled = false;
            }
            Refresh_list完成订单对应入库单();
        }
        #endregion

        #region 已完成对应入库单
        private void btn_查询已完成_Click(object sender, EventArgs e)
        {
            refresh_List已完成();
        }
        /// <summary>
        /// Opens a receipt note that belongs to the selected completed order. It gets the ID in the
        /// same two ways as the other handlers, and also sets _ClosePoint before reloading the note
        /// by ID.
        /// </summary>
        private void btn_查看入库单_Click(object sender, EventArgs e)
        {
            string s_order_text = "";
            Parameters.o_Piao_In s_order = null;

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_入库单_完成订单.Items.Count < 1)
                {
                    return;
                }
                if (lstv_入库单_完成订单.SelectedItems.Count < 1)
                {
                    return;
                }
                _ClosePoint = lstv_入库单_完成订单.PointToScreen(_UserMousePostion);
                s_order = lstv_入库单_完成订单.SelectedItems[0].Tag as Parameters.o_Piao_In;
                s_order_text = s_order.入库票ID.ToString();
            }
            else
            {
                if (dgv_订单对应的入库单.Rows.Count < 1)
                {
                    return;
                }
                if (dgv_订单对应的入库单.SelectedRows.Count < 1)
                {
                    return;
                }
                _ClosePoint = dgv_订单对应的入库单.PointToScreen(_UserMousePostion);
                s_order_text = dgv_订单对应的入库单.SelectedRows[0].Cells["订单对应的入库单_入库票ID"].Value.ToString();
            }
            // If the note no longer exists, only the receipt-note list for the order is refreshed,
            // because the order itself is not affected.
            s_order = Parameters.biz_Piao_In.Query_oByID(s_order_text);
            if (s_order == null)
            {
                MessageBox.Show("没有找到该入库单。");
                Refresh_list完成订单对应入库单();
                return;
            }
            else
            {
                int s_flag = 0;
                // The note's lock is tested under 采购入库, the same group the delete handler uses, so
                // a note locked there cannot be opened here either.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, s_order.入库票ID, ref s_flag))
                {
                    MessageBox.Show("该票已被 " + s_flag.ToString() + " 锁定，不能操作。");
                    return;
                }
                // Only receipt notes not yet audited open for editing; an audited one opens
                // read-only and returns without refreshing.
                if (s_order.票状态 == "票审核")
                {

                    Open_入库单(Frm_InOrder.State_窗口票状态.只读, s_order);
                    return;
                }
                // The refresh runs after Open_入库单 returns, so any changes made in edit mode show
                // in the list.
                Open_入库单(Frm_InOrder.State_窗口票状态.修改, s_order);
                Refresh_list完成订单对应入库单();

            }

        }
        /// <summary>
        /// Enter on the receipt-note list works the same as pressing btn_查看入库单.
        /// </summary>
        private void lstv_入库单_完成订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_查看入库单.PerformClick();
            }
        }
        private void lstv_入库单_完成订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看入库单.PerformClick();
        }
        #endregion
        /// <summary>
        /// Each of the three tab buttons selects its own tab, puts the "右箭头" image on itself and
        /// "无箭头" on the other two. If a tab is added, all three handlers have to change together.
        /// </summary>
        private void btn_草稿_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = tab_草稿;
            btn_草稿.Style.BackgroundImage = (System.Drawing.Image)global::Stock.Properties.Resources.ResourceManager.GetObject("右箭头");
            btn_已审核.Style.BackgroundImage = (System.Drawing.Image)global::Stock.Properties.Resources.ResourceManager.GetObject("无箭头");
            btn_已完成.Style.BackgroundImage = (System.Drawing.Image)global::Stock.Properties.Resources.ResourceManager.GetObject("无箭头");
        }
        private void btn_已审核_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = tab_已审核;
            btn_草稿.Style.BackgroundImage = (System.Drawing.Image)global::Stock.Properties.Resources.ResourceManager.GetObject("无箭头");
            btn_已审核.Style.BackgroundImage = (System.Drawing.Image)global::Stock.Properties.Resources.ResourceManager.GetObject("右箭头");
            btn_已完成.Style.BackgroundImage = (System.Drawing.Image)global::Stock.Properties.Resources.ResourceManager.GetObject("无箭头");
        }
        private void btn_已完成_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = tab_完成;
            btn_草稿.Style.BackgroundImage = (System.Drawing.Image)global::Stock.Properties.Resources.ResourceManager.GetObject("无箭头");
            btn_已审核.Style.BackgroundImage = (System.Drawing.Image)global::Stock.Properties.Resources.ResourceManager.GetObject("无箭头");
            btn_已完成.Style.BackgroundImage = (System.Drawing.Image)global::Stock.Properties.Resources.ResourceManager.GetObject("右箭头");
        }
    }
}
