/*
 * Static one-line helpers for the supplier input dialog. They read and write fields of o_Supplier
 * and o_SupplierAppend, wrap WinForms control and message-box calls, and convert text. They also
 * forward to biz_SupplierAppend, My_数据转换, DataType and CommonBiz. The class declares no fields, so
 * each helper's result depends only on its arguments and the call it forwards to. Grid reads are
 * meant to be chained as GetCurrentRow, GetRowCells, GetCell, then GetCellValue, so a null row or
 * an unknown column stops the chain part way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog	// 输入对话窗口
	{
        internal static string GetTaxNumber(o_Supplier supplier)
        {
            return supplier.税号;
        }

        internal static string GetAccountNumber(o_Supplier supplier)
        {
            return supplier.账号;
        }

        internal static int GetDefaultAssetCategoryId(o_Supplier supplier)
        {
            return supplier.默认资产分类ID;
        }

        /// <summary>
        /// The control matches the value against its ValueMember binding, so the value must have
        /// the same type as that member for an item to be found.
        /// </summary>
        internal static void SetSelectedValue(ListControl control, object value)
        {
            control.SelectedValue = value;
        }

        internal static decimal GetPurchaseDiscount(o_Supplier supplier)
        {
            return supplier.采购折扣;
        }

        /// <summary>
        /// Decimal equality compares numeric value and ignores scale, so 0.90m and 0.9m count as
        /// equal.
        /// </summary>
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// The decimal product is exact, with no rounding: 0.9m times 100m gives 90.0m. A result
        /// beyond the decimal range throws OverflowException.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
            return left * right;
        }

        /// <summary>
        /// Because this uses int.Parse, null text throws ArgumentNullException, empty or
        /// non-numeric text throws FormatException, and out-of-range text throws OverflowException.
        /// No default is returned, so callers must pass checked text.
        /// </summary>
        internal static int ParseInt(string text)
        {
            return int.Parse(text);
        }

        internal static void SetSupplierId(o_Supplier supplier, int id)
        {
            supplier.供应商ID = id;
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        internal static string GetPinyinCode(string text)
        {
            return My_数据转换.ShuRuMa(text);
        }

        internal static string ToHalfWidth(string text)
        {
            return My_数据转换.str_转换全角为半角(text);
        }

        internal static void SetPinyinCode(o_Supplier supplier, string value)
        {
            supplier.拼音码 = value;
        }

        internal static void SetSupplierName(o_Supplier supplier, string value)
        {
            supplier.名称 = value;
        }

        internal static void SetAddress(o_Supplier supplier, string value)
        {
            supplier.地址 = value;
        }

        internal static void SetContact(o_Supplier supplier, string value)
        {
            supplier.联系人 = value;
        }

        internal static void SetPhone(o_Supplier supplier, string value)
        {
            supplier.联系电话 = value;
        }

        internal static void SetPhone2(o_Supplier supplier, string value)
        {
            supplier.联系电话2 = value;
        }

        internal static decimal StringToDecimal(string text)
        {
            return DataType.strToDecimal(text);
        }

        internal static void SetOpeningPayable(o_Supplier supplier, decimal value)
        {
            supplier.期初应付额 = value;
        }

        internal static void SetOpeningPrepaid(o_Supplier supplier, decimal value)
        {
            supplier.期初预付额 = value;
        }

        internal static void SetPrepayment(o_Supplier supplier, decimal value)
        {
            supplier.预付款 = value;
        }

        internal static void SetPayable(o_Supplier supplier, decimal value)
        {
            supplier.应付额 = value;
        }

        internal static void SetSupplierRemark(o_Supplier supplier, string value)
        {
            supplier.供应商备注 = value;
        }

        internal static bool IsChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        /// <summary>
        /// 已停用 is stored as an int, so a CheckBox state read with IsChecked has to be turned into a
        /// number by the caller before this is called.
        /// </summary>
        internal static void SetDisabled(o_Supplier supplier, int value)
        {
            supplier.已停用 = value;
        }

        internal static void SetSupplierCategory(o_Supplier supplier, string value)
        {
            supplier.供应商分类 = value;
        }

        internal static void SetDefaultSupplier(o_Supplier supplier, int value)
        {
            supplier.默认供应商 = value;
        }

        internal static void SetAccountNumber(o_Supplier supplier, string value)
        {
            supplier.账号 = value;
        }

        internal static void SetTaxNumber(o_Supplier supplier, string value)
        {
            supplier.税号 = value;
        }

        /// <summary>
        /// The result can be null when nothing is selected, so it should go through IntFromObject
        /// rather than a direct cast.
        /// </summary>
        internal static object GetSelectedValue(ListControl control)
        {
            return control.SelectedValue;
        }

        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        internal static void SetDefaultAssetCategoryId(o_Supplier supplier, int value)
        {
            supplier.默认资产分类ID = value;
        }

        /// <summary>
        /// 90m divided by 100m gives 0.9m. A zero divisor throws DivideByZeroException, so a zero
        /// denominator has to be screened out before the call.
        /// </summary>
        internal static decimal DivideDecimal(decimal left, decimal right)
        {
            return left / right;
        }

        internal static void SetPurchaseDiscount(o_Supplier supplier, decimal value)
        {
            supplier.采购折扣 = value;
        }

        /// <summary>
        /// This overload shows the text with an empty caption and only an OK button.
        /// </summary>
        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        internal static int GetAppendCount(List<o_SupplierAppend> appends)
        {
            return appends.Count;
        }

        /// <summary>
        /// The search is ordinal and case-sensitive. A null text throws NullReferenceException, a
        /// null value throws ArgumentNullException, and an empty value returns true.
        /// </summary>
        internal static bool StringContains(string text, string value)
        {
            return text.Contains(value);
        }

        internal static void SetOpeningDebt(o_Supplier supplier, decimal value)
        {
            supplier.期初欠款额 = value;
        }

        /// <summary>
        /// This only sets 供应商ID on the append object. Storing it goes through AddAppend separately.
        /// </summary>
        internal static void SetAppendSupplierId(o_SupplierAppend append, int id)
        {
            append.供应商ID = id;
        }

        internal static bool AddAppend(o_SupplierAppend append)
        {
            return biz_SupplierAppend.Add(append);
        }

        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            return e.KeyCode;
        }

        internal static void PerformClick(PopupItemControl control)
        {
            control.PerformClick();
        }

        internal static string FilterSpecialCharacters(string text)
        {
            return CommonBiz.To_过滤特殊字符(text);
        }

        /// <summary>
        /// The call is modal and blocks until the form closes, then returns the form's
        /// DialogResult. A form shown this way is not disposed on close, so the caller keeps
        /// ownership of it.
        /// </summary>
        internal static DialogResult ShowFormDialog(Form form)
        {
            return form.ShowDialog();
        }

        internal static void SetDataSource(DataGridView grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        internal static os_SupplierAppend QueryAppendsByCondition(string condition)
        {
            return biz_SupplierAppend.Query_osByCond(condition);
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it holds no rows.
        /// Check it before passing it to GetRowCells or GetBandIndex.
        /// </summary>
        internal static DataGridViewRow GetCurrentRow(DataGridView grid)
        {
            return grid.CurrentRow;
        }

        /// <summary>
        /// For a row, this is its position in the grid's Rows collection. A shared row reports -1,
        /// which would make RemoveAppendAt throw.
        /// </summary>
        internal static int GetBandIndex(DataGridViewBand band)
        {
            return band.Index;
        }

        internal static DataGridViewCellCollection GetRowCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        /// <summary>
        /// The lookup uses the column's Name, not its header text. An unknown name throws
        /// ArgumentException.
        /// </summary>
        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
        {
            return cells[columnName];
        }

        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        internal static void SetAppendName(o_SupplierAppend append, string value)
        {
            append.名称 = value;
        }

        internal static void SetAppendInfo(o_SupplierAppend append, string value)
        {
            append.信息 = value;
        }

        internal static string GetAppendName(o_SupplierAppend append)
        {
            return append.名称;
        }

        internal static string GetAppendInfo(o_SupplierAppend append)
        {
            return append.信息;
        }

        internal static o_SupplierAppend QueryAppendById(string id)
        {
            return biz_SupplierAppend.Query_oByID(id);
        }

        internal static DialogResult ShowMessageWithButtons(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        /// <summary>
        /// Removing an item shifts every later item down by one. List indexes line up with grid row
        /// indexes only while the grid shows the same list in the same order. An index outside 0 to
        /// Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void RemoveAppendAt(List<o_SupplierAppend> appends, int index)
        {
            appends.RemoveAt(index);
        }

        internal static bool DeleteAppend(string id)
        {
            return biz_SupplierAppend.Delete(id);
        }

        internal static void SelectAllText(TextBoxBase textBox)
        {
            textBox.SelectAll();
        }

        /// <summary>
        /// A null array throws ArgumentNullException. Null elements count as empty, so {"a", null,
        /// "b"} gives "ab".
        /// </summary>
        internal static string ConcatStrings(string[] parts)
        {
            return string.Concat(parts);
        }

        internal static DialogResult ShowMessageWithIcon(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// RowCount includes the new-row placeholder when AllowUserToAddRows is true, so it can be
        /// one more than the number of bound items.
        /// </summary>
        internal static int GetRowCount(DataGridView grid)
        {
            return grid.RowCount;
        }
    }
}
