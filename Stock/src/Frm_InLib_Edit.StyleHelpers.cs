/*
 * Static one-statement helpers for this form, grouped by region. They set properties on DotNetBar
 * element styles, date inputs, combo boxes, grid columns and forms, attach event handlers, copy
 * values between DataTables and grid cells, and read or write fields of an o_Piao_In object.
 * Getters and setters are paired by type: GetMonthCalendar returns the MonthCalendarItem that the
 * marked-date setters take, and GetGridRows, GetTables and GetTableRows return the collections
 * that the indexed getters take. No method keeps state of its own; each acts only on its
 * arguments, a static member, or the clock.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;

using DevComponents.DotNetBar;
using Frame.MyControls;
using DevComponents.Editors.DateTimeAdv;


namespace Stock
{
	/// <summary>
	/// 入库编辑
	/// </summary>
	public partial class Frm_InLib_Edit : FrmBaseSizeFrame
	{
		#region 样式设置

		internal static void SetBorderBottomColor(ElementStyle style, Color color)
		{
			style.BorderBottomColor = color;
		}

		internal static void SetBorderBottomWidth(ElementStyle style, int width)
		{
			style.BorderBottomWidth = width;
		}

		internal static void SetBackColor2SchemePart(ElementStyle style, eColorSchemePart part)
		{
			style.BackColor2SchemePart = part;
		}

		internal static void SetBackColorGradientAngle(ElementStyle style, int angle)
		{
			style.BackColorGradientAngle = angle;
		}

		internal static void SetBackColorSchemePart(ElementStyle style, eColorSchemePart part)
		{
			style.BackColorSchemePart = part;
		}

		internal static void SetBorderTop(ElementStyle style, eStyleBorderType borderType)
		{
			style.BorderTop = borderType;
		}

		internal static void SetBorderTopColorSchemePart(ElementStyle style, eColorSchemePart part)
		{
			style.BorderTopColorSchemePart = part;
		}

		internal static void SetBorderTopWidth(ElementStyle style, int width)
		{
			style.BorderTopWidth = width;
		}

		/// <summary>
		/// SystemColors.Window follows the user's Windows colour scheme, so the result can differ
		/// between machines, while GetBlueColor below always returns the fixed Color.Blue.
		/// </summary>
		internal static Color GetWindowColor()
		{
			return SystemColors.Window;
		}

		internal static Color GetBlueColor()
		{
			return Color.Blue;
		}

		/// <summary>
		/// Returns the control's BackgroundStyle, which can be passed to the ElementStyle setters
		/// above.
		/// </summary>
		internal static ElementStyle GetItemControlBackgroundStyle(BaseItemControl control)
		{
			return control.BackgroundStyle;
		}

		internal static void SetLineColor(LableLine line, Color color)
		{
			line.LineColor = color;
		}

		#endregion

		#region 日期控件

		/// <summary>
		/// Returns the settings of the input's drop-down button, which can be passed to
		/// SetShortcut.
		/// </summary>
		internal static InputButtonSettings GetButtonDropDown(DateTimeInput input)
		{
			return input.ButtonDropDown;
		}

		internal static void SetShortcut(InputButtonSettings settings, eShortcut shortcut)
		{
			settings.Shortcut = shortcut;
		}

		internal static void SetCustomFormat(DateTimeInput input, string format)
		{
			input.CustomFormat = format;
		}

		internal static void SetFocusHighlightEnabled(VisualControlBase control, bool enabled)
		{
			control.FocusHighlightEnabled = enabled;
		}

		internal static void SetFormat(DateTimeInput input, eDateTimePickerFormat format)
		{
			input.Format = format;
		}

		internal static MonthCalendarItem GetMonthCalendar(DateTimeInput input)
		{
			return input.MonthCalendar;
		}

		/// <summary>
		/// Annually marked dates match by month and day in every year, monthly ones by day of month
		/// only, and WeeklyMarkedDays by weekday. An annual entry for 1 March marks 1 March of
		/// every displayed year.
		/// </summary>
		internal static void SetAnnuallyMarkedDates(MonthCalendarItem calendar, DateTime[] dates)
		{
			calendar.AnnuallyMarkedDates = dates;
		}

		internal static ElementStyle GetCalendarBackgroundStyle(CalendarBase calendar)
		{
			return calendar.BackgroundStyle;
		}

		internal static ElementStyle GetCommandsBackgroundStyle(MonthCalendarItem calendar)
		{
			return calendar.CommandsBackgroundStyle;
		}

		/// <summary>
		/// Sets which month the calendar shows; this does not change the input's selected value.
		/// </summary>
		internal static void SetDisplayMonth(MonthCalendarItem calendar, DateTime month)
		{
			calendar.DisplayMonth = month;
		}

		internal static void SetMarkedDates(MonthCalendarItem calendar, DateTime[] dates)
		{
			calendar.MarkedDates = dates;
		}

		internal static void SetMonthlyMarkedDates(MonthCalendarItem calendar, DateTime[] dates)
		{
			calendar.MonthlyMarkedDates = dates;
		}

		internal static ElementStyle GetNavigationBackgroundStyle(MonthCalendarItem calendar)
		{
			return calendar.NavigationBackgroundStyle;
		}

		internal static void SetTodayButtonVisible(MonthCalendarItem calendar, bool visible)
		{
			calendar.TodayButtonVisible = visible;
		}

		internal static void SetWeeklyMarkedDays(MonthCalendarItem calendar, DayOfWeek[] days)
		{
			calendar.WeeklyMarkedDays = days;
		}

		#endregion

		#region 下拉框及控件

		/// <summary>
		/// Uses +=, so each call adds one more subscription: calling it twice with the same handler
		/// makes that handler run twice per MouseEnter. The same holds for every Add* helper in
		/// this file.
		/// </summary>
		internal static void AddMouseEnter(Control control, EventHandler handler)
		{
			control.MouseEnter += handler;
		}

		internal static void SetAddSpace(MyComboBox comboBox, bool value)
		{
			comboBox.Add_Space = value;
		}

		internal static void SetAllowDown(MyComboBox comboBox, bool value)
		{
			comboBox.allowDown = value;
		}

		internal static void SetAllowEnter(MyComboBox comboBox, bool value)
		{
			comboBox.allowEnter = value;
		}

		internal static void SetAllowUp(MyComboBox comboBox, bool value)
		{
			comboBox.allowUp = value;
		}

		internal static void SetContentType(MyComboBox comboBox, EnumContentType contentType)
		{
			comboBox.ContentType = contentType;
		}

		internal static void SetDrawMode(ComboBox comboBox, DrawMode mode)
		{
			comboBox.DrawMode = mode;
		}

		internal static void SetDropDownStyle(ComboBox comboBox, ComboBoxStyle style)
		{
			comboBox.DropDownStyle = style;
		}

		internal static void SetFormattingEnabled(ListControl control, bool enabled)
		{
			control.FormattingEnabled = enabled;
		}

		/// <summary>
		/// ItemHeight is the height of each item in the list.
		/// </summary>
		internal static void SetItemHeight(ComboBox comboBox, int height)
		{
			comboBox.ItemHeight = height;
		}

		internal static void SetOption(MyComboBox comboBox, string option)
		{
			comboBox.option = option;
		}

		internal static void AddSelectedIndexChanged(ComboBox comboBox, EventHandler handler)
		{
			comboBox.SelectedIndexChanged += handler;
		}

		internal static void SetPictureTabIndex(PictureBox pictureBox, int index)
		{
			pictureBox.TabIndex = index;
		}

		internal static void SetPictureTabStop(PictureBox pictureBox, bool tabStop)
		{
			pictureBox.TabStop = tabStop;
		}

		internal static void SetBoundComboBox(btn_SmallDoc button, MyComboBox comboBox)
		{
			button.Set_绑定MyComboBox = comboBox;
		}

		internal static void SetSmallClass(btn_SmallDoc button, Small_Class smallClass)
		{
			button.Set_资料分类 = smallClass;
		}

		internal static void SetDisplayMember(ListControl control, string member)
		{
			control.DisplayMember = member;
		}

		/// <summary>
		/// For a standard ComboBox a MaxLength of 0 means the text has no length limit.
		/// </summary>
		internal static void SetMaxLength(ComboBox comboBox, int length)
		{
			comboBox.MaxLength = length;
		}

		internal static void SetComboBoxStyle(ComboBoxEx comboBox, eDotNetBarStyle style)
		{
			comboBox.Style = style;
		}

		internal static void SetPictureImage(PictureBox pictureBox, Image image)
		{
			pictureBox.Image = image;
		}

		#endregion

		#region 网格列

		internal static void SetDataPropertyName(DataGridViewColumn column, string name)
		{
			column.DataPropertyName = name;
		}

		internal static void SetHeaderText(DataGridViewColumn column, string text)
		{
			column.HeaderText = text;
		}

		internal static void SetMaxInputLength(DataGridViewTextBoxColumn column, int length)
		{
			column.MaxInputLength = length;
		}

		internal static void SetColumnName(DataGridViewColumn column, string name)
		{
			column.Name = name;
		}

		internal static void SetSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode mode)
		{
			column.SortMode = mode;
		}

		internal static void SetColumnWidth(DataGridViewColumn column, int width)
		{
			column.Width = width;
		}

		/// <summary>
		/// Assigns the style object itself, so every band given the same DataGridViewCellStyle
		/// instance shares it, and a later change to that style shows in all of them.
		/// </summary>
		internal static void SetDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
		{
			band.DefaultCellStyle = style;
		}

		internal static void SetBandReadOnly(DataGridViewBand band, bool readOnly)
		{
			band.ReadOnly = readOnly;
		}

		internal static void SetBandVisible(DataGridViewBand band, bool visible)
		{
			band.Visible = visible;
		}

		/// <summary>
		/// DataGridView rejects a MinimumWidth below 2 and a Width below the current MinimumWidth
		/// with ArgumentOutOfRangeException, so setting widths in the wrong order can throw.
		/// </summary>
		internal static void SetMinimumWidth(DataGridViewColumn column, int width)
		{
			column.MinimumWidth = width;
		}

		/// <summary>
		/// Takes a .NET format string; with "N2" a cell value of 3.5 is shown as "3.50".
		/// </summary>
		internal static void SetCellStyleFormat(DataGridViewCellStyle style, string format)
		{
			style.Format = format;
		}

		/// <summary>
		/// The NullValue is what the grid displays for a null or DBNull cell value.
		/// </summary>
		internal static void SetNullValue(DataGridViewCellStyle style, object value)
		{
			style.NullValue = value;
		}

		/// <summary>
		/// With any mode other than None the grid computes the width itself, so a width from
		/// SetColumnWidth can be overridden.
		/// </summary>
		internal static void SetAutoSizeMode(DataGridViewColumn column, DataGridViewAutoSizeColumnMode mode)
		{
			column.AutoSizeMode = mode;
		}

		internal static void SetResizable(DataGridViewBand band, DataGridViewTriState state)
		{
			band.Resizable = state;
		}

		internal static void SetButtonText(DataGridViewButtonColumn column, string text)
		{
			column.Text = text;
		}

		internal static void SetToolTipText(DataGridViewColumn column, string text)
		{
			column.ToolTipText = text;
		}

		/// <summary>
		/// When true, every button in the column shows the column's Text from SetButtonText instead
		/// of its own cell value.
		/// </summary>
		internal static void SetUseColumnTextForButtonValue(DataGridViewButtonColumn column, bool value)
		{
			column.UseColumnTextForButtonValue = value;
		}

		#endregion

		#region 窗体设置

		/// <summary>
		/// ClientSize excludes the border and title bar, so the outer form size grows with the
		/// FormBorderStyle chosen.
		/// </summary>
		internal static void SetClientSize(Form form, Size size)
		{
			form.ClientSize = size;
		}

		internal static void SetFormBorderStyle(Form form, FormBorderStyle style)
		{
			form.FormBorderStyle = style;
		}

		/// <summary>
		/// With KeyPreview true the form receives key events before the focused control does.
		/// </summary>
		internal static void SetKeyPreview(Form form, bool keyPreview)
		{
			form.KeyPreview = keyPreview;
		}

		internal static void SetControlName(Control control, string name)
		{
			control.Name = name;
		}

		internal static void SetStartPosition(Form form, FormStartPosition position)
		{
			form.StartPosition = position;
		}

		/// <summary>
		/// FormClosing can be cancelled through its event args; FormClosed only runs once closing
		/// has gone ahead.
		/// </summary>
		internal static void AddFormClosing(Form form, FormClosingEventHandler handler)
		{
			form.FormClosing += handler;
		}

		internal static void AddFormClosed(Form form, FormClosedEventHandler handler)
		{
			form.FormClosed += handler;
		}

		internal static void AddLoad(Form form, EventHandler handler)
		{
			form.Load += handler;
		}

		/// <summary>
		/// Shown runs once, after Load, the first time the form is displayed.
		/// </summary>
		internal static void AddShown(Form form, EventHandler handler)
		{
			form.Shown += handler;
		}

		internal static Control.ControlCollection GetControls(Control control)
		{
			return control.Controls;
		}

		/// <summary>
		/// In the parent's z-order, index 0 is the front-most control, and docking is processed
		/// from the highest index down, so changing the index can change how docked controls share
		/// space.
		/// </summary>
		internal static void SetChildIndex(Control.ControlCollection controls, Control child, int index)
		{
			controls.SetChildIndex(child, index);
		}

		/// <summary>
		/// When performLayout is true, layout requests that were held back are applied at once;
		/// ResumeFormLayout below makes the same call.
		/// </summary>
		internal static void ResumeControlLayout(Control control, bool performLayout)
		{
			control.ResumeLayout(performLayout);
		}

		internal static void EndInit(ISupportInitialize component)
		{
			component.EndInit();
		}

		internal static void PerformControlLayout(Control control)
		{
			control.PerformLayout();
		}

		internal static void ResumeFormLayout(Control control, bool performLayout)
		{
			control.ResumeLayout(performLayout);
		}

		#endregion

		#region 数据填充

		internal static DataGridViewRowCollection GetGridRows(DataGridView grid)
		{
			return grid.Rows;
		}

		internal static void ClearGridRows(DataGridViewRowCollection rows)
		{
			rows.Clear();
		}

		internal static object SelectInPiaoByID(db_Soldalix_In db, string inPiaoID)
		{
			return db.SelectBy_InPiaoID(inPiaoID);
		}

		internal static DataTableCollection GetTables(DataSet dataSet)
		{
			return dataSet.Tables;
		}

		/// <summary>
		/// DataTableCollection and DataRowCollection both derive from InternalDataCollectionBase,
		/// so this returns either a table count or a row count.
		/// </summary>
		internal static int GetCollectionCount(InternalDataCollectionBase collection)
		{
			return collection.Count;
		}

		/// <summary>
		/// An index outside 0 to Count - 1 throws rather than returning null, so callers check the
		/// count with GetCollectionCount first.
		/// </summary>
		internal static DataTable GetTable(DataTableCollection tables, int index)
		{
			return tables[index];
		}

		internal static DataRowCollection GetTableRows(DataTable table)
		{
			return table.Rows;
		}

		internal static DataRow GetDataRow(DataRowCollection rows, int index)
		{
			return rows[index];
		}

		/// <summary>
		/// Returns the index of the new row. When the grid lets users add rows, the new row goes
		/// before the empty new-row line, so the index is not always RowCount - 1.
		/// </summary>
		internal static int AddGridRow(DataGridViewRowCollection rows)
		{
			return rows.Add();
		}

		/// <summary>
		/// RowCount includes the empty new-row line when the grid lets users add rows, so it can be
		/// one more than the number of filled rows.
		/// </summary>
		internal static int GetRowCount(DataGridView grid)
		{
			return grid.RowCount;
		}

		internal static DataGridViewRow GetGridRow(DataGridViewRowCollection rows, int index)
		{
			return rows[index];
		}

		internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
		{
			return row.Cells;
		}

		/// <summary>
		/// Looks the cell up by column Name (the one set by SetColumnName), not by DataPropertyName
		/// or header text; an unknown name throws.
		/// </summary>
		internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
		{
			return cells[columnName];
		}

		/// <summary>
		/// An unknown column name throws; a field holding a database null comes back as
		/// DBNull.Value, not null.
		/// </summary>
		internal static object GetFieldValue(DataRow row, string columnName)
		{
			return row[columnName];
		}

		/// <summary>
		/// Storing DBNull.Value or null makes the grid show the column style's NullValue.
		/// </summary>
		internal static void SetCellValue(DataGridViewCell cell, object value)
		{
			cell.Value = value;
		}

		#endregion

		#region 入库票保存

		internal static object GetDbFunction()
		{
			// Returns a static member of base_db typed as object, so the caller casts it before
			// use.
			return Frame.Database.base_db.dbFunction;
		}

		internal static void BeginTransaction(Frame.Database.DBConnect connect)
		{
			connect.BeginTransaction();
		}

		internal static int GetSupplierID(o_Piao_In piao)
		{
			return piao.供应商ID;
		}

		internal static object QuerySupplierByID(string supplierID)
		{
			return biz_Supplier.Query_oByID(supplierID);
		}

		internal static void SetSupplierID(o_Piao_In piao, int supplierID)
		{
			piao.供应商ID = supplierID;
		}

		/// <summary>
		/// Uses the string == operator, which compares characters ordinally and case-sensitively:
		/// null equals null, but null does not equal the empty string, and "A" does not equal "a".
		/// </summary>
		internal static bool StringEquals(string left, string right)
		{
			return left == right;
		}

		/// <summary>
		/// Returns local machine time, not UTC, so the date passed to SelectMaxNum follows the
		/// machine's time zone.
		/// </summary>
		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}

		/// <summary>
		/// Passes the prefix and date straight to Biz_Common.SelectMaxNum and returns its result as
		/// object.
		/// </summary>
		internal static object SelectMaxNum(string prefix, DateTime date)
		{
			return Biz_Common.SelectMaxNum(prefix, date);
		}

		internal static void SetTicketNumber(o_Piao_In piao, string number)
		{
			piao.票号 = number;
		}

		internal static void SetInPiaoID(o_Piao_In piao, int inPiaoID)
		{
			piao.入库票ID = inPiaoID;
		}

		internal static int GetInPiaoID(o_Piao_In piao)
		{
			return piao.入库票ID;
		}

		#endregion
	}
}
