/*
 * Static helpers on the partial Frm_OutLib_Edit class that each take untyped object arguments,
 * cast them to a concrete WinForms, DotNetBar, ADO.NET, Parameters or Common type, and do a single
 * property read or write, library call or decimal operation. None holds state or touches form
 * instance members, so their only contract is the runtime type of each argument: a wrong type
 * throws InvalidCastException at the cast. Callers chain them, for example GetGridRows, GetRowAt,
 * GetRowCells, GetCellByName, GetCellValue and then DecimalFromObject to read one numeric cell.
 * MethodImplOptions.NoInlining keeps every helper as its own call frame rather than letting the
 * JIT merge it into the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Common;

using Finance;
using Frame;
using Parameters;


namespace Stock
{
    /// <summary>
    /// 销售出库功能的基本窗口
    /// </summary>
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Casts status with (string), so a null status is stored as null, while any non-string
        /// value such as a boxed int throws before 票状态 is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillStatus(object bill, object status)
        {
            ((Parameters.o_Piao_Out)bill).票状态 = (string)status;
        }

        /// <summary>
        /// Takes the date from Biz_Common rather than the machine clock, unlike GetNow below, so
        /// the two can disagree and callers must pick the one their rule needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCurrentDate()
        {
            return Parameters.Biz_Common.CurrentDate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateInputValue(object input, DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDateInputValue(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// The prefix must be a string at runtime; the result is returned untyped and must be cast
        /// by the caller to whatever SelectMaxNum actually yields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectMaxNum(object prefix, DateTime date)
        {
            return Parameters.Biz_Common.SelectMaxNum((string)prefix, date);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultCustomer()
        {
            return Parameters.biz_Customer.GetDefaultCustomer();
        }

        /// <summary>
        /// 顾客类型ID comes back as an int, but QueryCustomerType takes a string id, so a caller has to
        /// convert it first (7 becomes "7"); passing the boxed int straight through throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerTypeId(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客类型ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerType(object id)
        {
            return Parameters.biz_CustomerType.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object combo)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Items;
        }

        /// <summary>
        /// Expects the Items object returned by GetComboItems; the cast only holds because that
        /// collection is a ComboBox.ObjectCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetComboItemCount(object items)
        {
            return ((ComboBox.ObjectCollection)items).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerDefaultSalesmanId(object customer)
        {
            return ((Parameters.o_Customer)customer).默认业务员ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object list, object value)
        {
            ((ListControl)list).SelectedValue = value;
        }

        /// <summary>
        /// Returns -1 when nothing is selected, so a caller comparing against 0 must treat -1 as
        /// empty rather than as the first item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object list)
        {
            return ((ListControl)list).SelectedIndex;
        }

        /// <summary>
        /// An index of -1 clears the selection; any other index outside the item range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object list, int index)
        {
            ((ListControl)list).SelectedIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// Removes the rows from the grid itself; DataGridViewRowCollection.Clear throws
        /// InvalidOperationException when the grid is bound to a DataSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearGridRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }

        /// <summary>
        /// Clears only a separate List of rows and leaves the grid untouched, so calling this
        /// instead of ClearGridRows leaves the rows on screen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearRowList(object rows)
        {
            ((List<DataGridViewRow>)rows).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageResource(object name)
        {
            return Common.CommonBiz.GetImageResource((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object image)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Image = (Image)image;
        }

        /// <summary>
        /// Like QueryCustomer and QueryGoods, the id must already be a string, so the int from
        /// GetBillId or GetBillCustomerId needs converting before it is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryOutBill(object id)
        {
            return Parameters.biz_Piao_Out.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBillCustomerId(object bill)
        {
            return ((Parameters.o_Piao_Out)bill).顾客ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomer(object id)
        {
            return Parameters.biz_Customer.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerPinyin(object customer)
        {
            return ((Parameters.o_Customer)customer).拼音码;
        }

        /// <summary>
        /// Rows.Count includes the placeholder new row when the grid allows adding rows, so a loop
        /// over this count should skip rows where IsNewRow is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        /// <summary>
        /// Indexes the row collection directly, so an index outside 0 to count minus 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        /// <summary>
        /// The placeholder row at the bottom of an editable grid holds no data; checking this
        /// before reading cells keeps empty values out of totals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// The string indexer looks up the column by name and throws ArgumentException if no column
        /// has that name, so a renamed grid column breaks every caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// Decimal equality ignores scale, so 1.0m and 1.00m compare equal here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoods(object id)
        {
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsId(object goods)
        {
            return ((Parameters.o_Goods)goods).商品ID;
        }

        /// <summary>
        /// Both ids must be strings at runtime; the int values from GetGoodsId and GetCustomerId
        /// need converting before they are passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ComputeSalePrice(object goodsId, object customerId)
        {
            return Parameters.ShangPin.售价.Compute_销售价格((string)goodsId, (string)customerId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundSalePrice(decimal price)
        {
            return Frame.CommFun.Deal_售价按规则四舍五入(price);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundTo(decimal value, int digits)
        {
            return Frame.CommFun.To_四舍五入(value, digits);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        /// <summary>
        /// Decimal division throws DivideByZeroException when right is 0, so a caller dividing an
        /// amount by a quantity must check for zero first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalDivide(decimal left, decimal right)
        {
            return left / right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalGreater(decimal left, decimal right)
        {
            return left > right;
        }

        /// <summary>
        /// Decimal multiplication throws OverflowException instead of wrapping when the product
        /// leaves the decimal range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalMultiply(decimal left, decimal right)
        {
            return left * right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalSubtract(decimal left, decimal right)
        {
            return left - right;
        }

        /// <summary>
        /// Same count as GetRowCount over Rows, placeholder new row included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// Returns null when the grid has no current cell, for example when it is empty, so callers
        /// must check before reading cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectGoodsWindow()
        {
            return Common.CommonBiz.GetWindows_SelectGoods();
        }

        /// <summary>
        /// Adds the handler with += on every call, so calling it twice on the same window makes the
        /// handler run twice per event; the handler must be a BoiledEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGiftMarkHandler(object window, object handler)
        {
            ((Common.FrmD_SelectGoodsX)window).do_销售出库_对赠品标记为红色字体 += (Common.FrmD_SelectGoodsX.BoiledEventHandler)handler;
        }

        /// <summary>
        /// This helper and the customer and warehouse setters below all configure the same
        /// FrmD_SelectGoodsX before it is shown; any other window type throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsType(object window, Common.enum_选择商品类型 type)
        {
            ((Common.FrmD_SelectGoodsX)window).set_窗口功能类型(type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsCustomerId(object window, int customerId)
        {
            ((Common.FrmD_SelectGoodsX)window).set_顾客ID(customerId);
        }

        /// <summary>
        /// Returns the bound value as object, which IntFromObject can turn into an int such as a
        /// warehouse id for SetSelectGoodsWarehouseId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object list)
        {
            return ((ListControl)list).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsWarehouseId(object window, int warehouseId)
        {
            ((Common.FrmD_SelectGoodsX)window).set_仓库ID(warehouseId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsSerialEnabled(object goods)
        {
            return ((Parameters.o_Goods)goods).启用序列号;
        }

        /// <summary>
        /// Takes any DataGridViewBand, so it works for both rows and columns; a shared row or one
        /// not in a grid reports -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBandIndex(object band)
        {
            return ((DataGridViewBand)band).Index;
        }

        /// <summary>
        /// Worth checking before SetCurrentCell, because the grid throws InvalidOperationException
        /// when CurrentCell is set to a cell that is not visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCellVisible(object cell)
        {
            return ((DataGridViewCell)cell).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object grid, object cell)
        {
            ((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
        }

        /// <summary>
        /// Acts on whatever SetCurrentCell last chose; returns true if the cell is already in or
        /// enters edit mode, and selectAll selects its whole content.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool BeginGridEdit(object grid, bool selectAll)
        {
            return ((DataGridView)grid).BeginEdit(selectAll);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSaleMode(object bill)
        {
            return ((Parameters.o_Piao_Out)bill).销售方式;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption)
        {
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDateError(DateTime date)
        {
            return Frame.DateFun.continue_DateError(date);
        }

        /// <summary>
        /// string.Contains is ordinal and case-sensitive, returns true when value is empty, and
        /// throws when text is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Accepts any InternalDataCollectionBase, so the row collection from GetTableRows and the
        /// column collection from GetTableColumns both work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        /// <summary>
        /// string.Concat treats null strings as empty, so ("A", null, "B") yields "AB" rather than
        /// failing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Returns the id as int; CheckOutSerialNumbers and PrintSalesBill take it as is, while
        /// DeleteOutBill and CheckQuantityExceedsStock need it as a string, for example 12 as "12".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBillId(object bill)
        {
            return ((Parameters.o_Piao_Out)bill).销售票ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckOutSerialNumbers(int billId, object text)
        {
            return Parameters.ShangPin.序列号.Check_OutLib_序列号(billId, (string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckQuantityExceedsStock(object billId)
        {
            return Common.Common_库存唯一标识.Check销售票_数量超过库存((string)billId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckOverdueReturn(object bill)
        {
            return Parameters.XiaoShou.销售出库.Check_超期销售退货((Parameters.o_Piao_Out)bill);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSaleAmount(object bill)
        {
            return ((Parameters.o_Piao_Out)bill).销售金额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBillDate(object bill)
        {
            return ((Parameters.o_Piao_Out)bill).日期;
        }

        /// <summary>
        /// PrepareAudit and FinishAudit both act on the same State_PiaoOut object, and FinishAudit
        /// is told through is_成功 whether the audit succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PrepareAudit(object state)
        {
            return ((State_PiaoOut)state).set_准备审核();
        }

        /// <summary>
        /// The parameters object must be a stru_销售收款参数集; the result comes back untyped for the
        /// caller to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AuditSales(object parameters)
        {
            return Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核((Parameters.XiaoShou.stru_销售收款参数集)parameters);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FinishAudit(object state, bool is_成功)
        {
            return ((State_PiaoOut)state).set_结束审核(is_成功);
        }

        /// <summary>
        /// All four arguments are cast with (string), so each must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistry(object appName, object section, object key, object value)
        {
            return Frame.CommonX.SaveReg((string)appName, (string)section, (string)key, (string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayAction(object action)
        {
            Common.CommonFunction.PlayAction((string)action);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetReceivedAmount(object bill)
        {
            return ((Parameters.o_Piao_Out)bill).收款额;
        }

        /// <summary>
        /// Overload of PlayAction that passes a second string value along with the action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayAction(object action, object value)
        {
            Common.CommonFunction.PlayAction((string)action, (string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetDebtAmount(object bill)
        {
            return ((Parameters.o_Piao_Out)bill).欠款额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEquals(decimal left, decimal right)
        {
            return left != right;
        }

        /// <summary>
        /// The printType is passed unchanged; only the bill is cast to o_Piao_Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPayment(object bill, Common.printType type)
        {
            Common.ToPrint.print_收付款((Parameters.o_Piao_Out)bill, type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        /// <summary>
        /// Add(string) creates a column of type string and throws DuplicateNameException if the
        /// table already has a column of that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddColumn(object columns, object name)
        {
            return ((DataColumnCollection)columns).Add((string)name);
        }

        /// <summary>
        /// The enumerator starts before the first element, so MoveNextItem must return true before
        /// GetEnumeratorCurrent is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemEnumerator(object items)
        {
            return ((System.Collections.IEnumerable)items).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        /// <summary>
        /// NewRow only builds a row matching the table's columns and does not add it; AddDataRow
        /// with the table's Rows must follow, and adding the same row twice throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NewTableRow(object table)
        {
            return ((DataTable)table).NewRow();
        }

        /// <summary>
        /// Sets the value by column position, so after AddColumn("a") then AddColumn("b") index 1
        /// is column b; an index beyond the last column throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataRowItem(object row, int index, object value)
        {
            ((DataRow)row)[index] = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        /// <summary>
        /// Forwards every decimal and flag unchanged and in the same order; only text is cast to
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckLowPriceFixed(decimal p1, decimal p2, decimal p3, decimal p4, bool b1, object text, bool b2, bool b3, bool b4)
        {
            return Parameters.ShangPin.售价.check_商品低价销售检查_固定结论(p1, p2, p3, p4, b1, (string)text, b2, b3, b4);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterOrEqual(decimal left, decimal right)
        {
            return left >= right;
        }

        /// <summary>
        /// Returns false once the items are used up, ending the loop; after that Current must not
        /// be read again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNextItem(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Same forwarding as CheckLowPriceFixed, with fewer flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckLowPriceOptional(decimal p1, decimal p2, decimal p3, decimal p4, bool b1, object text, bool b2)
        {
            return Parameters.ShangPin.售价.check_商品低价销售检查_可选结论(p1, p2, p3, p4, b1, (string)text, b2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Enum_Busy GetBusyState(object state)
        {
            return ((State_PiaoOut)state).isBusy;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowCommonMessage(object text)
        {
            Common.CommonFunction.MessageBox((string)text);
        }

        /// <summary>
        /// Unlike ConcatStrings, this takes any objects and uses their ToString, with null as
        /// empty, so ("a", 5, null) gives "a5".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Reads the global_Set setting on each call, so a change made elsewhere is seen at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPrintMustCheck()
        {
            return Frame.global_Set.isPrintMustCheck;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryOutBillByCondition(object condition)
        {
            return Parameters.biz_Piao_Out.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintSalesBill(int billId, object text)
        {
            Common.ToPrint.print_销售单(billId, (string)text);
        }

        /// <summary>
        /// Returns which button was pressed, so the caller can branch on the DialogResult, for
        /// example Yes or No.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// The bill id must be a string here, unlike the int from GetBillId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DeleteOutBill(object billId)
        {
            return Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库((string)billId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCellInEditMode(object grid)
        {
            return ((DataGridView)grid).IsCurrentCellInEditMode;
        }

        /// <summary>
        /// Focused is true only when this control itself has focus, not when one of its child
        /// controls does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlFocused(object control)
        {
            return ((Control)control).Focused;
        }
    }
}
