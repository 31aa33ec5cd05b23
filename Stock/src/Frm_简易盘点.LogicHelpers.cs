/*
 * Handles the exit button of a stock-count form by closing it, and offers static helpers that each
 * take plain object arguments, cast them to Windows Forms types or to FrmD_商品图片, and make one call
 * or property read on them. A wrong argument type fails at run time with InvalidCastException
 * instead of at compile time.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using Parameters;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using RightManage;
using Common;



namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        public void Btn新增_Click(object sender, EventArgs e)
        {
        }

        public void Btn修改_Click(object sender, EventArgs e)
        {
        }

        public void Btn保存_Click()
        {
        }

        #region 打印

        #endregion


        public void Btn退出_Click()
        {
            // Close raises the form's closing events, so a handler for them can still cancel the
            // exit.
            this.Close();
        }


        /// <summary>
        /// NoInlining keeps each helper a separate call that the JIT does not merge into its
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetParentForm(object control)
        {
            // FindForm returns null when the control sits on no form, and that null is passed back
            // as is.
            return ((Control)control).FindForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddOwnedFormTo(object owner, object ownedForm)
        {
            ((Form)owner).AddOwnedForm((Form)ownedForm);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            // CurrentRow is null when the grid has no current cell, such as when it holds no rows.
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// A null key passes the string cast as null; only a non-string key throws here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowProductImage(object imageForm, object imageKey)
        {
            ((FrmD_商品图片)imageForm).Show_图片((string)imageKey);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsControlVisible(object control)
        {
            // Visible reads false while any parent is hidden, even if the control's own flag is
            // set.
            return ((Control)control).Visible;
        }
    }
}
