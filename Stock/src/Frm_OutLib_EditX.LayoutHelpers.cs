/*
 * Static one-statement helpers for the Frm_OutLib_EditX form. Each one assigns one property,
 * returns one value, or subscribes one handler to one event on a DataGridView, tool strip, combo
 * box, DevComponents date input or Frame.TextNumBox. Being static, none of them reads or writes
 * the form's instance state, so they share nothing and can run in any order. The exception is
 * where the target property itself depends on another one, such as a column's fill weight on its
 * auto-size mode. Arguments pass straight through without checks, so a null target throws
 * NullReferenceException at the member access.
 */
using Common;
using Finance;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Frame;
using RightManage;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        /// <summary>
        /// The style object is changed in place. DataGridViewContentAlignment.NotSet leaves the
        /// alignment to be inherited from the enclosing style in the chain, such as the column
        /// style and then the grid default.
        /// </summary>
        internal static void SetCellStyleAlignment(DataGridViewCellStyle style, DataGridViewContentAlignment value)
        {
            style.Alignment = value;
        }

        internal static void SetCellStyleBackColor(DataGridViewCellStyle style, Color value)
        {
            style.BackColor = value;
        }

        internal static void SetCellStyleFont(DataGridViewCellStyle style, Font value)
        {
            style.Font = value;
        }

        /// <summary>
        /// SystemColors values follow the user's Windows colour settings, not fixed RGB values, so
        /// anything painted with them changes along with the active theme.
        /// </summary>
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static Color GetGrayTextColor()
        {
            return SystemColors.GrayText;
        }

        /// <summary>
        /// Selected cells use SelectionBackColor together with SelectionForeColor. Taking both from
        /// the system palette, Highlight with HighlightText, keeps the pair matched under any
        /// theme.
        /// </summary>
        internal static void SetCellStyleSelectionBackColor(DataGridViewCellStyle style, Color value)
        {
            style.SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(DataGridViewCellStyle style, Color value)
        {
            style.SelectionForeColor = value;
        }

        /// <summary>
        /// True lets cell text break onto several lines inside the cell. NotSet inherits the
        /// setting from the parent style.
        /// </summary>
        internal static void SetCellStyleWrapMode(DataGridViewCellStyle style, DataGridViewTriState value)
        {
            style.WrapMode = value;
        }

        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle value)
        {
            grid.ColumnHeadersDefaultCellStyle = value;
        }

        /// <summary>
        /// ColumnHeadersHeight accepts 4 to 32768. Values outside that range throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetColumnHeadersHeight(DataGridView grid, int value)
        {
            grid.ColumnHeadersHeight = value;
        }

        /// <summary>
        /// Under DataGridViewColumnHeadersHeightSizeMode.AutoSize the grid computes the header
        /// height from header content. A height set through SetColumnHeadersHeight therefore only
        /// holds under EnableResizing or DisableResizing.
        /// </summary>
        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            grid.ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Columns are appended in array order, which sets their initial display order. For
        /// example, passing [a, b, c] puts a at index 0 and c at index 2.
        /// </summary>
        internal static void AddColumnRange(DataGridViewColumnCollection columns, DataGridViewColumn[] value)
        {
            columns.AddRange(value);
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// DefaultCellStyle is the root of the grid's style inheritance. Column, row and cell style
        /// values left unset fall back to it.
        /// </summary>
        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle value)
        {
            grid.DefaultCellStyle = value;
        }

        /// <summary>
        /// EditOnEnter starts editing as soon as a cell gets focus. EditProgrammatically starts
        /// editing only when code calls BeginEdit.
        /// </summary>
        internal static void SetGridEditMode(DataGridView grid, DataGridViewEditMode value)
        {
            grid.EditMode = value;
        }

        internal static void SetGridColor(DataGridView grid, Color value)
        {
            grid.GridColor = value;
        }

        /// <summary>
        /// With false, the user can select only one cell, row or column at a time, depending on the
        /// grid's SelectionMode.
        /// </summary>
        internal static void SetGridMultiSelect(DataGridView grid, bool value)
        {
            grid.MultiSelect = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetRowHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle value)
        {
            grid.RowHeadersDefaultCellStyle = value;
        }

        /// <summary>
        /// RowHeadersWidth accepts 4 to 32768. Values outside that range throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetRowHeadersWidth(DataGridView grid, int value)
        {
            grid.RowHeadersWidth = value;
        }

        internal static void SetRowHeight(DataGridViewRow row, int value)
        {
            row.Height = value;
        }

        /// <summary>
        /// This and each Add… helper below append with +=, and nothing here removes handlers.
        /// Calling one twice with the same delegate makes that handler run twice per event.
        /// </summary>
        internal static void AddCellEnter(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellEnter += handler;
        }

        internal static void AddCellMouseDown(DataGridView grid, DataGridViewCellMouseEventHandler handler)
        {
            grid.CellMouseDown += handler;
        }

        internal static void AddCellMouseUp(DataGridView grid, DataGridViewCellMouseEventHandler handler)
        {
            grid.CellMouseUp += handler;
        }

        internal static void AddCellValidated(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellValidated += handler;
        }

        /// <summary>
        /// CellValidating fires before CellValidated. If a handler sets e.Cancel to true, focus
        /// stays in the cell and CellValidated does not fire for that attempt.
        /// </summary>
        internal static void AddCellValidating(DataGridView grid, DataGridViewCellValidatingEventHandler handler)
        {
            grid.CellValidating += handler;
        }

        internal static void AddCellValueChanged(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellValueChanged += handler;
        }

        internal static void AddColumnWidthChanged(DataGridView grid, DataGridViewColumnEventHandler handler)
        {
            grid.ColumnWidthChanged += handler;
        }

        internal static void AddCurrentCellChanged(DataGridView grid, EventHandler handler)
        {
            grid.CurrentCellChanged += handler;
        }

        /// <summary>
        /// DataError fires when a cell value cannot be formatted, parsed or committed. With no
        /// handler attached, the grid shows its own default error dialog.
        /// </summary>
        internal static void AddDataError(DataGridView grid, DataGridViewDataErrorEventHandler handler)
        {
            grid.DataError += handler;
        }

        /// <summary>
        /// EditingControlShowing fires each time a cell begins editing, and the grid reuses its
        /// editing control. Handlers attached to e.Control inside it therefore pile up unless they
        /// are removed first.
        /// </summary>
        internal static void AddEditingControlShowing(DataGridView grid, DataGridViewEditingControlShowingEventHandler handler)
        {
            grid.EditingControlShowing += handler;
        }

        internal static void AddGridScroll(DataGridView grid, ScrollEventHandler handler)
        {
            grid.Scroll += handler;
        }

        /// <summary>
        /// When a DataSource is set, the grid matches this name against the bound data's columns or
        /// properties to fill the column.
        /// </summary>
        internal static void SetColumnDataPropertyName(DataGridViewColumn column, string value)
        {
            column.DataPropertyName = value;
        }

        internal static void SetColumnHeaderText(DataGridViewColumn column, string value)
        {
            column.HeaderText = value;
        }

        /// <summary>
        /// This caps how many characters the user can type into the cell's editing text box. For
        /// example, 20 stops input after the twentieth character.
        /// </summary>
        internal static void SetTextColumnMaxInputLength(DataGridViewTextBoxColumn column, int value)
        {
            column.MaxInputLength = value;
        }

        internal static void SetColumnName(DataGridViewColumn column, string value)
        {
            column.Name = value;
        }

        /// <summary>
        /// Automatic sorts the grid when the user clicks the column header. NotSortable leaves the
        /// header click without sorting.
        /// </summary>
        internal static void SetTextColumnSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode value)
        {
            column.SortMode = value;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int value)
        {
            column.Width = value;
        }

        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle value)
        {
            band.DefaultCellStyle = value;
        }

        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            band.ReadOnly = value;
        }

        internal static void SetColumnMinimumWidth(DataGridViewColumn column, int value)
        {
            column.MinimumWidth = value;
        }

        /// <summary>
        /// FillWeight only takes effect for columns whose AutoSizeMode is Fill, so the two helpers
        /// act together.
        /// </summary>
        internal static void SetColumnAutoSizeMode(DataGridViewColumn column, DataGridViewAutoSizeColumnMode value)
        {
            column.AutoSizeMode = value;
        }

        /// <summary>
        /// Fill columns share the leftover width in proportion to their weights. For example,
        /// weights 100 and 50 over 300 free pixels give 200 and 100.
        /// </summary>
        internal static void SetColumnFillWeight(DataGridViewColumn column, float value)
        {
            column.FillWeight = value;
        }

        /// <summary>
        /// This takes a standard .NET format string. For example, "N2" renders 1234.5 as 1,234.50
        /// in an en-US culture.
        /// </summary>
        internal static void SetCellStyleFormat(DataGridViewCellStyle style, string value)
        {
            style.Format = value;
        }

        internal static void SetColumnToolTipText(DataGridViewColumn column, string value)
        {
            column.ToolTipText = value;
        }

        /// <summary>
        /// NotSet inherits the grid's AllowUserToResizeColumns or AllowUserToResizeRows setting,
        /// depending on whether the band is a column or a row.
        /// </summary>
        internal static void SetBandResizable(DataGridViewBand band, DataGridViewTriState value)
        {
            band.Resizable = value;
        }

        internal static void SetButtonColumnText(DataGridViewButtonColumn column, string value)
        {
            column.Text = value;
        }

        /// <summary>
        /// When true, every button in the column shows the column's Text, for example the same
        /// caption on each row, in place of the cell's own value.
        /// </summary>
        internal static void SetButtonColumnUseColumnText(DataGridViewButtonColumn column, bool value)
        {
            column.UseColumnTextForButtonValue = value;
        }

        internal static void SetButtonTooltip(DevComponents.DotNetBar.ButtonX button, string value)
        {
            button.Tooltip = value;
        }

        internal static void AddToolStripItemRange(ToolStripItemCollection items, ToolStripItem[] value)
        {
            items.AddRange(value);
        }

        /// <summary>
        /// A handler that sets e.Cancel to true keeps the drop-down from opening.
        /// </summary>
        internal static void AddDropDownOpening(ToolStripDropDown dropDown, CancelEventHandler handler)
        {
            dropDown.Opening += handler;
        }

        internal static void SetToolStripItemName(ToolStripItem item, string value)
        {
            item.Name = value;
        }

        internal static void SetToolStripItemSize(ToolStripItem item, Size value)
        {
            item.Size = value;
        }

        /// <summary>
        /// This returns the item's own sub-menu collection, so items added to it with
        /// AddToolStripItemRange appear in that sub-menu.
        /// </summary>
        internal static ToolStripItemCollection GetDropDownItems(ToolStripDropDownItem item)
        {
            return item.DropDownItems;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has this name. The result is
        /// typed object, so callers must cast it, for example to Image before passing it to
        /// SetBackgroundImage.
        /// </summary>
        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }

        internal static void SetBackgroundImage(Control control, Image value)
        {
            control.BackgroundImage = value;
        }

        /// <summary>
        /// ImageLayout picks how the background image fills the control: Tile repeats it, Center
        /// places it once, Stretch distorts it to fit, and Zoom keeps its aspect ratio.
        /// </summary>
        internal static void SetBackgroundImageLayout(Control control, ImageLayout value)
        {
            control.BackgroundImageLayout = value;
        }

        internal static void AddMouseLeave(Control control, EventHandler handler)
        {
            control.MouseLeave += handler;
        }

        /// <summary>
        /// This and the other MyComboBox setters assign the member exactly as given, with no check
        /// on the value.
        /// </summary>
        internal static void SetComboAddSpace(Common.MyComboBox combo, bool value)
        {
            combo.Add_Space = value;
        }

        internal static void SetComboAllowDown(Common.MyComboBox combo, bool value)
        {
            combo.allowDown = value;
        }

        internal static void SetComboAllowEnter(Common.MyComboBox combo, bool value)
        {
            combo.allowEnter = value;
        }

        internal static void SetComboAllowUp(Common.MyComboBox combo, bool value)
        {
            combo.allowUp = value;
        }

        internal static void SetComboContentType(Common.MyComboBox combo, Common.EnumContentType value)
        {
            combo.ContentType = value;
        }

        /// <summary>
        /// With an OwnerDraw mode the combo box paints nothing itself, and its items appear only
        /// once a DrawItem handler draws them.
        /// </summary>
        internal static void SetComboDrawMode(ComboBox combo, DrawMode value)
        {
            combo.DrawMode = value;
        }

        /// <summary>
        /// DropDownList restricts the text to items in the list. DropDown also lets the user type
        /// free text.
        /// </summary>
        internal static void SetComboDropDownStyle(ComboBox combo, ComboBoxStyle value)
        {
            combo.DropDownStyle = value;
        }

        /// <summary>
        /// When true, the control applies its format settings to each item's display text.
        /// </summary>
        internal static void SetFormattingEnabled(ListControl control, bool value)
        {
            control.FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(ComboBox combo, int value)
        {
            combo.ItemHeight = value;
        }

        internal static void SetComboOption(Common.MyComboBox combo, string value)
        {
            combo.option = value;
        }

        /// <summary>
        /// SelectedIndexChanged also fires when code changes the selection, not only when the user
        /// does.
        /// </summary>
        internal static void AddSelectedIndexChanged(ComboBox combo, EventHandler handler)
        {
            combo.SelectedIndexChanged += handler;
        }

        internal static void AddLeave(Control control, EventHandler handler)
        {
            control.Leave += handler;
        }

        internal static void SetDateAllowEmptyState(DevComponents.Editors.DateTimeAdv.DateTimeInput input, bool value)
        {
            input.AllowEmptyState = value;
        }

        /// <summary>
        /// The returned ElementStyle is the argument the style setters below take. A typical
        /// sequence is to fetch it here and pass it to SetElementBackColor or the border helpers.
        /// </summary>
        internal static DevComponents.DotNetBar.ElementStyle GetInputBackgroundStyle(DevComponents.Editors.VisualControlBase control)
        {
            return control.BackgroundStyle;
        }

        internal static void SetElementBackColor(DevComponents.DotNetBar.ElementStyle style, Color value)
        {
            style.BackColor = value;
        }

        internal static void SetButtonShortcut(DevComponents.Editors.InputButtonSettings settings, DevComponents.DotNetBar.eShortcut value)
        {
            settings.Shortcut = value;
        }

        internal static void SetDateCustomFormat(DevComponents.Editors.DateTimeAdv.DateTimeInput input, string value)
        {
            input.CustomFormat = value;
        }

        internal static void SetFocusHighlightEnabled(DevComponents.Editors.VisualControlBase control, bool value)
        {
            control.FocusHighlightEnabled = value;
        }

        internal static void SetDateFormat(DevComponents.Editors.DateTimeAdv.DateTimeInput input, DevComponents.Editors.eDateTimePickerFormat value)
        {
            input.Format = value;
        }

        /// <summary>
        /// This returns the drop-down calendar item that the marked-date, display-month and
        /// today-button helpers below operate on.
        /// </summary>
        internal static DevComponents.Editors.DateTimeAdv.MonthCalendarItem GetMonthCalendar(DevComponents.Editors.DateTimeAdv.DateTimeInput input)
        {
            return input.MonthCalendar;
        }

        internal static void SetAnnuallyMarkedDates(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DateTime[] value)
        {
            calendar.AnnuallyMarkedDates = value;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetCalendarBackgroundStyle(DevComponents.Editors.DateTimeAdv.CalendarBase calendar)
        {
            return calendar.BackgroundStyle;
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetCommandsBackgroundStyle(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar)
        {
            return calendar.CommandsBackgroundStyle;
        }

        internal static void SetBackColor2SchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            style.BackColor2SchemePart = value;
        }

        /// <summary>
        /// The gradient angle is in degrees and blends from the BackColorSchemePart colour to the
        /// BackColor2SchemePart colour. For example, 90 runs the blend from top to bottom.
        /// </summary>
        internal static void SetBackColorGradientAngle(DevComponents.DotNetBar.ElementStyle style, int value)
        {
            style.BackColorGradientAngle = value;
        }

        internal static void SetBackColorSchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            style.BackColorSchemePart = value;
        }

        /// <summary>
        /// This sets a border only on the top edge, with its colour from
        /// SetBorderTopColorSchemePart and its thickness in pixels from SetBorderTopWidth, for
        /// example 1.
        /// </summary>
        internal static void SetBorderTop(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            style.BorderTop = value;
        }

        internal static void SetBorderTopColorSchemePart(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            style.BorderTopColorSchemePart = value;
        }

        internal static void SetBorderTopWidth(DevComponents.DotNetBar.ElementStyle style, int value)
        {
            style.BorderTopWidth = value;
        }

        /// <summary>
        /// This picks the month the calendar shows when it opens.
        /// </summary>
        internal static void SetDisplayMonth(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DateTime value)
        {
            calendar.DisplayMonth = value;
        }

        internal static void SetMarkedDates(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DateTime[] value)
        {
            calendar.MarkedDates = value;
        }

        internal static void SetMonthlyMarkedDates(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DateTime[] value)
        {
            calendar.MonthlyMarkedDates = value;
        }

        internal static DevComponents.DotNetBar.ElementStyle GetNavigationBackgroundStyle(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar)
        {
            return calendar.NavigationBackgroundStyle;
        }

        internal static void SetTodayButtonVisible(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, bool value)
        {
            calendar.TodayButtonVisible = value;
        }

        internal static void SetWeeklyMarkedDays(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DayOfWeek[] value)
        {
            calendar.WeeklyMarkedDays = value;
        }

        /// <summary>
        /// TextChanged fires on every change to Text, including text assigned from code, so
        /// attached handlers also run while code fills the control.
        /// </summary>
        internal static void AddTextChanged(Control control, EventHandler handler)
        {
            control.TextChanged += handler;
        }

        /// <summary>
        /// This and the other TextNumBox setters pass the flag straight through without checking
        /// it.
        /// </summary>
        internal static void SetNumBoxAllowDown(Frame.TextNumBox box, bool value)
        {
            box.allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(Frame.TextNumBox box, bool value)
        {
            box.allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(Frame.TextNumBox box, bool value)
        {
            box.AllowNegative = value;
        }
    }
}
