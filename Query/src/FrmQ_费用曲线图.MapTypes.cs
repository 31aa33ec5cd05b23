/*
 * Nests a public enum in this partial form class with three members numbered 1 to 3.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.Database;
using System.Drawing.Printing;
using Common;
using grproLib;
using Parameters;
using System.Data.SqlClient;

namespace Query
{
    public partial class FrmQ_费用曲线图 : FrmBaseFrame
    {
        public enum MapTypes
        {
            /// <summary>
            /// Numbering starts at 1, so a default MapTypes value of 0 matches no named member.
            /// </summary>
            柱状图 = 1,
            曲线图 = 2,
            饼状图 = 3
        }
    }
}
