/*
 * Collects one-line static helpers that take a control, style, collection or grid part typed as
 * object, cast it to a concrete WinForms, DotNetBar or project type, and then set one property,
 * append items, attach a handler or read back a nested object. The Get helpers return nested
 * objects such as background styles, a date input's drop-down button settings, its month calendar
 * or a grid's row template, also typed as object, so a caller can pass them into the matching Set
 * helpers. None of the helpers checks its arguments: a wrong runtime type fails the cast with
 * InvalidCastException, and a null target throws NullReferenceException at the member access. The
 * helpers keep no state; each call acts only on the objects it is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using DevComponents.DotNetBar;
namespace Stock
{
    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        /// <summary>
        /// Add_Space belongs to the project's Common.MyComboBox, so passing a plain ComboBox or a
        /// ComboBoxEx here fails the cast.
        /// </summary>
        internal static void SetComboAddSpace(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).Add_Space = value;
        }

        /// <summary>
        /// This helper, SetComboAllowEnter and SetComboAllowUp each set one allow flag on
        /// Common.MyComboBox and leave the other flags unchanged.
        /// </summary>
        internal static void SetComboAllowDown(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetComboAllowEnter(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetComboAllowUp(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetComboContentType(object comboBox, Common.EnumContentType value)
        {
            ((Common.MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// Casts to the base WinForms ComboBox, so it accepts any control that derives from it,
        /// unlike the MyComboBox helpers above.
        /// </summary>
        internal static void SetComboDrawMode(object comboBox, DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)comboBox).DrawMode = value;
        }

        internal static void SetComboDropDownStyle(object comboBox, ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)comboBox).DropDownStyle = value;
        }

        /// <summary>
        /// ListControl is the shared base of ComboBox and ListBox, so this helper and
        /// SetDisplayMember work on either.
        /// </summary>
        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((System.Windows.Forms.ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(object comboBox, int value)
        {
            ((System.Windows.Forms.ComboBox)comboBox).ItemHeight = value;
        }

        /// <summary>
        /// The value is cast to string: a boxed int throws InvalidCastException, while null passes
        /// the cast and is stored as null.
        /// </summary>
        internal static void SetComboOption(object comboBox, object value)
        {
            ((Common.MyComboBox)comboBox).option = (string)value;
        }

        /// <summary>
        /// ButtonBase is the common base of Button, CheckBox and RadioButton, so any of them can be
        /// passed.
        /// </summary>
        internal static void SetButtonUseVisualStyleBackColor(object button, bool value)
        {
            ((System.Windows.Forms.ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// The NumBox helpers all cast to TextNumBox, so each one fails on a plain TextBox or
        /// TextBoxX.
        /// </summary>
        internal static void SetNumBoxAllowDown(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object numBox, bool value)
        {
            ((TextNumBox)numBox).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowUp = value;
        }

        /// <summary>
        /// The SetStyle helpers cast their argument to ElementStyle, so the object returned here
        /// can be passed to them only if its runtime type matches.
        /// </summary>
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        internal static void SetStyleClass(object style, object value)
        {
            ((ElementStyle)style).Class = (string)value;
        }

        internal static void SetNumBoxDecimalPlaces(object numBox, int value)
        {
            ((TextNumBox)numBox).DecimalPlaces = value;
        }

        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Works on any Control because ImeMode is declared on the Control base class.
        /// </summary>
        internal static void SetImeMode(object control, ImeMode value)
        {
            ((System.Windows.Forms.Control)control).ImeMode = value;
        }

        internal static void SetNumBoxInputControl(object numBox, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)numBox).Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(object numBox, TextNumBox.enumInputType value)
        {
            ((TextNumBox)numBox).InputType = value;
        }

        /// <summary>
        /// TextBoxBase covers both TextBox and RichTextBox; TextNumBox or TextBoxX work here only
        /// if they derive from it.
        /// </summary>
        internal static void SetMaxLength(object textBox, int value)
        {
            ((System.Windows.Forms.TextBoxBase)textBox).MaxLength = value;
        }

        internal static void SetBackColor(object control, Color value)
        {
            ((System.Windows.Forms.Control)control).BackColor = value;
        }

        /// <summary>
        /// Reads the background style from any BaseItemControl, which is a different base type than
        /// the VisualControlBase used by GetVisualControlBackgroundStyle.
        /// </summary>
        internal static object GetItemControlBackgroundStyle(object itemControl)
        {
            return ((BaseItemControl)itemControl).BackgroundStyle;
        }

        /// <summary>
        /// The bottom border's type, color and width are set by three separate helpers; each call
        /// changes only its own property.
        /// </summary>
        internal static void SetStyleBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }

        internal static void SetStyleBorderBottomColor(object style, Color value)
        {
            ((ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetStyleBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }

        /// <summary>
        /// LineColor belongs to the project's Frame.MyControls.LableLine, so any other control
        /// fails the cast.
        /// </summary>
        internal static void SetLineColor(object line, Color value)
        {
            ((Frame.MyControls.LableLine)line).LineColor = value;
        }

        internal static void SetDisplayMember(object listControl, object value)
        {
            ((System.Windows.Forms.ListControl)listControl).DisplayMember = (string)value;
        }

        /// <summary>
        /// Returns the ComboBoxEx item list; AddComboItems can take it only if its runtime type is
        /// ComboBox.ObjectCollection.
        /// </summary>
        internal static object GetComboExItems(object comboBox)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// Thanks to array covariance for reference types, a string[] such as new[] { "a", "b" }
        /// passes the (object[]) cast, while an int[] throws InvalidCastException.
        /// </summary>
        internal static void AddComboItems(object items, object values)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        internal static void SetComboExStyle(object comboBox, eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = value;
        }

        /// <summary>
        /// ComboItem is a DotNetBar item type, so passing a string or another item object here
        /// fails the cast.
        /// </summary>
        internal static void SetComboItemText(object item, object value)
        {
            ((ComboItem)item).Text = (string)value;
        }

        /// <summary>
        /// Setting SelectedIndex changes which tab page is shown.
        /// </summary>
        internal static void SetTabSelectedIndex(object tabControl, int value)
        {
            ((System.Windows.Forms.TabControl)tabControl).SelectedIndex = value;
        }

        internal static void SetTabPageLocation(object tabPage, Point value)
        {
            ((System.Windows.Forms.TabPage)tabPage).Location = value;
        }

        internal static void SetPadding(object control, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)control).Padding = value;
        }

        /// <summary>
        /// TabIndex sets the page's position in keyboard focus order, not which tab is selected.
        /// </summary>
        internal static void SetTabPageTabIndex(object tabPage, int value)
        {
            ((System.Windows.Forms.TabPage)tabPage).TabIndex = value;
        }

        internal static void SetTabPageUseVisualStyleBackColor(object tabPage, bool value)
        {
            ((System.Windows.Forms.TabPage)tabPage).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// The value must be a Font instance; any other type fails the cast.
        /// </summary>
        internal static void SetFont(object control, object value)
        {
            ((System.Windows.Forms.Control)control).Font = (Font)value;
        }

        internal static void SetDateAllowEmptyState(object dateInput, bool value)
        {
            ((DateTimeInput)dateInput).AllowEmptyState = value;
        }

        internal static object GetVisualControlBackgroundStyle(object control)
        {
            return ((VisualControlBase)control).BackgroundStyle;
        }

        /// <summary>
        /// ButtonDropDown is returned as object so it can be handed to SetButtonShortcut and
        /// SetButtonVisible, which cast it to InputButtonSettings.
        /// </summary>
        internal static object GetDateButtonDropDown(object dateInput)
        {
            return ((DateTimeInput)dateInput).ButtonDropDown;
        }

        internal static void SetButtonShortcut(object buttonSettings, eShortcut value)
        {
            ((InputButtonSettings)buttonSettings).Shortcut = value;
        }

        internal static void SetButtonVisible(object buttonSettings, bool value)
        {
            ((InputButtonSettings)buttonSettings).Visible = value;
        }

        internal static void SetDateCustomFormat(object dateInput, object value)
        {
            ((DateTimeInput)dateInput).CustomFormat = (string)value;
        }

        internal static void SetDateFormat(object dateInput, eDateTimePickerFormat value)
        {
            ((DateTimeInput)dateInput).Format = value;
        }

        /// <summary>
        /// The returned calendar is the target that the marked-date, DisplayMonth,
        /// TodayButtonVisible and style getter helpers below cast to MonthCalendarItem.
        /// </summary>
        internal static object GetDateMonthCalendar(object dateInput)
        {
            return ((DateTimeInput)dateInput).MonthCalendar;
        }

        /// <summary>
        /// The value must be a DateTime[]; a List&lt;DateTime&gt; fails the cast even though it
        /// holds the same dates.
        /// </summary>
        internal static void SetAnnuallyMarkedDates(object calendar, object value)
        {
            ((MonthCalendarItem)calendar).AnnuallyMarkedDates = (DateTime[])value;
        }

        /// <summary>
        /// Casts to CalendarBase rather than MonthCalendarItem, so it accepts a different set of
        /// calendar objects than the other calendar helpers.
        /// </summary>
        internal static object GetCalendarBackgroundStyle(object calendar)
        {
            return ((CalendarBase)calendar).BackgroundStyle;
        }

        /// <summary>
        /// SystemColors.Window is read on each call, so the result follows the Windows color scheme
        /// in effect when it is called.
        /// </summary>
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static void SetStyleBackColor(object style, Color value)
        {
            ((ElementStyle)style).BackColor = value;
        }

        internal static object GetCommandsBackgroundStyle(object calendar)
        {
            return ((MonthCalendarItem)calendar).CommandsBackgroundStyle;
        }

        /// <summary>
        /// BackColor2SchemePart and BackColorSchemePart take colors from the DotNetBar color scheme
        /// instead of a fixed Color value, and BackColorGradientAngle sets the direction of the
        /// blend between them.
        /// </summary>
        internal static void SetStyleBackColor2SchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BackColor2SchemePart = value;
        }

        internal static void SetStyleBackColorGradientAngle(object style, int value)
        {
            ((ElementStyle)style).BackColorGradientAngle = value;
        }

        internal static void SetStyleBackColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BackColorSchemePart = value;
        }

        internal static void SetStyleBorderTop(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderTop = value;
        }

        /// <summary>
        /// Like the bottom-border helpers, the top border is set by three separate calls: type,
        /// scheme color part and width.
        /// </summary>
        internal static void SetStyleBorderTopColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BorderTopColorSchemePart = value;
        }

        internal static void SetStyleBorderTopWidth(object style, int value)
        {
            ((ElementStyle)style).BorderTopWidth = value;
        }

        internal static void SetDisplayMonth(object calendar, DateTime value)
        {
            ((MonthCalendarItem)calendar).DisplayMonth = value;
        }

        internal static void SetMarkedDates(object calendar, object value)
        {
            ((MonthCalendarItem)calendar).MarkedDates = (DateTime[])value;
        }

        internal static void SetMonthlyMarkedDates(object calendar, object value)
        {
            ((MonthCalendarItem)calendar).MonthlyMarkedDates = (DateTime[])value;
        }

        internal static object GetNavigationBackgroundStyle(object calendar)
        {
            return ((MonthCalendarItem)calendar).NavigationBackgroundStyle;
        }

        internal static void SetTodayButtonVisible(object calendar, bool value)
        {
            ((MonthCalendarItem)calendar).TodayButtonVisible = value;
        }

        /// <summary>
        /// The value must be a DayOfWeek[], for example new[] { DayOfWeek.Saturday,
        /// DayOfWeek.Sunday }; a DateTime[] fails the cast.
        /// </summary>
        internal static void SetWeeklyMarkedDays(object calendar, object value)
        {
            ((MonthCalendarItem)calendar).WeeklyMarkedDays = (DayOfWeek[])value;
        }

        /// <summary>
        /// Casts to PopupItemControl, so it accepts controls of that DotNetBar base type and not
        /// ComboBoxEx, which has its own SetComboExStyle helper.
        /// </summary>
        internal static void SetPopupStyle(object popupControl, eDotNetBarStyle value)
        {
            ((PopupItemControl)popupControl).Style = value;
        }

        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        /// <summary>
        /// The cell-style helpers act on a DataGridViewCellStyle object, which is then assigned to
        /// a grid's header, default or band style by the helpers further down.
        /// </summary>
        internal static void SetCellAlignment(object cellStyle, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = value;
        }

        /// <summary>
        /// Like the other SystemColors getters, this reads the current system color on each call
        /// and returns it as a Color value.
        /// </summary>
        internal static Color GetGradientActiveCaptionColor()
        {
            return SystemColors.GradientActiveCaption;
        }

        internal static void SetCellBackColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = value;
        }

        internal static void SetCellFont(object cellStyle, object value)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)value;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object cellStyle, Color value)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = value;
        }

        /// <summary>
        /// DataGridViewTriState.True wraps long cell text onto several lines, False keeps it on one
        /// line, and NotSet takes the setting from the parent style.
        /// </summary>
        internal static void SetCellWrapMode(object cellStyle, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = value;
        }

        internal static void SetColumnHeadersDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The array must be a DataGridViewColumn[]; a DataGridViewTextBoxColumn[] also passes the
        /// cast through array covariance.
        /// </summary>
        internal static void AddGridColumns(object columns, object values)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])values);
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// HighlightSelectedColumnHeaders exists only on DotNetBar's DataGridViewX, so a plain
        /// DataGridView fails the cast here.
        /// </summary>
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        internal static void SetRowHeadersVisible(object grid, bool value)
        {
            ((DataGridView)grid).RowHeadersVisible = value;
        }

        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// RowTemplate is the row the grid uses as the basis for new rows, so a height set on it
        /// through SetRowHeight applies to rows created after that call.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// The += adds a new subscription on each call, so calling this twice with the same handler
        /// runs it twice per double-click. The handler must be a DataGridViewCellMouseEventHandler;
        /// a different delegate type with the same signature fails the cast.
        /// </summary>
        internal static void AddCellMouseDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// DataPropertyName ties the column to the data-source member of that name when the grid is
        /// data-bound.
        /// </summary>
        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        /// <summary>
        /// Name is the key used for lookups such as grid.Columns["name"], while HeaderText is only
        /// the caption shown to the user.
        /// </summary>
        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the common base of DataGridViewColumn and DataGridViewRow, so this
        /// helper and SetBandVisible work on both columns and rows.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// Format is a .NET format string applied when cell values are displayed; for example "N2"
        /// shows 1234.5 as 1,234.50 under an English culture.
        /// </summary>
        internal static void SetCellFormat(object cellStyle, object value)
        {
            ((DataGridViewCellStyle)cellStyle).Format = (string)value;
        }

        /// <summary>
        /// The style must be a DataGridViewCellStyle, typically one prepared with the SetCell
        /// helpers above.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object value)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }
    }
}
