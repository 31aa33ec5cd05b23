/*
 * Moves purchase-in orders between statuses: 草稿 to 已审核 on approval, 已审核 back to 草稿 on reversal,
 * and 已审核 to 已完成 on completion. Each button handler reads the selected order ID from the icon list
 * or the grid, depending on _Global_窗体样式. It then reloads the order through
 * biz_Piao_In_Order.Query_oByID, so the checks run against stored data rather than the displayed
 * item. Status, busy-lock and existing-receipt checks gate each change, which is saved with
 * Modify(order, "状态") and followed by reloading the affected lists. Reversal keeps its checks in
 * checkCode_反审核 and runs them both before and after the confirmation prompt.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Parameters;

using System.Linq; 
using Common;

using Frame;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        private void btn_审核_Click(object sender, EventArgs e)
        {
            string var_订单ID = "";
            Parameters.o_Piao_In_Order var_当前订单 = null;

            // Approval is only offered from the 草稿 tab, and the next checks require exactly one
            // selected order.
            if (tab_订单.SelectedTab != tab_草稿)
            {
                MessageBox.Show("当前不能进行该操作");
                return;
            }

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_草稿.Items.Count < 1 || lstv_草稿.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请先选择订单");
                    return;
                }
                if (lstv_草稿.SelectedItems.Count > 1)
                {
                    MessageBox.Show("只能选择一张订单");
                    return;
                }
                // In icon mode the Tag object only supplies the ID; it is replaced by the fresh
                // query below, so its possibly stale fields are never saved.
                var_当前订单 = (o_Piao_In_Order)lstv_草稿.SelectedItems[0].Tag;
                var_订单ID = var_当前订单.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单草稿.RowCount < 1 || dgv_订单草稿.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请先选择订单");
                    return;
                }
                if (dgv_订单草稿.SelectedRows.Count > 1)
                {
                    MessageBox.Show("只能选择一张订单");
                    return;
                }
                var_订单ID = dgv_订单草稿.SelectedRows[0].Cells["订单草稿_订单票ID"].Value.ToString();
            }

            // Reloading here means a status change made elsewhere since the list was filled is
            // caught by the status check that follows.
            var_当前订单 = biz_Piao_In_Order.Query_oByID(var_订单ID);
            if (var_当前订单 == null)
            {
                MessageBox.Show("没有找到该订单");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // Only 草稿 can move to 已审核. Any other status means the lists are out of date, so all
            // three are reloaded.
            if (var_当前订单.状态 != Parameters.CaiGou.采购订单.状态_草稿)
            {
                MessageBox.Show("订单当前状态为：" + var_当前订单.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int var_BusyState = 0;
            // TestBusy_票 returns true when the order is held under 功能2_订单入库, and fills
            // var_BusyState with the value shown in the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, var_当前订单.订单票ID, ref var_BusyState))
            {
                MessageBox.Show("订单票已被" + var_BusyState + "占用");
                return;
            }

            // A 品种数 of zero or less means the order has no line items, so it cannot be approved.
            if (var_当前订单.品种数 <= 0)
            {
                MessageBox.Show("订单没有明细");
                return;
            }

            // Any 入库 row with this 订单票ID blocks approval. With _is_询问 set to false, FrmD_整单提示 only
            // lists those rows, and the handler returns without changing the status.
            DataSet var_入库单查询_ds = new db_Piao_In().SelectByCond("a.订单票ID=" + var_当前订单.订单票ID);
            // A null DataSet is treated the same as an empty table: no receipts, so approval may
            // go ahead.
            DataTable var_入库单查询_dt = var_入库单查询_ds == null ? null : var_入库单查询_ds.Tables[0];
            if (var_入库单查询_dt != null && var_入库单查询_dt.Rows.Count != 0)
            {
                FrmD_整单提示 frm提示;

                frm提示 = new FrmD_整单提示();

                frm提示._dt = var_入库单查询_dt;
                frm提示._str_提示 = "该订单已有对应的入库单";
                frm提示._is_询问 = false;

                frm提示.ShowDialog();
                return;
            }

            if (MessageBox.Show("确定要审核吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The new status is set on the local object before saving; "状态" names the field Modify
            // writes. If Modify fails, the object is discarded with the handler.
            var_当前订单.状态 = Parameters.CaiGou.采购订单.状态_已审核;
            if (!biz_Piao_In_Order.Modify(var_当前订单, "状态"))
            {
                MessageBox.Show("审核失败");
                return;
            }

            // Only the draft list, the approved list and the approved orders' receipt list are
            // reloaded, because approval cannot affect the 已完成 list.
            refresh_List草稿();
            refresh_List已审核();
            ReFresh_list审核订单对应入库单();
        }

        /// <summary>
        /// Unlike the other two handlers, this one does not check the selected tab, and it returns
        /// with no message when nothing is selected.
        /// </summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            string var_订单ID = "";
            Parameters.o_Piao_In_Order var_当前订单 = null;

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
                {
                    return;
                }
                // _ClosePoint stores _UserMousePostion converted to screen coordinates of the
                // active control; it is set before any later check can fail.
                _ClosePoint = lstv_已审核.PointToScreen(_UserMousePostion);
                var_当前订单 = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                var_订单ID = var_当前订单.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单审核.RowCount < 1 || dgv_订单审核.SelectedRows.Count < 1)
                {
                    return;
                }
                _ClosePoint = dgv_订单审核.PointToScreen(_UserMousePostion);
                var_订单ID = dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString();
            }

            var_当前订单 = biz_Piao_In_Order.Query_oByID(var_订单ID);
            if (var_当前订单 == null)
            {
                MessageBox.Show("没有找到该订单");
                return;
            }

            // The first check runs before prompting, so the user is never asked to confirm a
            // reversal that is already blocked.
            string str_检查 = checkCode_反审核(var_当前订单.订单票ID);
            if (str_检查 != "")
            {
                MessageBox.Show(str_检查);
                return;
            }

            if (MessageBox.Show("确定要反审核吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Checked again after the prompt, because the order may have changed status, become
            // busy or gained a receipt while the dialog was open.
            str_检查 = checkCode_反审核(var_当前订单.订单票ID);
            if (str_检查 != "")
            {
                MessageBox.Show(str_检查);
                return;
            }

            // Reversal puts the order back to 草稿, which lets btn_审核_Click approve it again later.
            var_当前订单.状态 = Parameters.CaiGou.采购订单.状态_草稿;
            if (!biz_Piao_In_Order.Modify(var_当前订单, "状态"))
            {
                MessageBox.Show("反审核失败");
                return;
            }

            refresh_List草稿();
            refresh_List已审核();
            ReFresh_list审核订单对应入库单();
        }

        /// <summary>
        /// Returns "" when reversal is allowed, otherwise the message to show. A missing order or a
        /// status other than 已审核 also reloads every list.
        /// </summary>
        private string checkCode_反审核(int int_订单票ID)
        {
            // The order is queried again here rather than passed in, so each of the two calls sees
            // the current stored state.
            o_Piao_In_Order var_当前订单 = biz_Piao_In_Order.Query_oByID(int_订单票ID.ToString());
            if (var_当前订单 == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                refresh_List已完成();
                return "订单不存在";
            }

            if (var_当前订单.状态 != Parameters.CaiGou.采购订单.状态_已审核)
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                refresh_List已完成();
                return "订单当前状态为：" + var_当前订单.状态;
            }

            int var_BusyState = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, var_当前订单.订单票ID, ref var_BusyState))
            {
                return "订单票已被" + var_BusyState + "占用";
            }

            string var_条件 = "a.订单票ID=" + var_当前订单.订单票ID.ToString();
            // Any non-null result is treated as existing receipts, and reversal is refused.
            Parameters.os_Piao_In var_in_子票 = biz_Piao_In.Query_osByCond(var_条件);
            if (var_in_子票 != null)
            {
                return "订单已有入库单，不能反审核";
            }
            return "";
        }

        /// <summary>
        /// Completes one approved order, and is only offered from the 已审核 tab.
        /// </summary>
        private void btn_完成_Click(object sender, EventArgs e)
        {
            string var_订单ID = "";
            Parameters.o_Piao_In_Order var_当前订单 = null;

            if (tab_订单.SelectedTab != tab_已审核)
            {
                MessageBox.Show("当前不能进行该操作");
                return;
            }

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请先选择订单");
                    return;
                }
                var_当前订单 = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                var_订单ID = var_当前订单.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单审核.RowCount < 1 || dgv_订单审核.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请先选择订单");
                    return;
                }
                var_订单ID = dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString();
            }

            // Here the confirmation comes before the reload, so the status and busy checks run
            // only after the user agrees, against the state at that moment.
            if (MessageBox.Show("确定要完成吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            var_当前订单 = biz_Piao_In_Order.Query_oByID(var_订单ID);
            if (var_当前订单 == null)
            {
                MessageBox.Show("没有找到该订单");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // Only 已审核 can move to 已完成.
            if (var_当前订单.状态 != Parameters.CaiGou.采购订单.状态_已审核)
            {
                MessageBox.Show("订单当前状态为：" + var_当前订单.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int var_BusyState = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, var_当前订单.订单票ID, ref var_BusyState))
            {
                MessageBox.Show("订单票已被" + var_BusyState + "占用");
                return;
            }

            // Only an order that is 已审核 and not busy reaches this point, so completion never skips
            // approval.
            var_当前订单.状态 = Parameters.CaiGou.采购订单.状态_已完成;
            if (!biz_Piao_In_Order.Modify(var_当前订单, "状态"))
            {
                MessageBox.Show("完成失败");
                return;
            }

            // The draft list is not reloaded, since completion never touches a draft. Both
            // order-to-receipt lists are refreshed, because the order moves from the approved view
            // to the completed view.
            refresh_List已审核();
            ReFresh_list审核订单对应入库单();
            refresh_List已完成();
            Refresh_list完成订单对应入库单();
        }
    }
}
