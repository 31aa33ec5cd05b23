/*
 * Drives the order workflow on the outbound order form: switching between the draft, approved and
 * completed tabs, approving a draft order, completing an approved one, and opening a sales ticket
 * linked to a completed order. Approval and completion read the selected ticket ID through
 * Get_选中ID, run a check that returns an empty string when the step is allowed, ask for
 * confirmation, run the check again, then save only the 状态 field through
 * biz_Piao_Out_Order.Modify. After a save, the affected lists are reloaded so that each tab shows
 * the order under its new status.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Linq;
using Common;
using Parameters;
using Stock;
using System.Drawing;

using Frame;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// Reloads the completed list without switching tabs or changing the button images.
        /// </summary>
        private void btn_查询已完成_Click(object sender, EventArgs e)
        {
            this.refresh_List已完成();
        }



        private void btn_草稿_Click(object sender, EventArgs e)
        {
            this.tab_订单.SelectedTab = this.tab_草稿;

            // The button for the chosen tab gets Arrow_Right and the other two get Arrow_Left. The
            // approved and completed handlers repeat this pattern.
            this.btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Arrow_Right");
            this.btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Arrow_Left");
            this.btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Arrow_Left");

            this.refresh_List草稿();
        }



        private void btn_已审核_Click(object sender, EventArgs e)
        {
            this.tab_订单.SelectedTab = this.tab_已审核;

            this.btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Arrow_Left");
            this.btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Arrow_Right");
            this.btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Arrow_Left");

            this.refresh_List已审核();
        }

        private void btn_已完成_Click(object sender, EventArgs e)
        {
            this.tab_订单.SelectedTab = this.tab_完成;

            this.btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Arrow_Left");
            this.btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Arrow_Left");
            this.btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("Arrow_Right");

            this.refresh_List已完成();
        }

        private void btn_审核_Click(object sender, EventArgs e)
        {
            string str_TicketID;
            // Approval is only accepted from the draft tab.
            if (this.tab_订单.SelectedTab != this.tab_草稿)
            {
                MessageBox.Show("请在“草稿”中选择一张“订单”。");
                return;
            }
            str_TicketID = "";
            // In large-icon style the selection is counted in the list view, otherwise in the
            // grid. For example, two selected grid rows stop the approval here, before any ID is
            // read.
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标 ? this.lstv_草稿.SelectedItems.Count > 1 : this.dgv_订单草稿.SelectedRows.Count > 1)
            {
                MessageBox.Show("请选择一张“订单”。");
                return;
            }
            int int_TicketID草稿 = this.Get_选中ID(this.lstv_草稿, this.dgv_订单草稿, this.订单草稿_订单票ID);
            // A negative ID is treated as no selection.
            if (int_TicketID草稿 < 0)
            {
                MessageBox.Show("请选择一张“订单”。");
                return;
            }
            str_TicketID = int_TicketID草稿.ToString();


            o_Piao_Out_Order o票订单 =
                biz_Piao_Out_Order.Query_oByID(str_TicketID);
            if(o票订单 == null)
            {
                MessageBox.Show("无法审核“订单”。" + str_TicketID);
                return;
            }

            // An empty reason means the order may be approved. Any other text is shown to the user
            // as the reason for refusal.
            string str_不能审核的原因 =
                checkCode_审核(o票订单.订单票ID);
            if(str_不能审核的原因 != "")
            {
                MessageBox.Show(str_不能审核的原因);
                return;
            }

            if (MessageBox.Show("您确定要审核？", "", MessageBoxButtons.OKCancel) ==
                DialogResult.Cancel)
            {
                return;
            }
            // The check is repeated after the dialog because the order may have been deleted,
            // approved, locked or given a sales ticket while the user was confirming. Without this
            // second check, stale data could be approved.
            str_不能审核的原因 =
               this.checkCode_审核(o票订单.订单票ID);
            if (str_不能审核的原因 != "")
            {
                MessageBox.Show(str_不能审核的原因);
                return;
            }

            // Only the status string changes, and it is saved back to the order's row.
            o票订单.状态 = Frm_OutOrder_Edit.状态_已审核;
            if (!biz_Piao_Out_Order.Modify(o票订单, "状态"))
            {
                MessageBox.Show("审核失败。");
                return;
            }

            // The order moves from the draft list to the approved list, so both lists and the
            // approved order's ticket list are reloaded.
            this.refresh_List草稿();
            this.refresh_List已审核();
            this.ReFresh_list审核订单对应出库单();
        }

        /// <summary>
        /// 检查审核当前客户订单。
        /// </summary>
        private string  checkCode_审核(int int_订单票ID)
        {
           // Returns "" when the order can be approved, otherwise a message. The checks run in
           // this order: the order exists, it is still a draft, no user holds it busy, it has
           // detail rows, and no sales ticket has been made from it. The first two failures also
           // reload all three lists so the stale entry disappears.
           o_Piao_Out_Order o客户订单 =
                 biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());

            if (o客户订单 == null)
            {
                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return "该岗位的销售客户订单已被删除";
            }
            if (o客户订单.状态 != Frm_OutOrder_Edit.状态_草稿)
            {
                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return "该岗位的销售客户订单已被审核" + Frm_OutOrder_Edit.状态名称(o客户订单.状态);
            }

            // TestBusy_票 fills this through ref with the user holding the ticket; that user is
            // only reported when the call returns true.
            int int_忙时的用户 = 0;

            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单
               , o客户订单.订单票ID, ref int_忙时的用户))
            {
                return "该岗位的销售客户订单已被用户@" + int_忙时的用户 + "修改。";
            }

            // The condition is appended as text to the query filter. A null DataSet and an empty
            // first table are both reported as an empty order.
            DataSet ds_帐 = new db_Soldalix_Out_Order().Query_Soldalix_Out_Order(" and 订单票ID=" + o客户订单.订单票ID);
            if (ds_帐 == null || ds_帐.Tables[0].Rows.Count <= 0)
            {
                return "该客户订单内容为空";
            }

            int int_订单ID = o客户订单.订单票ID;
            // Any sales ticket made from the order blocks approval and is named with a suffix.
            os_Piao_Out os_出库单 = biz_Piao_Out.Query_osByCond("订单票ID=" + int_订单ID);
            if (os_出库单 != null)
            {
                return "该订单已有销售单" + os_出库单.objs[0].票号 + "，不能审核。";
            }
            return "";
        }

        /// <summary>
        /// Completes an approved order. It follows the same sequence as approval: check, confirm
        /// payment, check again, then save the status.
        /// </summary>
        private void btn_完成_Click(object sender, EventArgs e)
        {
            int int_TicketID;
            o_Piao_Out_Order o票 = null;
            if (this.tab_订单.SelectedTab != this.tab_已审核)
            {
                MessageBox.Show("请在“已审核”中选择一张“订单”。");
                return;
            }
            int_TicketID = this.Get_选中ID(this.lstv_已审核, this.dgv_订单审核, this.订单审核_订单票ID);
            if (int_TicketID < 0)
            {
                MessageBox.Show("请选择一张“订单”。");
                return;
            }
            o票 = biz_Piao_Out_Order.Query_oByID(int_TicketID.ToString());
            if (o票 == null)
            {
                MessageBox.Show("找不到“订单”：" + int_TicketID);
                return;
            }

            // As with approval, an empty string from chkeckCode_完成 lets completion go ahead.
            string str_不能完成的原因 = this.chkeckCode_完成(o票.订单票ID);

            if (str_不能完成的原因 != "")
            {
                MessageBox.Show(str_不能完成的原因);
                return;
            }

            if (MessageBox.Show("请确认：客户已付全款？", "", MessageBoxButtons.OKCancel) ==      DialogResult.Cancel)
            {
                return;
            }          
           
            // The check is repeated because the order may have changed while the payment dialog
            // was open.
            str_不能完成的原因 = this.chkeckCode_完成(o票.订单票ID);

            if (str_不能完成的原因 != "")
            {
                MessageBox.Show(str_不能完成的原因);
                return;
            }

            o票.状态 = Frm_OutOrder_Edit.状态_已完成;
            if (!biz_Piao_Out_Order.Modify(o票, "状态"))
            {
                MessageBox.Show("完成订单失败。");
                return;
            }

            // The order leaves the approved tab and enters the completed tab, so both order lists
            // and both matching sales-ticket lists are reloaded.
            this.refresh_List已审核();
            this.ReFresh_list审核订单对应出库单();
            this.refresh_List已完成();
            this.Refresh_list完成订单对应出库单();
        }

        private void btn_查看入库单_Click(object sender, EventArgs e)
        {
            o_Piao_Out p票销售出库单 = null;

           // The sales ticket ID comes from the completed order's ticket list view or grid. A
           // negative value means nothing is selected, and the click is ignored without a message.
           int int_tichetID = this.Get_选中ID(this.lstv_出库单_完成订单, this.dgv_订单对应的销售单, this.订单对应的销售单_销售票ID);
           if (int_tichetID < 0)
           {
               return;
           }
           // Stores the last mouse position in screen coordinates, relative to whichever of the
           // two controls is visible, before the ticket window opens.
           this._ClosePoint = this.lstv_出库单_完成订单.Visible ? this.lstv_出库单_完成订单.PointToScreen(this._UserMousePostion) : this.dgv_订单对应的销售单.PointToScreen(this._UserMousePostion);

            p票销售出库单 = biz_Piao_Out.Query_oByID(int_tichetID.ToString());
            if (p票销售出库单 == null)
            {
                
                MessageBox.Show("没有对应的单据。");
                // The ticket no longer exists, so the list is reloaded to drop the stale row.
                this.Refresh_list完成订单对应出库单();
                return;
            }
            int int_忙时的用户 = 0;

            // A ticket currently held by another user is not opened in either mode.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售出库
               , p票销售出库单.销售票ID, ref int_忙时的用户))
            {
                MessageBox.Show("该销售单已被用户@" + int_忙时的用户 + "修改。");
                return;
            }

            // Only draft sales tickets open for editing. The list is reloaded afterwards
            // because editing may change it. Every other status opens read-only.
            if (p票销售出库单.票状态 == FrmState.新增)
            {
                this.Open_出库单(Frm_OutOrder.State_窗口票状态.修改, p票销售出库单);
                this.Refresh_list完成订单对应出库单();
            }
            else
            {
                this.Open_出库单(Frm_OutOrder.State_窗口票状态.只读, p票销售出库单);
            }
        }

        /// <summary>
        /// Pressing Enter on the list routes through the same button handler, so it gets the same
        /// checks as a click.
        /// </summary>
        private void lstv_入库单_完成订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_查看入库单.PerformClick();
            }
        }

        /// <summary>
        /// A double-click opens the selected ticket the same way as pressing Enter.
        /// </summary>
        private void lstv_入库单_完成订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_查看入库单.PerformClick();
        }
    }
}
