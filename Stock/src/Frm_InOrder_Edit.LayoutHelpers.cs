/*
 * Static helpers used while building the form's layout: each one takes its target as a plain
 * object, casts it to a concrete WinForms, DotNetBar or project control type, and then sets one
 * property, attaches one event handler, or returns a colour or a sub-object. The getters return
 * the same style, calendar and collection objects that the setters below expect. This lets a
 * caller fetch, for example, a text box border or a calendar's navigation style and then colour it
 * through the SetStyle helpers. No helper keeps state, so the only order the calls need is
 * fetching an object before setting properties on it. A target of the wrong type throws
 * InvalidCastException, while a null target passes the cast and then fails with
 * NullReferenceException on the member access.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Drawing;
using DevComponents.AdvTree;
using System.Data.OleDb;
using System.Resources;
using Frame;
using Common;
using Finance;

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// The handler must already be a DataGridViewDataErrorEventHandler instance. A delegate of
        /// another type with the same signature fails the cast rather than being converted.
        /// Handlers added here pile up, so calling this twice with the same handler runs it twice
        /// per error.
        /// </summary>
        internal static void AddGridDataError(object grid, object handler)
        {
            ((DataGridView)grid).DataError += (DataGridViewDataErrorEventHandler)handler;
        }

        /// <summary>
        /// The same delegate-type rule applies: only a
        /// DataGridViewEditingControlShowingEventHandler passes the cast.
        /// </summary>
        internal static void AddGridEditingControlShowing(object grid, object handler)
        {
            ((DataGridView)grid).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)handler;
        }

        /// <summary>
        /// Scroll uses the general ScrollEventHandler, not a grid-specific delegate type.
        /// </summary>
        internal static void AddGridScroll(object grid, object handler)
        {
            ((DataGridView)grid).Scroll += (ScrollEventHandler)handler;
        }

        /// <summary>
        /// A null value casts to a null string without error. The column then has no bound data
        /// member.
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
        /// This works only on DataGridViewTextBoxColumn; a button or combo column passed here fails
        /// the cast.
        /// </summary>
        internal static void SetTextBoxColumnMaxInputLength(object column, int value)
        {
            ((DataGridViewTextBoxColumn)column).MaxInputLength = value;
        }

        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// This is also limited to text box columns, unlike the DataGridViewColumn setters around
        /// it.
        /// </summary>
        internal static void SetTextBoxColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// The target is typed as DataGridViewBand, so the same helper serves both rows and
        /// columns.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object value)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Because it works on a DataGridViewBand, this can lock a whole row or a whole column.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// Hiding a band removes it from display but leaves it in the grid's collection.
        /// </summary>
        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// Width values set later are clamped by the grid to at least this minimum.
        /// </summary>
        internal static void SetColumnMinimumWidth(object column, int value)
        {
            ((DataGridViewColumn)column).MinimumWidth = value;
        }

        /// <summary>
        /// The style is a DataGridViewCellStyle, not a column. Format is a standard .NET format
        /// string; for example, "N2" shows 1234.5 as 1,234.50.
        /// </summary>
        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        /// <summary>
        /// An AutoSizeMode other than None can override widths given through SetColumnWidth.
        /// </summary>
        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)column).AutoSizeMode = value;
        }

        /// <summary>
        /// DataGridViewTriState.NotSet leaves resizing to the grid's own setting instead of fixing
        /// it for this band.
        /// </summary>
        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        /// <summary>
        /// The text appears on the buttons only when SetButtonColumnUseText has turned
        /// UseColumnTextForButtonValue on.
        /// </summary>
        internal static void SetButtonColumnText(object column, object value)
        {
            ((DataGridViewButtonColumn)column).Text = (string)value;
        }

        /// <summary>
        /// This needs only a DataGridViewColumn, so any column kind can take a header tooltip.
        /// </summary>
        internal static void SetColumnToolTipText(object column, object value)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)value;
        }

        /// <summary>
        /// When this is false, each button shows its own cell value instead of the column text.
        /// </summary>
        internal static void SetButtonColumnUseText(object column, bool value)
        {
            ((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = value;
        }

        /// <summary>
        /// This casts to DotNetBar's PopupItemControl base, so it applies to any control derived
        /// from it.
        /// </summary>
        internal static void SetPopupItemControlStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = value;
        }

        /// <summary>
        /// The cast is to DotNetBar's ButtonX; a standard WinForms Button fails here.
        /// </summary>
        internal static void SetButtonXTooltip(object button, object value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Tooltip = (string)value;
        }

        /// <summary>
        /// This returns the strip's live ToolStripItemCollection, meant to be passed to
        /// AddToolStripItemsRange.
        /// </summary>
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// The value must be an actual ToolStripItem[] array; a list or an array of a wider element
        /// type fails the cast.
        /// </summary>
        internal static void AddToolStripItemsRange(object items, object value)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])value);
        }

        internal static void SetToolStripItemName(object item, object value)
        {
            ((ToolStripItem)item).Name = (string)value;
        }

        /// <summary>
        /// The Size is passed as a value type, so no unboxing cast happens here.
        /// </summary>
        internal static void SetToolStripItemSize(object item, Size value)
        {
            ((ToolStripItem)item).Size = value;
        }

        internal static void SetToolStripItemText(object item, object value)
        {
            ((ToolStripItem)item).Text = (string)value;
        }

        /// <summary>
        /// This returns the constant as a method result so callers deal only with helper calls.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetControlBackColor(object control, Color value)
        {
            ((Control)control).BackColor = value;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null for a missing name. The result is usually fed
        /// into SetControlBackgroundImage, which casts it to Image, so a resource that is not an
        /// image throws there.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetControlBackgroundImage(object control, object value)
        {
            ((Control)control).BackgroundImage = (Image)value;
        }

        /// <summary>
        /// The layout decides how the image set by SetControlBackgroundImage is tiled, stretched or
        /// centred.
        /// </summary>
        internal static void SetControlBackgroundImageLayout(object control, ImageLayout value)
        {
            ((Control)control).BackgroundImageLayout = value;
        }

        internal static void AddControlMouseLeave(object control, object handler)
        {
            ((Control)control).MouseLeave += (EventHandler)handler;
        }

        /// <summary>
        /// The following setters cast to MyComboBox; a plain ComboBox passed to them fails the
        /// cast.
        /// </summary>
        internal static void SetComboAddSpace(object combo, bool value)
        {
            ((MyComboBox)combo).Add_Space = value;
        }

        internal static void SetComboAllowDown(object combo, bool value)
        {
            ((MyComboBox)combo).allowDown = value;
        }

        internal static void SetComboAllowEnter(object combo, bool value)
        {
            ((MyComboBox)combo).allowEnter = value;
        }

        internal static void SetComboAllowUp(object combo, bool value)
        {
            ((MyComboBox)combo).allowUp = value;
        }

        internal static void SetComboContentType(object combo, EnumContentType value)
        {
            ((MyComboBox)combo).ContentType = value;
        }

        /// <summary>
        /// This casts to the base ComboBox, so it accepts MyComboBox and standard combo boxes
        /// alike.
        /// </summary>
        internal static void SetComboDrawMode(object combo, DrawMode value)
        {
            ((ComboBox)combo).DrawMode = value;
        }

        /// <summary>
        /// ListControl is the shared base of ComboBox and ListBox, so either can be passed.
        /// </summary>
        internal static void SetListFormattingEnabled(object list, bool value)
        {
            ((ListControl)list).FormattingEnabled = value;
        }

        /// <summary>
        /// ItemHeight is honoured by owner-drawn combo boxes, which is what SetComboDrawMode
        /// configures.
        /// </summary>
        internal static void SetComboItemHeight(object combo, int value)
        {
            ((ComboBox)combo).ItemHeight = value;
        }

        /// <summary>
        /// A null value sets option to null without error.
        /// </summary>
        internal static void SetComboOption(object combo, object value)
        {
            ((MyComboBox)combo).option = (string)value;
        }

        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// This attaches to the base ComboBox event, so it works for any combo box type.
        /// </summary>
        internal static void AddComboSelectedIndexChanged(object combo, object handler)
        {
            ((ComboBox)combo).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void AddControlKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        internal static void AddControlLeave(object control, object handler)
        {
            ((Control)control).Leave += (EventHandler)handler;
        }

        /// <summary>
        /// The TextNumBox setters below cast to that project control; an ordinary TextBox fails.
        /// </summary>
        internal static void SetNumBoxAllowDown(object box, bool value)
        {
            ((TextNumBox)box).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object box, bool value)
        {
            ((TextNumBox)box).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object box, bool value)
        {
            ((TextNumBox)box).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object box, bool value)
        {
            ((TextNumBox)box).allowUp = value;
        }

        /// <summary>
        /// This returns the TextBoxX Border style object for use with SetElementStyleClass and the
        /// SetStyleBorder helpers.
        /// </summary>
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        /// <summary>
        /// Class selects a named style class on a DotNetBar ElementStyle.
        /// </summary>
        internal static void SetElementStyleClass(object style, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)value;
        }

        /// <summary>
        /// This sets how many decimal places the TextNumBox uses.
        /// </summary>
        internal static void SetNumBoxDecimalPlaces(object box, int value)
        {
            ((TextNumBox)box).DecimalPlaces = value;
        }

        internal static void SetTextBoxFocusHighlight(object textBox, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// The enum type is nested in TextNumBox, so only values from that enum fit.
        /// </summary>
        internal static void SetNumBoxInputControl(object box, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)box).Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(object box, TextNumBox.enumInputType value)
        {
            ((TextNumBox)box).InputType = value;
        }

        /// <summary>
        /// TextBoxBase is the common base, so this accepts standard text boxes as well as TextBoxX.
        /// </summary>
        internal static void SetTextBoxMaxLength(object textBox, int value)
        {
            ((TextBoxBase)textBox).MaxLength = value;
        }

        internal static void AddControlTextChanged(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        internal static void SetControlAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// This returns the background ElementStyle of a DotNetBar BaseItemControl, to be styled
        /// with the SetStyle helpers.
        /// </summary>
        internal static object GetItemControlBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        /// <summary>
        /// This sets how the bottom border line of an ElementStyle is drawn.
        /// </summary>
        internal static void SetStyleBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        /// <summary>
        /// This returns a plain colour constant, typically passed to SetStyleBorderBottomColor or
        /// SetLableLineColor.
        /// </summary>
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        internal static void SetStyleBorderBottomColor(object style, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        /// <summary>
        /// The width is in pixels and goes with the border type set by SetStyleBorderBottom.
        /// </summary>
        internal static void SetStyleBorderBottomWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        /// <summary>
        /// The cast is to the project's LableLine type, spelled as it stands.
        /// </summary>
        internal static void SetLableLineColor(object line, Color value)
        {
            ((Frame.MyControls.LableLine)line).LineColor = value;
        }

        internal static void AddControlMouseEnter(object control, object handler)
        {
            ((Control)control).MouseEnter += (EventHandler)handler;
        }

        /// <summary>
        /// AllowEmptyState lets the date input hold no value instead of always showing a date.
        /// </summary>
        internal static void SetDateAllowEmptyState(object input, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).AllowEmptyState = value;
        }

        /// <summary>
        /// DateTimeInput derives from VisualControlBase, so this serves date inputs as well as
        /// other DotNetBar editors.
        /// </summary>
        internal static object GetVisualControlBackgroundStyle(object control)
        {
            return ((DevComponents.Editors.VisualControlBase)control).BackgroundStyle;
        }

        internal static void SetStyleBackColor(object style, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor = value;
        }

        /// <summary>
        /// This returns the drop-down button's InputButtonSettings, the object
        /// SetInputButtonShortcut expects.
        /// </summary>
        internal static object GetDateButtonDropDown(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).ButtonDropDown;
        }

        internal static void SetInputButtonShortcut(object settings, DevComponents.DotNetBar.eShortcut value)
        {
            ((DevComponents.Editors.InputButtonSettings)settings).Shortcut = value;
        }

        /// <summary>
        /// CustomFormat is applied together with the display format chosen through SetDateFormat.
        /// </summary>
        internal static void SetDateCustomFormat(object input, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).CustomFormat = (string)value;
        }

        internal static void SetVisualControlFocusHighlight(object control, bool value)
        {
            ((DevComponents.Editors.VisualControlBase)control).FocusHighlightEnabled = value;
        }

        internal static void SetDateFormat(object input, DevComponents.Editors.eDateTimePickerFormat value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Format = value;
        }

        /// <summary>
        /// This returns the MonthCalendarItem behind the date input's drop-down, the target of the
        /// SetCalendar helpers.
        /// </summary>
        internal static object GetDateMonthCalendar(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).MonthCalendar;
        }

        /// <summary>
        /// The value must be a DateTime[] array; annually marked dates repeat each year on the same
        /// month and day.
        /// </summary>
        internal static void SetCalendarAnnuallyMarkedDates(object calendar, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).AnnuallyMarkedDates = (DateTime[])value;
        }

        /// <summary>
        /// This casts only to CalendarBase, unlike the MonthCalendarItem helpers around it.
        /// </summary>
        internal static object GetCalendarBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)calendar).BackgroundStyle;
        }

        /// <summary>
        /// SystemColors.Window follows the user's Windows colour scheme instead of a fixed colour.
        /// </summary>
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        /// <summary>
        /// This returns the style of the calendar's commands area, separate from its main
        /// background.
        /// </summary>
        internal static object GetCalendarCommandsBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).CommandsBackgroundStyle;
        }

        /// <summary>
        /// The second gradient colour comes from the colour scheme, and
        /// SetStyleBackColorGradientAngle sets its direction.
        /// </summary>
        internal static void SetStyleBackColor2SchemePart(object style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor2SchemePart = value;
        }

        /// <summary>
        /// The angle is in degrees and sets the direction of the gradient between the two scheme
        /// colours.
        /// </summary>
        internal static void SetStyleBackColorGradientAngle(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorGradientAngle = value;
        }

        internal static void SetStyleBackColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorSchemePart = value;
        }

        /// <summary>
        /// This is the top-border counterpart of SetStyleBorderBottom.
        /// </summary>
        internal static void SetStyleBorderTop(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTop = value;
        }

        /// <summary>
        /// The top border takes its colour from the scheme, whereas the bottom border uses a fixed
        /// Color.
        /// </summary>
        internal static void SetStyleBorderTopColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTopColorSchemePart = value;
        }

        internal static void SetStyleBorderTopWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTopWidth = value;
        }

        /// <summary>
        /// DisplayMonth sets which month the calendar opens on.
        /// </summary>
        internal static void SetCalendarDisplayMonth(object calendar, DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).DisplayMonth = value;
        }

        /// <summary>
        /// Marked dates here are one-off dates; monthly and annual marking have their own setters.
        /// </summary>
        internal static void SetCalendarMarkedDates(object calendar, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MarkedDates = (DateTime[])value;
        }

        /// <summary>
        /// Monthly marked dates repeat on the same day number each month.
        /// </summary>
        internal static void SetCalendarMonthlyMarkedDates(object calendar, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MonthlyMarkedDates = (DateTime[])value;
        }

        internal static object GetCalendarNavigationBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).NavigationBackgroundStyle;
        }

        internal static void SetCalendarTodayButtonVisible(object calendar, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).TodayButtonVisible = value;
        }

        /// <summary>
        /// This takes a DayOfWeek[] array, not dates, and marks those weekdays in every week.
        /// </summary>
        internal static void SetCalendarWeeklyMarkedDays(object calendar, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).WeeklyMarkedDays = (DayOfWeek[])value;
        }

        /// <summary>
        /// This casts to the base ComboBox, so it accepts any combo box type.
        /// </summary>
        internal static void SetComboDropDownStyle(object combo, ComboBoxStyle value)
        {
            ((ComboBox)combo).DropDownStyle = value;
        }

        /// <summary>
        /// The value must be a MyComboBox; a plain ComboBox fails the cast before the assignment.
        /// </summary>
        internal static void SetSmallDocBoundComboBox(object button, object value)
        {
            ((btn_SmallDoc)button).Set_绑定MyComboBox = (MyComboBox)value;
        }

        internal static void SetSmallDocClass(object button, Small_Class value)
        {
            ((btn_SmallDoc)button).Set_资料分类 = value;
        }

        /// <summary>
        /// DisplayMember names the property of each bound item whose value is shown in the list.
        /// </summary>
        internal static void SetListDisplayMember(object list, object value)
        {
            ((ListControl)list).DisplayMember = (string)value;
        }

        /// <summary>
        /// MaxLength limits what can be typed into an editable combo box.
        /// </summary>
        internal static void SetComboMaxLength(object combo, int value)
        {
            ((ComboBox)combo).MaxLength = value;
        }

        /// <summary>
        /// The cast is to DotNetBar's ComboBoxEx, not to MyComboBox or ComboBox.
        /// </summary>
        internal static void SetComboBoxExStyle(object combo, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Style = value;
        }

        internal static void SetBalloonAntiAlias(object balloon, bool value)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).AntiAlias = value;
        }

        /// <summary>
        /// InitialDelay is in milliseconds and sets how long the BalloonTip waits before showing.
        /// </summary>
        internal static void SetBalloonInitialDelay(object balloon, int value)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).InitialDelay = value;
        }

        internal static void SetBalloonShowCloseButton(object balloon, bool value)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).ShowCloseButton = value;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form ends up larger than
        /// this value.
        /// </summary>
        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        /// <summary>
        /// A fixed border style keeps the user from resizing the form.
        /// </summary>
        internal static void SetFormBorderStyle(object form, FormBorderStyle value)
        {
            ((Form)form).FormBorderStyle = value;
        }
    }
}
