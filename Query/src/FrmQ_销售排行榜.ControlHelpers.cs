/*
 * Each method here is a static one-line wrapper that casts an untyped target to a concrete Windows
 * Forms, DotNetBar or project control type, then sets one property, attaches one event handler or
 * reads one sub-object. The getters return things like the tab collection, background styles, the
 * drop-down button settings and the month calendar as object. Those results are then passed back
 * in as the target of the matching setters, so a getter must run before the setters that work on
 * its result. No state is kept between calls, every method is marked NoInlining so the JIT keeps
 * it as a separate call, and a target or value of the wrong runtime type fails with
 * InvalidCastException at the cast.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Parameters;
namespace Query
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeViewItemHeight(object target, int value)
        {
            ((TreeView)target).ItemHeight = value;
        }
        /// <summary>
        /// The handler is cast to TreeViewEventHandler before subscribing, so passing any other
        /// delegate type throws and nothing is attached; passing the same handler twice subscribes
        /// it twice, and it then runs twice per selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTreeViewAfterSelect(object target, object value)
        {
            ((TreeView)target).AfterSelect += (TreeViewEventHandler)value;
        }
        /// <summary>
        /// DevComponents.DotNetBar.TabControl is written out in full because the imported
        /// System.Windows.Forms namespace also has a TabControl, and the bare name would be
        /// ambiguous and fail to compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }
        /// <summary>
        /// A null value passes the Font cast unchanged, so whatever the control does with a null
        /// font is what happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
        }
        /// <summary>
        /// The index is handed straight to the control with no range check here, so any handling of
        /// an out-of-range index is left to the control itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object target, eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlTabLayoutType(object target, eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabControlTabs(object target)
        {
            // The collection is returned as object and is meant to become the target of
            // AddTabItem, which casts it back to TabsCollection; returning anything else there
            // would throw.
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTabItem(object target, object value)
        {
            // Returns whatever int TabsCollection.Add gives back; the value must be a TabItem or
            // the cast throws before anything is added.
            return ((TabsCollection)target).Add((TabItem)value);
        }
        /// <summary>
        /// The delegate type is nested in TabStrip rather than in the TabControl being targeted, so
        /// the handler must have been created as TabStrip.SelectedTabChangedEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTabControlSelectedTabChanged(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += (TabStrip.SelectedTabChangedEventHandler)value;
        }
        /// <summary>
        /// The cast is to the base Control, so this works for any Windows Forms or DotNetBar
        /// control deriving from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }
        /// <summary>
        /// Padding is qualified with System.Windows.Forms so that the parameter binds to the
        /// Windows Forms struct, whatever same-named types the other imported namespaces hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object target, System.Windows.Forms.Padding value)
        {
            ((Control)target).Padding = value;
        }
        /// <summary>
        /// Target is a DotNetBar ItemStyle object, not a control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object target, eBorderType value)
        {
            ((ItemStyle)target).Border = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, eBorderSide value)
        {
            ((ItemStyle)target).BorderSide = value;
        }
        /// <summary>
        /// Sets the panel's side of the panel-to-tab link; SetTabItemAttachedControl sets the tab's
        /// side, so both calls are needed for a two-way link.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlPanelTabItem(object target, object value)
        {
            ((TabControlPanel)target).TabItem = (TabItem)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorGray()
        {
            // Color is a struct, so each caller receives its own copy of the gray value.
            return Color.Gray;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }
        /// <summary>
        /// TextNumBox is a project type; this and the next four wrappers only assign the members
        /// named, with no checks of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowDown(object target, bool value)
        {
            ((TextNumBox)target).allowDown = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowEnter(object target, bool value)
        {
            ((TextNumBox)target).allowEnter = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }
        /// <summary>
        /// TextBoxX is qualified because DevComponents.DotNetBar.Controls is not among the imported
        /// namespaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxXFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }
        /// <summary>
        /// The parameter uses the enum nested inside TextNumBox, so only members of
        /// TextNumBox.enum_字符输入控制 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxInputControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }
        /// <summary>
        /// Any Control can take the KeyDown handler; the value must be a KeyEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlKeyDown(object target, object value)
        {
            ((Control)target).KeyDown += (KeyEventHandler)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBaseItemControlBackgroundStyle(object target)
        {
            // Returned as object so that it can be passed on as the target of the ElementStyle
            // setters below, which cast it and throw if its runtime type differs.
            return ((BaseItemControl)target).BackgroundStyle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorBlack()
        {
            // Like GetColorGray, this returns a fresh copy of a fixed color.
            return Color.Black;
        }
        /// <summary>
        /// TabStop decides whether Tab-key navigation stops on this radio button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioButtonTabStop(object target, bool value)
        {
            ((RadioButton)target).TabStop = value;
        }
        /// <summary>
        /// The cast is to ButtonBase, so this covers Button, CheckBox and RadioButton alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonBaseUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }
        /// <summary>
        /// CheckedChanged is raised whenever Checked changes, so selecting one radio button in a
        /// group also raises it on the one that becomes unchecked; handlers usually need to test
        /// Checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRadioButtonCheckedChanged(object target, object value)
        {
            ((RadioButton)target).CheckedChanged += (EventHandler)value;
        }
        /// <summary>
        /// Links the tab to the control it shows; the value must be a Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object target, object value)
        {
            ((TabItem)target).AttachedControl = (Control)value;
        }
        /// <summary>
        /// A null value passes the string cast, but any non-string value throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((TabItem)target).Name = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((TabItem)target).Text = (string)value;
        }
        /// <summary>
        /// Gives the MagicQuery the DataGridView it will work with; the value must be a
        /// DataGridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryGrid(object target, object value)
        {
            ((MagicQuery)target).dgv_Using = (DataGridView)value;
        }
        /// <summary>
        /// Only assigns is横向 on the MagicQuery; nothing else is read or changed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryHorizontal(object target, bool value)
        {
            ((MagicQuery)target).is横向 = value;
        }
        /// <summary>
        /// Only assigns NoShowColumns; the value must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryNoShowColumns(object target, object value)
        {
            ((MagicQuery)target).NoShowColumns = (string)value;
        }
        /// <summary>
        /// The handler must be a MagicQuery.NewCondQueryHanlder; it is added to the MagicQuery查询事件
        /// event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryQueryEvent(object target, object value)
        {
            ((MagicQuery)target).MagicQuery查询事件 += (MagicQuery.NewCondQueryHanlder)value;
        }
        /// <summary>
        /// The alternating style is applied on top of the default cell style for odd-indexed rows,
        /// that is the second, fourth and so on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAlternatingRowsDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemColorControl()
        {
            // SystemColors.Control follows the current Windows color scheme, so the value returned
            // depends on the theme in effect when this is called.
            return SystemColors.Control;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridShowCellToolTips(object target, bool value)
        {
            ((DataGridView)target).ShowCellToolTips = value;
        }
        /// <summary>
        /// The column's width is set as given; any limit is enforced by the column, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }
        /// <summary>
        /// SelectionChanged fires on every change of selected cells or rows, including changes made
        /// by code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridSelectionChanged(object target, object value)
        {
            ((DataGridView)target).SelectionChanged += (EventHandler)value;
        }
        /// <summary>
        /// The target is a cell style, not a grid; NullValue is what cells using this style display
        /// when their value is null or DBNull.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }
        /// <summary>
        /// CellMouseUp carries the row and column index of the cell under the pointer when the
        /// button is released.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseUp(object target, object value)
        {
            ((DataGridView)target).CellMouseUp += (DataGridViewCellMouseEventHandler)value;
        }
        /// <summary>
        /// Works on any Control; the handler must be a plain EventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlDoubleClick(object target, object value)
        {
            ((Control)target).DoubleClick += (EventHandler)value;
        }
        /// <summary>
        /// The cast is specifically to DataGridViewTextBoxColumn, so passing a button or other
        /// column type throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)target).SortMode = value;
        }
        /// <summary>
        /// The column Text is shown on the buttons only while UseColumnTextForButtonValue is true;
        /// that flag is set through the next wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object target, object value)
        {
            ((DataGridViewButtonColumn)target).Text = (string)value;
        }
        /// <summary>
        /// When this is true, every button cell in the column shows the column's Text rather than
        /// its own cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnUseColumnTextForButtonValue(object target, bool value)
        {
            ((DataGridViewButtonColumn)target).UseColumnTextForButtonValue = value;
        }
        /// <summary>
        /// Only assigns canEditTree on the CustomerTree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerTreeCanEditTree(object target, bool value)
        {
            ((CustomerTree)target).canEditTree = value;
        }
        /// <summary>
        /// Sets the input method editor mode, which affects text entry through an IME such as
        /// Chinese input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlImeMode(object target, ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxXWatermarkText(object target, object value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)target).WatermarkText = (string)value;
        }
        /// <summary>
        /// All three arguments are untyped: the BalloonTip, the control the caption belongs to and
        /// the caption string, and each one is cast separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object target, object control, object text)
        {
            ((BalloonTip)target).SetBalloonCaption((Control)control, (string)text);
        }
        /// <summary>
        /// Works with SetBalloonCaption: both are stored per control, so one BalloonTip can hold
        /// different text for many controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object target, object control, object text)
        {
            ((BalloonTip)target).SetBalloonText((Control)control, (string)text);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object target, bool value)
        {
            ((CheckBox)target).Checked = value;
        }
        /// <summary>
        /// Setting CheckState to Indeterminate leaves Checked reporting true, so Checked alone
        /// cannot tell the two states apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxCheckState(object target, CheckState value)
        {
            ((CheckBox)target).CheckState = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckBoxCheckedChanged(object target, object value)
        {
            ((CheckBox)target).CheckedChanged += (EventHandler)value;
        }
        /// <summary>
        /// ListControl is the common base of ComboBox and ListBox; DisplayMember names the property
        /// of each item that is shown as its text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListControlDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }
        /// <summary>
        /// The draw mode decides whether items are drawn by the system or by the owner's DrawItem
        /// handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListControlFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }
        /// <summary>
        /// Item height is set as given, with no check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }
        /// <summary>
        /// The target is the ComboBox.ObjectCollection, that is its Items, not the ComboBox itself.
        /// A string[] passes the object[] cast through array covariance, so new[] {"a", "b"} adds
        /// two items in that order, while a null array makes AddRange throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboBoxItems(object target, object value)
        {
            ((ComboBox.ObjectCollection)target).AddRange((object[])value);
        }
        /// <summary>
        /// Only assigns the DotNetBar Style of a ComboBoxEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object target, eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }
        /// <summary>
        /// SelectedIndexChanged also fires when the index is changed by code, not only by the user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboBoxSelectedIndexChanged(object target, object value)
        {
            ((ComboBox)target).SelectedIndexChanged += (EventHandler)value;
        }
        /// <summary>
        /// ComboItem is a DotNetBar item type, distinct from plain combo box strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object target, object value)
        {
            ((ComboItem)target).Text = (string)value;
        }
        /// <summary>
        /// Only assigns AutoChangeState on the GoodsTree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsTreeAutoChangeState(object target, bool value)
        {
            ((GoodsTree)target).AutoChangeState = value;
        }
        /// <summary>
        /// Only assigns the visual Style of a PopupItemControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object target, eDotNetBarStyle value)
        {
            ((PopupItemControl)target).Style = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVisualControlBackgroundStyle(object target)
        {
            // Same role as GetBaseItemControlBackgroundStyle, but for controls deriving from
            // VisualControlBase.
            return ((VisualControlBase)target).BackgroundStyle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateTimeInputButtonDropDown(object target)
        {
            // The returned settings object is the target that SetInputButtonShortcut expects.
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).ButtonDropDown;
        }
        /// <summary>
        /// The target is an InputButtonSettings, such as the one returned by
        /// GetDateTimeInputButtonDropDown, not the date input itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object target, eShortcut value)
        {
            ((InputButtonSettings)target).Shortcut = value;
        }
        /// <summary>
        /// DateTimeInput lives in DevComponents.Editors.DateTimeAdv, a namespace that is not
        /// imported, hence the full name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputCustomFormat(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (string)value;
        }
        /// <summary>
        /// The format value chosen here decides whether the custom format string is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputFormat(object target, eDateTimePickerFormat value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateTimeInputMonthCalendar(object target)
        {
            // The returned calendar item becomes the target of the SetCalendar wrappers and of the
            // navigation and command style getters.
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
        }
        /// <summary>
        /// The value must be exactly a DateTime[]; null passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarAnnuallyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (DateTime[])value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object target)
        {
            // The cast is to CalendarBase rather than MonthCalendarItem, so the target may be any
            // object of that type.
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
        }
        /// <summary>
        /// The target is a style object from one of the getters, not a control; the color is
        /// assigned as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor(object target, Color value)
        {
            ((ElementStyle)target).BackColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarCommandsBackgroundStyle(object target)
        {
            // The commands area style is returned for use with the ElementStyle setters.
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor2SchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BackColor2SchemePart = value;
        }
        /// <summary>
        /// The gradient angle is in degrees, as in the library's other gradient settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorGradientAngle(object target, int value)
        {
            ((ElementStyle)target).BackColorGradientAngle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BackColorSchemePart = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTop(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderTop = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BorderTopColorSchemePart = value;
        }
        /// <summary>
        /// Border width is in pixels and is set as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopWidth(object target, int value)
        {
            ((ElementStyle)target).BorderTopWidth = value;
        }
        /// <summary>
        /// DisplayMonth chooses which month the calendar shows, not which date is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarDisplayMonth(object target, DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).DisplayMonth = value;
        }
        /// <summary>
        /// Same as the annual marks, but for one-time dates; the value must be a DateTime[].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MarkedDates = (DateTime[])value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarMonthlyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MonthlyMarkedDates = (DateTime[])value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarNavigationBackgroundStyle(object target)
        {
            // The navigation area style is returned as object, to be passed on to the ElementStyle
            // setters.
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).NavigationBackgroundStyle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarTodayButtonVisible(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).TodayButtonVisible = value;
        }
        /// <summary>
        /// The value must be a DayOfWeek[]; those weekdays are marked in every week.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarWeeklyMarkedDays(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).WeeklyMarkedDays = (DayOfWeek[])value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputShowUpDown(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).ShowUpDown = value;
        }
        /// <summary>
        /// Allowing the empty state lets the input hold no date at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputAllowEmptyState(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).AllowEmptyState = value;
        }
        /// <summary>
        /// Targets an ActiveX host; Enabled is passed through to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAxHostEnabled(object target, bool value)
        {
            ((System.Windows.Forms.AxHost)target).Enabled = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object target, object value)
        {
            // ResourceManager.GetObject returns null when no resource has the given name, so
            // callers receive null rather than an exception for a missing entry.
            return ((System.Resources.ResourceManager)target).GetObject((string)value);
        }
        /// <summary>
        /// The value must be an AxHost.State, for example one loaded through GetResourceObject, and
        /// it is cast before being assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAxHostOcxState(object target, object value)
        {
            ((System.Windows.Forms.AxHost)target).OcxState = (System.Windows.Forms.AxHost.State)value;
        }
        /// <summary>
        /// ClientSize is the inner area without borders and title bar, so the outer window comes
        /// out larger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }
        /// <summary>
        /// Load runs before the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }
        /// <summary>
        /// Shown runs after the form first becomes visible, so its handlers run after those
        /// attached through AddFormLoad.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object target, object value)
        {
            ((Form)target).Shown += (EventHandler)value;
        }
    }
}
