/*
 * Static one-line adapters for the dialog: each takes its arguments typed as object, casts them to
 * the concrete WinForms, toolkit or business type, and performs a single call, property read or
 * property write. None of them keeps state, so they can be called in any order, and every call
 * reaches the live object passed in. A wrong runtime type throws InvalidCastException at the cast.
 * A null receiver fails on the member access, while a null cast to string passes through
 * unchanged. Several getters return object so that their results can be fed straight into other
 * helpers here, such as selected rows into GetCollectionCount, GetSelectedRowAt and GetBandIndex.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 辅助方法

        /// <summary>
        /// Close on a form shown with ShowDialog only hides it and returns from ShowDialog;
        /// disposing it remains the caller's job.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form) {
            ((Form)form).Close();
        }

        /// <summary>
        /// The string cast on value makes the compiler pick the string overload of SaveReg;
        /// SaveRegNumber further down reaches the int overload of the same method with the same
        /// first three arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegText(object section, object key, object name, object value) {
            return Frame.CommonX.SaveReg((string)section, (string)key, (string)name, (string)value);
        }

        /// <summary>
        /// Each call adds one more subscription, so calling it twice on the same form makes the
        /// handler run twice per raise. The handler must really be of the event's delegate type, or
        /// the cast throws before anything is subscribed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBoiledHandler(object frm, object handler) {
            ((FrmD_批量添加商品)frm).do_销售出库_对赠品标记为红色字体 += (FrmD_批量添加商品.BoiledEventHandler)handler;
        }

        /// <summary>
        /// Blocks the calling thread's flow until the form closes, then returns the DialogResult
        /// set by a button or by code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form) {
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object textBox) {
            ((TextBoxBase)textBox).SelectAll();
        }

        /// <summary>
        /// Reads only which button fired the event; for the combined state of all buttons at once,
        /// Control.MouseButtons is the static source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MouseButtons GetMouseButton(object args) {
            return ((MouseEventArgs)args).Button;
        }

        /// <summary>
        /// For clicks on a column header this is -1, so callers must test for a negative value
        /// before using it as a row index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellMouseRowIndex(object args) {
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        /// <summary>
        /// Likewise -1 for clicks on a row header, which has no column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellMouseColumnIndex(object args) {
            return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// An index outside 0 to Count-1 throws ArgumentOutOfRangeException; the returned object is
        /// a DataGridViewCell suitable for IsCellVisible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellAt(object cells, int index) {
            return ((DataGridViewCellCollection)cells)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCellVisible(object cell) {
            return ((DataGridViewCell)cell).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object control) {
            ((DevComponents.DotNetBar.PopupItemControl)control).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object args) {
            return ((KeyEventArgs)args).KeyCode;
        }

        /// <summary>
        /// Pairs with CollapseNode: checking first lets a caller collapse only nodes that are open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNodeExpanded(object node) {
            return ((TreeNode)node).IsExpanded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CollapseNode(object node) {
            ((TreeNode)node).Collapse();
        }

        /// <summary>
        /// True only when this exact control holds focus; a container whose child is focused
        /// reports false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlFocused(object control) {
            return ((Control)control).Focused;
        }

        /// <summary>
        /// Setting true on an auto-checking radio button clears the other radio buttons in the same
        /// container, so one call can change several controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioChecked(object radioButton, bool value) {
            ((RadioButton)radioButton).Checked = value;
        }

        /// <summary>
        /// The returned collection is the object that GetCollectionCount and GetSelectedRowAt
        /// expect. Example: with two rows selected, count is 2, valid indexes are 0 and 1, and
        /// GetBandIndex on each row gives its position in the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object dgv) {
            return ((DataGridView)dgv).SelectedRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRowAt(object rows, int index) {
            return ((DataGridViewSelectedRowCollection)rows)[index];
        }

        /// <summary>
        /// Works on rows and columns alike, because both derive from DataGridViewBand; it is -1 for
        /// a band not yet added to a grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBandIndex(object band) {
            return ((DataGridViewBand)band).Index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshGoodsTree(object tree) {
            ((GoodsTree)tree).Refresh_Tree();
        }

        /// <summary>
        /// Returns only the top-level nodes; children are reached through each node's own
        /// collection, not through this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodes(object treeView) {
            return ((TreeView)treeView).Nodes;
        }

        /// <summary>
        /// Index 0 is the first top-level node, which combined with SetSelectedNode lets a caller
        /// select the root of the tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeAt(object nodes, int index) {
            return ((TreeNodeCollection)nodes)[index];
        }

        /// <summary>
        /// Passing null clears the selection instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedNode(object treeView, object node) {
            ((TreeView)treeView).SelectedNode = (TreeNode)node;
        }

        /// <summary>
        /// Disabling a container also disables every child control inside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool value) {
            ((Control)control).Enabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectControl(object control) {
            ((Control)control).Select();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType value) {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPaintEnhancedSelection(object dgv, bool value) {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)dgv).PaintEnhancedSelection = value;
        }

        /// <summary>
        /// Counts every row, including the new-row placeholder when the grid allows adding rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object dgv) {
            return ((DataGridView)dgv).RowCount;
        }

        /// <summary>
        /// Accepts any collection deriving from BaseCollection, including the selected-row
        /// collection returned above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection) {
            return ((BaseCollection)collection).Count;
        }

        /// <summary>
        /// The condition goes to the query as text without any change here, so its syntax is
        /// whatever biz_HistoryPrice.Query_oByCond accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryHistoryPrice(object condition) {
            return biz_HistoryPrice.Query_oByCond((string)condition);
        }

        /// <summary>
        /// Together with GetPurchasePrice this unpacks one o_HistoryPrice record; both throw if
        /// given the query result itself instead of a single record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetPurchaseTime(object historyPrice) {
            return ((o_HistoryPrice)historyPrice).购买时间;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetPurchasePrice(object historyPrice) {
            return ((o_HistoryPrice)historyPrice).购买价格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object control) {
            return ((Control)control).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object control) {
            return ((Control)control).Height;
        }

        /// <summary>
        /// x and y are client coordinates of the control, not of the screen; for instance passing 0
        /// and the control's height opens the drop-down at its bottom-left corner.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, object control, int x, int y) {
            ((ToolStripDropDown)dropDown).Show((Control)control, x, y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object value) {
            return Frame.DataType.strToInt((string)value);
        }

        /// <summary>
        /// Writes straight into the goods object; no validation of the barcode text happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsBarcode(object goods, object value) {
            ((o_Goods)goods).条码 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsPinyin(object goods, object value) {
            ((o_Goods)goods).拼音码 = (string)value;
        }

        /// <summary>
        /// Returned as object so it can go, after being built into a condition, to QueryGoodsType,
        /// whose result then feeds GetGoodsTypeName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsTypeCode(object goods) {
            return ((o_Goods)goods).分类编号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsType(object condition) {
            return biz_GoodsType.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsTypeName(object goodsType) {
            return ((o_GoodsType)goodsType).名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object ex) {
            return ((Exception)ex).Message;
        }

        /// <summary>
        /// Returns null when the control is not placed on any form, so AddOwnedForm must not be
        /// given this result unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindParentForm(object control) {
            return ((Control)control).FindForm();
        }

        /// <summary>
        /// An owned form stays above its owner, and is minimized and closed along with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOwnedForm(object owner, object form) {
            ((Form)owner).AddOwnedForm((Form)form);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowGoodsPicture(object frm, object barcode) {
            ((FrmD_商品图片)frm).Show_图片((string)barcode);
        }

        /// <summary>
        /// Both this method and ActivateOwnerForm call Activate on whatever form they are given;
        /// they differ only in name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form) {
            ((Form)form).Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateOwnerForm(object form) {
            ((Form)form).Activate();
        }

        /// <summary>
        /// Reads the global setting every time, so a change to it applies from the next call on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AllowNegativeStock() {
            return Frame.global_Set.Allow产生负库存;
        }

        /// <summary>
        /// Equal values count as true; for example 5 and 5 returns true, while 5.01 and 5 returns
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsLessOrEqual(decimal left, decimal right) {
            return left <= right;
        }

        /// <summary>
        /// The three strings are handed on in barcode, unit, store order, and the call goes through
        /// the db_Piao_In instance that is passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetDraftQuantity(object db, object barcode, object unit, object store) {
            return ((db_Piao_In)db).Get_草稿数量((string)barcode, (string)unit, (string)store);
        }

        /// <summary>
        /// Decimal addition throws OverflowException instead of wrapping if the sum is beyond the
        /// decimal range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal AddDecimal(decimal left, decimal right) {
            return left + right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPostPaintRowIndex(object args) {
            return ((DataGridViewRowPostPaintEventArgs)args).RowIndex;
        }

        /// <summary>
        /// Parsing rules and the result for bad text belong to Frame.DataType.ToDateTime, not to
        /// this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object value) {
            return Frame.DataType.ToDateTime((string)value);
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so a local and a UTC value with
        /// the same ticks count as equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AreDatesEqual(DateTime left, DateTime right) {
            return left == right;
        }

        /// <summary>
        /// Local time, read anew on each call, so two calls in one comparison can differ slightly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow() {
            return DateTime.Now;
        }

        /// <summary>
        /// Strict comparison: equal dates give false here, while IsDateOnOrBefore gives true for
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDateBefore(DateTime left, DateTime right) {
            return left < right;
        }

        /// <summary>
        /// For a row obtained from GetSelectedRowAt this is its own style, which SetCellForeColor
        /// and SetCellSelectionForeColor then change for that row only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBandCellStyle(object band) {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor() {
            return Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellForeColor(object style, Color color) {
            ((DataGridViewCellStyle)style).ForeColor = color;
        }

        /// <summary>
        /// Setting both the normal and the selection fore color keeps the text colour the same when
        /// the row is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionForeColor(object style, Color color) {
            ((DataGridViewCellStyle)style).SelectionForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDateOnOrAfter(DateTime left, DateTime right) {
            return left >= right;
        }

        /// <summary>
        /// A plain int count of days from the global settings; it can be added to GetNow with
        /// AddDays and compared through IsDateOnOrBefore or IsDateOnOrAfter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNearExpiryDays() {
            return Frame.global_Set.i商品近效期天数;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDateOnOrBefore(DateTime left, DateTime right) {
            return left <= right;
        }

        /// <summary>
        /// Each component must be between 0 and 255, or Color.FromArgb throws ArgumentException;
        /// alpha is always 255, for example 255, 0, 0 matches Color.Red.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color MakeColor(int red, int green, int blue) {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// A null first argument returns the second unchanged and two nulls give null; otherwise
        /// the result's invocation list runs the first then the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CombineDelegates(object first, object second) {
            return Delegate.Combine((Delegate)first, (Delegate)second);
        }

        /// <summary>
        /// Removes the last matching occurrence from the invocation list; if there is no match the
        /// source comes back unchanged, and removing the only entry gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveDelegate(object source, object value) {
            return Delegate.Remove((Delegate)source, (Delegate)value);
        }

        /// <summary>
        /// Is -1 when nothing is selected, so callers must not use it as an index without checking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object listControl) {
            return ((ListControl)listControl).SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegNumber(object section, object key, object name, int value) {
            return Frame.CommonX.SaveReg((string)section, (string)key, (string)name, value);
        }

        /// <summary>
        /// Reaches the protected Dispose(bool) of this dialog class; true also releases the
        /// components it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeDialog(object dialog, bool disposing) {
            ((FrmD_SelectGoodsX)dialog).Dispose(disposing);
        }

        /// <summary>
        /// Each SuspendLayout must be matched later by a ResumeLayout on the same control, or
        /// layout for it stays suspended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control) {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Must be paired with EndInit on the same component after its properties are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object component) {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Same call as SuspendControlLayout, with the same need for a matching ResumeLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object control) {
            ((Control)control).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, Point location) {
            ((Control)control).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object button, DialogResult result) {
            ((DevComponents.DotNetBar.ButtonX)button).DialogResult = result;
        }

        /// <summary>
        /// Adds one more handler per call, as with every other += here; repeated calls make a click
        /// run the handler repeatedly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object control, object handler) {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The returned object is the ControlCollection that AddControl and SetChildIndex expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control) {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control) {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object control, Size size) {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Index 0 puts the control at the front of the z-order; docked controls are laid out in
        /// reverse child order, so this index also changes docking results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object controls, object control, int index) {
            ((Control.ControlCollection)controls).SetChildIndex((Control)control, index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonAutoClose(object balloonTip, bool value) {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).AutoClose = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonShowAlways(object balloonTip, bool value) {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).ShowAlways = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonShowOnFocus(object balloonTip, bool value) {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).ShowBalloonOnFocus = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object style, StringAlignment value) {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = value;
        }

        /// <summary>
        /// The getters for BackColor1, BackColor2, BorderColor and ForeColor return objects of the
        /// type that SetColorExColor and SetColorSchemePart cast to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object style) {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor() {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, Color color) {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object style) {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object style) {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part) {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object style) {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object style, int angle) {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// Tab order runs by ascending TabIndex among siblings in the same container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int index) {
            ((Control)control).TabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole role) {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// An anchored control keeps its distance to the chosen edges when its parent is resized;
        /// Dock, set through SetDock, takes precedence over Anchor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles anchor) {
            ((Control)control).Anchor = anchor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor color) {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name) {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style) {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle dock) {
            ((Control)control).Dock = dock;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value) {
            ((Control)control).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor() {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color color) {
            ((Control)control).BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font) {
            ((Control)control).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayColor() {
            return Color.Gray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object control, Color color) {
            ((Control)control).ForeColor = color;
        }

        /// <summary>
        /// The grid must be a real DataGridView, or the cast throws before the tool button is
        /// changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object toolButton, object dgv) {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)dgv;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object toolButton, object caption) {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelAndPrint(object toolButton, bool value) {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object toolButton, ToolStripDropDownDirection direction) {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = direction;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object toolButton, object text) {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)text;
        }

        /// <summary>
        /// Like SetToolButtonEndText, the text is stored on the tool button unchanged; a null
        /// argument is stored as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object toolButton, object text) {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)text;
        }

        #endregion
    }
}
