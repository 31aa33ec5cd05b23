/*
 * Adds a parameterless delegate type and the int-backed enum en_操作类型 (ten members numbered 1 to
 * 10) to the partial dialog class.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;
using DevComponents.DotNetBar;
using System.IO.Ports;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        public delegate void BoiledEventHandler();

        /// <summary>
        /// Values start at 1, so the enum's default value, 0, matches no named member.
        /// </summary>
        public enum en_操作类型 : int
        {
            采购入库 = 1,
            采购退货 = 2,
            报损 = 3,
            报溢 = 4,
            销售出库 = 5,
            销售退货 = 6,
            调库 = 7,
            采购订单 = 8,
            销售订单 = 9,
            加工模板 = 10,
        }
    }
}
