using System.Windows.Forms;
using Parameters;
using Parameters.CaiWu;
using Parameters.Kucun;
using Common;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.SuperGrid.Style;
using Common.Classes;
using DevComponents.Schedule.Model;
using DevComponents.DotNetBar.SuperGrid;
using RowUtil = Frame.RowUtil;
using RMT = RightManage.RightManageTableAdapter;
using myGeneric;

namespace Finance
{
    public partial class Frm_SuppliePiaoPay : FrmBaseSizeFrame
    {
    }
}
