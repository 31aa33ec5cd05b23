namespace Stock
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_OutOrder : FrmBaseFrame
    {
    }
}
