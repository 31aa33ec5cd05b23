/*
 * Holds static helpers for Frm_ToLib that each wrap one Windows Forms or DotNetBar member access:
 * most take their target as object, cast it to the concrete control, style, collection or form
 * type, and do one property get or set, collection add or event subscription. Getters such as
 * GetPanelStyle, GetStyleBackColor1, GetTableColumnStyles, GetDateMonthCalendar and
 * GetControlControls return a sub-object as object so that a following setter can act on it.
 * SuspendControlLayout, SuspendFormLayout and BeginInitComponent open a batch of layout or
 * initialisation changes, and ResumeControlLayout closes a layout batch. A wrong argument type
 * fails at the cast with InvalidCastException, and a null target fails at the member access.
 * NoInlining stops the JIT from folding any helper into its caller.
 */
namespace Stock
{
    using Frame;
    using Parameters;
    using RightManage;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_ToLib : FrmBaseFrame
    {
        /// <summary>
        /// Casts the ticket to o_Piao_To and reads its 日期 field; any other type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetTicketDate(object ticket)
        {
            // If o_Piao_To is a value type, this cast unboxes, and a null ticket throws
            // NullReferenceException.
            return ((o_Piao_To)ticket).日期;
        }

        /// <summary>
        /// DateTime equality compares only Ticks and ignores Kind, so a Local and a Utc value with
        /// the same tick count are equal even though they name different instants.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DatesEqual(DateTime first, DateTime second)
        {
            return first == second;
        }

        /// <summary>
        /// With a RadioButton whose AutoCheck is on, setting true clears the other radio buttons in
        /// the same container, and CheckedChanged fires on each button whose value actually
        /// changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioChecked(object radio, bool value)
        {
            ((RadioButton)radio).Checked = value;
        }

        /// <summary>
        /// CheckedChanged fires both when the radio becomes checked and when it becomes unchecked,
        /// so a handler subscribed here runs for both transitions. The handler must already be an
        /// EventHandler; any other delegate type throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRadioCheckedChanged(object radio, object handler)
        {
            ((RadioButton)radio).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// A static method cannot call base.Dispose, so this routes through the instance method
        /// InvokeBaseDispose to reach FrmBaseFrame's Dispose(bool).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeBase(object form, bool disposing)
        {
            ((Frm_ToLib)form).InvokeBaseDispose(disposing);
        }

        /// <summary>
        /// Exists only so the static DisposeBase can reach the base implementation; calling
        /// this.Dispose(disposing) here instead would dispatch to any Frm_ToLib override.
        /// </summary>
        private void InvokeBaseDispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resolves the token against the module that contains Frm_ToLib, so a token taken from
        /// another module resolves wrongly or throws rather than returning an empty handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // A token that is not a type token in this module throws, so callers get an exception
            // rather than a default handle.
            return typeof(Frm_ToLib).Module.ModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        /// <summary>
        /// Turns a handle from ResolveTypeHandle into a Type; a default, empty handle yields null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// SuspendLayout keeps a nesting count, so each call needs a matching ResumeControlLayout
        /// before layout runs again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit defers the component's validation until EndInit is called on the same
        /// instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Has the same effect as SuspendControlLayout and is balanced by the same
        /// ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// A control with AutoSize enabled may override this size on its next layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Returns the panel's ItemStyle as object so that SetStyleAlignment, SetStyleGradientAngle
        /// and the colour getters below can act on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel)
        {
            return ((DevComponents.DotNetBar.PanelEx)panel).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object style, StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }

        /// <summary>
        /// Returns the ColorEx for the first gradient colour; pass it to SetColorExColor or
        /// SetColorExSchemePart to change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Always opaque (alpha 255); each component must be 0 to 255 or Color.FromArgb throws
        /// ArgumentException, e.g. (255, 128, 0) gives ARGB 0xFFFF8000.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Returns the border ColorEx, which is set in the same way as the back colours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// Ties the colour to a part of the DotNetBar colour scheme rather than to a fixed Color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        /// <summary>
        /// The angle is in degrees and sets the direction of the BackColor1 to BackColor2 gradient.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        /// <summary>
        /// The text argument must be a string or null; any other object throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Setting the count does not create column styles; styles are added one by one through
        /// GetTableColumnStyles and AddColumnStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableColumnCount(object table, int count)
        {
            ((TableLayoutPanel)table).ColumnCount = count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumnStyles(object table)
        {
            return ((TableLayoutPanel)table).ColumnStyles;
        }

        /// <summary>
        /// Returns the zero-based index at which the style was added, e.g. 0 for the first column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object styles, object style)
        {
            return ((TableLayoutColumnStyleCollection)styles).Add((ColumnStyle)style);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableControls(object table)
        {
            return ((TableLayoutPanel)table).Controls;
        }

        /// <summary>
        /// Column comes before row here, e.g. (controls, box, 1, 0) puts box in the second column
        /// of the first row; -1 for either lets the panel choose the cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTableControl(object controls, object control, int column, int row)
        {
            ((TableLayoutControlCollection)controls).Add((Control)control, column, row);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// As with columns, row styles are added separately through GetTableRowStyles and
        /// AddRowStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableRowCount(object table, int count)
        {
            ((TableLayoutPanel)table).RowCount = count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRowStyles(object table)
        {
            return ((TableLayoutPanel)table).RowStyles;
        }

        /// <summary>
        /// Returns the zero-based index of the added row style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object styles, object style)
        {
            return ((TableLayoutRowStyleCollection)styles).Add((RowStyle)style);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object listView, BorderStyle style)
        {
            ((ListView)listView).BorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object listView)
        {
            return ((ListView)listView).Columns;
        }

        /// <summary>
        /// The headers must be a ColumnHeader[] exactly; the columns are appended in array order
        /// after any existing ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListViewColumns(object columns, object headers)
        {
            ((ListView.ColumnHeaderCollection)columns).AddRange((ColumnHeader[])headers);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupHeader(object group, object header)
        {
            ((ListViewGroup)group).Header = (string)header;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupName(object group, object name)
        {
            ((ListViewGroup)group).Name = (string)name;
        }

        /// <summary>
        /// Appends the groups in array order; an array of another element type throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListViewGroups(object groups, object items)
        {
            ((ListViewGroupCollection)groups).AddRange((ListViewGroup[])items);
        }

        /// <summary>
        /// False keeps the selected items highlighted while the list view does not have focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewHideSelection(object listView, bool value)
        {
            ((ListView)listView).HideSelection = value;
        }

        /// <summary>
        /// The large image list is the source of item images in LargeIcon and Tile views.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewLargeImageList(object listView, object imageList)
        {
            ((ListView)listView).LargeImageList = (ImageList)imageList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewShowItemToolTips(object listView, bool value)
        {
            ((ListView)listView).ShowItemToolTips = value;
        }

        /// <summary>
        /// Tile size only affects layout while View is Tile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewTileSize(object listView, Size size)
        {
            ((ListView)listView).TileSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewCompatibleStateImage(object listView, bool value)
        {
            ((ListView)listView).UseCompatibleStateImageBehavior = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewView(object listView, View view)
        {
            ((ListView)listView).View = view;
        }

        /// <summary>
        /// MouseDoubleClick and MouseUp both pass a MouseEventArgs with the button and position, so
        /// handlers can tell which item or button was used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseDoubleClick(object control, object handler)
        {
            ((Control)control).MouseDoubleClick += (MouseEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseUp(object control, object handler)
        {
            ((Control)control).MouseUp += (MouseEventHandler)handler;
        }

        /// <summary>
        /// Besides a pixel width, -1 sizes the column to its longest item and -2 sizes it to fit
        /// its header text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((ColumnHeader)column).Width = width;
        }

        /// <summary>
        /// Each dimension must be between 1 and 256 or ImageList throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListSize(object imageList, Size size)
        {
            ((ImageList)imageList).ImageSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Pixels of this colour are drawn as transparent when the list's images are painted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList)imageList).TransparentColor = color;
        }

        /// <summary>
        /// SystemColors follow the current Windows colour scheme rather than a fixed RGB value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        /// <summary>
        /// Casts to Panel, so the target must be a Panel or a subclass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object panel, BorderStyle style)
        {
            ((Panel)panel).BorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// Anchoring keeps the given edges at a fixed distance from the parent's edges when the
        /// parent resizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// Click fires for mouse and keyboard activation alike, unlike MouseUp, which is mouse
        /// only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor color)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = color;
        }

        /// <summary>
        /// GetObject returns null for a name that is not in the resources, and that null then
        /// reaches SetButtonImage as no image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// A null image clears the button's image; a non-Image object throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object image)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Image = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageFixedSize(object button, Size size)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ImageFixedSize = size;
        }

        /// <summary>
        /// Casts to PopupItemControl, so the target must be that type or a subclass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object button, object tooltip)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Tooltip = (string)tooltip;
        }

        /// <summary>
        /// Lets the date input show and hold no value instead of always holding a date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateAllowEmptyState(object input, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).AllowEmptyState = value;
        }

        /// <summary>
        /// Returns the input's ElementStyle as object so SetElementStyleClass can apply a named
        /// style class to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInputBackgroundStyle(object control)
        {
            return ((DevComponents.Editors.VisualControlBase)control).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object style, object className)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)className;
        }

        /// <summary>
        /// Returns the drop-down button's InputButtonSettings, which SetInputButtonShortcut and
        /// SetInputButtonVisible then change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateButtonDropDown(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).ButtonDropDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object settings, DevComponents.DotNetBar.eShortcut shortcut)
        {
            ((DevComponents.Editors.InputButtonSettings)settings).Shortcut = shortcut;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputButtonVisible(object settings, bool value)
        {
            ((DevComponents.Editors.InputButtonSettings)settings).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateCustomFormat(object input, object format)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).CustomFormat = (string)format;
        }

        /// <summary>
        /// The font argument must be a Font; child controls that have no font of their own follow
        /// the new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateFormat(object input, DevComponents.Editors.eDateTimePickerFormat format)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Format = format;
        }

        /// <summary>
        /// Returns the drop-down calendar so that the marked-date, colour and navigation setters
        /// below can act on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateMonthCalendar(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).MonthCalendar;
        }

        /// <summary>
        /// Annually marked dates repeat every year on the same month and day, e.g. a date of 3
        /// March marks 3 March in every year.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarAnnuallyMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).AnnuallyMarkedDates = (DateTime[])dates;
        }

        /// <summary>
        /// Returns the calendar's ElementStyle, which the SetElement setters below then colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)calendar).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBackColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarCommandsBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).CommandsBackgroundStyle;
        }

        /// <summary>
        /// Sets the gradient's second colour from the colour scheme; SetElementGradientAngle gives
        /// its direction in degrees.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBackColor2SchemePart(object style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor2SchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorGradientAngle = angle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBackColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorSchemePart = part;
        }

        /// <summary>
        /// The top border is drawn only if BorderTop is not None and BorderTopWidth is above zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBorderTop(object style, DevComponents.DotNetBar.eStyleBorderType border)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTop = border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBorderTopSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTopColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBorderTopWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTopWidth = width;
        }

        /// <summary>
        /// Chooses which month the calendar shows first; it does not change the selected value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarDisplayMonth(object calendar, DateTime month)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).DisplayMonth = month;
        }

