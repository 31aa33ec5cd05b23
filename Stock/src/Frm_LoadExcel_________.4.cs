using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
    }
}
