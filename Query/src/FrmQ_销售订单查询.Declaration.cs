using System.Windows.Forms;
namespace Query
{
    /// <summary>
    /// 实现各种情况的查询
    /// </summary>
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
    }
}
