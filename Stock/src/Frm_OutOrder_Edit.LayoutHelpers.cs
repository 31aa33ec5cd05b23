/*
 * Collects static one-line accessors that each cast a loosely typed object to a concrete Windows
 * Forms, DevComponents or project control type. Each accessor then sets one property, reads one
 * value or attaches one event handler. They keep no state and never touch the form instance, so
 * every effect lands on the object passed in. Getters such as GetDateInputBackgroundStyle and
 * GetDateInputMonthCalendar return sub-objects typed as object, and those results become the
 * targets of the matching setters further down. All casts are checked at run time: a target of the
 * wrong type throws InvalidCastException, and a null target throws NullReferenceException at the
 * member access.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Frame;


namespace Stock
{
    /// <summary>
    /// 出库单
    /// </summary>
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// A DataGridViewCellStyle built with these setters is a standalone object and affects
        /// nothing until it is assigned through SetColumnHeadersDefaultCellStyle,
        /// SetGridDefaultCellStyle, SetRowHeadersDefaultCellStyle or SetBandDefaultCellStyle.
        /// </summary>
        internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// The (Font) cast lets null through, which clears the style's font so it is inherited from
        /// the enclosing style; any other non-Font object throws InvalidCastException.
        /// </summary>
        internal static void SetCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        /// <summary>
        /// Returns a system color, so the rendered color follows the current Windows theme instead
        /// of a fixed RGB value; the other Get…Color helpers below behave the same except
        /// GetTransparentColor.
        /// </summary>
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }

        internal static Color GetGrayTextColor()
        {
            return SystemColors.GrayText;
        }

        /// <summary>
        /// Paired with SetCellStyleSelectionForeColor; feeding both from GetHighlightColor and
        /// GetHighlightTextColor makes selected cells match the system selection colors.
        /// </summary>
        internal static void SetCellStyleSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// NotSet inherits wrapping from the enclosing style; True wraps text at spaces, which only
        /// shows fully if the row is tall enough.
        /// </summary>
        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// The grid rejects heights outside 4 to 32768 pixels with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetColumnHeadersHeight(object target, int value)
        {
            ((DataGridView)target).ColumnHeadersHeight = value;
        }

        /// <summary>
        /// DisableResizing fixes the header height, EnableResizing lets the user drag it, and
        /// AutoSize lets the grid compute it from header content.
        /// </summary>
        internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The value must be exactly a DataGridViewColumn[]; AddRange throws for a null array or
        /// for a column that already belongs to a grid.
        /// </summary>
        internal static void AddColumnRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// EditOnEnter starts editing as soon as a cell receives focus, so the editing control is
        /// shown, and EditingControlShowing raised, on each entry.
        /// </summary>
        internal static void SetGridEditMode(object target, DataGridViewEditMode value)
        {
            ((DataGridView)target).EditMode = value;
        }

        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetRowHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Values outside 4 to 32768 pixels throw ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// The target is a single DataGridViewRow, not the grid; a height below the row's
        /// MinimumHeight throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// Delegate types do not convert into one another, so a handler of any type other than
        /// DataGridViewCellEventHandler throws InvalidCastException here, even if its signature
        /// matches.
        /// </summary>
        internal static void AddCellEndEditHandler(object target, object handler)
        {
            ((DataGridView)target).CellEndEdit += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellEnterHandler(object target, object handler)
        {
            ((DataGridView)target).CellEnter += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellLeaveHandler(object target, object handler)
        {
            ((DataGridView)target).CellLeave += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellMouseDownHandler(object target, object handler)
        {
            ((DataGridView)target).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddCellMouseUpHandler(object target, object handler)
        {
            ((DataGridView)target).CellMouseUp += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddCellValidatedHandler(object target, object handler)
        {
            ((DataGridView)target).CellValidated += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// A handler subscribed here can set e.Cancel to true, which keeps focus in the cell until
        /// the value passes.
        /// </summary>
        internal static void AddCellValidatingHandler(object target, object handler)
        {
            ((DataGridView)target).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
        }

        internal static void AddCellValueChangedHandler(object target, object handler)
        {
            ((DataGridView)target).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddColumnWidthChangedHandler(object target, object handler)
        {
            ((DataGridView)target).ColumnWidthChanged += (DataGridViewColumnEventHandler)handler;
        }

        /// <summary>
        /// Without any DataError handler the grid shows its own error dialog when formatting or
        /// committing a value fails; once a handler is attached, it decides, and e.ThrowException
        /// controls whether the exception is rethrown.
        /// </summary>
        internal static void AddDataErrorHandler(object target, object handler)
        {
            ((DataGridView)target).DataError += (DataGridViewDataErrorEventHandler)handler;
        }

        /// <summary>
        /// The grid reuses one editing control for cells of the same type, so handlers attached to
        /// e.Control inside this event accumulate unless they are removed first.
        /// </summary>
        internal static void AddEditingControlShowingHandler(object target, object handler)
        {
            ((DataGridView)target).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)handler;
        }

        internal static void AddGridScrollHandler(object target, object handler)
        {
            ((DataGridView)target).Scroll += (ScrollEventHandler)handler;
        }

        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        /// <summary>
        /// Limits only what the user can type into the editing text box; the default is 32767
        /// characters.
        /// </summary>
        internal static void SetTextColumnMaxInputLength(object target, int value)
        {
            ((DataGridViewTextBoxColumn)target).MaxInputLength = value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Automatic sorts when the header is clicked; NotSortable turns header-click sorting off
        /// for this column.
        /// </summary>
        internal static void SetTextColumnSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)target).SortMode = value;
        }

        /// <summary>
        /// A width below the column's MinimumWidth throws ArgumentOutOfRangeException, so
        /// MinimumWidth must not exceed the width being set.
        /// </summary>
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// The grid rejects values below 2 pixels.
        /// </summary>
        internal static void SetColumnMinimumWidth(object target, int value)
        {
            ((DataGridViewColumn)target).MinimumWidth = value;
        }

        /// <summary>
        /// Fill columns share the width left over after the other columns by FillWeight; for
        /// example, with weights 100 and 50 and 300 pixels to spare, they get 200 and 100 pixels.
        /// </summary>
        internal static void SetColumnAutoSizeMode(object target, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)target).AutoSizeMode = value;
        }

        /// <summary>
        /// FillWeight must be greater than zero, and the weights of all columns in a grid must not
        /// sum above 65535; either violation throws.
        /// </summary>
        internal static void SetColumnFillWeight(object target, float value)
        {
            ((DataGridViewColumn)target).FillWeight = value;
        }

        /// <summary>
        /// The string is a .NET format string applied when the cell value is displayed; for
        /// example, "N2" shows 1234.5 as 1,234.50 under the en-US culture.
        /// </summary>
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// NotSet falls back to the grid's AllowUserToResizeColumns or AllowUserToResizeRows
        /// setting.
        /// </summary>
        internal static void SetBandResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// This text appears on the buttons only when SetButtonColumnUseColumnText sets true;
        /// otherwise each button shows its own cell value.
        /// </summary>
        internal static void SetButtonColumnText(object target, object value)
        {
            ((DataGridViewButtonColumn)target).Text = (string)value;
        }

        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        internal static void SetButtonColumnUseColumnText(object target, bool value)
        {
            ((DataGridViewButtonColumn)target).UseColumnTextForButtonValue = value;
        }

        internal static void SetPopupItemControlStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// Color.Transparent has alpha 0; a control accepts it as BackColor only if it supports
        /// transparent back colors, otherwise the setter throws ArgumentException.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// ResourceManager.GetObject matches the name case-sensitively by default and returns null
        /// when no resource has that name, so the result can be null.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// A null value, such as a missing resource from GetResourceObject, clears the image; any
        /// non-Image object throws InvalidCastException.
        /// </summary>
        internal static void SetBackgroundImage(object target, object value)
        {
            ((Control)target).BackgroundImage = (Image)value;
        }

        internal static void SetBackgroundImageLayout(object target, ImageLayout value)
        {
            ((Control)target).BackgroundImageLayout = value;
        }

        internal static void AddMouseLeaveHandler(object target, object handler)
        {
            ((Control)target).MouseLeave += (EventHandler)handler;
        }

        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((TextNumBox)target).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((TextNumBox)target).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }

        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }

        internal static void SetNumBoxInputControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// Zero removes the limit down to the system maximum; a negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTextBoxMaxLength(object target, int value)
        {
            ((TextBoxBase)target).MaxLength = value;
        }

        /// <summary>
        /// TextChanged also fires when code assigns Text, not only on user typing.
        /// </summary>
        internal static void AddTextChangedHandler(object target, object handler)
        {
            ((Control)target).TextChanged += (EventHandler)handler;
        }

        internal static void AddLeaveHandler(object target, object handler)
        {
            ((Control)target).Leave += (EventHandler)handler;
        }

        internal static void SetDateInputAllowEmptyState(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).AllowEmptyState = value;
        }

        /// <summary>
        /// The result is typed object; the ElementStyle setters below accept such an object and
        /// cast it back, throwing InvalidCastException if it is not an ElementStyle.
        /// </summary>
        internal static object GetDateInputBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.VisualControlBase)target).BackgroundStyle;
        }

        internal static void SetElementStyleBackColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor = value;
        }

        internal static void SetInputButtonShortcut(object target, DevComponents.DotNetBar.eShortcut value)
        {
            ((DevComponents.Editors.InputButtonSettings)target).Shortcut = value;
        }

        internal static void SetDateInputCustomFormat(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (string)value;
        }

        internal static void SetDateInputFocusHighlight(object target, bool value)
        {
            ((DevComponents.Editors.VisualControlBase)target).FocusHighlightEnabled = value;
        }

        internal static void SetDateInputFormat(object target, DevComponents.Editors.eDateTimePickerFormat value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
        }

        /// <summary>
        /// The returned object is the target that the SetCalendar… setters and the calendar style
        /// getters expect; they cast it to MonthCalendarItem or CalendarBase.
        /// </summary>
        internal static object GetDateInputMonthCalendar(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
        }

        /// <summary>
        /// The value must be an actual DateTime[]; an object[] that happens to hold DateTime values
        /// fails the cast with InvalidCastException, and the same holds for the other marked-date
        /// setters.
        /// </summary>
        internal static void SetCalendarAnnuallyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (DateTime[])value;
        }

        /// <summary>
        /// The cast is to CalendarBase rather than MonthCalendarItem, so any CalendarBase target is
        /// accepted here.
        /// </summary>
        internal static object GetCalendarBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static object GetCalendarCommandsBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
        }

        internal static void SetElementStyleBackColor2SchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor2SchemePart = value;
        }

        /// <summary>
        /// The angle is given in degrees.
        /// </summary>
        internal static void SetElementStyleGradientAngle(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorGradientAngle = value;
        }

        internal static void SetElementStyleBackColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorSchemePart = value;
        }

        internal static void SetElementStyleBorderTop(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTop = value;
        }

        internal static void SetElementStyleBorderTopColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopColorSchemePart = value;
        }

        internal static void SetElementStyleBorderTopWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopWidth = value;
        }

        internal static void SetCalendarDisplayMonth(object target, DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).DisplayMonth = value;
        }

        internal static void SetCalendarMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MarkedDates = (DateTime[])value;
        }

        internal static void SetCalendarMonthlyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MonthlyMarkedDates = (DateTime[])value;
        }

        internal static object GetCalendarNavigationBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).NavigationBackgroundStyle;
        }

        internal static void SetCalendarTodayButtonVisible(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).TodayButtonVisible = value;
        }

        /// <summary>
        /// Takes DayOfWeek[] rather than DateTime[], unlike the other marked-date setters.
        /// </summary>
        internal static void SetCalendarWeeklyMarkedDays(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).WeeklyMarkedDays = (DayOfWeek[])value;
        }

        internal static void SetComboAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }

        internal static void SetComboAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }

        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }

        internal static void SetComboAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }

        internal static void SetComboContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// Normal lets the system paint items; the owner-draw modes leave item painting to a
        /// DrawItem handler.
        /// </summary>
        internal static void SetComboDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        /// <summary>
        /// DropDownList restricts the selection to existing items, whereas DropDown also accepts
        /// typed text.
        /// </summary>
        internal static void SetComboDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        internal static void SetListFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// ItemHeight governs item size only in owner-draw modes set through SetComboDrawMode; in
        /// Normal mode, item height follows the font.
        /// </summary>
        internal static void SetComboItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// The (string) cast lets null through unchanged; any non-string value throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetComboOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }

        /// <summary>
        /// SelectedIndexChanged also fires when code changes SelectedIndex or the item list, not
        /// only on user selection.
        /// </summary>
        internal static void AddSelectedIndexChangedHandler(object target, object handler)
        {
            ((ComboBox)target).SelectedIndexChanged += (EventHandler)handler;
        }
    }
}
