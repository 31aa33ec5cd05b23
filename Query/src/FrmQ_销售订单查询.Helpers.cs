/*
 * Static helpers for the sales order query form, each taking its arguments as object, casting them
 * to a concrete type and making a single call. The calls read grid cells, query orders through the
 * database and business classes, build strings, show message boxes and dialogs, and print an
 * order. They hold no state, so they can be called in any order. An argument of the wrong type
 * makes its cast throw InvalidCastException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using Common;
using Parameters;
namespace Query
{
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// NoInlining keeps each helper as its own call instead of letting it be folded into the
        /// caller; the indexer finds the cell by its column name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixInfoByPiaoID(object soldalixOrder, object piaoId)
        {
            return ((db_Soldalix_Out_Order)soldalixOrder).SelectSoldalixInfoByPiaoID((string)piaoId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoSoldalixByCond(object piaoOrder, object condition, int type)
        {
            return ((db_Piao_Out_Order)piaoOrder).selectPiaoSoldalixByCond((string)condition, type);
        }

        /// <summary>
        /// Null elements of the array count as empty strings, so ["A", null, "B"] gives "AB"; the
        /// array itself must not be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object values)
        {
            return string.Concat((object[])values);
        }

        /// <summary>
        /// Blocks until the dialog is closed and returns how it was closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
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
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// Either argument may be null and is treated as empty, so (null, "x") returns "x".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat(first, second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryOrdersByCond(object condition)
        {
            return biz_Piao_Out_Order.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// The order id is already an int, so unlike the helpers above no cast happens before
        /// printing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintSalesOrder(int orderId)
        {
            ToPrint.print_销售订单打印(orderId);
        }
    }
}
