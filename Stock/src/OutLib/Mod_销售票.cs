/*
 * Attaches sales and return ticket handlers to the events of an outbound-stock edit form. The form
 * then drives setup, loading, display, validation and saving, and each handler reads or writes the
 * form's controls and its data-layer ticket frm._o数据层.oPiao. Loading fills oPiao from the
 * database, display copies it onto the controls, and saving either inserts or modifies the ticket
 * depending on the form's state. The form's _type_销售方式 value ("销售" or "退货") decides whether the
 * chosen warehouse maps to 仓库ID or 退入仓库ID. do_从界面读数据_对数据层的Piao赋值 copies control values back into
 * oPiao, but it is not subscribed here.
 */
using System;

using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Frame;
using Parameters;

using System.Xml.XPath;

using System.Data;

namespace Stock.OutLib
{
    /// <summary>
    /// Has no fields of its own, so every handler works only on the form passed in; calling do_注册事件
    /// twice on one form would subscribe each handler twice.
    /// </summary>
    public class Mod_销售票
    {
        /// <summary>
        /// 所在窗口，必须调用的一个函数
        /// </summary>
        /// <param name="frm_OutLib">窗口</param>
        public void do_注册事件(Frm_OutLib_EditX frm_OutLib)
        {
            #region 基本功能
            //初始化一次
            frm_OutLib.ev_初始化_一次就够 += do_初始化_一次就够;
            //初始化窗口，恢复默认状态
            frm_OutLib.ev_初始化_窗口恢复默认状态 += do_初始化_窗口恢复默认状态;
            //进入只读状态
            frm_OutLib.ev_进入只读状态 += do_进入只读状态;
            #endregion

            #region 保存功能
            //读票到数据层(输入：票ID)
            frm_OutLib.ev_读数据到数据层 += do_读数据到数据层;
            //从数据层显示数据
            frm_OutLib.ev_从数据层显示数据 += do_从数据层显示数据;
            //保存前检查
            frm_OutLib.ev_保存前检测界面错误 += do_保存前检测界面错误;
            //保存数据层中的票
            frm_OutLib.ev_保存数据 += do_保存数据;          
            #endregion
        }//do_注册事件结束

        //----------------------------------------------------------------以上内容为标准函数,用于事件订阅
        //----------------------------------------------------------------以下函数用于事件处理


        #region 初始化
        /// <summary>
        /// 初始化一次，例如设置日期控件是否可用
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="e"></param>
        public void do_初始化_一次就够(Frm_OutLib_EditX frm, string e)
        {
            //是否有权限修改日期
            frm.dtp_日期.Enabled = biz_Right.os_NowOperatorRights.HaveRight("", "");
        }


        /// <summary>
        /// 窗口进入新建状态---除了下拉框外，所有控件恢复初始的样子
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="e"></param>
        public void do_初始化_窗口恢复默认状态(Frm_OutLib_EditX frm, string e)
        {
            //业务员
            if (frm.cb_业务员.SelectedIndex < 0 && frm.cb_业务员.Items.Count > 0)
            {
                // Only picks the first salesperson when none is selected, so a choice made before
                // the reset survives it.
                frm.cb_业务员.SelectedIndex = 0;
            }

            frm.dtp_日期.Value = Biz_Common.CurrentDate();
            // The text mirror is formatted from the picker's value rather than from the date
            // source, so both show the same date.
            frm.txt_日期.Text = frm.dtp_日期.Value.ToString("");

            //PDA分配
            frm.txt_票号.Text = "";
            frm.cb_备注.Text = "";

            //清除备注
            frm.txt_备注.Text = "";

            //电脑分配
            frm.txt_单据号.Text = "";

            frm.txt_业务员.Text = frm.cb_业务员.Text;

            // A chained assignment puts the same placeholder into all three totals until real
            // figures exist.
            frm.txt_销售金额.Text = frm.txt_数量.Text = frm.txt_品种.Text = "<未定>";

            // The warehouse combo's option is set separately for return and sale modes; any other
            // mode value leaves it unchanged.
            if (frm._type_销售方式 == "退货")
            {
                frm.cb_仓库.option = "";
            }

            if (frm._type_销售方式 == "销售")
            {
                frm.cb_仓库.option = "";
            }

            //是否禁止其他仓库
            if (global_Set.is_连锁模式 == true && global_Set.LimitLibID > 0)
            {
                // In chain mode with a positive limit, the warehouse is pinned to the limited one
                // and any stored default is ignored.
                frm.cb_仓库.SelectedValue = global_Set.LimitLibID;
            }
            else
            {
                // Stays 0 for an audited ticket; otherwise the registry value is read, with 0
                // passed to LoadReg as its last argument.
                int int_默认仓库ID = 0;
                if (frm._state.State != Enum_State.已审核)
                {
                    //是否有以前使用过的默认的仓库ID
                    int_默认仓库ID = Frame.CommonX.LoadReg("Set", "仓库权限", "默认仓库ID", 0);
                }
                frm.cb_仓库.SelectedValue = int_默认仓库ID;
            }

            // Runs after SelectedValue is set, so the label shows the name of the warehouse that
            // was actually selected.
            frm.txt_仓库.Text = frm.cb_仓库.Text;

            // In return mode, the column 列采购试样 is shown only while the warehouse combo shows no
            // text.
            if (frm._type_销售方式 == "退货")
            {
                if (frm.cb_仓库.Text == "")
                {
                    frm.dgv_Main.Columns["列采购试样"].Visible = true;
                }
                else
                {
                    frm.dgv_Main.Columns["列采购试样"].Visible = false;
                }
            }

            frm.dtp_日期.Visible = frm.dgv_Main.Columns[""].Visible = true;

            //解锁 业务员、备注、删除票据、选择顾客、顾客推荐人 
            frm.btn_业务员.Enabled = frm.cb_备注.Enabled = frm.btn_删除单据.Enabled = frm.btn_顾客.Enabled = frm.txt_顾客IME.Enabled = frm.cb_业务员.Enabled = true;
        }


