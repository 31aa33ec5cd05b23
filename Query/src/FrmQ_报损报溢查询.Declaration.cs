using System.Windows.Forms;
using Common;

namespace Query
{
    public partial class FrmQ_报损报溢查询 : Frame.FrmBaseFrame
    {
    }
}
