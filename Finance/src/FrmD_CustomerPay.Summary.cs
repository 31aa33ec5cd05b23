using System.Windows.Forms;
using Common;
using Frame;

namespace Finance
{
    /// <summary>
    /// 客户款项操作
    /// </summary>
    public partial class FrmD_CustomerPay : FrmBaseDialog
    {
    }
}
