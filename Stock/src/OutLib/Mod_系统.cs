/*
 * Hooks four handlers onto the outbound edit form's events, but only the one-time initialization
 * does work: it reads the current operator's rights into menu items and a cached flag, then sets
 * the busy state from the sale type. do_注册事件 must run before the form raises these events.
 */
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;


namespace Stock.OutLib
{
    public class Mod_系统
    {
        public void do_注册事件(Frm_OutLib_EditX frm_OutLib)
        {
            frm_OutLib.ev_初始化_一次就够 += new Frm_OutLib_EditX.de_初始化_一次就够_EventHandler(do_初始化_一次就够);
            frm_OutLib.ev_初始化_窗口恢复默认状态 += new Frm_OutLib_EditX.de_初始化_窗口恢复默认状态_EventHandler(do_初始化_窗口恢复默认状态);
            frm_OutLib.ev_从数据层显示数据 += new Frm_OutLib_EditX.de_从数据层显示数据_EventHandler(do_从数据层显示数据);
            frm_OutLib.ev_保存前检测界面错误 += new Frm_OutLib_EditX.de_保存前检测界面错误_EventHandler(do_保存前检测界面错误);

        }
        public void do_初始化_一次就够(Frm_OutLib_EditX frm, string e)
        {
            // Both gift menu items take the result of one rights check, so they are always enabled
            // or disabled together.
            frm.ToolStripMenuItem_赠品.Enabled = frm.ToolStripMenuItem_非赠品.Enabled =
                biz_Right.os_NowOperatorRights.HaveRight("进销存", "选择赠品销售权");

            frm._isHave_修改销售价权 = biz_Right.os_NowOperatorRights.HaveRight("进销存", "修改销售价");

            //根据销售退货标识进行功能启用调整
            if (frm._type_销售方式 == "退货")
            {
                frm._myBusyState = Parameters.My_System.BusyState_功能.销售退货;
            }
            // If the sale type is neither "退货" nor "销售", the busy state keeps whatever value it
            // already held.
            if (frm._type_销售方式 == "销售")
            {
                frm._myBusyState = Parameters.My_System.BusyState_功能.销售出库;
            }
        }
        public void do_初始化_窗口恢复默认状态(Frm_OutLib_EditX frm, string e)
        {

        }
        public void do_从数据层显示数据(Frm_OutLib_EditX frm, string e)
        {

        }
        public void do_保存前检测界面错误(Frm_OutLib_EditX frm, string e)
        {
        }
    }
}
