/*
 * Static forwarding helpers for the Frm_拆分合并 form. Most of them take their receiver and arguments
 * as object, cast them to the concrete WinForms, DotNetBar, ADO.NET or application type, and
 * perform a single property read, property write or method call. The helpers hold no fields of
 * their own. Besides their arguments, they read only static members, such as the current operator
 * rights, the negative-stock setting and the clock. Results come back as object so they can be fed
 * straight into the next helper, for example GetColumns, then GetColumnByName, then
 * SetBandVisible. A wrong runtime type makes a cast throw InvalidCastException, and a null
 * receiver throws NullReferenceException once a member is used on it.
 */
namespace Stock
{
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class Frm_拆分合并 : FrmBaseFrame
    {
        /// <summary>
        /// Every helper carries NoInlining, so the JIT keeps each one as a real call and it shows
        /// as its own frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            // Forwards to an external static method that takes no arguments and returns nothing;
            // whatever it sets up happens at the moment this is called.
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.eWTql8jzVUfrf();
        }

        /// <summary>
        /// Returns a constant, but because inlining is blocked, the JIT cannot fold a caller's
        /// branch on this value at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }
        /// <summary>
        /// Constant false counterpart of AlwaysTrue, with the same non-inlined behaviour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }
        /// <summary>
        /// With false, the grid builds no columns of its own when a data source is bound, so only
        /// columns that already exist are shown; set it before SetDataSource for it to matter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object e, bool o)
        {
            ((DataGridView)e).AutoGenerateColumns = o;
        }

        /// <summary>
        /// Local wall-clock time with DateTimeKind.Local, read fresh on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Returns the string that the external static method yields for the integer key; the text
        /// depends wholly on that method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetString(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }
        
        /// <summary>
        /// Both arguments must be strings or null; string concatenation treats null as empty, so
        /// ConcatTwo(null, "a") gives "a".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object e, object o)
        {
            return ((string)e) + ((string)o);
        }
        
        /// <summary>
        /// Uses the current culture; a null string yields DateTime.MinValue, and text that is not a
        /// date throws FormatException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object e)
        {
            return System.Convert.ToDateTime(((string)e));
        }
        
        /// <summary>
        /// The assignment through the cast compiles only because DateInterval is a reference type,
        /// so the change lands on the caller's object; nothing here checks that the begin date is
        /// not after the end date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object e, DateTime o)
        {
            ((Common.DateInterval)e)._BeginDate = o;
        }
        
        /// <summary>
        /// Same pattern as SetBeginDate, for the end of the interval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object e, DateTime o)
        {
            ((Common.DateInterval)e)._EndDate = o;
        }
        
