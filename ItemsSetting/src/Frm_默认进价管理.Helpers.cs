/*
 * Thin static wrappers that take arguments typed as object, cast them to concrete ADO.NET,
 * WinForms or project types, and forward to one property, indexer or call. All of them are marked
 * NoInlining, so each one stays a separate call. A wrong argument type fails at the cast with
 * InvalidCastException rather than deeper inside the call.
 */
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;


namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Returns the DataTable's DataRowCollection. It derives from InternalDataCollectionBase,
        /// so the result can go straight into GetCollectionCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Accepts any InternalDataCollectionBase, such as the row or column collection of a
        /// DataTable, and reads its Count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        /// <summary>
        /// The caption overload. The one-argument overload below shows a box without a caption, and
        /// both return the button the user pressed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption)
        {
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption);
        }

        /// <summary>
        /// The cast is a direct cast, not a conversion, so the value must already be a string or
        /// null. What comes back for text that is not a number depends on Frame.DataType.strToInt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt(object value)
        {
            return Frame.DataType.strToInt((string)value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryGoodsById(object id)
        {
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        /// <summary>
        /// Unlike ToInt, this passes the value through uncast, leaving type handling to
        /// Frame.DataType.decimal_from_obj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// Only changes the property on the goods object in memory. Nothing reaches biz_Goods until
        /// ModifyGoods is called with the same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultPurchasePrice(object goods, decimal price)
        {
            ((Parameters.o_Goods)goods).默认进价 = price;
        }

        /// <summary>
        /// Forwards the goods object and the operator id string to biz_Goods.Modify, and returns
        /// its bool result unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ModifyGoods(object goods, object operatorId)
        {
            return Parameters.biz_Goods.Modify((Parameters.o_Goods)goods, (string)operatorId);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            return System.Windows.Forms.MessageBox.Show((string)text);
        }

        /// <summary>
        /// Shows the text through Common.CommonFunction.MessageBox rather than the WinForms box
        /// used by ShowMessage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowCommonMessage(object text)
        {
            Common.CommonFunction.MessageBox((string)text);
        }

        /// <summary>
        /// DataGridView.EditingControl is null whenever no cell is in edit mode, so callers must
        /// check the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object grid)
        {
            return ((DataGridView)grid).EditingControl;
        }

        /// <summary>
        /// The column index is -1 when the event comes from the row header. Passing that to
        /// GetColumn throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetArgsColumnIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumn(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        /// <summary>
        /// The row index is -1 for the column header row. For example, a header click passed on to
        /// GetGridRow would throw instead of returning a row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        /// <summary>
        /// Opens the form modally and blocks until it closes, then returns how it was closed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }
    }
}
