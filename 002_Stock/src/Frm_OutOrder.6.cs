using System;
using System.Data;
using System.Windows.Forms;

using System.Linq;
using Finance;
using Common;
using Parameters;
using RightManage;
using Stock;
using System.Drawing;

using Frame;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        private void btn_查询已完成_Click(object sender, EventArgs e)
        {
            this.refresh_List已完成();
        }



        private void btn_草稿_Click(object sender, EventArgs e)
        {
            this.tab_订单.SelectedTab = this.tab_草稿;

            // The right arrow marks the active tab and the left arrow marks the others.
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
            // Approval is only started from the draft tab.
            if (this.tab_订单.SelectedTab != this.tab_草稿)
            {
                Shell.Message("请在“草稿”中选择一张“订单”。");
                return;
            }
            str_TicketID = "";
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标样式)
            {
                if (this.lstv_草稿.Items.Count < 1)
                {
                    Shell.Message("请选择一张“订单”。");
                    return;
                }

                if (lstv_草稿.SelectedItems.Count < 1)
                {
                    Shell.Message("请选择一张“订单”。");
                    return;
                }

                // Exactly one order must be selected.
                if (this.lstv_草稿.SelectedItems.Count > 1)
                {
                    Shell.Message("请选择一张“订单”。");
                    return;
                }

                // In icon view the item's Tag holds the order ID. In list view the ID comes from
                // the bound row's fd_ID column.
                str_TicketID =
                    this.lstv_草稿.SelectedItems[0].Tag.ToString();
            }
            else
            {
                if (this.dgv_订单草稿.Rows.Count < 1)
                {
                    Shell.Message("请选择一张“订单”。");
                    return;
                }
                if (dgv_订单草稿.SelectedRows.Count < 1)
                {
                    Shell.Message("请选择一张“订单”。");
                    return;
                }
                if (dgv_订单草稿.SelectedRows.Count > 1)
                {
                    Shell.Message("请选择一张“订单”。");
                    return;
                }
                str_TicketID =
                    ((DataRowView)dgv_订单草稿.SelectedRows[0].DataBoundItem).Row["fd_ID"].ToString();
            }


            o_Piao_Out_Order o票订单 =
                (o_Piao_Out_Order)Shell.Get_Object(str_TicketID);
            if(o票订单 == null)
            {
                Shell.Message("无法审核“订单”。" + str_TicketID);
                return;
            }

            // This check runs before the prompt so the user is never asked to confirm an approval
            // that would be refused anyway.
            string str_不能审核的原因 =
                checkCode_审核(o票订单.ID);
            if(str_不能审核的原因 != "")
            {
                Shell.Message(str_不能审核的原因);
                return;
            }

            if (Shell.Message("您确定要审核？", "", MessageBoxButtons.OKCancel) ==
                DialogResult.Cancel)
            {
                return;
            }
            // The confirmation dialog is modal, so another user may lock, void or approve the
            // order while it is open. The check runs again here, and nothing is saved unless it
            // still passes.
            str_不能审核的原因 =
               this.checkCode_审核(o票订单.ID);
            if (str_不能审核的原因 != "")
            {
                Shell.Message(str_不能审核的原因);
                return;
            }

            // Only the status string changes, and it is saved back to tb_Piao_Out_Order.
            o票订单.Code_Status = "已审核";
            if (!o票订单.Save("tb_Piao_Out_Order"))
            {
                Shell.Message("审核失败。");
                return;
            }

            // After a save the order moves from the draft list to the approved list, so both lists
            // and its outbound tickets are reloaded.
            this.refresh_List草稿();
            this.refresh_List已审核();
            this.ReFresh_list审核订单对应出库单();
        }

        /// <summary>
        /// 检查审核当前客户订单。
        /// </summary>
        private string  checkCode_审核(int int_订单票ID)
        {
           o_Piao_Out_Order o客户订单 =
                 (o_Piao_Out_Order)Shell.Get_Object(int_订单票ID.ToString());

            // A missing order or a changed status means the lists on screen are stale, so all
            // three lists are reloaded before the reason is returned.
            if (o客户订单 == null)
            {
                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return "该岗位的销售客户订单已被删除";
            }
            if (o客户订单.Code_Status != "已审核客户订单")
            {
                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return "该岗位的销售客户订单已被审核" + o客户订单.Code_Status;
            }

            int int_忙时的用户 = 0;

            // Returns true when another user holds the order; that user's ID comes back through
            // the ref argument.
            if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.票_订单
               , o客户订单.ID, ref int_忙时的用户))
            {
                return "该岗位的销售客户订单已被用户@" + int_忙时的用户 + "修改。";
            }

            DateTime dt_作废 = myBuffer.订单作废时间(o客户订单);
            // A void date of DateTime.MinValue means the order was never voided.
            if (dt_作废.Date != DateTime.MinValue)
            {
                return "订单已被作废";
            }

            if (o客户订单.Ticket_Out.Count <= 0)
            {
                return "该客户订单内容为空";
            }

            int int_订单ID = o客户订单.ID;
            // Any non-empty text from the outbound ticket check blocks approval and is shown with
            // a suffix.
            string str_出库单检查 = myBuffer.检查订单出库单(int_订单ID.ToString());
            if (str_出库单检查 != "")
            {
                return str_出库单检查 + "，不能审核。";
            }
            return "";
        }

        private void btn_完成_Click(object sender, EventArgs e)
        {
            int int_TicketID;
            o_Piao_Out_Order o票 = null;
            if (this.tab_订单.SelectedTab != this.tab_已审核)
            {
                Shell.Message("请在“已审核”中选择一张“订单”。");
                return;
            }
            // -1 stays only until an ID is read from the selection.
            int_TicketID = -1;
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标样式)
            {
                if (this.lstv_已审核.Items.Count < 1)
                {
                    Shell.Message("请选择一张“订单”。");
                    return;
                }
                if (lstv_已审核.SelectedItems.Count < 1)
                {
                    Shell.Message("请选择一张“订单”。");
                    return;
                }

                int_TicketID = Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag);

            }
            else
            {
                if (dgv_订单审核.Rows.Count < 1)
                {
                    Shell.Message("请选择一张“订单”。");
                    return;
                }
                if (dgv_订单审核.SelectedRows.Count < 1)
                {
                    Shell.Message("请选择一张“订单”。");
                    return;
                }
                int_TicketID = Convert.ToInt32(((DataRowView)dgv_订单审核.SelectedRows[0].DataBoundItem).Row["fd_ID"].ToString());
            }
            o票 = (o_Piao_Out_Order)Shell.Get_Object(int_TicketID.ToString());
            if (o票 == null)
            {
                Shell.Message("找不到“订单”：" + int_TicketID);
                return;
            }

            string str_不能完成的原因 = this.chkeckCode_完成(o票.ID);

            if (str_不能完成的原因 != "")
            {
                Shell.Message(str_不能完成的原因);
                return;
            }

            if (Shell.Message("请确认：客户已付全款？", "", MessageBoxButtons.OKCancel) ==      DialogResult.Cancel)
            {
                return;
            }          
           
            // This repeats the check after the payment prompt for the same reason as in approval.
            str_不能完成的原因 = this.chkeckCode_完成(o票.ID);

            if (str_不能完成的原因 != "")
            {
                Shell.Message(str_不能完成的原因);
                return;
            }

            o票.Code_Status = "订单已完成";
            if (!o票.Save("tb_Piao_Out_Order"))
            {
                Shell.Message("完成订单失败。");
                return;
            }

            // The completed order leaves the approved list and joins the completed list, so both
            // lists and their outbound tickets are reloaded.
            this.refresh_List已审核();
            this.ReFresh_list审核订单对应出库单();
            this.refresh_List已完成();
            this.Refresh_list完成订单对应出库单();
        }

        private void btn_查看入库单_Click(object sender, EventArgs e)
        {
            o_Piao_Out p票销售出库单 = null;

           int int_tichetID = -1;
           if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标样式)
           {
               if (lstv_出库单_完成订单.Items.Count < 1)
               {
                   return;
               }
               if (this.lstv_出库单_完成订单.SelectedItems.Count < 1)
               {
                   return;
               }

               // Records the screen position of the mouse over the list before the ticket opens.
               this._ClosePoint = this.lstv_出库单_完成订单.PointToScreen(this._UserMousePostion);
               int_tichetID = Convert.ToInt32(lstv_出库单_完成订单.SelectedItems[0].Tag);
           }
           else
           {
               if (dgv_订单对应的销售单.Rows.Count < 1)
               {
                   return;
               }
               if (dgv_订单对应的销售单.SelectedRows.Count < 1)
               {
                   return;
               }

               this._ClosePoint = this.dgv_订单对应的销售单.PointToScreen(this._UserMousePostion);
               int_tichetID = Convert.ToInt32(((DataRowView)dgv_订单对应的销售单.SelectedRows[0].DataBoundItem).Row["fd_ID"].ToString());
           }

            p票销售出库单 =
      (o_Piao_Out)Shell.Get_Object_出库单(int_tichetID.ToString());
            // The ticket no longer exists, so the list is reloaded to drop the stale row.
            if (p票销售出库单 == null)
            {
                
                Shell.Message("没有对应的单据。");
                this.Refresh_list完成订单对应出库单();
                return;
            }
            int int_忙时的用户 = 0;

            if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.票_销售出库单
               , p票销售出库单.ID, ref int_忙时的用户))
            {
                Shell.Message("该岗位的销售客户订单已被用户@" + int_忙时的用户 + "修改。");
                return;
            }

            // Only approved outbound tickets open for editing. The list is reloaded afterwards
            // because editing may change it. Every other status opens read-only.
            if (p票销售出库单.Code_Status == "已审核销售出库单")
            {
                this.Open_出库单(Frm_OutOrder.State_窗口票状态.修改, p票销售出库单);
                this.Refresh_list完成订单对应出库单();
            }
            else
            {
                this.Open_出库单(Frm_OutOrder.State_窗口票状态.只读, p票销售出库单);
            }
        }

        private void lstv_入库单_完成订单_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and double-click both go through the button so they share its checks.
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_查看入库单.PerformClick();
            }
        }

        private void lstv_入库单_完成订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_查看入库单.PerformClick();
        }
    }
}
