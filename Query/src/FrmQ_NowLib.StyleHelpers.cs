/*
 * Gathers small static helpers on this form that each read or assign a single property, add an
 * item to a collection, or subscribe one event handler on WinForms, DotNetBar or project controls,
 * so a caller can build and style controls through plain method calls. Getter helpers such as
 * GetBackColor2, GetTextBoxBorder, GetControls, GetColumns and GetRowTemplate return the object
 * that a matching setter or adder then receives. The helpers keep no state of their own and add no
 * checks, so any exception or side effect comes from the property being set.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_NowLib : FrmBaseFrame
    {
        /// <summary>
        /// Assigns a fixed color to a ColorEx, which may come from GetBackColor2, GetBorderColor or
        /// GetForeColor.
        /// </summary>
        internal static void SetColorExColor(ColorEx colorEx, Color color)
        {
            colorEx.Color = color;
        }

        internal static ColorEx GetBackColor2(ItemStyle style)
        {
            return style.BackColor2;
        }

        /// <summary>
        /// Builds a fully opaque color with alpha 255, so ColorFromRgb(255, 0, 0) is solid red;
        /// Color.FromArgb throws ArgumentException if any channel is outside 0 to 255.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static ColorEx GetBorderColor(ItemStyle style)
        {
            return style.BorderColor;
        }

        /// <summary>
        /// Takes the same kind of ColorEx as SetColorExColor but assigns a color scheme part
        /// instead of a literal color.
        /// </summary>
        internal static void SetColorSchemePart(ColorEx colorEx, eColorSchemePart part)
        {
            colorEx.ColorSchemePart = part;
        }

        internal static ColorEx GetForeColor(ItemStyle style)
        {
            return style.ForeColor;
        }

        internal static void SetGradientAngle(ItemStyle style, int angle)
        {
            style.GradientAngle = angle;
        }

        internal static void SetLocation(Control control, Point location)
        {
            control.Location = location;
        }

        /// <summary>
        /// Passes the index straight to btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA and returns
        /// its result unchanged as object, so the caller must cast it before use.
        /// </summary>
        internal static object GetString(int index)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(index);
        }

        internal static void SetText(Control control, string text)
        {
            control.Text = text;
        }

        /// <summary>
        /// Pairs with AddControl: the collection returned here is the argument AddControl expects
        /// when placing a child inside this control.
        /// </summary>
        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// Adding a control that already has a different parent moves it here, because WinForms
        /// gives a control only one parent.
        /// </summary>
        internal static void AddControl(Control.ControlCollection controls, Control control)
        {
            controls.Add(control);
        }

        internal static void SetSplitContainerDock(SplitContainer splitContainer, DockStyle dock)
        {
            splitContainer.Dock = dock;
        }

        /// <summary>
        /// Control.Name is the key used by name lookups on a ControlCollection, such as its string
        /// indexer and Find.
        /// </summary>
        internal static void SetName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// The distance counts from the left or top edge depending on the container's orientation.
        /// SplitContainer throws if the value falls outside the range allowed by its current size
        /// and panel minimum sizes, so the result depends on whether the size and dock have already
        /// been applied.
        /// </summary>
        internal static void SetSplitterDistance(SplitContainer splitContainer, int distance)
        {
            splitContainer.SplitterDistance = distance;
        }

        internal static void SetTabIndex(Control control, int tabIndex)
        {
            control.TabIndex = tabIndex;
        }

        /// <summary>
        /// Dock and Anchor exclude each other in WinForms; whichever of SetDock and SetAnchor runs
        /// last decides how the control follows its parent's resizing.
        /// </summary>
        internal static void SetDock(Control control, DockStyle dock)
        {
            control.Dock = dock;
        }

        /// <summary>
        /// Passing false keeps the selected node highlighted after the tree loses focus.
        /// </summary>
        internal static void SetHideSelection(TreeView treeView, bool hideSelection)
        {
            treeView.HideSelection = hideSelection;
        }

        /// <summary>
        /// TreeView throws ArgumentOutOfRangeException for a height below 1 or at or above
        /// Int16.MaxValue.
        /// </summary>
        internal static void SetItemHeight(TreeView treeView, int itemHeight)
        {
            treeView.ItemHeight = itemHeight;
        }

        /// <summary>
        /// Each call adds one more subscription, so registering the same handler twice makes it run
        /// twice on every selection change.
        /// </summary>
        internal static void AddAfterSelect(TreeView treeView, TreeViewEventHandler handler)
        {
            treeView.AfterSelect += handler;
        }

        /// <summary>
        /// As with the other event helpers, nothing prevents a duplicate subscription; each call
        /// adds one more run of the handler.
        /// </summary>
        internal static void AddResize(Control control, EventHandler handler)
        {
            control.Resize += handler;
        }

        /// <summary>
        /// With false, the grid shows no blank new row at the bottom, so Rows.Count matches the
        /// rows actually present.
        /// </summary>
        internal static void SetAllowUserToAddRows(DataGridView grid, bool allow)
        {
            grid.AllowUserToAddRows = allow;
        }

        internal static void SetAllowUserToOrderColumns(DataGridView grid, bool allow)
        {
            grid.AllowUserToOrderColumns = allow;
        }

        internal static void SetAlignment(DataGridViewCellStyle cellStyle, DataGridViewContentAlignment alignment)
        {
            cellStyle.Alignment = alignment;
        }

        /// <summary>
        /// The SystemColors getters follow the user's current Windows color settings, so unlike
        /// ColorFromRgb their values can differ from one machine to the next.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellBackColor(DataGridViewCellStyle cellStyle, Color color)
        {
            cellStyle.BackColor = color;
        }

        internal static void SetCellFont(DataGridViewCellStyle cellStyle, Font font)
        {
            cellStyle.Font = font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(DataGridViewCellStyle cellStyle, Color color)
        {
            cellStyle.ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(DataGridViewCellStyle cellStyle, Color color)
        {
            cellStyle.SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(DataGridViewCellStyle cellStyle, Color color)
        {
            cellStyle.SelectionForeColor = color;
        }

        /// <summary>
        /// DataGridViewTriState.NotSet means the wrap mode is inherited from the parent cell style
        /// instead of fixed here.
        /// </summary>
        internal static void SetCellWrapMode(DataGridViewCellStyle cellStyle, DataGridViewTriState wrapMode)
        {
            cellStyle.WrapMode = wrapMode;
        }

        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle cellStyle)
        {
            grid.ColumnHeadersDefaultCellStyle = cellStyle;
        }

        /// <summary>
        /// With AutoSize, the grid computes the column header height from the header content.
        /// </summary>
        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            grid.ColumnHeadersHeightSizeMode = mode;
        }

        internal static DataGridViewColumnCollection GetColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        /// <summary>
        /// Appends the columns in array order after any already present; GetColumns supplies the
        /// collection argument.
        /// </summary>
        internal static void AddColumnRange(DataGridViewColumnCollection columns, DataGridViewColumn[] range)
        {
            columns.AddRange(range);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetDefaultCellStyle(DataGridView grid, DataGridViewCellStyle cellStyle)
        {
            grid.DefaultCellStyle = cellStyle;
        }

        internal static void SetGridColor(DataGridView grid, Color color)
        {
            grid.GridColor = color;
        }

        internal static void SetHighlightSelectedColumnHeaders(DataGridViewX grid, bool highlight)
        {
            grid.HighlightSelectedColumnHeaders = highlight;
        }

        internal static void SetGridReadOnly(DataGridView grid, bool readOnly)
        {
            grid.ReadOnly = readOnly;
        }

        /// <summary>
        /// DataGridView throws ArgumentOutOfRangeException for a width below 4 or above 32768.
        /// </summary>
        internal static void SetRowHeadersWidth(DataGridView grid, int width)
        {
            grid.RowHeadersWidth = width;
        }

        /// <summary>
        /// The row template defines rows the grid creates later, so a height set on it through
        /// SetRowHeight does not change rows that already exist.
        /// </summary>
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        internal static void SetRowHeight(DataGridViewRow row, int height)
        {
            row.Height = height;
        }

        /// <summary>
        /// The selection mode limits sort modes: with FullColumnSelect or ColumnHeaderSelect,
        /// setting a column to Automatic sorting through SetSortMode throws
        /// InvalidOperationException, so the order of these two calls matters.
        /// </summary>
        internal static void SetSelectionMode(DataGridView grid, DataGridViewSelectionMode mode)
        {
            grid.SelectionMode = mode;
        }

        internal static void SetShowCellToolTips(DataGridView grid, bool show)
        {
            grid.ShowCellToolTips = show;
        }

        internal static void SetVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        internal static void AddCurrentCellChanged(DataGridView grid, EventHandler handler)
        {
            grid.CurrentCellChanged += handler;
        }

        /// <summary>
        /// When the grid is bound, this column shows the data source member whose name matches this
        /// string.
        /// </summary>
        internal static void SetDataPropertyName(DataGridViewColumn column, string propertyName)
        {
            column.DataPropertyName = propertyName;
        }

        /// <summary>
        /// Applies a .NET format string to cell values when they are displayed; for example "N2"
        /// shows 1234.5 as 1,234.50 under a culture that uses those separators.
        /// </summary>
        internal static void SetCellFormat(DataGridViewCellStyle cellStyle, string format)
        {
            cellStyle.Format = format;
        }

        /// <summary>
        /// Takes a DataGridViewBand, so the same helper styles a row or a column; SetBandReadOnly
        /// and SetBandVisible work the same way.
        /// </summary>
        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle cellStyle)
        {
            band.DefaultCellStyle = cellStyle;
        }

        internal static void SetHeaderText(DataGridViewColumn column, string headerText)
        {
            column.HeaderText = headerText;
        }

        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        internal static void SetBandReadOnly(DataGridViewBand band, bool readOnly)
        {
            band.ReadOnly = readOnly;
        }

        internal static void SetToolTipText(DataGridViewColumn column, string toolTipText)
        {
            column.ToolTipText = toolTipText;
        }

        internal static void SetBandVisible(DataGridViewBand band, bool visible)
        {
            band.Visible = visible;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        internal static void SetAllowUserToDeleteRows(DataGridView grid, bool allow)
        {
            grid.AllowUserToDeleteRows = allow;
        }

        /// <summary>
        /// The null value is what a cell displays when its value is null or DBNull.
        /// </summary>
        internal static void SetCellNullValue(DataGridViewCellStyle cellStyle, object nullValue)
        {
            cellStyle.NullValue = nullValue;
        }

        /// <summary>
        /// Automatic lets a header click sort the column and throws if the grid's selection mode is
        /// FullColumnSelect or ColumnHeaderSelect.
        /// </summary>
        internal static void SetSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode sortMode)
        {
            column.SortMode = sortMode;
        }

        internal static void SetAccessibleRole(Control control, AccessibleRole role)
        {
            control.AccessibleRole = role;
        }

        internal static void SetAnchor(Control control, AnchorStyles anchor)
        {
            control.Anchor = anchor;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Control throws ArgumentException when given a transparent color such as
        /// GetTransparentColor's result, unless that control type supports transparent back colors.
        /// </summary>
        internal static void SetBackColor(Control control, Color color)
        {
            control.BackColor = color;
        }

        internal static void SetButtonColorTable(ButtonX button, eButtonColor colorTable)
        {
            button.ColorTable = colorTable;
        }

        internal static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        internal static void SetPopupItemControlStyle(PopupItemControl control, eDotNetBarStyle style)
        {
            control.Style = style;
        }

        internal static void AddClick(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        /// <summary>
        /// Each dgvToolButton helper only assigns the matching member of the project's
        /// dgvToolButton; what the button later does with these values is decided by that class.
        /// </summary>
        internal static void SetToolButtonGrid(dgvToolButton toolButton, DataGridView grid)
        {
            toolButton.dgv_Using = grid;
        }

        internal static void SetExcelCaption(dgvToolButton toolButton, string caption)
        {
            toolButton.ExcelCaption = caption;
        }

        internal static void SetIsToExcelAndPrint(dgvToolButton toolButton, bool isToExcelAndPrint)
        {
            toolButton.isToExcelAndPrint = isToExcelAndPrint;
        }

        internal static void SetMenuLocation(dgvToolButton toolButton, ToolStripDropDownDirection direction)
        {
            toolButton.menuLocation = direction;
        }

        internal static void SetNoShowColumns(dgvToolButton toolButton, string columns)
        {
            toolButton.NoShowColumns = columns;
        }

        internal static void SetTheEndText(dgvToolButton toolButton, string text)
        {
            toolButton.TheEndText = text;
        }

        internal static void SetTheHeaderText(dgvToolButton toolButton, string text)
        {
            toolButton.TheHeaderText = text;
        }

        internal static void SetAutoSize(Control control, bool autoSize)
        {
            control.AutoSize = autoSize;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has this name, and the result is
        /// object, so the caller casts it, for example to Image before SetButtonItemImage.
        /// </summary>
        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }

        internal static void SetButtonItemImage(ButtonItem item, Image image)
        {
            item.Image = image;
        }

        internal static void SetImagePosition(ButtonItem item, eImagePosition position)
        {
            item.ImagePosition = position;
        }

        /// <summary>
        /// Takes BaseItem rather than ButtonItem, so SetItemName, SetItemText and SetThemeAware
        /// work on any DotNetBar item type.
        /// </summary>
        internal static void SetItemName(BaseItem item, string name)
        {
            item.Name = name;
        }

        internal static void SetOptionGroup(ButtonItem item, string optionGroup)
        {
            item.OptionGroup = optionGroup;
        }

        internal static void SetItemText(BaseItem item, string text)
        {
            item.Text = text;
        }

        internal static void SetThemeAware(BaseItem item, bool themeAware)
        {
            item.ThemeAware = themeAware;
        }

        internal static void SetCanvasColor(PanelEx panel, Color color)
        {
            panel.CanvasColor = color;
        }

        internal static void SetColorSchemeStyle(PanelEx panel, eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        internal static void SetStyleBorder(ItemStyle style, eBorderType border)
        {
            style.Border = border;
        }

        /// <summary>
        /// Returns the text box's border ElementStyle; its result is the argument expected by
        /// SetBorderBottom, SetBorderBottomColor, SetBorderBottomWidth and SetStyleClass.
        /// </summary>
        internal static ElementStyle GetTextBoxBorder(TextBoxX textBox)
        {
            return textBox.Border;
        }

        internal static void SetBorderBottom(ElementStyle style, eStyleBorderType borderType)
        {
            style.BorderBottom = borderType;
        }

        internal static void SetBorderBottomColor(ElementStyle style, Color color)
        {
            style.BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        internal static void SetStyleClass(ElementStyle style, string styleClass)
        {
            style.Class = styleClass;
        }

        /// <summary>
        /// Fully qualified with the Frame namespace so that TextBoxLine resolves to Frame's type
        /// even though several control namespaces are imported.
        /// </summary>
        internal static void SetLineColor(Frame.TextBoxLine textBox, Color color)
        {
            textBox.LineColor = color;
        }

        /// <summary>
        /// Typed as TextBoxBase, so it accepts any standard WinForms text box, including rich text
        /// boxes.
        /// </summary>
        internal static void SetTextBoxReadOnly(TextBoxBase textBox, bool readOnly)
        {
            textBox.ReadOnly = readOnly;
        }

        internal static void SetAutoSelectAttachedControl(TabStrip tabStrip, bool autoSelect)
        {
            tabStrip.AutoSelectAttachedControl = autoSelect;
        }

        internal static void SetCanReorderTabs(TabStrip tabStrip, bool canReorder)
        {
            tabStrip.CanReorderTabs = canReorder;
        }

        internal static void SetCloseButtonOnTabsAlwaysDisplayed(TabStrip tabStrip, bool displayed)
        {
            tabStrip.CloseButtonOnTabsAlwaysDisplayed = displayed;
        }

        internal static void SetCloseButtonVisible(TabStrip tabStrip, bool visible)
        {
            tabStrip.CloseButtonVisible = visible;
        }

        /// <summary>
        /// Changes which tab the strip shows as selected; SetAutoSelectAttachedControl decides
        /// whether the strip also switches to the control attached to that tab.
        /// </summary>
        internal static void SetSelectedTab(TabStrip tabStrip, TabItem tab)
        {
            tabStrip.SelectedTab = tab;
        }

        internal static void SetSelectedTabFont(TabStrip tabStrip, Font font)
        {
            tabStrip.SelectedTabFont = font;
        }

        internal static void SetTabStripStyle(TabStrip tabStrip, eTabStripStyle style)
        {
            tabStrip.Style = style;
        }
    }
}
