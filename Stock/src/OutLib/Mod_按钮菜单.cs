/*
 * Attaches four handlers to the outbound edit form's events, and each handler sets which of the
 * form's buttons and menu items are shown or enabled for one form state: first setup, reset to
 * default, read-only, and after data is shown. The handlers read the sale mode string, operator
 * rights, global settings and the loaded bill, and they change only control properties. The reset
 * and read-only handlers set many of the same controls, so whichever of them runs last decides
 * those controls.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using Frame;

namespace Stock.OutLib
{
    /// <summary>
    /// 出库
    /// </summary>
    public class Mod_按钮菜单
    {

        /// <summary>
        /// Call this once per form instance, before the form raises these events; calling it again
        /// attaches every handler a second time.
        /// </summary>
        public  void do_注册事件(Frm_OutLib_EditX frm_OutLib)
        {


            frm_OutLib.ev_初始化_一次就够 += new Frm_OutLib_EditX.de_初始化_一次就够_EventHandler(do_初始化_一次就够);
            frm_OutLib.ev_初始化_窗口恢复默认状态 += new Frm_OutLib_EditX.de_初始化_窗口恢复默认状态_EventHandler(do_初始化_窗口恢复默认状态);
            frm_OutLib.ev_进入只读状态 += new Frm_OutLib_EditX.de_进入只读状态_EventHandler(do_进入只读状态);
            frm_OutLib.ev_从数据层显示数据 += new Frm_OutLib_EditX.de_从数据层显示数据_EventHandler(do_从数据层显示数据);



        }

        public void do_初始化_一次就够(Frm_OutLib_EditX frm, string e)
        {

            //菜单没有显示时,子项的Visible总是false,所以先显示出来再判断.
            frm.contextMenuStrip_更多功能.Show(frm.btn_更多功能, 0, 0);

            // The loop stops at the first visible item, and an empty menu leaves the flag false,
            // which hides the button.
            bool b有子菜单 = false;
            foreach( ToolStripItem oV in frm.contextMenuStrip_更多功能.Items  )
            {
                if (oV.Visible == false)
                {
                    continue;
                }
                b有子菜单 = true;
                break;
            }

            frm.btn_更多功能.Visible = b有子菜单;

            frm.contextMenuStrip_更多功能.Hide();


            if (frm._type_销售方式.Trim() == "商业版")
            {
                frm.lb_PiaoTitle.Text = "采购入库单";
                frm.btn_销售收款.Text = "入库付款";
                frm.btn_打印销售单.Text = "打印入库单";



            }
            else
            {
                frm.lb_PiaoTitle.Text = "销售出库单";
                frm.btn_销售收款.Text = "销售收款";
                frm.btn_打印销售单.Text = "打印销售单";


            }


            // Enabled only when the current operator holds the "审核" right under "审核单据管理".
            frm.btn_销售收款.Enabled = Parameters.biz_Right.os_NowOperatorRights.HaveRight
                                     ("审核单据管理", "审核");


            frm.btn_用序列号选商品.Visible = (frm._type_销售方式 == "商业版");


        }

        public  void do_初始化_窗口恢复默认状态(Frm_OutLib_EditX frm, string e)
        {

            //must ,要不然初始化时,该功能变得不可用了.
            frm.btn_销售收款.Enabled = Parameters.biz_Right.os_NowOperatorRights.HaveRight
                                        ("审核单据管理", "审核");

            frm.btn_保存.Enabled = true;

            // The button is enabled only if the first-setup check left it visible.
            if (frm.btn_更多功能.Visible)
            {
                frm.btn_更多功能.Enabled = true;
            }


            //有没有发现红色的商品
            frm.btnI_标识未完成销售订单的商品.Visible = true;



            //业务员按钮
            frm.btn_业务员.Visible = true;



            frm.btn_商品菜单.Visible =
            frm.btn_选择商品.Visible =
            frm.btn_顾客.Visible =
            frm.btn_小资料.Visible = true;




            // Shown only when all three conditions hold, including an exact match on the
            // price-scheme string.
            frm.btnI_统一设定价格.Visible = (frm._type_销售方式 == "商业版")
                                                && Frame.global_Set.isSelectSellPrice == true
                                                && Frame.global_Set.is_售价方案 == "fenbedex-深圳金龙鱼商城版";



            //订单统一进货
            frm.btnI_订单未采购商品.Visible = false;


            // Hidden only in the "销售订单" mode.
            frm.btnI_从Excel导入.Visible = (frm._type_销售方式 != "销售订单");


            frm.btn_用序列号选商品.Enabled = true;

            frm.btnI_反审核当前单据.Visible = false;



            // Emptying the recycle list goes with resetting the icon to its empty image, so the
            // picture matches the list.
            frm.mod_销售明细._lst_回收项.Clear();

            frm.btn_回收站.Image = Common.CommonBiz.GetImageResource("回收站(空).gif");
            frm.btn_回收站.Tooltip = "回收站";
            frm.btn_回收站.Enabled = true;




        }


        /// <summary>
        /// The reset handler does not turn btn_删除单据 or cb_备注 back on, so after this handler runs
        /// they stay disabled until other code enables them.
        /// </summary>
        public void do_进入只读状态(Frm_OutLib_EditX frm, string e)
        {

            frm.btn_业务员.Visible = false;

            frm.btn_删除单据.Enabled =
            frm.btn_保存.Enabled = false;

            frm.btnI_反审核当前单据.Visible = true;

            frm.btn_用序列号选商品.Enabled = false;




            frm.cb_备注.Enabled = false;




            frm.btn_回收站.Enabled = false;

            frm.btn_回收站.Image = Common.CommonBiz.GetImageResource("回收站(空).gif");

            frm.btnI_从Excel导入.Visible =
          frm.btnI_订单未采购商品.Visible =

            frm.btnI_统一设定价格.Visible = false;


            frm.btn_销售收款.Enabled = false;

            frm.btnI_标识未完成销售订单的商品.Visible = false;




            frm.mod_销售明细._lst_回收项.Clear();


        }


        public void do_从数据层显示数据(Frm_OutLib_EditX frm, string e)
        {

            // If a bill is loaded and its 订单票ID is 0, the mark button is hidden; with no bill, or
            // with a nonzero ID, the button keeps the visibility it already had.
            if (frm._o数据层.oPiao != null && frm._o数据层.oPiao.订单票ID == 0)
            {
                frm.btnI_标识未完成销售订单的商品.Visible = false;
                return;
            }

        }














    }
}
