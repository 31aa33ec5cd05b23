/*
 * Declares three private DataGridViewTextBoxColumn fields on the partial Frm_LibPOS form; having
 * no initializers, each stays null until assigned.
 */
using System.Windows.Forms;
using Frame;

using DevComponents.DotNetBar;
namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        private DataGridViewTextBoxColumn 仓库ID;
        private DataGridViewTextBoxColumn 成本金额;
        private DataGridViewTextBoxColumn 利润;
        
    }
}
