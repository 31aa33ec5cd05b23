/*
 * Static pass-through helpers for the purchase-order query form. Most take their arguments as
 * object, cast them to a concrete WinForms, DevComponents, data-access or settings type, and then
 * do one property access or call, returning the result as object or as a value type. They keep no
 * state of their own. They only read or write the objects passed in and static settings such as
 * operator rights and the chain-mode flag. Results are meant to be chained, as in GetColumns, then
 * GetColumn, then SetBandVisible. Every method is marked NoInlining, so the JIT keeps each one as
 * a separate call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using Finance;

namespace Query
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// Reads the static operator-rights holder each time it is called, so a change made
        /// elsewhere shows on the next call; the value is returned untyped for HasRight to cast
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Casts rights to os_Right and the module and right names to string before asking
        /// HaveRight; a rights value of another type throws InvalidCastException, and a null rights
        /// value throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasRight(object rights, object module, object right)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        /// <summary>
        /// Returns the grid's live column collection, not a copy, so the result can be handed to
        /// GetColumn or RemoveColumn and those changes reach the grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumns(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).Columns;
        }

        /// <summary>
        /// The DataGridViewColumnCollection name indexer returns null when no column has that name,
        /// so a later SetBandVisible on the result would throw NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumn(object columns, object name)
        {
            return ((System.Windows.Forms.DataGridViewColumnCollection)columns)[(string)name];
        }

        /// <summary>
        /// Takes any DataGridViewBand, so it works on a column from GetColumn as well as on a row
        /// from GetRow; the change shows at once on the grid that owns the band.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool visible)
        {
            ((System.Windows.Forms.DataGridViewBand)band).Visible = visible;
        }

        /// <summary>
        /// Reads the tool button's NoShowColumns string as it stands; no parsing or splitting of
        /// the list happens here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNoShowColumns(object toolButton)
        {
            return ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so ConcatTwo(null, "X") yields "X"; a
        /// non-string argument fails at the cast, not in Concat.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Overwrites the whole NoShowColumns value; to add a name, read it with GetNoShowColumns,
        /// join it with ConcatTwo, then write it back here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns = (string)value;
        }

        /// <summary>
        /// DataGridViewColumnCollection.Remove(string) throws ArgumentException when no column has
        /// that name, so a name should be known to exist before calling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveColumn(object columns, object name)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)columns).Remove((string)name);
        }

        /// <summary>
        /// Index -1 clears the selection; any other value outside the item range throws
        /// ArgumentOutOfRangeException, and a change in index raises the control's selection
        /// events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((System.Windows.Forms.ListControl)listControl).SelectedIndex = index;
        }

        /// <summary>
        /// Tells the tool button to load its saved settings; this code passes nothing and only
        /// forwards the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReadRegSetting(object toolButton)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).Read_RegSetting();
        }

        /// <summary>
        /// A null text is allowed by the cast, and WinForms controls show it as empty text; a
        /// non-string value throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        /// <summary>
        /// Reads the global chain-mode flag live on each call; nothing is cached here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChainMode()
        {
            return Frame.global_Set.is_连锁模式;
        }

        /// <summary>
        /// Returns the global LimitLibID as it stands when the call is made, with no check or
        /// default applied here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLimitLibID()
        {
            return Frame.global_Set.LimitLibID;
        }

        /// <summary>
        /// A disabled control also disables its child controls and no longer takes input or focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((System.Windows.Forms.Control)control).Enabled = enabled;
        }

        /// <summary>
        /// Setting SelectedValue selects the item whose value member equals the given value; the
        /// setter does the matching, so the value's runtime type must match the bound values for a
        /// match to be found.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object listControl, object value)
        {
            ((System.Windows.Forms.ListControl)listControl).SelectedValue = value;
        }

        /// <summary>
        /// AutoGenerateColumns is used when a data source is bound, so it should be set before
        /// SetDataSource; when it is false, only columns already on the grid are shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Local wall-clock time; two calls can return different values, so read it once when one
        /// timestamp must be used for several fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Convert.ToDateTime(string) parses with the current culture, returns DateTime.MinValue
        /// for null and throws FormatException for text it cannot parse.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object value)
        {
            return System.Convert.ToDateTime((string)value);
        }

        /// <summary>
        /// Writes the begin field directly; the end field is left as it is, so the pair is only
        /// consistent once SetEndDate has been called too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object interval, DateTime date)
        {
            ((Common.DateInterval)interval)._BeginDate = date;
        }

        /// <summary>
        /// Writes the end field alone and applies no range check against the begin date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object interval, DateTime date)
        {
            ((Common.DateInterval)interval)._EndDate = date;
        }

        /// <summary>
        /// Forwards to the query object's column refresh; the object passed must be a MagicQuery,
        /// or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshAllDgvColumns(object query)
        {
            ((Common.MagicQuery)query).refresh_Dgv所有列();
        }

        /// <summary>
        /// Passes the condition text unchanged to the order-header lookup; any filtering or quoting
        /// has to be done before the call, for example with FilterSpecialChars.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectPiaoInfoByCond(object piao, object condition)
        {
            return ((Parameters.db_Piao_In_Order)piao).SelectPiaoInfoByCond((string)condition);
        }

        /// <summary>
        /// Casts to DataSet, so the argument must be an actual DataSet, such as a lookup result
        /// that holds one; the live table collection is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((System.Data.DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Index 0 is the first table; an index at or past Count throws rather than returning null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTable(object tables, int index)
        {
            return ((System.Data.DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Binding replaces any earlier source; with AutoGenerateColumns false, only columns whose
        /// names match fields of the new source get data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object grid, object source)
        {
            ((System.Windows.Forms.DataGridView)grid).DataSource = source;
        }

        /// <summary>
        /// RowCount includes the blank new-row placeholder while AllowUserToAddRows is true, so for
        /// a grid with 5 data rows it reports 6 in that case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).RowCount;
        }

        /// <summary>
        /// Both column names are passed straight to the shared summing routine, and its decimal
        /// result is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromDgv(object grid, object column, object sumColumn)
        {
            return Frame.CommFun.GetSumFrom_Dgv((System.Windows.Forms.DataGridView)grid, (string)column, (string)sumColumn);
        }

        /// <summary>
        /// The argument must be a string[]; null elements count as empty, so {"a", null, "b"} gives
        /// "ab", while a null array makes string.Concat throw ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object values)
        {
            return string.Concat((string[])values);
        }

        /// <summary>
        /// Reads the begin field directly, together with GetEndDate, to rebuild the chosen date
        /// range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object interval)
        {
            return ((Common.DateInterval)interval)._BeginDate;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object interval)
        {
            return ((Common.DateInterval)interval)._EndDate;
        }

        /// <summary>
        /// Joins four strings in order with null treated as empty, so ("A", null, "B", "C") gives
        /// "ABC".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// Sets the heading text the tool button uses; the value is stored as given, and null
        /// passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)text;
        }

        /// <summary>
        /// Returns the control's current Text; WinForms controls return an empty string rather than
        /// null when no text is set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        /// <summary>
        /// Sets the closing text the tool button uses; the value is stored unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEndText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)text;
        }

        /// <summary>
        /// SelectedItem is null when nothing is selected, and the item is returned as stored in the
        /// list, not converted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object comboBox)
        {
            return ((System.Windows.Forms.ComboBox)comboBox).SelectedItem;
        }

        /// <summary>
        /// The string != operator compares by value and ordinally, so "a" and "A" differ, null and
        /// "" differ, and two null values do not differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object first, object second)
        {
            return (string)first != (string)second;
        }

        /// <summary>
        /// Three-string join with null treated as empty, such as ("x", "", "y") giving "xy".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Reads only Checked, so a CheckBox in the indeterminate state still reports true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object checkBox)
        {
            return ((System.Windows.Forms.CheckBox)checkBox).Checked;
        }

        /// <summary>
        /// Removes leading and trailing white space, so "  12 " becomes "12"; a null text throws
        /// NullReferenceException on Trim.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Reads the supplier's ID field directly; a null supplier throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSupplierID(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).供应商ID;
        }

        /// <summary>
        /// Creates a new db_Soldalix_In_Order on every call instead of taking one as an argument,
        /// so no state of that object carries over between calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAllPiaoIDByCond(object condition, object order)
        {
            return new Parameters.db_Soldalix_In_Order().GetPiaoIDs((string)condition, (string)order);
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected; the value is returned untyped, and
        /// IntFromObject can turn it into an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl)
        {
            return ((System.Windows.Forms.ListControl)listControl).SelectedValue;
        }

        /// <summary>
        /// The conversion rules for odd or empty input come from Frame.DataType.int_from_obj;
        /// nothing here adds its own checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        /// <summary>
        /// The object overload calls ToString on each argument and treats null as empty, so ("ID=",
        /// 42, null) gives "ID=42".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjectsThree(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Returns the where-clause text built by the query object from its current inputs, so it
        /// reflects the inputs at the moment of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetQueryWhere(object query)
        {
            return ((Common.MagicQuery)query).getWhere();
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, such as an empty grid, so GetCells
        /// on the result would then throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// Returns the row's live cell collection, which GetCell then indexes by column name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCells(object row)
        {
            return ((System.Windows.Forms.DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// The name indexer throws ArgumentException when the grid has no column of that name; it
        /// does not return null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCell(object cells, object name)
        {
            return ((System.Windows.Forms.DataGridViewCellCollection)cells)[(string)name];
        }

        /// <summary>
        /// Value can be null, or DBNull.Value for an empty field of a bound DataTable, so callers
        /// must handle both before converting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((System.Windows.Forms.DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// The order-ticket ID is passed as a string and cast as such, so an int ID must be turned
        /// into text first, for example with ConcatObjectsTwo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixInfoByPiaoID(object soldalix, object piaoID)
        {
            return ((Parameters.db_Soldalix_In_Order)soldalix).SelectBy_订单票ID((string)piaoID);
        }

        /// <summary>
        /// Like SelectPiaoInfoByCond but with a different lookup on the same object; the condition
        /// text is passed on unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectPiaoSoldalixByCond(object piao, object condition)
        {
            return ((Parameters.db_Piao_In_Order)piao).selectPiaoSoldalixByCond((string)condition);
        }

        /// <summary>
        /// Returns the live row collection; it includes the new-row placeholder while user row
        /// adding is allowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRows(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).Rows;
        }

        /// <summary>
        /// Row 0 is the first; an index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRow(object rows, int index)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)rows)[index];
        }

        /// <summary>
        /// Text parsing and handling of empty or bad input are left to Frame.DataType.strToDecimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// Decimal product keeps the scale of both factors, so 3 times 12.50 gives 37.50; a product
        /// too large for decimal throws OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal MultiplyDecimals(decimal left, decimal right)
        {
            return left * right;
        }

        /// <summary>
        /// Decimal sum used for running totals, such as 37.50 plus 20.00 giving 57.50; overflow
        /// throws instead of wrapping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal AddDecimals(decimal left, decimal right)
        {
            return left + right;
        }

        /// <summary>
        /// Same count as RowCount on the grid, with the new-row placeholder included while it is
        /// shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowsCount(object rows)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)rows).Count;
        }

        /// <summary>
        /// The argument must be an object[]; each element is turned into text with ToString and
        /// null elements count as empty, so {"Total: ", 57.50m} gives "Total: 57.50" under the
        /// current culture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjectArray(object values)
        {
            return string.Concat((object[])values);
        }

        /// <summary>
        /// Blocks until the form closes; a form shown modally is not disposed on close, so it stays
        /// usable for reading results until DisposeObject is called on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object form)
        {
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }

        /// <summary>
        /// Reads the supplier's name field as stored, without trimming or filtering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSupplierName(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).名称;
        }

        /// <summary>
        /// The text passes through Common.CommonBiz.To_过滤特殊字符 before it goes into a condition
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object text)
        {
            return Common.CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// Object overload: ("ID=", 7) gives "ID=7", and a null argument adds nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjectsTwo(object first, object second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// Static lookup; no data-access instance is needed, unlike SelectPiaoInfoByCond.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryOrdersByCond(object condition)
        {
            return Parameters.biz_Piao_In_Order.Query_oByCond((string)condition);
        }

        /// <summary>
        /// Returns the button the user pressed, for example DialogResult.Yes with
        /// MessageBoxButtons.YesNo, so callers can branch on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessageBox(object text, object caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Passes the numeric order ID straight to the shared purchase-order print routine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrintPurchaseOrder(int piaoID)
        {
            Common.ToPrint.print_采购订单打印(piaoID);
        }

        /// <summary>
        /// Any IDisposable works, such as a dialog form after ShowFormDialog returns; using the
        /// object after this call is not supported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((System.IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Calls the protected Dispose(bool) on a form of this class, which this class is allowed
        /// to do; passing true also releases managed components.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeFrame(object frame, bool disposing)
        {
            ((FrmQ_采购订单查询)frame).Dispose(disposing);
        }

        /// <summary>
        /// Turns a RuntimeTypeHandle, as produced by typeof, back into a Type object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle handle)
        {
            return System.Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control, and calls nest,
        /// so every suspend needs a matching resume.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// Marks the component as in initialization; it applies the batched property values when
        /// EndInit is called on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Same call as SuspendControlLayout; it pauses layout of the control and its children
        /// until a matching ResumeLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendContainerLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// Changing Size can raise resize and layout events at once unless layout is suspended.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Control)control).Size = size;
        }

        /// <summary>
        /// Returns the panel's style object itself, so the Set calls below that cast it back change
        /// the panel directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel)
        {
            return ((DevComponents.DotNetBar.PanelEx)panel).Style;
        }

        /// <summary>
        /// Sets the text alignment on the given style object in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object style, System.Drawing.StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }

        /// <summary>
        /// Returns the first background color holder of the style; SetColorExColor or
        /// SetColorSchemePart then changes it in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        /// <summary>
        /// Named system color, fully opaque.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteColor()
        {
            return System.Drawing.Color.White;
        }

        /// <summary>
        /// Writes a fixed color into the holder, changing the style that owns it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, System.Drawing.Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        /// <summary>
        /// Second background color holder, used with the first one for a gradient fill together
        /// with SetGradientAngle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Alpha is fixed at 255; each part must be 0 to 255 or ArgumentException is thrown, so
        /// (255, 255, 255) gives opaque white.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int red, int green, int blue)
        {
            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Border color holder of the style, changed in place like the background ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// Points the holder at a color-scheme part instead of a fixed color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        /// <summary>
        /// Text color holder of the style, changed in place like the others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        /// <summary>
        /// The angle is stored as given; this code does no range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// Location is relative to the parent's client area, in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, System.Drawing.Point location)
        {
            ((System.Windows.Forms.Control)control).Location = location;
        }

        /// <summary>
        /// Returns the control's live child collection for AddChildControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        /// <summary>
        /// Adding sets the child's Parent; a control that already belongs to another parent is
        /// moved, not copied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddChildControl(object controls, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }

        /// <summary>
        /// Returns the text box's border style object, which SetStyleClass casts to ElementStyle
        /// and changes in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        /// <summary>
        /// Sets the style class name as given; null passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object style, object styleClass)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)styleClass;
        }

        /// <summary>
        /// Turns the text box's focus highlight on or off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object textBox, bool enabled)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = enabled;
        }

        /// <summary>
        /// Sets the input method editor mode used while the control has focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlImeMode(object control, System.Windows.Forms.ImeMode mode)
        {
            ((System.Windows.Forms.Control)control).ImeMode = mode;
        }

        /// <summary>
        /// Name is the key used to find the control in its parent's Controls by name; it is not
        /// shown to the user.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        /// <summary>
        /// Tab order runs from low to high TabIndex among controls with the same parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object control, int index)
        {
            ((System.Windows.Forms.Control)control).TabIndex = index;
        }

        /// <summary>
        /// The handler must be an EventHandler or the cast throws; adding the same handler twice
        /// makes it run twice on each text change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).TextChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// With AutoSize true, the control resizes to its content and an earlier SetControlSize can
        /// be overridden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object control, bool autoSize)
        {
            ((System.Windows.Forms.Control)control).AutoSize = autoSize;
        }

        /// <summary>
        /// Used with SetControlBackColor; a control whose style does not allow a transparent back
        /// color throws ArgumentException on that assignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Back color changes repaint the control; Color.Transparent is only accepted where the
        /// control allows it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object control, System.Drawing.Color color)
        {
            ((System.Windows.Forms.Control)control).BackColor = color;
        }

        /// <summary>
        /// Sets the role reported to accessibility clients; it does not change the control's
        /// behavior.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlAccessibleRole(object control, System.Windows.Forms.AccessibleRole role)
        {
            ((System.Windows.Forms.Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// Anchored edges keep their distance to the parent's matching edges when the parent
        /// resizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object control, System.Windows.Forms.AnchorStyles anchor)
        {
            ((System.Windows.Forms.Control)control).Anchor = anchor;
        }

        /// <summary>
        /// Links the tool button to the grid it works on; the grid must be a DataGridView or the
        /// cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDgvUsing(object toolButton, object grid)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (System.Windows.Forms.DataGridView)grid;
        }

        /// <summary>
        /// Stores the caption text on the tool button as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object toolButton, object caption)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)caption;
        }

        /// <summary>
        /// Sets the tool button's isToExcelAndPrint flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(object toolButton, bool value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        /// <summary>
        /// Sets the direction in which the tool button's drop-down menu opens.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object toolButton, System.Windows.Forms.ToolStripDropDownDirection direction)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = direction;
        }

        /// <summary>
        /// When true, the grid shows a blank new row at the end, and that row is counted by
        /// RowCount and Rows.Count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool allow)
        {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToAddRows = allow;
        }

        /// <summary>
        /// When true, users can delete selected rows with the Delete key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool allow)
        {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToDeleteRows = allow;
        }

        /// <summary>
        /// When true, users can drag column headers to change the display order; column names and
        /// indexes stay the same.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object grid, bool allow)
        {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToOrderColumns = allow;
        }
    }
}
