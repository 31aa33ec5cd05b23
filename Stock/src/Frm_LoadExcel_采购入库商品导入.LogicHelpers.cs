/*
 * Gathers small static helpers for this form class, each of which casts its object arguments to
 * one concrete type and forwards them to a single string, ADO.NET, WinForms, DotNetBar or project
 * call. Reference results come back typed as object, so callers pass untyped values through and
 * any wrong runtime type fails here with an InvalidCastException rather than at compile time. The
 * helpers share no state among themselves. The o_Soldalix_In setters write straight into the
 * record passed in, so a caller fills one record by several calls in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Frame;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining keeps this and every helper below as its own call frame, so each appears
        /// separately in stack traces. Casting null to string succeeds, and string.Concat treats a
        /// null part as empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e, object o)
        {
            return string.Concat((string)e, (string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitString(object e, object o)
        {
            // Empty fields are kept. For example, "a,,b" split on ',' yields three elements, the
            // middle one empty. A null separator array splits on white space.
            return ((string)e).Split((char[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object e)
        {
            // The returned collection is the table's own live column collection, so later column
            // changes show through it.
            return ((DataTable)e).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object e, int o)
        {
            // The index must lie from 0 to Count-1, or the collection throws.
            return ((DataColumnCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object e)
        {
            return ((DataColumn)e).ColumnName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object o)
        {
            // Compares by value, ordinal and case-sensitive, and two nulls compare equal.
            return (string)e == (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDataCollectionCount(object e)
        {
            // InternalDataCollectionBase is the base of both DataColumnCollection and
            // DataRowCollection, so this counts either kind.
            return ((InternalDataCollectionBase)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimEndChars(object e, object o)
        {
            // Removes every trailing character found in the array. For example, "12.500" with
            // {'0'} becomes "12.5". A null or empty array trims white space instead.
            return ((string)e).TrimEnd((char[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimStartChars(object e, object o)
        {
            // Mirrors TrimEndChars at the front: "007" with {'0'} becomes "7".
            return ((string)e).TrimStart((char[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadRegValue(object e, object o, object p, object ah)
        {
            // Passes the four arguments, in the order given, to Frame.CommonX.LoadReg.
            return Frame.CommonX.LoadReg((string)e, (string)o, (string)p, (string)ah);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object e, object o, object p)
        {
            // The text to find must be non-null and non-empty or Replace throws. A null
            // replacement removes every match.
            return ((string)e).Replace((string)o, (string)p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedTabIndex(object e)
        {
            // Reads the index of the selected tab from the DotNetBar control.
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            // CollectionBase is a different hierarchy from InternalDataCollectionBase, so
            // DataTable collections must go through GetDataCollectionCount instead.
            return ((System.Collections.CollectionBase)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultView(object e)
        {
            // DefaultView is one shared view per table, so a filter set on it through SetRowFilter
            // is seen by everything bound to that view.
            return ((DataTable)e).DefaultView;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ColumnsContain(object e, object o)
        {
            return ((DataColumnCollection)e).Contains((string)o);
        }

        /// <summary>
        /// A null or empty filter removes filtering. A malformed expression throws at assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(object e, object o)
        {
            ((DataView)e).RowFilter = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ViewToTable(object e)
        {
            // Copies only the rows the view currently exposes, after filter and sort, into a new
            // DataTable that later view changes do not touch.
            return ((DataView)e).ToTable();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e, object o, object p)
        {
            // Each argument is turned into text with ToString and nulls become empty. A decimal
            // 3.5 is therefore formatted by the current culture.
            return string.Concat(e, o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e, object o, MessageBoxButtons p)
        {
            // Returns the button the user pressed, so callers can branch on, for example,
            // DialogResult.Yes.
            return MessageBox.Show((string)e, (string)o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object e)
        {
            ((Control)e).Show();
        }

        /// <summary>
        /// Refresh repaints at once instead of waiting for the message loop, which keeps the
        /// control current during a long loop on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object e)
        {
            ((Control)e).Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            // Returns the grid's live row collection, which GetRowAt, AddGridRow, ClearRows and
            // GetRowCount all act on.
            return ((DataGridView)e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object e, int o)
        {
            return ((DataGridViewRowCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object e, object o)
        {
            // Cells are looked up by column name. A name the grid lacks makes the indexer throw.
            return ((DataGridViewCellCollection)e)[(string)o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e)
        {
            // An empty cell may hold null, so callers convert through DecimalFromObject or
            // StringFromObject.
            return ((DataGridViewCell)e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object o)
        {
            // Exact inverse of StringEquals, with the same ordinal, case-sensitive rules.
            return (string)e != (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsByID(object e)
        {
            return biz_Goods.Query_oByID((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsID(object e)
        {
            // Needs a non-null o_Goods, such as the one returned by QueryGoodsByID.
            return ((o_Goods)e).商品ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInGoodsID(object e, int o)
        {
            ((o_Soldalix_In)e).商品ID = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object e)
        {
            return Frame.DataType.decimal_from_obj(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundDecimal(decimal e, int o)
        {
            // Forwards the value and digit count unchanged to Frame.CommFun.To_四舍五入.
            return Frame.CommFun.To_四舍五入(e, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInQuantity(object e, decimal o)
        {
            ((o_Soldalix_In)e).数量 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInPrice(object e, decimal o)
        {
            ((o_Soldalix_In)e).进价 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetInQuantity(object e)
        {
            return ((o_Soldalix_In)e).数量;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetInPrice(object e)
        {
            return ((o_Soldalix_In)e).进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal MultiplyDecimal(decimal e, decimal o)
        {
            // Decimal multiplication throws OverflowException beyond the decimal range rather than
            // wrapping. For example, quantity 3 times price 2.50 gives 7.50, ready for
            // SetInAmount.
            return e * o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInAmount(object e, decimal o)
        {
            ((o_Soldalix_In)e).金额 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInSerialNo(object e, object o)
        {
            ((o_Soldalix_In)e).序列号 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object e)
        {
            return Frame.DataType.string_from_obj(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInRemark(object e, object o)
        {
            ((o_Soldalix_In)e).帐备注 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object e)
        {
            return Frame.DataType.ToDateTime((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateTimeNotEquals(DateTime e, DateTime o)
        {
            // DateTime inequality compares ticks only and ignores Kind.
            return e != o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInExpiryDate(object e, DateTime o)
        {
            ((o_Soldalix_In)e).有效期 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInBatchNo(object e, object o)
        {
            ((o_Soldalix_In)e).批号 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object e)
        {
            // Gives the same count as GetGridRowCount. Both include the uncommitted new row when
            // the grid lets users add rows.
            return ((DataGridViewRowCollection)e).Count;
        }

        /// <summary>
        /// Forwards both integers unchanged to the progress form's AddValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressValue(object e, int o, int p)
        {
            ((Frame.Frm_进度条)e).AddValue(o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetInListCount(object e)
        {
            return ((List<o_Soldalix_In>)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InListToArray(object e)
        {
            // ToArray copies into a new array, so later changes to the list leave the array as it
            // was.
            return ((List<o_Soldalix_In>)e).ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }

        /// <summary>
        /// Does the same as CloseForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseDialogForm(object e)
        {
            ((Form)e).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object e)
        {
            // A plain path is started through the shell, so a document opens in its associated
            // program. The result may be null when no new process is started.
            return System.Diagnostics.Process.Start((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e)
        {
            // Blocks until the form closes and returns the DialogResult it was closed with.
            return ((Form)e).ShowDialog();
        }

        /// <summary>
        /// After clearing, indices returned by AddGridRow start again from 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearRows(object e)
        {
            ((DataGridViewRowCollection)e).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjectArray(object e)
        {
            // Null elements in the array contribute nothing to the result.
            return string.Concat((object[])e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowAt(object e, int o)
        {
            return ((DataRowCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowValue(object e, object o)
        {
            // A column name the row lacks makes the indexer throw, which ColumnsContain can test
            // for first. A missing value comes back as DBNull.Value.
            return ((DataRow)e)[(string)o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object e)
        {
            return Common.CommonBiz.To_过滤特殊字符((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFourStrings(object e, object o, object p, object ah)
        {
            return string.Concat((string)e, (string)o, (string)p, (string)ah);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStringArray(object e)
        {
            return string.Concat((string[])e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryClassifyName(object e)
        {
            return biz_Goods.Query_支持分类名称((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddGridRow(object e)
        {
            // Returns the index of the appended row, which GetRowAt can use to reach that row's
            // cells.
            return ((DataGridViewRowCollection)e).Add();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e)
        {
            // Same count as GetRowCount, read from the grid rather than from its row collection.
            return ((DataGridView)e).RowCount;
        }

        /// <summary>
        /// Assigning the value goes through the cell's own value handling, so the displayed text
        /// follows its formatting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object o)
        {
            ((DataGridViewCell)e).Value = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object e)
        {
            // Only the message text is returned; the stack trace and inner exceptions are dropped.
            return ((Exception)e).Message;
        }
    }
}