        /// <summary>
        /// 进入只读状态，界面上看不到 新建按钮
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="e"></param>
        public void do_进入只读状态(Frm_OutLib_EditX frm, string e)
        {
            //隐藏 业务员、小资料、选择顾客、选择商品
            frm.btn_选择商品.Visible = frm.btn_顾客.Visible = frm.btn_小资料.Visible = frm.btn_业务员.Visible = false;
            //隐藏日期、业务员
            frm.dtp_日期.Visible = frm.cb_业务员.Visible = false;
            // Hiding alone would still leave the combo enabled, so it is also disabled.
            frm.cb_业务员.Enabled = false;
        }



        #endregion

        #region 保存功能中的函数
        /// <summary>
        /// 从基础数据层(ByID的面数据)，把数据显示到界面上
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="e"></param>
        public void do_从数据层显示数据(Frm_OutLib_EditX frm, string e)
        {
            o_Piao_Out o = null;


            #region 票头
            //票头
            o = frm._o数据层.oPiao;

            // Returns before touching any control when nothing was loaded, which leaves the
            // defaults from the reset in place.
            if (o == null)
            {
                return;
            }

            //设置票头
            frm.dtp_日期.Value = o.日期;
            frm.txt_票号.Text = o.票号;
            frm.cb_业务员.Text = o.业务员;
            frm.cb_备注.Text = o.备注;
            frm.txt_备注.Text = o.备注;
            frm.txt_单据号.Text = o.单据号;

            // Reads the combo back after setting its Text, so the label shows what the combo
            // accepted.
            frm.txt_业务员.Text = frm.cb_业务员.Text;

            //由于很多界面的操作，都会由时间控件改变，因此用下面的时间
            frm.txt_日期.Text = frm.dtp_日期.Value.ToString("");

            //退货时显示退入仓库
            int int_仓库ID;
            // Picks the warehouse by mode; for example, a return ticket with 退入仓库ID 3 selects
            // warehouse 3 whatever its 仓库ID holds.
            if (frm._type_销售方式 == "退货")
            {
                int_仓库ID = o.退入仓库ID;
            }
            else
            {
                int_仓库ID = o.仓库ID;
            }
            frm.cb_仓库.SelectedValue = int_仓库ID;

            frm.txt_仓库.Text = frm.cb_仓库.Text;
            #endregion

            #region 订单无库存商品
            //是订单销售时
            if (o.订单票ID != 0)
            {
                string str_单据号 = "";
                DataSet ds = new db_Soldalix_Out_Order().Select_销售订单无库存商品(o.订单票ID.ToString(), str_单据号);

                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    //帮助PDA
                    frm.btnI_订单未采购商品.Visible = true;
                }
            }
            #endregion
        }


        /// <summary>
        /// 保存数据前,检测界面各控件的错误
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="e"></param>
        public void do_保存前检测界面错误(Frm_OutLib_EditX frm, string e)
        {
            //没有任何销售显示
            if (frm._o数据层.oPiao == null)
            {
                // Save precondition: a ticket must have been loaded or built into the data layer.
                throw new Exception("没有任何销售内容");
            }
        }



