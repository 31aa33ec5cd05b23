/*
 * Gives the Frm_InLib_Edit form a flat set of static helpers. Each helper takes its arguments as
 * object or as plain values, casts them to concrete types and performs exactly one call, property
 * read or write, or operator. The helpers cover grid access (columns, rows, cells, edit mode,
 * scroll offsets and layout), focus and keyboard handling, message boxes and dialogs, and forwards
 * into business, audit and printing members. No helper keeps state, and each result comes straight
 * from the object passed in or from the static member it calls. Passing the wrong type throws
 * InvalidCastException, and passing null to a helper that reads a member throws
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using System.Threading;

using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame {

        /// <summary>
        /// Empties only the List&lt;DataGridViewRow&gt; passed in. The rows themselves stay in
        /// whatever grid owns them, so this drops collected references and leaves the grid's
        /// content untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearRowList(object e) {
            ((System.Collections.Generic.List<System.Windows.Forms.DataGridViewRow>)e).Clear();
        }
        /// <summary>
        /// Sets Visible on any ToolStripItem. Reading Visible back can still give false after
        /// setting it to true if the item's parent strip is hidden, because the getter reports
        /// whether the item is actually shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemVisible(object e, bool o) {
            ((System.Windows.Forms.ToolStripItem)e).Visible = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object e, int o) {
            // Indexes a column collection and returns the column boxed as object, so callers cast
            // it back, for example to pass it to GetColumnWidth or GetColumnName below. An index
            // outside 0..Count-1 throws ArgumentOutOfRangeException.
            return ((System.Windows.Forms.DataGridViewColumnCollection)e)[o];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetStyleBackColor(object e) {
            // A cell style with no background assigned returns Color.Empty, so pairing this with
            // ColorsEqual against Color.Empty tests whether a colour was set.
            return ((System.Windows.Forms.DataGridViewCellStyle)e).BackColor;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ColorsEqual(System.Drawing.Color e, System.Drawing.Color o) {
            // Color's == operator compares known-colour and name state as well as the ARGB value.
            // For example, Color.Red == Color.FromArgb(255, 0, 0) is false even though both are
            // opaque red. Compare ToArgb() results when only the colour matters.
            return e == o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetColumnCount(object e) {
            // ColumnCount counts every column, hidden ones included, so it can exceed the number
            // of columns the user sees.
            return ((System.Windows.Forms.DataGridView)e).ColumnCount;
        }
        /// <summary>
        /// Select activates the control and reports nothing back, unlike FocusControl below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectControl(object e) {
            ((System.Windows.Forms.Control)e).Select();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e) {
            // Focus returns false when the control cannot take input focus, for instance while it
            // is hidden or disabled. The bool tells the caller whether focus actually moved.
            return ((System.Windows.Forms.Control)e).Focus();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object e) {
            // Count includes the blank new-row placeholder when the grid lets users add rows. In
            // that mode a grid showing two data rows reports 3.
            return ((System.Windows.Forms.DataGridViewRowCollection)e).Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryInTicketByCond(object e) {
            // Passes the condition string to biz_Piao_In.Query_oByCond and returns its result
            // untyped, so callers must cast it to the type they expect.
            return biz_Piao_In.Query_oByCond((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ParseInt(object e) {
            // int.Parse uses the current culture and accepts only whole numbers. "42" and " 42 "
            // both give 42, "12.5" or "" throws FormatException, "3000000000" throws
            // OverflowException, and null throws ArgumentNullException.
            return int.Parse((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrintInLibTicket(int e, object o) {
            // Forwards an integer and a string to ToPrint.print_入库单. The o argument must be a
            // string or null, or the cast fails.
            ToPrint.print_入库单(e, (string)o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTicketStatus(object e) {
            // Returns 票状态 as object, so a caller compares or casts the result before using it.
            return ((o_Piao_In)e).票状态;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object e, object o, System.Windows.Forms.MessageBoxButtons p) {
            // Arguments follow MessageBox.Show order: e is the message text, o the caption and p
            // the button set. The result names the button that closed the box, for example
            // DialogResult.Yes under MessageBoxButtons.YesNo.
            return MessageBox.Show((string)e, (string)o, p);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DeletePurchaseInTicket(object e) {
            // Forwards a string key to Delete_PiaoSoldalix_采购入库 and returns that call's result as
            // object.
            return Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e) {
            // ShowDialog blocks the caller until the form closes, then returns the form's
            // DialogResult. Calling it on a form that is already visible throws
            // InvalidOperationException.
            return ((Form)e).ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSupplierPinyin(object e) {
            // Reads 拼音码 from an o_Supplier and returns it boxed as object.
            return ((o_Supplier)e).拼音码;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object e) {
            ((System.Windows.Forms.TextBoxBase)e).SelectAll();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e, object o) {
            // Two-argument MessageBox.Show: e is the text and o the caption. The box has only an
            // OK button.
            return MessageBox.Show((string)e, (string)o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ContinueDateError(System.DateTime e) {
            // The bool comes unchanged from DateFun.continue_DateError for the given date.
            return DateFun.continue_DateError(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringContains(object e, object o) {
            // The search is ordinal and case-sensitive, so "ABC".Contains("b") is false. An empty
            // o matches any e, and a null o throws ArgumentNullException.
            return ((string)e).Contains((string)o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CheckHasSameLibs(object e) {
            // Hands an entire DataGridView to Common_库存唯一标识.Check_HasSameLibs and returns its
            // result untyped.
            return Common_库存唯一标识.Check_HasSameLibs((DataGridView)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckQuantityExceedsStock(object e, object o, object p) {
            // Passes three strings to Check入库票_数量超出库存 and returns its bool unchanged. Each
            // argument must be a string or null.
            return Common_库存唯一标识.Check入库票_数量超出库存((string)e, (string)o, (string)p);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTicketDate(object e, System.DateTime o) {
            ((o_Piao_In)e).日期 = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CheckInLibSerialNumber(int e, object o, bool p) {
            // Forwards an int, a string and a flag to Check_InLib_序列号 and returns that call's
            // result as object.
            return Parameters.ShangPin.序列号.Check_InLib_序列号(e, (string)o, p);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryLibByID(object e) {
            // Looks up through biz_Lib.Query_oByID with a string ID. The result is untyped.
            return biz_Lib.Query_oByID((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshComboData(object e) {
            ((MyComboBox)e).refresh_data();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetInAmount(object e) {
            // Reads the decimal 入库金额. GetPaidAmount and GetOwedAmount below read 付款额 and 欠款额 from
            // the same o_Piao_In type.
            return ((o_Piao_In)e).入库金额;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AuditPurchaseInOrReturn(object e, object o, Enum_库存初始化方式 p) {
            // Forwards the string key, a stru_付款参数集 and an Enum_库存初始化方式 value to
            // Auditing_采购入库_采购退货. The o argument must hold exactly a stru_付款参数集, or the cast
            // throws.
            return Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货((string)e, (stru_付款参数集)o, p);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AuditLossOrOverflow(object e) {
            // Single-string counterpart that forwards to Auditing_报损_报溢 and returns its result as
            // object.
            return Parameters.CaiGou.采购入库.Auditing_报损_报溢((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetPaidAmount(object e) {
            return ((o_Piao_In)e).付款额;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetOwedAmount(object e) {
            return ((o_Piao_In)e).欠款额;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryPaymentRecordByID(object e) {
            // Queries biz_YingSF_rec by string ID and returns the result untyped.
            // PrintPaymentRecord below accepts only an o_YingSF_rec.
            return biz_YingSF_rec.Query_oByID((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrintPaymentRecord(object e, printType o) {
            // Casts to o_YingSF_rec and passes it, together with the printType, to
            // Common.ToPrint.print_收付款.
            Common.ToPrint.print_收付款((o_YingSF_rec)e, o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object e) {
            ((Form)e).Activate();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasNonStockGoods(object e) {
            // Casts to o_Soldalix_In and returns the bool from biz_Goods.isHave不计库存.
            return biz_Goods.isHave不计库存((o_Soldalix_In)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectSupplierMismatch(object e, object o, object p) {
            // This is an instance call: e must be a db_Soldalix_In object, and o and p go to
            // Select_票张供应商不符 as its two strings.
            return ((db_Soldalix_In)e).Select_票张供应商不符((string)o, (string)p);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e, object o) {
            // string.Concat(object, object) turns each argument into text through ToString and
            // treats null as empty. Concat("No.", 7) gives "No.7", and Concat(null, "x") gives
            // "x". The result is always a string, boxed as object.
            return string.Concat(e, o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryGoodsByID(object e) {
            return biz_Goods.Query_oByID((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool EndGridEdit(object e) {
            // EndEdit commits the current cell's edit and returns false when the commit fails, for
            // example when a validation handler cancels it.
            return ((DataGridView)e).EndEdit();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectGoodsWindow() {
            // Returns the window from CommonBiz.GetWindows_SelectGoods untyped. SetSelectGoodsType
            // and SetSelectGoodsLibID accept it only if it is a FrmD_SelectGoodsX, and
            // ShowFormDialog only if it is a Form.
            return CommonBiz.GetWindows_SelectGoods();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsType(object e, enum_选择商品类型 o) {
            ((FrmD_SelectGoodsX)e).set_窗口功能类型(o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object e) {
            // SelectedValue is null when nothing is selected. When no ValueMember is set, it
            // returns the selected item itself.
            return ((System.Windows.Forms.ListControl)e).SelectedValue;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsLibID(object e, int o) {
            ((FrmD_SelectGoodsX)e).set_仓库ID(o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGoodsNoStockFlag(object e) {
            // Returns the int 不计算库存 as stored, without interpreting it.
            return ((o_Goods)e).不计算库存;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCellVisible(object e) {
            // A cell reports Visible as false when its row or its column is hidden.
            return ((System.Windows.Forms.DataGridViewCell)e).Visible;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool BeginGridEdit(object e, bool o) {
            // Passing true for o selects all of the cell's text on entry. The call returns false
            // when the current cell cannot enter edit mode, such as a read-only cell.
            return ((System.Windows.Forms.DataGridView)e).BeginEdit(o);
        }
        /// <summary>
        /// Both click helpers raise the item's Click as if the user had clicked it. This one serves
        /// a DevComponents PopupItemControl, and the next serves a WinForms ToolStripItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformPopupClick(object e) {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformToolStripClick(object e) {
            ((System.Windows.Forms.ToolStripItem)e).PerformClick();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCurrentCellInEditMode(object e) {
            // True only while the current cell has its editing control open.
            return ((System.Windows.Forms.DataGridView)e).IsCurrentCellInEditMode;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsControlFocused(object e) {
            // Focused is true only for the control that holds focus itself. A container whose
            // child has focus reports false.
            return ((System.Windows.Forms.Control)e).Focused;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridCell(object e, int o, bool p) {
            // Forwards the grid, an integer and a flag to Common.CommonFunction.SetDgvCell.
            Common.CommonFunction.SetDgvCell((DataGridView)e, o, p);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentCell(object e) {
            // CurrentCell is null when the grid has no current cell, for example when it is empty.
            // Chaining GetCurrentCell, GetOwningColumn and GetHeaderText yields the header of the
            // column the user is in.
            return ((DataGridView)e).CurrentCell;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOwningColumn(object e) {
            return ((System.Windows.Forms.DataGridViewCell)e).OwningColumn;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHeaderText(object e) {
            return ((System.Windows.Forms.DataGridViewColumn)e).HeaderText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditedFormattedValue(object e) {
            // EditedFormattedValue is the cell's value as displayed, including text typed but not
            // yet committed.
            return ((System.Windows.Forms.DataGridViewCell)e).EditedFormattedValue;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object e) {
            // Passes the string to CommonBiz.To_过滤特殊字符 and returns its result as object.
            return CommonBiz.To_过滤特殊字符((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetEventColumnIndex(object e) {
            // ColumnIndex is -1 for the row-header cell. GetEventRowIndex below returns -1 for the
            // column-header row.
            return ((System.Windows.Forms.DataGridViewCellEventArgs)e).ColumnIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object e) {
            // Name is the programmatic column name. It is separate from the HeaderText the user
            // sees.
            return ((System.Windows.Forms.DataGridViewColumn)e).Name;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetEventRowIndex(object e) {
            return ((System.Windows.Forms.DataGridViewCellEventArgs)e).RowIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal e, decimal o) {
            return e < o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal NegateDecimal(decimal e) {
            // Decimal negation cannot overflow because the decimal range is symmetric, so 12.50
            // becomes -12.50.
            return -e;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterThan(decimal e, decimal o) {
            return e > o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object e) {
            // Trim removes leading and trailing white space only, so "  A B  " becomes "A B".
            return ((string)e).Trim();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetGoodsSecondaryQuantity(int e, decimal o) {
            // Forwards an int and a decimal to biz_Goods.Get_商品副数量 and returns its decimal.
            return biz_Goods.Get_商品副数量(e, o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsAutoCalcMainUnitQuantity() {
            // Reads Frame.global_Set.Is_自动计算主单位数量 afresh on every call, so a changed setting takes
            // effect at once.
            return Frame.global_Set.Is_自动计算主单位数量;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetSecondaryUnitRatio(object e) {
            // Reads the decimal 副单位比率 from an o_Goods.
            return ((o_Goods)e).副单位比率;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEqual(decimal e, decimal o) {
            // Decimal != compares numeric values, so 1.0m and 1.00m count as equal here.
            return e != o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetValidatingColumnIndex(object e) {
            return ((System.Windows.Forms.DataGridViewCellValidatingEventArgs)e).ColumnIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleFormat(object e) {
            // Format holds the display format string, such as "N2", and is empty when none is set.
            return ((System.Windows.Forms.DataGridViewCellStyle)e).Format;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsBandReadOnly(object e) {
            // A band is a row or a column. ReadOnly on it blocks editing for every cell in that
            // band.
            return ((System.Windows.Forms.DataGridViewBand)e).ReadOnly;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetValidatingFormattedValue(object e) {
            // FormattedValue is what the user entered, before it is parsed, so validation can
            // inspect raw text before it reaches the cell.
            return ((System.Windows.Forms.DataGridViewCellValidatingEventArgs)e).FormattedValue;
        }
        /// <summary>
        /// On a DataGridViewCellValidatingEventArgs, setting Cancel to true keeps the cell in edit
        /// mode, so the user cannot leave it until the entry passes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCancel(object e, bool o) {
            ((System.ComponentModel.CancelEventArgs)e).Cancel = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object e) {
            // Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
            // counts as 2.
            return ((string)e).Length;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object e) {
            // EditingControl is null whenever no cell is being edited.
            return ((System.Windows.Forms.DataGridView)e).EditingControl;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InsertString(object e, int o, object p) {
            // Insert places p before position o, so "1234".Insert(2, ".") gives "12.34". An o
            // outside 0..Length throws ArgumentOutOfRangeException.
            return ((string)e).Insert(o, (string)p);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object e) {
            // decimal.Parse uses the current culture with NumberStyles.Number, so a sign, group
            // separators and a decimal point are accepted. Under a culture that groups with
            // commas, "1,234.5" gives 1234.5, while "1e3" throws FormatException.
            return decimal.Parse((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsGridReadOnly(object e) {
            // This is the grid-wide ReadOnly flag, separate from the per-row and per-column flag
            // read by IsBandReadOnly.
            return ((System.Windows.Forms.DataGridView)e).ReadOnly;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlLeft(object e) {
            // Left, Top, Width and Height are pixel values in the parent's client coordinates.
            return ((System.Windows.Forms.Control)e).Left;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object e) {
            return ((System.Windows.Forms.Control)e).Width;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowHeadersWidth(object e) {
            // RowHeadersWidth keeps its value even while row headers are hidden.
            return ((System.Windows.Forms.DataGridView)e).RowHeadersWidth;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetHorizontalScrollingOffset(object e) {
            // HorizontalScrollingOffset is how many pixels the grid content is scrolled sideways,
            // and it is 0 when not scrolled.
            return ((System.Windows.Forms.DataGridView)e).HorizontalScrollingOffset;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLeft(object e, int o) {
            ((System.Windows.Forms.Control)e).Left = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlTop(object e) {
            return ((System.Windows.Forms.Control)e).Top;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetColumnHeadersHeight(object e) {
            return ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeight;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowHeight(object e) {
            return ((System.Windows.Forms.DataGridViewRow)e).Height;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetVerticalScrollingOffset(object e) {
            // VerticalScrollingOffset is the vertical counterpart, in pixels, of the horizontal
            // offset read above.
            return ((System.Windows.Forms.DataGridView)e).VerticalScrollingOffset;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTop(object e, int o) {
            ((System.Windows.Forms.Control)e).Top = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object e) {
            return ((System.Windows.Forms.Control)e).Height;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsBandVisible(object e) {
            // Visible on a row or column band is its own flag, independent of scrolling.
            return ((System.Windows.Forms.DataGridViewBand)e).Visible;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetColumnWidth(object e) {
            // Width is the column's current width in pixels.
            return ((System.Windows.Forms.DataGridViewColumn)e).Width;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.MouseButtons GetMouseButton(object e) {
            // Returns which mouse button raised the event, such as MouseButtons.Right.
            return ((System.Windows.Forms.MouseEventArgs)e).Button;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMouseRowIndex(object e) {
            // RowIndex is -1 when the click lands on the column headers. GetMouseColumnIndex
            // returns -1 for the row headers.
            return ((System.Windows.Forms.DataGridViewCellMouseEventArgs)e).RowIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMouseColumnIndex(object e) {
            return ((System.Windows.Forms.DataGridViewCellMouseEventArgs)e).ColumnIndex;
        }
        /// <summary>
        /// Opens the drop-down at point (p, ah) in o's client coordinates; passing 0 and o's height
        /// opens it just below o.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object e, object o, int p, int ah) {
            ((System.Windows.Forms.ToolStripDropDown)e).Show((System.Windows.Forms.Control)o, p, ah);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetShowingEditingControl(object e) {
            // Returns the control the grid is about to show for editing the current cell.
            return ((System.Windows.Forms.DataGridViewEditingControlShowingEventArgs)e).Control;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMemberName(object e) {
            // Returns the simple member name from MemberInfo.Name, without the declaring type.
            return ((System.Reflection.MemberInfo)e).Name;
        }
        /// <summary>
        /// Each call adds one more subscription and no helper here removes one, so attaching the
        /// same handler twice makes it run twice per key. AddKeyUpHandler below behaves the same
        /// way for KeyUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyPressHandler(object e, object o) {
            ((System.Windows.Forms.Control)e).KeyPress += (System.Windows.Forms.KeyPressEventHandler)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyUpHandler(object e, object o) {
            ((System.Windows.Forms.Control)e).KeyUp += (System.Windows.Forms.KeyEventHandler)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsControlKeyDown(object e) {
            // Control is true when the Ctrl key is held during the key event.
            return ((System.Windows.Forms.KeyEventArgs)e).Control;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object e) {
            // KeyCode strips modifier bits, so pressing Ctrl+C gives Keys.C.
            return ((System.Windows.Forms.KeyEventArgs)e).KeyCode;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClipboardData(object e) {
            // SetDataObject with one argument does not keep the data after the application exits.
            // It needs an STA thread and throws ExternalException when the clipboard is busy.
            System.Windows.Forms.Clipboard.SetDataObject(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCellColumnIndex(object e) {
            // Returns the index of the cell's column within the grid.
            return ((System.Windows.Forms.DataGridViewCell)e).ColumnIndex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AllowNumericKeyPress(object e, object o, int p) {
            // Casts to the grid and KeyPressEventArgs, then forwards them with an integer to
            // CommFun.KeyPress_只允许数字录入.
            CommFun.KeyPress_只允许数字录入((DataGridView)e, (KeyPressEventArgs)o, p);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputButtonVisible(object e, bool o) {
            ((DevComponents.Editors.InputButtonSettings)e).Visible = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveRegistrySetting(object e, object o, object p, int ah) {
            // Forwards three strings and an int to CommonX.SaveReg and returns its bool unchanged.
            return CommonX.SaveReg((string)e, (string)o, (string)p, ah);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowBalloonTip(object e, object o) {
            ((DevComponents.DotNetBar.BalloonTip)e).ShowBalloon((System.Windows.Forms.Control)o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SleepThread(int e) {
            // Thread.Sleep blocks the calling thread for e milliseconds, so calling it on the UI
            // thread freezes the form for that time. A value of 0 yields the thread's time slice,
            // -1 waits forever, and other negative values throw ArgumentOutOfRangeException.
            System.Threading.Thread.Sleep(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult GetFormDialogResult(object e) {
            // Reads the form's current DialogResult, which is set when a modal form closes through
            // a button or code.
            return ((Form)e).DialogResult;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveUserColumnWidths(object e) {
            // Calls SaveSetting_用户自定义列宽度 on a dgvToolButton and returns its bool.
            return ((Frame.MyControls.dgvToolButton)e).SaveSetting_用户自定义列宽度();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlParent(object e) {
            // Parent is null for a top-level form or for a control that has not been added to a
            // container.
            return ((System.Windows.Forms.Control)e).Parent;
        }
    }
}
