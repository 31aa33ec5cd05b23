/*
 * Static helpers that take loosely typed object arguments, cast them to DataRow,
 * DataRowCollection, DataView, DataTable, KeyEventArgs or DotNetBar controls, and forward to a
 * single member or call. None keeps state, and a non-null argument of the wrong type throws
 * InvalidCastException.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;

namespace Query
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        /// <summary>
        /// The column argument must be a string column name, because the cast is to string rather
        /// than to DataColumn.
        /// </summary>
        internal static void SetRowValue(object row, object column, object value)
        {
            ((DataRow)row)[(string)column] = value;
        }

        internal static object GetRowValue(object row, object column)
        {
            return ((DataRow)row)[(string)column];
        }

        internal static decimal ToDecimal(object value)
        {
            return DataType.decimal_from_obj(value);
        }

        internal static void AddRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        /// <summary>
        /// The comparison is inclusive, so two identical DateTime values return true.
        /// </summary>
        internal static bool IsNotAfter(DateTime first, DateTime second)
        {
            return first <= second;
        }

        /// <summary>
        /// The sort argument must be a string sort expression for the DataView.
        /// </summary>
        internal static void SetSort(object view, object sort)
        {
            ((DataView)view).Sort = (string)sort;
        }

        internal static object ViewToTable(object view)
        {
            // ToTable builds a new DataTable from the rows the view currently exposes, in its sort
            // order.
            return ((DataView)view).ToTable();
        }

        internal static object ConvertColumnRow(object table, object keyColumn, object headerColumn, object valueColumn)
        {
            return CommonFunction.convertColumnRowForDataTable((DataTable)table, (string)keyColumn, (string)headerColumn, (string)valueColumn);
        }

        internal static void PerformClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }

        internal static object GetSelectedTab(object tabControl)
        {
            // The selected tab is returned as object, so callers cast it themselves.
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }
    }
}
