using System.Windows.Forms;
using Common;
using Parameters;
using Finance;
using DevComponents.DotNetBar;
using RightManage;
using Frame;

namespace Query
{
    public partial class FrmQ_采购排行榜 : Frame.FrmBaseFrame
    {
    }
}
