/*
 * Static one-statement helpers on the order form's partial class configure WinForms and DotNetBar
 * objects that the caller passes in. Every method does one thing: it sets one property, returns
 * one live collection, adds items to a collection, or attaches an event handler. None of them
 * holds state or checks its arguments, so a null target fails at the first member access. Callers
 * set the order: get a collection first, then add to it. Tabs, table styles and grid columns are
 * placed in the order they are added, and later positions and indices depend on that order.
 */
using Frame;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Finance;
using System.Data.SqlClient;
using Parameters;
using System.Drawing;
using RightManage;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    /// <summary>
    /// 出库单
    /// </summary>
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>
        /// The ItemStyle is changed in place. Any tab or panel that holds this same style instance
        /// draws with the new angle.
        /// </summary>
        internal static void SetGradientAngle(ItemStyle style, int angle)
        {
            style.GradientAngle = angle;
        }

        /// <summary>
        /// Location is measured from the parent's client area. The layout engine overrides it when
        /// Dock is not None or when the control sits in a TableLayoutPanel cell.
        /// </summary>
        internal static void SetLocation(Control control, Point location)
        {
            control.Location = location;
        }

        internal static void SetText(Control control, string text)
        {
            control.Text = text;
        }

        /// <summary>
        /// This returns the live collection, not a copy. AddControl on the result parents the
        /// control right away.
        /// </summary>
        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// If the control already belongs to another parent, adding it here moves it. The control
        /// is not duplicated.
        /// </summary>
        internal static void AddControl(Control.ControlCollection controls, Control control)
        {
            controls.Add(control);
        }

        /// <summary>
        /// Color.Transparent works as a BackColor only on controls that support transparent
        /// backgrounds. Other controls throw an ArgumentException when it is assigned.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetBackColor(Control control, Color color)
        {
            control.BackColor = color;
        }

        internal static void SetCanReorderTabs(DevComponents.DotNetBar.TabControl tabControl, bool value)
        {
            tabControl.CanReorderTabs = value;
        }

        internal static void SetName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void SetSelectedTabFont(DevComponents.DotNetBar.TabControl tabControl, Font font)
        {
            tabControl.SelectedTabFont = font;
        }

        /// <summary>
        /// The index points into the Tabs collection. It matches the value AddTab returned for the
        /// wanted tab, so it is only meaningful after enough tabs have been added.
        /// </summary>
        internal static void SetSelectedTabIndex(DevComponents.DotNetBar.TabControl tabControl, int index)
        {
            tabControl.SelectedTabIndex = index;
        }

        /// <summary>
        /// TabIndex orders keyboard focus only among siblings in the same parent.
        /// </summary>
        internal static void SetTabIndex(Control control, int index)
        {
            control.TabIndex = index;
        }

        internal static void SetTabLayoutType(DevComponents.DotNetBar.TabControl tabControl, eTabLayoutType layoutType)
        {
            tabControl.TabLayoutType = layoutType;
        }

        /// <summary>
        /// When several docked siblings share a parent, their order in the parent's Controls
        /// collection decides which edge space each one takes. The order of AddControl calls
        /// therefore affects the final layout.
        /// </summary>
        internal static void SetDock(Control control, DockStyle dock)
        {
            control.Dock = dock;
        }

        /// <summary>
        /// Padding is the inner margin, so docked or anchored children are pushed in from the edges
        /// by these amounts.
        /// </summary>
        internal static void SetPadding(Control control, Padding padding)
        {
            control.Padding = padding;
        }

        internal static void SetBorder(ItemStyle style, eBorderType border)
        {
            style.Border = border;
        }

        internal static void SetBorderSide(ItemStyle style, eBorderSide borderSide)
        {
            style.BorderSide = borderSide;
        }

        /// <summary>
        /// With TabStop false, the Tab key skips the panel itself, but its child controls can still
        /// receive focus.
        /// </summary>
        internal static void SetPanelTabStop(Panel panel, bool value)
        {
            panel.TabStop = value;
        }

        /// <summary>
        /// Anchoring to both Left and Right keeps both distances as the parent resizes, so the
        /// control's width stretches. Dock takes priority when both are set.
        /// </summary>
        internal static void SetAnchor(Control control, AnchorStyles anchor)
        {
            control.Anchor = anchor;
        }

        internal static void SetTabStyle(DevComponents.DotNetBar.TabControl tabControl, eTabStripStyle style)
        {
            tabControl.Style = style;
        }

        internal static TabsCollection GetTabs(DevComponents.DotNetBar.TabControl tabControl)
        {
            return tabControl.Tabs;
        }

        /// <summary>
        /// The returned index is the tab's position. Pass that same number to SetSelectedTabIndex
        /// to show the tab.
        /// </summary>
        internal static int AddTab(TabsCollection tabs, TabItem tab)
        {
            return tabs.Add(tab);
        }

        /// <summary>
        /// This uses +=, so calling it twice makes the handler run twice per change. The helpers
        /// here only subscribe and never unsubscribe.
        /// </summary>
        internal static void AddSelectedTabChanged(DevComponents.DotNetBar.TabControl tabControl, TabStrip.SelectedTabChangedEventHandler handler)
        {
            tabControl.SelectedTabChanged += handler;
        }

        internal static void SetTabItem(TabControlPanel panel, TabItem tab)
        {
            panel.TabItem = tab;
        }

        /// <summary>
        /// This changes only the column count. Column widths come from the ColumnStyles list, which
        /// is filled separately through AddColumnStyle.
        /// </summary>
        internal static void SetColumnCount(TableLayoutPanel table, int count)
        {
            table.ColumnCount = count;
        }

        internal static TableLayoutColumnStyleCollection GetColumnStyles(TableLayoutPanel table)
        {
            return table.ColumnStyles;
        }

        /// <summary>
        /// Styles apply in list order, so the first style sizes column 0. For example, Percent 30
        /// followed by Percent 70 splits the width left after absolute columns 30 to 70.
        /// </summary>
        internal static int AddColumnStyle(TableLayoutColumnStyleCollection styles, ColumnStyle style)
        {
            return styles.Add(style);
        }

        internal static TableLayoutControlCollection GetTableControls(TableLayoutPanel table)
        {
            return table.Controls;
        }

        /// <summary>
        /// A column or row of -1 lets the table put the control in the next free cell. Explicit
        /// values place it in that exact cell.
        /// </summary>
        internal static void AddTableControl(TableLayoutControlCollection controls, Control control, int column, int row)
        {
            controls.Add(control, column, row);
        }

        internal static void SetRowCount(TableLayoutPanel table, int count)
        {
            table.RowCount = count;
        }

        internal static TableLayoutRowStyleCollection GetRowStyles(TableLayoutPanel table)
        {
            return table.RowStyles;
        }

        internal static int AddRowStyle(TableLayoutRowStyleCollection styles, RowStyle style)
        {
            return styles.Add(style);
        }

        /// <summary>
        /// Setting this to false removes the placeholder new-row at the bottom. Rows.Count then
        /// counts only real rows.
        /// </summary>
        internal static void SetAllowUserToAddRows(DataGridView grid, bool value)
        {
            grid.AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(DataGridView grid, bool value)
        {
            grid.AllowUserToDeleteRows = value;
        }

        internal static void SetAllowUserToOrderColumns(DataGridView grid, bool value)
        {
            grid.AllowUserToOrderColumns = value;
        }

        internal static void SetCellBackColor(DataGridViewCellStyle style, Color color)
        {
            style.BackColor = color;
        }

        /// <summary>
        /// This style applies to odd-indexed rows (1, 3, 5 and so on). Only the properties it sets
        /// override DefaultCellStyle.
        /// </summary>
        internal static void SetAlternatingRowsDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.AlternatingRowsDefaultCellStyle = style;
        }

        internal static void SetCellAlignment(DataGridViewCellStyle style, DataGridViewContentAlignment alignment)
        {
            style.Alignment = alignment;
        }

        /// <summary>
        /// SystemColors values follow the user's Windows colour scheme. The result can differ
        /// between machines and themes.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellFont(DataGridViewCellStyle style, Font font)
        {
            style.Font = font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(DataGridViewCellStyle style, Color color)
        {
            style.ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionForeColor = color;
        }

        /// <summary>
        /// NotSet inherits the wrap mode from the parent style. True lets text break onto several
        /// lines inside the cell.
        /// </summary>
        internal static void SetCellWrapMode(DataGridViewCellStyle style, DataGridViewTriState wrapMode)
        {
            style.WrapMode = wrapMode;
        }

        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            grid.ColumnHeadersHeightSizeMode = mode;
        }

        internal static DataGridViewColumnCollection GetGridColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        /// <summary>
        /// Columns are appended in array order, and their Index values follow that order.
        /// </summary>
        internal static void AddGridColumns(DataGridViewColumnCollection columns, DataGridViewColumn[] newColumns)
        {
            columns.AddRange(newColumns);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.DefaultCellStyle = style;
        }

        internal static void SetGridColor(DataGridView grid, Color color)
        {
            grid.GridColor = color;
        }

        internal static void SetGridReadOnly(DataGridView grid, bool value)
        {
            grid.ReadOnly = value;
        }

        /// <summary>
        /// A width below 4 makes the grid throw an ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetRowHeadersWidth(DataGridView grid, int width)
        {
            grid.RowHeadersWidth = width;
        }

        /// <summary>
        /// The template is a live row object, not a copy. Changes to it shape the rows the grid
        /// creates afterwards.
        /// </summary>
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        /// <summary>
        /// On the row template, a new height applies only to rows created later. Rows already in
        /// the grid keep their height.
        /// </summary>
        internal static void SetRowHeight(DataGridViewRow row, int height)
        {
            row.Height = height;
        }

        /// <summary>
        /// FullColumnSelect or ColumnHeaderSelect throws an InvalidOperationException while any
        /// column's SortMode is Automatic.
        /// </summary>
        internal static void SetSelectionMode(DataGridView grid, DataGridViewSelectionMode mode)
        {
            grid.SelectionMode = mode;
        }

        internal static void SetShowCellToolTips(DataGridView grid, bool value)
        {
            grid.ShowCellToolTips = value;
        }

        internal static void SetVisible(Control control, bool value)
        {
            control.Visible = value;
        }

        internal static void AddCellClick(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellClick += handler;
        }

        internal static void AddCellContentClick(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellContentClick += handler;
        }

        internal static void AddCellDoubleClick(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellDoubleClick += handler;
        }

        internal static void AddGridSelectionChanged(DataGridView grid, EventHandler handler)
        {
            grid.SelectionChanged += handler;
        }

        /// <summary>
        /// The column shows the data-source field with this name. An empty name leaves the column
        /// unbound.
        /// </summary>
        internal static void SetDataPropertyName(DataGridViewColumn column, string name)
        {
            column.DataPropertyName = name;
        }

        internal static void SetHeaderText(DataGridViewColumn column, string text)
        {
            column.HeaderText = text;
        }

        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this helper and the next one
        /// work on either.
        /// </summary>
        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            band.ReadOnly = value;
        }

        internal static void SetBandVisible(DataGridViewBand band, bool value)
        {
            band.Visible = value;
        }

        internal static void SetColumnToolTipText(DataGridViewColumn column, string text)
        {
            column.ToolTipText = text;
        }

        /// <summary>
        /// This takes a standard .NET format string. For example, "N2" shows 1234.5 as 1,234.50
        /// with separators from the current culture.
        /// </summary>
        internal static void SetCellFormat(DataGridViewCellStyle style, string format)
        {
            style.Format = format;
        }

        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        /// <summary>
        /// The grid shows this value for cells holding null or DBNull.Value, so empty database
        /// fields display as this value.
        /// </summary>
        internal static void SetCellNullValue(DataGridViewCellStyle style, object value)
        {
            style.NullValue = value;
        }

        internal static void SetListViewBorderStyle(ListView listView, BorderStyle borderStyle)
        {
            listView.BorderStyle = borderStyle;
        }

        internal static ListView.ColumnHeaderCollection GetListViewColumns(ListView listView)
        {
            return listView.Columns;
        }

        /// <summary>
        /// Column headers are shown only when the list view is in Details view. Their order follows
        /// the array.
        /// </summary>
        internal static void AddListViewColumns(ListView.ColumnHeaderCollection columns, ColumnHeader[] headers)
        {
            columns.AddRange(headers);
        }

        internal static void SetGroupHeader(ListViewGroup group, string header)
        {
            group.Header = header;
        }

        internal static void SetGroupName(ListViewGroup group, string name)
        {
            group.Name = name;
        }

        internal static ListViewGroupCollection GetListViewGroups(ListView listView)
        {
            return listView.Groups;
        }

        /// <summary>
        /// Groups appear only in views that support them, and only when visual styles are enabled.
        /// </summary>
        internal static void AddListViewGroups(ListViewGroupCollection groups, ListViewGroup[] newGroups)
        {
            groups.AddRange(newGroups);
        }

        /// <summary>
        /// With false, the selected items stay highlighted after focus leaves the list.
        /// </summary>
        internal static void SetHideSelection(ListView listView, bool value)
        {
            listView.HideSelection = value;
        }

        /// <summary>
        /// LargeImageList supplies the icons for the LargeIcon and Tile views.
        /// </summary>
        internal static void SetLargeImageList(ListView listView, ImageList imageList)
        {
            listView.LargeImageList = imageList;
        }

        internal static void SetMultiSelect(ListView listView, bool value)
        {
            listView.MultiSelect = value;
        }

        internal static void SetShowItemToolTips(ListView listView, bool value)
        {
            listView.ShowItemToolTips = value;
        }

        /// <summary>
        /// TileSize takes effect only in Tile view.
        /// </summary>
        internal static void SetTileSize(ListView listView, Size size)
        {
            listView.TileSize = size;
        }

        internal static void SetUseCompatibleStateImageBehavior(ListView listView, bool value)
        {
            listView.UseCompatibleStateImageBehavior = value;
        }

        internal static void SetView(ListView listView, View view)
        {
            listView.View = view;
        }

        /// <summary>
        /// Moving the selection from one item to another usually raises SelectedIndexChanged twice:
        /// once for the deselect and once for the select. The handler may see an empty selection in
        /// between.
        /// </summary>
        internal static void AddListViewSelectedIndexChanged(ListView listView, EventHandler handler)
        {
            listView.SelectedIndexChanged += handler;
        }

        internal static void AddKeyDown(Control control, KeyEventHandler handler)
        {
            control.KeyDown += handler;
        }

        internal static void AddMouseDoubleClick(Control control, MouseEventHandler handler)
        {
            control.MouseDoubleClick += handler;
        }

        internal static void AddMouseUp(Control control, MouseEventHandler handler)
        {
            control.MouseUp += handler;
        }

        internal static void SetColumnHeaderWidth(ColumnHeader header, int width)
        {
            header.Width = width;
        }

        internal static void SetColorDepth(ImageList imageList, ColorDepth colorDepth)
        {
            imageList.ColorDepth = colorDepth;
        }

        /// <summary>
        /// Each dimension must be between 1 and 256. Values outside that range make the ImageList
        /// throw an ArgumentException.
        /// </summary>
        internal static void SetImageSize(ImageList imageList, Size size)
        {
            imageList.ImageSize = size;
        }

        /// <summary>
        /// Pixels of this exact colour are drawn as see-through when the images are painted.
        /// </summary>
        internal static void SetImageListTransparentColor(ImageList imageList, Color color)
        {
            imageList.TransparentColor = color;
        }

        internal static void SetPanelBorderStyle(Panel panel, BorderStyle borderStyle)
        {
            panel.BorderStyle = borderStyle;
        }

        /// <summary>
        /// The role is what accessibility clients report for the control. Layout and input are
        /// unchanged.
        /// </summary>
        internal static void SetAccessibleRole(Control control, AccessibleRole role)
        {
            control.AccessibleRole = role;
        }

        /// <summary>
        /// This and SetExcelCaption only assign members of Frame.MyControls.dgvToolButton. They
        /// pass the grid and the caption through exactly as given, including null or empty values.
        /// </summary>
        internal static void SetDgvUsing(Frame.MyControls.dgvToolButton toolButton, DataGridView grid)
        {
            toolButton.dgv_Using = grid;
        }

        internal static void SetExcelCaption(Frame.MyControls.dgvToolButton toolButton, string caption)
        {
            toolButton.ExcelCaption = caption;
        }
    }
}
