/*
 * Static helpers for the customer form, each taking its arguments as object, casting them to one
 * concrete WinForms, ADO.NET or customer-model type, and doing a single property access or call. A
 * wrong argument type throws InvalidCastException at the cast. A null argument passes the cast but
 * throws NullReferenceException when a member is reached. The grid, list-view and data-set helpers
 * chain together: for example GetTables, then GetTable, then GetTableRows, then GetDataRow, then
 * GetRowValue.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ItemsSetting
{
	public partial class Frm_Customer : FrmBaseFrame
	{

		/// <summary>
		/// Returns null when the combo box has no selection.
		/// </summary>
		internal static object GetComboSelectedItem(object combo)
		{
			return ((ComboBox)combo).SelectedItem;
		}

		/// <summary>
		/// Passes the filter and ordering strings unchanged to the db_Customer query and returns
		/// its result as object.
		/// </summary>
		internal static object SelectCustomersWithLastSaleDate(object db, object where, object order)
		{
			return ((db_Customer)db).SelectCustomerByCond_带最近销售日期((string)where, (string)order);
		}

		internal static object GetTables(object dataSet)
		{
			return ((DataSet)dataSet).Tables;
		}

		/// <summary>
		/// An index outside the collection throws IndexOutOfRangeException.
		/// </summary>
		internal static object GetTable(object tables, int index)
		{
			return ((DataTableCollection)tables)[index];
		}

		internal static void SetGridDataSource(object grid, object source)
		{
			((DataGridView)grid).DataSource = source;
		}

		internal static object GetTableRows(object table)
		{
			return ((DataTable)table).Rows;
		}

		/// <summary>
		/// Takes InternalDataCollectionBase, the base class of both DataTableCollection and
		/// DataRowCollection, so it counts the results of GetTables and GetTableRows alike.
		/// </summary>
		internal static int GetCollectionCount(object collection)
		{
			return ((InternalDataCollectionBase)collection).Count;
		}

		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}

		/// <summary>
		/// Column name and filter go to CommFun.GetSumFrom_Dgv as strings, and its total comes back
		/// as a decimal.
		/// </summary>
		internal static decimal SumGridColumn(object grid, object column, object filter)
		{
			return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)filter);
		}

		internal static bool IsChecked(object checkBox)
		{
			return ((CheckBox)checkBox).Checked;
		}

		internal static int GetTreeCategoryId(object node)
		{
			return ((o_CustomerTree)node).分类ID;
		}

		internal static object GetQueryWhere(object query)
		{
			return ((MagicQuery)query).getWhere();
		}

		/// <summary>
		/// Removes leading and trailing whitespace only; a null string throws
		/// NullReferenceException.
		/// </summary>
		internal static object TrimString(object text)
		{
			return ((string)text).Trim();
		}

		internal static int GetStringLength(object text)
		{
			return ((string)text).Length;
		}

		internal static void PerformItemClick(object item)
		{
			((PopupItemControl)item).PerformClick();
		}

		internal static decimal GetOpeningReceivable(object customer)
		{
			return ((o_Customer)customer).期初应收额;
		}

		/// <summary>
		/// Uses the current culture, so "12.50" gives 12.50m where the decimal mark is a dot. Empty
		/// or non-numeric text throws FormatException, and null throws ArgumentNullException.
		/// </summary>
		internal static decimal ParseDecimal(object text)
		{
			return decimal.Parse((string)text);
		}

		/// <summary>
		/// Exact decimal comparison with no rounding tolerance: 0.10m equals 0.1m, but 0.1000001m
		/// does not.
		/// </summary>
		internal static bool DecimalEquals(decimal left, decimal right)
		{
			return left == right;
		}

		internal static decimal GetOpeningReceived(object customer)
		{
			return ((o_Customer)customer).期初已收额;
		}

		internal static decimal GetOpeningDiscount(object customer)
		{
			return ((o_Customer)customer).期初优惠额;
		}

		/// <summary>
		/// Throws OverflowException if the sum leaves the decimal range.
		/// </summary>
		internal static decimal AddDecimal(decimal left, decimal right)
		{
			return left + right;
		}

		internal static bool DecimalLessThan(decimal left, decimal right)
		{
			return left < right;
		}

		/// <summary>
		/// Subtracts right from left, so SubtractDecimal(100m, 30m) gives 70m and swapping the
		/// arguments gives -70m.
		/// </summary>
		internal static decimal SubtractDecimal(decimal left, decimal right)
		{
			return left - right;
		}

		internal static decimal GetOpeningArrears(object customer)
		{
			return ((o_Customer)customer).期初欠款额;
		}

		internal static decimal GetReceivable(object customer)
		{
			return ((o_Customer)customer).应收额;
		}

		/// <summary>
		/// Writes the receivable only on the in-memory customer object; nothing in this method
		/// stores it.
		/// </summary>
		internal static void SetReceivable(object customer, decimal value)
		{
			((o_Customer)customer).应收额 = value;
		}

		/// <summary>
		/// Hands the customer and key string to biz_Customer.Modify and returns its success flag.
		/// </summary>
		internal static bool ModifyCustomer(object customer, object key)
		{
			return biz_Customer.Modify((o_Customer)customer, (string)key);
		}

		internal static object GetImageResource(object name)
		{
			return CommonBiz.GetImageResource((string)name);
		}

		internal static object GetImageListImages(object imageList)
		{
			return ((ImageList)imageList).Images;
		}

		/// <summary>
		/// Adds the image under the given key, so ListView items can refer to it later through
		/// SetListItemImageKey.
		/// </summary>
		internal static void AddImage(object images, object key, object image)
		{
			((ImageList.ImageCollection)images).Add((string)key, (Image)image);
		}

		internal static void SetTabItemImage(object tabItem, object image)
		{
			((TabItem)tabItem).Image = (Image)image;
		}

		internal static object QueryAllCustomerTypes()
		{
			return biz_CustomerType.QueryAll();
		}

		internal static void ClearGroups(object groups)
		{
			((ListViewGroupCollection)groups).Clear();
		}

		internal static object GetCustomerTypeName(object customerType)
		{
			return ((o_CustomerType)customerType).类型名称;
		}

		internal static int GetCustomerTypeId(object customerType)
		{
			return ((o_CustomerType)customerType).顾客类型ID;
		}

		/// <summary>
		/// Start of a manual loop over the groups: call MoveNext and read Current only while it
		/// returns true, because Current is undefined before the first MoveNext and after the last.
		/// </summary>
		internal static object GetGroupEnumerator(object groups)
		{
			return ((ListViewGroupCollection)groups).GetEnumerator();
		}

		internal static object GetEnumeratorCurrent(object enumerator)
		{
			return ((IEnumerator)enumerator).Current;
		}

		internal static object GetGroupTag(object group)
		{
			return ((ListViewGroup)group).Tag;
		}

		/// <summary>
		/// Returns false once the enumerator has passed the last group; an empty collection gives
		/// false on the first call.
		/// </summary>
		internal static bool MoveNext(object enumerator)
		{
			return ((IEnumerator)enumerator).MoveNext();
		}

		/// <summary>
		/// Passes all four values to CommonX.SaveReg as strings and returns its result.
		/// </summary>
		internal static bool SaveRegistryValue(object section, object key, object name, object value)
		{
			return CommonX.SaveReg((string)section, (string)key, (string)name, (string)value);
		}

		internal static void ClearListItems(object items)
		{
			((ListView.ListViewItemCollection)items).Clear();
		}

		internal static void SetControlVisible(object control, bool visible)
		{
			((Control)control).Visible = visible;
		}

		internal static object GetDataRow(object rows, int index)
		{
			return ((DataRowCollection)rows)[index];
		}

		internal static object GetRowValue(object row, object column)
		{
			return ((DataRow)row)[(string)column];
		}

		/// <summary>
		/// Converts through DataType.int_from_obj, so row values of any boxed type go through that
		/// one routine.
		/// </summary>
		internal static int ToInt(object value)
		{
			return DataType.int_from_obj(value);
		}

		internal static void SetListItemTag(object item, object tag)
		{
			((ListViewItem)item).Tag = tag;
		}

		internal static void SetListItemImageKey(object item, object imageKey)
		{
			((ListViewItem)item).ImageKey = (string)imageKey;
		}

		internal static void SetListItemGroup(object item, object group)
		{
			((ListViewItem)item).Group = (ListViewGroup)group;
		}

		/// <summary>
		/// Returns the item that was added, which is the same object passed in.
		/// </summary>
		internal static object AddListItem(object items, object item)
		{
			return ((ListView.ListViewItemCollection)items).Add((ListViewItem)item);
		}

		internal static bool FocusControl(object control)
		{
			return ((Control)control).Focus();
		}

		internal static Point GetControlLocation(object control)
		{
			return ((Control)control).Location;
		}

		internal static int GetControlWidth(object control)
		{
			return ((Control)control).Width;
		}

		internal static void SetControlWidth(object control, int width)
		{
			((Control)control).Width = width;
		}

		internal static object GetGridRows(object grid)
		{
			return ((DataGridView)grid).Rows;
		}

		internal static object GetGridRow(object rows, int index)
		{
			return ((DataGridViewRowCollection)rows)[index];
		}

		/// <summary>
		/// Uses string.Concat over objects, so a null argument counts as empty text: Concat3("a",
		/// 1, null) gives "a1".
		/// </summary>
		internal static object Concat3(object first, object second, object third)
		{
			return string.Concat(first, second, third);
		}

		internal static int GetGridRowCount(object rows)
		{
			return ((DataGridViewRowCollection)rows).Count;
		}

		/// <summary>
		/// The chars argument must be a char[]; a null or empty array makes Trim remove whitespace
		/// instead.
		/// </summary>
		internal static object TrimChars(object text, object chars)
		{
			return ((string)text).Trim((char[])chars);
		}

		/// <summary>
		/// RowIndex is -1 when the click lands on a column header, and GetGridRow with -1 would
		/// throw.
		/// </summary>
		internal static int GetCellMouseRowIndex(object args)
		{
			return ((DataGridViewCellMouseEventArgs)args).RowIndex;
		}

		/// <summary>
		/// ColumnIndex is -1 for a click on the row header.
		/// </summary>
		internal static int GetCellMouseColumnIndex(object args)
		{
			return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
		}

		internal static void ClearGridSelection(object grid)
		{
			((DataGridView)grid).ClearSelection();
		}

		/// <summary>
		/// DataGridViewBand is the base class of rows and columns, so this selects or deselects
		/// either.
		/// </summary>
		internal static void SetBandSelected(object band, bool selected)
		{
			((DataGridViewBand)band).Selected = selected;
		}

		internal static object GetCell(object cells, int index)
		{
			return ((DataGridViewCellCollection)cells)[index];
		}

		/// <summary>
		/// Setting CurrentCell to a cell that is not visible throws InvalidOperationException.
		/// </summary>
		internal static void SetCurrentCell(object grid, object cell)
		{
			((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
		}

		internal static MouseButtons GetMouseButton(object args)
		{
			return ((MouseEventArgs)args).Button;
		}

		/// <summary>
		/// Gives the cursor in screen coordinates; pass it through ControlPointToClient before
		/// ShowDropDown, which expects coordinates relative to the control.
		/// </summary>
		internal static Point GetCursorPosition()
		{
			return Cursor.Position;
		}

		internal static Point ControlPointToClient(object control, Point point)
		{
			return ((Control)control).PointToClient(point);
		}

		internal static void ShowDropDown(object dropDown, object control, Point position)
		{
			((ToolStripDropDown)dropDown).Show((Control)control, position);
		}

		internal static object GetDefaultCustomer()
		{
			return biz_Customer.GetDefaultCustomer();
		}

		/// <summary>
		/// Same as ShowDropDown, with the direction choosing which side of the point the drop-down
		/// opens toward.
		/// </summary>
		internal static void ShowDropDownWithDirection(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
		{
			((ToolStripDropDown)dropDown).Show((Control)control, position, direction);
		}

		/// <summary>
		/// The where string and flag go unchanged to the db_Finance_ZiChan query.
		/// </summary>
		internal static object SelectPaymentAccounts(object db, object where, bool flag)
		{
			return ((db_Finance_ZiChan)db).SelectByCond_销售收款对话框((string)where, flag);
		}

		internal static void SetComboDataSource(object combo, object source)
		{
			((ComboBox)combo).DataSource = source;
		}

		/// <summary>
		/// Names the property of each data-source item that SelectedValue returns, so it applies to
		/// the source set through SetComboDataSource.
		/// </summary>
		internal static void SetValueMember(object listControl, object member)
		{
			((ListControl)listControl).ValueMember = (string)member;
		}

		internal static object GetSelectedValue(object listControl)
		{
			return ((ListControl)listControl).SelectedValue;
		}

		/// <summary>
		/// The customer-id string and payment method go unchanged to db_Customer.update_付款方式, and
		/// its success flag is returned.
		/// </summary>
		internal static bool UpdatePaymentMethod(object db, object customerIds, object paymentMethod)
		{
			return ((db_Customer)db).update_付款方式((string)customerIds, (string)paymentMethod);
		}

		internal static bool UpdateSalesperson(object db, object customerIds, object salesperson)
		{
			// Same pattern as UpdatePaymentMethod, applied to the salesperson field.
			return ((db_Customer)db).update_业务员((string)customerIds, (string)salesperson);
		}

		internal static char GetKeyChar(object args)
		{
			return ((KeyPressEventArgs)args).KeyChar;
		}

		internal static decimal GetOpeningAdvance(object customer)
		{
			return ((o_Customer)customer).期初预收额;
		}

		internal static decimal GetAdvanceReceived(object customer)
		{
			return ((o_Customer)customer).预收款;
		}

		/// <summary>
		/// Changes only the in-memory customer object, like SetReceivable.
		/// </summary>
		internal static void SetOpeningAdvance(object customer, decimal value)
		{
			((o_Customer)customer).期初预收额 = value;
		}
	}
}
