/*
 * Adds one private grid text-box column field, 顾客ID, to the partial form class.
 */
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using Finance;
namespace Stock.OutLib
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
    }
}
