/*
 * Builds and shows print previews for purchase orders, sales orders and stock transfer slips, and
 * starts stocktake sheet generation. Each print method returns early on a negative ID, then
 * creates a Frm_PrintBase with a template name and sets the main dataset query. It then reads the
 * header record by ID and pushes its fields into "s@" report keys. It sets the detail query only
 * when the header was found, turns on the toolbar and calls Preview. The stocktake method does no
 * printing itself and hands off to CommonMethods.PanJallabexUse.
 */
using System;
using Parameters;
using Frame;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 需打印单据静态函数库。(无需注册引用，可直接调用)
    /// </summary>
    public static partial class ToPrint
    {
        #region 普通打印程序

        #region 采购订单打印函数
        //采购模块中的打印函数-输入：采购订单主表的ID
        public static void print_采购订单打印(int PiaoInOrderID)
        {
            string strTitle;                        // 打印单据的页脚
            Frm_PrintBase fpb;                    // 打印窗体
            Parameters.o_Piao_In_Order order=null; // 采购订单主表
            string con;
            Parameters.o_Supplier sup=null;               // 供应商类
            Parameters.o_Employee employee;         // 经办人类
            string str;
            int id_sup;

            // Only negative IDs are rejected; zero carries on into the form setup and the header
            // read.
            if (PiaoInOrderID < 0) return;

            strTitle = Frame.global_Set.sReportFootnote1;

            // The mode is fixed to preview-and-print here, whereas the transfer slip method lets
            // its caller choose.
            fpb = new Frm_PrintBase("dht_Print_采购订单", "采购订单", printType.prType_预览_打印);

            // 加载采购订单表的数据
            order = new Parameters.o_Piao_In_Order().bll_Read(PiaoInOrderID.ToString());

            // 数据集获取语句
            con = "s_Siv_OrderMainReport@@条件";
            // The condition is appended with no separator, so ID 15 gives
            // "s_Siv_OrderMainReports_Siv_订单ID=15".
            con = con.Replace("@@条件", "s_Siv_订单ID=" + PiaoInOrderID.ToString());

            // 未被批准的订单，去掉审批部分
            if (((order != null) && (order.BillAP == 0)))
            {
                con = con.Replace("@@审批", "");
            }
            // The main query is set before the header null check, so the form receives it even
            // when the order read returns null.
            fpb.SetMainSql(con);

            if (order != null)
            {
                fpb.SetReportData("s@经办人", order.UserName);
                fpb.SetReportData("s@日期", order.FDate.ToString("yyyy-MM-dd"));
                fpb.SetReportData("s@备注", order.Remark);
                fpb.SetReportData("s@采购员", order.tbEmployeeName);
                // The "0" format prints no decimal places, so a count of 12 becomes "12捆".
                fpb.SetReportData("s@物品总捆数", order.BulkNum.ToString("0") + "捆");
                fpb.SetReportData("s@币别", "币别：" + order.tbCurrencyName);
                fpb.SetReportData("s@单据编号", order.BillNo);
                fpb.SetReportData("s@打印时间", order.FDotime.ToString("yyyy-MM-dd"));
                // When the global footnote is empty, the footer key is left unset.
                if (strTitle != "")
                {
                    fpb.SetReportData("s@页脚", strTitle);
                }
                fpb.SetReportData("s@单据标题", "采购订单");

                // 加载供应商
                id_sup = order.SupplierID; sup = new Parameters.o_Supplier().bll_Read(id_sup.ToString());

                // Each supplier field falls back to an empty string when the supplier read returns
                // null.
                fpb.SetReportData("s@供应商编号", (sup != null) ? sup.BillNo : "");
                fpb.SetReportData("s@供应商名称", (sup != null) ? sup.FName_chr : "");
                fpb.SetReportData("s@供应商电话", (sup != null) ? sup.Tel1_chr : "");
                fpb.SetReportData("s@供应商地址", (sup != null) ? sup.Address_chr : "");

                // The handler is looked up by name inside a quoted SQL literal, with single quotes
                // doubled, so O'Neil is matched as 'O''Neil'.
                if (order.tbEmployeeName != "")
                {
                    // 加载经办人的资料
                    employee = new Parameters.o_Employee().bll_Read(t_Employee.FName_regName + "='" + (order.tbEmployeeName ?? "").Replace("'", "''") + "'");
                    // The mobile number is set only when a matching employee row was read.
                    if (employee != null) //电话
                    {
                        fpb.SetReportData("s@经办人_手机", employee.Mobile_chr);
                    }
                }

                // The detail query depends on the same ID as the header and is set only inside the
                // non-null branch.
                str = "s_Siv_采购订单明细_订单ID=" + PiaoInOrderID.ToString();
                fpb.SetDetailSql(str);
            }

            fpb.Is_显示工具条 = true;

            fpb.Preview(); //预览报表
        }
        #endregion // 采购订单打印

        #region 销售订单打印函数
        //销售模块中的打印函数-输入销售订单主表的ID
        public static void print_销售订单打印(int PiaoOutOrderID)
        {
            string strTitle, strTitle1, strTitle2;            // 打印单据的副标题和页脚
            Frm_PrintBase fpb = null;                    // 打印窗体
            Parameters.o_Piao_Out_Order order = null; // 销售订单主表
            string con;
            string sqlstr;                          // 数据集获取语句
            Parameters.o_Customer cus = null;               // 客户类
            int id_sup;

            // All three global texts are read before the ID check; each is applied later only if
            // non-empty.
            strTitle = Frame.global_Set.sReportTitle2;
            strTitle1 = Frame.global_Set.sReportFootnote1;
            strTitle2 = Frame.global_Set.sReportFootnote2;

            if (PiaoOutOrderID < 0) return;

            fpb = new Frm_PrintBase("dht_Print_销售订单", "销售订单", printType.prType_预览_打印);

            sqlstr = "s_Siv_CkStockOrderReport@@条件";
            sqlstr = sqlstr.Replace("@@条件", "s_Siv_CkStockOrderReport_orderid=" + PiaoOutOrderID.ToString());
            // For Access databases the query text is converted by CommonMethods.ToAccessSql before
            // it is handed to the form.
            if (Frame.global_Set.isAccessDatabase)
            {
                sqlstr = CommonMethods.ToAccessSql(sqlstr);
            }
            fpb.SetMainSql(sqlstr);

            // 加载销售订单表的数据
            order = new Parameters.o_Piao_Out_Order().bll_Read(PiaoOutOrderID.ToString());

            if (order != null)
            {
                // This form takes the handler from tbEmployeeName, while the purchase order uses
                // UserName.
                fpb.SetReportData("s@经办人", order.tbEmployeeName);
                fpb.SetReportData("s@日期", order.FDate.ToString("yyyy-MM-dd"));
                fpb.SetReportData("s@备注", order.Remark);
                fpb.SetReportData("s@业务员", order.SellerName);
                // Unlike the purchase order, no "捆" suffix is added to the bundle count.
                fpb.SetReportData("s@物品总捆数", order.BulkNum.ToString("0"));
                fpb.SetReportData("s@单据编号", order.BillNo);  // 销售订单的单据编号
                fpb.SetReportData("s@打印时间", order.FDotime.ToString("yyyy-MM-dd"));

                // 加载客户资料
                id_sup = order.CustomerID; cus = new Parameters.o_Customer().bll_Read(id_sup.ToString());

                // The customer's phone, address and name are written under the 供应商 keys, so the
                // template reads them through supplier-named fields.
                fpb.SetReportData("s@客户编号", (cus != null) ? cus.AccNo : "");
                fpb.SetReportData("s@供应商电话", (cus != null) ? cus.Tel1_chr : "");
                fpb.SetReportData("s@供应商地址", (cus != null) ? cus.Address_chr : "");
                fpb.SetReportData("s@币别", "币别：" + order.tbCurrencyName);
                fpb.SetReportData("s@送货地址", (cus != null) ? cus.DeliveryAddress : "");
                fpb.SetReportData("s@客户联系人", (cus != null) ? cus.LinkMan_chr : "");
                fpb.SetReportData("s@客户传真", (cus != null) ? cus.Fax_chr : "");
                fpb.SetReportData("s@供应商名称", (cus != null) ? cus.FName_chr : "");
                // The title is the global company name followed by the document name.
                fpb.SetReportData("s@单据标题", Frame.global_Set.sCompanyName + "销售订单");

                if (strTitle != "")
                {
                    fpb.SetReportData("s@副标题", strTitle);
                }
                if (strTitle1 != "")
                {
                    fpb.SetReportData("s@页脚", strTitle1);
                }
                if (strTitle2 != "")
                {
                    fpb.SetReportData("s@页脚2", strTitle2);
                }

                con = "s_Siv_销售订单明细_订单ID=" + PiaoOutOrderID.ToString();
                fpb.SetDetailSql(con);
            }

            fpb.Is_显示工具条 = true;

            fpb.Preview(); //预览报表

            // The form is disposed after Preview returns unless it is already disposed; the other
            // two print methods leave it undisposed.
            if (!fpb.IsDisposed)
            {
                fpb.Dispose();
            }
        }
        #endregion // 销售订单打印

        #region 调库单打印
        // 打印调库单
        public static void print_调库单(int PiaoToID, printType printtype)
        {
            Frm_PrintBase fpb;                    // 打印窗体
            Parameters.o_Piao_To order;             // 调库单主表
            string sqlstr;                          // 数据集获取语句
            string reportmodule;                    // 报表模板

            if (PiaoToID < 0) return;

            // 确定打印模板
            if (Frame.global_Set.SellReportFormat == "f_Piao_StockAppWindow")
            {
                reportmodule = "f_Piao_Window_调拨单";
            }
            else
            {
                reportmodule = "f_Piao_Window_调拨单";
            }

            // The caller's printtype sets the form mode, and "f_Piao_StockAppWindow" is passed as
            // the second argument.
            fpb = new Frm_PrintBase(reportmodule, "f_Piao_StockAppWindow", printtype);

            // ID 8 gives the query "s_Lib_t_Piao_To_LibID=8 and DataSet=2".
            sqlstr = "s_Lib_t_Piao_To_LibID=" + PiaoToID.ToString() + " and DataSet=2";
            fpb.SetMainSql(sqlstr);

            // 下载调库单的数据
            order = new Parameters.o_Piao_To().bll_Read(PiaoToID.ToString());

            if (order != null)
            {
                fpb.SetReportData("s@经办人", order.UserName);
                fpb.SetReportData("s@日期", order.FDate.ToString("yyyy-MM-dd")); // 设置日期
                fpb.SetReportData("s@备注", order.Remark);
                // The transfer time keeps hours, minutes and seconds, unlike the date-only fields.
                fpb.SetReportData("s@调库时间", order.FDotime.ToString("yyyy-MM-dd HH:mm:ss"));
                fpb.SetReportData("s@物品总捆数", order.BulkNum.ToString("0"));
                fpb.SetReportData("s@单据编号", order.BillNo);  // 设置调库单的单据编号
                // The audit stamp and approver are shown only when the current role is exactly
                // "管理员" and are hidden for any other role.
                fpb.SetReportVisible("s@审核印章", Frame.global_Set.sUserRole == "管理员");
                fpb.SetReportVisible("s@审核人", Frame.global_Set.sUserRole == "管理员");
            }

            fpb.Is_显示工具条 = true;

            fpb.Preview();
        }
        #endregion // 调库单打印


        #region 盘点单打印
        //用来自动生成盘点单并自动打开
        public static void print_盘点单(int PanJallabexPiID, int LibID, string PanJallabexType)
        {
            // The double negation is true only for "新增盘点表格" or "继续盘点表格"; any other type string
            // does nothing, and an empty string is passed as the last argument.
            if (!(PanJallabexType != "新增盘点表格" && PanJallabexType != "继续盘点表格"))
                CommonMethods.PanJallabexUse(PanJallabexPiID, LibID, PanJallabexType, "");
        }
        #endregion
        #endregion // 普通打印程序
    }
}
