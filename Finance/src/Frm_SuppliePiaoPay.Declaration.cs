using System.Windows.Forms;
using Parameters;
using Parameters.CaiWu;
using Common;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Schedule.Model;
using DevComponents.DotNetBar.SuperGrid;

namespace Finance
{
    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
    }
}
