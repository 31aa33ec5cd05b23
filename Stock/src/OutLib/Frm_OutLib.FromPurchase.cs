/*
 * Turns a purchase note that is already in stock into a new sales note for the same warehouse. The
 * button handler lets the user pick such a purchase note, calls do_采购生成销售, then checks the
 * returned sales note's state and busy status before opening it as saved. The generator reads the
 * purchase note's stock-in lines and matches each line to current stock rows by goods ID and
 * batch. It spreads each line's quantity over the matching rows, builds a sales line per row with
 * Get_out, and hands the note and its lines to Create销售出库单 to be stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Frame;

using Parameters;
using DevComponents.DotNetBar.Controls;
namespace Stock.OutLib
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame 
    {
        /// <summary>
        /// Returns "" on success or an error message. oPiaoOutNew is assigned before any early
        /// return, but it is only reloaded from storage after a successful save.
        /// </summary>
        private string do_采购生成销售(o_Piao_In oPiaoIn, out o_Piao_Out oPiaoOutNew)
        {
            oPiaoOutNew = new o_Piao_Out();
            oPiaoOutNew.票号 = Biz_Common.SelectMaxNum("Piao_Out", DateTime.Now);
            oPiaoOutNew.备注 = "由采购票【" + oPiaoIn.票号 + "】生成";
            oPiaoOutNew.票状态 = FrmState.新增;
            oPiaoOutNew.日期 = DateTime.Now.Date;
            oPiaoOutNew.时间 = DateTime.Now;
            oPiaoOutNew.操作员 = global_Set.sNowOperatorName;
            oPiaoOutNew.仓库ID = oPiaoIn.仓库ID;

            o_Customer customer = biz_Customer.GetDefaultCustomer();
            // With no default customer the customer ID is 0, and Get_out then asks for the member
            // price with an empty customer-type ID.
            oPiaoOutNew.顾客ID = customer == null ? 0 : customer.顾客ID;

            var oSoldalixOuts = new System.Collections.Generic.List<o_Soldalix_Out>();

            DataSet ds = new db_Soldalix_In().SelectBy_InPiaoID(oPiaoIn.入库票ID.ToString());
            if (ds == null || ds.Tables[0] == null)
            {
                return "对应采购票不能在入库表中找到";
            }

            // Stock is queried once for the warehouse, and every purchase line is matched against
            // this one list.
            os_NowLib oNowLib = biz_NowLib.Query_osByCond("仓库ID=" + oPiaoIn.仓库ID);
            if (oNowLib == null)
            {
                return "库存查询失败";
            }
            var oNowLibAll = new System.Collections.Generic.List<o_NowLib>(oNowLib.objs);

            foreach (DataRow drSoldalix in ds.Tables[0].Rows)
            {
                System.Collections.Generic.List<o_NowLib> oNowLibs = oNowLibAll.FindAll(x => x.商品ID == DataType.int_from_obj(drSoldalix["商品ID"]) && x.批号 == drSoldalix["批号"].ToString());
                // Retail price is 0 when the goods record is not found, which makes Get_out set
                // the discount to 0.
                var dec_销售单价 = biz_Goods.Query_oByID(drSoldalix["商品ID"].ToString()) is o_Goods goods ? goods.零售价 : 0;
                var dec_已出库 = Convert.ToDecimal(drSoldalix["数量"]);
                if (oNowLibs == null)
                {
                    Console.WriteLine(drSoldalix["商品ID"].ToString());
                    return "未找到库存信息";
                }

                // Walks the matching rows in order. For example, needing 10 from rows holding 4, 3
                // and 5 gives lines of 4 and 3, and the last row gives the remaining 3 and keeps
                // 2. An empty match gives index -1 and no sales line for that purchase line.
                int index = oNowLibs.Count - 1;
                int i = 0;
                foreach (o_NowLib obj in oNowLibs)
                {
                    // The last row takes whatever quantity is still needed, even beyond what it
                    // holds, so its quantity can drop below zero.
                    if (i == index)
                    {
                        obj.数量 -= dec_已出库;
                        o_Soldalix_Out soldalix_Out_ = Get_out(dec_已出库, obj, customer, dec_销售单价);
                        oSoldalixOuts.Add(soldalix_Out_);
                        dec_已出库 = 0;
                    }
                    else if (obj.数量 >= dec_已出库)
                    {
                        // This row covers the rest, so the walk stops here.
                        obj.数量 -= dec_已出库;
                        o_Soldalix_Out soldalix_Out_ = Get_out(dec_已出库, obj, customer, dec_销售单价);
                        oSoldalixOuts.Add(soldalix_Out_);
                        dec_已出库 = 0;
                        i++;
                        break;
                    }
                    else if (obj.数量 > 0 && obj.数量 < dec_已出库)
                    {
                        // The row cannot cover the rest, so its whole quantity is sold and the
                        // shortfall moves on to the next row.
                        o_Soldalix_Out soldalix_Out_ = Get_out(obj.数量, obj, customer, dec_销售单价);
                        oSoldalixOuts.Add(soldalix_Out_);
                        dec_已出库 -= obj.数量;
                        obj.数量 = 0;
                        i++;
                    }
                    // A row that is not last and holds zero or less matches no branch and is
                    // skipped.
                    if (dec_已出库 == 0)
                    {
                        break;
                    }
                }
            }

            // Note and lines are saved together. Any non-empty result is passed back unchanged.
            string msg = Parameters.XiaoShou.销售订单.Create销售出库单(oPiaoOutNew, oSoldalixOuts.ToArray());
            if (msg != "")
            {
                return msg;
            }

            // The note is reloaded by the ID the save gave it, so the caller sees what was stored.
            oPiaoOutNew = biz_Piao_Out.Query_oByID(oPiaoOutNew.销售票ID.ToString());

            return "";
        }

        /// <summary>
        /// Builds one sales line from a stock row. Goods, warehouse, batch, expiry, supplier and
        /// purchase price come from the row. Example: 3 units at a price of 12 with a purchase
        /// price of 8 give sales 36, cost 24 and profit 12.
        /// </summary>
        private o_Soldalix_Out Get_out(decimal dec_数量, o_NowLib oNowlib, o_Customer oCustomer, decimal dec_零售价)
        {
            var p = new o_Soldalix_Out();

            p.商品ID = oNowlib.商品ID;
            p.数量 = dec_数量;
            p.仓库ID = oNowlib.仓库ID;
            p.批号 = oNowlib.批号;
            p.有效期 = oNowlib.有效期;
            p.帐供应商ID = oNowlib.供应商ID;

            string sID_客户类型 = oCustomer == null ? "" : oCustomer.顾客类型ID.ToString();
            // decimal.Round with no digit count rounds to a whole number, half to even, so 12.5
            // becomes 12 and 13.5 becomes 14.
            var dec_售价 = decimal.Round(biz_Goods.f_获得会员价(sID_客户类型, p.商品ID.ToString()));
            // Discount is customer price over the goods' retail price, e.g. 90 / 100 = 0.9. A
            // zero retail price gives 0, and a ratio over 9999 is reset to 1.
            decimal dec_折扣 = dec_零售价 == 0 ? 0 : dec_售价 / dec_零售价;
            if (dec_折扣 > 9999)
            {
                dec_折扣 = 1;
            }

            p.折前售价 = dec_零售价;
            p.卖价 = dec_售价;
            p.进价 = oNowlib.进价;
            p.销售金额 = p.数量 * p.卖价;
            p.成本金额 = p.数量 * p.进价;
            p.利润 = p.销售金额 - p.成本金额;
            p.折扣 = dec_折扣;
            p.帐备注 = "";
            p.时间 = DateTime.Now;

            return p;
        }

        /// <summary>
        /// 销售生成出库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_采购生产销售_Click(object sender, EventArgs e)
        {
 
            // The chooser lists only purchase notes in the 已入库 state.
            var frmChoose = new FrmD_ChoosePiaoIn();
            frmChoose._sPiaoState = "已入库";
            frmChoose._sPiaoType = "采购票"; 

            o_Piao_In oPiaoIn = null;

            frmChoose.ShowDialog();
            // Only Cancel aborts. Any other result goes on to read the chosen note.
            if (frmChoose.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            oPiaoIn = frmChoose._oPiaoIn;
            if (oPiaoIn == null)
            {
                MessageBox.Show("采购票为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            o_Piao_Out oPiaoOut = null;
            string sErr2 = do_采购生成销售(oPiaoIn, out oPiaoOut);
            if (sErr2 != "")
            {
                MessageBox.Show(sErr2);
                return;
            }

            if (oPiaoOut == null)
            {
                MessageBox.Show("生成销售票失败!");
                refresh_List草稿();
                return;
            }

            // A freshly generated note should be in the 新增 state. Otherwise the state is shown and
            // the lists are refreshed.
            if (oPiaoOut.票状态 != FrmState.新增)
            {
                MessageBox.Show("销售票状态：" + oPiaoOut.票状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            int PiaoOutStateOut = 0;
            // A true result means the note is already busy, and the ref value filled by the call
            // is shown to the user.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, oPiaoOut.销售票ID, ref PiaoOutStateOut))
            {
                MessageBox.Show("已经存在销售票: 【" + PiaoOutStateOut + "】，不可重复生成");
                return;
            }

            State_PiaoOut ste_Out = new State_PiaoOut();
            // If the note cannot be set to saved, the handler returns without a message.
            if (!ste_Out.Set_初始化为_已保存(oPiaoOut.销售票ID))
            {
                return;
            }
            Open_销售票(ste_Out);
        }

        #region//
        /// <summary>
        /// 元素销毁
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and the base class is always
            // called.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

       
        #endregion
    }
}
