/*
 * Routes the stock-in form's query, view-style, grid-menu and double-click actions, and holds the
 * un-audit pre-check and the flow that generates a receipt from a purchase order. The style flow
 * runs from a menu click through do_切换大图标与详细信息列表, which saves the caption, sets _Global_窗体样式,
 * switches control visibility and refreshes both lists. Query and un-audit actions check operator
 * rights through biz_Right.os_NowOperatorRights before doing anything else.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using Frame.MyControls;
using Common;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Picks a query dialog from FunctionName; each branch first checks a right under 库存管理 and
        /// shows a refusal message without it, and any other FunctionName does nothing.
        /// </summary>
        private void btn_入库查询_Click(object sender, EventArgs e)
        {
            int flowType = -1;

            switch (FunctionName)
            {
                case "采购退货":
                    {
                        if (biz_Right.os_NowOperatorRights.HaveRight("库存管理", "采购退货入库票查询"))
                        {
                            // One purchase query dialog class serves both kinds of receipt: it
                            // receives 2 here and 1 in the 采购入库 branch.
                            flowType = 2;
                            Query.FrmQ_采购查询 f = new Query.FrmQ_采购查询();
                            f._flowType = flowType;
                            f.ShowDialog();
                        }
                        else
                            MessageBox.Show("没有采购退货入库票查询权限");
                    }
                    break;
                case "采购入库":
                    {
                        if (biz_Right.os_NowOperatorRights.HaveRight("库存管理", "采购入库票查询"))
                        {
                            flowType = 1;
                            Query.FrmQ_采购查询 f = new Query.FrmQ_采购查询();
                            f._flowType = flowType;
                            f.ShowDialog();
                        }
                        else
                            MessageBox.Show("没有采购入库票查询权限");
                    }
                    break;
                case "报溢单":
                    {
                        if (biz_Right.os_NowOperatorRights.HaveRight("库存管理", "报损报溢查询"))
                        {
                            Query.FrmQ_报损报溢查询 f = new Query.FrmQ_报损报溢查询();
                            // The overflow and loss branches share one right and one dialog; only
                            // the preset type string differs.
                            f._cb_类型 = "报溢";
                            f.ShowDialog();
                        }
                        else
                            MessageBox.Show("没有报损报溢查询权限");
                    }
                    break;
                case "报损单":
                    {
                        if (biz_Right.os_NowOperatorRights.HaveRight("库存管理", "报损报溢查询"))
                        {
                            Query.FrmQ_报损报溢查询 f = new Query.FrmQ_报损报溢查询();
                            f._cb_类型 = "报损";
                            f.ShowDialog();
                        }
                        else
                            MessageBox.Show("没有报损报溢查询权限");
                    }
                    break;
                default:
                    break;
            }
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List草稿();
        }

        private void btn_样式_Click(object sender, EventArgs e)
        {
            // Anchors the menu at the button's top-left corner and opens it upward and to the
            // right.
            contextMenuStrip_样式.Show(btn_样式, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        private void MenuItem_大图标_Click(object sender, EventArgs e)
        {
            // Both style handlers cast sender to ToolStripMenuItem, so they must only be wired to
            // menu item events.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            do_切换大图标与详细信息列表(item);
        }
        private void MenuItem_详细信息_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            do_切换大图标与详细信息列表(item);
        }

        private void do_切换大图标与详细信息列表(ToolStripMenuItem item)
        {
            // The menu caption itself is stored as the style, so the saved value follows the item
            // text.
            CommonX.SaveReg("Frm_InLib", "窗体样式", "样式", item.Text);

            // Any caption other than the 大图标 enum name falls back to 详细信息.
            _Global_窗体样式 = item.Text == enum_窗体样式_大图标或列表.大图标.ToString() ? enum_窗体样式_大图标或列表.大图标 : enum_窗体样式_大图标或列表.详细信息;

            显示隐藏控件_样式();

            // Both lists are refreshed after the switch because either pair of views may now be
            // the visible one.
            refresh_List草稿();
            refresh_List已入库();
        }

        private void 显示隐藏控件_样式()
        {
            // Grids and list views fill the same area; visibility alone decides which pair shows.
            dgv_草稿.Dock = dgv_已入库.Dock = DockStyle.Fill;

            lstv_草稿.Dock = lstv_已入库.Dock = DockStyle.Fill;

            // Compares the enum name with the menu captions, so the captions must equal the enum
            // names; if neither matches, visibility is left unchanged.
            if (_Global_窗体样式.ToString() == MenuItem_大图标.Text)
            {
                dgv_草稿.Visible = dgv_已入库.Visible = false;
                lstv_草稿.Visible = lstv_已入库.Visible = true;

                MenuItem_草稿.Visible = MenuItem_已入库.Visible = false;

                dgvToolButton_草稿.Visible = dgvToolButton_已入库.Visible = false;
            }

            if (_Global_窗体样式.ToString() == MenuItem_详细信息.Text)
            {
                dgv_草稿.Visible = dgv_已入库.Visible = true;
                lstv_草稿.Visible = lstv_已入库.Visible = false;

                MenuItem_草稿.Visible = MenuItem_已入库.Visible = true;

                // In detail view the grid tool buttons also need _isHave_表格工具使用权, while the 草稿 and
                // 已入库 menu items are shown regardless.
                dgvToolButton_草稿.Visible = dgvToolButton_已入库.Visible = _isHave_表格工具使用权;
            }
        }

        /// <summary>
        /// 反审核
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <returns></returns>
        public static result_反审核检查 do_检查是否允许执行反审核(o_Piao_In oPiaoIn)
        {
            // Checks run in order and the first failure returns, either with err set or with
            // result 取消检查; only a receipt passing every step gets 通过检查. Example: right held,
            // confirmed, status 票审核, flag 0, method 采购退货, empty serial message, 付款额 50 gives err
            // "已入库的单据不允许反审核".
            result_反审核检查 result;

            if (!biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "反审核"))
            {
                result = new result_反审核检查();
                result.err = "没有反审核权限";
                return result;
            }

            // The confirmation comes before the status checks, so a user can confirm and still be
            // refused afterwards.
            if (MessageBox.Show("确定要反审核吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                result = new result_反审核检查();
                result.result = result_结果类型.取消检查;
                return result;
            }

            //检查状态
            if (oPiaoIn.票状态 != "票审核")
            {
                result = new result_反审核检查();
                result.err = "单据状态为：" + oPiaoIn.票状态;
                return result;
            }

            // Ticket kinds 11 and 12 (新商品标志) are refused even when the receipt is audited.
            if (oPiaoIn.新商品标志 == 11 || oPiaoIn.新商品标志 == 12)
            {
                result = new result_反审核检查();
                result.err = "此种类型的票不能被反审核";
                return result;
            }

            // Ordinary purchase and loss receipts ask a second confirmation naming the ticket
            // number; any answer but OK cancels.
            if (oPiaoIn.入库方式 == "普通采购入库" || oPiaoIn.入库方式 == "报损单")
            {
                if (MessageBox.Show("入库单(" + oPiaoIn.票号 + ")反审核后将恢复为待审核，确定吗？", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    result = new result_反审核检查();
                    result.result = result_结果类型.取消检查;
                    return result;
                }
            }

            // Any non-empty message from the serial-number check blocks the un-audit, with a
            // suffix appended to it.
            string err = Parameters.ShangPin.序列号.Check_InLib_序列号(oPiaoIn.入库票ID, oPiaoIn.入库方式, true);
            if (err != "")
            {
                result = new result_反审核检查();
                result.err = err + "，不允许反审核";
                return result;
            }

            // Purchase and purchase-return receipts that are already paid cannot be un-audited.
            if (oPiaoIn.入库方式 == "普通采购入库" || oPiaoIn.入库方式 == "采购退货")
            {
                // Any non-zero payment, negative included, blocks these two methods.
                if (oPiaoIn.付款额 != 0)
                {
                    result = new result_反审核检查();
                    result.err = "已入库的单据不允许反审核";
                    return result;
                }
            }

            result = new result_反审核检查();
            result.result = result_结果类型.通过检查;
            return result;
        }

        #region 菜单
        private void MenuItem_草稿_隐藏列_Click(object sender, EventArgs e)
        {
            // The menu items forward to the tool button's own items through PerformClick, so
            // hiding columns and saving layout run in one place.
            dgvToolButton_草稿.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_草稿_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_草稿.MenuItem_Save.PerformClick();
        }
        private void MenuItem_已入库_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_已入库.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_已入库_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_已入库.MenuItem_Save.PerformClick();
        }
        #endregion

        #region 响应操作

        private void dgv_草稿_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgv_已入库_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgv_草稿_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgv_已入库_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgv_草稿_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click acts like the 打开 button only when the grid has rows, the left button
            // was used and a row is selected.
            if (dgv_草稿.RowCount < 1)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            if (dgv_草稿.SelectedRows.Count < 1) return;

            btn_打开.PerformClick();
        }

        private void dgv_已入库_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_已入库.RowCount < 1)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            if (dgv_已入库.SelectedRows.Count < 1) return;

            // Receipts already stocked are opened through 查看 rather than 打开.
            btn_查看.PerformClick();
        }

        private void dgv_草稿_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void dgv_已入库_DataSourceChanged(object sender, EventArgs e)
        {

        }


        private void btn_从采购订单生成入库单_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog returns at once without refreshing; any other result copies
            // its receipt into _oPiaoIn.
            FrmD_从采购订单生成入库单 FrmD_从采购订单生成入库单 = new FrmD_从采购订单生成入库单();
            if (FrmD_从采购订单生成入库单.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            _oPiaoIn = FrmD_从采购订单生成入库单._oPiaoIn;

            // A null receipt means nothing was generated, yet both lists are still refreshed.
            if (_oPiaoIn == null)
            {
                MessageBox.Show("未生成入库单");

                refresh_List已入库();
                refresh_List草稿();
                return;
            }

            if (_oPiaoIn.票状态 == "票待审核")
            {
                // The shared window state is set before Open_采购票 receives it, so the new receipt
                // opens for editing.
                _state_窗口票状态 = State_窗口票状态.修改票;

                Open_采购票(_state_窗口票状态);

                refresh_List草稿();
                refresh_List已入库();
            }
            else
            {
                // A receipt in any other status is only reported, not opened.
                MessageBox.Show("单据状态为：" + _oPiaoIn.票状态);

                refresh_List已入库();
                refresh_List草稿();
            }
        }
        #endregion

    }
}
