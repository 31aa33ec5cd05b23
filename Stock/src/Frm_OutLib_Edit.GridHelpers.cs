/*
 * Gives the partial edit form a set of static helpers that each take loosely typed object
 * arguments, cast them to a concrete WinForms, DevComponents or project type, and perform a single
 * member read, write or call on it. They cover grid cells, columns and event arguments, control
 * geometry, key and mouse events, drop-down menus, balloon tips, goods and customer fields, and a
 * few global settings. No helper keeps state or calls another, so they can be used in any order. A
 * cast to the wrong type throws InvalidCastException, and a null object reaching an instance
 * member throws NullReferenceException. Every method carries MethodImplOptions.NoInlining, so the
 * JIT keeps each one as a separate call.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Casts the grid and hands the row and flag unchanged to Common.CommonFunction.SetDgvCell,
        /// which decides what is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridCell(object grid, int row, bool value)
        {
            Common.CommonFunction.SetDgvCell((DataGridView)grid, row, value);
        }

        /// <summary>
        /// CurrentCell is null when the grid has no current cell. Passing that null on to
        /// GetOwningColumn, GetEditedFormattedValue, IsCellReadOnly or GetCellColumnIndex throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentCell(object grid)
        {
            return ((DataGridView)grid).CurrentCell;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOwningColumn(object cell)
        {
            return ((DataGridViewCell)cell).OwningColumn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHeaderText(object column)
        {
            return ((DataGridViewColumn)column).HeaderText;
        }

        /// <summary>
        /// EditedFormattedValue includes text still being typed into the editor, so it can differ
        /// from the committed cell value until the edit ends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditedFormattedValue(object cell)
        {
            return ((DataGridViewCell)cell).EditedFormattedValue;
        }

        /// <summary>
        /// The string cast lets a null through unchanged. Any non-string argument throws before
        /// To_过滤特殊字符 runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object text)
        {
            return Common.CommonBiz.To_过滤特殊字符((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBillState(object bill)
        {
            return ((Parameters.o_Piao_Out)bill).票状态;
        }

        /// <summary>
        /// The event's ColumnIndex is -1 when the event comes from the row header, and its RowIndex
        /// is -1 for the column header row. Check both before indexing Rows or Columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetEventColumnIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// The indexer throws ArgumentOutOfRangeException for an index below 0 or at or past Count,
        /// which includes the -1 header index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        /// <summary>
        /// Name is the column's key in code, not the HeaderText shown to the user that
        /// GetHeaderText returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetEventRowIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        /// <summary>
        /// Forwards to Frame.DataType.string_from_obj without any cast, so any object, including
        /// null or DBNull, reaches it as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object value)
        {
            return Frame.DataType.string_from_obj(value);
        }

        /// <summary>
        /// The argument must be a string or null. A boxed number throws InvalidCastException before
        /// strToDecimal sees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StringToDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// string.Replace swaps every occurrence: "1,234,5" with "," and "" gives "12345". An empty
        /// oldValue throws ArgumentException and a null one throws ArgumentNullException. A null
        /// newValue removes each match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// Flips the sign of a decimal exactly, so 12.50 becomes -12.50 and -3 becomes 3. Decimal
        /// negation cannot overflow, because the range is symmetric.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Negate(decimal value)
        {
            return -value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSubUnitRatio(object goods)
        {
            return ((Parameters.o_Goods)goods).副单位比率;
        }

        /// <summary>
        /// Reads the global flag at each call, so a change to Frame.global_Set.Is_自动计算主单位数量 is seen
        /// on the next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAutoCalcMainUnitQuantity()
        {
            return Frame.global_Set.Is_自动计算主单位数量;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetValidatingColumnIndex(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// FormattedValue is the proposed value as it stands in the editor before it is parsed and
        /// committed, so it may still be text that the cell would reject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetValidatingFormattedValue(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).FormattedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetValidatingRowIndex(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCellReadOnly(object cell)
        {
            return ((DataGridViewCell)cell).ReadOnly;
        }

        /// <summary>
        /// EditingControl is null unless a cell is in edit mode. Its result must be checked before
        /// it is handed to SelectAllText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object grid)
        {
            return ((DataGridView)grid).EditingControl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemberName(object member)
        {
            return ((System.Reflection.MemberInfo)member).Name;
        }

        /// <summary>
        /// SelectAll needs a TextBoxBase, such as the grid's text box editor. A combo-box editing
        /// control throws InvalidCastException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        /// <summary>
        /// Accepts any CancelEventArgs, including DataGridViewCellValidatingEventArgs. Setting true
        /// in a cell Validating handler keeps the focus in the cell and leaves the edit
        /// uncommitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(object args, bool cancel)
        {
            ((System.ComponentModel.CancelEventArgs)args).Cancel = cancel;
        }

        /// <summary>
        /// Blocks until the box closes and returns the DialogResult of the button the user clicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon, defaultButton);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsGridReadOnly(object grid)
        {
            return ((DataGridView)grid).ReadOnly;
        }

        /// <summary>
        /// Left and Top of a control are measured in its parent's client area. The grid
        /// measurements read by the helpers below are measured inside the grid itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLeft(object control)
        {
            return ((Control)control).Left;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetWidth(object control)
        {
            return ((Control)control).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowHeadersWidth(object grid)
        {
            return ((DataGridView)grid).RowHeadersWidth;
        }

        /// <summary>
        /// HorizontalScrollingOffset is how many pixels the grid content is scrolled to the right,
        /// so every column edge appears that much further left. For example, with a 40-pixel row
        /// header, 120 pixels of preceding columns and an offset of 30, an edge shows at 40 + 120 -
        /// 30 = 130 inside the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetHorizontalScrollingOffset(object grid)
        {
            return ((DataGridView)grid).HorizontalScrollingOffset;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTop(object control)
        {
            return ((Control)control).Top;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnHeadersHeight(object grid)
        {
            return ((DataGridView)grid).ColumnHeadersHeight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowHeight(object row)
        {
            return ((DataGridViewRow)row).Height;
        }

        /// <summary>
        /// VerticalScrollingOffset works the same way downward, below the ColumnHeadersHeight band.
        /// With a 25-pixel header, two 22-pixel rows above and an offset of 22, a row's top shows
        /// at 25 + 44 - 22 = 47.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetVerticalScrollingOffset(object grid)
        {
            return ((DataGridView)grid).VerticalScrollingOffset;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetHeight(object control)
        {
            return ((Control)control).Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnWidth(object column)
        {
            return ((DataGridViewColumn)column).Width;
        }

        /// <summary>
        /// Returns the editing control the grid is about to show. The grid reuses editing controls
        /// across cells, so the same instance can arrive here many times.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShowingEditingControl(object args)
        {
            return ((DataGridViewEditingControlShowingEventArgs)args).Control;
        }

        /// <summary>
        /// Each call adds one more subscription with +=, and nothing here removes it. If the same
        /// control is passed again, the handler runs once per call for each key press. The handler
        /// must be exactly a KeyPressEventHandler; another delegate type with the same signature
        /// fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyPressHandler(object control, object handler)
        {
            ((Control)control).KeyPress += (KeyPressEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyUpHandler(object control, object handler)
        {
            ((Control)control).KeyUp += (KeyEventHandler)handler;
        }

        /// <summary>
        /// Control is true while the Ctrl key is held, so together with GetKeyCode it tells Ctrl+C
        /// apart from a plain C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlKeyDown(object args)
        {
            return ((KeyEventArgs)args).Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        /// <summary>
        /// Clipboard access needs an STA thread and throws ThreadStateException otherwise. With
        /// this overload, the data is removed from the clipboard when the process exits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClipboardData(object data)
        {
            Clipboard.SetDataObject(data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellColumnIndex(object cell)
        {
            return ((DataGridViewCell)cell).ColumnIndex;
        }

        /// <summary>
        /// Casts the grid and key-press arguments and passes them with the column index unchanged
        /// to Frame.CommFun.KeyPress_只允许数字录入.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void KeyPressDigitsOnly(object grid, object args, int column)
        {
            Frame.CommFun.KeyPress_只允许数字录入((DataGridView)grid, (KeyPressEventArgs)args, column);
        }

        /// <summary>
        /// EndEdit commits the current edit and returns false when the edit could not be ended, for
        /// example when validation cancels. In that case the cell stays in edit mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EndGridEdit(object grid)
        {
            return ((DataGridView)grid).EndEdit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult GetFormDialogResult(object form)
        {
            return ((Form)form).DialogResult;
        }

        /// <summary>
        /// Passes the state straight to 忙状态控制.CancelBusy_票 and returns its result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CancelBusyBill(Parameters.My_System.BusyState_功能 state)
        {
            return Parameters.My_System.忙状态控制.CancelBusy_票(state);
        }

        /// <summary>
        /// Casts to Frame.MyControls.dgvToolButton and returns the bool result of
        /// SaveSetting_用户自定义列宽度 as it comes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveUserColumnWidths(object toolButton)
        {
            return ((Frame.MyControls.dgvToolButton)toolButton).SaveSetting_用户自定义列宽度();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParent(object control)
        {
            return ((Control)control).Parent;
        }

        /// <summary>
        /// ArrayList.Add allows duplicates and returns the zero-based index of the new item, so
        /// adding to a list of 3 returns 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToList(object list, object item)
        {
            return ((System.Collections.ArrayList)list).Add(item);
        }

        /// <summary>
        /// Remove throws ArgumentException when the row is not in this collection, and
        /// InvalidOperationException for the uncommitted new row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveRow(object rows, object row)
        {
            ((DataGridViewRowCollection)rows).Remove((DataGridViewRow)row);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object balloon, object control, object caption)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).SetBalloonCaption((Control)control, (string)caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object balloon, object control, object text)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).SetBalloonText((Control)control, (string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowBalloon(object balloon, object control)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).ShowBalloon((Control)control);
        }

        /// <summary>
        /// string.Concat treats null parts as empty, so "A", null, "B", "C" gives "ABC". All four
        /// arguments must be strings or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatText(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerTypeName(object customerType)
        {
            return ((Parameters.o_CustomerType)customerType).类型名称;
        }

        /// <summary>
        /// Each customer getter reads one field of Parameters.o_Customer as stored, with no
        /// conversion or rounding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerPoints(object customer)
        {
            return ((Parameters.o_Customer)customer).积分;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerReceivable(object customer)
        {
            return ((Parameters.o_Customer)customer).应收额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerPrepayment(object customer)
        {
            return ((Parameters.o_Customer)customer).预收款;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerRegion(object customer)
        {
            return ((Parameters.o_Customer)customer).所属区域;
        }

        /// <summary>
        /// Returns the stored DateTime as it is, including any time-of-day part it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCustomerOpenDate(object customer)
        {
            return ((Parameters.o_Customer)customer).开户日期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerPhone(object customer)
        {
            return ((Parameters.o_Customer)customer).联系电话;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerAddress(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客地址;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerIdNumber(object customer)
        {
            return ((Parameters.o_Customer)customer).证件号码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerRemark(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客备注;
        }

        /// <summary>
        /// Mouse event indices follow the same header rule as cell events: -1 for the column header
        /// row or for the row header column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseRowIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseColumnIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// The cast requires exactly List&lt;DataGridViewRow&gt;. Any other list type, even one
        /// holding rows, throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowListCount(object rows)
        {
            return ((System.Collections.Generic.List<DataGridViewRow>)rows).Count;
        }

        /// <summary>
        /// Control.MousePosition is in screen coordinates, so it matches the ShowDropDown overload
        /// that takes only x and y, not the overloads relative to a control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetMousePosition()
        {
            return Control.MousePosition;
        }

        /// <summary>
        /// Forwards the sound string, both controls and the four doubles unchanged to
        /// Common.CommonFunction.PlayAction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayAction(object sound, object owner, object target, double left, double top, double width, double height)
        {
            Common.CommonFunction.PlayAction((string)sound, (Control)owner, (Control)target, left, top, width, height);
        }

        /// <summary>
        /// RemoveAt throws ArgumentOutOfRangeException when the index is outside 0 to Count - 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveRowAt(object rows, int index)
        {
            ((DataGridViewRowCollection)rows).RemoveAt(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearItems(object items)
        {
            ((ToolStripItemCollection)items).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellAt(object cells, int index)
        {
            return ((DataGridViewCellCollection)cells)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemTag(object item, object tag)
        {
            ((ToolStripItem)item).Tag = tag;
        }

        /// <summary>
        /// Returns the zero-based position at which the item was added to the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddItem(object items, object item)
        {
            return ((ToolStripItemCollection)items).Add((ToolStripItem)item);
        }

        /// <summary>
        /// With a control, the position or x and y are in that control's client coordinates. The
        /// overload without a control below takes x and y as screen coordinates. This overload also
        /// sets the direction in which the menu opens from the point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, position, direction);
        }

        /// <summary>
        /// Returns whatever object was stored through SetItemTag, typed as object. The caller must
        /// cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemTag(object item)
        {
            return ((ToolStripItem)item).Tag;
        }

        /// <summary>
        /// Adding a row that already belongs to a grid, or adding to a grid bound to a DataSource,
        /// throws InvalidOperationException. On success, the new row's index is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRow(object rows, object row)
        {
            return ((DataGridViewRowCollection)rows).Add((DataGridViewRow)row);
        }

        /// <summary>
        /// ArrayList.Remove drops only the first equal item and does nothing when no item matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveFromList(object list, object item)
        {
            ((System.Collections.ArrayList)list).Remove(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonVisible(object buttonSettings, bool visible)
        {
            ((DevComponents.Editors.InputButtonSettings)buttonSettings).Visible = visible;
        }

        /// <summary>
        /// Thread.Sleep blocks the calling thread, so called from a UI event it freezes the form
        /// for that many milliseconds. A value of 0 only yields the rest of the time slice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Sleep(int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, object control, int x, int y)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, x, y);
        }

        /// <summary>
        /// Button tells which mouse button raised the event, such as MouseButtons.Right for a
        /// context click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MouseButtons GetMouseButton(object args)
        {
            return ((MouseEventArgs)args).Button;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, int x, int y)
        {
            ((ToolStripDropDown)dropDown).Show(x, y);
        }

        /// <summary>
        /// Console.WriteLine writes the value's ToString text, and a null value writes an empty
        /// line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteConsole(object value)
        {
            Console.WriteLine(value);
        }

        /// <summary>
        /// Returns the global str_成本核算 setting as it stands at call time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCostAccounting()
        {
            return Frame.global_Set.str_成本核算;
        }

        /// <summary>
        /// FindForm returns null when the control is not on any form. Passing that null as the
        /// owner to AddOwnedFormTo throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindParentForm(object control)
        {
            return ((Control)control).FindForm();
        }

        /// <summary>
        /// An owned form stays in front of its owner and is minimized and closed together with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOwnedFormTo(object owner, object form)
        {
            ((Form)owner).AddOwnedForm((Form)form);
        }

        /// <summary>
        /// Casts the picture form and the path string and forwards the path to Show_图片.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowGoodsPicture(object pictureForm, object path)
        {
            ((Common.FrmD_商品图片)pictureForm).Show_图片((string)path);
        }

        /// <summary>
        /// Visible reads true only when the control and all of its parents are shown. A control
        /// whose form is hidden reads false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlVisible(object control)
        {
            return ((Control)control).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemVisible(object item, bool visible)
        {
            ((ToolStripItem)item).Visible = visible;
        }

        /// <summary>
        /// Returns 是否特价商品 as the int it is stored as, not as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSpecialOfferFlag(object goods)
        {
            return ((Parameters.o_Goods)goods).是否特价商品;
        }

        /// <summary>
        /// Each goods price getter returns one decimal field of Parameters.o_Goods as stored. None
        /// of them takes the special-offer flag or the limit prices into account.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetReferencePrice(object goods)
        {
            return ((Parameters.o_Goods)goods).参考售价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(object item, object text)
        {
            ((ToolStripItem)item).ToolTipText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetReferencePrice2(object goods)
        {
            return ((Parameters.o_Goods)goods).参考价2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetReferencePrice3(object goods)
        {
            return ((Parameters.o_Goods)goods).参考价3;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetNormalLimitPrice(object goods)
        {
            return ((Parameters.o_Goods)goods).普通限价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetMinimumLimitPrice(object goods)
        {
            return ((Parameters.o_Goods)goods).最低限价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetRetailPrice(object goods)
        {
            return ((Parameters.o_Goods)goods).零售价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSpecialPrice(object goods)
        {
            return ((Parameters.o_Goods)goods).特价;
        }

        /// <summary>
        /// The choice of price is left to the FrmD_SetType instance's Get_销售价格, which receives the
        /// requested price type and the goods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSalePrice(object setType, Common.FrmD_SetType.Type_销售价格 priceType, object goods)
        {
            return ((Common.FrmD_SetType)setType).Get_销售价格(priceType, (Parameters.o_Goods)goods);
        }

        /// <summary>
        /// Setting the grid's ReadOnly to true makes every cell read-only, whatever the column and
        /// row settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        /// <summary>
        /// BaseCollection.GetEnumerator returns a non-generic IEnumerator, typed here as object.
        /// The caller must cast it to use MoveNext and Current.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object collection)
        {
            return ((BaseCollection)collection).GetEnumerator();
        }

        /// <summary>
        /// Turning AllowUserToAddRows off removes the blank new row at the bottom of the grid, so
        /// Rows.Count drops by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToAddRows = allow;
        }

        /// <summary>
        /// BackColor is Color.Empty when this style does not set a color of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBackColor(object cellStyle)
        {
            return ((DataGridViewCellStyle)cellStyle).BackColor;
        }

        /// <summary>
        /// Color's == operator compares the name and kind of the color as well as its ARGB value.
        /// So Color.Red and Color.FromArgb(255, 0, 0) are not equal here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ColorsEqual(Color first, Color second)
        {
            return first == second;
        }
    }
}
