/*
 * Static helpers that each take their arguments as object, cast them to a concrete type and
 * forward a single call to a grid, control, message box or business-layer member, returning that
 * member's result unchanged. They keep no state of their own; the only shared objects are the
 * static members reached through Parameters. A wrong argument type fails at the cast with
 * InvalidCastException, and a null argument fails at the member access.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;

namespace ItemsSetting
{
    /// <summary>
    /// 提成设置
    /// </summary>
    public partial class Frm_提成设置 : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining keeps the JIT from folding this body into its callers, so each helper stays a
        /// separate call on the stack.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AddTiChengSetting(object e)
        {
            bool result;
            // The result is whatever the commission-setting business object's Add reports; this
            // helper adds no check of its own.
            result = Parameters.biz_TiCheng_Setting.Add((Parameters.o_TiCheng_Setting)e);
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNextEnumerator(object e)
        {
            bool result;
            // MoveNext returns false once the enumerator has passed its last item, so a caller
            // looping on this stops there.
            result = ((IEnumerator)e).MoveNext();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowCommonMessage(object e)
        {
            // Goes through CommonFunction and returns nothing, unlike ShowMessageBox below, which
            // returns the button the user pressed.
            CommonFunction.MessageBox((string)e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object e)
        {
            DialogResult result;
            // With only a text argument the box has just an OK button, so the result is normally
            // DialogResult.OK.
            result = MessageBox.Show((string)e);
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object e)
        {
            object result;
            // EditingControl is null when no cell of the grid is in edit mode, so callers must
            // allow for a null result.
            result = ((DataGridView)e).EditingControl;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e)
        {
            bool result;
            // Focus returns false when the control cannot take focus, for example when it is
            // hidden or disabled.
            result = ((Control)e).Focus();
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowIndex(object e)
        {
            int result;
            // RowIndex is -1 when the event comes from the column header row rather than a data
            // row.
            result = ((DataGridViewCellEventArgs)e).RowIndex;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object e)
        {
            int result;
            result = ((DataGridViewCellEventArgs)e).ColumnIndex;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumn(object e, int o)
        {
            object result;
            // The int indexer throws ArgumentOutOfRangeException for an index below 0 or at least
            // the column count.
            result = ((DataGridViewColumnCollection)e)[o];
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object e)
        {
            object result;
            result = ((DataGridViewColumn)e).Name;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectEmployeesByCond(object e, object o)
        {
            object result;
            // Unlike the other data helpers, this calls an instance passed in by the caller rather
            // than a static Parameters member.
            result = ((Parameters.db_Employee)e).SelectByCond((string)o);
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QueryEmployeeByID(object e)
        {
            object result;
            result = Parameters.biz_Employee.Query_oByID((string)e);
            return result;
        }

        /// <summary>
        /// Changes only the employee object passed in; nothing here saves it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEmployeeCommissionRate(object e, decimal o)
        {
            ((Parameters.o_Employee)e).提成比例 = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ModifyEmployee(object e, object o)
        {
            bool result;
            // The object is cast to o_Employee and the second argument to string before both go to
            // the business layer's Modify.
            result = Parameters.biz_Employee.Modify((Parameters.o_Employee)e, (string)o);
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object e, DataGridViewColumnSortMode o)
        {
            ((DataGridViewColumn)e).SortMode = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e)
        {
            DialogResult result;
            // ShowDialog blocks until the form closes and then returns how it was closed.
            result = ((Form)e).ShowDialog();
            return result;
        }
    }
}
