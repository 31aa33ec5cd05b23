using System.Windows.Forms;
using Frame;
using grproLib;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
    }
}