        /// <summary>
        /// 保存数据：未保存时插入新票，已保存时修改
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="e"></param>
        public void do_保存数据(Frm_OutLib_EditX frm, string e)
        {
            o_Piao_Out o = frm._o数据层.oPiao;
            int int_销售票ID = 0;

            // New ticket path: the number comes from SelectMaxNum, Add returns the new ID by ref,
            // and the ID is written back into o so later code can refer to the stored row.
            if (frm._state.State == Enum_State.未保存)
            {
                //设置票号
                o.票号 = Biz_Common.SelectMaxNum("product_put_out", System.DateTime.Now);

                if (Parameters.biz_Piao_Out.Add(o, ref int_销售票ID) == true)
                {
                }
                else
                {
                    throw new Exception("插入到数据库失败");
                }

                o.销售票ID = int_销售票ID;

                // Runs after the insert has succeeded, so when marking the ticket busy fails, the
                // exception is raised while the row already exists.
                if (Parameters.My_System.忙状态控制.SetBusy_票(frm._myBusyState, o.销售票ID) == false)
                {
                    throw new Exception("");
                }
            }
            else if (frm._state.State == Enum_State.已保存)
            {
                //修改状态
                //销售票ID总是存在
                int int_ID = o.销售票ID;
                o_Piao_Out o_数据库 = Parameters.biz_Piao_Out.Query_PiaoByID(int_ID.ToString());
                if (o_数据库 == null)
                {
                    throw new Exception("");
                }

                if (o_数据库.票状态 != "正常")
                {
                    throw new Exception("无法改票");
                }

                if (Parameters.biz_Piao_Out.Modify(o) == true)
                {
                }
                else
                {
                    throw new Exception("修改失败");
                }
            }
        }
        #endregion

        //----------------------------------------------------------------以下内容为标准函数,相关控件的处理函数

        #region different

        /// <summary>
        /// 从数据库中读一订单相关的票到frm的数据层中
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="int_销售票ID"></param>
        /// <param name="is_已审核"></param>
        public void do_读数据到数据层(Frm_OutLib_EditX frm, int int_销售票ID, bool is_已审核)
        {
            // Both paths throw with the ticket ID in the message when nothing is found; the
            // audited path stores the result of ObjectCopy rather than the queried object itself.
            if (is_已审核)
            {
                //单据头
                Parameters.o_Piao_Out o1 = Parameters.biz_Piao_Out.Query_oByID(int_销售票ID.ToString());

                if (o1 == null)
                {
                    //找不到
                    throw new Exception("销售单号：" + int_销售票ID.ToString());
                }
                else
                {
                    frm._o数据层.oPiao = Frame.CommonX.ObjectCopy<Parameters.o_Piao_Out>(o1);
                }
            }
            else
            {
                //单据头
                frm._o数据层.oPiao = Parameters.biz_Piao_Out.Query_oByID(int_销售票ID.ToString());

                if (frm._o数据层.oPiao == null)
                {
                    //找不到
                    throw new Exception("销售单号：" + int_销售票ID.ToString());
                }
            }
        }


        /// <summary>
        /// Needs oPiao and oCustomer to be set, since both are dereferenced without checks.
        /// </summary>
        public void do_从界面读数据_对数据层的Piao赋值(Frm_OutLib_EditX frm)
        {
            //赋值回顾客ID
            frm._o数据层.oPiao.顾客ID = frm._o数据层.oCustomer.顾客ID;

            frm._o数据层.oPiao.业务员 = frm.cb_业务员.Text;

            frm._o数据层.oPiao.单据号 = frm.txt_单据号.Text;


            // Only the date part of the picker is kept, while 时间 takes the current clock time.
            frm._o数据层.oPiao.日期 = frm.dtp_日期.Value.Date;
            frm._o数据层.oPiao.时间 = System.DateTime.Now;
            frm._o数据层.oPiao.备注 = frm.cb_备注.Text;
            frm._o数据层.oPiao.操作员 = global_Set.sNowOperatorName;

            //界面的行数包含新行
            frm._o数据层.oPiao.品种数 = frm.dgv_Main.Rows.Count - 1;

            frm._o数据层.oPiao.销售金额 = CommFun.To_四舍五入(CommFun.GetSumFrom_Dgv(frm.dgv_Main, "列销售小计", ""), 2);
            frm._o数据层.oPiao.成本金额 = CommFun.To_四舍五入(CommFun.GetSumFrom_Dgv(frm.dgv_Main, "列成本小计", ""), 2);
            // Profit is computed from the already rounded sums; for example, 120.456 becomes
            // 120.46, 80.123 becomes 80.12, and the profit is 40.34.
            frm._o数据层.oPiao.利润 = CommFun.To_四舍五入(frm._o数据层.oPiao.销售金额 - frm._o数据层.oPiao.成本金额, 2);

            //强制仓库ID
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式 == true)
            {
                //限定只能选择指定仓库
                frm._o数据层.oPiao.强制仓库ID = global_Set.LimitLibID;
            }

            // Only the field that matches the mode is overwritten, so the other warehouse ID keeps
            // its loaded value.
            if (frm._type_销售方式 == "退货")
            {
                frm._o数据层.oPiao.退入仓库ID = DataType.int_from_obj(frm.cb_仓库.SelectedValue);
            }

            if (frm._type_销售方式 == "销售")
            {
                frm._o数据层.oPiao.仓库ID = DataType.int_from_obj(frm.cb_仓库.SelectedValue);
            }

            //新票才设置销售方式和票状态
            if (frm._o数据层.oPiao.销售票ID == 0)
            {
                frm._o数据层.oPiao.销售方式 = frm._type_销售方式;
                frm._o数据层.oPiao.票状态 = "正常";
            }
        }


        #endregion
    }//class Mod_销售票结束
}//namespace结束
