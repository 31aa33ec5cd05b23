/*
 * Static helpers take untyped object arguments, cast each to a specific WinForms, DotNetBar or
 * collection type, and read or set one property on it. A private enum lists the calculation
 * options for 提成计算.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using Frame;
using Common;
using Parameters;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// The hard cast throws InvalidCastException for a non-Control argument; a null argument
        /// throws NullReferenceException on the Font access.
        /// </summary>
        internal static object GetControlFont(object control)
        {
            return ((Control)control).Font;
        }

        internal static object GetBandDefaultCellStyle(object band)
        {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        internal static int GetCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        /// <summary>
        /// The name must be a string or null, or the cast throws before the indexer runs.
        /// </summary>
        internal static object GetColumnByName(object columns, object name)
        {
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static void SetTabItemVisible(object tabItem, bool visible)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Visible = visible;
        }

        /// <summary>
        /// Members take implicit values 0 to 5 in declaration order, so inserting or reordering
        /// members changes the integer behind each name.
        /// </summary>
        private enum Type_提成计算
        {
            /// <summary>
            /// 按总金额:按单据的总金额
            /// </summary>
            按总金额,
            /// <summary>
            /// 按优惠后利润:按收款后的单据利润额
            /// </summary>
            按优惠后利润,
            /// <summary>
            /// 按总收款:按各种原因收到的总收款额
            /// </summary>
            按总收款,
            /// <summary>
            /// 按商品普通限价:按各种商品的普通限价
            /// </summary>
            按商品普通限价,
            /// <summary>
            /// 按单品提成  按销售业务中库存商品基础资料提成金额
            /// </summary>
            按单品提成,

            按收款后单据的利润,

        }
    }
}
