using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
    }
}