        /// <summary>
        /// Marked dates apply only to those exact dates, whereas the monthly ones repeat each month
        /// on the same day number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MarkedDates = (DateTime[])dates;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarMonthlyMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MonthlyMarkedDates = (DateTime[])dates;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarNavigationBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).NavigationBackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarTodayButtonVisible(object calendar, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).TodayButtonVisible = value;
        }

        /// <summary>
        /// Takes DayOfWeek[] rather than dates, so e.g. { Saturday, Sunday } marks every weekend
        /// day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalendarWeeklyMarkedDays(object calendar, object days)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).WeeklyMarkedDays = (DayOfWeek[])days;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// False removes the radio button from Tab navigation; arrow keys can still move within its
        /// group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioTabStop(object radio, bool value)
        {
            ((RadioButton)radio).TabStop = value;
        }

        /// <summary>
        /// Casts to ButtonBase, so it works for Button, RadioButton and CheckBox alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// VisibleChanged fires both when a control is shown and when it is hidden, including when
        /// its parent changes visibility.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddVisibleChanged(object control, object handler)
        {
            ((Control)control).VisibleChanged += (EventHandler)handler;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the form's outer Size ends up larger
        /// than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Returns the ControlCollection that SetChildIndex needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Casts only to Control, so it names any control, not only a form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// StartPosition is read when the form is first shown, so it must be set before then to
        /// take effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        /// <summary>
        /// FormClosing handlers can set e.Cancel to keep the form open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        /// <summary>
        /// Load fires once before the form is first displayed, and Shown fires after that first
        /// display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Index 0 is the top of the z-order; docked controls are laid out from the highest index
        /// down, so a control at index 0 takes the space left over by the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object controls, object control, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)control, index);
        }

        /// <summary>
        /// Decrements the count set by SuspendLayout; true runs any pending layout once the count
        /// reaches zero, and false leaves it for the next layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
