using System.Data.OleDb;
using System.Windows.Forms;
using Common;
using Frame;
using RightManage;


namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        
    }
}
