using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using Parameters.KuCun;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
    }
}
