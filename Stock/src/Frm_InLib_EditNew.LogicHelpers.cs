/*
 * Collects small static helpers. Each takes loosely typed object arguments, casts them to a
 * concrete type and forwards to one member. The targets are WinForms grid, control, menu and
 * event-argument members, DevComponents balloon tips and input buttons, business-layer queries,
 * and field reads and writes on o_Piao_In, o_Supplier, o_Goods and o_GoodsType objects. The
 * helpers hold no fields and none calls another, so they can be called in any order. Any ordering
 * rules, and the only shared state they read (global_Set), come from the wrapped members. An
 * argument of the wrong runtime type throws InvalidCastException at the helper, and a null whose
 * member is then used throws NullReferenceException.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns 拼音码 as object, so callers must cast it back to the type they expect.
        /// </summary>
        internal static object GetSupplierPinyinCode(object supplier)
        {
            return ((o_Supplier)supplier).拼音码;
        }

        /// <summary>
        /// The cast accepts any TextBoxBase subclass, so TextBox and RichTextBox both work here.
        /// </summary>
        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        /// <summary>
        /// The result comes straight from DateFun.continue_DateError; this wrapper adds no check,
        /// so any date-range rule lives there.
        /// </summary>
        internal static bool IsDateError(DateTime date)
        {
            return DateFun.continue_DateError(date);
        }

        /// <summary>
        /// This is an ordinal, case-sensitive search: "ABC" contains "B" but not "b". An empty
        /// value always gives true, and a null value throws ArgumentNullException.
        /// </summary>
        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        /// <summary>
        /// Every occurrence is replaced in a new string and the input is left unchanged; "a-b-c"
        /// with "-" → "" gives "abc". An empty oldValue throws ArgumentException, and a null
        /// newValue simply removes the matches.
        /// </summary>
        internal static object StringReplace(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// db must be a db_Soldalix_InNew; id is passed unchanged to Select_停用商品 and its result
        /// comes back untyped.
        /// </summary>
        internal static object SelectDisabledGoods(object db, int id)
        {
            return ((db_Soldalix_InNew)db).Select_停用商品(id);
        }

        /// <summary>
        /// id is cast, not converted, so a boxed int throws InvalidCastException instead of
        /// becoming its string form.
        /// </summary>
        internal static object QueryLibById(object id)
        {
            return biz_Lib.Query_oByID((string)id);
        }

        internal static void RefreshComboData(object comboBox)
        {
            ((Common.MyComboBox)comboBox).refresh_data();
        }

        internal static decimal GetInAmount(object piao)
        {
            return ((o_Piao_In)piao).入库金额;
        }

        /// <summary>
        /// Only billNo and payParams are cast; mode is already typed. All three reach
        /// Auditing_采购入库_采购退货 unchanged, and its result comes back as object.
        /// </summary>
        internal static object AuditPurchaseInOrReturn(object billNo, object payParams, Enum_库存初始化方式 mode)
        {
            return Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货((string)billNo, (stru_付款参数集)payParams, mode);
        }

        /// <summary>
        /// Reads 付款额 as a decimal; nothing here checks it against 入库金额 or 欠款额.
        /// </summary>
        internal static decimal GetPaidAmount(object piao)
        {
            return ((o_Piao_In)piao).付款额;
        }

        internal static decimal GetOwedAmount(object piao)
        {
            return ((o_Piao_In)piao).欠款额;
        }

        internal static object QueryPaymentRecordById(object id)
        {
            return biz_YingSF_rec.Query_oByID((string)id);
        }

        /// <summary>
        /// type is passed through untouched, and record must be an o_YingSF_rec.
        /// </summary>
        internal static void PrintPaymentRecord(object record, Common.printType type)
        {
            Common.ToPrint.print_收付款((o_YingSF_rec)record, type);
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        internal static object SelectDuplicateNewGoods(object db, object text)
        {
            return ((db_Soldalix_InNew)db).Select_重复录入新品((string)text);
        }

        /// <summary>
        /// string.Concat treats null pieces as empty, so ("a", null, "b", "c") yields "abc". A
        /// non-string piece throws at its cast rather than being turned into text with ToString.
        /// </summary>
        internal static object ConcatStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object QueryGoodsById(object id)
        {
            return biz_Goods.Query_oByID((string)id);
        }

        /// <summary>
        /// Returns 启用序列号 as the int stored on o_Goods, with no mapping to bool.
        /// </summary>
        internal static int GetGoodsSerialEnabled(object goods)
        {
            return ((o_Goods)goods).启用序列号;
        }

        internal static object GetGoodsName(object goods)
        {
            return ((o_Goods)goods).品名;
        }

        internal static object GetGoodsSpec(object goods)
        {
            return ((o_Goods)goods).规格;
        }

        internal static object GetGoodsUnit(object goods)
        {
            return ((o_Goods)goods).单位;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it has no rows,
        /// so check it before use.
        /// </summary>
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// Returns false when the edited value cannot be committed, for instance when validation
        /// cancels it; the cell then stays in edit mode.
        /// </summary>
        internal static bool EndGridEdit(object grid)
        {
            return ((DataGridView)grid).EndEdit();
        }

        internal static object GetGoodsTypeCode(object goodsType)
        {
            return ((o_GoodsType)goodsType).分类编号;
        }

        internal static object GetGoodsTypeName(object goodsType)
        {
            return ((o_GoodsType)goodsType).名称;
        }

        /// <summary>
        /// Visible is false when either the cell's row or its column is hidden.
        /// </summary>
        internal static bool IsCellVisible(object cell)
        {
            return ((DataGridViewCell)cell).Visible;
        }

        /// <summary>
        /// Returns false when the current cell cannot enter edit mode, such as a read-only cell or
        /// no current cell. selectAll true selects the whole cell text once editing starts.
        /// </summary>
        internal static bool BeginGridEdit(object grid, bool selectAll)
        {
            return ((DataGridView)grid).BeginEdit(selectAll);
        }

        internal static bool IsGridCellInEditMode(object grid)
        {
            return ((DataGridView)grid).IsCurrentCellInEditMode;
        }

        internal static bool IsControlFocused(object control)
        {
            return ((Control)control).Focused;
        }

        /// <summary>
        /// The index and both flags go to SetDgvCell in the same order; their meaning is defined
        /// there.
        /// </summary>
        internal static void SetGridCell(object grid, int index, bool first, bool second)
        {
            Common.CommonFunction.SetDgvCell((DataGridView)grid, index, first, second);
        }

        internal static void PerformButtonClick(object button)
        {
            ((PopupItemControl)button).PerformClick();
        }

        internal static object GetOwningColumn(object cell)
        {
            return ((DataGridViewCell)cell).OwningColumn;
        }

        internal static object GetColumnHeaderText(object column)
        {
            return ((DataGridViewColumn)column).HeaderText;
        }

        /// <summary>
        /// A click on a column header gives a RowIndex of -1, and a click on a row header gives a
        /// ColumnIndex of -1, so check for -1 before indexing rows or columns.
        /// </summary>
        internal static int GetCellColumnIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        internal static int GetCellRowIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        /// <summary>
        /// Decimals compare by value, regardless of scale, so 1.50m &lt; 1.5m is false.
        /// </summary>
        internal static bool IsLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        /// <summary>
        /// The decimal range is symmetric, so negation never overflows; 12.30m becomes -12.30m and
        /// keeps its scale.
        /// </summary>
        internal static decimal Negate(decimal value)
        {
            return -value;
        }

        /// <summary>
        /// Decimal multiplication throws OverflowException past the decimal range instead of
        /// wrapping. The scales add, so 2.50m × 4m gives 10.00m.
        /// </summary>
        internal static decimal Multiply(decimal left, decimal right)
        {
            return left * right;
        }

        /// <summary>
        /// digits is passed unchecked to CommFun.To_四舍五入, which alone decides how ties and negative
        /// digits behave.
        /// </summary>
        internal static decimal RoundHalfUp(decimal value, int digits)
        {
            return CommFun.To_四舍五入(value, digits);
        }

        internal static decimal SumGridColumn(object grid, object columnName, object condition)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)columnName, (string)condition);
        }

        /// <summary>
        /// EditingControl is null unless a cell is currently being edited.
        /// </summary>
        internal static object GetEditingControl(object grid)
        {
            return ((DataGridView)grid).EditingControl;
        }

        internal static bool IsGridReadOnly(object grid)
        {
            return ((DataGridView)grid).ReadOnly;
        }

        /// <summary>
        /// Left and Top are relative to the parent's client area, not to the grid or the screen.
        /// </summary>
        internal static int GetControlLeft(object control)
        {
            return ((Control)control).Left;
        }

        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        internal static int GetRowHeadersWidth(object grid)
        {
            return ((DataGridView)grid).RowHeadersWidth;
        }

        /// <summary>
        /// This is how many pixels the columns are scrolled. For a cell's visible x inside the
        /// grid: RowHeadersWidth 41 + widths of earlier columns 200 − offset 50 = 191.
        /// </summary>
        internal static int GetHorizontalScrollingOffset(object grid)
        {
            return ((DataGridView)grid).HorizontalScrollingOffset;
        }

        internal static void SetControlLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        internal static int GetControlTop(object control)
        {
            return ((Control)control).Top;
        }

        internal static int GetColumnHeadersHeight(object grid)
        {
            return ((DataGridView)grid).ColumnHeadersHeight;
        }

        internal static int GetRowHeight(object row)
        {
            return ((DataGridViewRow)row).Height;
        }

        /// <summary>
        /// This is the vertical counterpart in pixels. The top of a visible row is
        /// ColumnHeadersHeight plus the heights of the rows above it, minus this offset.
        /// </summary>
        internal static int GetVerticalScrollingOffset(object grid)
        {
            return ((DataGridView)grid).VerticalScrollingOffset;
        }

        internal static void SetControlTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        internal static int GetColumnWidth(object column)
        {
            return ((DataGridViewColumn)column).Width;
        }

        /// <summary>
        /// KeyCode excludes modifier flags, so Ctrl+Enter yields Keys.Enter.
        /// </summary>
        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        internal static void SetInputButtonVisible(object settings, bool visible)
        {
            ((DevComponents.Editors.InputButtonSettings)settings).Visible = visible;
        }

        /// <summary>
        /// Caption and text are registered per control through SetBalloonCaption and SetBalloonText
        /// below.
        /// </summary>
        internal static void ShowBalloon(object balloonTip, object control)
        {
            ((BalloonTip)balloonTip).ShowBalloon((Control)control);
        }

        /// <summary>
        /// This blocks the calling thread, so on the UI thread the form stops painting and taking
        /// input for that time. Negative values other than -1 throw ArgumentOutOfRangeException.
        /// </summary>
        internal static void SleepFor(int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// Setting true asks the code that raised the event to abandon the action; it reads the
        /// flag after all handlers return.
        /// </summary>
        internal static void SetCancel(object args, bool cancel)
        {
            ((CancelEventArgs)args).Cancel = cancel;
        }

        internal static DialogResult GetDialogResult(object form)
        {
            return ((Form)form).DialogResult;
        }

        internal static object GetParent(object control)
        {
            return ((Control)control).Parent;
        }

        internal static bool SaveUserColumnWidths(object toolButton)
        {
            return ((dgvToolButton)toolButton).SaveSetting_用户自定义列宽度();
        }

        /// <summary>
        /// Removes white space at both ends only: "  a b " becomes "a b".
        /// </summary>
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Reads the global_Set value on every call, so a change made elsewhere is seen at once.
        /// </summary>
        internal static int GetUseMultiCode()
        {
            return global_Set.UseMultiCode;
        }

        /// <summary>
        /// Removing a row shifts every later row down by one index, so an index saved before the
        /// call may now name a different row.
        /// </summary>
        internal static void RemoveGridRow(object rows, object row)
        {
            ((DataGridViewRowCollection)rows).Remove((DataGridViewRow)row);
        }

        internal static int GetSupplierId(object supplier)
        {
            return ((o_Supplier)supplier).供应商ID;
        }

        internal static int GetMouseRowIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        internal static int GetMouseColumnIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// Only a List&lt;DataGridViewRow&gt; is accepted; an ArrayList or a
        /// DataGridViewRowCollection throws InvalidCastException.
        /// </summary>
        internal static int GetRowListCount(object rows)
        {
            return ((List<DataGridViewRow>)rows).Count;
        }

        /// <summary>
        /// MousePosition is in screen coordinates; convert it with PointToClient before using it as
        /// the control-relative point that ShowDropDown or ShowDropDownAt expect.
        /// </summary>
        internal static Point GetMousePosition()
        {
            return Control.MousePosition;
        }

        /// <summary>
        /// The four doubles go to PlayAction in this order; their meaning is defined there.
        /// </summary>
        internal static void PlayMoveAction(object action, object source, object target, double first, double second, double third, double fourth)
        {
            Common.CommonFunction.PlayAction((string)action, (Control)source, (Control)target, first, second, third, fourth);
        }

        /// <summary>
        /// ArrayList.Add returns the new index, starting at 0 for an empty list, and accepts
        /// duplicates and null.
        /// </summary>
        internal static int AddToList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        /// <summary>
        /// An index outside 0 to Count − 1 throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void RemoveGridRowAt(object rows, int index)
        {
            ((DataGridViewRowCollection)rows).RemoveAt(index);
        }

        internal static void ClearMenuItems(object items)
        {
            ((ToolStripItemCollection)items).Clear();
        }

        /// <summary>
        /// Tag holds any object, and GetMenuItemTag hands it back untyped, so the reader must cast
        /// it to whatever was stored.
        /// </summary>
        internal static void SetMenuItemTag(object item, object tag)
        {
            ((ToolStripItem)item).Tag = tag;
        }

        internal static int AddMenuItem(object items, object item)
        {
            return ((ToolStripItemCollection)items).Add((ToolStripItem)item);
        }

        /// <summary>
        /// position is relative to control's client area, and direction picks which way the
        /// drop-down opens from that point.
        /// </summary>
        internal static void ShowDropDown(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, position, direction);
        }

        internal static object GetMenuItemTag(object item)
        {
            return ((ToolStripItem)item).Tag;
        }

        internal static int AddGridRow(object rows, object row)
        {
            return ((DataGridViewRowCollection)rows).Add((DataGridViewRow)row);
        }

        /// <summary>
        /// Only the first equal item is removed; if none matches, the list is left as it is.
        /// </summary>
        internal static void RemoveFromList(object list, object item)
        {
            ((ArrayList)list).Remove(item);
        }

        internal static void SetBalloonCaption(object balloonTip, object control, object caption)
        {
            ((BalloonTip)balloonTip).SetBalloonCaption((Control)control, (string)caption);
        }

        internal static object GetSupplierCategory(object supplier)
        {
            return ((o_Supplier)supplier).供应商分类;
        }

        internal static object GetSupplierAddress(object supplier)
        {
            return ((o_Supplier)supplier).地址;
        }

        internal static object GetSupplierContact(object supplier)
        {
            return ((o_Supplier)supplier).联系人;
        }

        internal static object GetSupplierPhone(object supplier)
        {
            return ((o_Supplier)supplier).联系电话;
        }

        internal static decimal GetSupplierPayable(object supplier)
        {
            return ((o_Supplier)supplier).应付额;
        }

        internal static decimal GetSupplierPrepaid(object supplier)
        {
            return ((o_Supplier)supplier).预付款;
        }

        internal static object GetSupplierRemark(object supplier)
        {
            return ((o_Supplier)supplier).供应商备注;
        }

        internal static void SetBalloonText(object balloonTip, object control, object text)
        {
            ((BalloonTip)balloonTip).SetBalloonText((Control)control, (string)text);
        }

        internal static void PlaySimpleAction(object action)
        {
            Common.CommonFunction.PlayAction((string)action);
        }

        internal static void PlayActionWithArgument(object action, object argument)
        {
            Common.CommonFunction.PlayAction((string)action, (string)argument);
        }

        /// <summary>
        /// Decimals compare by value, so 2.0m != 2.00m is false.
        /// </summary>
        internal static bool IsNotEqual(decimal left, decimal right)
        {
            return left != right;
        }

        /// <summary>
        /// This setter and the ones below write straight onto the caller's o_Piao_In without
        /// validating the value.
        /// </summary>
        internal static void SetPiaoDate(object piao, DateTime date)
        {
            ((o_Piao_In)piao).日期 = date;
        }

        internal static void SetPiaoRemark(object piao, object remark)
        {
            ((o_Piao_In)piao).备注 = (string)remark;
        }

        internal static void SetPiaoBuyer(object piao, object buyer)
        {
            ((o_Piao_In)piao).采购员 = (string)buyer;
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected.
        /// </summary>
        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        /// <summary>
        /// How non-numeric or empty text is handled is decided by DataType.strToInt, not here.
        /// </summary>
        internal static int ToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        internal static void SetPiaoWarehouseId(object piao, int warehouseId)
        {
            ((o_Piao_In)piao).仓库ID = warehouseId;
        }

        internal static object GetOperatorName()
        {
            return global_Set.sNowOperatorName;
        }

        internal static void SetPiaoOperator(object piao, object operatorName)
        {
            ((o_Piao_In)piao).操作员 = (string)operatorName;
        }

        internal static void SetPiaoSupplierId(object piao, int supplierId)
        {
            ((o_Piao_In)piao).供应商ID = supplierId;
        }

        internal static void SetPiaoTime(object piao, DateTime time)
        {
            ((o_Piao_In)piao).时间 = time;
        }

        internal static void SetPiaoItemCount(object piao, int count)
        {
            ((o_Piao_In)piao).品种数 = count;
        }

        internal static void SetPiaoInAmount(object piao, decimal amount)
        {
            ((o_Piao_In)piao).入库金额 = amount;
        }

        internal static void SetPiaoInMethod(object piao, object method)
        {
            ((o_Piao_In)piao).入库方式 = (string)method;
        }

        internal static void SetPiaoBillNo(object piao, object billNo)
        {
            ((o_Piao_In)piao).单据号 = (string)billNo;
        }

        internal static void SetPiaoNewGoodsFlag(object piao, int flag)
        {
            ((o_Piao_In)piao).新商品标志 = flag;
        }

        internal static object QueryAllGoodsTypes()
        {
            return biz_GoodsType.QueryAll();
        }

        /// <summary>
        /// x and y are client coordinates of control, unlike the screen point from
        /// GetMousePosition.
        /// </summary>
        internal static void ShowDropDownAt(object dropDown, object control, int x, int y)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, x, y);
        }
    }
}
