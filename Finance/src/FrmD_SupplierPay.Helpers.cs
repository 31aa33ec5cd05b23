/*
 * Thin static wrappers that each perform one operation on WinForms controls, grid rows and cells,
 * ADO.NET tables, supplier and rights objects, decimals, dates or strings. Every method is marked
 * NoInlining, keeps no state, and casts its loosely typed object arguments to the concrete type
 * before use. A wrong argument type therefore fails at runtime with InvalidCastException, and a
 * null argument fails with NullReferenceException on the first member access. Objects returned by
 * one wrapper fit the parameters of others, so a grid walk chains GetGridRows, GetEnumeratorOf,
 * MoveNext, GetCurrent, GetRowCells, GetCellByName and GetCellValue.
 */
using Frame;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_SupplierPay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Casts the operator argument to string and passes it to biz_Operator.GetMaxYouHuiJinE,
        /// returning that decimal unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetMaxDiscountAmount(object operatorName)
        {
            return Parameters.biz_Operator.GetMaxYouHuiJinE((string)operatorName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshComboData(object comboBox)
        {
            ((Common.MyComboBox)comboBox).refresh_data();
        }

        /// <summary>
        /// Reads 默认资产分类ID from an o_Supplier. A null supplier throws NullReferenceException,
        /// because the cast of null succeeds and the property read fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDefaultAssetCategoryId(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).默认资产分类ID;
        }

        /// <summary>
        /// The assigned value is matched against the control's value member, so it must have the
        /// same type as the bound values. An int 5 does not match a long 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object listControl, object value)
        {
            ((ListControl)listControl).SelectedValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// The casts to string make == compare text rather than object references. Two distinct
        /// string instances holding "abc" compare equal, null equals null, and null never equals
        /// "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBusinessCategoryId(Common.Type_JingYing businessType)
        {
            return Common.CommonBiz.get_经营分类ID(businessType);
        }

        /// <summary>
        /// Returns local machine time, not UTC. It is commonly paired with SetDateValue to default
        /// a date input to now.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateValue(object dateInput, DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)dateInput).Value = value;
        }

        /// <summary>
        /// Returns the rights object held in biz_Right.os_NowOperatorRights. HasRight expects this
        /// object as its first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// The module and right names are cast to string and passed unchanged to
        /// os_Right.HaveRight, which decides the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object rights, object module, object right)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        /// <summary>
        /// Disabling a container also makes its child controls unusable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierName(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).名称;
        }

        /// <summary>
        /// Pass false before SetDataSource so the grid keeps its designer columns and binds them by
        /// DataPropertyName. Setting it after binding does not remove columns that were already
        /// generated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// RowCount includes the blank new-row placeholder when AllowUserToAddRows is true, so a
        /// grid showing three data rows can report 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// Casts the column name and condition to string and lets Frame.CommFun.GetSumFrom_Dgv
        /// compute the total over the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SumGridColumn(object grid, object columnName, object condition)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)columnName, (string)condition);
        }

        /// <summary>
        /// Delegates to Frame.DataType.strToDecimal. This differs from DecimalParse further down,
        /// which calls decimal.Parse directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// Decimal comparison ignores trailing zeros, so 1.0m and 1.00m are equal and this returns
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEquals(decimal left, decimal right)
        {
            return left != right;
        }

        /// <summary>
        /// Decimal subtraction is exact for ordinary money values: 10.10m minus 3.05m gives 7.05m
        /// with no binary rounding. Overflow throws OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SubtractDecimal(decimal left, decimal right)
        {
            return left - right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// The returned enumerator sits before the first element, so MoveNext must return true
        /// before GetCurrent is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorOf(object enumerable)
        {
            return ((IEnumerable)enumerable).GetEnumerator();
        }

        /// <summary>
        /// Reads the element at the enumerator's current position. It is valid only after a
        /// MoveNext call that returned true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// The column name must match a grid column's Name. An unknown name throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// Advances the enumerator and returns false once the collection is exhausted, which ends
        /// the loop in the walk described above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example while it is hidden or
        /// disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        /// <summary>
        /// Returns null when nothing is selected, so callers that convert the result, such as
        /// through IntFromObject, receive null in that case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        /// <summary>
        /// Passes the raw object, which may be null or DBNull, unchanged to
        /// Frame.DataType.int_from_obj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        /// <summary>
        /// Reads 供应商ID from an o_Supplier. A null supplier throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSupplierId(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).供应商ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDateValue(object dateInput)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)dateInput).Value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this returns either a row
        /// index or a column index. A shared grid row reports -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBandIndex(object band)
        {
            return ((DataGridViewBand)band).Index;
        }

        /// <summary>
        /// string.Concat on an array treats null elements as empty, so {"a", null, "b"} yields
        /// "ab". A null array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object parts)
        {
            return string.Concat((string[])parts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterThan(decimal left, decimal right)
        {
            return left > right;
        }

        /// <summary>
        /// Decimal addition is always overflow-checked and throws OverflowException instead of
        /// wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal AddDecimal(decimal left, decimal right)
        {
            return left + right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        /// <summary>
        /// Indexes the grid's row collection. An index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        /// <summary>
        /// Passing null clears the current cell. A cell in a hidden row or column cannot become
        /// current and throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object grid, object cell)
        {
            ((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
        }

        /// <summary>
        /// Returns null when the grid has no current cell, for example when it is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentCell(object grid)
        {
            return ((DataGridView)grid).CurrentCell;
        }

        /// <summary>
        /// Changes only the highlight state of the cell. It does not move the current cell, which
        /// is the job of SetCurrentCell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelected(object cell, bool selected)
        {
            ((DataGridViewCell)cell).Selected = selected;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// Delegates to Frame.DataType.strToInt after casting the argument to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        /// <summary>
        /// ToArray copies the list into a new array, so later Add or Remove calls on the list do
        /// not change the array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PaymentListToArray(object payments)
        {
            return ((List<Parameters.stru_单票付款信息>)payments).ToArray();
        }

        /// <summary>
        /// CheckBox.Checked is also true in the Indeterminate state of a three-state box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        /// <summary>
        /// The return value reports the button that was pressed. With YesNo buttons it is
        /// DialogResult.Yes or DialogResult.No.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting any value other than None closes the form, and
        /// ShowDialog returns that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        /// <summary>
        /// Example: -4.25m becomes 4.25m. The scale is kept, so -2.50m becomes 2.50m.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal AbsDecimal(decimal value)
        {
            return Math.Abs(value);
        }

        /// <summary>
        /// Removes leading and trailing white space. A null argument throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Casts records to db_YingSF_rec and passes the invoice number and condition strings to
        /// its SelectMaxPiaoDate, returning that DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetMaxInvoiceDate(object records, object invoiceNo, object condition)
        {
            return ((Parameters.db_YingSF_rec)records).SelectMaxPiaoDate((string)invoiceNo, (string)condition);
        }

        /// <summary>
        /// DateTime comparison uses ticks only and ignores Kind, so a local and a UTC value are
        /// compared as if they were in the same zone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateLessThan(DateTime left, DateTime right)
        {
            return left < right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Returns only the top-level Message. Inner exceptions are not included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// KeyCode strips modifier flags, so Ctrl+Enter reports Keys.Enter. Check the event's
        /// modifier properties separately when they matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object keyEventArgs)
        {
            return ((KeyEventArgs)keyEventArgs).KeyCode;
        }

        /// <summary>
        /// Raises the button's click handlers as if the user had clicked it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object button)
        {
            ((DevComponents.DotNetBar.PopupItemControl)button).PerformClick();
        }

        /// <summary>
        /// On a grid bound through DataSource, clearing its row collection throws
        /// InvalidOperationException, so this applies to grids filled row by row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }

        /// <summary>
        /// Null parts are treated as empty, so "A", null and "C" yields "AC".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Casts invoiceDb to db_Piao_In and passes the condition string to SelectPiaoInfoByCond,
        /// returning whatever object that call produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectInvoiceInfoByCondition(object invoiceDb, object condition)
        {
            return ((Parameters.db_Piao_In)invoiceDb).SelectPiaoInfoByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Tables are indexed in the order they were added to the DataSet, so index 0 is the first
        /// result table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// InternalDataCollectionBase is the shared base of DataTableCollection and
        /// DataRowCollection, so this counts either tables or rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        /// <summary>
        /// A grid bound to a DataTable displays the table's DefaultView, so sort and filter changes
        /// on that view show up in the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object collection)
        {
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        /// <summary>
        /// An unknown column name throws ArgumentException. A database null comes back as
        /// DBNull.Value, not as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowValue(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        /// <summary>
        /// ColumnIndex is -1 when the event comes from the row header. Check it before passing it
        /// to GetColumnAt, which needs a non-negative index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object cellEventArgs)
        {
            return ((DataGridViewCellEventArgs)cellEventArgs).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        /// <summary>
        /// Returns null when the grid has no current cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// Flips the sign exactly, so 12.50m becomes -12.50m.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal NegateDecimal(decimal value)
        {
            return -value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellRowIndex(object cell)
        {
            return ((DataGridViewCell)cell).RowIndex;
        }

        /// <summary>
        /// Blocks until the form closes and returns the DialogResult set while it was open, for
        /// example through SetDialogResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Reads 预付款 from an o_Supplier. A null supplier throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSupplierPrepayment(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).预付款;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCollectionCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSource(object grid)
        {
            return ((DataGridView)grid).DataSource;
        }

        /// <summary>
        /// DefaultView is one shared view per table, so a sort set on it through SetViewSort also
        /// changes the order shown by any grid bound to that table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultView(object table)
        {
            return ((DataTable)table).DefaultView;
        }

        /// <summary>
        /// The sort string uses column names with ASC or DESC, for example "Amount DESC, Id". A
        /// name that is not a column of the table throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewSort(object view, object sort)
        {
            ((DataView)view).Sort = (string)sort;
        }

        /// <summary>
        /// ToTable copies the rows into a new DataTable in view order. The sequence GetDefaultView,
        /// SetViewSort, ViewToTable therefore produces a sorted copy, and edits to that copy do not
        /// reach the source table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ViewToTable(object view)
        {
            return ((DataView)view).ToTable();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// decimal.Parse uses the current culture and throws FormatException on text such as "" or
        /// "12a". A null argument throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalParse(object text)
        {
            return decimal.Parse((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        /// <summary>
        /// The value must be convertible to the column's DataType, otherwise ArgumentException is
        /// thrown. Rows shown in a bound grid refresh after the change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataRowValue(object row, object columnName, object value)
        {
            ((DataRow)row)[(string)columnName] = value;
        }

        /// <summary>
        /// Example: 5.00m compared with 5m is treated as equal, so this returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterOrEqual(decimal left, decimal right)
        {
            return left >= right;
        }
    }
}
