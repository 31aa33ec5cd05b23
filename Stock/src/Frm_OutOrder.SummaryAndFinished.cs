/*
 * Handles the outbound-order form's actions for deleting draft sales slips, opening summary query
 * windows and opening completed orders. Each action reads the selection from the list view or the
 * grid, then looks the record up again by ID, so every decision rests on the stored record and not
 * on what the list shows. It then checks the record's state and the busy lock for that ticket
 * before acting. After a change, the affected list is refreshed so the view matches the stored
 * data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using  Parameters.My_System;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// Deletes sales slips only while they are still in the 新增 state and no other user holds
        /// them busy. In large-icon mode the list view allows several slips at once; otherwise the
        /// grid handles one slip.
        /// </summary>
        private void btn_删除草稿销售单_Click(object sender, EventArgs e)
        {
            // Collects validation messages, where empty means no problem found. It is later reused
            // to hold the text returned by each delete call.
            string code="";

            if(_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_出库单_审核订单.Items.Count < 1)
                { return; }
                if (lstv_出库单_审核订单.SelectedItems.Count < 1)
                { return; }

                List<o_Piao_Out> list_出库单 = new List<o_Piao_Out>();

                // The first item without a tag, a missing slip or a slip in the wrong state stops
                // the scan. A busy slip only skips that item.
                foreach (System.Windows.Forms.ListViewItem vi in lstv_出库单_审核订单.SelectedItems)
                {
                    if (vi.Tag == null)
                    {
                        code = code + "列表项：" + vi.Text + "没有单据信息。";
                        break;
                    }
                    int piao_ID = Convert.ToInt32(vi.Tag);
                    Parameters.o_Piao_Out o_单据 = biz_Piao_Out.Query_oByID(piao_ID.ToString());
                    if (o_单据 == null)
                    {
                        code = code + "找不到单据：" + piao_ID;
                        break;
                    }
                    if (o_单据.票状态 != FrmState.新增)
                    {
                        code = code + "单据：" + o_单据.票号 + o_单据.票状态 + "，不能删除。";
                        break;
                    }

                    int busyUser1 = 0;
                    // A busy slip is reported and left out, while the remaining selected slips are
                    // still collected.
                    if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.销售出库, o_单据.销售票ID, ref busyUser1))
                    {
                        System.Windows.Forms.MessageBox.Show(o_单据.票号 + "已有用户：" + busyUser1 + "使用，不能操作");
                        continue;
                    }
                    list_出库单.Add(o_单据);
                }

                // Any validation message cancels the whole deletion, even for valid items. For
                // example, if three slips are selected and the second is already audited, none are
                // deleted.
                if (code != "")
                {
                    System.Windows.Forms.MessageBox.Show(code);
                    return;
                }
                if (list_出库单.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("没有可删除的单据！");
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show("删除选定单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                { return; }

                foreach (o_Piao_Out o_out in list_出库单)
                {
                    // The delete call returns an empty string on success, or message text
                    // otherwise. On a failure the user chooses whether to go on with the remaining
                    // slips.
                    code = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(o_out.销售票ID.ToString());
                    if (code != "")
                    {
                        if (System.Windows.Forms.MessageBox.Show(code + "，继续删除？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Cancel)
                        { break; }
                    }
                }
                // Runs even after the user cancels partway, so slips that were already deleted
                // drop out of the list.
                ReFresh_list审核订单对应出库单();
            }
            else
            {
                if (dgv_订单生成销售单.RowCount < 1)
                { return; }
                if (dgv_订单生成销售单.SelectedRows.Count < 1)
                { return; }

                // In grid mode only the single slip ID read from the selected row is handled.
                int piao_ID = Get_选中ID(lstv_出库单_审核订单, dgv_订单生成销售单, 订单生成销售单_销售票ID);
                Parameters.o_Piao_Out o = biz_Piao_Out.Query_oByID(piao_ID.ToString());
                if (o == null)
                {
                    code = code + "找不到单据：" + piao_ID;
                    System.Windows.Forms.MessageBox.Show(code);
                    return;
                }
                if (o.票状态 != FrmState.新增)
                {
                    code = code + "单据：" + o.票号 + o.票状态 + "，不能删除。";
                    System.Windows.Forms.MessageBox.Show(code);
                    return;
                }

                int busyUser3 = 0;
                // Slips are checked under the sales-slip busy function. The completed-order path
                // checks orders under 销售订单 instead.
                if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.销售出库, o.销售票ID, ref busyUser3))
                {
                    System.Windows.Forms.MessageBox.Show(o.票号 + "已有用户：" + busyUser3 + "使用，不能操作");
                    return;
                }

                if (System.Windows.Forms.MessageBox.Show("删除选定单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                { return; }

                code = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(o.销售票ID.ToString());
                if (code != "")
                {
                    System.Windows.Forms.MessageBox.Show(code, "提示");
                }
                ReFresh_list审核订单对应出库单();
            }
        }
        #region 汇总
        private void btn_汇总_Click(object sender, EventArgs e)
        {
            // Opens the summary menu above and to the right of the button, starting at the
            // button's own origin.
            this.menu_汇总.Show(this.btn_汇总, new Point(), ToolStripDropDownDirection.AboveRight);
        }
        private void 按顾客汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FrmQ_销售订单缺货汇总 has no customer filter to hand the chosen customer to.
            Query.FrmQ_销售订单缺货汇总 frm = new Query.FrmQ_销售订单缺货汇总();
            令界面相对于栈顶界面居中显示(frm);
        }

        private void 按商品汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Query.FrmQ_销售订单按商品汇总 frm = new Query.FrmQ_销售订单按商品汇总();
            令界面相对于栈顶界面居中显示(frm);
        }

        private void 缺货汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Query.FrmQ_销售订单缺货汇总 frm = new Query.FrmQ_销售订单缺货汇总();
            令界面相对于栈顶界面居中显示(frm);
        }
        /// <summary>
        /// Opens a summary window in the middle of the screen, beside this one.
        /// </summary>
        private void 令界面相对于栈顶界面居中显示(Form frm)
        {
            frm.StartPosition = FormStartPosition.CenterScreen;
            // The window is modeless, so this form stays usable while the summary is open.
            frm.Show();
        }
        #endregion

        private void btn_打开已完成_Click(object sender, EventArgs e)
        {
            int piao_ID = Get_选中ID(lstv_已完成, dgv_订单完成, 订单完成_订单票ID);
            // A negative ID means nothing is selected, the same test used by the selection handler
            // below.
            if (piao_ID < 0)
            { return; }

            // The screen point is stored before the order opens. It is taken from the active
            // view's own coordinates.
            _ClosePoint = lstv_已完成.Visible ? lstv_已完成.PointToScreen(_UserMousePostion) : dgv_订单完成.PointToScreen(_UserMousePostion);

            // The order is read again from storage because the list entry may be out of date.
            Parameters.o_Piao_Out_Order o = biz_Piao_Out_Order.Query_oByID(piao_ID.ToString());
            if (o == null)
            {
                System.Windows.Forms.MessageBox.Show("找不到该订单！");
                // All three lists are reloaded because the order may have been deleted or moved
                // since the list was filled.
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // An order no longer completed has moved to another list.
            if (o.状态 != Frm_OutOrder_Edit.状态_已完成)
            {
                System.Windows.Forms.MessageBox.Show("订单状态：" + Frm_OutOrder_Edit.状态名称(o.状态));
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int busyUser = 0;
            // Orders are checked under the 销售订单 busy function using the order ID, not a slip ID.
            if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.销售订单, o.订单票ID, ref busyUser))
            {
                System.Windows.Forms.MessageBox.Show("该票已有用户：" + busyUser + "使用，不能操作");
                return;
            }
            // A completed order opens read-only. Focus then returns to the list so the keyboard
            // can pick another order.
            Open_订单票(State_窗口票状态.只读,  o);
            lstv_已完成.Focus();
        }

        private void lstv_已完成_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click goes through the button's click, so it gets the same lookup, state
            // and busy checks as the button.
            btn_打开已完成.PerformClick();
        }

        private void lstv_已完成_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // Return opens the selected order in the same way as the button.
                btn_打开已完成.PerformClick();
            }
        }

        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // A valid selected ID turns on the order actions. No selection turns them off.
            if (Get_选中ID(lstv_已完成, dgv_订单完成, 订单完成_订单票ID) >= 0)
            {
                do_选择改变_已完成订单(true);
            }
            else
            {
                do_选择改变_已完成订单(false);
                return;
            }
        }
        void do_选择改变_已完成订单(bool is_选中票)
        {
            this.btn_反完成.Enabled = is_选中票;
            this.btn_打开已完成.Enabled = is_选中票;
            // Reloads the slips tied to the completed order, including when the selection is
            // cleared.
            Refresh_list完成订单对应出库单();
        }
    }
}