        /// <summary>
        /// Reads the static rights object at call time, so a change of operator is seen by the next
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }
        
        /// <summary>
        /// Passes the two strings unchanged to os_Right.HaveRight; the receiver is expected to come
        /// from GetNowOperatorRights.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HaveRight(object e, object o, object p)
        {
            return ((Parameters.os_Right)e).HaveRight(((string)o), ((string)p));
        }
        
        /// <summary>
        /// Forwards to GoodsTree.Refresh_Tree on the given tree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshTree(object e)
        {
            ((Common.GoodsTree)e).Refresh_Tree();
        }
        
        /// <summary>
        /// Forwards the two integers and the header text to DataGridViewEx.AddSpanHeader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSpanHeader(object e, int o, int p, object ah)
        {
            ((Frame.DataGridViewEx)e).AddSpanHeader(o, p, ((string)ah));
        }
        
        /// <summary>
        /// Returns the DataGridViewColumnCollection typed as object, ready for GetColumnByName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).Columns;
        }
        
        /// <summary>
        /// The string indexer of the column collection returns null when no column has that name,
        /// so passing the result on to SetBandVisible would then throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnByName(object e, object o)
        {
            return ((System.Windows.Forms.DataGridViewColumnCollection)e)[((string)o)];
        }
        
        /// <summary>
        /// DataGridViewBand is the base of both columns and rows, so this hides or shows either
        /// kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool o)
        {
            ((System.Windows.Forms.DataGridViewBand)e).Visible = o;
        }
        
        /// <summary>
        /// Stores the string on the dgvToolButton as given; nothing here parses it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object e, object o)
        {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = ((string)o);
        }
        
        /// <summary>
        /// Disabling a WinForms control also disables the controls it contains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool o)
        {
            ((System.Windows.Forms.Control)e).Enabled = o;
        }
        
        /// <summary>
        /// -1 clears the selection; any other value outside the item range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object e, int o)
        {
            ((System.Windows.Forms.ListControl)e).SelectedIndex = o;
        }
        
        /// <summary>
        /// Null when the tree has no selected node, which GetNodeLevel and GetNodeTag do not guard
        /// against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedNode(object e)
        {
            return ((System.Windows.Forms.TreeView)e).SelectedNode;
        }
        
        /// <summary>
        /// Depth from the top of the tree: a root node is 0 and its direct child is 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetNodeLevel(object e)
        {
            return ((System.Windows.Forms.TreeNode)e).Level;
        }
        
        /// <summary>
        /// Returns whatever object was stored on the node, possibly null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNodeTag(object e)
        {
            return ((System.Windows.Forms.TreeNode)e).Tag;
        }
        
        /// <summary>
        /// The tag must be an o_GoodsType; if it is null or of another type, the cast or the field
        /// read throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetTypeId(object e)
        {
            return ((Parameters.o_GoodsType)e).分类ID;
        }
        
        /// <summary>
        /// Reads the 分类编号 member from the same o_GoodsType tag that GetTypeId uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTypeCode(object e)
        {
            return ((Parameters.o_GoodsType)e).分类编号;
        }
        
        /// <summary>
        /// Joins left to right with nulls counted as empty, so ConcatFour("a", null, "b", "c")
        /// gives "abc".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object e, object o, object p, object ah)
        {
            return ((((string)e) + ((string)o)) + ((string)p)) + ((string)ah);
        }
        
        /// <summary>
        /// Reads Control.Text of the given control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetText(object e)
        {
            return ((System.Windows.Forms.Control)e).Text;
        }
        
        /// <summary>
        /// Removes leading and trailing white space; a null string throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }
        
        /// <summary>
        /// Ordinal, case-sensitive comparison: "A" against "a" gives true, and null against ""
        /// gives true as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEqual(object e, object o)
        {
            return ((string)e) != ((string)o);
        }
        
        /// <summary>
        /// Null elements count as empty, but a null array throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object e)
        {
            return string.Concat(((string[])e));
        }
        
        /// <summary>
        /// CheckBox.Checked is also true in the three-state Indeterminate state, so this cannot
        /// tell Indeterminate apart from Checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((System.Windows.Forms.CheckBox)e).Checked;
        }
        
        /// <summary>
        /// Passes the string to db_Goods.Select_拆分合并信息 and returns its result untyped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectSplitMergeInfo(object e, object o)
        {
            return ((Parameters.db_Goods)e).Select_拆分合并信息(((string)o));
        }
        
        /// <summary>
        /// Returns the DataSet's DataTableCollection for GetTableAt or GetCollectionCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTables(object e)
        {
            return ((System.Data.DataSet)e).Tables;
        }
        
        /// <summary>
        /// Zero-based table index; an index outside the collection throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object e, int o)
        {
            return ((System.Data.DataTableCollection)e)[o];
        }
        
        /// <summary>
        /// Binds the grid to the given object; with AutoGenerateColumns off, only the columns that
        /// already exist receive data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object e, object o)
        {
            ((System.Windows.Forms.DataGridView)e).DataSource = o;
        }

        /// <summary>
        /// Returns the grid's row collection for GetRowAt or GetRowCollectionCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRows(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).Rows;
        }
        
        /// <summary>
        /// Zero-based row index; an index outside the collection throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object e, int o)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)e)[o];
        }
        
        /// <summary>
        /// Returns the row's DataGridViewCellCollection for GetCellByName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCells(object e)
        {
            return ((System.Windows.Forms.DataGridViewRow)e).Cells;
        }
        
        /// <summary>
        /// Looks the cell up by column name, not header text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object e, object o)
        {
            return ((System.Windows.Forms.DataGridViewCellCollection)e)[((string)o)];
        }
        
        /// <summary>
        /// The value can be null or DBNull, which is why callers convert it through the DataType
        /// helpers below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e)
        {
            return ((System.Windows.Forms.DataGridViewCell)e).Value;
        }
        
        /// <summary>
        /// Delegates to Frame.DataType.string_from_obj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object e)
        {
            return Frame.DataType.string_from_obj(e);
        }
        
        /// <summary>
        /// Delegates to Frame.DataType.decimal_from_obj; the result feeds comparisons such as
        /// LessOrEqual and sums.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object e)
        {
            return Frame.DataType.decimal_from_obj(e);
        }
        
        /// <summary>
        /// Decimal comparison ignores scale, so LessOrEqual(5.00m, 5m) is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool LessOrEqual(decimal e, decimal o)
        {
            return e <= o;
        }

        /// <summary>
        /// Writes the object into the cell as given; no type conversion is done here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewCell)e).Value = o;
        }
        
        /// <summary>
        /// Counts the grid's rows, including the new-row placeholder when users may add rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowCollectionCount(object e)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)e).Count;
        }
        
        /// <summary>
        /// Returns the DataTable's DataRowCollection, which GetCollectionCount can count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object e)
        {
            return ((System.Data.DataTable)e).Rows;
        }
        
        /// <summary>
        /// InternalDataCollectionBase is the base of both DataRowCollection and
        /// DataTableCollection, so this counts table rows or a DataSet's tables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            return ((System.Data.InternalDataCollectionBase)e).Count;
        }
        
        /// <summary>
        /// The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object o)
        {
            ((System.Windows.Forms.Control)e).Text = ((string)o);
        }
        
        /// <summary>
        /// Forwards the grid and both strings to CommFun.GetSumFrom_Dgv and returns its decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object e, object o, object p)
        {
            return Frame.CommFun.GetSumFrom_Dgv(((System.Windows.Forms.DataGridView)e), ((string)o), ((string)p));
        }
        
        /// <summary>
        /// Same null-as-empty rule as ConcatFour, for three strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object e, object o, object p)
        {
            return ((string)e) + ((string)o) + ((string)p);
        }
        
        /// <summary>
        /// Forwards the grid and both strings to CommFun.SelectEditRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectEditRow(object e, object o, object p)
        {
            Frame.CommFun.SelectEditRow(((System.Windows.Forms.DataGridView)e), ((string)o), ((string)p));
        }
        
        /// <summary>
        /// Forwards to dgvToolButton.RefreshSort_dgv.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshSort(object e)
        {
            ((Frame.MyControls.dgvToolButton)e).RefreshSort_dgv();
        }
        
        /// <summary>
        /// DataGridView.RowCount, which, like GetRowCollectionCount, includes the new-row
        /// placeholder when adding is allowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).RowCount;
        }
        
        /// <summary>
        /// Null when the grid has no current row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object e)
        {
            return ((System.Windows.Forms.DataGridView)e).CurrentRow;
        }
        
        /// <summary>
        /// Delegates to Frame.DataType.strToInt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int StringToInt(object e)
        {
            return Frame.DataType.strToInt(((string)e));
        }
        
        /// <summary>
        /// Forwards the id string to biz_Goods.Query_oByID and returns its result untyped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryGoodsById(object e)
        {
            return Parameters.biz_Goods.Query_oByID(((string)e));
        }
        
        /// <summary>
        /// Modal box with only an OK button; it blocks until the user closes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e)
        {
            return System.Windows.Forms.MessageBox.Show(((System.String)e));
        }

        /// <summary>
        /// Shows the form modally and returns the DialogResult it closes with.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogForm(object e)
        {
            return ((System.Windows.Forms.Form)e).ShowDialog();
        }
        
        /// <summary>
        /// KeyCode leaves out modifier flags, so Ctrl+S reports Keys.S.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object e)
        {
            return ((System.Windows.Forms.KeyEventArgs)e).KeyCode;
        }

        /// <summary>
        /// Raises the DotNetBar control's click as if the user had clicked it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformClick(object e)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }
        
        /// <summary>
        /// Delegates to Frame.DataType.int_from_obj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e)
        {
            return Frame.DataType.int_from_obj(e);
        }
        
        /// <summary>
        /// Reads the global Allow产生负库存 flag at call time; nothing is cached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetAllowNegativeStock()
        {
            return Frame.global_Set.Allow产生负库存;
        }
        
        /// <summary>
        /// Reads the interval's begin field as it is at call time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object e)
        {
            return ((Common.DateInterval)e)._BeginDate;
        }
        
        /// <summary>
        /// Reads the interval's end field as it is at call time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object e)
        {
            return ((Common.DateInterval)e)._EndDate;
        }
        
        /// <summary>
        /// Ordinal, case-sensitive; an empty search string gives true, and a null one throws
        /// ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringContains(object e, object o)
        {
            return ((string)e).Contains(((string)o));
        }
        
        /// <summary>
        /// Forwards both strings to db_Piao_Change.SelectPiao_票信息.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectTicketInfo(object e, object o, object p)
        {
            return ((Parameters.db_Piao_Change)e).SelectPiao_票信息(((string)o), ((string)p));
        }
        
        /// <summary>
        /// Forwards both strings to db_Piao_Change.SelectSoldalix_明细信息.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectDetailInfo(object e, object o, object p)
        {
            return ((Parameters.db_Piao_Change)e).SelectSoldalix_明细信息(((string)o), ((string)p));
        }
        
        /// <summary>
        /// Unlike ConcatTwo, non-strings are accepted and turned into text with ToString, and nulls
        /// are empty: ConcatObjects(5, "x") gives "5x".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e, object o)
        {
            return string.Concat(e, o);
        }
        
        /// <summary>
        /// Uses DataView filter expression syntax; an invalid expression throws, and Count and
        /// indexing then see only the matching rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(object e, object o)
        {
            ((System.Data.DataView)e).RowFilter = ((string)o);
        }

        /// <summary>
        /// Takes a column list such as "Col1 ASC, Col2 DESC"; row positions from GetViewRowAt
        /// follow this order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSort(object e, object o)
        {
            ((System.Data.DataView)e).Sort = ((string)o);
        }
        
        /// <summary>
        /// Counts the rows that pass the current RowFilter, not all rows in the table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetViewCount(object e)
        {
            return ((System.Data.DataView)e).Count;
        }
        
        /// <summary>
        /// Zero-based position in the filtered and sorted view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetViewRowAt(object e, int o)
        {
            return ((System.Data.DataView)e)[o];
        }
        
        /// <summary>
        /// Reads a column by name; a database null comes back as DBNull.Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowViewValue(object e, object o)
        {
            return ((System.Data.DataRowView)e)[((string)o)];
        }
        
        /// <summary>
        /// DotNetBar's selected tab item, or null when none is selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
        }
        
        /// <summary>
        /// Fails with InvalidCastException if the object does not implement IDisposable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((System.IDisposable)e).Dispose();
        }
        
        /// <summary>
        /// Calls the form's Dispose(bool); true also releases managed resources such as child
        /// controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object e, bool o)
        {
            ((Frm_拆分合并)e).Dispose(o);
        }
        
        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        
        /// <summary>
        /// Starts batch initialization, which ends only when EndInit is called on the same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitObject(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        
        /// <summary>
        /// Same operation as SuspendControlLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }

        /// <summary>
        /// Ignored in effect for a control that is later docked, since the parent then sets its
        /// size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.Control)e).Size = o;
        }
        
        /// <summary>
        /// Returns the panel's ItemStyle; the style setters below change the panel's own style
        /// because ItemStyle is a reference type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
        {
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }
        
        /// <summary>
        /// Sets the text alignment of the style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object e, System.Drawing.StringAlignment o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = o;
        }
        
        /// <summary>
        /// BackColor1 is a ColorEx object, so SetColorExColor changes the style's own background
        /// colour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }
        
        /// <summary>
        /// Named white colour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Assigning through the cast compiles only for a reference type, so the change reaches the
        /// ColorEx held by the style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Color = o;
        }
        
        /// <summary>
        /// Second background colour, used with BackColor1 and GradientAngle for a gradient.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }
        
        /// <summary>
        /// Alpha is always 255; each component must lie in 0 to 255, otherwise Color.FromArgb
        /// throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int e, int o, int p)
        {
            return System.Drawing.Color.FromArgb(e, o, p);
        }
        
        /// <summary>
        /// Returns the style's border ColorEx for setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }
        
        /// <summary>
        /// Makes the ColorEx take its colour from a scheme part instead of a fixed colour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = o;
        }
        
        /// <summary>
        /// Returns the style's text ColorEx for setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetForeColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }
        
        /// <summary>
        /// Angle of the gradient between the two background colours, in degrees, for example 90.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = o;
        }
        
        /// <summary>
        /// Like SetSize, this has no lasting effect once the control is docked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point o)
        {
            ((System.Windows.Forms.Control)e).Location = o;
        }
        
        /// <summary>
        /// Returns the child control collection for AddControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }
        
        /// <summary>
        /// Adding a control removes it from any earlier parent, since a WinForms control has only
        /// one parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object o)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add(((System.Windows.Forms.Control)o));
        }
        
        /// <summary>
        /// Named transparent colour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetTransparent()
        {
            return System.Drawing.Color.Transparent;
        }
        
        /// <summary>
        /// A transparent colour throws ArgumentException on controls that do not support
        /// transparent backgrounds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.Control)e).BackColor = o;
        }
        
        /// <summary>
        /// Sets whether the user may drag tabs into a new order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = o;
        }
        
        /// <summary>
        /// Docking makes the parent control position and size, overriding SetLocation and SetSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, System.Windows.Forms.DockStyle o)
        {
            ((System.Windows.Forms.Control)e).Dock = o;
        }
        
        /// <summary>
        /// Control.Name, the key used for lookups by name in control collections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object o)
        {
            ((System.Windows.Forms.Control)e).Name = ((string)o);
        }
        
        /// <summary>
        /// Font used for the selected tab's caption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = ((System.Drawing.Font)o);
        }
        
        /// <summary>
        /// Zero-based tab index; the tabs must already have been added for it to select one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object e, int o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = o;
        }
        
        /// <summary>
        /// Sets the DotNetBar tab strip style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object e, DevComponents.DotNetBar.eTabStripStyle o)
        {
            ((DevComponents.DotNetBar.TabControl)e).Style = o;
        }

        /// <summary>
        /// Control.TabIndex sets keyboard focus order, not which tab is selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int o)
        {
            ((System.Windows.Forms.Control)e).TabIndex = o;
        }
        
        /// <summary>
        /// Sets how the tabs are laid out along the strip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object e, DevComponents.DotNetBar.eTabLayoutType o)
        {
            ((DevComponents.DotNetBar.TabControl)e).TabLayoutType = o;
        }
        
        /// <summary>
        /// Returns the TabsCollection for AddTab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabs(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).Tabs;
        }

        /// <summary>
        /// Returns the int that TabsCollection.Add gives back for the added tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTab(object e, object o)
        {
            return ((DevComponents.DotNetBar.TabsCollection)e).Add(((DevComponents.DotNetBar.TabItem)o));
        }
        
        /// <summary>
        /// Each call adds one more subscription, so calling it twice with the same handler runs
        /// that handler twice per change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChanged(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabChanged += ((DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)o);
        }
        
        /// <summary>
        /// Inner spacing between the control's edge and its content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(object e, System.Windows.Forms.Padding o)
        {
            ((System.Windows.Forms.Control)e).Padding = o;
        }
        
        /// <summary>
        /// Sets the border type of the style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorder(object e, DevComponents.DotNetBar.eBorderType o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Border = o;
        }
        
        /// <summary>
        /// Sets which sides of the style get a border.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderSide(object e, DevComponents.DotNetBar.eBorderSide o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).BorderSide = o;
        }
        
        /// <summary>
        /// Links the panel to its tab item, so the panel shows when that tab is selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControlPanel)e).TabItem = ((DevComponents.DotNetBar.TabItem)o);
        }
    }
}
