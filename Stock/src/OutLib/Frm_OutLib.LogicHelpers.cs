/*
 * Static one-step helpers behind the sales-out form's logic: each reads or writes one field of
 * o_Piao_Out, o_Piao_In, o_NowLib or o_Soldalix_Out, forwards one call to a business or query
 * class, acts on one WinForms or DevComponents control, or does one decimal or DateTime operation.
 * Most parameters are typed object and cast to their real type inside the helper, so a wrong type
 * fails at run time with InvalidCastException, and a null ticket, row or control fails with
 * NullReferenceException on member access. The helpers keep no state, and forwarding helpers
 * return the wrapped call's result unchanged. NoInlining keeps each as its own call frame when the
 * JIT compiles callers. Getters on o_NowLib line up with setters on o_Soldalix_Out field by field,
 * and SoldalixOutListToArray yields the array that CreateSalesOutBill casts to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;
using Parameters.XiaoShou;

namespace Stock.OutLib
{
    /// <summary>
    /// 销售出库
    /// </summary>
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// The value is cast to string, so a boxed non-string throws InvalidCastException while
        /// null passes the cast; the ticket must be an o_Piao_Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSalesman(object piao, object value)
        {
            ((o_Piao_Out)piao).业务员 = (string)value;
        }

        /// <summary>
        /// Same cast rule as SetSalesman; the 票状态 text is assigned as given, with no check against
        /// any set of allowed states.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTicketState(object piao, object value)
        {
            ((o_Piao_Out)piao).票状态 = (string)value;
        }

        /// <summary>
        /// Returns 强制仓库ID as an int; a null ticket throws NullReferenceException instead of giving
        /// a default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetForcedWareId(object piao)
        {
            return ((o_Piao_Out)piao).强制仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForcedWareId(object piao, int value)
        {
            ((o_Piao_Out)piao).强制仓库ID = value;
        }

        /// <summary>
        /// Both arguments must be o_Piao_Out or null; the result of CreateAllPiaoOut_销售出库 comes
        /// back as object, so callers cast it back to that method's return type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateSalesOut(object piao, object copy)
        {
            return 销售出库.CreateAllPiaoOut_销售出库((o_Piao_Out)piao, (o_Piao_Out)copy);
        }

        /// <summary>
        /// Decimal negation cannot overflow because the decimal range is symmetric; 5.25 becomes
        /// -5.25 with its scale kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Negate(decimal value)
        {
            return -value;
        }

        /// <summary>
        /// Takes the same two o_Piao_Out arguments as CreateSalesOut but calls the 销售退货 variant;
        /// choosing between the two is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateSalesReturn(object piao, object copy)
        {
            return 销售出库.CreateAllPiaoOut_销售退货((o_Piao_Out)piao, (o_Piao_Out)copy);
        }

        /// <summary>
        /// The id goes straight to do_检查是否允许执行反审核 on this form class, and its object result is
        /// returned untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckCanUnaudit(int int_销售票ID)
        {
            return do_检查是否允许执行反审核(int_销售票ID);
        }

        /// <summary>
        /// userId must be a string; a boxed number throws InvalidCastException before
        /// Auditing_Trans_销售反审核 runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UnauditSales(object userId)
        {
            return 销售出库.Auditing_Trans_销售反审核((string)userId);
        }

        /// <summary>
        /// db must be a db_YingSF_rec instance, because is_移动支付销售票 is called on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsMobilePaySalesTicket(object db, int piaoId)
        {
            return ((db_YingSF_rec)db).is_移动支付销售票(piaoId);
        }

        /// <summary>
        /// Blocks until the user closes the box and returns the DialogResult of the button pressed,
        /// for example Yes or No with MessageBoxButtons.YesNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Returns 付款说明 as object; StringContains casts it back, so a null note reaching
        /// StringContains throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPaymentNote(object piao)
        {
            return ((o_Piao_Out)piao).付款说明;
        }

        /// <summary>
        /// string.Contains(string) compares ordinally and case-sensitively: "ABC" contains "B" but
        /// not "b". A null text throws NullReferenceException, a null part ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object part)
        {
            return ((string)text).Contains((string)part);
        }

        /// <summary>
        /// string.Concat(object, object) turns null into an empty string and other values into
        /// their ToString text, so ("x", null) gives "x" and ("a", 5) gives "a5".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// condition must be a string; it reaches biz_JiFen_DuiXian.Query_oByCond unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryDuiXian(object condition)
        {
            return biz_JiFen_DuiXian.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBanZuId(object piao)
        {
            return ((o_Piao_Out)piao).班组ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSaleType(object piao)
        {
            return ((o_Piao_Out)piao).销售方式;
        }

        /// <summary>
        /// The bool from Check销售票_数量超过库存 is passed straight through; no quantities are compared
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckQuantityExceedsStock(object condition)
        {
            return Common.Common_库存唯一标识.Check销售票_数量超过库存((string)condition);
        }

        /// <summary>
        /// id passes as an int and condition as a string; the result of Check_OutLib_序列号 is
        /// returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckSerialNumbers(int id, object condition)
        {
            return Parameters.ShangPin.序列号.Check_OutLib_序列号(id, (string)condition);
        }

        /// <summary>
        /// Reduces the query to a presence test: any non-null object gives true, null gives false,
        /// and the record itself is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckTicketInReceivables(object condition)
        {
            return biz_YingSF_rec.Query_oByCond((string)condition) != null;
        }

        /// <summary>
        /// Pair with GetDefaultCursor: once the work ends, including after a failure, the cursor
        /// must be set back, or the control keeps showing the wait cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWaitCursor()
        {
            return Cursors.WaitCursor;
        }

        /// <summary>
        /// Control.Cursor is ambient, so child controls that leave their own Cursor unset show this
        /// cursor too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        /// <summary>
        /// With DockStyle.Fill the parent's layout sizes the control and overrides SetWidth and
        /// SetHeight; with Top or Bottom only Height is kept, with Left or Right only Width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeight(object control, int height)
        {
            ((Control)control).Height = height;
        }

        /// <summary>
        /// Returns the live ControlCollection, not a copy, so ClearControls and AddControl on it
        /// change the control's children at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Clear removes the children from the collection but does not dispose them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearControls(object controls)
        {
            ((Control.ControlCollection)controls).Clear();
        }

        /// <summary>
        /// Both State_PiaoOut readers need a non-null State_PiaoOut; null throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStatePiaoId(object state)
        {
            return ((State_PiaoOut)state).PiaoID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Enum_State GetStateValue(object state)
        {
            return ((State_PiaoOut)state).State;
        }

        /// <summary>
        /// A Form must have TopLevel set to false before AddControl puts it into another control's
        /// Controls, or WinForms throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTopLevel(object form, bool value)
        {
            ((Form)form).TopLevel = value;
        }

        /// <summary>
        /// Show sets Visible to true and returns at once; it does not wait for the user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// Adding a control that already belongs to another parent moves it out of that parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        /// <summary>
        /// 日期 comes back with its time part; DatesEqual compares full ticks, so two values on the
        /// same day at different times are not equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDate(object piao)
        {
            return ((o_Piao_Out)piao).日期;
        }

        /// <summary>
        /// EnsureVisible scrolls the list view as needed to bring the item into view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnsureItemVisible(object item)
        {
            ((ListViewItem)item).EnsureVisible();
        }

        /// <summary>
        /// Focused and Selected are separate states: focusing an item does not select it, so
        /// marking a current item takes both setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemFocused(object item, bool value)
        {
            ((ListViewItem)item).Focused = value;
        }

        /// <summary>
        /// On a list view with MultiSelect false, selecting one item clears the selection of the
        /// others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemSelected(object item, bool value)
        {
            ((ListViewItem)item).Selected = value;
        }

        /// <summary>
        /// Position is in the list view's client coordinates; PointToScreen on that same list view
        /// turns it into screen coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetItemPosition(object item)
        {
            return ((ListViewItem)item).Position;
        }

        /// <summary>
        /// TileSize affects layout only in Tile view; in other views it just returns the stored
        /// size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Size GetTileSize(object listView)
        {
            return ((ListView)listView).TileSize;
        }

        /// <summary>
        /// Adds the control's client origin on screen: if that origin is at (100, 200), the point
        /// (10, 5) becomes (110, 205).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point PointToScreen(object control, Point point)
        {
            return ((Control)control).PointToScreen(point);
        }

        /// <summary>
        /// The point is passed on as given, with no coordinate conversion here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AnimateShrinkTo(Point point)
        {
            Common.CommonFunction.Animation_ChangeSmallTo(point);
        }

        /// <summary>
        /// Visible reads false when the control or any of its parents is hidden, even if the
        /// control's own flag was set true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsVisible(object control)
        {
            return ((Control)control).Visible;
        }

        /// <summary>
        /// Close raises FormClosing first; a handler that calls SetCancel with true keeps the form
        /// open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// Only a CancelEventArgs or a subclass such as FormClosingEventArgs passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(object args, bool value)
        {
            ((CancelEventArgs)args).Cancel = value;
        }

        /// <summary>
        /// Raises the DevComponents item's click as if the user had pressed it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPopupClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }

        /// <summary>
        /// KeyCode leaves out modifier keys: Ctrl+S gives Keys.S, so modifiers must be read from
        /// the event args separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        /// <summary>
        /// Removing a handler that was never attached does nothing; removal matches the delegate by
        /// target and method, so one built on a different instance stays attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveCheckedChanged(object radio, object handler)
        {
            ((RadioButton)radio).CheckedChanged -= (EventHandler)handler;
        }

        /// <summary>
        /// The same removal rule applies to the DevComponents DateTimeInput's ValueChanged event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveValueChanged(object input, object handler)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).ValueChanged -= (EventHandler)handler;
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so 10:00 Local equals 10:00 Utc;
        /// DatesDiffer is always the exact opposite of DatesEqual.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DatesDiffer(DateTime first, DateTime second)
        {
            return first != second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DatesEqual(DateTime first, DateTime second)
        {
            return first == second;
        }

        /// <summary>
        /// Checked raises CheckedChanged only when the value actually changes; with AutoCheck on,
        /// checking one radio button unchecks its siblings and fires their handlers too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object radio, bool value)
        {
            ((RadioButton)radio).Checked = value;
        }

        /// <summary>
        /// Adding the same handler twice subscribes it twice, so it then runs twice per change;
        /// pair each AddCheckedChanged with one RemoveCheckedChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object radio, object handler)
        {
            ((RadioButton)radio).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns a non-generic IEnumerator: MoveNext must be called before reading Current, and
        /// each Current is an object to cast to ListViewItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemsEnumerator(object items)
        {
            return ((ListView.ListViewItemCollection)items).GetEnumerator();
        }

        /// <summary>
        /// All four arguments are cast to string, so a non-string throws InvalidCastException; the
        /// bool from Frame.CommonX.SaveReg comes back untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistry(object keyPath, object section, object key, object value)
        {
            return Frame.CommonX.SaveReg((string)keyPath, (string)section, (string)key, (string)value);
        }

        /// <summary>
        /// A disabled ToolStripItem is drawn greyed out and ignores user clicks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemEnabled(object item, bool value)
        {
            ((ToolStripItem)item).Enabled = value;
        }

        /// <summary>
        /// position is in the client coordinates of control, and direction picks which way from
        /// that point the drop-down opens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, position, direction);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformMenuClick(object item)
        {
            ((ToolStripItem)item).PerformClick();
        }

        /// <summary>
        /// The o_Piao_In readers accept only an o_Piao_In; passing an o_Piao_Out throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInTicketNo(object piaoIn)
        {
            return ((o_Piao_In)piaoIn).票号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetInWareId(object piaoIn)
        {
            return ((o_Piao_In)piaoIn).仓库ID;
        }

        /// <summary>
        /// Writes only the ware id on the sale ticket itself. Each ledger line has its own ware id,
        /// set through SetSoldalixWareId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOutWareId(object piao, int value)
        {
            ((o_Piao_Out)piao).仓库ID = value;
        }

        /// <summary>
        /// If biz_Customer.GetDefaultCustomer yields null, a following GetCustomerId throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultCustomer()
        {
            return biz_Customer.GetDefaultCustomer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object customer)
        {
            return ((o_Customer)customer).顾客ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetInTicketId(object piaoIn)
        {
            return ((o_Piao_In)piaoIn).入库票ID;
        }

        /// <summary>
        /// db must be a db_Soldalix_In instance; the query runs on it with condition cast to
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryNonStockGoods(object db, object condition)
        {
            return ((db_Soldalix_In)db).Query_一个采购非不计算库存商品((string)condition);
        }

        /// <summary>
        /// The result comes back as object; GetNowLibCount accepts only a List&lt;o_NowLib&gt;, so
        /// any other collection type throws InvalidCastException there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryNowLib(object condition)
        {
            return biz_NowLib.Query_osByCond((string)condition);
        }

        /// <summary>
        /// The value is handed to decimal_from_obj uncast, so the conversion rules for null or text
        /// are entirely that method's own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// id must already be a string; a boxed int throws InvalidCastException instead of being
        /// converted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsById(object id)
        {
            return biz_Goods.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLibCount(object list)
        {
            return ((List<o_NowLib>)list).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetNowLibQuantity(object nowLib)
        {
            return ((o_NowLib)nowLib).数量;
        }

        /// <summary>
        /// Decimal subtraction is exact within 28 significant digits: 10.5 - 3.25 gives 7.25. A
        /// result beyond the decimal range throws OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Subtract(decimal first, decimal second)
        {
            return first - second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNowLibQuantity(object nowLib, decimal value)
        {
            ((o_NowLib)nowLib).数量 = value;
        }

        /// <summary>
        /// Decimal comparisons go by value, not scale: 1.0 equals 1.00, and IsGreaterOrEqual(2.50,
        /// 2.5) is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsGreaterOrEqual(decimal first, decimal second)
        {
            return first >= second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsGreater(decimal first, decimal second)
        {
            return first > second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsLessOrEqual(decimal first, decimal second)
        {
            return first <= second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEqual(decimal first, decimal second)
        {
            return first == second;
        }

        /// <summary>
        /// ToArray copies the list into a new array of the same length and order; later changes to
        /// the list do not alter the array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SoldalixOutListToArray(object list)
        {
            return ((List<o_Soldalix_Out>)list).ToArray();
        }

        /// <summary>
        /// zhangs must be an o_Soldalix_Out[]; a List&lt;o_Soldalix_Out&gt; throws
        /// InvalidCastException, so convert it first with SoldalixOutListToArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateSalesOutBill(object piao, object zhangs)
        {
            return 销售订单.Create销售出库单((o_Piao_Out)piao, (o_Soldalix_Out[])zhangs);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoOut(object condition)
        {
            return biz_Piao_Out.Query_oByCond((string)condition);
        }

        /// <summary>
        /// The o_NowLib getters for 仓库ID, 商品ID, 进价, 批号, 供应商ID and 有效期 each match an o_Soldalix_Out
        /// setter, so one stock row's values can be copied onto a ledger line field by field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLibWareId(object nowLib)
        {
            return ((o_NowLib)nowLib).仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixWareId(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).仓库ID = value;
        }

        /// <summary>
        /// Only 数量 is written; 成本金额, 销售金额 and 利润 are separate fields that are not recomputed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixQuantity(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).数量 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLibGoodsId(object nowLib)
        {
            return ((o_NowLib)nowLib).商品ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixGoodsId(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).商品ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetNowLibCostPrice(object nowLib)
        {
            return ((o_NowLib)nowLib).进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixCostPrice(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).进价 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowLibBatchNo(object nowLib)
        {
            return ((o_NowLib)nowLib).批号;
        }

        /// <summary>
        /// The batch number is cast to string, so a boxed number throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixBatchNo(object soldalix, object value)
        {
            ((o_Soldalix_Out)soldalix).批号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSoldalixGoodsId(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).商品ID;
        }

        /// <summary>
        /// Both inputs must be strings; the decimal from Compute_销售价格 is not rounded here, which
        /// RoundSalePrice does as a separate step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ComputeSalePrice(object first, object second)
        {
            return Parameters.ShangPin.售价.Compute_销售价格((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundSalePrice(decimal price)
        {
            return Frame.CommFun.Deal_售价按规则四舍五入(price);
        }

        /// <summary>
        /// 10 / 3 gives 3.3333333333333333333333333333, cut to decimal's 28 significant digits; a
        /// zero divisor throws DivideByZeroException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Divide(decimal first, decimal second)
        {
            return first / second;
        }

        /// <summary>
        /// 卖价 and 折前售价 are separate fields; setting one leaves the other unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixSalePrice(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).卖价 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixUndiscountedPrice(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).折前售价 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixQuantity(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).数量;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixCostPrice(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).进价;
        }

        /// <summary>
        /// Decimal multiplication adds the scales, so 3 × 4.50 gives 13.50; a product beyond the
        /// decimal range throws OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Multiply(decimal first, decimal second)
        {
            return first * second;
        }

        /// <summary>
        /// 成本金额 is stored as given; nothing here ties it to 数量 or 进价.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixCostAmount(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).成本金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixSalePrice(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).卖价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixSalesAmount(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).销售金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixSalesAmount(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).销售金额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixCostAmount(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).成本金额;
        }

        /// <summary>
        /// 利润 is stored as given; for example, Subtract(18.00, 13.50) gives 4.50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixProfit(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).利润 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLibSupplierId(object nowLib)
        {
            return ((o_NowLib)nowLib).供应商ID;
        }

        /// <summary>
        /// The value goes into 帐供应商ID, while the matching o_NowLib getter reads 供应商ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixSupplierId(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).帐供应商ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNowLibExpiry(object nowLib)
        {
            return ((o_NowLib)nowLib).有效期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixExpiry(object soldalix, DateTime value)
        {
            ((o_Soldalix_Out)soldalix).有效期 = value;
        }

        /// <summary>
        /// 折扣 is stored with no range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixDiscount(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).折扣 = value;
        }

        /// <summary>
        /// The memo is cast to string before it goes into 帐备注.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixMemo(object soldalix, object value)
        {
            ((o_Soldalix_Out)soldalix).帐备注 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixTime(object soldalix, DateTime value)
        {
            ((o_Soldalix_Out)soldalix).时间 = value;
        }

        /// <summary>
        /// 赠品标志 takes any int; no allowed values are checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixGiftFlag(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).赠品标志 = value;
        }
    }
}
