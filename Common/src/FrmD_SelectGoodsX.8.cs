using System.Windows.Forms;
using Parameters;
using Frame;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
    }
}
