/*
 * Static helpers for the FrmQ_销售查询 form, each taking its inputs as object, casting them to one
 * concrete type and making a single call or property access. They cover text building and parsing,
 * date values, grid and cell access, data-layer queries through db_Piao_Out, db_Soldalix_Out and
 * biz_Piao_Out, message boxes, printing, and form ownership. No helper keeps state, so they can be
 * called in any order. A wrong runtime type makes the cast throw InvalidCastException before any
 * work is done, while a null cast to string passes through as null. MethodImplOptions.NoInlining
 * keeps each helper a separate call instead of having the JIT fold it into its caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;
using Frame;


using Common;
using Parameters;

namespace Query
{
    public partial class FrmQ_销售查询 : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object text)
        {
            // int.Parse throws on null, FormatException on text such as "12a", and
            // OverflowException above int.MaxValue, so "42" gives 42 but "3000000000" fails.
            return int.Parse((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // Local wall-clock time, not UTC.
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second)
        {
            // string.Concat treats a null part as empty, so (null, "x") gives "x".
            return string.Concat((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object text)
        {
            // Convert.ToDateTime returns DateTime.MinValue for a null string and parses other text
            // with the current culture, throwing FormatException when it cannot.
            return Convert.ToDateTime((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAllColumns(object magicQuery)
        {
            ((MagicQuery)magicQuery).refresh_Dgv所有列();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object interval)
        {
            // Reads the interval's begin field directly; GetEndDate below does the same for the
            // end, and nothing here checks that begin precedes end.
            return ((DateInterval)interval)._BeginDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object interval)
        {
            return ((DateInterval)interval)._EndDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object parts)
        {
            // Null elements count as empty, but a null array itself throws ArgumentNullException.
            return string.Concat((string[])parts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object customer)
        {
            // Returns the customer's ID as an int, unlike GetCustomerName, which returns the name
            // as object.
            return ((o_Customer)customer).顾客ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoIDsByCond(object cond, object other)
        {
            // A new db_Soldalix_Out is created on every call.
            return new db_Soldalix_Out().GetPiaoIDs((string)cond, (string)other);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object value)
        {
            // Ordinal, case-sensitive match; a null text throws NullReferenceException and a null
            // value throws ArgumentNullException.
            return ((string)text).Contains((string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl)
        {
            // Null when nothing is selected or no ValueMember binding applies.
            return ((ListControl)listControl).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWhere(object magicQuery)
        {
            return ((MagicQuery)magicQuery).getWhere();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object comboBox)
        {
            return ((ComboBox)comboBox).SelectedItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            // Same null-as-empty rule as Concat2, but across four string parts.
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects3(object first, object second, object third)
        {
            // The object overload calls ToString on each part, so values need not be strings:
            // ("a", 5, null) gives "a5".
            return string.Concat(first, second, third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object first, object second)
        {
            // Value comparison, ordinal and case-sensitive; two nulls compare equal and null never
            // equals "".
            return (string)first == (string)second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoInfoByCond(object db, object cond)
        {
            return ((db_Piao_Out)db).SelectPiaoInfoByCond((string)cond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            // Positional lookup; an index outside the collection throws instead of returning null.
            return ((DataTableCollection)tables)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object grid)
        {
            // RowCount includes the placeholder new row when the grid allows adding rows, so an
            // empty editable grid reports 1.
            return ((DataGridView)grid).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnByName(object columns, object name)
        {
            // The string indexer returns null when no column has that name, and IsBandVisible
            // would then throw on the null.
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsBandVisible(object band)
        {
            return ((DataGridViewBand)band).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object grid, object column, object cond)
        {
            // Column name and condition go through unchanged to CommFun.GetSumFrom_Dgv, which
            // computes the sum.
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)cond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            // Null when the grid has no current cell.
            return ((DataGridView)grid).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNewRow(object row)
        {
            // True only for the grid's placeholder row for new input, which has no committed data.
            return ((DataGridViewRow)row).IsNewRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object name)
        {
            // Unlike the column indexer, this indexer throws ArgumentException for an unknown
            // column name instead of returning null.
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            // May be null or DBNull.Value for an empty or database-null cell, so callers convert
            // it with care.
            return ((DataGridViewCell)cell).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixInfoByPiaoID(object db, object piaoId)
        {
            return ((db_Soldalix_Out)db).SelectSoldalixInfoByPiaoID((string)piaoId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoSoldalixByCond(object db, object cond)
        {
            return ((db_Piao_Out)db).selectPiaoSoldalixByCond((string)cond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // Modal: blocks until the form closes and returns how it was closed.
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object customer)
        {
            return ((o_Customer)customer).顾客名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object text)
        {
            // Returns CommonBiz.To_过滤特殊字符's result for the text, typed as object.
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoByCond(object cond)
        {
            return biz_Piao_Out.Query_oByCond((string)cond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Returns which button the user pressed, so Yes/No callers can branch on it.
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoState(object piao)
        {
            return ((o_Piao_Out)piao).票状态;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPrintMustCheck()
        {
            // Reads the global print flag at call time, so a change elsewhere is seen by the next
            // call.
            return Frame.global_Set.isPrintMustCheck;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            // Plain OK box with no caption or icon.
            return MessageBox.Show((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintSalesSlip(int piaoId, object customerName)
        {
            // Passes an int ID, while the query helpers take IDs as strings.
            ToPrint.print_销售单(piaoId, (string)customerName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoById(object piaoId)
        {
            return biz_Piao_Out.Query_oByID((string)piaoId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEvaluation(object piao)
        {
            return ((o_Piao_Out)piao).评价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text)
        {
            // Throws NullReferenceException for null text.
            return ((string)text).Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveFrom(object text, int startIndex)
        {
            // Keeps only the first startIndex characters: "abcdef" with 4 gives "abcd". A negative
            // startIndex, or one beyond the length, throws ArgumentOutOfRangeException.
            return ((string)text).Remove(startIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEvaluation(object piao, object value)
        {
            ((o_Piao_Out)piao).评价 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyPiao(object piao, object column)
        {
            // The field on the object is changed first through SetEvaluation, then this call
            // writes it and reports success as bool.
            return biz_Piao_Out.Modify((o_Piao_Out)piao, (string)column);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindParentForm(object control)
        {
            // Null when the control is not placed on a form.
            return ((Control)control).FindForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOwned(object owner, object owned)
        {
            ((Form)owner).AddOwnedForm((Form)owned);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowPicture(object pictureForm, object path)
        {
            ((FrmD_商品图片)pictureForm).Show_图片((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlVisible(object control)
        {
            // Visible is also false when any parent container is hidden, not only when the control
            // itself is hidden.
            return ((Control)control).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPopupClick(object popup)
        {
            ((DevComponents.DotNetBar.PopupItemControl)popup).PerformClick();
        }
    }
}
