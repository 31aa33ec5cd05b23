/*
 * Adds two static helpers that cast an object argument and finish its layout or initialization,
 * plus a private four-value state enum.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_ToLib : FrmBaseFrame
    {
        /// <summary>
        /// Throws InvalidCastException when control is not a Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }


        /// <summary>
        /// 票状态
        /// </summary>
        private enum Type_票状态
        {
            /// <summary>
            /// Zero is the enum default, so an unassigned Type_票状态 reads as 未设置.
            /// </summary>
            未设置 = 0,
            新增票 = 1,
            修改票 = 2,
            只读票 = 3,
        }
    }
}
