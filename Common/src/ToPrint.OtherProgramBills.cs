/*
 * Prints goods-in and sales tickets from bll_ models with English field names, filling named
 * template fields through SetCurrValue and SetPropertyValue. Repeat printing builds one SQL query
 * over the selected audited tickets and lets the form fill itself from it. Single goods-in
 * printing fills per-line fields numbered from 1 by detail row. Initial-stock printing fills only
 * the header and a padded total. The sales entry points all go through print_销售打印 and differ in
 * the titles and flags they pass.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Frame;

using Parameters;

namespace Common
{
    public static partial class ToPrint
    {
        /// <summary>
        /// 入库单打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, string PiaoType)
        {
            // Type "OI" prints as an initial-stock entry (期初库存入库单). Any other value, null
            // included, prints as 采购入库单.
            bool Is_新商品入库 = PiaoType == "OI";
            ToPrint.print_采购打印(PiaoInID,Frame.global_Set.sReportFootnote1, Is_新商品入库, printType.prType_预览_打印);
        }
        /// <summary>
        /// This overload lets the caller choose the print mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, string PiaoType,printType printtype)
        {
            bool Is_新商品入库 = PiaoType == "OI";
            ToPrint.print_采购打印(PiaoInID, Frame.global_Set.sReportFootnote1, Is_新商品入库, printtype);
        }
        /// <summary>
        /// 入库单_重复打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单_重复打印(List<int> ids)
        {
            // Returning here on a null or empty list keeps the IN clause from ever being empty.
            if (ids == null || ids.Count == 0) { return; }
            string sql = "SELECT * FROM P_v_Piao_In WHERE PiaoStatus='已审核' AND PiaoType IN ('OI','PI') AND PiaoInID IN($piaoIDs) ";

            // The ids {3, 7} become "3,7," and then "3,7" once the trailing comma is trimmed.
            string piaoIDs = "";
            foreach (int id in ids)
            {
                piaoIDs += id.ToString() + ",";
            }
            piaoIDs = piaoIDs.TrimEnd(',');
            sql = sql.Replace("$piaoIDs", piaoIDs);

            // The query keeps only audited tickets of types OI and PI, so selected ids outside
            // that set do not appear. The form fills itself from the SQL under the 入库单 template
            // with an empty title.
            Frm_PrintBase frm = new Frm_PrintBase("入库单", "", printType.prType_预览_打印);
            frm.fill_From_SQL(sql);
            frm.ShowDialog();
        }


        /// <summary>
        /// 采购打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购打印(int PiaoInID, string sReportFootnote1, bool Is_新商品入库, printType printtype)
        {
            // A negative id gets the configured title 1 as the form's first argument. A negative
            // id also skips the PiaoInID field and the supplier lookup.
            string b = "";
            if (PiaoInID < 0) { b = Frame.global_Set.sReportTitle1; }

            string Title2;

            if (Is_新商品入库) { Title2 = "期初库存入库单"; }
            else { Title2 = "采购入库单"; }

            //记录票单信息
            o_Piao_In model = bll_Piao_In.GetDetailModel(PiaoInID.ToString());
            // The ticket status text is put in front of the title.
            Frm_PrintBase printForm = new Frm_PrintBase(b, model.PiaoInStatus + Title2, printtype);

            //以下，根据相应的标签名称对其赋值
            if (PiaoInID < 0)
            {

            }
            else
            {
                printForm.SetCurrValue("PiaoInID", model.PiaoInID);
            }

            printForm.SetCurrValue("PiaoDate", model.PiaoDate.ToString("yyyy年MM月dd日"));
            printForm.SetCurrValue("CustomerName", model.CustomerName);
            printForm.SetCurrValue("KuName", model.KuName);

            printForm.SetCurrValue("Bak", model.Bak);
            printForm.SetCurrValue("HandlerName", model.HandlerName);

            printForm.SetCurrValue("VchCode", model.VchCode);


            //取得明细
            DataSet ds = bll_Piao_In.GetBySql("SELECT GoodsID,GoodsNum,Price,PriceOut, Amount,PriceCost FROM P_Piao_In_Detail WHERE PiaoInID=" + PiaoInID);
            // Columns are read by position: 0 GoodsID, 1 GoodsNum, 2 Price, 3 PriceOut. Reordering
            // the SELECT changes which values print.
            DataTable dt = ds.Tables[0];

            //供应商
            o_Supplier os = null;
            // For a negative id os stays null, so Memo9 to Memo14 print as empty strings.
            if (PiaoInID >= 0)
            {
                int customerid = model.CustomerID;
                os = (o_Supplier)bll_Supplier.GetDetailModel(customerid.ToString());
            }
            //金额
            decimal AmeDec = model.dAmountTotal;
            // Packing is overwritten on each row, so it ends up holding only the last line's text,
            // or an empty string when there are no detail rows.
            string Packing = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //注释：
                // 1、返回的信息对象并非goods 对象，而是vwgoodsAPP视图对象
                //2、 不显示商品编码，重复太多

                Parameters.vwGoodsAPPS vwg = (Parameters.vwGoodsAPPS)bll_Goods.GetDetailModel(dt.Rows[i][0].ToString());
                // Field names are suffixed with i+1, so the first row fills GoodsID_1, GoodsNum1,
                // Price1 and so on. Only the goods field has an underscore, and the template must
                // use these exact names.
                printForm.SetPropertyValue("GoodsID_" + (i + 1), vwg.FullName);
                Packing ="箱含 "+ vwg.Packing.ToString()+" 双";

                string Num_Text = "";

                // Removing "-" shows negative quantities as positive, so "-24" prints as "24".
                Num_Text = dt.Rows[i][1].ToString().Replace("-", "");

                //取得价格串，%或=显示
                string PriceText = "";
                // When bPriceReadMode is on, the price text is PriceOut with a "%" prefix.
                // Otherwise it is Price with a "=" prefix.
                if (global_Set.bPriceReadMode)//该选项选择了读取客户价格
                {
                    PriceText = "%" + dt.Rows[i][3].ToString();
                }
                else
                {
                    PriceText = "=" + dt.Rows[i][2].ToString();
                }

                //箱数，双数，合计双数
                decimal Qty_Num = Convert.ToInt32(vwg.Packing) == 0 ? 0 : Convert.ToDecimal(Num_Text) / Convert.ToInt32(vwg.Packing);

                // The value written on each row is replaced after the loop by the "#0.0#" form, so
                // 1234.5 prints as "1234.5" and 1234.567 as "1234.57".
                printForm.SetPropertyValue("RelTaxTotal", model.RelTaxTotal.ToString());
                printForm.SetPropertyValue("GoodsNum" + (i + 1), Num_Text);
                printForm.SetPropertyValue("Price" + (i + 1), PriceText);
                printForm.SetPropertyValue("CessPrice" + (i + 1), dt.Rows[i][2].ToString());

                printForm.SetPropertyValue("NumBao" + (i + 1), Qty_Num.ToString());
                printForm.SetPropertyValue("NumTotal" + (i + 1), Num_Text);
            }


            //进出仓库
            printForm.SetPropertyValue("CustomerName1", model.CustomerName);
            // AmeMax below shows dAmountTotal in N2 form with "¥". Under comma grouping, 1234.5
            // prints as "¥1,234.50".
            printForm.SetPropertyValue("KuName1", model.KuName);
            //赋值金额为SPACES方案
            printForm.SetPropertyValue("AmeMax", "¥" + AmeDec.ToString("N2"));
            //明细总额

            printForm.SetPropertyValue("RelTaxTotal", model.RelTaxTotal.ToString("#0.0#"));

            // Memo9 to Memo14 are made visible before they receive the supplier's address, Cope,
            // Level, fax, contact phone and Lilv.
            printForm.SetPropertyValueVisible("Memo9", true);
            printForm.SetPropertyValueVisible("Memo10", true);
            printForm.SetPropertyValueVisible("Memo11", true);
            printForm.SetPropertyValueVisible("Memo12", true);
            printForm.SetPropertyValueVisible("Memo13", true);
            printForm.SetPropertyValueVisible("Memo14", true);
            //设计模式，可拖动区域及标签
            printForm.Is_显示工具条 = true;
            //17社出仓库，新增出仓地址等信息
            printForm.SetPropertyValue("Memo9", os != null ? os.Adress : "");
            printForm.SetPropertyValue("Memo10", os != null ? os.Cope : "");
            printForm.SetPropertyValue("Memo11", os != null ? os.Level : "");
            printForm.SetPropertyValue("Memo12", os != null ? os.Fax : "");
            printForm.SetPropertyValue("Memo13", os != null ? os.ContactTel : "");
            // Lilv is formatted "#0.#" with a percent sign, so 13.5 prints as "13.5%" and 13 as
            // "13%".
            printForm.SetPropertyValue("Memo14", os != null ? os.Lilv.ToString("#0.#") + "%" : "");

        

            // The packing field shows the last line's packing only. For example, a packing of 12
            // prints as "箱含 12 双".
            printForm.SetPropertyValue("Packing",Packing);
        
            // The dialog result is not examined, so nothing is counted here.
            printForm.ShowDialog();
        }



        /// <summary>
        /// 用于打印"库存初始化方式B"的方法
        /// </summary>
        /// <param name="PiaoInID">入仓单编号</param>
        /// <param name="printtype">打印形式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_库存初始化方式B(int PiaoInID, printType printtype)
        {
            // Reads the ticket with GetDetailModelExt and prints only header fields and a padded
            // total, with no detail lines. The title follows the same negative-id rule as
            // print_采购打印.
            string Title1 = "";
            if (PiaoInID < 0) { Title1 = Frame.global_Set.sReportTitle1; }

            string Title2 = "期初库存入库单";

            //记录票单信息
            o_Piao_In model = bll_Piao_In.GetDetailModelExt(PiaoInID.ToString());

            Frm_PrintBase printForm = new Frm_PrintBase(Title1, model.PiaoInStatus + Title2, printtype);

            //以下，根据相应的标签名称对其赋值
            if (PiaoInID >= 0)
            {
                printForm.SetCurrValue("PiaoInID", model.PiaoInID);
            }

            printForm.SetCurrValue("PiaoDate", model.PiaoDate.ToString("yyyy年MM月dd日"));
            printForm.SetCurrValue("CustomerName", model.CustomerName);
            printForm.SetCurrValue("KuName", model.KuName);
            printForm.SetCurrValue("Bak", model.Bak);
            printForm.SetCurrValue("HandlerName", model.HandlerName);

            printForm.SetCurrValue("VchCode", model.VchCode);

            //赋值金额为SPACES方案
            decimal AmeDec = Common.bll_Piao_In.Get_SumTotal("PiaoInID=" + PiaoInID);
            // The amount is padded to a width of 12 before "[]". For example, 1234.5 formats as
            // "1,234.50" (8 characters), so "[]" is padded to 4 and the result is "1,234.50  []".
            // Text longer than 12 characters makes the width negative, so the width is held at zero.
            string AmeTextSpaces = AmeDec.ToString("N2") + "[]".PadLeft(Math.Max(0, 12 - AmeDec.ToString("N2").Length), ' ');

            printForm.SetPropertyValue("AmeMax", "¥" + AmeTextSpaces);

            printForm.SetPropertyValueVisible("Memo9", true);
            printForm.SetPropertyValueVisible("Memo10", true);
            //设计模式，可拖动区域及标签
            printForm.Is_显示工具条 = true;

            printForm.ShowDialog();
        }



        /// <summary>
        /// 销售单_重复打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单_重复打印(List<int> ids)
        {
            // Works the same way as the goods-in repeat print, but over audited OO and PO sales
            // tickets from P_v_Piao_Out.
            if (ids == null || ids.Count == 0) { return; }
            string sql = "SELECT * FROM P_v_Piao_Out WHERE PiaoStatus='已审核' AND PiaoType IN ('OO','PO') AND PiaoOutID IN($piaoIDs) ";

            string piaoIDs = "";
            foreach (int id in ids)
            {
                piaoIDs += id.ToString() + ",";
            }
            piaoIDs = piaoIDs.TrimEnd(',');
            sql = sql.Replace("$piaoIDs", piaoIDs);

            Frm_PrintBase frm = new Frm_PrintBase("销售单", "", printType.prType_预览_打印);
            frm.fill_From_SQL(sql);
            frm.ShowDialog();
        }

        /// <summary>
        /// 销售单
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单(int PiaoOutID, string PiaoType)
        {
            // Passes false as the second argument and false for both final flags. The direct-print
            // variant below differs only in passing true as the last argument.
            print_销售打印(PiaoOutID, false, Frame.global_Set.sReportTitle1, Frame.global_Set.sReportTitle2, Frame.global_Set.sReportFootnote1, Frame.global_Set.sReportFootnote2, false, false);
        }
        /// <summary>
        /// 销售单_直接打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单_直接打印(int PiaoOutID, string PiaoType)
        {
            print_销售打印(PiaoOutID, false, Frame.global_Set.sReportTitle1, Frame.global_Set.sReportTitle2, Frame.global_Set.sReportFootnote1, Frame.global_Set.sReportFootnote2, false, true);
        }

        /// <summary>
        /// 销售POS小票
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_POS小票(int PiaoOutID, string sReportTitle1, string sReportTitle2, string sReportFootnote1, string sReportFootnote2, bool IsPrintAmountInWords, bool IsDirectPrint)
        {
            // Passes true as the second argument, together with the caller's titles and footnotes.
            // The final two arguments take the values this method names IsPrintAmountInWords and
            // IsDirectPrint.
            print_销售打印(PiaoOutID, true, sReportTitle1, sReportTitle2, sReportFootnote1, sReportFootnote2, IsPrintAmountInWords, IsDirectPrint);
        }

    }
}
