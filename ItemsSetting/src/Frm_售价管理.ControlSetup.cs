/*
 * Static helpers on the form's partial class each take a control, style or collection typed as
 * object, cast it to one concrete WinForms or DotNetBar type, and then set one property, subscribe
 * one handler, add items, or read back one object. Because every target parameter arrives as
 * object, a wrong argument type is caught only at run time, as an InvalidCastException from the
 * cast, and a null target fails with a NullReferenceException when its member is touched. The
 * getters hand back inner objects (tab collection, row template, combo item list, text box border)
 * that other helpers here take as their first argument, so a setup sequence reads the inner object
 * first and then changes it through a second helper. No state is kept between calls. Every method
 * is marked NoInlining, so the JIT keeps each one a separate call instead of folding its body into
 * the caller.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Frame;
using Common;
using System.Collections.Generic;
namespace ItemsSetting
{
    
    public partial class Frm_售价管理 : FrmBaseFrame
    {
        /// <summary>
        /// Dock and Anchor are mutually exclusive in WinForms: setting Dock resets Anchor and
        /// SetAnchor resets Dock, so whichever of the two helpers runs last on a control decides
        /// its layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle value) {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// The value is cast to string, so a null value clears the name instead of failing, while a
        /// non-string value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object value) {
            ((Control)control).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object tabControl, object value) {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)value;
        }

        /// <summary>
        /// The index is passed straight to the DotNetBar tab control with no range check here, so
        /// any bounds rule is the control's own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object tabControl, int value) {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle value) {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = value;
        }

        /// <summary>
        /// Control.TabIndex rejects negative values with ArgumentOutOfRangeException; equal indexes
        /// are allowed and tie on order within the same parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int value) {
            ((Control)control).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType value) {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the control's own tab collection as object, typed so that AddTab can take it as
        /// its first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object tabControl) {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Expects a collection from GetTabs and a DotNetBar TabItem, and passes back the int that
        /// TabsCollection.Add returns without checking it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tabItem) {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tabItem);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object control, Padding value) {
            ((Control)control).Padding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBorder(object style, DevComponents.DotNetBar.eBorderType value) {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBorderSide(object style, DevComponents.DotNetBar.eBorderSide value) {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = value;
        }

        /// <summary>
        /// Sets only the panel's TabItem reference; SetAttachedControl is the separate helper that
        /// sets the item's AttachedControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object panel, object tabItem) {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        /// <summary>
        /// Only the grid reference is stored on the MagicQuery object; the grid must already be a
        /// DataGridView or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQueryGrid(object query, object grid) {
            ((MagicQuery)query).dgv_Using = (DataGridView)grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object value) {
            ((Control)control).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQueryHorizontal(object query, bool value) {
            ((MagicQuery)query).is横向 = value;
        }

        /// <summary>
        /// Takes the value as a string and assigns it unchanged to NoShowColumns, so any separator
        /// format is whatever MagicQuery reads it as.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQueryHiddenColumns(object query, object value) {
            ((MagicQuery)query).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Adds with +=, so calling this twice with the same delegate makes the handler run twice
        /// per query event; a null handler casts fine and the += leaves the event unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddQueryHandler(object query, object handler) {
            ((MagicQuery)query).MagicQuery查询事件 += (MagicQuery.NewCondQueryHanlder)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object control, bool value) {
            ((Control)control).AllowDrop = value;
        }

        /// <summary>
        /// With AllowUserToAddRows true the grid shows a blank new-row placeholder at the bottom,
        /// which counts in Rows but is not yet a committed data row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool value) {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool value) {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object grid, bool value) {
            ((DataGridView)grid).AllowUserToOrderColumns = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object grid, bool value) {
            ((DataGridView)grid).AllowUserToResizeRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles value) {
            ((Control)control).Anchor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellAlignment(object style, DataGridViewContentAlignment value) {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// The SystemColors getters return named known colours rather than fixed ARGB values, so a
        /// grid style built from them follows the user's Windows colour scheme when painted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor() {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellBackColor(object style, Color value) {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// A null font casts fine and leaves the cell style to inherit its font from the grid or a
        /// parent style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFont(object style, object value) {
            ((DataGridViewCellStyle)style).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor() {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellForeColor(object style, Color value) {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor() {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionBackColor(object style, Color value) {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor() {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionForeColor(object style, Color value) {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellWrapMode(object style, DataGridViewTriState value) {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Assigns the whole style object; the header cells use it only as a default, so a style
        /// set on a single column header still overrides it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersStyle(object grid, object style) {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// With an AutoSize mode the header height follows the header content and the user can no
        /// longer drag it; the other modes leave the height fixed or user-resizable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value) {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The value must be a DataGridViewColumn array; a null array throws ArgumentNullException,
        /// and a column that already belongs to a grid makes the add throw
        /// InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumns(object columns, object value) {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor() {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor() {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object grid, object style) {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMode(object grid, DataGridViewEditMode value) {
            ((DataGridView)grid).EditMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color value) {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// Casts to DataGridViewX, so this fails on a plain DataGridView even though most other
        /// grid helpers here accept one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool value) {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        /// <summary>
        /// MultiSelect combines with SelectionMode: with FullRowSelect and MultiSelect true, Ctrl
        /// or Shift can pick several whole rows; with MultiSelect false at most one row or cell is
        /// selected at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool value) {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// DataGridView limits RowHeadersWidth to 4 through 32768 and throws
        /// ArgumentOutOfRangeException outside that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value) {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's row template; rows the grid creates afterwards copy their settings
        /// from it, so a height set through SetRowHeight on this object affects only rows added
        /// later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid) {
            return ((DataGridView)grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value) {
            ((DataGridViewRow)row).Height = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode value) {
            ((DataGridView)grid).SelectionMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object grid, bool value) {
            ((DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// A handler that sets e.Cancel to true keeps focus in the cell and blocks the edit from
        /// being committed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidating(object grid, object handler) {
            ((DataGridView)grid).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
        }

        /// <summary>
        /// For check box and combo cells this fires only after the edit is committed, not on each
        /// click, unless the caller commits the edit itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChanged(object grid, object handler) {
            ((DataGridView)grid).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// When no handler is subscribed, a grid data error brings up the grid's default error
        /// dialog; once a handler is attached it decides how the error is handled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataError(object grid, object handler) {
            ((DataGridView)grid).DataError += (DataGridViewDataErrorEventHandler)handler;
        }

        /// <summary>
        /// Subscribes with +=, so repeated calls stack the same handler and it runs once per
        /// subscription on each key press.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object control, object handler) {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole value) {
            ((Control)control).AccessibleRole = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value) {
            ((Control)control).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor value) {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = value;
        }

        /// <summary>
        /// Casts to PopupItemControl rather than ButtonX, so any DotNetBar control derived from
        /// PopupItemControl is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value) {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object control, object handler) {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Stores a column name string on the Check_All object; no check is made here that the grid
        /// holds a column with that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAllColumnName(object checkAll, object value) {
            ((Check_All)checkAll).dgv_ColumnName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAllGrid(object checkAll, object grid) {
            ((Check_All)checkAll).dgv_Using = (DataGridView)grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value) {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlign(object label, ContentAlignment value) {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// The allowDown, allowEnter, allowUp and AllowNegative helpers each write one flag on
        /// TextNumBox; their effect is defined by TextNumBox, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object numBox, bool value) {
            ((TextNumBox)numBox).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object numBox, bool value) {
            ((TextNumBox)numBox).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object numBox, bool value) {
            ((TextNumBox)numBox).AllowNegative = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object numBox, bool value) {
            ((TextNumBox)numBox).allowUp = value;
        }

        /// <summary>
        /// Returns the text box's Border object as object so style helpers such as SetStyleClass or
        /// the SetBorderBottom family can be given it next.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox) {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object style, object value) {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)value;
        }

        /// <summary>
        /// The int is written unchecked to TextNumBox.DecimalPlaces, so any limit on negative or
        /// large values is up to that control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object numBox, int value) {
            ((TextNumBox)numBox).DecimalPlaces = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object textBox, bool value) {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCharacterInputControl(object numBox, TextNumBox.enum_字符输入控制 value) {
            ((TextNumBox)numBox).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputType(object numBox, TextNumBox.enumInputType value) {
            ((TextNumBox)numBox).InputType = value;
        }

        /// <summary>
        /// TextBoxBase.MaxLength throws ArgumentOutOfRangeException for a negative value, and 0
        /// means no limit below the system maximum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object textBox, int value) {
            ((TextBoxBase)textBox).MaxLength = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object control, ImeMode value) {
            ((Control)control).ImeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object listControl, object value) {
            ((ListControl)listControl).DisplayMember = (string)value;
        }

        /// <summary>
        /// With an owner-draw mode the combo paints nothing itself, so a DrawItem handler must draw
        /// each item or the list shows blank entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object comboBox, DrawMode value) {
            ((ComboBox)comboBox).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle value) {
            ((ComboBox)comboBox).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object listControl, bool value) {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        /// <summary>
        /// ComboBox.ItemHeight rejects values below 1 with ArgumentOutOfRangeException; in Normal
        /// draw mode the item height follows the font rather than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object comboBox, int value) {
            ((ComboBox)comboBox).ItemHeight = value;
        }

        /// <summary>
        /// Casts to ComboBoxEx but returns its Items list, which is the ComboBox.ObjectCollection
        /// type that AddComboItems expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object comboBox) {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// A null array, or a null element inside it, throws ArgumentNullException; in a sorted
        /// combo the new items are placed in sort order rather than appended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object items, object value) {
            ((ComboBox.ObjectCollection)items).AddRange((object[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle value) {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = value;
        }

        /// <summary>
        /// BorderBottom, BorderBottomColor and BorderBottomWidth are set by three separate helpers,
        /// so a visible bottom line needs a type, a colour and a width greater than 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType value) {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, Color value) {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int value) {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object textBox, Color value) {
            ((TextBoxLine)textBox).LineColor = value;
        }

        /// <summary>
        /// The dgvToolButton helpers each set one member; the grid reference and the caption,
        /// header and end text strings are stored as given, with null strings allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object toolButton, object grid) {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object toolButton, object value) {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(object toolButton, bool value) {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object toolButton, ToolStripDropDownDirection value) {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object toolButton, object value) {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object toolButton, object value) {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)value;
        }

        /// <summary>
        /// Casts to GoodsTree for canEditTree, while the tree helpers below cast only to TreeView,
        /// so they also work on a plain TreeView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanEditTree(object tree, bool value) {
            ((GoodsTree)tree).canEditTree = value;
        }

        /// <summary>
        /// With HideSelection false the selected node stays highlighted after the tree loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object treeView, bool value) {
            ((TreeView)treeView).HideSelection = value;
        }

        /// <summary>
        /// TreeView.ItemHeight throws ArgumentOutOfRangeException for values below 1 or at or above
        /// Int16.MaxValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(object treeView, int value) {
            ((TreeView)treeView).ItemHeight = value;
        }

        /// <summary>
        /// AfterSelect fires after the selected node changes, whether by mouse, keyboard or code
        /// setting SelectedNode; handlers stack with repeated calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelect(object treeView, object handler) {
            ((TreeView)treeView).AfterSelect += (TreeViewEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object tabItem, object control) {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object value) {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object value) {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)value;
        }

        /// <summary>
        /// The value is stored uncast, so it must match the type found in the bound cell: the
        /// column treats a cell as unchecked when its value equals FalseValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFalseValue(object column, object value) {
            ((DataGridViewCheckBoxColumn)column).FalseValue = value;
        }

        /// <summary>
        /// A null value casts fine and leaves the column header blank, while a non-string throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object column, object value) {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

    }
}
