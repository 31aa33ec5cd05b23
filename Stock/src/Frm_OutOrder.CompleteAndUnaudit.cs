/*
 * Undoes completion or approval of sales orders and opens an order in an editor embedded in this
 * form. Each button handler reads the selected order ID, loads the order and runs a check method.
 * The check reloads the lists, re-reads the order, confirms its status is still the one expected
 * and asks the busy control whether another user holds it. An empty result lets the handler write
 * the new status and reload the lists involved. Open_订单票 stores the requested window state and
 * order, claims the order for editing, and hosts a new Frm_OutOrder_Edit in the panel.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// Returns an empty string when the action may go on: an order that is not found, or an
        /// audited order that nobody holds.
        /// </summary>
        private string chkeckCode_完成(int int_订单票ID)
        {
            refresh_List已审核();
            refresh_List草稿();
            // The order is re-read here, so the status compared below is the stored one at the
            // time of the check, not the caller's copy.
            o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (oPiaoOutOrder != null)
            {
                if (oPiaoOutOrder.状态 != Frm_OutOrder_Edit.状态_已审核)
                {
                    return "订单票：" + oPiaoOutOrder.票号 + "  状态发生变化，请检查！";
                }
                int int_忙用户ID = 0;
                // TestBusy_票 returns true while another user holds this order, and it puts that
                // user's ID in int_忙用户ID for the message.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, oPiaoOutOrder.订单票ID, ref int_忙用户ID))
                {
                    return "订单票已被占用，请稍后操作！  " + "  [ " + int_忙用户ID + " ]";
                }
                return "";
            }
            return "";
        }
        void btn_反完成_Click(object sender, EventArgs e)
        {
            // A negative ID means no row is selected.
            int int_订单票ID = Get_选中ID(lstv_已完成, dgv_订单完成, 订单完成_订单票ID);
            if (int_订单票ID < 0)
            {
                MessageBox.Show("请选择已完成订单！");
                return;
            }
            o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (oPiaoOutOrder != null)
            {
                string err = checkCode_反完成(oPiaoOutOrder.订单票ID);
                // Both null and an empty string count as passing the check.
                if (err != null && err != "")
                {
                    MessageBox.Show(err);
                    return;
                }
                else
                {
                    // This runs only after checkCode_反完成 returns an empty string: the order goes
                    // back to the audited list.
                    oPiaoOutOrder.状态 = Frm_OutOrder_Edit.状态_已审核;
                    // Only the 状态 field is named for the update.
                    if (!biz_Piao_Out_Order.Modify(oPiaoOutOrder, "状态"))
                    {
                        MessageBox.Show("反完成失败。");
                    }
                    // Both lists are reloaded even when Modify fails, so the display shows the
                    // status that is actually stored.
                    refresh_List已完成();
                    refresh_List已审核();
                }
            }
            else
            {
                MessageBox.Show("找不到该订单！");
            }
        }
        /// <summary>
        /// The same check as chkeckCode_完成, but the order must be completed.
        /// </summary>
        private string checkCode_反完成(int int_订单票ID)
        {
            refresh_List已审核();
            refresh_List草稿();
            o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (oPiaoOutOrder != null)
            {
                // Unlike the audited check, this check passes only for orders already in the
                // completed state.
                if (oPiaoOutOrder.状态 != Frm_OutOrder_Edit.状态_已完成)
                {
                    return "订单票：" + oPiaoOutOrder.票号 + "  状态发生变化，请检查！";
                }
                int int_忙用户ID = 0;
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, oPiaoOutOrder.订单票ID, ref int_忙用户ID))
                {
                    return "订单票已被占用，请稍后操作！  " + "  [ " + int_忙用户ID + " ]";
                }
                return "";
            }
            return "";
        }
        void btn_反审核_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the selection check, so the user is asked to confirm
            // even when no row is selected.
            if (MessageBox.Show("反审核订单后，该订单回到草稿，可再修改。\n确认反审核么？ ", "提醒", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int int_订单票ID = Get_选中ID(lstv_已审核, dgv_订单审核, 订单审核_订单票ID);
                if (int_订单票ID < 0)
                {
                    MessageBox.Show("请选择已审核订单！");
                    return;
                }
                o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
                if ( oPiaoOutOrder != null)
                {
                    // Converts the stored mouse position from list coordinates to screen
                    // coordinates.
                    _ClosePoint = lstv_已审核.PointToScreen(_UserMousePostion);
                    string _ManageResult = checkCode_反审核(oPiaoOutOrder.订单票ID);
                    if (_ManageResult != null && _ManageResult != "")
                    {
                        MessageBox.Show(_ManageResult);
                        return;
                    }
                    else
                    {
                        // Draft is the editable state, as the confirmation text says.
                        oPiaoOutOrder.状态 = Frm_OutOrder_Edit.状态_草稿;
                        if (!biz_Piao_Out_Order.Modify(oPiaoOutOrder, "状态"))
                        {
                            MessageBox.Show("反审核失败。");
                        }
                        // The audited list loses the order and the draft list gains it, so both
                        // are reloaded.
                        refresh_List已审核();
                        refresh_List草稿();
                    }
                }
                else
                {
                    MessageBox.Show("订单:" + int_订单票ID + "  未找到");
                }
            }
        }
        /// <summary>
        /// Uses the same status and busy checks as for an audited order, then adds a check for
        /// sales tickets made from the order.
        /// </summary>
        private string checkCode_反审核(int int_订单票ID)
        {
            refresh_List已审核();
            refresh_List草稿();
            o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (oPiaoOutOrder != null)
            {
                if (oPiaoOutOrder.状态 != Frm_OutOrder_Edit.状态_已审核)
                {
                    return "订单票：" + oPiaoOutOrder.票号 + "  状态发生变化，请检查！";
                }
                int int_忙用户ID = 0;
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, oPiaoOutOrder.订单票ID, ref int_忙用户ID))
                {
                    return "订单票已被占用，请稍后操作！  " + "  [ " + int_忙用户ID + " ]";
                }
                // A sales ticket made from this order blocks undoing approval, even when the status
                // and busy checks pass.
                os_Piao_Out osPiaoOut = biz_Piao_Out.Query_osByCond("订单票ID=" + oPiaoOutOrder.订单票ID);
                if (osPiaoOut != null)
                {
                    // When such tickets exist, the message names the number of the first one.
                    return "当前订单已存在出库票数据,不能反审核！销售单：" + osPiaoOut.objs[0].票号;
                }
                else
                {
                    return "";
                }
            }
            return "";
        }
        /// <summary>
        /// Only 修改 and 只读 need an order; other non-new states open the editor with an empty ticket
        /// ID.
        /// </summary>
        private void Open_订单票(State_窗口票状态 state_窗口票状态,o_Piao_Out_Order oPiaoOutOrder)
        {
            #region 要窗口的状态是XX,并要打开的票
            // A new ticket is refused before any field is changed.
            if (state_窗口票状态 == State_窗口票状态.新票)
            {
                MessageBox.Show("订单票不能在此新建！");
                return;
            }
            // These fields are set before the null and busy checks, so an open that stops early
            // still leaves them holding the requested state and order.
            this._state_窗口票状态 = state_窗口票状态;
            this._oPiaoOutOrder = oPiaoOutOrder;
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                // For edit or read-only with no order, the method returns without any message.
                if (oPiaoOutOrder == null)
                {
                    return;
                }
                // Only editing claims the order. If the claim fails, the editor is not opened.
                if (state_窗口票状态 == State_窗口票状态.修改
                    && !Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售订单, oPiaoOutOrder.订单票ID))
                {
                    MessageBox.Show("订单票已被占用，请稍后操作！");
                    return;
                }
            }
            // The panel is shrunk and undocked while its content is replaced, then docked to fill
            // the form once the editor is added.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            // Clearing this field leaves the order editor as the only editor the form refers to.
            _FrmOutLibEdit = null;
            _FrmOutOrderEdit = new Frm_OutOrder_Edit();
            // The editor receives the state as the enum member's name, for example "修改".
            _FrmOutOrderEdit._WindowState = state_窗口票状态.ToString();
            _FrmOutOrderEdit._PiaoOutID = oPiaoOutOrder != null ? oPiaoOutOrder.订单票ID.ToString() : "";
            // A form must be non-top-level before it can go into a panel's Controls.
            _FrmOutOrderEdit.TopLevel = false;
            _FrmOutOrderEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmOutOrderEdit);
            _FrmOutOrderEdit.Dock = DockStyle.Fill;
            // While the editor is shown, the top panel is hidden and the new-ticket button is
            // disabled.
            panel_Top.Visible = (false);
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            btn_新票.Enabled = (false);
            panel_编辑窗口容器.BringToFront();
            #endregion
        }
    }
}
