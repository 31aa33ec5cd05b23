/*
 * Releases the form's components container on disposal, then always calls the FrmBaseFrame
 * Dispose.
 */
using System.Windows.Forms;
using Frame;
using Finance;
using Common;
using Parameters;

namespace Query
{
    /// <summary>
    /// 报损报溢
    /// </summary>
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the components container is not disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods
    }
}
