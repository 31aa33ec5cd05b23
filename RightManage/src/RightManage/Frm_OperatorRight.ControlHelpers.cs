/*
 * A set of static, one-statement helpers on the Frm_OperatorRight form. Each helper takes its
 * targets as plain object and casts them to a WinForms, DotNetBar, ADO.NET or project type. It
 * then sets one property, attaches one handler, reads one member or calls one method. Every helper
 * is marked NoInlining, so the JIT keeps each one as a separate call. Getters such as GetTabs,
 * GetListViewGroups, GetListViewItems, GetImageListImages and GetDefaultView return a collection
 * or view that the matching Add, indexer or filter helpers then receive. No helper checks its
 * arguments: a wrong runtime type throws InvalidCastException, and a null target throws
 * NullReferenceException when its member is used.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RightManage
{
    public partial class Frm_OperatorRight : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Casts to DataGridColumnStyle, the column style type of the older DataGrid control, so a
        /// DataGridViewColumn passed here throws InvalidCastException. The width is in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnStyleWidth(object column, int width)
        {
            ((DataGridColumnStyle)column).Width = width;
        }

        /// <summary>
        /// DataGridView throws InvalidOperationException when the mode conflicts with its columns,
        /// for example FullColumnSelect while any column still has SortMode Automatic. Set column
        /// sort modes through SetColumnSortMode before calling this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// Only adds a handler and never removes one, so subscribing the same delegate twice runs
        /// it twice per selection change. A null handler casts to null and adding it changes
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridSelectionChanged(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The checkbox cell compares its value with TrueValue and FalseValue to decide its state.
        /// For example, if the bound column holds "1" and "0", setting TrueValue to "1" and
        /// FalseValue to "0" ticks the rows holding "1".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckColumnFalseValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).FalseValue = value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this accepts either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewColumn)column).SortMode = mode;
        }

        /// <summary>
        /// Pairs with SetCheckColumnFalseValue. A cell value that matches neither value does not
        /// show as checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckColumnTrueValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).TrueValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// One ToolTip component can hold text for many controls, and a later call for the same
        /// control replaces its text. The control argument must be a Control and the text a string,
        /// or the casts throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(object toolTip, object control, object text)
        {
            ((ToolTip)toolTip).SetToolTip((Control)control, (string)text);
        }

        /// <summary>
        /// Handlers accumulate in the same way as AddGridSelectionChanged, with each call adding
        /// one more subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelAutoEllipsis(object label, bool value)
        {
            ((Label)label).AutoEllipsis = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelBorderStyle(object label, BorderStyle style)
        {
            ((Label)label).BorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// Returned for use with SetControlBackColor. A standard control that does not support a
        /// transparent back colour throws ArgumentException when given it; Label accepts it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabCanReorder(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabFixedSize(object tabControl, Size size)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).FixedTabSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabSelectedFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        /// <summary>
        /// The index refers to the tab collection, so it is only meaningful after the tabs have
        /// been added through AddTab. An index past the last tab does not refer to a tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabSelectedIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        /// <summary>
        /// Returns the DotNetBar TabsCollection untyped, so the result can be passed straight to
        /// AddTab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Returns the position the new tab took in the collection. The first tab added gets 0, the
        /// second 1, and so on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tab)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType border)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide side)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// Links a panel to its tab item. SetTabItemAttachedControl sets the reverse link, and both
        /// sides are set so that selecting the tab shows that panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        /// <summary>
        /// Name identifies the item in code, while SetTabItemText sets the caption the user sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object listView, BorderStyle style)
        {
            ((ListView)listView).BorderStyle = style;
        }

        /// <summary>
        /// Returns the ColumnHeaderCollection that AddListViewColumns expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object listView)
        {
            return ((ListView)listView).Columns;
        }

        /// <summary>
        /// The headers argument must be an actual ColumnHeader[] array; a list or an object[]
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListViewColumns(object columns, object headers)
        {
            ((ListView.ColumnHeaderCollection)columns).AddRange((ColumnHeader[])headers);
        }

        /// <summary>
        /// Header is the caption drawn above the group. Name, set by SetGroupName, is the key used
        /// to look the group up.
        /// </summary>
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewGroups(object listView)
        {
            return ((ListView)listView).Groups;
        }

        /// <summary>
        /// Like AddListViewColumns, this requires a real ListViewGroup[] array. The groups become
        /// available to GetGroupAt in the order given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListViewGroups(object groups, object newGroups)
        {
            ((ListViewGroupCollection)groups).AddRange((ListViewGroup[])newGroups);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewHideSelection(object listView, bool value)
        {
            ((ListView)listView).HideSelection = value;
        }

        /// <summary>
        /// The list view uses LargeImageList in LargeIcon and Tile views, and keys set through
        /// SetListItemImageKey are resolved against it.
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
        /// TileSize only affects the layout when the list view is in Tile view.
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
        internal static void SetColumnHeaderWidth(object header, int width)
        {
            ((ColumnHeader)header).Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListColorDepth(object imageList, ColorDepth depth)
        {
            ((ImageList)imageList).ColorDepth = depth;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListImageSize(object imageList, Size size)
        {
            ((ImageList)imageList).ImageSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList)imageList).TransparentColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor colorTable)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = colorTable;
        }

        /// <summary>
        /// Returns the resource named 图形 as object. SetButtonImage casts it to Image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGraphicImage()
        {
            return RightManage.Properties.Resources.图形;
        }

        /// <summary>
        /// A null image casts to null and leaves the button without an image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object image)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Image = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        /// <summary>
        /// Returns the resource named 表格 as object, for the same use as GetGraphicImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableImage()
        {
            return RightManage.Properties.Resources.表格;
        }

        /// <summary>
        /// Stores the column name string in the Check_All control's dgv_ColumnName field.
        /// SetCheckAllGrid supplies the grid it belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAllColumnName(object checkAll, object columnName)
        {
            ((Frame.Check_All)checkAll).dgv_ColumnName = (string)columnName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAllGrid(object checkAll, object grid)
        {
            ((Frame.Check_All)checkAll).dgv_Using = (DataGridView)grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// ClientSize is the inner area without borders and title bar, so the outer form ends up
        /// larger than this size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Load is raised before the form is first displayed, and Shown only after that first
        /// display. Work that needs visible controls belongs on Shown.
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
        /// ResumeLayout ends an earlier SuspendLayout on the same control. Passing true runs any
        /// layout that was held back; passing false leaves it for a later PerformLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Ends a BeginInit on a component that implements ISupportInitialize. Property values set
        /// between the two calls are applied together here, so the call comes after all initial
        /// settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same as ResumeControlLayout, but the cast restricts it to the DotNetBar TabControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumePanelLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPanelLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// When this is false, setting SetGridDataSource shows only the columns already defined on
        /// the grid. This has to be set before the data source is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeAt(object nodes, int index)
        {
            return ((TreeNodeCollection)nodes)[index];
        }

        /// <summary>
        /// Expands only this node, so its children become visible while their own children stay
        /// collapsed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExpandTreeNode(object node)
        {
            ((TreeNode)node).Expand();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceManager()
        {
            return RightManage.Properties.Resources.ResourceManager;
        }

        /// <summary>
        /// GetObject returns null when no resource has that name, so a later cast of the result to
        /// Image yields null rather than an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resourceManager, object name)
        {
            return ((System.Resources.ResourceManager)resourceManager).GetObject((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageListImages(object imageList)
        {
            // Returns the image collection that AddImage expects.
            return ((ImageList)imageList).Images;
        }

        /// <summary>
        /// The key given here is what SetListItemImageKey later uses to find the image. For
        /// example, an image added under key "a" is shown by an item whose ImageKey is "a".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddImage(object images, object key, object image)
        {
            ((ImageList.ImageCollection)images).Add((string)key, (Image)image);
        }

        /// <summary>
        /// All four arguments are cast to string and passed unchanged to Frame.CommonX.LoadReg, and
        /// its result is returned untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadRegistryValue(object address, object section, object key, object defaultValue)
        {
            return Frame.CommonX.LoadReg((string)address, (string)section, (string)key, (string)defaultValue);
        }

        /// <summary>
        /// String == compares content character by character, so two distinct "abc" instances are
        /// equal. Two nulls compare equal and null against "" does not. A non-string argument
        /// throws InvalidCastException instead of returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonChecked(object button, bool value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Checked = value;
        }

        /// <summary>
        /// The tab argument must be a DotNetBar TabItem, normally one already added to this control
        /// through AddTab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTab(object tabControl, object tab)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab = (DevComponents.DotNetBar.TabItem)tab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryAllOperators()
        {
            // The query result is returned untyped; SetGridDataSource accepts it as is.
            return Parameters.biz_Operator.QueryAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewItems(object listView)
        {
            return ((ListView)listView).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearListViewItems(object items)
        {
            ((ListView.ListViewItemCollection)items).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorName(object operatorInfo)
        {
            return ((Parameters.o_Operator)operatorInfo).姓名;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorGender(object operatorInfo)
        {
            return ((Parameters.o_Operator)operatorInfo).性别;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorDisabled(object operatorInfo)
        {
            return ((Parameters.o_Operator)operatorInfo).是否停用;
        }

        /// <summary>
        /// Returns the id as int, while QueryRightsByOperator casts its operatorId to string. The
        /// value must therefore be converted first, for example 7 to "7"; a boxed int passed there
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetOperatorId(object operatorInfo)
        {
            return ((Parameters.o_Operator)operatorInfo).操作员ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemTag(object item, object tag)
        {
            ((ListViewItem)item).Tag = tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemImageKey(object item, object imageKey)
        {
            ((ListViewItem)item).ImageKey = (string)imageKey;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupAt(object groups, int index)
        {
            // Indexes the group collection by position. An index outside the collection throws
            // ArgumentOutOfRangeException.
            return ((ListViewGroupCollection)groups)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemGroup(object item, object group)
        {
            ((ListViewItem)item).Group = (ListViewGroup)group;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddListViewItem(object items, object item)
        {
            // Add returns the same ListViewItem it was given, now attached to the list view.
            return ((ListView.ListViewItemCollection)items).Add((ListViewItem)item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object dataSet)
        {
            return ((System.Data.DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Index 0 is the first table in the set; an index past the last table throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            return ((System.Data.DataTableCollection)tables)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultView(object table)
        {
            // DataTable.DefaultView returns the same DataView on every call. A filter or sort set
            // on it therefore stays in place and affects any control bound to that view.
            return ((System.Data.DataTable)table).DefaultView;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(object view, object filter)
        {
            ((System.Data.DataView)view).RowFilter = (string)filter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewSort(object view, object sort)
        {
            ((System.Data.DataView)view).Sort = (string)sort;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindViewRows(object view, object key)
        {
            // FindRows matches the key against the view's Sort columns and throws when no Sort is
            // set. It returns a DataRowView array, which is empty when nothing matches. For
            // example, with Sort "ID" and key 7, it returns every row whose ID is 7.
            return ((System.Data.DataView)view).FindRows(key);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowViewRow(object rowView)
        {
            return ((System.Data.DataRowView)rowView).Row;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            // A column name the row lacks throws ArgumentException. An empty field comes back as
            // DBNull, which then fails a (string) cast such as the one in StringContains.
            return ((System.Data.DataRow)row)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object value)
        {
            // The comparison is ordinal and case-sensitive: "abc" contains "b" but not "B", and it
            // contains "". A null value throws ArgumentNullException.
            return ((string)text).Contains((string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeNodes(object node)
        {
            return ((TreeNode)node).Nodes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddTreeNode(object nodes, object text)
        {
            // Creates a node with the given text and returns it, ready for SetTreeNodeTag and
            // SetTreeNodeChecked.
            return ((TreeNodeCollection)nodes).Add((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeNodeTag(object node, object tag)
        {
            ((TreeNode)node).Tag = tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeNodeChecked(object node, bool value)
        {
            ((TreeNode)node).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListViewItemCount(object items)
        {
            return ((ListView.ListViewItemCollection)items).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewItemAt(object items, int index)
        {
            // Valid indexes run from 0 to GetListViewItemCount minus 1; anything outside that
            // range throws ArgumentOutOfRangeException.
            return ((ListView.ListViewItemCollection)items)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemSelected(object item, bool value)
        {
            ((ListViewItem)item).Selected = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryRightsByOperator(object operatorId, object operatorName)
        {
            // Both arguments must already be strings, so an int from GetOperatorId needs
            // converting first. The result is passed through untyped.
            return Parameters.biz_Right.QueryByOperator((string)operatorId, (string)operatorName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            // Returns the grid's row collection untyped, for callers that walk or count the rows.
            return ((DataGridView)grid).Rows;
        }
    }
}
