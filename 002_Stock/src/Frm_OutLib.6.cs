using System.Windows.Forms;
using DevComponents.DotNetBar;

using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        /// <summary>
        /// Grid text column for the customer of each listed slip.
        /// </summary>
        private DataGridViewTextBoxColumn 顾客ID;
    }
}
