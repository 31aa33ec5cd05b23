/*
 * Static helpers that take loosely typed object arguments, cast each to the WinForms, DotNetBar,
 * grid or data-layer type it needs and forward one call, so the payable transaction form can drive
 * layout, grid binding, cell styling, record queries, rights checks, record deletion and dialogs
 * through uniform signatures. None of them reads or writes fields of the form. No helper checks
 * its input: a wrong argument type fails with an InvalidCastException at the cast, and a null that
 * is dereferenced fails with a NullReferenceException. The enumerator helpers must be called in
 * order, with MoveNextItem before each GetCurrentItem.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using System.Collections;
using Frame;
namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        #region 委托事件
        /// <summary>
        /// Handler type taking only the sender; InvokeBoiled casts to this exact delegate type, so
        /// a handler of any other delegate type fails the cast.
        /// </summary>
        public delegate void BoiledEventHandler(object sender);     
        #endregion

        #region 辅助方法
        /// <summary>
        /// Passing true lays out any requests that were queued while layout was suspended; false
        /// only re-enables layout and leaves the pending work for the next layout pass.
        /// </summary>
        internal static void ControlResumeLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Closes a BeginInit/EndInit batch on a component such as a grid, so property values set
        /// during initialization are applied together.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Cast to the DotNetBar tab control rather than Control, so a standard WinForms TabControl
        /// passed here fails the cast.
        /// </summary>
        internal static void TabControlResumeLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void ControlPerformLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ContainerResumeLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static object DelegateCombine(object source, object value)
        {
            // Delegate.Combine returns the other delegate when one side is null, so this can
            // subscribe the first handler to an empty event; both sides must share a delegate type
            // or it throws.
            return Delegate.Combine((Delegate)source, (Delegate)value);
        }

        internal static object DelegateRemove(object source, object value)
        {
            // Returns null when the last handler is removed, and returns the source unchanged if
            // value is not in its invocation list.
            return Delegate.Remove((Delegate)source, (Delegate)value);
        }

        /// <summary>
        /// Set this to false before assigning a data source, otherwise binding adds a column for
        /// each field of the source.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static DateTime GetNow()
        {
            // Local time of the machine, not UTC.
            return DateTime.Now;
        }

        /// <summary>
        /// Casts to the grid type from Frame, so a plain DataGridView fails here; text must be a
        /// string or null.
        /// </summary>
        internal static void AddSpanHeader(object grid, int columnIndex, int columnCount, object text)
        {
            ((Frame.DataGridViewEx)grid).AddSpanHeader(columnIndex, columnCount, (string)text);
        }

        internal static void SetDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        internal static object QuerySupplierByID(object id)
        {
            return Parameters.biz_Supplier.Query_oByID((string)id);
        }

        internal static DateTime GetBeginDate(object interval)
        {
            // Reads the begin field directly; GetEndDate reads the end field the same way, and
            // neither checks that begin precedes end.
            return ((Common.DateInterval)interval)._BeginDate;
        }

        internal static DateTime GetEndDate(object interval)
        {
            return ((Common.DateInterval)interval)._EndDate;
        }

        internal static object ConcatAll(object values)
        {
            // string.Concat treats null elements as empty strings, so {"a", null, "b"} yields
            // "ab".
            return string.Concat((string[])values);
        }

        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        internal static object SelectLaiWangRecordIn(object db, object condition)
        {
            // The condition is passed through as built by the caller; nothing here escapes or
            // validates it.
            return ((Parameters.db_YingSF_rec)db).SelectLaiWangRecord_In((string)condition);
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        internal static object GetTable(object tables, int index)
        {
            // An index beyond the last table throws rather than returning null.
            return ((DataTableCollection)tables)[index];
        }

        internal static object GetRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        internal static object GetRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        internal static object GetCellByName(object cells, object columnName)
        {
            // Looks up by column Name, not header text; a name with no matching column throws an
            // ArgumentException.
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        internal static object GetCellValue(object cell)
        {
            // For rows bound to a DataTable an empty field comes back as DBNull.Value, which fails
            // the string casts in TrimText and TextEquals.
            return ((DataGridViewCell)cell).Value;
        }

        internal static object TrimText(object text)
        {
            // Throws on a null string, unlike the Concat helpers.
            return ((string)text).Trim();
        }

        internal static bool TextEquals(object left, object right)
        {
            // String == compares values ordinally and is null-safe, so two nulls are equal and "A"
            // does not equal "a".
            return (string)left == (string)right;
        }

        internal static object GetCellByIndex(object cells, int index)
        {
            // Positional lookup; the index follows the grid's column collection order, not the
            // displayed order.
            return ((DataGridViewCellCollection)cells)[index];
        }

        internal static object GetCellStyle(object cell)
        {
            // Returns the cell's own style object, so changes made to it, such as a LightGray back
            // color, apply to that single cell.
            return ((DataGridViewCell)cell).Style;
        }

        internal static Color GetLightGray()
        {
            return Color.LightGray;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static int SelectDetailCount(object db, object id)
        {
            return ((Parameters.db_YingSF_rec)db).Select_Detail数目((string)id);
        }

        internal static object SelectInNumbersByPaymentRecordID(object db, object id)
        {
            return ((Parameters.db_YingSF_rec)db).Select_In票号By付款记录ID((string)id);
        }

        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static decimal GetSumFromGrid(object grid, object columnName, object condition)
        {
            // The condition string and column name are passed unchanged to the shared summing
            // routine.
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)columnName, (string)condition);
        }

        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        internal static object GetSelectedRows(object grid)
        {
            return ((DataGridView)grid).SelectedRows;
        }

        internal static int GetCollectionCount(object collection)
        {
            // Works for any BaseCollection, including DataGridViewSelectedRowCollection, so it
            // counts selected rows from GetSelectedRows.
            return ((BaseCollection)collection).Count;
        }

        internal static object GetSelectedRow(object rows, int index)
        {
            return ((DataGridViewSelectedRowCollection)rows)[index];
        }

        internal static DialogResult ShowMessage(object text)
        {
            // Modal: blocks until the user closes the box.
            return MessageBox.Show((string)text);
        }

        internal static object QueryPaymentRecordByID(object id)
        {
            return Parameters.biz_YingSF_rec.Query_oByID((string)id);
        }

        internal static object GetOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        internal static bool HasRight(object rights, object module, object right)
        {
            // Both module and right must be strings; the rights object is the one returned by
            // GetOperatorRights.
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        internal static object IsKillRecord(object record)
        {
            // Returns the callee's result as object, so callers must cast or unbox it themselves.
            return Parameters.CaiWu.付款记录.isKillRecord((Parameters.o_YingSF_rec)record);
        }

        internal static bool TextNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            // The returned DialogResult tells which of the given buttons closed the box, for
            // example Yes or No with MessageBoxButtons.YesNo.
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static object GetRecordSource(object record)
        {
            return ((Parameters.o_YingSF_rec)record).来源;
        }

        internal static object KillPayableRecord(object record)
        {
            // Forwards to the payable kill routine; KillOpeningRecord below forwards to the
            // opening-balance routine, and the caller chooses between them.
            return Parameters.CaiWu.付款记录.KillRecord_付款_应收应付((Parameters.o_YingSF_rec)record);
        }

        internal static object KillOpeningRecord(object record)
        {
            return Parameters.CaiWu.付款记录.KillRecord_付款_期初((Parameters.o_YingSF_rec)record);
        }

        internal static void InvokeBoiled(object handler, object sender)
        {
            ((BoiledEventHandler)handler).Invoke(sender);
        }

        internal static int GetMouseRowIndex(object args)
        {
            // RowIndex is -1 when the click lands on a column header.
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Modal; the caller continues only after the dialog form closes.
            return ((Form)form).ShowDialog();
        }

        internal static int GetEventRowIndex(object args)
        {
            // Also -1 for header cells, so callers indexing rows with it must check first.
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        internal static int GetEventColumnIndex(object args)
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

        internal static object GetCurrentRow(object grid)
        {
            // Null when the grid has no current cell, for example when it has no rows.
            return ((DataGridView)grid).CurrentRow;
        }

        internal static object QueryPaymentRecordsByCondition(object condition)
        {
            return Parameters.biz_YingSF_rec.Query_osByCond((string)condition);
        }

        internal static int GetPaymentRecordID(object record)
        {
            // The ID is an int here, while the query helpers above take string IDs, so callers
            // convert between the two.
            return ((Parameters.o_YingSF_rec)record).付款记录ID;
        }

        internal static int StringToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        internal static object GetItemEnumerator(object items)
        {
            // The enumerator starts before the first item; Current is not valid until MoveNextItem
            // has returned true.
            return ((IEnumerable)items).GetEnumerator();
        }

        internal static object GetCurrentItem(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        internal static int ObjectToInt(object value)
        {
            // Converts through the Frame conversion routine rather than a direct unboxing cast.
            return Frame.DataType.int_from_obj(value);
        }

        /// <summary>
        /// The cell must belong to this grid and be visible, otherwise the assignment throws.
        /// </summary>
        internal static void SetCurrentCell(object grid, object cell)
        {
            ((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
        }

        internal static bool MoveNextItem(object enumerator)
        {
            // Returns false once the items are exhausted, after which GetCurrentItem must not be
            // used.
            return ((IEnumerator)enumerator).MoveNext();
        }
        #endregion
    }

}
