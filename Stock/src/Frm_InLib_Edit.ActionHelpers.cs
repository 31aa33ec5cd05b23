/*
 * Static pass-through helpers on the partial form class that take loosely typed object arguments,
 * cast them to concrete WinForms, DotNetBar or entity types and forward to a single member or
 * library call. The callers can hold values only as object, and these helpers restore the real
 * types at the point of use. A mismatched argument makes the cast throw InvalidCastException, and
 * a null argument casts to null and then throws NullReferenceException on member access. Apart
 * from reading two global_Set statics, the helpers share no state and need no call order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using Frame;
using Common;
using RightManage;
using Parameters;


namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns the zero-based index that ArrayList.Add assigns to the new element.
        /// </summary>
        internal static int AddToArrayList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        /// <summary>
        /// The row is cast before removal, so a non-DataGridViewRow argument fails before the
        /// collection is touched.
        /// </summary>
        internal static void RemoveGridRow(object rows, object row)
        {
            ((DataGridViewRowCollection)rows).Remove((DataGridViewRow)row);
        }

        /// <summary>
        /// Accepts only a List&lt;DataGridViewRow&gt;; any other row collection, including
        /// DataGridViewRowCollection, fails the cast.
        /// </summary>
        internal static int GetRowListCount(object rows)
        {
            return ((List<DataGridViewRow>)rows).Count;
        }

        /// <summary>
        /// Control.MousePosition gives the cursor in screen coordinates, not relative to any
        /// control.
        /// </summary>
        internal static Point GetMousePosition()
        {
            return Control.MousePosition;
        }

        /// <summary>
        /// The four doubles are passed through unchanged; their meaning is set by
        /// CommonFunction.PlayAction.
        /// </summary>
        internal static void PlayControlAction(object action, object source, object target, double a, double b, double c, double d)
        {
            CommonFunction.PlayAction((string)action, (Control)source, (Control)target, a, b, c, d);
        }

        /// <summary>
        /// An index outside the current row range throws ArgumentOutOfRangeException from the
        /// collection.
        /// </summary>
        internal static void RemoveGridRowAt(object rows, int index)
        {
            ((DataGridViewRowCollection)rows).RemoveAt(index);
        }

        internal static void ClearToolStripItems(object items)
        {
            ((ToolStripItemCollection)items).Clear();
        }

        internal static void SetToolStripItemTag(object item, object tag)
        {
            ((ToolStripItem)item).Tag = tag;
        }

        /// <summary>
        /// Returns the index at which the item was appended.
        /// </summary>
        internal static int AddToolStripItem(object items, object item)
        {
            return ((ToolStripItemCollection)items).Add((ToolStripItem)item);
        }

        /// <summary>
        /// The position is taken relative to the given control, not the screen, so a screen point
        /// from GetMousePosition must be converted before it is passed here.
        /// </summary>
        internal static void ShowDropDown(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, position, direction);
        }

        internal static object GetToolStripItemTag(object item)
        {
            return ((ToolStripItem)item).Tag;
        }

        /// <summary>
        /// Returns the index of the added row, which callers can use to address the new row.
        /// </summary>
        internal static int AddGridRow(object rows, object row)
        {
            return ((DataGridViewRowCollection)rows).Add((DataGridViewRow)row);
        }

        /// <summary>
        /// Uses the object overload, so non-string arguments are formatted and nulls become empty;
        /// for example ("A", 1, "B") gives "A1B".
        /// </summary>
        internal static object Concat3(object a, object b, object c)
        {
            return string.Concat(a, b, c);
        }

        internal static int GetSerialEnabled(object goods)
        {
            // Returns the raw int flag; interpreting its values is left to the caller.
            return ((o_Goods)goods).启用序列号;
        }

        internal static decimal AbsDecimal(decimal value)
        {
            return Math.Abs(value);
        }

        internal static decimal DivideDecimal(decimal dividend, decimal divisor)
        {
            // Decimal division throws DivideByZeroException when the divisor is zero; for example
            // 10 / 4 gives 2.5 with no rounding to an integer.
            return dividend / divisor;
        }

        internal static object FindParentForm(object control)
        {
            // FindForm returns null when the control is not placed on a form.
            return ((Control)control).FindForm();
        }

        internal static void AddOwnedFormTo(object owner, object owned)
        {
            ((Form)owner).AddOwnedForm((Form)owned);
        }

        internal static void ShowGoodsImage(object imageForm, object goodsKey)
        {
            ((FrmD_商品图片)imageForm).Show_图片((string)goodsKey);
        }

        /// <summary>
        /// Visible reads false whenever any parent is hidden, even if the control's own flag is
        /// set.
        /// </summary>
        internal static bool IsControlVisible(object control)
        {
            return ((Control)control).Visible;
        }

        internal static void SetBalloonCaption(object balloon, object control, object caption)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).SetBalloonCaption((Control)control, (string)caption);
        }

        /// <summary>
        /// Unlike Concat3, every argument is cast to string, so a non-string value throws, while
        /// null strings are concatenated as empty.
        /// </summary>
        internal static object Concat4(object a, object b, object c, object d)
        {
            return string.Concat((string)a, (string)b, (string)c, (string)d);
        }

        /// <summary>
        /// These supplier getters each read one field of o_Supplier; the decimal ones return the
        /// value directly, and the others return it boxed as object.
        /// </summary>
        internal static object GetSupplierCategory(object supplier)
        {
            return ((o_Supplier)supplier).供应商分类;
        }

        internal static object GetSupplierAddress(object supplier)
        {
            return ((o_Supplier)supplier).地址;
        }

        internal static object GetSupplierContact(object supplier)
        {
            return ((o_Supplier)supplier).联系人;
        }

        internal static object GetSupplierPhone(object supplier)
        {
            return ((o_Supplier)supplier).联系电话;
        }

        internal static decimal GetSupplierPayable(object supplier)
        {
            return ((o_Supplier)supplier).应付额;
        }

        internal static decimal GetSupplierPrepaid(object supplier)
        {
            return ((o_Supplier)supplier).预付款;
        }

        internal static object GetSupplierRemark(object supplier)
        {
            return ((o_Supplier)supplier).供应商备注;
        }

        internal static void SetBalloonText(object balloon, object control, object text)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).SetBalloonText((Control)control, (string)text);
        }

        internal static void PlayActionSound(object action)
        {
            CommonFunction.PlayAction((string)action);
        }

        internal static void PlayActionWithText(object action, object text)
        {
            CommonFunction.PlayAction((string)action, (string)text);
        }

        /// <summary>
        /// Looks the bill up by its id converted to text. The method returns a boxed bool: false
        /// when no bill is found, and true only when the bill's status equals the literal shown.
        /// Callers must unbox it.
        /// </summary>
        internal static object IsDraftBill(int billId)
        {
            o_Piao_In o = biz_Piao_In.Query_oByID(billId.ToString());
            return o != null && o.票状态 == "票待审核";
        }

        /// <summary>
        /// The o_Piao_In setters below each assign one property on the bill object passed in.
        /// </summary>
        internal static void SetBillRemark(object bill, object remark)
        {
            ((o_Piao_In)bill).备注 = (string)remark;
        }

        internal static void SetBillBuyer(object bill, object buyer)
        {
            ((o_Piao_In)bill).采购员 = (string)buyer;
        }

        /// <summary>
        /// Parsing and its behaviour on bad text are defined by DataType.strToInt.
        /// </summary>
        internal static int StrToInt(object text)
        {
            return DataType.strToInt((string)text);
        }

        internal static void SetBillWarehouseId(object bill, int warehouseId)
        {
            ((o_Piao_In)bill).仓库ID = warehouseId;
        }

        internal static object GetOperatorName()
        {
            return global_Set.sNowOperatorName;
        }

        internal static void SetBillOperator(object bill, object operatorName)
        {
            ((o_Piao_In)bill).操作员 = (string)operatorName;
        }

        internal static void SetBillTime(object bill, DateTime time)
        {
            ((o_Piao_In)bill).时间 = time;
        }

        internal static void SetBillVarietyCount(object bill, int count)
        {
            ((o_Piao_In)bill).品种数 = count;
        }

        /// <summary>
        /// The column name and condition are passed as text to CommFun.GetSumFrom_Dgv, which
        /// computes the total.
        /// </summary>
        internal static decimal SumGridColumn(object grid, object column, object condition)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)condition);
        }

        internal static void SetBillInAmount(object bill, decimal amount)
        {
            ((o_Piao_In)bill).入库金额 = amount;
        }

        internal static void SetBillInMode(object bill, object mode)
        {
            ((o_Piao_In)bill).入库方式 = (string)mode;
        }

        internal static void SetBillNumber(object bill, object number)
        {
            ((o_Piao_In)bill).单据号 = (string)number;
        }

        internal static void ShowMessage(object message)
        {
            CommonFunction.MessageBox((string)message);
        }

        /// <summary>
        /// Returns whatever CancelBusy_票 reports for the given function.
        /// </summary>
        internal static bool CancelBusy(Parameters.My_System.BusyState_功能 function)
        {
            return Parameters.My_System.忙状态控制.CancelBusy_票(function);
        }

        /// <summary>
        /// DataGridViewBand is the shared base of rows and columns, so either can be passed.
        /// </summary>
        internal static void SetBandSelected(object band, bool selected)
        {
            ((DataGridViewBand)band).Selected = selected;
        }

        /// <summary>
        /// Removal matches by delegate equality; passing a handler that was never attached leaves
        /// the event unchanged.
        /// </summary>
        internal static void RemoveSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged -= (EventHandler)handler;
        }

        internal static int GetComputerNum()
        {
            return global_Set.ComputerNum;
        }

        internal static void PrintPriceTags(object grid, bool flag)
        {
            CommonFunction.print_价签((DataGridView)grid, flag);
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        /// <summary>
        /// Both counts are forwarded to Frm_进度条.AddValue, which decides how the bar advances.
        /// </summary>
        internal static void AddProgressValue(object progressForm, int value, int total)
        {
            ((Frm_进度条)progressForm).AddValue(value, total);
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static int GetLedgerGoodsId(object ledger)
        {
            return ((o_Soldalix_In)ledger).商品ID;
        }

        /// <summary>
        /// The argument must be an actual object[]; null elements are concatenated as empty
        /// strings.
        /// </summary>
        internal static object ConcatArray(object parts)
        {
            return string.Concat((object[])parts);
        }

        /// <summary>
        /// The condition text is passed unchanged to biz_NowLib, and its result is returned as
        /// object.
        /// </summary>
        internal static object QueryNowLibByCond(object condition)
        {
            return biz_NowLib.Query_oByCond((string)condition);
        }

        internal static decimal GetLedgerAmount(object ledger)
        {
            return ((o_Soldalix_In)ledger).金额;
        }

        internal static object GetLedgerBatch(object ledger)
        {
            return ((o_Soldalix_In)ledger).批号;
        }

        internal static DateTime GetLedgerExpiry(object ledger)
        {
            return ((o_Soldalix_In)ledger).有效期;
        }

        internal static object GetLedgerRemark(object ledger)
        {
            return ((o_Soldalix_In)ledger).帐备注;
        }

        internal static object GetLedgerSerial(object ledger)
        {
            return ((o_Soldalix_In)ledger).序列号;
        }

        /// <summary>
        /// Inserts at the given index, shifting later rows down by one.
        /// </summary>
        internal static void InsertGridRow(object rows, int index, object row)
        {
            ((DataGridViewRowCollection)rows).Insert(index, (DataGridViewRow)row);
        }

        internal static object CheckUnAuditAllowed(object bill)
        {
            // Delegates the permission check to the static method on Frm_InLib and returns its
            // result boxed.
            return Frm_InLib.do_检查是否允许执行反审核((o_Piao_In)bill);
        }

        internal static object UnAuditPurchaseInOrReturn(object billNumber)
        {
            // The purchase-in and purchase-return reversal takes only the bill number.
            return Parameters.CaiGou.采购入库.UnAuditing_采购入库_采购退货((string)billNumber);
        }

        internal static object UnAuditLossOrOverflow(object billNumber)
        {
            // Loss and overflow bills are reversed through a separate routine, also keyed by bill
            // number.
            return Parameters.CaiGou.采购入库.UnAuditing_报损_报溢((string)billNumber);
        }
    }
}
