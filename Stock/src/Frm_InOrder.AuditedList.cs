/*
 * Drives the audited purchase-order side of the stock-in form: button states follow the order
 * selection, and the form can generate a stock-in ticket from an order, open that order's
 * generated tickets, delete an order, or filter by supplier. The selection is read from the
 * large-icon list view or from the grid, depending on _Global_窗体样式. Each action re-queries the
 * record by ID before acting, so a row deleted or changed elsewhere is caught. Opening and
 * deleting are guarded by a busy check through 忙状态控制.TestBusy_票, and the affected lists are
 * refreshed after changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System.Linq;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame 
    {
        /// <summary>
        /// 已审核票被 选中与否，影响了 功能状态
        /// </summary>
        /// <param name="is_选中票"></param>
        private void do_选中已审核票(bool is_选中票)
        {
            // The four order-dependent buttons follow the selection, but 反审核 depends only on the
            // permission flag, and the generated-ticket list is reloaded in both cases.
            if (is_选中票)
            {
                btn_完成.Enabled = true;
                btn_查看已审核.Enabled = true;
                btn_删除已审核.Enabled = true;
                btn_新入库票.Enabled = true;
            }
            else
            {
                btn_完成.Enabled = false;
                btn_查看已审核.Enabled = false;
                btn_删除已审核.Enabled = false;
                btn_新入库票.Enabled = false;
            }
            btn_反审核.Enabled = _isHave_单据反审核权;
            ReFresh_list审核订单对应入库单();
        }

        private void btn_新入库票_Click(object sender, EventArgs e)
        {
            string ids = "";
            o_Piao_In_Order oI = null;
            // In large-icon mode the list item's Tag carries the order object; in grid mode only
            // the ID is available, from a cell.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请先 选中 需要要欠货原因的订单！");
                    return;
                }
                oI = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                ids = oI.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单审核.RowCount < 1 || dgv_订单审核.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请先 选中 需要要欠货原因的订单！");
                    return;
                }
                ids = dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString();
            }
            // The order is re-queried by ID even when Tag already held it, so an order deleted
            // since the list was filled is reported instead of used.
            oI = biz_Piao_In_Order.Query_oByID(ids);
            if (oI == null)
            {
                MessageBox.Show("选中的订单票不存在，请刷新后再试。", "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            o_Piao_In ipm = null;
            // When generation fails the method returns without opening anything, leaving _oPiaoIn
            // and _ClosePoint unchanged.
            if (!Mod_订单.do_从采购订单生成入库单(oI, out ipm))
            {
                return;
            }
            // The point is the centre of the generated-ticket list view plus an offset of 14,34,
            // so a 200x100 list gives (114,84). It is then converted to screen coordinates
            // relative to the list view or the grid, whichever mode is active.
            _ClosePoint = new Point(14 + lstv_入库单_审核订单.Width / 2, 34 + lstv_入库单_审核订单.Height / 2);
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                _ClosePoint = lstv_入库单_审核订单.PointToScreen(_ClosePoint);
            }
            else
            {
                _ClosePoint = dgv_订单生成入库单.PointToScreen(_ClosePoint);
            }
            // The new ticket is kept in _oPiaoIn and opened in 修改 state, so it can be edited at
            // once.
            _oPiaoIn = ipm;
            Open_入库单(State_窗口票状态.修改, ipm);
        }

        private void btn_打开入库单_Click(object sender, EventArgs e)
        {
            string sID = "";
            o_Piao_In oI = null;

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_入库单_审核订单.Items.Count < 1)
                    return;
                if (lstv_入库单_审核订单.SelectedItems.Count < 1)
                    return;
                oI = (o_Piao_In)lstv_入库单_审核订单.SelectedItems[0].Tag;
                // _ClosePoint is taken from the last recorded mouse position inside the control
                // that holds the selection.
                _ClosePoint = lstv_入库单_审核订单.PointToScreen(_UserMousePostion);
                sID = oI.入库票ID.ToString();
            }
            else
            {
                if (dgv_订单生成入库单.RowCount < 1)
                    return;
                if (dgv_订单生成入库单.SelectedRows.Count < 1)
                    return;
                _ClosePoint = dgv_订单生成入库单.PointToScreen(_UserMousePostion);
                sID = dgv_订单生成入库单.SelectedRows[0].Cells["订单生成入库单_入库票ID"].Value.ToString();
            }

            // A null result means the generated ticket no longer exists, so the list is reloaded
            // to drop the stale entry.
            oI = biz_Piao_In.Query_oByID(sID);
            if (oI == null)
            {
                MessageBox.Show("选中票 已生成的入库单丢失，请联系系统小组。");
                ReFresh_list审核订单对应入库单();
                return;
            }

            int iBus = 0;
            // TestBusy_票 returns true while the ticket is busy and fills iBus with the value shown
            // in the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, oI.入库票ID, ref iBus))
            {
                MessageBox.Show("票正忙（" + iBus + "），请稍后再试。");
                return;
            }
            // Only tickets not yet audited open for editing; an audited one opens read-only.
            if (oI.票状态 != "票审核")
            {
                Open_入库单(State_窗口票状态.修改, oI);
                // The list is reloaded after the editable ticket is opened, because editing may
                // change what the list shows.
                ReFresh_list审核订单对应入库单();
                return;
            }
            Open_入库单(State_窗口票状态.只读, oI);
        }

        private void lstv_入库单_审核订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click and Enter route through PerformClick, so the same selection and busy
            // checks apply.
            btn_打开入库单.PerformClick();
        }

        private void lstv_入库单_审核订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_打开入库单.PerformClick();
            }
        }

        private void btn_删除已审核_Click(object sender, EventArgs e)
        {
            // Deletion reads only the list view, whatever the current view style.
            if (lstv_已审核.Items.Count < 1)
                return;
            if (lstv_已审核.SelectedItems.Count < 1)
                return;
            // Any entry in the generated-ticket list blocks deletion of the order.
            if (lstv_入库单_审核订单.Items.Count > 0)
            {
                MessageBox.Show("不能删除 已生成入库单的 订单票，请先下载已生成的入库单后，再来删除。");
                return;
            }
            if (MessageBox.Show("真的要删除选中的订单票吗？", "系统询问：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            ListViewItem o = lstv_已审核.SelectedItems[0];
            if (o.Tag == null)
            {
                MessageBox.Show("票：" + o.Text + " 的数据丢失，请刷新后再试。", "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int nID = ((o_Piao_In_Order)o.Tag).订单票ID;
            o_Piao_In_Order oS = biz_Piao_In_Order.Query_oByID(nID.ToString());
            if (oS == null)
            {
                MessageBox.Show("订单票不存在，可能已被删除。");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // A completed order is not deleted; all three lists are refreshed so its new state
            // shows.
            if (oS.状态 == Parameters.CaiGou.采购订单.状态_已完成)
            {
                MessageBox.Show("订单票状态已改变：" + oS.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            int iBus = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, oS.订单票ID, ref iBus))
            {
                MessageBox.Show("票正忙（" + iBus + "），请稍后再试。");
                return;
            }
            // Delete_采购订单 returns an empty string on success, otherwise the error text to display.
            string sErr = Parameters.CaiGou.采购订单.Delete_采购订单(nID.ToString());
            if (sErr != "")
            {
                MessageBox.Show(sErr, "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            refresh_List已审核();
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // The button toggles: with no supplier it opens the chooser and stores the supplier
            // object in Tag; otherwise it clears the filter. The audited list is refreshed either
            // way.
            if (txt_供应商.Text == "")
            {
                Common.FrmD_ChooseSupplier frm = new Common.FrmD_ChooseSupplier();
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                txt_供应商.Tag = frm.oSupplier;
                txt_供应商.Text = frm.oSupplier.名称;
                btn_供应商.Text = "清除";
                this.refresh_List已审核();
            }
            else
            {
                txt_供应商.Text = "";
                txt_供应商.Tag = null;
                btn_供应商.Text = "供应商";
                this.refresh_List已审核();
            }
        }
    }
}
