/*
 * Gives this form, derived from FrmBaseFrame, a parameterless constructor that only runs
 * InitializeComponent.
 */
using System.Windows.Forms;
using ToolHelp;
using Query.QueryConefix;
using DBTypeName;
using Frame;
using FrameHelp;
using DevComponents.DotNetBar;
namespace Query
{
    public partial class FrmQ_业务员报表 : Frame.FrmBaseFrame
    {
        public FrmQ_业务员报表()
        {
            InitializeComponent();
        }
    }
}
