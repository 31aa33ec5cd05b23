/*
 * Static helpers for the stock-in order edit form that take untyped object arguments, cast them to
 * their concrete types and forward to other code. They set single fields on an o_Piao_In_Order,
 * read the current operator name, and control a busy state for payments. Other helpers save a
 * supplier prepayment, trim and join strings, and look up and print a payment record. Each helper
 * is marked NoInlining, so it stays a separate call frame.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using Common;


namespace Stock
{
    /// <summary>
    /// 入库单修改窗体
    /// </summary>
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// The casts throw InvalidCastException if tip is not a BalloonTip or control is not a
        /// Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object tip, object control, object text)
        {
            ((BalloonTip)tip).SetBalloonText((Control)control, (string)text);
        }

        /// <summary>
        /// Every order setter below casts order to o_Piao_In_Order and throws InvalidCastException
        /// for any other type; a null string value casts without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRemark(object order, object value)
        {
            ((o_Piao_In_Order)order).备注 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHandler(object order, object value)
        {
            ((o_Piao_In_Order)order).经办人 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWarehouseId(object order, int value)
        {
            ((o_Piao_In_Order)order).仓库ID = value;
        }

        /// <summary>
        /// Returned as object so the caller can pass it straight into SetOperator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorName()
        {
            return global_Set.sNowOperatorName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOperator(object order, object value)
        {
            ((o_Piao_In_Order)order).操作员 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSupplierId(object order, int value)
        {
            ((o_Piao_In_Order)order).供应商ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDeliveryDate(object order, DateTime value)
        {
            ((o_Piao_In_Order)order).交货日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemCount(object order, int value)
        {
            ((o_Piao_In_Order)order).品种数 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderAmount(object order, decimal value)
        {
            ((o_Piao_In_Order)order).订单金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderNo(object order, object value)
        {
            ((o_Piao_In_Order)order).单据号 = (string)value;
        }

        /// <summary>
        /// Forwards to 忙状态控制 and returns its result unchanged; this helper adds no check of its
        /// own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TestBusyPayment(Parameters.My_System.BusyState_收付款 state, int value)
        {
            return Parameters.My_System.忙状态控制.TestBusy_收付款(state, value);
        }

        /// <summary>
        /// Sets the payment busy state through the same 忙状态控制 that TestBusyPayment and
        /// CancelBusyPayment use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetBusyPayment(Parameters.My_System.BusyState_收付款 state, int value)
        {
            return Parameters.My_System.忙状态控制.Set_Busy_收付款(state, value);
        }

        /// <summary>
        /// The argument must hold a stru_付款参数集; any other type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SaveSupplierPrepayment(object parameters)
        {
            return Parameters.CaiWu.预收预付.Save_Transact_供应商_预付款((stru_付款参数集)parameters);
        }

        /// <summary>
        /// A null text throws NullReferenceException when Trim is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// string.Concat treats null elements as empty, so {"A", null, 5} gives "A5"; a null array
        /// throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object values)
        {
            return string.Concat((object[])values);
        }

        /// <summary>
        /// The id is cast to string and passed to Query_oByID; the record is returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPaymentRecordById(object id)
        {
            return biz_YingSF_rec.Query_oByID((string)id);
        }

        /// <summary>
        /// record must be an o_YingSF_rec, such as the result of QueryPaymentRecordById.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPayment(object record, printType type)
        {
            ToPrint.print_收付款((o_YingSF_rec)record, type);
        }

        /// <summary>
        /// Releases the payment busy state through 忙状态控制 and returns its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CancelBusyPayment(Parameters.My_System.BusyState_收付款 state)
        {
            return Parameters.My_System.忙状态控制.CancelBusy_收付款(state);
        }
    }
}
