using System.Windows.Forms;
using Frame;
using Parameters;
using Frame.Database;

namespace Stock
{
    /// <summary>
    /// 工艺模板编辑
    /// </summary>
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
    }
}
