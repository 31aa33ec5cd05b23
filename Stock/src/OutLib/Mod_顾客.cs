/*
 * Keeps the customer on the sales-ticket editing form filled in. do_注册事件 hooks the form's load,
 * reset, read-only, display and pre-save events to this class and stores the form in the frm
 * field. do_选择新顾客, Set_默认业务员, ReCompute_Dgv_Main and the balloon methods use that field, so
 * registration must come first. The chosen customer and its resolved customer type live in
 * frm._o数据层, where the display, discount suffix and salesperson defaults read them.
 */
using System;
//导入自己的名称空间
using DevComponents.DotNetBar.Controls; //表格虚拟模式DataGridViewX
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;

namespace Stock.OutLib
{
    public class Mod_顾客
    {
        //变量
        private Frm_OutLib_EditX frm;



        /// <summary>
        /// 功能：注册自定义事件
        /// </summary>
        public void do_注册事件(Frm_OutLib_EditX frm_OutLib)
        {
            //进入销售状态初始化
            frm_OutLib.ev_读数据到数据层 += new Frm_OutLib_EditX.de_读数据到数据层_EventHandler(this.do_读数据到数据层);
            //初始化控件内容
            frm_OutLib.ev_初始化_一次就够 += new Frm_OutLib_EditX.de_初始化_一次就够_EventHandler(this.do_初始化_一次就够);
            //点击 进入新的销售票状态
            frm_OutLib.ev_初始化_窗口恢复默认状态 += new Frm_OutLib_EditX.de_初始化_窗口恢复默认状态_EventHandler(this.do_初始化_窗口恢复默认状态);
            //进入只读状态
            frm_OutLib.ev_进入只读状态 += new Frm_OutLib_EditX.de_进入只读状态_EventHandler(this.do_进入只读状态);

            // Stored here so the methods that take no form argument can reach the same form; it is
            // only set by this registration.
            frm = frm_OutLib;

            //从数据层显示数据
            frm_OutLib.ev_从数据层显示数据 += new Frm_OutLib_EditX.de_从数据层显示数据_EventHandler(this.do_从数据层显示数据);

            //保存前检测界面错误
            frm_OutLib.ev_保存前检测界面错误 += new Frm_OutLib_EditX.de_保存前检测界面错误_EventHandler(this.do_保存前检测界面错误);
        }

        public void do_初始化_一次就够(Frm_OutLib_EditX frm, string e)
        {

        }

        public void do_初始化_窗口恢复默认状态(Frm_OutLib_EditX frm, string piaoID)
        {
            frm.txt_顾客.Text = ("");
            frm.txt_顾客IME.Text = ("");

            // Only a new ticket gets a default customer. For other ticket IDs the boxes are just
            // cleared, and do_读数据到数据层 supplies the customer.
            if (piaoID == "新建")
            {
                frm._o数据层.oCustomer = biz_Customer.GetDefaultCustomer();

                if (frm._o数据层.oCustomer == null)//没有默认客户时使用空客户
                {
                    SaveLog.Write_App("未找到默认顾客");
                    frm._o数据层.oCustomer = new o_Customer();
                    frm._o数据层.oCustomerType = null;
                }
                else //根据客户的顾客类型找到顾客类型对象
                {
                    // The type is cleared first so a type left from the previous ticket is never
                    // kept when the default customer has no type ID.
                    frm._o数据层.oCustomerType = null;
                    if (frm._o数据层.oCustomer.顾客类型ID > 0)
                    {
                        frm._o数据层.oCustomerType = ComRefresh_小资料仓库.Get_顾客类型(frm._o数据层.oCustomer.顾客类型ID);
                    }

                    frm.txt_顾客.Text = frm._o数据层.oCustomer.顾客名称 + Get_顾客_折扣(frm._o数据层.oCustomer, frm._o数据层.oCustomerType);

                    // Set_默认业务员 works on the stored frm field, not the frm parameter, so it relies
                    // on do_注册事件 having run on this same form.
                    Set_默认业务员(frm._o数据层.oCustomer);
                }
            }
        }

        public void do_进入只读状态(Frm_OutLib_EditX frm, string e)
        {
            frm.btn_顾客.Enabled = false;
            frm.txt_顾客IME.Enabled = false;
        }



        public void do_从数据层显示数据(Frm_OutLib_EditX frm, string e)
        {
            // Assumes oCustomer is not null. do_读数据到数据层 always leaves one set, and a new ticket
            // gets one in do_初始化_窗口恢复默认状态.
            frm.txt_顾客.Text = frm._o数据层.oCustomer.顾客名称 + Get_顾客_折扣(frm._o数据层.oCustomer, frm._o数据层.oCustomerType);
        }



