/*
 * Static helpers of the 序列号管理 query form. Each one takes untyped object arguments, casts them to
 * one concrete WinForms, DotNetBar, ADO.NET or application type, and performs a single action: a
 * property set, an event subscription, a layout call, a query, a string operation or a message
 * box. Values pass between the helpers as object, so one helper's result feeds the next, as in
 * GetSelectedNode to GetNodeTag to GetGoodsTypeId, or GetTables to GetTableAt to GetRows to
 * GetCollectionCount. A wrong type throws InvalidCastException at the cast, and a null argument
 * passes the cast but fails at the member access. The exceptions are the comparison and
 * concatenation helpers, which accept null strings. Every method is marked NoInlining, so the JIT
 * keeps each one as a separate call, and the only shared state read is
 * Parameters.biz_Right.os_NowOperatorRights.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Query
{
	public partial class FrmQ_序列号管理 : Frame.FrmBaseFrame
	{
		/// <summary>
		/// Passing false keeps the selected node highlighted after the tree loses focus, so the
		/// current goods category stays visible while the user works in the grid.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTreeHideSelection(object tree, bool value)
		{
			((TreeView)tree).HideSelection = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTreeItemHeight(object tree, int value)
		{
			((TreeView)tree).ItemHeight = value;
		}
		/// <summary>
		/// Adds the handler with += and does not replace existing ones, so calling this twice makes
		/// the handler run twice per selection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddTreeAfterSelect(object tree, object handler)
		{
			((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
		}
		/// <summary>
		/// The control is cast to Control before the assignment, so a null control clears the tab's
		/// attached page rather than throwing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabAttachedControl(object tabItem, object control)
		{
			((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddKeyDown(object control, object handler)
		{
			((Control)control).KeyDown += (KeyEventHandler)handler;
		}
		/// <summary>
		/// Returns the DotNetBar style object itself, not a copy, so callers can change its
		/// properties to restyle the control in place.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBackgroundStyle(object control)
		{
			return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLineColor(object line, System.Drawing.Color value)
		{
			((Frame.MyControls.LableLine)line).LineColor = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowDrop(object control, bool value)
		{
			((Control)control).AllowDrop = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToResizeRows(object grid, bool value)
		{
			((DataGridView)grid).AllowUserToResizeRows = value;
		}
		/// <summary>
		/// The cast targets DataGridViewTextBoxColumn specifically, so passing a column of any
		/// other type, such as a button or check box column, throws InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode value)
		{
			((DataGridViewTextBoxColumn)column).SortMode = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddMouseEnter(object control, object handler)
		{
			((Control)control).MouseEnter += (EventHandler)handler;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object form, System.Drawing.Size value)
		{
			((Form)form).ClientSize = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddFormLoad(object form, object handler)
		{
			((Form)form).Load += (EventHandler)handler;
		}
		/// <summary>
		/// Layout calls must pair with an earlier SuspendLayout on the same control; passing true
		/// also runs the pending layout at once.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}
		/// <summary>
		/// Completes an ISupportInitialize batch begun with BeginInit; until then the component may
		/// defer applying property values set during initialisation.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void EndInitialize(object component)
		{
			((System.ComponentModel.ISupportInitialize)component).EndInit();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object control)
		{
			((Control)control).PerformLayout();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
		{
			((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}
		/// <summary>
		/// Passing false makes a later SetDataSource show only the columns already declared on the
		/// grid, so it must be called before the data source is bound.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAutoGenerateColumns(object grid, bool value)
		{
			((DataGridView)grid).AutoGenerateColumns = value;
		}
		/// <summary>
		/// Passing -1 clears the selection, and any index outside the item range throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSelectedIndex(object list, int value)
		{
			((ListControl)list).SelectedIndex = value;
		}
		/// <summary>
		/// Delegates to refresh_Dgv所有列 on the Common.MagicQuery instance; the method has no return
		/// value and no arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RefreshAllColumns(object query)
		{
			((Common.MagicQuery)query).refresh_Dgv所有列();
		}
		/// <summary>
		/// Pairs with HasRight, which casts this value back to Parameters.os_Right before asking it
		/// about a module and right.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNowOperatorRights()
		{
			return Parameters.biz_Right.os_NowOperatorRights;
		}
		/// <summary>
		/// Module and right are cast to string and passed to HaveRight unchanged, so the result
		/// depends entirely on that method's matching rules.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool HasRight(object rights, object module, object right)
		{
			return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
		}
		/// <summary>
		/// DataGridViewColumnCollection.Remove(string) throws ArgumentException if no column has
		/// that name, so callers must pass an existing column name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RemoveColumn(object columns, object name)
		{
			((DataGridViewColumnCollection)columns).Remove((string)name);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RefreshGoodsTree(object tree)
		{
			((Common.GoodsTree)tree).Refresh_Tree();
		}
		/// <summary>
		/// Assigning a new source rebinds the grid; with AutoGenerateColumns off, only the declared
		/// columns whose DataPropertyName matches a source field show data.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDataSource(object grid, object dataSource)
		{
			((DataGridView)grid).DataSource = dataSource;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}
		/// <summary>
		/// A null text throws NullReferenceException here; for example, "  AB12 " becomes "AB12".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object TrimString(object text)
		{
			return ((string)text).Trim();
		}
		/// <summary>
		/// Uses string inequality, which compares values ordinally and treats two nulls as equal,
		/// so null and "" count as different.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool StringsDiffer(object left, object right)
		{
			return (string)left != (string)right;
		}
		/// <summary>
		/// string.Concat treats null parts as empty, so Concat4("a", null, "b", "c") yields "abc"
		/// rather than throwing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object Concat4(object first, object second, object third, object fourth)
		{
			return string.Concat((string)first, (string)second, (string)third, (string)fourth);
		}
		/// <summary>
		/// Returns null when no node is selected, and GetNodeLevel or GetNodeTag then throws on
		/// that null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSelectedNode(object tree)
		{
			return ((TreeView)tree).SelectedNode;
		}
		/// <summary>
		/// Root nodes have level 0 and their children level 1, so callers can use the level to tell
		/// top-level nodes from nested ones.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetNodeLevel(object node)
		{
			return ((TreeNode)node).Level;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNodeTag(object node)
		{
			return ((TreeNode)node).Tag;
		}
		/// <summary>
		/// Assumes the node's Tag holds a Parameters.o_GoodsType; a tree node tagged with anything
		/// else throws InvalidCastException here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetGoodsTypeId(object goodsType)
		{
			return ((Parameters.o_GoodsType)goodsType).分类ID;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetGoodsTypeCode(object goodsType)
		{
			return ((Parameters.o_GoodsType)goodsType).分类编号;
		}
		/// <summary>
		/// The returned condition text is typically joined to other fragments with the Concat
		/// helpers before being passed to QuerySerialNumbers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQueryWhere(object query)
		{
			return ((Common.MagicQuery)query).getWhere();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object Concat3(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetComboSelectedItem(object comboBox)
		{
			return ((ComboBox)comboBox).SelectedItem;
		}
		/// <summary>
		/// Passes the where and order strings to query_序列号管理 unchanged; when the result goes to
		/// GetTables, it must be a DataSet.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object QuerySerialNumbers(object db, object where, object order)
		{
			return ((Parameters.db_NowLib_serial)db).query_序列号管理((string)where, (string)order);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTables(object dataSet)
		{
			return ((DataSet)dataSet).Tables;
		}
		/// <summary>
		/// Indexes the table collection by position, so index 0 is the first table, and an index
		/// past the end throws.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTableAt(object tables, int index)
		{
			return ((DataTableCollection)tables)[index];
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRows(object table)
		{
			return ((DataTable)table).Rows;
		}
		/// <summary>
		/// InternalDataCollectionBase is the common base of DataTableCollection and
		/// DataRowCollection, so the same helper counts either tables or rows.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetCollectionCount(object collection)
		{
			return ((InternalDataCollectionBase)collection).Count;
		}
		/// <summary>
		/// Uses the object overload, which calls ToString on each non-null part, so a number can be
		/// mixed in: ("Total: ", 5, " rows") gives "Total: 5 rows".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatObjects(object first, object second, object third)
		{
			return string.Concat(first, second, third);
		}
		/// <summary>
		/// Returns null when the grid has no current row, for example when it is empty, and
		/// GetRowCells then throws on that null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCurrentRow(object grid)
		{
			return ((DataGridView)grid).CurrentRow;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRowCells(object row)
		{
			return ((DataGridViewRow)row).Cells;
		}
		/// <summary>
		/// The cell collection's string indexer throws ArgumentException when no column has that
		/// name, so the name must match a grid column's Name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCellByName(object cells, object columnName)
		{
			return ((DataGridViewCellCollection)cells)[(string)columnName];
		}
		/// <summary>
		/// A cell bound to a database null may hold DBNull rather than null, so callers casting the
		/// value to string must expect that case.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCellValue(object cell)
		{
			return ((DataGridViewCell)cell).Value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool StringsEqual(object left, object right)
		{
			return (string)left == (string)right;
		}
		/// <summary>
		/// Blocks until the dialog closes and returns the DialogResult the form was closed with,
		/// for example OK or Cancel.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFormDialog(object form)
		{
			return ((Form)form).ShowDialog();
		}
		/// <summary>
		/// Raises the DotNetBar item's click as if the user pressed it, so the click handler runs
		/// synchronously on this call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PerformButtonClick(object button)
		{
			((DevComponents.DotNetBar.PopupItemControl)button).PerformClick();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
		{
			return MessageBox.Show((string)text, (string)caption, buttons);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessageWithOptions(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return MessageBox.Show((string)text, (string)caption, buttons, icon, defaultButton);
		}
		/// <summary>
		/// Returns the boolean from delete_删除列号并更新商品资料状态 for the given serial number.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool DeleteSerialNumber(object serialNumber)
		{
			return Parameters.biz_NowLib_serial.delete_删除列号并更新商品资料状态((string)serialNumber);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object text)
		{
			return MessageBox.Show((string)text);
		}
		/// <summary>
		/// The match is ordinal and case-sensitive, and a null value throws ArgumentNullException,
		/// as does a null text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool StringContains(object text, object value)
		{
			return ((string)text).Contains((string)value);
		}
		/// <summary>
		/// Returns false when the control cannot take focus, for example while it is hidden or
		/// disabled.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool FocusControl(object control)
		{
			return ((Control)control).Focus();
		}
		/// <summary>
		/// GetStockInGoodsId expects the result of this query to be a Parameters.o_Soldalix_In.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object QueryStockInByCondition(object condition)
		{
			return Parameters.biz_Soldalix_In.Query_oByCond((string)condition);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetStockInGoodsId(object stockIn)
		{
			return ((Parameters.o_Soldalix_In)stockIn).商品ID;
		}
		/// <summary>
		/// Takes the id as a string while GetStockInGoodsId and GetGoodsId return int, so callers
		/// convert the number to text before calling this.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object QueryGoodsById(object goodsId)
		{
			return Parameters.biz_Goods.Query_oByID((string)goodsId);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetGoodsId(object goods)
		{
			return ((Parameters.o_Goods)goods).商品ID;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object Concat2(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetGoodsSpecification(object goods)
		{
			return ((Parameters.o_Goods)goods).规格;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetGoodsName(object goods)
		{
			return ((Parameters.o_Goods)goods).品名;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetGoodsBrand(object goods)
		{
			return ((Parameters.o_Goods)goods).品牌;
		}
		/// <summary>
		/// The serial number goes to Select_流通情况_By序列号 as a string, and the result is returned
		/// untyped.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SelectCirculationBySerial(object db, object serialNumber)
		{
			return ((Parameters.db_Soldalix_In)db).Select_流通情况_By序列号((string)serialNumber);
		}
		/// <summary>
		/// KeyCode holds only the key itself, without Shift, Ctrl or Alt, so Enter with Ctrl held
		/// still reads as Enter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Windows.Forms.Keys GetKeyCode(object args)
		{
			return ((KeyEventArgs)args).KeyCode;
		}
		/// <summary>
		/// Clears every tooltip text registered on this ToolTip, so text from a previous hover is
		/// not left attached.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RemoveAllToolTips(object toolTip)
		{
			((ToolTip)toolTip).RemoveAll();
		}
		/// <summary>
		/// The window argument must implement IWin32Window, such as a Control, and the tip appears
		/// at that window's position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ShowToolTip(object toolTip, object text, object window)
		{
			((ToolTip)toolTip).Show((string)text, (IWin32Window)window);
		}
	}
}
