/*
 * Gives the dialog a static helper that resumes layout on any control passed as a plain object.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        /// <summary>
        /// The cast throws InvalidCastException for non-Control arguments, and NoInlining keeps
        /// this method as its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) { ((Control)control).ResumeLayout(performLayout); }
    }
}
