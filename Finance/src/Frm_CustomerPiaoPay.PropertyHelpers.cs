/*
 * Static helpers that each take a target typed as object, cast it to one WinForms, DevComponents
 * DotNetBar or Frame/Common control type, then set one property, add one event handler, add items
 * to a collection or finish layout. The getters return a grid's columns or row template, a tab
 * control's tabs, a tool strip's items, a control's child collection or an item control's
 * background style, still typed as object, and the matching Add or Set helpers take those values
 * back as their targets. A wrong target type throws InvalidCastException, and a null target throws
 * NullReferenceException at the member access. Every helper is marked NoInlining, so the JIT keeps
 * each one a separate call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using RightManage;

namespace Finance
{
    /// <summary>
    /// 客户开票管理
    /// </summary>
    public partial class Frm_CustomerPiaoPay : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns the theme-dependent window text color rather than a fixed RGB value, so cells
        /// styled with it follow the user's system colors.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.Drawing.Color GetWindowTextColor() {
            return System.Drawing.SystemColors.WindowText;
        }
        /// <summary>
        /// Casts the boxed target to DataGridViewCellStyle; a DataGridView or a column passed here
        /// throws InvalidCastException, because only the style object itself has ForeColor in this
        /// sense.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellStyleForeColor(object target, System.Drawing.Color value) {
            ((System.Windows.Forms.DataGridViewCellStyle)target).ForeColor = value;
        }
        /// <summary>
        /// Theme-dependent selection highlight color, meant for SelectionBackColor below; a fixed
        /// Color would ignore user theme changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.Drawing.Color GetHighlightColor() {
            return System.Drawing.SystemColors.Highlight;
        }
        /// <summary>
        /// Sets the background that selected cells using this style are drawn with; the target must
        /// be a DataGridViewCellStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellStyleSelectionBackColor(object target, System.Drawing.Color value) {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }
        /// <summary>
        /// Theme-dependent text color that pairs with the Highlight background so selected text
        /// stays readable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.Drawing.Color GetHighlightTextColor() {
            return System.Drawing.SystemColors.HighlightText;
        }
        /// <summary>
        /// Sets the text color of selected cells using this style; the target must be a
        /// DataGridViewCellStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellStyleSelectionForeColor(object target, System.Drawing.Color value) {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }
        /// <summary>
        /// DataGridViewTriState has three values: True wraps text inside the cell, False keeps it
        /// on one line, NotSet defers to the inherited style.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value) {
            ((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }
        /// <summary>
        /// Both arguments are cast: the target to DataGridView and the value to
        /// DataGridViewCellStyle, so a null value passes the cast and reaches the grid as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridColumnHeadersDefaultCellStyle(object target, object value) {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// The size mode decides whether header height is fixed, user-resizable or fitted to header
        /// content.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value) {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }
        /// <summary>
        /// Returns the grid's DataGridViewColumnCollection boxed as object; feed that result to
        /// AddGridColumnRange as its target.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetGridColumns(object target) {
            return ((System.Windows.Forms.DataGridView)target).Columns;
        }
        /// <summary>
        /// Expects the target from GetGridColumns; thanks to array covariance a
        /// DataGridViewTextBoxColumn[] or any array of a column subtype passes the cast to
        /// DataGridViewColumn[], and the columns are added in array order, which sets their display
        /// order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void AddGridColumnRange(object target, object value) {
            ((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }
        /// <summary>
        /// Theme-dependent window background color, used for cell backgrounds rather than a fixed
        /// white.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.Drawing.Color GetWindowColor() {
            return System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Sets the grid-wide cell style that column and row styles inherit from; target must be a
        /// DataGridView and value a DataGridViewCellStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridDefaultCellStyle(object target, object value) {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// Sets the color of the lines drawn between cells.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridColor(object target, System.Drawing.Color value) {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }
        /// <summary>
        /// When false, only one cell, row or column can be selected at a time, depending on the
        /// selection mode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridMultiSelect(object target, bool value) {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }
        /// <summary>
        /// Grid-level read-only; it makes every cell non-editable, independent of each column's own
        /// ReadOnly set through SetBandReadOnly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridReadOnly(object target, bool value) {
            ((System.Windows.Forms.DataGridView)target).ReadOnly = value;
        }
        /// <summary>
        /// Width in pixels of the row header column on the left of the grid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridRowHeadersWidth(object target, int value) {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }
        /// <summary>
        /// Returns the grid's RowTemplate boxed as object; SetRowHeight takes it as its target so
        /// the height applies to rows the grid creates afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetGridRowTemplate(object target) {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }
        /// <summary>
        /// Casts to DataGridViewRow, so it works both on the template from GetGridRowTemplate and
        /// on a row already in the grid; only the template affects rows added later.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetRowHeight(object target, int value) {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }
        /// <summary>
        /// The mode decides whether a click selects a cell, a full row or a full column.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value) {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }
        /// <summary>
        /// With true, Tab moves focus out of the grid to the next control instead of stepping
        /// between cells.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetGridStandardTab(object target, bool value) {
            ((System.Windows.Forms.DataGridView)target).StandardTab = value;
        }
        /// <summary>
        /// Subscribes with +=, so calling it twice with the same handler makes the handler run
        /// twice per double click; the value must be a DataGridViewCellEventHandler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void AddGridCellDoubleClick(object target, object value) {
            ((System.Windows.Forms.DataGridView)target).CellDoubleClick += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// Sets the data source member the column binds to when the grid is data-bound; a name that
        /// matches no member leaves the column empty.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetColumnDataPropertyName(object target, object value) {
            ((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
        }
        /// <summary>
        /// Sets the caption shown in the column header, separate from the Name used to look the
        /// column up in code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetColumnHeaderText(object target, object value) {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }
        /// <summary>
        /// Sets the key used to find this column in the grid's Columns collection by name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetColumnName(object target, object value) {
            ((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
        }
        /// <summary>
        /// Casts to DataGridViewBand, the common base of columns and rows, so the same helper marks
        /// either one read-only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetBandReadOnly(object target, bool value) {
            ((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }
        /// <summary>
        /// Casts to DataGridViewBand, so it hides or shows either a column or a row; for a form
        /// control use SetControlVisible instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetBandVisible(object target, bool value) {
            ((System.Windows.Forms.DataGridViewBand)target).Visible = value;
        }
        /// <summary>
        /// Sets the column width in pixels.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetColumnWidth(object target, int value) {
            ((System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }
        /// <summary>
        /// The value is stored as given without a cast, so its type must match what the bound data
        /// holds for an unchecked cell, for example an int 0 against an int column.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCheckBoxColumnFalseValue(object target, object value) {
            ((System.Windows.Forms.DataGridViewCheckBoxColumn)target).FalseValue = value;
        }
        /// <summary>
        /// Casts to DataGridViewBand; the tri-state lets the column or row be resizable, fixed, or
        /// follow the grid's own setting when NotSet.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetBandResizable(object target, System.Windows.Forms.DataGridViewTriState value) {
            ((System.Windows.Forms.DataGridViewBand)target).Resizable = value;
        }
        /// <summary>
        /// Sets whether clicking the header sorts automatically, programmatically or not at all.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetColumnSortMode(object target, System.Windows.Forms.DataGridViewColumnSortMode value) {
            ((System.Windows.Forms.DataGridViewColumn)target).SortMode = value;
        }
        /// <summary>
        /// Counterpart of SetCheckBoxColumnFalseValue; the stored object is what a checked cell
        /// maps to, for example an int 1 against an int column.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCheckBoxColumnTrueValue(object target, object value) {
            ((System.Windows.Forms.DataGridViewCheckBoxColumn)target).TrueValue = value;
        }
        /// <summary>
        /// Sets the .NET format string for cell values; for example "yyyy-MM-dd" shows a DateTime
        /// as year-month-day, and "N2" shows a number with two decimals in the current culture.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCellStyleFormat(object target, object value) {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
        }
        /// <summary>
        /// Sets the style on a column or row band, which overrides the grid's DefaultCellStyle for
        /// that band's cells.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetBandDefaultCellStyle(object target, object value) {
            ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// Fixed Color.Blue, unlike the SystemColors getters above, so it does not change with the
        /// user's theme.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.Drawing.Color GetBlueColor() {
            return System.Drawing.Color.Blue;
        }
        /// <summary>
        /// Assigns a DataGridView to the tool button's dgv_Using member; the value must be a
        /// DataGridView or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolButtonGrid(object target, object value) {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }
        /// <summary>
        /// Assigns the string to the tool button's ExcelCaption member; a non-string value throws
        /// InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolButtonExcelCaption(object target, object value) {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }
        /// <summary>
        /// Assigns a bool to the tool button's isToExcelAndPrint member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolButtonIsToExcelAndPrint(object target, bool value) {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }
        /// <summary>
        /// Assigns a ToolStripDropDownDirection to the tool button's menuLocation member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolButtonMenuLocation(object target, System.Windows.Forms.ToolStripDropDownDirection value) {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }
        /// <summary>
        /// Assigns the string to the tool button's NoShowColumns member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolButtonNoShowColumns(object target, object value) {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }
        /// <summary>
        /// Assigns the string to the tool button's TheEndText member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolButtonEndText(object target, object value) {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }
        /// <summary>
        /// Assigns the string to the tool button's TheHeaderText member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolButtonHeaderText(object target, object value) {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }
        /// <summary>
        /// Casts to the standard WinForms Label; DevComponents LabelX uses SetLabelXTextAlignment
        /// instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetLabelTextAlign(object target, System.Drawing.ContentAlignment value) {
            ((System.Windows.Forms.Label)target).TextAlign = value;
        }
        /// <summary>
        /// Sets the kind of bottom border line on a DotNetBar ElementStyle, such as one from
        /// GetItemControlBackgroundStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetElementStyleBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }
        /// <summary>
        /// Sets the bottom border color; it only shows when the border type set above is not none.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetElementStyleBorderBottomColor(object target, System.Drawing.Color value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }
        /// <summary>
        /// Sets the bottom border thickness in pixels; zero draws no visible bottom border.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetElementStyleBorderBottomWidth(object target, int value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }
        /// <summary>
        /// Sets LineColor on a Frame.TextBoxLine; passing a LableLine throws InvalidCastException,
        /// since that type has its own helper below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTextBoxLineColor(object target, System.Drawing.Color value) {
            ((Frame.TextBoxLine)target).LineColor = value;
        }
        /// <summary>
        /// Casts to TextBoxBase, so it covers TextBox, RichTextBox and their subclasses; read-only
        /// boxes still allow selecting and copying text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTextBoxReadOnly(object target, bool value) {
            ((System.Windows.Forms.TextBoxBase)target).ReadOnly = value;
        }
        /// <summary>
        /// Sets the canvas color of a DotNetBar PanelEx.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetPanelCanvasColor(object target, System.Drawing.Color value) {
            ((DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
        }
        /// <summary>
        /// Sets which DotNetBar color scheme style the PanelEx draws with.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetPanelColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value) {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }
        /// <summary>
        /// Sets the border type of a DotNetBar ItemStyle; BorderSide below picks which edges it
        /// appears on.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value) {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }
        /// <summary>
        /// Assigns the string to the Check_All member dgv_ColumnName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCheckAllColumnName(object target, object value) {
            ((Frame.Check_All)target).dgv_ColumnName = (string)value;
        }
        /// <summary>
        /// Assigns a DataGridView to the Check_All member dgv_Using.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetCheckAllGrid(object target, object value) {
            ((Frame.Check_All)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }
        /// <summary>
        /// Sets which predefined DotNetBar color table the ButtonX uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value) {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }
        /// <summary>
        /// Casts to PopupItemControl, the DotNetBar base that ButtonX derives from, so any popup
        /// item control can take a style.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetPopupItemControlStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value) {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }
        /// <summary>
        /// When true, users can drag tabs of the DotNetBar TabControl into a new order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabControlCanReorderTabs(object target, bool value) {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }
        /// <summary>
        /// Dock works on any Control; docked siblings are arranged according to their order in the
        /// parent's Controls collection, see SetControlChildIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetControlDock(object target, System.Windows.Forms.DockStyle value) {
            ((System.Windows.Forms.Control)target).Dock = value;
        }
        /// <summary>
        /// The value must be a Font or null; it is the font used only for the selected tab's
        /// caption.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabControlSelectedTabFont(object target, object value) {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (System.Drawing.Font)value;
        }
        /// <summary>
        /// Picks the selected tab by position; set it after the tabs are added through AddTab,
        /// since an index beyond the tab count has no tab to select.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabControlSelectedTabIndex(object target, int value) {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }
        /// <summary>
        /// Sets the DotNetBar tab strip visual style.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabControlStyle(object target, DevComponents.DotNetBar.eTabStripStyle value) {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }
        /// <summary>
        /// Sets how the DotNetBar tabs are laid out, for example fixed width or multiline.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabControlTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value) {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }
        /// <summary>
        /// Returns the DotNetBar TabsCollection boxed as object, to be passed as the target of
        /// AddTab.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetTabControlTabs(object target) {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }
        /// <summary>
        /// Unlike the other Add helpers this returns the int result of TabsCollection.Add, which
        /// callers can ignore.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static int AddTab(object target, object value) {
            return ((DevComponents.DotNetBar.TabsCollection)target).Add((DevComponents.DotNetBar.TabItem)value);
        }
        /// <summary>
        /// Padding is the inner space between a control's edge and its content or docked children.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetControlPadding(object target, System.Windows.Forms.Padding value) {
            ((System.Windows.Forms.Control)target).Padding = value;
        }
        /// <summary>
        /// Chooses which edges of an ItemStyle show the border set by SetItemStyleBorder.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value) {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }
        /// <summary>
        /// Links a TabControlPanel to its TabItem; SetTabItemAttachedControl sets the link from the
        /// TabItem side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabPanelTabItem(object target, object value) {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }
        /// <summary>
        /// Casts to Control; reading Visible back also depends on the parent being visible, so a
        /// true value may still read false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetControlVisible(object target, bool value) {
            ((System.Windows.Forms.Control)target).Visible = value;
        }
        /// <summary>
        /// Writes straight to the _BeginDate member of Common.DateInterval.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetDateIntervalBeginDate(object target, System.DateTime value) {
            ((Common.DateInterval)target)._BeginDate = value;
        }
        /// <summary>
        /// Writes straight to the _CurrentDate member of Common.DateInterval.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetDateIntervalCurrentDate(object target, System.DateTime value) {
            ((Common.DateInterval)target)._CurrentDate = value;
        }
        /// <summary>
        /// Writes straight to the _EndDate member of Common.DateInterval.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetDateIntervalEndDate(object target, System.DateTime value) {
            ((Common.DateInterval)target)._EndDate = value;
        }
        /// <summary>
        /// Writes straight to the _IsHorizontal member of Common.DateInterval.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetDateIntervalIsHorizontal(object target, bool value) {
            ((Common.DateInterval)target)._IsHorizontal = value;
        }
        /// <summary>
        /// A disabled control also disables its child controls and stops taking input.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetControlEnabled(object target, bool value) {
            ((System.Windows.Forms.Control)target).Enabled = value;
        }
        /// <summary>
        /// The value must be a Font or null; child controls without their own font inherit this
        /// one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetControlFont(object target, object value) {
            ((System.Windows.Forms.Control)target).Font = (System.Drawing.Font)value;
        }
        /// <summary>
        /// Size.Empty, zero by zero, means no maximum; otherwise the control cannot grow past this
        /// size.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetControlMaximumSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.Control)target).MaximumSize = value;
        }
        /// <summary>
        /// Size.Empty, zero by zero, means no minimum; otherwise the control cannot shrink below
        /// this size.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetControlMinimumSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.Control)target).MinimumSize = value;
        }
        /// <summary>
        /// Sets the control the TabItem shows when selected, usually the TabControlPanel from
        /// SetTabPanelTabItem; the value must be a Control or null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabItemAttachedControl(object target, object value) {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (System.Windows.Forms.Control)value;
        }
        /// <summary>
        /// Sets the TabItem name used to find it in code, separate from the caption set below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabItemName(object target, object value) {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }
        /// <summary>
        /// Sets the caption shown on the tab.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetTabItemText(object target, object value) {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }
        /// <summary>
        /// Returns BackgroundStyle boxed as object; it is the target the ElementStyle border
        /// setters above take.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetItemControlBackgroundStyle(object target) {
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }
        /// <summary>
        /// Sets LineColor on a Frame.MyControls.LableLine; a TextBoxLine throws
        /// InvalidCastException here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetLableLineColor(object target, System.Drawing.Color value) {
            ((Frame.MyControls.LableLine)target).LineColor = value;
        }
        /// <summary>
        /// StringAlignment Near, Center or Far positions the LabelX text horizontally.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetLabelXTextAlignment(object target, System.Drawing.StringAlignment value) {
            ((DevComponents.DotNetBar.LabelX)target).TextAlignment = value;
        }
        /// <summary>
        /// Returns the ToolStripItemCollection boxed as object, to be passed as the target of
        /// AddToolStripItemRange.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetToolStripItems(object target) {
            return ((System.Windows.Forms.ToolStrip)target).Items;
        }
        /// <summary>
        /// Array covariance lets an array of any ToolStripItem subtype pass the cast; items are
        /// added and shown in array order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void AddToolStripItemRange(object target, object value) {
            ((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
        }
        /// <summary>
        /// Sets the item name used to find it in the collection, separate from its visible Text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolStripItemName(object target, object value) {
            ((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
        }
        /// <summary>
        /// Sets the item size in pixels; whether it is kept can depend on the item's AutoSize.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolStripItemSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.ToolStripItem)target).Size = value;
        }
        /// <summary>
        /// Sets the visible caption of the tool strip item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetToolStripItemText(object target, object value) {
            ((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
        }
        /// <summary>
        /// Subscribes with +=, so registering the same handler twice makes one click run it twice;
        /// the value must be an EventHandler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void AddToolStripItemClick(object target, object value) {
            ((System.Windows.Forms.ToolStripItem)target).Click += (System.EventHandler)value;
        }
        /// <summary>
        /// The filter string holds description and pattern pairs split by "|", such as
        /// "Excel|*.xls|All|*.*"; a string with an odd number of parts throws ArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetFileDialogFilter(object target, object value) {
            ((System.Windows.Forms.FileDialog)target).Filter = (string)value;
        }
        /// <summary>
        /// Sets the caption of the file dialog window.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetFileDialogTitle(object target, object value) {
            ((System.Windows.Forms.FileDialog)target).Title = (string)value;
        }
        /// <summary>
        /// Sets the size of the form's inside area; the outer size grows by the border and title
        /// bar.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetFormClientSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.Form)target).ClientSize = value;
        }
        /// <summary>
        /// Sets the form border, which also decides whether users can resize it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetFormBorderStyle(object target, System.Windows.Forms.FormBorderStyle value) {
            ((System.Windows.Forms.Form)target).FormBorderStyle = value;
        }
        /// <summary>
        /// Sets the control name used to look it up in its parent's Controls collection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetControlName(object target, object value) {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }
        /// <summary>
        /// Subscribes with +=; the handler runs once the form has closed, and a second registration
        /// makes it run twice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void AddFormClosed(object target, object value) {
            ((System.Windows.Forms.Form)target).FormClosed += (System.Windows.Forms.FormClosedEventHandler)value;
        }
        /// <summary>
        /// Subscribes with +=; the handler runs before the form is first shown, and a second
        /// registration makes it run twice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void AddFormLoad(object target, object value) {
            ((System.Windows.Forms.Form)target).Load += (System.EventHandler)value;
        }
        /// <summary>
        /// Returns the child Control.ControlCollection boxed as object, to be passed as the target
        /// of SetControlChildIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static object GetControlControls(object target) {
            return ((System.Windows.Forms.Control)target).Controls;
        }
        /// <summary>
        /// Moves the child to the given index, which sets its z-order; for docked children the
        /// order decides which one takes edge space first, so changing it changes layout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void SetControlChildIndex(object target, object child, int index) {
            ((System.Windows.Forms.Control.ControlCollection)target).SetChildIndex((System.Windows.Forms.Control)child, index);
        }
        /// <summary>
        /// ResumeLayout(true) runs any pending layout at once, while false only allows layout again
        /// without running it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void ResumeControlLayout(object target, bool value) {
            ((System.Windows.Forms.Control)target).ResumeLayout(value);
        }
        /// <summary>
        /// Ends the batch of changes started by BeginInit on a component such as a DataGridView;
        /// until it runs, the component may hold back applying settings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void EndComponentInit(object target) {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }
        /// <summary>
        /// Forces the control to lay out its children now, using the properties set earlier.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void PerformControlLayout(object target) {
            ((System.Windows.Forms.Control)target).PerformLayout();
        }
        /// <summary>
        /// Does the same as ResumeControlLayout but casts to the DotNetBar TabControl, so any other
        /// control type throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void ResumeTabControlLayout(object target, bool value) {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(value);
        }
        /// <summary>
        /// Does the same as ResumeControlLayout, with the same cast to Control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void ResumeContainerLayout(object target, bool value) {
            ((System.Windows.Forms.Control)target).ResumeLayout(value);
        }
        /// <summary>
        /// Takes no target and passes nothing on; its whole effect is the static call to
        /// cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.wjZuP1XzLdr2k.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void InitializeRuntime() {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.wjZuP1XzLdr2k();
        }
        /// <summary>
        /// The target must be a Frm_CustomerPiaoPay; it calls the form's SetAll_双缓存 method, and any
        /// other form type throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void EnableDoubleBuffering(object target) {
            ((Frm_CustomerPiaoPay)target).SetAll_双缓存();
        }
    }
}
