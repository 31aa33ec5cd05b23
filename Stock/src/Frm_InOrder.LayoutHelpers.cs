using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object target)
        {
            return ((DevComponents.DotNetBar.ItemStyle)target).BorderColor;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ColorEx)target).ColorSchemePart = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object target)
        {
            return ((DevComponents.DotNetBar.ItemStyle)target).ForeColor;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object target, int value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).GradientAngle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object target, System.Drawing.Point value)
        {
            ((System.Windows.Forms.Control)target).Location = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Text = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlControls(object target)
        {
            return ((System.Windows.Forms.Control)target).Controls;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToControlCollection(object target, object value)
        {
            ((System.Windows.Forms.Control.ControlCollection)target).Add((System.Windows.Forms.Control)value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.Control)target).BackColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (System.Drawing.Font)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object target, int value)
        {
            ((System.Windows.Forms.Control)target).TabIndex = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object target, System.Windows.Forms.DockStyle value)
        {
            ((System.Windows.Forms.Control)target).Dock = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object target, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)target).Padding = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabStop(object target, bool value)
        {
            ((System.Windows.Forms.Panel)target).TabStop = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object target, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)target).Anchor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelExCanvasColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelExColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExAlpha(object target, byte value)
        {
            ((DevComponents.DotNetBar.ColorEx)target).Alpha = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAccessibleRole(object target, System.Windows.Forms.AccessibleRole value)
        {
            ((System.Windows.Forms.Control)target).AccessibleRole = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonXColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Font = (System.Drawing.Font)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClickHandler(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Click +=
                        (System.EventHandler)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).AutoSize = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderPagingImage1()
        {
            return Stock.Properties.Resources.订单分页1;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBackgroundImage(object target, object value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BackgroundImage = (System.Drawing.Image)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelExStyleMouseDown(object target)
        {
            return ((DevComponents.DotNetBar.PanelEx)target).StyleMouseDown;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderPagingImage3()
        {
            return Stock.Properties.Resources.订单分页3;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelExStyleMouseOver(object target)
        {
            return ((DevComponents.DotNetBar.PanelEx)target).StyleMouseOver;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderPagingImage2()
        {
            return Stock.Properties.Resources.订单分页2;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object target, object value)
        {
            return ((System.Resources.ResourceManager)target).GetObject((string)value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxImage(object target, object value)
        {
            ((System.Windows.Forms.PictureBox)target).Image = (System.Drawing.Image)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabIndex(object target, int value)
        {
            ((System.Windows.Forms.PictureBox)target).TabIndex = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabStop(object target, bool value)
        {
            ((System.Windows.Forms.PictureBox)target).TabStop = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).Enabled = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabControlTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTabItem(object target, object value)
        {
            return ((DevComponents.DotNetBar.TabsCollection)target).Add((DevComponents.DotNetBar.TabItem)value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChangedHandler(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged +=
                        (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableLayoutColumnCount(object target, int value)
        {
            ((System.Windows.Forms.TableLayoutPanel)target).ColumnCount = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableLayoutColumnStyles(object target)
        {
            return ((System.Windows.Forms.TableLayoutPanel)target).ColumnStyles;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object target, object value)
        {
            return ((System.Windows.Forms.TableLayoutColumnStyleCollection)target).Add((System.Windows.Forms.ColumnStyle)value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableLayoutControls(object target)
        {
            return ((System.Windows.Forms.TableLayoutPanel)target).Controls;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToTableLayoutControls(object target, object value, int column, int row)
        {
            ((System.Windows.Forms.TableLayoutControlCollection)target).Add((System.Windows.Forms.Control)value, column, row);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableLayoutRowCount(object target, int value)
        {
            ((System.Windows.Forms.TableLayoutPanel)target).RowCount = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableLayoutRowStyles(object target)
        {
            return ((System.Windows.Forms.TableLayoutPanel)target).RowStyles;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object target, object value)
        {
            return ((System.Windows.Forms.TableLayoutRowStyleCollection)target).Add((System.Windows.Forms.RowStyle)value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToAddRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToAddRows = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToDeleteRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToDeleteRows = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToOrderColumns(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToOrderColumns = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).BackColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAlternatingRowsDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).AlternatingRowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).ForeColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).Columns;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumnRange(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).ReadOnly = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridShowCellToolTips(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).ShowCellToolTips = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).Visible = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellContentClickHandler(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellContentClick +=
                        (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseDoubleClickHandler(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseDoubleClick +=
                        (System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridSelectionChangedHandler(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionChanged +=
                        (System.EventHandler)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Visible = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).ToolTipText = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).NullValue = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object target, System.Windows.Forms.BorderStyle value)
        {
            ((System.Windows.Forms.ListView)target).BorderStyle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object target)
        {
            return ((System.Windows.Forms.ListView)target).Columns;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListViewColumnRange(object target, object value)
        {
            ((System.Windows.Forms.ListView.ColumnHeaderCollection)target).AddRange(
                        (System.Windows.Forms.ColumnHeader[])value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewHideSelection(object target, bool value)
        {
            ((System.Windows.Forms.ListView)target).HideSelection = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewLargeImageList(object target, object value)
        {
            ((System.Windows.Forms.ListView)target).LargeImageList = (System.Windows.Forms.ImageList)value;
        }
    }
}
