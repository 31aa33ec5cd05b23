using System.Windows.Forms;
using Common;
using Finance.BLL;
using Finance.Model;
using Frame;
using ServiceReference;

namespace Finance
{
    /// <summary>
    /// 客户款项操作
    /// </summary>
    public partial class FrmD_CustomerPay : FrmBaseDialog
    {
    }
}
