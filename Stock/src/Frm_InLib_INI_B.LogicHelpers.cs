/*
 * Static helpers for the stock-in form, each taking loosely typed object arguments and casting
 * them to a concrete WinForms, grid or Parameters type before forwarding one member access or
 * call. They hold no state of their own. Each reads or writes the object passed in, or a static
 * member of Frame.global_Set. A caller passing an object of the wrong runtime type gets an
 * InvalidCastException, and a null where a member is then used gets a NullReferenceException.
 * Every method carries NoInlining, so the JIT keeps each one as a real call rather than folding it
 * into its caller.
 */
using System;
using System.Windows.Forms;
using Frame;
using Stock;
using RightManage;
using Parameters;
using Common;
using System.Reflection ;
using System.Runtime.CompilerServices;
namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        #region /*--主表--*/

        #endregion /*--主表--*/

        /// <summary>
        /// Casts bill to o_Piao_In and reads 欠款额, so any other bill type fails at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetDebtAmount(object bill)
        {
            return ((Parameters.o_Piao_In)bill).欠款额;
        }

        /// <summary>
        /// id must be a string or null; any other type throws InvalidCastException before the query
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPaymentRecord(object id)
        {
            return Parameters.biz_YingSF_rec.Query_oByID((string)id);
        }

        /// <summary>
        /// record must be an o_YingSF_rec, such as one returned by QueryPaymentRecord; type is
        /// passed to print_收付款 unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPaymentRecord(object record, Common.printType type)
        {
            Common.ToPrint.print_收付款((Parameters.o_YingSF_rec)record, type);
        }

        /// <summary>
        /// Brings the form to the front and gives it focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        /// <summary>
        /// detail must be an o_Soldalix_In; the answer comes straight from biz_Goods.isHave不计库存.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasNonStockGoods(object detail)
        {
            return Parameters.biz_Goods.isHave不计库存((Parameters.o_Soldalix_In)detail);
        }

        /// <summary>
        /// True while the current cell is being edited, which is when EndGridEdit has a pending
        /// value to commit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsGridEditing(object grid)
        {
            return ((DataGridView)grid).IsCurrentCellInEditMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlFocused(object control)
        {
            return ((Control)control).Focused;
        }

        /// <summary>
        /// Forwards grid, index and flag unchanged to CommonFunction.SetDgvCell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridCell(object grid, int index, bool flag)
        {
            Common.CommonFunction.SetDgvCell((DataGridView)grid, index, flag);
        }

        /// <summary>
        /// Returns null when the grid has no current cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentCell(object grid)
        {
            return ((DataGridView)grid).CurrentCell;
        }

        /// <summary>
        /// A header cell reports -1 here, so callers must check before using it as a column index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellEventColumnIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        /// <summary>
        /// A column-header cell reports row -1, so the value is not always a valid row index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellEventRowIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        /// <summary>
        /// Decimal is stored as sign plus magnitude, so negation never overflows: 12.5 becomes
        /// -12.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Negate(decimal value)
        {
            return -value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsGreaterThan(decimal left, decimal right)
        {
            return left > right;
        }

        /// <summary>
        /// Returns a new string without leading or trailing white space; a null text throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoods(object id)
        {
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        /// <summary>
        /// Reads 副单位比率 from an o_Goods, such as the object QueryGoods returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSubUnitRatio(object goods)
        {
            return ((Parameters.o_Goods)goods).副单位比率;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNotEqual(decimal left, decimal right)
        {
            return left != right;
        }

        /// <summary>
        /// Throws DivideByZeroException when right is 0, so a zero divisor has to be ruled out
        /// first, for example with IsNotEqual(right, 0). Divide(24m, 12m) returns 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Divide(decimal left, decimal right)
        {
            return left / right;
        }

        /// <summary>
        /// Unlike ParseDecimal, conversion goes through Frame.DataType.strToDecimal rather than
        /// decimal.Parse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal TextToDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// Reads the static setting on each call, so a change to it applies from the next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAutoCalcMainUnitQuantity()
        {
            return Frame.global_Set.Is_自动计算主单位数量;
        }

        /// <summary>
        /// Index of the column whose cell is being validated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetValidatingColumnIndex(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// Returns the style's Format string, which is empty when no format is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleFormat(object style)
        {
            return ((DataGridViewCellStyle)style).Format;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so either can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsBandReadOnly(object band)
        {
            return ((DataGridViewBand)band).ReadOnly;
        }

        /// <summary>
        /// The value as typed by the user, before it is parsed and committed; SetCancel can reject
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetValidatingFormattedValue(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).FormattedValue;
        }

        /// <summary>
        /// Works for any CancelEventArgs. Setting true during cell validation keeps the user in the
        /// cell and stops the value being committed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(object args, bool cancel)
        {
            ((System.ComponentModel.CancelEventArgs)args).Cancel = cancel;
        }

        /// <summary>
        /// DateTime.Parse uses the current culture. A null text throws ArgumentNullException and
        /// unreadable text throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDate(object text)
        {
            return DateTime.Parse((string)text);
        }

        /// <summary>
        /// Returns null when no cell is in edit mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object grid)
        {
            return ((DataGridView)grid).EditingControl;
        }

        /// <summary>
        /// decimal.Parse throws FormatException for empty or non-numeric text and OverflowException
        /// beyond the decimal range. The current culture decides the decimal separator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object text)
        {
            return decimal.Parse((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCellVisible(object cell)
        {
            return ((DataGridViewCell)cell).Visible;
        }

        /// <summary>
        /// DataGridViewCellMouseEventArgs derives from MouseEventArgs, so cell mouse arguments can
        /// be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MouseButtons GetMouseButton(object args)
        {
            return ((MouseEventArgs)args).Button;
        }

        /// <summary>
        /// Header cells give -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellMouseRowIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        /// <summary>
        /// Header cells give -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellMouseColumnIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// An index outside the collection throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellAt(object cells, int index)
        {
            return ((DataGridViewCellCollection)cells)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        /// <summary>
        /// x and y are client coordinates of control, so GetControlWidth and GetControlHeight can
        /// place the drop-down at its edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, object control, int x, int y)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, x, y);
        }

        /// <summary>
        /// The grid can reuse the same editing control for later edits, so a handler added to it on
        /// every showing event is subscribed again each time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShowingEditingControl(object args)
        {
            return ((DataGridViewEditingControlShowingEventArgs)args).Control;
        }

        /// <summary>
        /// Works for any MemberInfo, whether a field, property or method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemberName(object member)
        {
            return ((MemberInfo)member).Name;
        }

        /// <summary>
        /// handler must be a KeyPressEventHandler. Adding the same delegate twice makes it run
        /// twice per key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyPressHandler(object control, object handler)
        {
            ((Control)control).KeyPress += (KeyPressEventHandler)handler;
        }

        /// <summary>
        /// handler must be a KeyEventHandler; the same repeat-subscription rule applies as for
        /// KeyPress.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyUpHandler(object control, object handler)
        {
            ((Control)control).KeyUp += (KeyEventHandler)handler;
        }

        /// <summary>
        /// True while Ctrl is held, which lets KeyUp handlers tell shortcuts from plain keys.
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
        /// The clipboard needs an STA thread; with this overload the data is not kept after the
        /// application exits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyToClipboard(object data)
        {
            Clipboard.SetDataObject(data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellColumnIndex(object cell)
        {
            return ((DataGridViewCell)cell).ColumnIndex;
        }

        /// <summary>
        /// Forwards grid, key event and column index to Frame.CommFun.KeyPress_只允许数字录入.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AllowDigitsOnly(object grid, object args, int column)
        {
            Frame.CommFun.KeyPress_只允许数字录入((DataGridView)grid, (KeyPressEventArgs)args, column);
        }

        /// <summary>
        /// Shows or hides a DevComponents editor button through its InputButtonSettings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonVisible(object settings, bool visible)
        {
            ((DevComponents.Editors.InputButtonSettings)settings).Visible = visible;
        }

        /// <summary>
        /// Blocks the calling thread; on the UI thread the form stops repainting for that time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SleepFor(int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// Commits the cell being edited; returns false when the commit fails or is cancelled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EndGridEdit(object grid)
        {
            return ((DataGridView)grid).EndEdit();
        }

        /// <summary>
        /// Saves the 用户自定义列宽度 setting through the dgvToolButton and returns its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveColumnWidths(object toolButton)
        {
            return ((Frame.MyControls.dgvToolButton)toolButton).SaveSetting_用户自定义列宽度();
        }

        /// <summary>
        /// Returns null for a control with no parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParent(object control)
        {
            return ((Control)control).Parent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEqual(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// Blocks until the form closes and returns how it was closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Returns null when the control is not on a form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindParentForm(object control)
        {
            return ((Control)control).FindForm();
        }

        /// <summary>
        /// The owned form stays above its owner and is minimised and closed with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOwned(object owner, object form)
        {
            ((Form)owner).AddOwnedForm((Form)form);
        }

        /// <summary>
        /// goodsId must be a string; it is passed to Show_图片 on the FrmD_商品图片.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowGoodsPicture(object pictureForm, object goodsId)
        {
            ((Common.FrmD_商品图片)pictureForm).Show_图片((string)goodsId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlVisible(object control)
        {
            return ((Control)control).Visible;
        }

        /// <summary>
        /// action must be a string and is handed to CommonFunction.PlayAction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayAction(object action)
        {
            Common.CommonFunction.PlayAction((string)action);
        }

        /// <summary>
        /// Sets 备注 on the bill; remark must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRemark(object bill, object remark)
        {
            ((Parameters.o_Piao_In)bill).备注 = (string)remark;
        }

        /// <summary>
        /// Returns null when nothing is selected or the list has no ValueMember.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object list)
        {
            return ((ListControl)list).SelectedValue;
        }

        /// <summary>
        /// Conversion goes through Frame.DataType.strToInt, not int.Parse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int TextToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        /// <summary>
        /// Writes 仓库ID; the value may come from GetSelectedValue converted with TextToInt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWarehouseId(object bill, int warehouseId)
        {
            ((Parameters.o_Piao_In)bill).仓库ID = warehouseId;
        }

        /// <summary>
        /// Reads sNowOperatorName from global_Set, the value SetOperator can copy onto a bill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorName()
        {
            return Frame.global_Set.sNowOperatorName;
        }

        /// <summary>
        /// Sets 操作员 on the bill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOperator(object bill, object operatorName)
        {
            ((Parameters.o_Piao_In)bill).操作员 = (string)operatorName;
        }

        /// <summary>
        /// Sets 时间 on the bill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillTime(object bill, DateTime time)
        {
            ((Parameters.o_Piao_In)bill).时间 = time;
        }

        /// <summary>
        /// Sets 品种数 on the bill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemCount(object bill, int count)
        {
            ((Parameters.o_Piao_In)bill).品种数 = count;
        }

        /// <summary>
        /// column and condition must be strings and are passed to CommFun.GetSumFrom_Dgv unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SumGridColumn(object grid, object column, object condition)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)condition);
        }

        /// <summary>
        /// Sets 入库金额 on the bill, for example to a total from SumGridColumn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInAmount(object bill, decimal amount)
        {
            ((Parameters.o_Piao_In)bill).入库金额 = amount;
        }

        /// <summary>
        /// Sets 入库方式 on the bill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInMode(object bill, object mode)
        {
            ((Parameters.o_Piao_In)bill).入库方式 = (string)mode;
        }

        /// <summary>
        /// Sets 单据号 on the bill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillNo(object bill, object billNo)
        {
            ((Parameters.o_Piao_In)bill).单据号 = (string)billNo;
        }

        /// <summary>
        /// Passes the grid and flag to CommonFunction.print_价签.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPriceTags(object grid, bool flag)
        {
            Common.CommonFunction.print_价签((DataGridView)grid, flag);
        }

        /// <summary>
        /// Position of the row or column in its grid collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBandIndex(object band)
        {
            return ((DataGridViewBand)band).Index;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when index is outside the rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveRowAt(object rows, int index)
        {
            ((DataGridViewRowCollection)rows).RemoveAt(index);
        }

        /// <summary>
        /// A row that still belongs to a grid cannot be inserted. To move a row, RemoveRowAt must
        /// run first, and then InsertRow is called with the removed row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InsertRow(object rows, int index, object row)
        {
            ((DataGridViewRowCollection)rows).Insert(index, (DataGridViewRow)row);
        }
    }
}
