using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using DataQuery;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Common;
using RightManage;


namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
    }
}