        public void do_保存前检测界面错误(Frm_OutLib_EditX frm, string e)
        {
            // Throwing aborts the save, and the message goes to whatever catches it on the form. A
            // customer without a positive ID, such as the blank fallback object, blocks saving.
            if (frm._o数据层.oCustomer.顾客ID < 1)
            {
                throw new Exception("尚未选择顾客。如真是零散散客，请先在资料仓库中新建顾客再开故事。");
            }
        }


        public void do_读数据到数据层(Frm_OutLib_EditX frm, int int_销售票ID, bool is_已审核)
        {
            //客户资料
            int int顾客ID = frm._o数据层.oPiao.顾客ID;
            //读取客户资料，写入客户放在内存中，保证能及时更新
            if (int顾客ID > 0)
            {
                // The lookup may return null for a deleted or unknown ID, and the next check
                // catches that.
                frm._o数据层.oCustomer = biz_Customer.Query_oByID(int顾客ID.ToString());
            }

            // Two fallbacks run in order: the ticket's own customer, then the default customer,
            // then an empty o_Customer. After this step oCustomer is never null.
            if (int顾客ID <= 0 || frm._o数据层.oCustomer == null)
            {
                o_Customer oDefault = biz_Customer.GetDefaultCustomer();
                if (oDefault == null)
                    frm._o数据层.oCustomer = new o_Customer();
                else
                    frm._o数据层.oCustomer = oDefault;
            }

            frm._o数据层.oCustomerType = null;
            if (frm._o数据层.oCustomer.顾客类型ID > 0)
            {
                frm._o数据层.oCustomerType = ComRefresh_小资料仓库.Get_顾客类型(frm._o数据层.oCustomer.顾客类型ID);
            }
        }



