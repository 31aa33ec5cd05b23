/*
 * Holds per-form state for this partial form class: a handler field and a supplier ID starting at
 * zero.
 */
using System.Windows.Forms;
using Frame;
using Common;
using System.Data.SqlClient;
using Parameters;

namespace Finance
{
    public partial class FrmQ_往来记录_应付 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Delegate field of the nested handler type; stays null until something assigns it.
        /// </summary>
        FrmQ_往来记录_应付.BoiledEventHandler _boiledHandlers;

        //供应商
        int _供应商ID = 0;
    }
}
