using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// Returns an empty string when the action may go on. That covers a locked interface and an
        /// order that is not found, as well as an order still in "审核" that nobody holds.
        /// </summary>
        private string chkeckCode_完成(int int_订单票ID)
        {
            if (Main_Flag.Flag_锁定界面)
            {
                refresh_List已完成();
                return "";
            }
            refresh_List已审核();
            refresh_List草稿();
            o_Piao_Out_Order oPiaoOutOrder = Get.GetModel_订单票(int_订单票ID.ToString());
            // The lock flag is checked again after the refreshes and the fetch, so a lock set in
            // the meantime still takes the early-return path.
            if (Main_Flag.Flag_锁定界面)
            {
                refresh_List已完成();
                return "";
            }
            if (oPiaoOutOrder != null)
            {
                if (oPiaoOutOrder.单据状态 != "审核")
                {
                    return "订单票：" + oPiaoOutOrder.单据编号 + "  状态发生变化，请检查！";
                }
                int int_忙用户ID = 0;
                // TestBusy_票 returns true while another user holds this order for outbound
                // editing, and it puts that user's ID in int_忙用户ID for the message.
                if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.修改出库, oPiaoOutOrder.出库订单票ID, ref int_忙用户ID))
                {
                    return "订单票已被占用，请稍后操作！  " + "  [ " + int_忙用户ID + " ]";
                }
                return "";
            }
            return "";
        }
        void btn_反完成_Click(object sender, EventArgs e)
        {
            // How a selection is detected depends on the view style: the large-icon list or the
            // grid.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (Get_ControlValue.GetListView_第一个被选中值(lstv_已完成) == -1)
                {
                    MessageBox.Show("请选择已完成订单！");
                    return;
                }
            }
            else
            {
                if (dgv_订单完成.CurrentRow == null)
                {
                    MessageBox.Show("请选择订单！");
                    return;
                }
            }
            int int_订单票ID;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                int_订单票ID = FncConvert.ToInt32(Get_lvData.Get_选中第一Tag(lstv_已完成));
            }
            else
            {
                // In grid view, the order ID comes from the "订单ID" cell of the current row. In
                // icon view, it comes from the tag of the first selected item.
                int_订单票ID = FncConvert.ToInt32(dgv_订单完成.CurrentRow.Cells["订单ID"].Value.ToString());
            }
            o_Piao_Out_Order oPiaoOutOrder = (o_Piao_Out_Order)Get.GetModel_From表名称(int_订单票ID.ToString(), ConstQuery.订单票);
            if (oPiaoOutOrder != null)
            {
                string err = checkCode_反完成(FncConvert.ToInt32(oPiaoOutOrder.出库订单票ID));
                if (err != null && err != "")
                {
                    MessageBox.Show(err);
                    return;
                }
                else
                {
                    // This runs only after checkCode_反完成 returns an empty string.
                    oq_Piao_Out_OrderLib.Fun_操作_完成反审核出库订单票(FncConvert.ToInt32(oPiaoOutOrder.出库订单票ID));
                    ReFresh_list审核订单对应出库单();
                }
            }
            else
            {
                MessageBox.Show("订单对应出库单池未生成单据，请联系管理人员！");
            }
        }
        /// <summary>
        /// The same check as chkeckCode_完成, but the order must be in "完成". A locked interface also
        /// refreshes the draft list and the list of outbound tickets for completed orders.
        /// </summary>
        private string checkCode_反完成(int int_订单票ID)
        {
            if (Main_Flag.Flag_锁定界面)
            {
                refresh_List已审核();
                refresh_List草稿();
                Refresh_list完成订单对应出库单();
                return "";
            }
            refresh_List已审核();
            refresh_List草稿();
            o_Piao_Out_Order oPiaoOutOrder = Get.GetModel_订单票(int_订单票ID.ToString());
            if (Main_Flag.Flag_锁定界面)
            {
                refresh_List已审核();
                refresh_List草稿();
                Refresh_list完成订单对应出库单();
                return "";
            }
            if (oPiaoOutOrder != null)
            {
                if (oPiaoOutOrder.单据状态 != "完成")
                {
                    return "订单票：" + oPiaoOutOrder.单据编号 + "  状态发生变化，请检查！";
                }
                int int_忙用户ID = 0;
                if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.修改出库, oPiaoOutOrder.出库订单票ID, ref int_忙用户ID))
                {
                    return "订单票已被占用，请稍后操作！  " + "  [ " + int_忙用户ID + " ]";
                }
                return "";
            }
            return "";
        }
        void btn_反审核_Click(object sender, EventArgs e)
        {
            // Nothing is checked or changed unless the user confirms the warning.
            if (JKMessage.JKTishi("提醒", "反审核订单，该值仓存也会还原、再次关联出库。\n并且该单生成的出库票,出库数据会清空，确认反审核么？ "))
            {
                if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                {
                    if (Get_ControlValue.GetListView_第一个被选中值(lstv_已审核) == -1)
                    {
                        MessageBox.Show("请选择已审核订单！");
                        return;
                    }
                }
                else
                {
                    if (dgv_订单审核.CurrentRow == null)
                    {
                        MessageBox.Show("请选择订单！");
                        return;
                    }
                }
                int int_订单票ID;
                if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                {
                    int_订单票ID = FncConvert.ToInt32(Get_lvData.Get_选中第一Tag(lstv_已审核));
                }
                else
                {
                    int_订单票ID = FncConvert.ToInt32(dgv_订单审核.CurrentRow.Cells["订单ID"].Value.ToString());
                }
                o_Piao_Out_Order oPiaoOutOrder = (o_Piao_Out_Order)Get.GetModel_From表名称(int_订单票ID.ToString(), ConstQuery.订单票);
                if ( oPiaoOutOrder != null)
                {
                    _ClosePoint = Get_lvData.Point_被点击的是ListView里哪个Item(lstv_已审核, _UserMousePostion);
                    string _ManageResult = checkCode_反审核(FncConvert.ToInt32(oPiaoOutOrder.出库订单票ID));
                    if (_ManageResult != null && _ManageResult != "")
                    {
                        MessageBox.Show(_ManageResult);
                        return;
                    }
                    else
                    {
                        ReFresh_list审核订单对应出库单();
                    }
                }
                else
                {
                    MessageBox.Show("订单:" + int_订单票ID + "  未对应草稿出库票");
                }
            }
        }
        private string checkCode_反审核(int int_订单票ID)
        {
            if (Main_Flag.Flag_锁定界面)
            {
                refresh_List已审核();
                refresh_List草稿();
                Refresh_list完成订单对应出库单();
                return "";
            }
            refresh_List已审核();
            refresh_List草稿();
            o_Piao_Out_Order oPiaoOutOrder = Get.GetModel_订单票(int_订单票ID.ToString());
            if (Main_Flag.Flag_锁定界面)
            {
                refresh_List已完成();
                return "";
            }
            if (oPiaoOutOrder != null)
            {
                if (oPiaoOutOrder.单据状态 != "审核")
                {
                    return "订单票：" + oPiaoOutOrder.单据编号 + "  状态发生变化，请检查！";
                }
                int int_忙用户ID = 0;
                if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.修改出库, oPiaoOutOrder.出库订单票ID, ref int_忙用户ID))
                {
                    return "订单票已被占用，请稍后操作！  " + "  [ " + int_忙用户ID + " ]";
                }
                // An outbound ticket whose parent is this order blocks undoing approval, even when
                // the status and busy checks pass.
                os_Piao_Out osPiaoOut = Get.GetModel_票_按上级ID(oPiaoOutOrder.出库订单票ID.ToString());
                if (osPiaoOut != null)
                {
                    return "当前订单已存在出库票数据,不能反审核！客户单位：" + osPiaoOut.客户单位;
                }
                else
                {
                    return "";
                }
            }
            return "";
        }
        private void Open_订单票(State_窗口票状态 state_窗口票状态,o_Piao_Out_Order oPiaoOutOrder)
        {
            #region 要窗口的状态是XX,并要打开的票
            // New order tickets are refused here, so only edit, read-only and other
            // existing-ticket states reach the editor.
            if (state_窗口票状态 == State_窗口票状态.新票)
            {
                MessageBox.Show("订单票不能在此新建！");
                return;
            }
            // State and order are stored before the null check, so an edit or read-only call with
            // no order still replaces the previous values.
            this._state_窗口票状态 = state_窗口票状态;
            this._oPiaoOutOrder = oPiaoOutOrder;
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                if (oPiaoOutOrder == null)
                {
                    return;
                }
                // Busy claims the order for outbound editing. If it returns false, another user
                // holds the order and the editor is not opened.
                if (!My_System.忙状态控制.Busy(My_System.BusyState_功能.修改出库, FncConvert.ToInt32(oPiaoOutOrder.出库订单票ID)))
                {
                    MessageBox.Show("订单票已被占用，请稍后操作！");
                    return;
                }
            }
            // The form moves under the main MDI parent while the editor is built. It switches to
            // the lock window only after the editor is in place.
            this.MdiParent = MainForm.GetMDIparent();
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            // Only one embedded editor is live at a time. The outbound editor reference is dropped
            // before the order editor is created.
            _FrmOutLibEdit = null;
            _FrmOutOrderEdit = new Frm_OutOrder_Edit();
            _FrmOutOrderEdit.Is锁定控件(false);
            _FrmOutOrderEdit._WindowState = state_窗口票状态.ToString();
            // With no order, the editor receives an empty ID.
            _FrmOutOrderEdit._PiaoOutID = oPiaoOutOrder != null ? FncConvert.ToInt32(oPiaoOutOrder.出库订单票ID).ToString() : "";
            _FrmOutOrderEdit.Init窗体();
            panel_编辑窗口容器.Controls.Add(_FrmOutOrderEdit);
            _FrmOutOrderEdit.Dock = DockStyle.Fill;
            panel_Top.Visible = (false);
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.MdiParent = MainForm.GetMDI_LockWindow();
            btn_新票.Visible = (false);
            panel_编辑窗口容器.BringToFront();
            #endregion
        }
    }
}
