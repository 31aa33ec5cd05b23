namespace Stock.OutLib {
    using System;
    
    
    /// <summary>
    ///Frm_OutLib 的设计器支持类。
    ///</summary>
    public partial class Frm_OutLib : Frame.FrmBaseFrame {


        /// <summary> 
        /// 释放指定窗体所使用的资源。
        /// </summary>
        /// <param name="form">要释放的窗体。</param>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing) {
            // Disposes the form only when disposing is true. A false call does nothing. The
            // argument must be a Form or the cast throws.
            if (disposing) ((System.Windows.Forms.Form)form).Dispose();
        }

        /// <summary>
        /// Resolves a metadata token in the module that holds Frm_OutLib. A token that does not
        /// name a type in that module makes the call throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token) {
            return typeof(Frm_OutLib).Module.ModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        /// <summary>
        /// Turns a handle from ResolveTypeHandle back into a Type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle handle) {
            return System.Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Layout stays suspended until a matching ResumeLayout call on the same control. Calls
        /// nest, so each suspend needs its own resume.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control) {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit must be paired with EndInit on the same component. Until then the component
        /// may defer applying the properties set in between.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginComponentInit(object component) {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// This does the same as SuspendControlLayout, under its own name for panels, and the same
        /// pairing rule applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object control) {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// Every wrapper here takes its target as object and casts it to the concrete type. Passing
        /// any other type throws InvalidCastException at the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowBalloonOnFocus(object balloonTip, bool value) {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).ShowBalloonOnFocus = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, System.Drawing.Size value) {
            ((System.Windows.Forms.Control)control).Size = value;
        }

        /// <summary>
        /// Returns the panel's ItemStyle as object. The style getters and setters below take it
        /// back in the same form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel) {
            return ((DevComponents.DotNetBar.PanelEx)panel).Style;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object style, System.Drawing.StringAlignment value) {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = value;
        }

        /// <summary>
        /// Returns the ColorEx of the first back colour. SetColorExColor or SetColorSchemePart then
        /// changes it in place on the style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object style) {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteColor() {
            return System.Drawing.Color.White;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, System.Drawing.Color value) {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object style) {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Each of red, green and blue must lie in 0 to 255, or Color.FromArgb throws. Alpha is
        /// always fully opaque.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int red, int green, int blue) {
            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object style) {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// Setting a colour scheme part makes the colour follow the scheme instead of a fixed
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart value) {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object style) {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object style, int value) {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, System.Drawing.Point value) {
            ((System.Windows.Forms.Control)control).Location = value;
        }

        /// <summary>
        /// ColumnCount and RowCount only size the table. ColumnStyles and RowStyles are added
        /// separately and need not match the counts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTableColumnCount(object table, int value) {
            ((System.Windows.Forms.TableLayoutPanel)table).ColumnCount = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableColumnStyles(object table) {
            return ((System.Windows.Forms.TableLayoutPanel)table).ColumnStyles;
        }

        /// <summary>
        /// Returns the index the style was given in the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object styles, object style) {
            return ((System.Windows.Forms.TableLayoutColumnStyleCollection)styles).Add((System.Windows.Forms.ColumnStyle)style);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableControls(object table) {
            return ((System.Windows.Forms.TableLayoutPanel)table).Controls;
        }

        /// <summary>
        /// Places the control at the given column and row of the table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTableControl(object controls, object control, int column, int row) {
            ((System.Windows.Forms.TableLayoutControlCollection)controls).Add((System.Windows.Forms.Control)control, column, row);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTableRowCount(object table, int value) {
            ((System.Windows.Forms.TableLayoutPanel)table).RowCount = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableRowStyles(object table) {
            return ((System.Windows.Forms.TableLayoutPanel)table).RowStyles;
        }

        /// <summary>
        /// Returns the index of the added row style, as AddColumnStyle does for columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object styles, object style) {
            return ((System.Windows.Forms.TableLayoutRowStyleCollection)styles).Add((System.Windows.Forms.RowStyle)style);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int value) {
            ((System.Windows.Forms.Control)control).TabIndex = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool value) {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToAddRows = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool value) {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToDeleteRows = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object grid, bool value) {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToOrderColumns = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object cellStyle, System.Drawing.Color value) {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).BackColor = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsStyle(object grid, object cellStyle) {
            ((System.Windows.Forms.DataGridView)grid).AlternatingRowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)cellStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object cellStyle, System.Windows.Forms.DataGridViewContentAlignment value) {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).Alignment = value;
        }

        /// <summary>
        /// The system colour getters return colours that follow the current Windows theme, not
        /// fixed values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor() {
            return System.Drawing.SystemColors.Control;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object cellStyle, object font) {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).Font = (System.Drawing.Font)font;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor() {
            return System.Drawing.SystemColors.WindowText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object cellStyle, System.Drawing.Color value) {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).ForeColor = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor() {
            return System.Drawing.SystemColors.Highlight;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object cellStyle, System.Drawing.Color value) {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).SelectionBackColor = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor() {
            return System.Drawing.SystemColors.HighlightText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object cellStyle, System.Drawing.Color value) {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).SelectionForeColor = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object cellStyle, System.Windows.Forms.DataGridViewTriState value) {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).WrapMode = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersStyle(object grid, object cellStyle) {
            ((System.Windows.Forms.DataGridView)grid).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)cellStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value) {
            ((System.Windows.Forms.DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid) {
            return ((System.Windows.Forms.DataGridView)grid).Columns;
        }

        /// <summary>
        /// The range must be a DataGridViewColumn array, not an object array holding columns, or
        /// the array cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object columns, object range) {
            ((System.Windows.Forms.DataGridViewColumnCollection)columns).AddRange((System.Windows.Forms.DataGridViewColumn[])range);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor() {
            return System.Drawing.SystemColors.Window;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor() {
            return System.Drawing.SystemColors.ControlText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object cellStyle) {
            ((System.Windows.Forms.DataGridView)grid).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)cellStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, System.Drawing.Color value) {
            ((System.Windows.Forms.DataGridView)grid).GridColor = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value) {
            ((System.Windows.Forms.DataGridView)grid).ReadOnly = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value) {
            ((System.Windows.Forms.DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's row template. A height set on it through SetRowHeight applies to rows
        /// created afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid) {
            return ((System.Windows.Forms.DataGridView)grid).RowTemplate;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value) {
            ((System.Windows.Forms.DataGridViewRow)row).Height = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object grid, System.Windows.Forms.DataGridViewSelectionMode value) {
            ((System.Windows.Forms.DataGridView)grid).SelectionMode = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object grid, bool value) {
            ((System.Windows.Forms.DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// Each handler wrapper attaches with +=. Calling one twice for the same handler attaches
        /// it twice, and it then runs twice per event. The handler must be exactly the named
        /// delegate type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClickHandler(object grid, object handler) {
            ((System.Windows.Forms.DataGridView)grid).CellDoubleClick += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// The string wrappers cast their value with (string). Null passes through, and any
        /// non-string throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object column, object value) {
            ((System.Windows.Forms.DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object column, object value) {
            ((System.Windows.Forms.DataGridViewColumn)column).HeaderText = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object value) {
            ((System.Windows.Forms.DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// The band wrappers work on rows and columns alike, since both derive from
        /// DataGridViewBand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value) {
            ((System.Windows.Forms.DataGridViewBand)band).ReadOnly = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool value) {
            ((System.Windows.Forms.DataGridViewBand)band).Visible = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object column, object value) {
            ((System.Windows.Forms.DataGridViewColumn)column).ToolTipText = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object cellStyle, object value) {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).Format = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object cellStyle) {
            ((System.Windows.Forms.DataGridViewBand)band).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)cellStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int value) {
            ((System.Windows.Forms.DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// NullValue is what the cell shows when its value is null or DBNull.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object cellStyle, object value) {
            ((System.Windows.Forms.DataGridViewCellStyle)cellStyle).NullValue = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object listView, System.Windows.Forms.BorderStyle value) {
            ((System.Windows.Forms.ListView)listView).BorderStyle = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object listView) {
            return ((System.Windows.Forms.ListView)listView).Columns;
        }

        /// <summary>
        /// As with grid columns, the range must be a ColumnHeader array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddListViewColumns(object columns, object range) {
            ((System.Windows.Forms.ListView.ColumnHeaderCollection)columns).AddRange((System.Windows.Forms.ColumnHeader[])range);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupHeader(object group, object value) {
            ((System.Windows.Forms.ListViewGroup)group).Header = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupName(object group, object value) {
            ((System.Windows.Forms.ListViewGroup)group).Name = (string)value;
        }

        /// <summary>
        /// The range must be a ListViewGroup array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddListViewGroups(object groups, object range) {
            ((System.Windows.Forms.ListViewGroupCollection)groups).AddRange((System.Windows.Forms.ListViewGroup[])range);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object listView, bool value) {
            ((System.Windows.Forms.ListView)listView).HideSelection = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLargeImageList(object listView, object imageList) {
            ((System.Windows.Forms.ListView)listView).LargeImageList = (System.Windows.Forms.ImageList)imageList;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowItemToolTips(object listView, bool value) {
            ((System.Windows.Forms.ListView)listView).ShowItemToolTips = value;
        }

        /// <summary>
        /// TileSize only takes effect while the view is Tile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTileSize(object listView, System.Drawing.Size value) {
            ((System.Windows.Forms.ListView)listView).TileSize = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseCompatibleStateImageBehavior(object listView, bool value) {
            ((System.Windows.Forms.ListView)listView).UseCompatibleStateImageBehavior = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewView(object listView, System.Windows.Forms.View value) {
            ((System.Windows.Forms.ListView)listView).View = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object control, object handler) {
            ((System.Windows.Forms.Control)control).KeyDown += (System.Windows.Forms.KeyEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseDoubleClickHandler(object control, object handler) {
            ((System.Windows.Forms.Control)control).MouseDoubleClick += (System.Windows.Forms.MouseEventHandler)handler;
        }

        /// <summary>
        /// In WinForms, -1 sizes the column to its longest item and -2 sizes it to its header.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderWidth(object columnHeader, int value) {
            ((System.Windows.Forms.ColumnHeader)columnHeader).Width = value;
        }

        /// <summary>
        /// Each side of the image size must be between 1 and 256, or ImageList throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageSize(object imageList, System.Drawing.Size value) {
            ((System.Windows.Forms.ImageList)imageList).ImageSize = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor() {
            return System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Pixels of this colour are drawn transparent in the list's images.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object imageList, System.Drawing.Color value) {
            ((System.Windows.Forms.ImageList)imageList).TransparentColor = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, System.Windows.Forms.AccessibleRole value) {
            ((System.Windows.Forms.Control)control).AccessibleRole = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor value) {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = value;
        }

        /// <summary>
        /// The cast is to PopupItemControl, not ButtonX, so any control of that base type is
        /// accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value) {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object control, object handler) {
            ((System.Windows.Forms.Control)control).Click += (System.EventHandler)handler;
        }

        /// <summary>
        /// The caption and text are stored per control on the balloon tip, keyed by the control
        /// passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object balloonTip, object control, object caption) {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).SetBalloonCaption((System.Windows.Forms.Control)control, (string)caption);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object balloonTip, object control, object text) {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).SetBalloonText((System.Windows.Forms.Control)control, (string)text);
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name.
        /// SetButtonImage then sets a null image without an error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name) {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object image) {
            ((DevComponents.DotNetBar.ButtonX)button).Image = (System.Drawing.Image)image;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImageFixedSize(object button, System.Drawing.Size value) {
            ((DevComponents.DotNetBar.ButtonX)button).ImageFixedSize = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object control, System.Drawing.Color value) {
            ((System.Windows.Forms.Control)control).BackColor = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object panel, System.Windows.Forms.BorderStyle value) {
            ((System.Windows.Forms.Panel)panel).BorderStyle = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object control, System.Windows.Forms.AnchorStyles value) {
            ((System.Windows.Forms.Control)control).Anchor = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object control, object font) {
            ((System.Windows.Forms.Control)control).Font = (System.Drawing.Font)font;
        }

        /// <summary>
        /// Links the tool button to the grid it acts on. A null grid passes through the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object toolButton, object grid) {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (System.Windows.Forms.DataGridView)grid;
        }
    }
}
