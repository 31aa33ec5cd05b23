/*
 * Configures Windows Forms and DotNetBar controls through static helpers that take each target as
 * a plain object and cast it to the exact control, collection or style type before reading or
 * setting one property, adding one range or subscribing one handler. Getters hand back a
 * sub-object, such as a column collection, row template, calendar item or element style, typed as
 * object, and the caller passes it straight into the matching setter or AddRange helper. A target
 * of the wrong type throws InvalidCastException, and a null target throws NullReferenceException
 * when the member is used. Every helper is marked so the runtime never inlines it, so each call
 * keeps its own stack frame.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        /// <summary>
        /// Takes the grid as object; anything other than a DataGridView fails at the cast before
        /// the header sizing mode changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode o) {
            ((DataGridView)e).ColumnHeadersHeightSizeMode = o;
        }

        /// <summary>
        /// Returns the live column collection, not a snapshot, so columns added through
        /// AddGridColumns show up on the grid at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object e) {
            return ((DataGridView)e).Columns;
        }

        /// <summary>
        /// Expects the collection from GetGridColumns plus a column array; array covariance lets a
        /// DataGridViewTextBoxColumn[] pass the DataGridViewColumn[] cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object e, object o) {
            ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])o);
        }

        /// <summary>
        /// Reads SystemColors at call time, so the value follows the current Windows theme rather
        /// than a fixed color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor() {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor() {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Replaces the grid-wide default style with the passed DataGridViewCellStyle; column and
        /// row styles set later through SetBandDefaultCellStyle take precedence over it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o) {
            ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, Color o) {
            ((DataGridView)e).GridColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool o) {
            ((DataGridView)e).ReadOnly = o;
        }

        /// <summary>
        /// Width in pixels of the row-header strip on the grid's left side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o) {
            ((DataGridView)e).RowHeadersWidth = o;
        }

        /// <summary>
        /// Returns the row template as object so SetRowHeight can size the rows the grid later
        /// builds from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e) {
            return ((DataGridView)e).RowTemplate;
        }

        /// <summary>
        /// Casts to DataGridViewRow, so it accepts the template from GetRowTemplate as well as any
        /// existing row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o) {
            ((DataGridViewRow)e).Height = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object e, DataGridViewSelectionMode o) {
            ((DataGridView)e).SelectionMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object e, bool o) {
            ((DataGridView)e).ShowCellToolTips = o;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same handler runs that handler twice per
        /// double-click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClickHandler(object e, object o) {
            ((DataGridView)e).CellDoubleClick += (DataGridViewCellEventHandler)o;
        }

        /// <summary>
        /// The property name binds the column to a field of the grid's data source; a null string
        /// leaves the column unbound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object e, object o) {
            ((DataGridViewColumn)e).DataPropertyName = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object e, object o) {
            ((DataGridViewColumn)e).HeaderText = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o) {
            ((DataGridViewColumn)e).Name = (string)o;
        }

        /// <summary>
        /// Casts to DataGridViewBand, the shared base of rows and columns, so one helper serves
        /// both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool o) {
            ((DataGridViewBand)e).ReadOnly = o;
        }

        /// <summary>
        /// Also band-level: hiding a column or a row goes through the same cast and property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool o) {
            ((DataGridViewBand)e).Visible = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object e, object o) {
            ((DataGridViewColumn)e).ToolTipText = (string)o;
        }

        /// <summary>
        /// The format string is applied when a cell value is shown; with a string such as "N2", the
        /// value 1234.5 renders with two decimals and group separators according to the current
        /// culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object o) {
            ((DataGridViewCellStyle)e).Format = (string)o;
        }

        /// <summary>
        /// Gives one column or row its own style, layered over the grid default from
        /// SetGridDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o) {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o) {
            ((DataGridViewColumn)e).Width = o;
        }

        /// <summary>
        /// The value is stored without a cast, so text, an image or any other object can stand in
        /// for null or DBNull cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object e, object o) {
            ((DataGridViewCellStyle)e).NullValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object e, BorderStyle o) {
            ((ListView)e).BorderStyle = o;
        }

        /// <summary>
        /// Returns the ListView header collection for AddListViewColumns, in the same way
        /// GetGridColumns pairs with AddGridColumns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object e) {
            return ((ListView)e).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListViewColumns(object e, object o) {
            ((ListView.ColumnHeaderCollection)e).AddRange((ColumnHeader[])o);
        }

        /// <summary>
        /// Header is the caption shown above the group's items; SetGroupName sets the separate key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupHeader(object e, object o) {
            ((ListViewGroup)e).Header = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupName(object e, object o) {
            ((ListViewGroup)e).Name = (string)o;
        }

        /// <summary>
        /// Casts to ListViewGroupCollection, which the caller must obtain from the ListView's
        /// Groups property, since no getter for it is kept among these helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListViewGroups(object e, object o) {
            ((ListViewGroupCollection)e).AddRange((ListViewGroup[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object e, bool o) {
            ((ListView)e).HideSelection = o;
        }

        /// <summary>
        /// The ImageList given here supplies icons for the large-icon and tile views selected
        /// through SetListViewView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLargeImageList(object e, object o) {
            ((ListView)e).LargeImageList = (ImageList)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowItemToolTips(object e, bool o) {
            ((ListView)e).ShowItemToolTips = o;
        }

        /// <summary>
        /// Only affects layout when the view set through SetListViewView is Tile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTileSize(object e, Size o) {
            ((ListView)e).TileSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseCompatibleStateImageBehavior(object e, bool o) {
            ((ListView)e).UseCompatibleStateImageBehavior = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewView(object e, View o) {
            ((ListView)e).View = o;
        }

        /// <summary>
        /// Subscribes to the Control base event, so any control type is accepted; repeated calls
        /// add duplicate subscriptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object e, object o) {
            ((Control)e).KeyDown += (KeyEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseDoubleClickHandler(object e, object o) {
            ((Control)e).MouseDoubleClick += (MouseEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseUpHandler(object e, object o) {
            ((Control)e).MouseUp += (MouseEventHandler)o;
        }

        /// <summary>
        /// Pixel width of one ListView column header; ListView also treats -1 and -2 as special
        /// widths that size the column to its contents or to its header.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderWidth(object e, int o) {
            ((ColumnHeader)e).Width = o;
        }

        /// <summary>
        /// Image dimensions for every image in the list, so it is set before images are added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageSize(object e, Size o) {
            ((ImageList)e).ImageSize = o;
        }

        /// <summary>
        /// Supplies Color.Transparent for SetImageListTransparentColor, so no pixel color is
        /// treated as a transparency key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor() {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object e, Color o) {
            ((ImageList)e).TransparentColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, Color o) {
            ((Control)e).BackColor = o;
        }

        /// <summary>
        /// Casts to Panel, so unlike SetBackColor it rejects other control types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object e, BorderStyle o) {
            ((Panel)e).BorderStyle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole o) {
            ((Control)e).AccessibleRole = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles o) {
            ((Control)e).Anchor = o;
        }

        /// <summary>
        /// Casts to the DotNetBar ButtonX; the enum value chooses one of that library's predefined
        /// button color schemes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, eButtonColor o) {
            ((ButtonX)e).ColorTable = o;
        }

        /// <summary>
        /// Casts to the PopupItemControl base, so any DotNetBar control derived from it can take
        /// the visual style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object e, eDotNetBarStyle o) {
            ((PopupItemControl)e).Style = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object o) {
            ((Control)e).Click += (EventHandler)o;
        }

        /// <summary>
        /// Links the tool button to a DataGridView; the cast rejects any other grid type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object e, object o) {
            ((dgvToolButton)e).dgv_Using = (DataGridView)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object e, object o) {
            ((dgvToolButton)e).ExcelCaption = (string)o;
        }

        /// <summary>
        /// Forwards a flag straight into the tool button without checking it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object e, bool o) {
            ((dgvToolButton)e).isToExcelAndPrint = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object e, ToolStripDropDownDirection o) {
            ((dgvToolButton)e).menuLocation = o;
        }

        /// <summary>
        /// Stores the string exactly as passed; no splitting or validation happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object e, object o) {
            ((dgvToolButton)e).NoShowColumns = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object e, object o) {
            ((dgvToolButton)e).TheEndText = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object e, object o) {
            ((dgvToolButton)e).TheHeaderText = (string)o;
        }

        /// <summary>
        /// Argument order is the BalloonTip component, then the control the caption belongs to,
        /// then the caption text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object e, object o, object p) {
            ((BalloonTip)e).SetBalloonCaption((Control)o, (string)p);
        }

        /// <summary>
        /// Same order as SetBalloonCaption: component, target control, then body text for that
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object e, object o, object p) {
            ((BalloonTip)e).SetBalloonText((Control)o, (string)p);
        }

        /// <summary>
        /// ResourceManager.GetObject returns null for an unknown name, and that null passes through
        /// SetButtonImage's Image cast, so the button ends up with no image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object o) {
            return ((System.Resources.ResourceManager)e).GetObject((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object e, object o) {
            ((ButtonX)e).Image = (Image)o;
        }

        /// <summary>
        /// Forces the drawn image to this size regardless of the resource's own dimensions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageFixedSize(object e, Size o) {
            ((ButtonX)e).ImageFixedSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDoubleClickHandler(object e, object o) {
            ((DataGridView)e).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object e, object o) {
            ((ButtonX)e).Tooltip = (string)o;
        }

        /// <summary>
        /// Lets the DotNetBar DateTimeInput hold no date, shown as an empty box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object e, bool o) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).AllowEmptyState = o;
        }

        /// <summary>
        /// Returns the control's ElementStyle so SetStyleClass or the other ElementStyle setters
        /// can adjust it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVisualBackgroundStyle(object e) {
            return ((VisualControlBase)e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object o) {
            ((ElementStyle)e).Class = (string)o;
        }

        /// <summary>
        /// Returns the drop-down button settings of the date input, which SetInputButtonShortcut
        /// and SetInputButtonVisible then modify.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonDropDown(object e) {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ButtonDropDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object e, eShortcut o) {
            ((InputButtonSettings)e).Shortcut = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputButtonVisible(object e, bool o) {
            ((InputButtonSettings)e).Visible = o;
        }

        /// <summary>
        /// Stores the pattern on the date input; it is set independently of the Format enum from
        /// SetDateTimeFormat, and nothing here enforces an order between the two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(object e, object o) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).CustomFormat = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object o) {
            ((Control)e).Font = (Font)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateTimeFormat(object e, eDateTimePickerFormat o) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Format = o;
        }

        /// <summary>
        /// Returns the embedded MonthCalendarItem, the target of the marked-date, display-month,
        /// today-button and calendar style helpers below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object e) {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).MonthCalendar;
        }

        /// <summary>
        /// Annually marked dates recur every year on the same day and month; an empty array clears
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object e, object o) {
            ((MonthCalendarItem)e).AnnuallyMarkedDates = (DateTime[])o;
        }

        /// <summary>
        /// Casts to CalendarBase rather than MonthCalendarItem, so it reads the background style of
        /// whatever calendar object is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object e) {
            return ((CalendarBase)e).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object e, Color o) {
            ((ElementStyle)e).BackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object e) {
            return ((MonthCalendarItem)e).CommandsBackgroundStyle;
        }

        /// <summary>
        /// Together with SetBackColorSchemePart and SetBackColorGradientAngle this sets a gradient
        /// from one scheme color to a second at the given angle in degrees, for example 90.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object e, eColorSchemePart o) {
            ((ElementStyle)e).BackColor2SchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object e, int o) {
            ((ElementStyle)e).BackColorGradientAngle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object e, eColorSchemePart o) {
            ((ElementStyle)e).BackColorSchemePart = o;
        }

        /// <summary>
        /// Border kind, color and width are three separate properties, each set through its own
        /// helper below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object e, eStyleBorderType o) {
            ((ElementStyle)e).BorderTop = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopColorSchemePart(object e, eColorSchemePart o) {
            ((ElementStyle)e).BorderTopColorSchemePart = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object e, int o) {
            ((ElementStyle)e).BorderTopWidth = o;
        }

        /// <summary>
        /// DisplayMonth chooses which month the calendar opens on, independent of the selected
        /// date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object e, DateTime o) {
            ((MonthCalendarItem)e).DisplayMonth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object e, object o) {
            ((MonthCalendarItem)e).MarkedDates = (DateTime[])o;
        }

        /// <summary>
        /// Monthly marked dates repeat on the same day number each month.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object e, object o) {
            ((MonthCalendarItem)e).MonthlyMarkedDates = (DateTime[])o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object e) {
            return ((MonthCalendarItem)e).NavigationBackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object e, bool o) {
            ((MonthCalendarItem)e).TodayButtonVisible = o;
        }

        /// <summary>
        /// Takes DayOfWeek values, so a mark applies to that weekday in every week.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object e, object o) {
            ((MonthCalendarItem)e).WeeklyMarkedDays = (DayOfWeek[])o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool o) {
            ((Control)e).AutoSize = o;
        }

        /// <summary>
        /// Casts to RadioButton even though TabStop lives on Control, so only radio buttons are
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioTabStop(object e, bool o) {
            ((RadioButton)e).TabStop = o;
        }

        /// <summary>
        /// ButtonBase covers buttons, check boxes and radio buttons alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool o) {
            ((ButtonBase)e).UseVisualStyleBackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddVisibleChangedHandler(object e, object o) {
            ((Control)e).VisibleChanged += (EventHandler)o;
        }

        /// <summary>
        /// Returns a ToolStripItemCollection for AddToolStripItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object e) {
            return ((ToolStrip)e).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object e, object o) {
            ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o);
        }

        /// <summary>
        /// Also returns a ToolStripItemCollection, so the same AddToolStripItems helper fills
        /// nested drop-down menus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object e) {
            return ((ToolStripDropDownItem)e).DropDownItems;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object o) {
            ((ToolStripItem)e).Name = (string)o;
        }

        /// <summary>
        /// Explicit size in pixels; whether the strip keeps it can depend on the item's own
        /// AutoSize setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, Size o) {
            ((ToolStripItem)e).Size = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object e, object o) {
            ((ToolStripItem)e).Text = (string)o;
        }
    }
}
