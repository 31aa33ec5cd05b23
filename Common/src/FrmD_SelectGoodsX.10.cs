using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
    }
}
