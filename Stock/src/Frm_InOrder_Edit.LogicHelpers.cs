/*
 * Thin static adapters that let the form's logic pass controls, event arguments and business
 * objects around as plain object values. Most members cast their argument to the concrete
 * WinForms, DevComponents or business type and forward one call or property access, returning the
 * result unchanged. None of them keeps state or needs any call order. A wrong runtime type fails
 * at the cast with InvalidCastException. A null passes the reference casts and then fails with
 * NullReferenceException on the member access, or goes straight into the forwarded call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Frame;
using Common;
using Parameters;


namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// When true, the grid keeps an extra uncommitted row at the end for new input, and that
        /// row is counted by Rows.Count, so three data rows report a count of 4.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        /// <summary>
        /// Empties only the list; the rows it referenced stay in their grid.
        /// </summary>
        internal static void ClearRowList(object list)
        {
            ((List<DataGridViewRow>)list).Clear();
        }

        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        /// <summary>
        /// Unlike Select, Focus reports the outcome: it returns false when the control cannot take
        /// focus, for example while hidden or disabled.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        /// <summary>
        /// The count includes the new-row placeholder whenever AllowUserToAddRows is on.
        /// </summary>
        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static object QueryInOrderByCond(object cond)
        {
            return biz_Piao_In_Order.Query_oByCond((string)cond);
        }

        /// <summary>
        /// Parses with the current culture: "42" gives 42, while "" or "12.5" throws
        /// FormatException, a value above int.MaxValue throws OverflowException and null throws
        /// ArgumentNullException.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static void PrintPurchaseOrder(int id)
        {
            ToPrint.print_采购订单打印(id);
        }

        /// <summary>
        /// Returns the button the user pressed, such as DialogResult.Yes, so callers can branch on
        /// the answer.
        /// </summary>
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static object DeletePurchaseOrder(object id)
        {
            return Parameters.CaiGou.采购订单.Delete_采购订单((string)id);
        }

        /// <summary>
        /// Blocks until the form closes, then returns the DialogResult the form was closed with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static object GetSupplierPinyinCode(object supplier)
        {
            return ((o_Supplier)supplier).拼音码;
        }

        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        internal static object QueryGoodsByID(object id)
        {
            return biz_Goods.Query_oByID((string)id);
        }

        internal static decimal GetSupplierPurchaseDiscount(object supplier)
        {
            return ((o_Supplier)supplier).采购折扣;
        }

        /// <summary>
        /// Decimal equality compares values, not scale, so 1.0m and 1.00m are equal.
        /// </summary>
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// Decimal scales add up: 2.5m times 1.20m gives 3.000m. A product beyond the decimal range
        /// throws OverflowException.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
            return left * right;
        }

        internal static decimal StrToDecimal(object text)
        {
            return DataType.strToDecimal((string)text);
        }

        internal static bool IsDateError(DateTime date)
        {
            return DateFun.continue_DateError(date);
        }

        /// <summary>
        /// The search is ordinal and case-sensitive. A null value throws ArgumentNullException and
        /// a null text throws NullReferenceException.
        /// </summary>
        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        internal static void SetEntryDate(object order, DateTime date)
        {
            ((o_Piao_In_Order)order).录入日期 = date;
        }

        internal static object CheckPurchaseOrderGoodsUnique(object id)
        {
            return Parameters.CaiGou.采购订单.Check_采购订单单品唯一性((string)id);
        }

        internal static bool ModifyInOrder(object order, object detail)
        {
            return biz_Piao_In_Order.Modify((o_Piao_In_Order)order, (string)detail);
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        /// <summary>
        /// Returns false when the edit cannot be committed, for example when a CellValidating
        /// handler cancels; the cell then stays in edit mode.
        /// </summary>
        internal static bool EndGridEdit(object grid)
        {
            return ((DataGridView)grid).EndEdit();
        }

        internal static object GetSelectGoodsWindow()
        {
            return CommonBiz.GetWindows_SelectGoods();
        }

        internal static void SetSelectGoodsType(object form, enum_选择商品类型 type)
        {
            ((FrmD_SelectGoodsX)form).set_窗口功能类型(type);
        }

        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        internal static decimal QueryGoodsStock(object library, object goodsId, int storeId)
        {
            return ((db_NowLib)library).Query_该商品是否有库存或库存为0((string)goodsId, storeId);
        }

        internal static bool IsCellVisible(object cell)
        {
            return ((DataGridViewCell)cell).Visible;
        }

        /// <summary>
        /// Returns false when there is no current cell or it cannot enter edit mode, for example
        /// when read-only. A true selectAll highlights the existing text so typing replaces it.
        /// </summary>
        internal static bool BeginGridEdit(object grid, bool selectAll)
        {
            return ((DataGridView)grid).BeginEdit(selectAll);
        }

        internal static object StringFromObject(object value)
        {
            return DataType.string_from_obj(value);
        }

        /// <summary>
        /// Removing the uncommitted new-row placeholder throws InvalidOperationException.
        /// </summary>
        internal static void RemoveRow(object rows, object row)
        {
            ((DataGridViewRowCollection)rows).Remove((DataGridViewRow)row);
        }

        internal static bool IsCurrentCellInEditMode(object grid)
        {
            return ((DataGridView)grid).IsCurrentCellInEditMode;
        }

        internal static bool IsControlFocused(object control)
        {
            return ((Control)control).Focused;
        }

        internal static void SetDgvCell(object grid, int index, bool value)
        {
            CommonFunction.SetDgvCell((DataGridView)grid, index, value);
        }

        /// <summary>
        /// Null when the grid has no current cell, so passing the result on to GetOwningColumn or
        /// GetCellColumnIndex would then throw.
        /// </summary>
        internal static object GetCurrentCell(object grid)
        {
            return ((DataGridView)grid).CurrentCell;
        }

        internal static object GetOwningColumn(object cell)
        {
            return ((DataGridViewCell)cell).OwningColumn;
        }

        internal static object GetColumnHeaderText(object column)
        {
            return ((DataGridViewColumn)column).HeaderText;
        }

        /// <summary>
        /// Reflects text still being typed in the editing control, while the cell's Value changes
        /// only after the edit is committed.
        /// </summary>
        internal static object GetEditedFormattedValue(object cell)
        {
            return ((DataGridViewCell)cell).EditedFormattedValue;
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// The index is -1 when the event comes from the row header rather than a cell.
        /// </summary>
        internal static int GetCellEventColumnIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        internal static object GetColumn(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        /// <summary>
        /// The index is -1 when the event comes from the column header row.
        /// </summary>
        internal static int GetCellEventRowIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        internal static decimal RoundDecimal(decimal value, int digits)
        {
            return CommFun.To_四舍五入(value, digits);
        }

        internal static int GetValidatingColumnIndex(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).ColumnIndex;
        }

        internal static object GetDefaultCellStyle(object band)
        {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        internal static object GetCellStyleFormat(object style)
        {
            return ((DataGridViewCellStyle)style).Format;
        }

        internal static bool IsBandReadOnly(object band)
        {
            return ((DataGridViewBand)band).ReadOnly;
        }

        /// <summary>
        /// This is the raw text the user entered, not yet parsed or committed, so it may still fail
        /// to parse.
        /// </summary>
        internal static object GetValidatingFormattedValue(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).FormattedValue;
        }

        internal static object GetEditingControl(object grid)
        {
            return ((DataGridView)grid).EditingControl;
        }

        /// <summary>
        /// Parses with the current culture and NumberStyles.Number: "1,234.5" gives 1234.5 under
        /// en-US, while "" throws FormatException.
        /// </summary>
        internal static decimal ParseDecimal(object text)
        {
            return decimal.Parse((string)text);
        }

        /// <summary>
        /// Setting true during CellValidating rejects the input and keeps the cell in edit mode
        /// with focus on it.
        /// </summary>
        internal static void SetCancel(object args, bool cancel)
        {
            ((CancelEventArgs)args).Cancel = cancel;
        }

        internal static decimal GetSumFromGrid(object grid, object columnName, object condition)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)columnName, (string)condition);
        }

        internal static bool IsGridReadOnly(object grid)
        {
            return ((DataGridView)grid).ReadOnly;
        }

        /// <summary>
        /// Left and Top are relative to the control's parent, while grid offsets are relative to
        /// the grid's own client area, so placing a control over a cell needs both.
        /// </summary>
        internal static int GetLeft(object control)
        {
            return ((Control)control).Left;
        }

        internal static int GetWidth(object control)
        {
            return ((Control)control).Width;
        }

        internal static int GetRowHeadersWidth(object grid)
        {
            return ((DataGridView)grid).RowHeadersWidth;
        }

        /// <summary>
        /// Pixels the grid has scrolled sideways. A cell's x inside the grid is RowHeadersWidth
        /// plus the widths of visible columns before it, minus this offset: 41 + 120 - 30 = 71, and
        /// adding the grid's Left gives the parent coordinate.
        /// </summary>
        internal static int GetHorizontalScrollingOffset(object grid)
        {
            return ((DataGridView)grid).HorizontalScrollingOffset;
        }

        internal static void SetLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        internal static int GetTop(object control)
        {
            return ((Control)control).Top;
        }

        internal static int GetColumnHeadersHeight(object grid)
        {
            return ((DataGridView)grid).ColumnHeadersHeight;
        }

        internal static int GetRowHeight(object row)
        {
            return ((DataGridViewRow)row).Height;
        }

        /// <summary>
        /// The vertical counterpart: ColumnHeadersHeight plus the heights of the rows above, minus
        /// this offset, so 23 + 2 * 22 - 0 = 67 for the third row when unscrolled.
        /// </summary>
        internal static int GetVerticalScrollingOffset(object grid)
        {
            return ((DataGridView)grid).VerticalScrollingOffset;
        }

        internal static void SetTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        internal static int GetHeight(object control)
        {
            return ((Control)control).Height;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this serves either. Hidden
        /// bands take no space and must be left out of offset sums.
        /// </summary>
        internal static bool IsBandVisible(object band)
        {
            return ((DataGridViewBand)band).Visible;
        }

        internal static int GetColumnWidth(object column)
        {
            return ((DataGridViewColumn)column).Width;
        }

        internal static object GetEditingShowingControl(object args)
        {
            return ((DataGridViewEditingControlShowingEventArgs)args).Control;
        }

        internal static object GetMemberName(object member)
        {
            return ((MemberInfo)member).Name;
        }

        /// <summary>
        /// Each call adds one more subscription and nothing here removes it. The grid can reuse one
        /// editing control across edits, so repeated calls on it make the handler run more than
        /// once per key.
        /// </summary>
        internal static void AddKeyPressHandler(object control, object handler)
        {
            ((Control)control).KeyPress += (KeyPressEventHandler)handler;
        }

        internal static int GetCellColumnIndex(object cell)
        {
            return ((DataGridViewCell)cell).ColumnIndex;
        }

        internal static void KeyPressDigitsOnly(object grid, object args, int decimals)
        {
            CommFun.KeyPress_只允许数字录入((DataGridView)grid, (KeyPressEventArgs)args, decimals);
        }

        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        /// <summary>
        /// Raises the button's click as if the user had pressed it, running its handlers
        /// synchronously.
        /// </summary>
        internal static void PerformButtonClick(object button)
        {
            ((PopupItemControl)button).PerformClick();
        }

        internal static void SetInputButtonVisible(object settings, bool visible)
        {
            ((InputButtonSettings)settings).Visible = visible;
        }

        internal static void ClearRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }

        internal static void ShowBalloon(object balloonTip, object control)
        {
            ((BalloonTip)balloonTip).ShowBalloon((Control)control);
        }

        /// <summary>
        /// Blocks the calling thread; on the UI thread the form neither repaints nor responds for
        /// that many milliseconds.
        /// </summary>
        internal static void SleepThread(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        internal static DialogResult GetDialogResult(object form)
        {
            return ((Form)form).DialogResult;
        }

        internal static bool SaveColumnWidthSetting(object toolButton)
        {
            return ((Frame.MyControls.dgvToolButton)toolButton).SaveSetting_用户自定义列宽度();
        }

        internal static object GetParent(object control)
        {
            return ((Control)control).Parent;
        }

        internal static int GetSupplierID(object supplier)
        {
            return ((o_Supplier)supplier).供应商ID;
        }

        internal static int GetMouseEventRowIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        internal static int GetMouseEventColumnIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }

        internal static int GetRowListCount(object list)
        {
            return ((List<DataGridViewRow>)list).Count;
        }

        /// <summary>
        /// The cursor position is in screen coordinates, not relative to any control.
        /// </summary>
        internal static Point GetMousePosition()
        {
            return Control.MousePosition;
        }

        internal static void PlayAction(object action, object source, object target, double a, double b, double c, double d)
        {
            CommonFunction.PlayAction((string)action, (Control)source, (Control)target, a, b, c, d);
        }

        /// <summary>
        /// Returns the index of the added item, 0 for the first one.
        /// </summary>
        internal static int AddToArrayList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        internal static void RemoveRowAt(object rows, int index)
        {
            ((DataGridViewRowCollection)rows).RemoveAt(index);
        }

        internal static void ClearToolStripItems(object items)
        {
            ((ToolStripItemCollection)items).Clear();
        }

        /// <summary>
        /// A null part is treated as empty, so "a", null, "b" gives "ab"; a non-string part throws
        /// at the cast.
        /// </summary>
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static void AddClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        internal static void SetToolStripItemTag(object item, object tag)
        {
            ((ToolStripItem)item).Tag = tag;
        }

        /// <summary>
        /// Returns the index at which the item was placed.
        /// </summary>
        internal static int AddToolStripItem(object items, object item)
        {
            return ((ToolStripItemCollection)items).Add((ToolStripItem)item);
        }

        /// <summary>
        /// The position is relative to the given control, so a screen point such as the mouse
        /// position must first go through PointToClient or the drop-down appears offset.
        /// </summary>
        internal static void ShowDropDown(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, position, direction);
        }

        /// <summary>
        /// Returns whatever was stored by SetToolStripItemTag, or null if nothing was set.
        /// </summary>
        internal static object GetToolStripItemTag(object item)
        {
            return ((ToolStripItem)item).Tag;
        }

        /// <summary>
        /// Returns the new row's index, which falls before the new-row placeholder when there is
        /// one. A row that already belongs to a grid cannot be added again.
        /// </summary>
        internal static int AddRow(object rows, object row)
        {
            return ((DataGridViewRowCollection)rows).Add((DataGridViewRow)row);
        }

        internal static void SetBalloonCaption(object balloonTip, object control, object caption)
        {
            ((BalloonTip)balloonTip).SetBalloonCaption((Control)control, (string)caption);
        }

        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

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

        /// <summary>
        /// Amounts are decimal values read straight from the supplier object, without rounding or
        /// conversion.
        /// </summary>
        internal static decimal GetSupplierPayable(object supplier)
        {
            return ((o_Supplier)supplier).应付额;
        }

        internal static decimal GetSupplierPrepayment(object supplier)
        {
            return ((o_Supplier)supplier).预付款;
        }

        internal static object GetSupplierRemark(object supplier)
        {
            return ((o_Supplier)supplier).供应商备注;
        }
    }
}
