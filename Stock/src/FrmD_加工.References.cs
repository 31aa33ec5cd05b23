/*
 * Gives the partial class FrmD_加工 a set of internal static one-step helpers. Each helper takes its
 * inputs mostly as object, casts them to a concrete type, and then does one thing: a single read,
 * write, comparison or arithmetic step, or one call into the Parameters, Frame, Common,
 * DevComponents or Windows Forms APIs. The helpers hold no state and never call one another, so
 * each result comes only from the arguments or from the static members they read. A non-null
 * argument of the wrong type fails with InvalidCastException at the cast inside the helper. Some
 * helpers only work in sequence, such as getting an enumerator, calling MoveNext, then reading
 * Current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevComponents.Editors.DateTimeAdv;

using Frame;


namespace Stock
{
    public partial class FrmD_加工
    {
        /// <summary>
        /// NoInlining, carried by every helper here, stops the JIT from inlining the method, so
        /// each use stays a real call; this one always yields true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        /// <summary>
        /// Counterpart of ReturnTrue that always yields false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// With false, the grid creates no columns from a later DataSource and shows only the
        /// columns already defined on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object o, bool t)
        {
            ((DataGridView)o).AutoGenerateColumns = t;
        }

        /// <summary>
        /// The id is cast to string before the query, so a boxed number fails at the cast while a
        /// null id is passed on unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGongyiById(object o)
        {
            return Parameters.biz_Gongyi.Query_oByID((string)o);
        }

        /// <summary>
        /// Shows a box with only an OK button and no caption, and blocks until the user closes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object o)
        {
            return MessageBox.Show((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGongyiName(object o)
        {
            return ((Parameters.o_Gongyi)o).工艺名称;
        }

        /// <summary>
        /// C# string concatenation treats null as empty, so ConcatTwo(null, "x") gives "x"; only
        /// non-string arguments fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object o, object t)
        {
            return (string)o + (string)t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object o, object t)
        {
            ((Control)o).Text = (string)t;
        }

        /// <summary>
        /// Reads the static member on each call and caches nothing, so it always returns whatever
        /// Parameters.biz_Right holds at that moment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// o must be a Parameters.os_Right, for example the value from GetNowOperatorRights; t and
        /// z are passed on as strings in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HaveRight(object o, object t, object z)
        {
            return ((Parameters.os_Right)o).HaveRight((string)t, (string)z);
        }

        /// <summary>
        /// Setting Enabled to false also stops every child control from taking input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object o, bool t)
        {
            ((Control)o).Enabled = t;
        }

        /// <summary>
        /// The date comes from Parameters.Biz_Common.CurrentDate, not from DateTime.Now.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCurrentDate()
        {
            return Parameters.Biz_Common.CurrentDate();
        }

        /// <summary>
        /// o must be a DevComponents DateTimeInput; a standard DateTimePicker fails at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateValue(object o, DateTime t)
        {
            ((DateTimeInput)o).Value = t;
        }

        /// <summary>
        /// Reads the global flag anew on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsValidityEnabled()
        {
            return Frame.global_Set.Is_启用有效期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object o)
        {
            return ((DataGridView)o).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnByName(object o, object t)
        {
            return ((DataGridViewColumnCollection)o)[(string)t];
        }

        /// <summary>
        /// Takes any DataGridViewBand, so it accepts both a column from GetColumnByName or
        /// GetColumnByIndex and a row from GetGridRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object o, bool t)
        {
            ((DataGridViewBand)o).Visible = t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object o)
        {
            return ((Control)o).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object o)
        {
            return Frame.DataType.decimal_from_obj(o);
        }

        /// <summary>
        /// Decimal comparison ignores trailing zeros, so LessOrEqual(2.50m, 2.5m) is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool LessOrEqual(decimal o, decimal t)
        {
            return o <= t;
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example when it is hidden or
        /// disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object o)
        {
            return ((Control)o).Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object o, bool t)
        {
            ((Control)o).Visible = t;
        }

        /// <summary>
        /// Like ConcatTwo, null pieces count as empty: ("a", null, "b") gives "ab".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object o, object t, object z)
        {
            return (string)o + (string)t + (string)z;
        }

        /// <summary>
        /// o must already be a Parameters.db_GongYi_Detail instance and t is passed as a string.
        /// The result is typed object, so a caller must cast it, for example through GetTables,
        /// which expects a DataSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectDetail(object o, object t)
        {
            return ((Parameters.db_GongYi_Detail)o).Select_明细((string)t);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object o)
        {
            return ((DataSet)o).Tables;
        }

        /// <summary>
        /// An index outside 0 to Count-1 makes the DataTableCollection indexer throw. When a
        /// DataSet may hold no tables, check GetCollectionCount on its Tables first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object o, int t)
        {
            return ((DataTableCollection)o)[t];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object o)
        {
            return ((DataTable)o).Rows;
        }

        /// <summary>
        /// InternalDataCollectionBase is the shared base of DataTableCollection, DataRowCollection
        /// and DataColumnCollection, so this one helper counts tables, rows or columns. A
        /// DataGridViewRowCollection is not one of them; count it with GetGridRowCollectionCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object o)
        {
            return ((InternalDataCollectionBase)o).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object o, object t)
        {
            ((DataGridView)o).DataSource = t;
        }

        /// <summary>
        /// Yields the enumerator of a tables, rows or columns collection; advance it with MoveNext
        /// before reading GetCurrent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object o)
        {
            return ((InternalDataCollectionBase)o).GetEnumerator();
        }

        /// <summary>
        /// Current is only meaningful after MoveNext has returned true. For standard collection
        /// enumerators, reading it before the first MoveNext or after MoveNext returns false is not
        /// valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrent(object o)
        {
            return ((IEnumerator)o).Current;
        }

        /// <summary>
        /// The DataRow string indexer throws ArgumentException when the table has no column of that
        /// name. An empty database value comes back as DBNull.Value, not null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object o, object t)
        {
            return ((DataRow)o)[(string)t];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object o)
        {
            return Frame.DataType.strToDecimal((string)o);
        }

        /// <summary>
        /// Decimal multiplication throws OverflowException instead of wrapping when the product
        /// leaves decimal's range; 2.5m times 4m gives 10.0m.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Multiply(decimal o, decimal t)
        {
            return o * t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundHalfUp(decimal o, int t)
        {
            return Frame.CommFun.To_四舍五入(o, t);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object o)
        {
            return Frame.DataType.int_from_obj(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsById(object o)
        {
            return Parameters.biz_Goods.Query_oByID((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNoStockCount(object o)
        {
            return ((Parameters.o_Goods)o).不计算库存;
        }

        /// <summary>
        /// String inequality compares ordinally by value, so "a" and "A" differ and two nulls count
        /// as equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object o, object t)
        {
            return (string)o != (string)t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object o)
        {
            return ((DataGridView)o).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearGridRows(object o)
        {
            ((DataGridViewRowCollection)o).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLibGoodsId(object o, int t)
        {
            ((Parameters.o_NowLib)o).商品ID = t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetDefaultPurchasePrice(object o)
        {
            return ((Parameters.o_Goods)o).默认进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLibPurchasePrice(object o, decimal t)
        {
            ((Parameters.o_NowLib)o).进价 = t;
        }

        /// <summary>
        /// decimal.Negate only flips the sign: 3.5m becomes -3.5m, and 0m stays 0m.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Negate(decimal o)
        {
            return decimal.Negate(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLibQuantity(object o, decimal t)
        {
            ((Parameters.o_NowLib)o).数量 = t;
        }

        /// <summary>
        /// Returns false once the enumerator has passed the last item; for an empty collection that
        /// happens on the first call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object o)
        {
            return ((IEnumerator)o).MoveNext();
        }

        /// <summary>
        /// The cast to IDisposable fails for an object that does not implement it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object o)
        {
            ((IDisposable)o).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object o)
        {
            return ((DataTable)o).Columns;
        }

        /// <summary>
        /// Type.GetType with a name only returns null instead of throwing when nothing matches.
        /// Without an assembly-qualified name it searches only the calling assembly and mscorlib,
        /// so "System.Decimal" resolves but a bare "Decimal" gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeByName(object o)
        {
            return Type.GetType((string)o);
        }

        /// <summary>
        /// Returns the new column; a name already in the collection throws DuplicateNameException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddTypedColumn(object o, object t, Type z)
        {
            return ((DataColumnCollection)o).Add((string)t, z);
        }

        /// <summary>
        /// The one-argument Add creates a column whose DataType is string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddColumn(object o, object t)
        {
            return ((DataColumnCollection)o).Add((string)t);
        }

        /// <summary>
        /// The value is stored under the column's DataType; a value that cannot be converted to
        /// that type throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowValue(object o, object t, object z)
        {
            ((DataRow)o)[(string)t] = z;
        }

        /// <summary>
        /// The count includes the placeholder new row when the grid lets users add rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCollectionCount(object o)
        {
            return ((DataGridViewRowCollection)o).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRow(object o, int t)
        {
            return ((DataGridViewRowCollection)o)[t];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object o)
        {
            return ((DataGridViewRow)o).Cells;
        }

        /// <summary>
        /// The cell collection's string indexer throws ArgumentException when no column has that
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object o, object t)
        {
            return ((DataGridViewCellCollection)o)[(string)t];
        }

        /// <summary>
        /// Value is the stored value, which can be null or DBNull for an empty cell, and may differ
        /// from the formatted text shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object o)
        {
            return ((DataGridViewCell)o).Value;
        }

        /// <summary>
        /// Equality ignores scale, so 1.0m equals 1.00m.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal o, decimal t)
        {
            return o == t;
        }

        /// <summary>
        /// t is the caption, z the buttons and h the icon; the result is the button clicked, for
        /// example DialogResult.No under YesNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object o, object t, MessageBoxButtons z, MessageBoxIcon h)
        {
            return MessageBox.Show((string)o, (string)t, z, h);
        }

        /// <summary>
        /// Assigning null clears the current cell; assigning a cell in a hidden row or column
        /// throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object o, object t)
        {
            ((DataGridView)o).CurrentCell = (DataGridViewCell)t;
        }

        /// <summary>
        /// Math.Abs(-2.50m) is 2.50m; for decimal it cannot overflow, because MinValue is the exact
        /// negative of MaxValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Abs(decimal o)
        {
            return Math.Abs(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEquals(decimal o, decimal t)
        {
            return o != t;
        }

        /// <summary>
        /// SelectedValue is null when no item is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object o)
        {
            return ((ListControl)o).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDateValue(object o)
        {
            return ((DateTimeInput)o).Value;
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Two values on the same day with
        /// different times of day are therefore unequal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateEquals(DateTime o, DateTime t)
        {
            return o == t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommonMessageBox(object o)
        {
            Common.CommonFunction.MessageBox((string)o);
        }

        /// <summary>
        /// On a form shown with ShowDialog, any value other than None hides the form and ends
        /// ShowDialog with that result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object o, DialogResult t)
        {
            ((Form)o).DialogResult = t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object o)
        {
            ((Form)o).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChangeRemark(object o, object t)
        {
            ((Parameters.o_Piao_Change)o).备注 = (string)t;
        }

        /// <summary>
        /// Reads the static operator name on each call; nothing is cached here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorName()
        {
            return Frame.global_Set.sNowOperatorName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChangeOperator(object o, object t)
        {
            ((Parameters.o_Piao_Change)o).操作员 = (string)t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChangeSplitOrMerge(object o, object t)
        {
            ((Parameters.o_Piao_Change)o).拆分或合并 = (string)t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChangeDate(object o, DateTime t)
        {
            ((Parameters.o_Piao_Change)o).日期 = t;
        }

        /// <summary>
        /// Unlike GetCollectionEnumerator, this accepts any IEnumerable, for example a
        /// List&lt;T&gt; or a DataGridViewRowCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumerator(object o)
        {
            return ((IEnumerable)o).GetEnumerator();
        }

        /// <summary>
        /// Tag is whatever object was assigned to the cell before, or null if none was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellTag(object o)
        {
            return ((DataGridViewCell)o).Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSource(object o)
        {
            return ((DataGridView)o).DataSource;
        }

        /// <summary>
        /// t is cast to an array of List&lt;Parameters.o_NowLib&gt; and z to DataTable before Do_加工
        /// runs, so an argument of another type fails before the call. The result is passed back as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DoProcess(object o, object t, object z, int h)
        {
            return Parameters.KuCun.拆分合并加工.Do_加工((Parameters.o_Piao_Change)o, (List<Parameters.o_NowLib>[])t, (DataTable)z, h);
        }

        /// <summary>
        /// ColumnIndex is -1 when the event comes from the row header rather than a data cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetEventColumnIndex(object o)
        {
            return ((DataGridViewCellEventArgs)o).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnByIndex(object o, int t)
        {
            return ((DataGridViewColumnCollection)o)[t];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultCellStyle(object o)
        {
            return ((DataGridViewBand)o).DefaultCellStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleFormat(object o)
        {
            // Format is an empty string when no format string was set on the style.
            return ((DataGridViewCellStyle)o).Format;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object o, object t)
        {
            return (string)o == (string)t;
        }

        /// <summary>
        /// RowCount includes the placeholder new row when users may add rows, so a grid with two
        /// data rows reports 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object o)
        {
            return ((DataGridView)o).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Add(decimal o, decimal t)
        {
            // Decimal addition throws OverflowException when the sum exceeds decimal's range.
            return o + t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetValidatingColumnIndex(object o)
        {
            // Column of the cell being validated, used to tell which column the typed value
            // belongs to.
            return ((DataGridViewCellValidatingEventArgs)o).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsBandReadOnly(object o)
        {
            return ((DataGridViewBand)o).ReadOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormattedValue(object o)
        {
            // FormattedValue is the value as entered, before it is parsed into the cell's type;
            // for text cells it is a string.
            return ((DataGridViewCellValidatingEventArgs)o).FormattedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object o)
        {
            // EditingControl is null when no cell is in edit mode.
            return ((DataGridView)o).EditingControl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object o)
        {
            // decimal.Parse follows the current culture's separators. It throws FormatException
            // for text that is not a number and ArgumentNullException for null.
            return decimal.Parse((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object o)
        {
            return ((DataGridViewColumn)o).Name;
        }

        /// <summary>
        /// In a CellValidating handler, setting Cancel to true keeps the user in the cell until a
        /// valid value is entered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(object o, bool t)
        {
            ((System.ComponentModel.CancelEventArgs)o).Cancel = t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDate(object o)
        {
            // DateTime.Parse follows the current culture and throws FormatException for text it
            // cannot read as a date.
            return DateTime.Parse((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object o)
        {
            return ((Exception)o).Message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFocused(object o)
        {
            // Focused is true only for the control that itself holds focus, not for a container
            // around it.
            return ((Control)o).Focused;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLibGoodsId(object o)
        {
            return ((Parameters.o_NowLib)o).商品ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSerialNumberEnabled(object o)
        {
            return ((Parameters.o_Goods)o).启用序列号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsName(object o)
        {
            return ((Parameters.o_Goods)o).品名;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSpec(object o)
        {
            return ((Parameters.o_Goods)o).规格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsUnit(object o)
        {
            return ((Parameters.o_Goods)o).单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatAll(object o)
        {
            // string.Concat treats null elements as empty, so {"a", null, "b"} gives "ab"; a null
            // array throws ArgumentNullException.
            return string.Concat((string[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShowingControl(object o)
        {
            // Control is the grid's editing control for the cell, for example a
            // DataGridViewTextBoxEditingControl; the grid can reuse one editing control across
            // edits.
            return ((DataGridViewEditingControlShowingEventArgs)o).Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemberName(object o)
        {
            // For a Type, Name is the short name without namespace, for example "TextBox".
            return ((System.Reflection.MemberInfo)o).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyPressHandler(object o, object t)
        {
            ((Control)o).KeyPress += (KeyPressEventHandler)t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentCell(object o)
        {
            // CurrentCell is null when the grid has no current cell, for example when it has no
            // rows.
            return ((DataGridView)o).CurrentCell;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellColumnIndex(object o)
        {
            return ((DataGridViewCell)o).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void KeyPressDigitsOnly(object o, object t, int z)
        {
            // Passes the grid, the key event arguments and z through unchanged to
            // Frame.CommFun.KeyPress_只允许数字录入.
            Frame.CommFun.KeyPress_只允许数字录入((DataGridView)o, (KeyPressEventArgs)t, z);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Divide(decimal o, decimal t)
        {
            // Decimal division throws DivideByZeroException when t is 0; 10m divided by 4m gives
            // 2.5m.
            return o / t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object o, object t)
        {
            ((DataGridViewCell)o).Value = t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object o)
        {
            ((Control)o).SuspendLayout();
        }
    }
}
