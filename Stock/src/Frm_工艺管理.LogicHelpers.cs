/*
 * Static, stateless one-line helpers that forward to Windows Forms, System.Data, DevComponents
 * controls and the Frame and business-layer calls the form uses. Each one returns whatever the
 * wrapped member returns, or sets one property. Exceptions, nulls and side effects therefore come
 * straight from that member. The data helpers fit a sequence: build a DataTable (add columns,
 * create a row, set its values, add the row), then read it back through its DefaultView with a row
 * filter or a distinct projection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Frame;
using Frame.Database;
using Parameters;

namespace Stock
{
	public partial class Frm_工艺管理 : FrmBaseFrame
	{
		internal static DialogResult ShowFormDialog(Form form)
		{
			// ShowDialog blocks until the form closes and returns the result the form set.
			return form.ShowDialog();
		}

		internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(text, caption, buttons, icon);
		}

		internal static bool IsSelected(DataGridViewBand band)
		{
			return band.Selected;
		}

		internal static string ConcatAll(string[] parts)
		{
			// string.Concat treats null elements as empty, so {"a", null, "b"} gives "ab".
			return string.Concat(parts);
		}

		internal static DialogResult ShowPlainMessage(string text)
		{
			return MessageBox.Show(text);
		}

		internal static void ShowCommonMessage(string text)
		{
			Common.CommonFunction.MessageBox(text);
		}

		internal static object GetDbFunction()
		{
			return base_db.dbFunction;
		}

		internal static void BeginTransaction(DBConnect db)
		{
			db.BeginTransaction();
		}

		internal static bool DeleteDetailsByProcessId(db_GongYi_Detail detail, string id)
		{
			return detail.DeleteBy工艺ID(id);
		}

		internal static bool DeleteProcess(string id)
		{
			return biz_Gongyi.Delete(id);
		}

		internal static void Commit(DBConnect db)
		{
			db.Commit();
		}

		internal static void RollBack(DBConnect db, Exception error)
		{
			// The exception is handed to the connection's rollback unchanged.
			db.RollBack(error);
		}

		internal static string GetExceptionMessage(Exception error)
		{
			return error.Message;
		}

		internal static int GetBandIndex(DataGridViewBand band)
		{
			return band.Index;
		}

		internal static IEnumerator GetCollectionEnumerator(BaseCollection collection)
		{
			return collection.GetEnumerator();
		}

		internal static DataColumnCollection GetTableColumns(DataTable table)
		{
			return table.Columns;
		}

		internal static string GetColumnName(DataGridViewColumn column)
		{
			return column.Name;
		}

		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Adding a column whose name already exists in the collection throws.
		/// </summary>
		internal static void AddColumn(DataColumnCollection columns, DataColumn column)
		{
			columns.Add(column);
		}

		/// <summary>
		/// The new row has the table's columns but is not part of the table until AddRow adds it to
		/// the table's Rows.
		/// </summary>
		internal static DataRow NewTableRow(DataTable table)
		{
			return table.NewRow();
		}

		/// <summary>
		/// An index outside the collection throws rather than returning null; the same holds for
		/// the cell and row lookups below.
		/// </summary>
		internal static DataGridViewColumn GetColumnAt(DataGridViewColumnCollection columns, int index)
		{
			return columns[index];
		}

		internal static DataGridViewCell GetCellAt(DataGridViewCellCollection cells, int index)
		{
			return cells[index];
		}

		/// <summary>
		/// The column name must exist in the row's table, otherwise the indexer throws.
		/// </summary>
		internal static void SetRowValue(DataRow row, string columnName, object value)
		{
			row[columnName] = value;
		}

		internal static int GetCollectionCount(BaseCollection collection)
		{
			return collection.Count;
		}

		internal static void AddRow(DataRowCollection rows, DataRow row)
		{
			rows.Add(row);
		}

		internal static void FillPrintForm(Common.Frm_PrintBase printForm, DataTable table)
		{
			printForm.fill_From_DataTable(table);
		}

		internal static DateTime GetBeginDate(Common.DateInterval interval)
		{
			return interval._BeginDate;
		}

		internal static DateTime GetEndDate(Common.DateInterval interval)
		{
			return interval._EndDate;
		}

		internal static object GetAllPiaoIdsByCondition(string condition)
		{
			return biz_Soldalix_Change.GetAllPiaoIDByCond(condition);
		}

		internal static object SelectProcessingDetails(db_Piao_Change piaoChange, string condition)
		{
			return piaoChange.SelectPiaoSoldalix_加工明细查询(condition);
		}

		internal static DataColumn AddNamedColumn(DataColumnCollection columns, string columnName, Type type)
		{
			return columns.Add(columnName, type);
		}

		/// <summary>
		/// DefaultView returns the same DataView each time for a given table, so a RowFilter set on
		/// it stays in force for every later reader of that view.
		/// </summary>
		internal static DataView GetDefaultView(DataTable table)
		{
			return table.DefaultView;
		}

		/// <summary>
		/// With distinct true, rows are collapsed on the listed columns only: rows (A,1), (A,1),
		/// (B,2) yield two rows.
		/// </summary>
		internal static DataTable ViewToTable(DataView view, bool distinct, string[] columnNames)
		{
			return view.ToTable(distinct, columnNames);
		}

		internal static int StrToInt(string text)
		{
			return Frame.DataType.strToInt(text);
		}

		/// <summary>
		/// Null arguments become empty strings, so (5, "x") gives "5x" and (null, "x") gives "x".
		/// </summary>
		internal static string ConcatObjects(object first, object second)
		{
			return string.Concat(first, second);
		}

		internal static void SetRowFilter(DataView view, string filter)
		{
			// The filter takes effect at once and limits what a following ViewToTable(view)
			// copies.
			view.RowFilter = filter;
		}

		internal static DataTable ViewToTable(DataView view)
		{
			return view.ToTable();
		}

		internal static int GetDataCollectionCount(InternalDataCollectionBase collection)
		{
			return collection.Count;
		}

		internal static DataRow GetRowAt(DataRowCollection rows, int index)
		{
			return rows[index];
		}

		internal static object StringFromObj(object value)
		{
			return Frame.DataType.string_from_obj(value);
		}

		internal static DateTime ToDateTime(string text)
		{
			return Frame.DataType.ToDateTime(text);
		}

		internal static Color GetGrayColor()
		{
			return Color.Gray;
		}

		internal static IEnumerator GetEnumerator(IEnumerable items)
		{
			return items.GetEnumerator();
		}

		/// <summary>
		/// Color equality also compares whether a color is a named color, so Color.Gray differs
		/// from Color.FromArgb(128, 128, 128) although both have the same ARGB value.
		/// </summary>
		internal static bool ColorsEqual(Color first, Color second)
		{
			return first == second;
		}

		internal static Color GetWhiteSmokeColor()
		{
			return Color.WhiteSmoke;
		}

		internal static void SetEnabled(System.Windows.Forms.Control control, bool enabled)
		{
			control.Enabled = enabled;
		}

		internal static void SetSelected(DataGridViewBand band, bool selected)
		{
			band.Selected = selected;
		}

		internal static void PerformItemClick(DevComponents.DotNetBar.PopupItemControl control)
		{
			// Raises the item's click as if the user had clicked it.
			control.PerformClick();
		}

		internal static object GetSelectedTab(DevComponents.DotNetBar.TabControl tabControl)
		{
			return tabControl.SelectedTab;
		}

		internal static bool IsChecked(RadioButton radioButton)
		{
			return radioButton.Checked;
		}

		internal static object QueryProcessById(string id)
		{
			return biz_Gongyi.Query_oByID(id);
		}

		internal static Keys GetKeyCode(KeyEventArgs e)
		{
			// KeyCode excludes modifier flags, so Ctrl+Enter yields Keys.Enter.
			return e.KeyCode;
		}

	}	// end of class Frm_工艺管理
}	// end of namespace Stock