        public void do_选择新顾客()
        {
            // Records whether a customer was already present, before it is replaced. This decides
            // both the warning and whether the salesperson is kept.
            bool b_原来已有顾客 = false;

            FrmD_ChooseCustomer oTemp;
            oTemp = new FrmD_ChooseCustomer();
            // Passes the pinyin text already typed so the chooser dialog can start from it.
            oTemp.sPIM = frm.txt_顾客IME.Text;

            if (oTemp.ShowDialog() != DialogResult.OK)
                return; //终止程序

            if (oTemp.oCustomer == null)
                return; //终止程序

            if (frm._o数据层.oCustomer != null)
            {
                b_原来已有顾客 = true;
            }

            frm._o数据层.oCustomer = oTemp.oCustomer;
            frm._o数据层.oCustomerType = null;
            if (frm._o数据层.oCustomer.顾客类型ID > 0)
            {
                frm._o数据层.oCustomerType = Common.ComRefresh_小资料仓库.Get_顾客类型(frm._o数据层.oCustomer.顾客类型ID);
            }

            //设置textbox内容
            frm.txt_顾客.Text = frm._o数据层.oCustomer.顾客名称 + Get_顾客_折扣(frm._o数据层.oCustomer, frm._o数据层.oCustomerType);
            frm.txt_顾客IME.Text = frm._o数据层.oCustomer.拼音码;

            if (frm._o数据层.oCustomer.默认业务员ID > 0)
            {
                frm.cb_业务员.SelectedValue = frm._o数据层.oCustomer.默认业务员ID;
            }

            // The prompt is only shown when the grid holds more than one row and a customer was
            // replaced. Cancel leaves the new customer set but skips the recalculation and total
            // refresh.
            if (frm.dgv_Main.Rows.Count > 1 && b_原来已有顾客)
            {
                if (MessageBox.Show("警告：尚未选择顾客,[业务员]按照正常规则统计,是否继续？", "友情提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    frm.cb_业务员.Focus();
                    return;
                }
            }

            // Recalculation runs before the totals refresh, because do_刷新合计 sums the rows that
            // ReCompute_Dgv_Main has just re-priced.
            frm.cb_业务员.Visible = true;

            //重新计算Dgv_Main中的所有行
            ReCompute_Dgv_Main();
            frm.do_刷新合计();
            frm.cb_业务员.Focus();

            //原来已有顾客且新顾客没有默认业务员时，保留原来的业务员
            if (b_原来已有顾客 && frm._o数据层.oCustomer.默认业务员ID == 0)
                return;

            Set_默认业务员(frm._o数据层.oCustomer);
        }

        public void Set_默认业务员(o_Customer customer)
        {
            // Priority order: the customer's own default salesperson, then the machine-wide
            // default. A machine default of 0 clears the box instead.
            if (customer != null && customer.默认业务员ID > 0)
            {
                frm.cb_业务员.SelectedValue = customer.默认业务员ID;
                return;
            }
            else if (global_Set.int_本机默认业务员ID == 0)
            {
                frm.cb_业务员.Text = "";
                return;
            }

            frm.cb_业务员.SelectedValue = global_Set.int_本机默认业务员ID;
        }



        //重新计算Dgv_Main中的所有行
        private Boolean ReCompute_Dgv_Main()
        {
            Row_Data row;

            for (int i = 0; i < frm.dgv_Main.RowCount; i++)
            {

                // The grid's placeholder new row has no Row_Data, so it is skipped.
                if (frm.dgv_Main.Rows[i].IsNewRow) continue; //如果不删除最后一行会扑通

                if (frm.dgv_Main.Rows[i].Cells["商品ID"].Value == null) continue;

                // Rows with a missing, non-numeric or non-positive product ID are skipped, so
                // empty lines are never re-priced.
                if (DataType.strToInt(frm.dgv_Main.Rows[i].Cells["商品ID"].Value.ToString()) < 1) continue;

                row = (Row_Data)frm.dgv_Main.Rows[i].Tag;

                if (row == null) continue;

                //赠品不需要重新计算
                if (row.o系统标记.赠品标记 == 1)
                    continue;

                // Re-runs the detail module's edit for the 商品ID column on row i, so the row's
                // values are recomputed under the customer now selected. Gift rows (赠品标记 == 1)
                // never reach this call. The method always returns true.
                frm.mod_销售明细.Edit_一行商品(i, "商品ID", "");



            }

            return true;
        }



        /// <summary>
        /// Builds the suffix shown after the customer name. A customer without a positive ID gets
        /// none. Under the 重庆商品 price scheme the suffix shows the chosen price level. Otherwise it
        /// shows the type discount as a percentage: 0.875 × 100 = 87.5 gives "(87.5)", and 0.85
        /// gives "(85)". With no type it returns "".
        /// </summary>
        private string Get_顾客_折扣(o_Customer oCustomer, o_CustomerType oCustomerType)
        {
            if (oCustomer != null && oCustomer.顾客ID > 0)
            {
                if (global_Set.is_售价方案 == "(重庆商品)")
                {
                    return "(" + oCustomer.选定价格;
                }
                else
                {
                    if (oCustomerType != null)
                    {
                        decimal e = oCustomerType.折扣 * new decimal(100);
                        return "(" + e.ToString("0.#") + ")";
                    }
                    return "";
                }
            }
            return "";
        }



        /// <summary>
        /// Shows nothing when no customer is loaded. Otherwise it attaches a caption and the
        /// GetCustomerInfo text to the txt_顾客 balloon and opens it.
        /// </summary>
        public void ShowBalloon_顾客信息_()
        {
            //判断显示款项提醒
            if (frm._o数据层.oCustomer != null)
            {
                //将提醒信息显示在对应控件的左上角
                frm.balloonTip_顾客.SetBalloonCaption(frm.txt_顾客, "顾客信息");
                //显示提醒信息文本
                frm.balloonTip_顾客.SetBalloonText(frm.txt_顾客, GetCustomerInfo());
                //使该气球可见
                frm.balloonTip_顾客.ShowBalloon(frm.txt_顾客);

            }
        }

        /// <summary>
        /// Builds one "label:value" line per field, each ending in \r\n. The type line falls back
        /// to 未知 when the type is missing, and the account date uses a two-digit year.
        /// </summary>
        private string GetCustomerInfo()
        {
            String str客户信息 = "";

            if (frm._o数据层.oCustomer == null)
                return str客户信息;

            //构造要提醒的客户信息
            str客户信息 = str客户信息 + "顾客级别:" + frm._o数据层.oCustomer.顾客名称 + "\r\n";

            if (frm._o数据层.oCustomerType != null)
            {
                str客户信息 = str客户信息 + "顾客类型:" + frm._o数据层.oCustomerType.类型名称 + "\r\n";
            }
            else
            {
                str客户信息 = str客户信息 + "顾客类型:未知\r\n";
            }
            str客户信息 = str客户信息 + "积分:" + frm._o数据层.oCustomer.积分.ToString() + "\r\n";
            str客户信息 = str客户信息 + "销售额:" + frm._o数据层.oCustomer.应收额.ToString() + "\r\n";
            str客户信息 = str客户信息 + "累计消费:" + frm._o数据层.oCustomer.预收款.ToString("0.00") + "\r\n";
            str客户信息 = str客户信息 + "所属区域:" + frm._o数据层.oCustomer.所属区域 + "\r\n";
            str客户信息 = str客户信息 + "开户日期:" + frm._o数据层.oCustomer.开户日期.ToString("yy年MM月dd日") + "\r\n";
            str客户信息 = str客户信息 + "联系电话:" + frm._o数据层.oCustomer.联系电话 + "\r\n";
            str客户信息 = str客户信息 + "顾客地址:" + frm._o数据层.oCustomer.顾客地址 + "\r\n";
            str客户信息 = str客户信息 + "姓名:" + frm._o数据层.oCustomer.证件号码 + "\r\n";
            str客户信息 = str客户信息 + "顾客备注:" + frm._o数据层.oCustomer.顾客备注 + "\r\n";

            return str客户信息;
        }

    }
}
