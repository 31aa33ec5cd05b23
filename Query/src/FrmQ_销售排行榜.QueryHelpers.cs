/*
 * Static one-statement wrappers for the sales ranking form, each casting its object arguments to a
 * concrete type and forwarding to a single member. They cover grid, tree, combo and date controls,
 * DataSet access, string and decimal arithmetic, and the database ranking queries, so callers can
 * hold every intermediate value as object. The cast is where type checking happens: passing the
 * wrong runtime type raises InvalidCastException inside the wrapper, while a null cast to string
 * passes through unchanged. No method keeps state of its own, so the call order is set entirely by
 * the callers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        internal static void RefreshMagicQueryColumns(object query)
        {
            ((Common.MagicQuery)query).refresh_Dgv所有列();
        }

        internal static void RefreshCustomerTree(object tree)
        {
            ((Common.CustomerTree)tree).Refresh_Tree();
        }

        internal static object GetSubUnitEnabled()
        {
            return Frame.global_Set.Is_启用副单位;
        }

        /// <summary>
        /// Uses the string inequality operator, so the comparison is ordinal and by value, and two
        /// nulls count as equal.
        /// </summary>
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        internal static void RemoveGridColumn(object columns, object name)
        {
            ((DataGridViewColumnCollection)columns).Remove((string)name);
        }

        internal static object GetOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        internal static bool HasRight(object rights, object module, object right)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        internal static object GetComboItems(object combo)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Items;
        }

        internal static void RemoveComboItem(object items, object item)
        {
            ((ComboBox.ObjectCollection)items).Remove(item);
        }

        internal static void AddGridSpanHeader(object grid, int columnIndex, int count, object text)
        {
            ((Frame.DataGridViewEx)grid).AddSpanHeader(columnIndex, count, (string)text);
        }

        internal static void RefreshGoodsTree(object tree)
        {
            ((Common.GoodsTree)tree).Refresh_Tree();
        }

        internal static void CheckAllGoods(object tree, bool isChecked)
        {
            ((Common.GoodsTree)tree).CheckedAll(isChecked);
        }

        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so "A" joined with null gives "A" rather
        /// than throwing.
        /// </summary>
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Convert.ToDateTime parses with the current culture; a null string gives
        /// DateTime.MinValue, and text it cannot read throws FormatException.
        /// </summary>
        internal static DateTime ParseDate(object text)
        {
            return Convert.ToDateTime((string)text);
        }

        internal static void SetIntervalBegin(object interval, DateTime value)
        {
            ((Common.DateInterval)interval)._BeginDate = value;
        }

        internal static void SetIntervalEnd(object interval, DateTime value)
        {
            ((Common.DateInterval)interval)._EndDate = value;
        }

        internal static void SetDateInputValue(object input, DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Value = value;
        }

        /// <summary>
        /// An index of -1 clears the selection, and an index outside the item range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object control, int index)
        {
            ((ListControl)control).SelectedIndex = index;
        }

        internal static int LoadRegistryValue(object section, object key, object name, int defaultValue)
        {
            return Frame.CommonX.LoadReg((string)section, (string)key, (string)name, defaultValue);
        }

        /// <summary>
        /// Resolves a COM class identifier to a Type; it is meant to be paired with
        /// CreateInstanceOf, and creating the object is the step that fails if the class cannot be
        /// activated.
        /// </summary>
        internal static Type GetTypeFromClsid(Guid clsid)
        {
            return Type.GetTypeFromCLSID(clsid);
        }

        internal static object CreateInstanceOf(Type type)
        {
            return Activator.CreateInstance(type);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// ComAwareEventInfo attaches the delegate to an event of a COM object, so the handler must
        /// be a delegate matching that event's signature.
        /// </summary>
        internal static void AddComEventHandler(object eventInfo, object target, object handler)
        {
            ((System.Runtime.InteropServices.ComAwareEventInfo)eventInfo).AddEventHandler(target, (Delegate)handler);
        }

        internal static void SetResizeToFit(object viewer, bool value)
        {
            ((AxgrproLib.AxGRDisplayViewer)viewer).ResizeToFit = value;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static object ConcatAll(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// SelectedNode is null when no node is selected, and GetNodeLevel reports 0 for a root
        /// node.
        /// </summary>
        internal static object GetSelectedNode(object tree)
        {
            return ((TreeView)tree).SelectedNode;
        }

        internal static int GetNodeLevel(object node)
        {
            return ((TreeNode)node).Level;
        }

        internal static object GetNodeTag(object node)
        {
            return ((TreeNode)node).Tag;
        }

        internal static object GetGoodsTypeCode(object goodsType)
        {
            return ((Parameters.o_GoodsType)goodsType).分类编号;
        }

        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static DateTime GetIntervalBegin(object interval)
        {
            return ((Common.DateInterval)interval)._BeginDate;
        }

        internal static DateTime GetIntervalEnd(object interval)
        {
            return ((Common.DateInterval)interval)._EndDate;
        }

        /// <summary>
        /// Returns left minus right, so the span is negative when the left date is earlier; for
        /// example, an end of day 10 minus a begin of day 3 gives seven days.
        /// </summary>
        internal static TimeSpan SubtractDates(DateTime left, DateTime right)
        {
            return left - right;
        }

        internal static object GetGridColumnByName(object columns, object name)
        {
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static void SetColumnToolTip(object column, object text)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)text;
        }

        internal static bool IsRadioChecked(object radio)
        {
            return ((RadioButton)radio).Checked;
        }

        internal static object SelectGoodsRanking(object db, object beginDate, object condition, bool includeDiscount)
        {
            return ((Parameters.db_Piao_Out)db).Select_商品排行((string)beginDate, (string)condition, includeDiscount);
        }

        /// <summary>
        /// Together with GetTableAt, GetTableColumns and GetTableRows, this walks from a DataSet
        /// down to the rows of one of its tables.
        /// </summary>
        internal static object GetDataSetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        internal static object GetTableAt(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        /// <summary>
        /// DataColumnCollection.Add creates and returns the new column; adding a name the table
        /// already has throws DuplicateNameException.
        /// </summary>
        internal static object AddDataColumn(object columns, object name, Type type)
        {
            return ((DataColumnCollection)columns).Add((string)name, type);
        }

        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Works for DataTableCollection, DataColumnCollection and DataRowCollection, which all
        /// derive from InternalDataCollectionBase.
        /// </summary>
        internal static object GetCollectionEnumerator(object collection)
        {
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        /// <summary>
        /// Current is only valid after MoveNext has returned true; reading it before the first
        /// MoveNext or after the end is an error for these collections.
        /// </summary>
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Indexing a DataRow by a column name the table lacks throws ArgumentException, and a
        /// database null comes back as DBNull.Value rather than null.
        /// </summary>
        internal static object GetRowValue(object row, object column)
        {
            return ((DataRow)row)[(string)column];
        }

        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// DefaultView returns the same DataView instance on every call, so a RowFilter set through
        /// SetRowFilter also changes what any control bound to that view shows.
        /// </summary>
        internal static object GetDefaultView(object table)
        {
            return ((DataTable)table).DefaultView;
        }

        /// <summary>
        /// The filter uses DataColumn expression syntax, for example a column name compared with a
        /// quoted string.
        /// </summary>
        internal static void SetRowFilter(object view, object filter)
        {
            ((DataView)view).RowFilter = (string)filter;
        }

        /// <summary>
        /// ToTable copies only the rows that pass the current filter into a new DataTable, leaving
        /// the source table unchanged.
        /// </summary>
        internal static object ViewToTable(object view)
        {
            return ((DataView)view).ToTable();
        }

        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        internal static object GetRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        internal static decimal ToDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        internal static void SetRowValue(object row, object column, object value)
        {
            ((DataRow)row)[(string)column] = value;
        }

        internal static decimal SubtractDecimal(decimal left, decimal right)
        {
            return left - right;
        }

        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// Decimal division throws DivideByZeroException when right is zero, which is why
        /// DecimalEquals is available to test a divisor first; for example, 50 divided by 200 gives
        /// 0.25.
        /// </summary>
        internal static decimal DivideDecimal(decimal left, decimal right)
        {
            return left / right;
        }

        /// <summary>
        /// Decimal multiplication throws OverflowException if the product exceeds the decimal
        /// range; for example, 0.25 times 100 gives 25.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
            return left * right;
        }

        internal static bool MoveNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Casts to IDisposable, so an enumerator that does not implement it throws
        /// InvalidCastException here instead of being skipped.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// With AutoGenerateColumns set to false beforehand, binding a source fills only the
        /// columns already defined on the grid.
        /// </summary>
        internal static void SetGridDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }

        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        internal static decimal GetGridColumnSum(object grid, object column, object filter)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)filter);
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// Unlike GetCollectionEnumerator, this takes any IEnumerable, such as a grid's row
        /// collection.
        /// </summary>
        internal static object GetEnumerableEnumerator(object enumerable)
        {
            return ((IEnumerable)enumerable).GetEnumerator();
        }

        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Indexing cells by a column name that is not on the grid throws ArgumentException.
        /// </summary>
        internal static object GetCellByName(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// DecimalGreater and DecimalLess return false when the values are equal, so a zero
        /// difference falls into neither case.
        /// </summary>
        internal static bool DecimalGreater(decimal left, decimal right)
        {
            return left > right;
        }

        internal static object GetCellStyle(object cell)
        {
            return ((DataGridViewCell)cell).Style;
        }

        internal static Color GetGreen()
        {
            return Color.Green;
        }

        /// <summary>
        /// The style belongs to a single cell, so setting its back color recolours only that cell,
        /// for example green when a value exceeds a threshold and red when it is below.
        /// </summary>
        internal static void SetStyleBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).BackColor = color;
        }

        internal static bool DecimalLess(decimal left, decimal right)
        {
            return left < right;
        }

        internal static Color GetRed()
        {
            return Color.Red;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this hides or shows either
        /// kind.
        /// </summary>
        internal static void SetBandVisible(object band, bool visible)
        {
            ((DataGridViewBand)band).Visible = visible;
        }

        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        /// <summary>
        /// Returns -1 when value is absent and 0 when value is empty; for "AB-12" and "-", the
        /// result is 2, so StringSubstring(text, 0, 2) gives "AB".
        /// </summary>
        internal static int StringIndexOf(object text, object value)
        {
            return ((string)text).IndexOf((string)value);
        }

        internal static int StringLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when start plus length runs past the end of the text.
        /// </summary>
        internal static object StringSubstring(object text, int start, int length)
        {
            return ((string)text).Substring(start, length);
        }

        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static object SelectCategoryRanking(object db, object beginDate, object condition, bool includeDiscount)
        {
            return ((Parameters.db_Piao_Out)db).Select_分类排行((string)beginDate, (string)condition, includeDiscount);
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it is empty.
        /// </summary>
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        internal static object SelectTicketsByCondition(object db, object condition)
        {
            return ((Parameters.db_Piao_Out)db).selectPiaoSoldalixByCond((string)condition);
        }

        /// <summary>
        /// Unlike the other concatenation helpers, this takes plain objects and converts each with
        /// ToString, with null treated as empty, so numbers can be joined without a cast.
        /// </summary>
        internal static object ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// A null argument throws NullReferenceException, since Trim is called on the cast string.
        /// </summary>
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        internal static bool IsCheckBoxChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        internal static int GetCustomerCategoryId(object category)
        {
            return ((Parameters.o_CustomerTree)category).分类ID;
        }

        internal static object GetCustomerCategoryCode(object category)
        {
            return ((Parameters.o_CustomerTree)category).分类编号;
        }

        /// <summary>
        /// SelectedItem is null when nothing is selected.
        /// </summary>
        internal static object GetComboSelectedItem(object combo)
        {
            return ((ComboBox)combo).SelectedItem;
        }

        internal static object SelectCustomerSalesRanking(object db, object beginDate, object condition, bool includeDiscount)
        {
            return ((Parameters.db_Customer)db).Select_销售排行((string)beginDate, (string)condition, includeDiscount);
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        internal static void AddProgress(object progress, int value, int total)
        {
            ((Frame.Frm_进度条)progress).AddValue(value, total);
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static object SelectDetailsByCustomer(object db, object condition)
        {
            return ((Parameters.db_YingSF_rec)db).SelectPiaoDetailBy顾客((string)condition);
        }

        internal static object SelectTicketWithDiscount(object db, object condition, bool includeDiscount)
        {
            return ((Parameters.db_Piao_Out)db).Select_票_利润是否包括优惠额((string)condition, includeDiscount);
        }

        internal static object GetSelectedRows(object grid)
        {
            return ((DataGridView)grid).SelectedRows;
        }

        /// <summary>
        /// DataGridViewSelectedRowCollection derives from BaseCollection, so this counts the rows
        /// returned by GetSelectedRows before they are indexed with GetSelectedRowAt.
        /// </summary>
        internal static int GetBaseCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        internal static object GetSelectedRowAt(object rows, int index)
        {
            return ((DataGridViewSelectedRowCollection)rows)[index];
        }

        internal static object QueryTicketByCondition(object condition)
        {
            return Parameters.biz_Piao_Out.Query_oByCond((string)condition);
        }

        internal static int GetTicketId(object ticket)
        {
            return ((Parameters.o_Piao_Out)ticket).销售票ID;
        }

        /// <summary>
        /// ShowDialog shows the form modally and does not return until it closes, so the caller
        /// reads the DialogResult only after that.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// RowIndex is -1 when the click lands on the column header, and ColumnIndex is -1 for the
        /// row header, so callers must check both before indexing.
        /// </summary>
        internal static int GetMouseRowIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        internal static int GetMouseColumnIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// Indexing columns by position throws ArgumentOutOfRangeException when the index is -1 or
        /// past the last column.
        /// </summary>
        internal static object GetGridColumnAt(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }
    }
}
