/*
 * Declares four DataGridView text-column fields as part of the partial form class, without
 * creating them or adding them to a grid.
 */
using System.Windows.Forms;
using System.Data;    //DataTable数据库命名空间 datatable
using System.Data.Odbc;//odbcconnection 命名空间

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : Frame.FrmBaseFrame
    {
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 批号;

    }
}
