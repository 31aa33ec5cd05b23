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
        /// Builds and saves a draft sales note from a purchase receipt. Returns "" on success,
        /// otherwise an error message. On success the out parameter holds the note reloaded from
        /// the database.
        /// </summary>
        private string do_采购生成销售(o_Piao_In oPiaoIn, out o_Piao_Out oPiaoOutNew)
        {
            oPiaoOutNew = new o_Piao_Out();
            oPiaoOutNew.s_Flag = HN_Quick.KeyOp.Get_UUID();
            oPiaoOutNew.S_Code = MyCommon.Get_字符串_年月日时分("XS", DateTime.Now);
            oPiaoOutNew.S_Remark = "由采购票【" + oPiaoIn.S_Code + "】生成";
            oPiaoOutNew.b_ok = "否";
            oPiaoOutNew.N_IndexNumber = 0;
            oPiaoOutNew.d_Date出 = DateTime.Now.Date;
            oPiaoOutNew.b_safe = "";
            oPiaoOutNew.dec_附件数量 = 0;
            oPiaoOutNew.dec_dec_Col1 = 0;
            oPiaoOutNew.dec_dec_Col2 = 0;
            oPiaoOutNew.d_Date_Col = DateTime.Now;
            oPiaoOutNew.nID_仓库 = oPiaoIn.nID_仓库;

            o_Customer customer = CustomerApp.Get_客户();
            // With no customer chosen, 0 is stored and prices are looked up with an empty customer
            // ID.
            oPiaoOutNew.nID_供应商 = customer == null ? 0 : customer.nID;

            var oSoldalixOuts = new System.Collections.Generic.List<o_Soldalix_Out>();

            DataSet ds = new db_Soldalix_In().Query_Soldalix_InSheet(oPiaoIn.nID_Piao.ToString());
            if (ds == null || ds.Tables[0] == null)
            {
                return "对应采购票不能在入库表中找到";
            }

            os_NowLib oNowLib = StockOutApp.QueryNowLibObjs_XZJT(" a.nID_Piao_入 = " + oPiaoIn.nID_Piao + " and a.nID_仓库 = " + oPiaoIn.nID_仓库);
            if (oNowLib == null)
            {
                return "库存查询失败";
            }
            var oNowLibAll = new System.Collections.Generic.List<o_NowLib>(oNowLib.objs);

            foreach (DataRow drSoldalix in ds.Tables[0].Rows)
            {
                System.Collections.Generic.List<o_NowLib> oNowLibs = oNowLibAll.FindAll(x => x.objSoldalix.nID_Soldalix == MyTable.Get_table第一行钱(drSoldalix, "nID_Soldalix"));
                var dec_销售单价 = Convert.ToDecimal(drSoldalix["dec_销售单价"]);
                // This quantity is what gets spread across the stock lots of the receipt line.
                var dec_已出库 = Convert.ToDecimal(drSoldalix["dec_已出货"]);
                if (oNowLibs == null)
                {
                    Console.WriteLine(drSoldalix["S_Code"].ToString());
                    return "未找到库存信息";
                }

                // Lots are used in list order. Each lot gives what it has until the remainder
                // fits. The last lot takes the whole remainder even beyond its stock. Example:
                // lots of 5 and 3 with 10 to place give out lines of 5 and 5, and the last lot
                // drops to -2.
                int index = oNowLibs.Count - 1;
                int i = 0;
                foreach (o_NowLib obj in oNowLibs)
                {
                    if (i == index)
                    {
                        obj.dec_数量 -= dec_已出库;
                        o_Soldalix_Out soldalix_Out_ = Get_out(dec_已出库, obj, customer, dec_销售单价);
                        oSoldalixOuts.Add(soldalix_Out_);
                        dec_已出库 = 0;
                    }
                    else if (obj.dec_数量 >= dec_已出库)
                    {
                        obj.dec_数量 -= dec_已出库;
                        o_Soldalix_Out soldalix_Out_ = Get_out(dec_已出库, obj, customer, dec_销售单价);
                        oSoldalixOuts.Add(soldalix_Out_);
                        dec_已出库 = 0;
                        i++;
                        break;
                    }
                    else if (obj.dec_数量 > 0 && obj.dec_数量 < dec_已出库)
                    {
                        // The lot is emptied here and the rest carries on to the next lot.
                        o_Soldalix_Out soldalix_Out_ = Get_out(obj.dec_数量, obj, customer, dec_销售单价);
                        oSoldalixOuts.Add(soldalix_Out_);
                        dec_已出库 -= obj.dec_数量;
                        obj.dec_数量 = 0;
                        i++;
                    }
                    // Stop as soon as the line is fully placed. A line with 0 to place still
                    // yields one zero-quantity out line.
                    if (dec_已出库 == 0)
                    {
                        break;
                    }
                }
            }

            string msg = Demo.SaveOut(oPiaoOutNew, oSoldalixOuts.ToArray());
            if (msg != "")
            {
                return msg;
            }

            // The note is reloaded by its code so the caller sees what was stored. Quotes are
            // doubled to keep the SQL literal intact.
            oPiaoOutNew = (o_Piao_Out)TableUI._AccessOne("Select a.* From EBP_Stock.dbo.All_Out a Where a.S_Code = '" + (oPiaoOutNew.S_Code ?? "").Replace("'", "''") + "'");

            return "";
        }

        private o_Soldalix_Out Get_out(decimal dec_数量, o_NowLib oNowlib, o_Customer oCustomer, decimal dec_零售价)
        {
            var p = new o_Soldalix_Out();

            p.nID_库存 = oNowlib.nID_库存;
            p.dec_数量 = dec_数量;
            p.nID_规格 = oNowlib.nID_规格;
            p.nID_仓库 = oNowlib.nID_仓库;
            p.nID_采购票子_入 = oNowlib.nID_Soldalix;

            string sID_客户 = oCustomer == null ? "" : oCustomer.nID.ToString();
            // The customer price is rounded to whole units (12.5 becomes 12, 13.5 becomes 14).
            var dec_售价 = decimal.Round(StockOutApp.Get_客户单价(sID_客户, p.nID_规格.ToString()));
            // Discount is customer price over the receipt's sale price, e.g. 90 / 100 = 0.9. A
            // zero sale price gives 0, and a ratio over 9999 is reset to 1.
            decimal dec_折扣 = dec_零售价 == 0 ? 0 : dec_售价 / dec_零售价;
            if (dec_折扣 > 9999)
            {
                dec_折扣 = 1;
            }

            p.dec_原单价 = p.dec_售单价 = dec_售价;
            p.dec_Money = p.dec_数量 * p.dec_原单价;
            p.dec_成本额 = p.dec_数量 * p.dec_成本价;
            p.dec_利润 = p.dec_Money - p.dec_成本额;
            p.nID_采购票子_入 = oNowlib.nID_Soldalix;
            p.nID_库存 = oNowlib.nID_库存;
            p.nID_Piao_入 = oNowlib.nID_Piao;
            p.dec_进价 = oNowlib.dec_进价;
            p.dec_折扣 = dec_折扣;
            p.S_Remark = "";
            p.d_Date = DateTime.Now;
            p.nID_支付方式 = 0;

            return p;
        }

        /// <summary>
        /// 销售生成出库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_采购生产销售_Click(object sender, EventArgs e)
        {
 
            var frmChoose = new FrmD_ChoosePiaoIn();
            frmChoose._sPiaoState = "已入库";
            frmChoose._sPiaoType = "采购票"; 

            o_Piao_In oPiaoIn = null;

            frmChoose.ShowDialog();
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

            // Only a note still in draft state ("否") goes on to editing.
            if (oPiaoOut.b_ok != "否")
            {
                MessageBox.Show("销售票状态：" + oPiaoOut.b_ok);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            int PiaoOutStateOut = 0;
            // Another session holding this note's code blocks opening it.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, oPiaoOut.S_Code, ref PiaoOutStateOut))
            {
                MessageBox.Show("已经存在销售票: 【" + PiaoOutStateOut + "】，不可重复生成");
                return;
            }

            State_PiaoOut ste_Out = new State_PiaoOut();
            if (!ste_Out.Init(oPiaoOut.S_Code))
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
