/*
 * Static forwarding helpers that take loosely typed object arguments, cast each one to its
 * concrete order, ledger-info, toolbar-item, database or form type, and then read, write or call
 * one member on it. The order getters and setters work on an out-order object. The ledger-info
 * setters fill one info object field by field, and ShowLedgerInfo hands that object to the popup
 * form's display method. Every cast is unchecked, so an argument of the wrong type throws
 * InvalidCastException, while a null string argument passes through the cast unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// A null order throws NullReferenceException here, at the cast and member access, rather
        /// than being ignored.
        /// </summary>
        internal static void SetOrderVarietyCount(object order, int value) => ((Parameters.o_Piao_Out_Order)order).品种数 = value;
        internal static System.DateTime GetCurrentDate() => Parameters.Biz_Common.CurrentDate();
        internal static void SetOrderEntryDate(object order, System.DateTime value) => ((Parameters.o_Piao_Out_Order)order).录入日期 = value;
        internal static decimal GetOrderAmount(object order) => ((Parameters.o_Piao_Out_Order)order).订单金额;
        internal static void SetOrderAmount(object order, decimal value) => ((Parameters.o_Piao_Out_Order)order).订单金额 = value;
        internal static object GetOrderBillNo(object order) => ((Parameters.o_Piao_Out_Order)order).单据号;
        /// <summary>
        /// The value is cast, not converted, so a boxed number throws InvalidCastException while
        /// null is stored as null.
        /// </summary>
        internal static void SetOrderBillNo(object order, object value) => ((Parameters.o_Piao_Out_Order)order).单据号 = (System.String)value;
        internal static void SetOrderDeliveryDate(object order, System.DateTime value) => ((Parameters.o_Piao_Out_Order)order).交货日期 = value;
        internal static object GetOrderHandler(object order) => ((Parameters.o_Piao_Out_Order)order).经办人;
        internal static void SetOrderHandler(object order, object value) => ((Parameters.o_Piao_Out_Order)order).经办人 = (System.String)value;
        /// <summary>
        /// Passes both orders, in the given order, to the copy routine and returns its result
        /// untyped.
        /// </summary>
        internal static object CopySalesOrder(object source, object target) => Parameters.XiaoShou.销售订单.Trans_复制销售订单((Parameters.o_Piao_Out_Order)source, (Parameters.o_Piao_Out_Order)target);
        internal static object GetToolStripItemText(object item) => ((System.Windows.Forms.ToolStripItem)item).Text;
        
        /// <summary>
        /// All four parts are forwarded as strings and the save routine's Boolean result is
        /// returned unchanged; none of them is checked here.
        /// </summary>
        internal static Boolean SaveRegistryValue(object appName, object section, object key, object setting) => Frame.CommonX.SaveReg((System.String)appName, (System.String)section, (System.String)key, (System.String)setting);

        internal static void SetToolStripItemEnabled(object item, bool enabled) => ((System.Windows.Forms.ToolStripItem)item).Enabled = enabled;
        /// <summary>
        /// WinForms raises Click only when the item is enabled and available, so
        /// SetToolStripItemEnabled(item, false) beforehand suppresses the click.
        /// </summary>
        internal static void PerformToolStripItemClick(object item) => ((System.Windows.Forms.ToolStripItem)item).PerformClick();
        internal static object QueryCustomerByID(object customerId) => Parameters.biz_Customer.Query_oByID((System.String)customerId);
        /// <summary>
        /// db must be the out-order database object; both the ID and the extra argument go to its
        /// popup query as strings.
        /// </summary>
        internal static object SelectOutOrderLedgerForPopup(object db, object outPiaoId, object argument) => ((Parameters.db_Soldalix_Out_Order)db).SelectBy_OutPiaoID_浮窗显示((System.String)outPiaoId, (System.String)argument);
        internal static void SetLedgerInfoType(object info, Common.enum_浮窗显示票账类型 value) => ((Common.o_票账信息)info)._票账类型 = value;
        internal static void SetLedgerInfoBillID(object info, object value) => ((Common.o_票账信息)info)._票ID = (System.String)value;
        internal static void SetLedgerInfoBillNo(object info, object value) => ((Common.o_票账信息)info)._票号 = (System.String)value;
        internal static System.DateTime GetOrderEntryDate(object order) => ((Parameters.o_Piao_Out_Order)order).录入日期;
        /// <summary>
        /// The date is stored as text, so a DateTime from GetOrderEntryDate must be formatted
        /// first, because a boxed DateTime fails the string cast.
        /// </summary>
        internal static void SetLedgerInfoDate(object info, object value) => ((Common.o_票账信息)info)._日期 = (System.String)value;
        internal static void SetLedgerInfoPartner(object info, object value) => ((Common.o_票账信息)info)._客户或供应商 = (System.String)value;
        internal static void SetLedgerInfoDocumentNo(object info, object value) => ((Common.o_票账信息)info)._单据号 = (System.String)value;
        internal static void SetLedgerInfoSalesperson(object info, object value) => ((Common.o_票账信息)info)._采购员或业务员 = (System.String)value;
        internal static void SetLedgerInfoDeliveryDate(object info, object value) => ((Common.o_票账信息)info)._交货日期 = (System.String)value;
        internal static void SetLedgerInfoWarehouse(object info, object value) => ((Common.o_票账信息)info)._仓库信息 = (System.String)value;
        internal static void SetLedgerInfoRemark(object info, object value) => ((Common.o_票账信息)info)._备注信息 = (System.String)value;
        internal static void SetLedgerInfoTotalVarieties(object info, object value) => ((Common.o_票账信息)info)._合计品种 = (System.String)value;
        
        /// <summary>
        /// Sums the named column through the shared helper; table must be a DataTable and column a
        /// string.
        /// </summary>
        internal static Decimal GetColumnSum(object table, object column) => Frame.CommFun.GetSumFromDataTable((System.Data.DataTable)table, (System.String)column);

        /// <summary>
        /// Totals are text, so a Decimal sum such as 12.50m must become "12.50" first; passing the
        /// decimal itself throws InvalidCastException.
        /// </summary>
        internal static void SetLedgerInfoTotalQuantity(object info, object value) => ((Common.o_票账信息)info)._合计数量 = (System.String)value;
        internal static void SetLedgerInfoTotalAmount(object info, object value) => ((Common.o_票账信息)info)._合计金额 = (System.String)value;
        /// <summary>
        /// Unlike the text fields, this one takes a DataTable, and a null value is stored as null.
        /// </summary>
        internal static void SetLedgerInfoDetailData(object info, object value) => ((Common.o_票账信息)info)._账明细数据 = (System.Data.DataTable)value;
        /// <summary>
        /// Both casts run before the call, so a wrong form or info type throws before anything is
        /// shown.
        /// </summary>
        internal static void ShowLedgerInfo(object form, object info) => ((Common.FrmD_浮窗显示票账信息)form).Show_票账信息((Common.o_票账信息)info);


    }
}
