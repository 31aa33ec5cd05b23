/*
 * Prints business vouchers from stored records: goods-in tickets, sales tickets, purchase and
 * sales orders, transfer tickets, sales receipts, income/expense vouchers and multi-ticket lists.
 * Each entry point looks up its record by id and returns with no window if the record is not
 * found. It then builds a Frm_PrintBase from a report template name, a title and a printType, and
 * passes header values in under fixed field names through SetParameter. ShowBill passes the first
 * table of the detail query to the form as report rows, shows the form modally and disposes it.
 * Only the sales ticket path uses ShowBill's result, and it uses it to count real prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    //单据打印：入库单、销售单、订单、调库单、收款收据、收入支出凭证、多票清单。
    //每张单据：按名称载入报表模板，表头的值放进同名的静态框，明细行作为报表记录，按 printType 预览或打印。
    public static partial class ToPrint
    {
        #region 入库单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, string PiaoType)
        {
            // Opens the goods-in ticket in preview-then-print mode under the title 入库单.
            print_入库票(PiaoInID, "入库单", printType.prType_预览_打印);
        }

        /// <summary>
        /// 每张勾选的入库票各打印一次
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单_重复打印(List<int> ids)
        {
            // A null list prints nothing, and an empty list shows no window. Each id opens its own
            // modal dialog, so the next ticket appears only after the previous window is closed.
            if (ids == null) return;
            foreach (int id in ids)
            {
                print_入库票(id, "入库单", printType.重复打印);
            }
        }

        /// <summary>
        /// 库存初始化方式B：期初库存按入库票记录，用入库单模板打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_库存初始化方式B(int PiaoInID, printType printtype)
        {
            // Uses the same template and header fields as an ordinary goods-in ticket. Only the
            // title differs, and the caller chooses the print mode.
            print_入库票(PiaoInID, "期初库存入库单", printtype);
        }

        /// <summary>
        /// Shared by the goods-in entry points above. An unknown supplier or warehouse prints as an
        /// empty string instead of stopping the print.
        /// </summary>
        private static void print_入库票(int PiaoInID, string title, printType printtype)
        {
            o_Piao_In oPiao = biz_Piao_In.Query_oByID(PiaoInID.ToString());
            if (oPiao == null) return;

            o_Supplier oSupplier = biz_Supplier.Query_oByID(oPiao.供应商ID.ToString());
            // The template file name comes from global_Pub._fileName_RKReport, not from the title.
            Frm_PrintBase frm = new Frm_PrintBase(global_Pub._fileName_RKReport, title, printtype);

            SetParameter(frm, "单据号", oPiao.单据号);
            SetParameter(frm, "票号", oPiao.票号);
            // The date is written with Chinese year, month and day markers, and the month and day
            // are padded to two digits.
            SetParameter(frm, "日期", oPiao.日期.ToString("yyyy年MM月dd日"));
            SetParameter(frm, "供应商", oSupplier == null ? "" : oSupplier.名称);
            SetParameter(frm, "仓库", GetLibName(oPiao.仓库ID));
            SetParameter(frm, "入库方式", oPiao.入库方式);
            SetParameter(frm, "采购员", oPiao.采购员);
            SetParameter(frm, "操作员", oPiao.操作员);
            SetParameter(frm, "付款方式", oPiao.付款方式);
            // Amounts use two fixed decimals and no group separator, so 1234.5 prints as
            // "1234.50".
            SetParameter(frm, "入库金额", oPiao.入库金额.ToString("0.00"));
            SetParameter(frm, "付款额", oPiao.付款额.ToString("0.00"));
            SetParameter(frm, "优惠额", oPiao.优惠额.ToString("0.00"));
            SetParameter(frm, "欠款额", oPiao.欠款额.ToString("0.00"));
            // The amount in words is built from the ticket total 入库金额, not from the amount paid.
            SetParameter(frm, "金额大写", ToMoneyText(oPiao.入库金额, false));
            SetParameter(frm, "备注", oPiao.备注);

            // ShowBill's result is not used here, so goods-in tickets keep no print count.
            ShowBill(frm, new db_Soldalix_In().SelectBy_InPiaoID(PiaoInID.ToString()));
        }
        #endregion

        #region 销售单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单(int PiaoOutID, string PiaoType)
        {
            print_销售票(PiaoOutID, printType.prType_预览_打印);
        }

        /// <summary>
        /// 每张勾选的销售票各打印一次
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单_重复打印(List<int> ids)
        {
            if (ids == null) return;
            foreach (int id in ids)
            {
                print_销售票(id, printType.重复打印);
            }
        }

        /// <summary>
        /// 模板按系统设置的销售单格式选取；真正打印出去后，销售票的打印次数加一。
        /// </summary>
        private static void print_销售票(int PiaoOutID, printType printtype)
        {
            // The template is chosen by the sales report format in system settings. A print that
            // really goes out adds one to the ticket's print count.
            o_Piao_Out oPiao = biz_Piao_Out.Query_oByID(PiaoOutID.ToString());
            if (oPiao == null) return;

            o_Customer oCustomer = biz_Customer.Query_oByID(oPiao.顾客ID.ToString());
            // Picks the physical report file for the retail sales function type from the
            // configured SellReportFormat.
            string reportName = FrmD_选择网络报表样式.return_物理报表文件名(Frame.Service1.Web1.enum_FunType.销售零售, Frame.global_Set.SellReportFormat);
            Frm_PrintBase frm = new Frm_PrintBase(reportName, "销售单", printtype);

            // The page headers and footers come from global settings, so every sales ticket shares
            // them.
            SetParameter(frm, "页头1", Frame.global_Set.sReportTitle1);
            SetParameter(frm, "页头2", Frame.global_Set.sReportTitle2);
            SetParameter(frm, "页脚1", Frame.global_Set.sReportFootnote1);
            SetParameter(frm, "页脚2", Frame.global_Set.sReportFootnote2);
            SetParameter(frm, "单据号", oPiao.单据号);
            SetParameter(frm, "票号", oPiao.票号);
            SetParameter(frm, "日期", oPiao.日期.ToString("yyyy年MM月dd日"));
            SetParameter(frm, "顾客名称", oCustomer == null ? "" : oCustomer.顾客名称);
            SetParameter(frm, "联系电话", oCustomer == null ? "" : oCustomer.联系电话);
            SetParameter(frm, "顾客地址", oCustomer == null ? "" : oCustomer.顾客地址);
            SetParameter(frm, "业务员", oPiao.业务员);
            SetParameter(frm, "操作员", oPiao.操作员);
            SetParameter(frm, "收款员", oPiao.收款员);
            SetParameter(frm, "付款方式", oPiao.付款方式);
            SetParameter(frm, "销售金额", oPiao.销售金额.ToString("0.00"));
            SetParameter(frm, "收款额", oPiao.收款额.ToString("0.00"));
            SetParameter(frm, "优惠额", oPiao.优惠额.ToString("0.00"));
            SetParameter(frm, "欠款额", oPiao.欠款额.ToString("0.00"));
            SetParameter(frm, "金额大写", ToMoneyText(oPiao.销售金额, false));
            SetParameter(frm, "备注", oPiao.备注);

            // ShowBill returns true only when the dialog ends with OK and the form reports
            // _IsPrint. Closing a preview without printing leaves the count unchanged.
            if (ShowBill(frm, new db_Soldalix_Out().SelectBy_OutPiaoID(PiaoOutID.ToString())))
            {
                oPiao.打印次数 = oPiao.打印次数 + 1;
                // Passing "打印次数" limits the update to the print-count field of the ticket.
                biz_Piao_Out.Modify(oPiao, "打印次数");
            }
        }
        #endregion

        #region 订单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购订单打印(int PiaoInOrderID)
        {
            // The template name and the title are both 采购订单, and the mode is always
            // preview-then-print.
            o_Piao_In_Order oOrder = biz_Piao_In_Order.Query_oByID(PiaoInOrderID.ToString());
            if (oOrder == null) return;

            o_Supplier oSupplier = biz_Supplier.Query_oByID(oOrder.供应商ID.ToString());
            Frm_PrintBase frm = new Frm_PrintBase("采购订单", "采购订单", printType.prType_预览_打印);

            SetParameter(frm, "单据号", oOrder.单据号);
            SetParameter(frm, "票号", oOrder.票号);
            // The printed 日期 is the order's entry date (录入日期). The delivery date goes separately
            // under 交货日期.
            SetParameter(frm, "日期", oOrder.录入日期.ToString("yyyy年MM月dd日"));
            SetParameter(frm, "交货日期", oOrder.交货日期.ToString("yyyy年MM月dd日"));
            SetParameter(frm, "供应商", oSupplier == null ? "" : oSupplier.名称);
            SetParameter(frm, "仓库", GetLibName(oOrder.仓库ID));
            SetParameter(frm, "经办人", oOrder.经办人);
            SetParameter(frm, "操作员", oOrder.操作员);
            SetParameter(frm, "订单金额", oOrder.订单金额.ToString("0.00"));
            SetParameter(frm, "金额大写", ToMoneyText(oOrder.订单金额, false));
            SetParameter(frm, "状态", oOrder.状态);
            SetParameter(frm, "备注", oOrder.备注);

            ShowBill(frm, new db_Soldalix_In_Order().SelectBy_订单票ID(PiaoInOrderID.ToString()));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售订单打印(int PiaoOutOrderID)
        {
            // Mirrors the purchase order, with customer fields in place of the supplier.
            o_Piao_Out_Order oOrder = biz_Piao_Out_Order.Query_oByID(PiaoOutOrderID.ToString());
            if (oOrder == null) return;

            o_Customer oCustomer = biz_Customer.Query_oByID(oOrder.顾客ID.ToString());
            Frm_PrintBase frm = new Frm_PrintBase("销售订单", "销售订单", printType.prType_预览_打印);

            SetParameter(frm, "单据号", oOrder.单据号);
            SetParameter(frm, "票号", oOrder.票号);
            SetParameter(frm, "日期", oOrder.录入日期.ToString("yyyy年MM月dd日"));
            SetParameter(frm, "交货日期", oOrder.交货日期.ToString("yyyy年MM月dd日"));
            SetParameter(frm, "顾客名称", oCustomer == null ? "" : oCustomer.顾客名称);
            SetParameter(frm, "联系电话", oCustomer == null ? "" : oCustomer.联系电话);
            SetParameter(frm, "顾客地址", oCustomer == null ? "" : oCustomer.顾客地址);
            SetParameter(frm, "经办人", oOrder.经办人);
            SetParameter(frm, "操作员", oOrder.操作员);
            SetParameter(frm, "订单金额", oOrder.订单金额.ToString("0.00"));
            SetParameter(frm, "金额大写", ToMoneyText(oOrder.订单金额, false));
            SetParameter(frm, "状态", oOrder.状态);
            SetParameter(frm, "备注", oOrder.备注);

            ShowBill(frm, new db_Soldalix_Out_Order().SelectSoldalixInfoByPiaoID(PiaoOutOrderID.ToString()));
        }
        #endregion

        #region 调库单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_调库单(int PiaoToID, printType printtype)
        {
            // A transfer ticket resolves both warehouses by id. It sets 票号 but no 单据号 field.
            o_Piao_To oPiao = biz_Piao_To.Query_oByID(PiaoToID.ToString());
            if (oPiao == null) return;

            Frm_PrintBase frm = new Frm_PrintBase(global_Pub._fileName_DBReport, "调库单", printtype);

            SetParameter(frm, "票号", oPiao.票号);
            SetParameter(frm, "日期", oPiao.日期.ToString("yyyy年MM月dd日"));
            SetParameter(frm, "调出仓库", GetLibName(oPiao.从仓库ID));
            SetParameter(frm, "调入仓库", GetLibName(oPiao.到仓库ID));
            SetParameter(frm, "调库金额", oPiao.调库金额.ToString("0.00"));
            SetParameter(frm, "金额大写", ToMoneyText(oPiao.调库金额, false));
            SetParameter(frm, "票状态", oPiao.票状态);
            SetParameter(frm, "备注", oPiao.备注);

            ShowBill(frm, new db_Soldalix_To().SelectBy_ToPiaoID(PiaoToID.ToString()));
        }
        #endregion

        #region 收款收据、收入支出凭证
        /// <summary>
        /// 销售票的收款收据：与查询里收款收据的重复打印同一模板、同样的列，一张销售票一行。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_收付款(o_Piao_Out oPiao_Out, printType printtype)
        {
            // A null ticket prints nothing.
            if (oPiao_Out == null) return;

            o_Customer oCustomer = biz_Customer.Query_oByID(oPiao_Out.顾客ID.ToString());
            string s顾客名称 = oCustomer == null ? "" : oCustomer.顾客名称;

            // A receipt has no detail lines. Its single table row is the receipt itself, so the
            // template's fields bind to these column names.
            DataTable dt = new DataTable();
            dt.Columns.Add("单位名称", typeof(string));
            dt.Columns.Add("单据号", typeof(string));
            dt.Columns.Add("日期", typeof(DateTime));
            dt.Columns.Add("付款人", typeof(string));
            dt.Columns.Add("收款人", typeof(string));
            dt.Columns.Add("收款或付款方式", typeof(string));
            dt.Columns.Add("收款或付款额", typeof(Decimal));
            dt.Columns.Add("优惠额", typeof(Decimal));
            dt.Columns.Add("应收应付", typeof(Decimal));
            dt.Columns.Add("金额大写", typeof(string));
            dt.Columns.Add("备注", typeof(string));
            dt.Columns.Add("操作员", typeof(string));
            // Values must follow the column order above. The customer name fills both 单位名称 and
            // 付款人. 应收应付 is the customer's total receivable, or 0 when the customer is not found.
            // 备注 is 付款说明 joined directly to 备注 with no separator.
            dt.Rows.Add(s顾客名称, oPiao_Out.票号, oPiao_Out.日期.Date, s顾客名称, oPiao_Out.收款员,
                oPiao_Out.付款方式, oPiao_Out.收款额, oPiao_Out.优惠额, oCustomer == null ? 0 : oCustomer.应收额,
                ToMoneyText(oPiao_Out.收款额, false), oPiao_Out.付款说明 + oPiao_Out.备注, oPiao_Out.操作员);

            Frm_PrintBase frm = new Frm_PrintBase("销售重复打印单", "收款收据", printtype);
            // The data is set before ShowBill is called with null, so ShowBill does not replace
            // it.
            SetPrintData(frm, dt);
            ShowBill(frm, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_收入支出打印(string str_费用记录ID)
        {
            int id;
            // A non-numeric id returns silently. The query condition is built from the parsed
            // integer, not from the raw text.
            if (!int.TryParse(str_费用记录ID, out id)) return;
            o_FinanceRecord oRecord = biz_FinanceRecord.Query_oByCond("费用记录ID=" + id.ToString());
            if (oRecord == null) return;

            o_Finance_ZiChan oZiChan = biz_Finance_ZiChan.Query_oByID(oRecord.资产分类ID.ToString());
            o_Finance_JingYing oJingYing = biz_Finance_JingYing.Query_oByID(oRecord.经营分类ID.ToString());
            // Any value other than exactly "收入", including null or an empty string, gives a 支出凭证.
            string title = oRecord.收入或支出 == "收入" ? "收入凭证" : "支出凭证";
            Frm_PrintBase frm = new Frm_PrintBase("收入支出凭证", title, printType.prType_预览_打印);

            SetParameter(frm, "凭证", title);
            SetParameter(frm, "日期", oRecord.日期.ToString("yyyy年MM月dd日"));
            SetParameter(frm, "金额", oRecord.金额.ToString("0.00"));
            SetParameter(frm, "金额大写", ToMoneyText(oRecord.金额, false));
            SetParameter(frm, "资产", oZiChan == null ? "" : oZiChan.名称);
            SetParameter(frm, "项目", oJingYing == null ? "" : oJingYing.名称);
            SetParameter(frm, "经办人", oRecord.经办人);
            SetParameter(frm, "操作员", oRecord.操作员);
            SetParameter(frm, "备注", oRecord.备注);

            ShowBill(frm, null);
        }
        #endregion

        #region 多票清单
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购清单打印(string str_多票ID)
        {
            // An invalid list opens no window. A valid string is passed on unchanged, spaces
            // included, because IsIDList only checks it.
            if (!IsIDList(str_多票ID)) return;
            ShowBill(new Frm_PrintBase("采购清单", "采购清单", printType.prType_预览_打印), new db_YingSF_rec().SelectPiaoDetailBy多采购票(str_多票ID));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售清单打印(string str_多票ID)
        {
            if (!IsIDList(str_多票ID)) return;
            ShowBill(new Frm_PrintBase("销售清单", "销售清单", printType.prType_预览_打印), new db_YingSF_rec().SelectPiaoDetailBy多销售票(str_多票ID));
        }

        /// <summary>
        /// 逗号分隔的票ID，如 "3,7"；空串或含非数字的一项都不算
        /// </summary>
        private static bool IsIDList(string str_IDs)
        {
            int id;
            // "3, 7" passes because each item is trimmed. "3,,7" fails on the empty item, "3,x"
            // fails on the letter, and "-1" passes because int.TryParse accepts a sign.
            if (str_IDs == null || str_IDs.Trim() == "") return false;
            foreach (string s in str_IDs.Split(','))
            {
                if (!int.TryParse(s.Trim(), out id)) return false;
            }
            return true;
        }
        #endregion

        #region 单据打印的公用部分
        private static string GetLibName(int 仓库ID)
        {
            // An unknown warehouse id yields an empty string.
            o_Lib oLib = biz_Lib.Query_oByID(仓库ID.ToString());
            return oLib == null ? "" : oLib.仓库名称;
        }

        /// <summary>
        /// 明细行作为报表记录，显示打印窗口；返回单据是否真的打印出去了（预览后关闭不算）
        /// </summary>
        private static bool ShowBill(Frm_PrintBase frm, DataSet dsDetail)
        {
            // Only the first table is used. A null or empty DataSet leaves whatever data the form
            // already holds, such as the row set by print_收付款.
            if (dsDetail != null && dsDetail.Tables.Count > 0)
            {
                SetPrintData(frm, dsDetail.Tables[0]);
            }
            // The result is computed before Dispose, which releases the form whether or not
            // anything printed.
            bool isPrinted = frm.ShowDialog() == DialogResult.OK && frm._IsPrint;
            frm.Dispose();
            return isPrinted;
        }
        #endregion
    }
}
