/*
 * Nested types for Frm_InLib: a result object pairing error text with a result_结果类型 outcome, and a
 * private enum of window states.
 */
using System.Linq.Expressions;
using System.Windows.Forms;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_InLib : FrmBaseFrame
    {
        public class result_反审核检查
        {
            public string err;
            public result_结果类型 result;

            /// <summary>
            /// A new result defaults to empty error text and 检查失败, so an unset result reads as
            /// failed.
            /// </summary>
            public result_反审核检查()
            {
                err = "";
                result = result_结果类型.检查失败;
            }
        }

        public enum result_结果类型
        {
            取消检查,
            检查失败,
            通过检查
        }

        // 窗口票状态
        private enum State_窗口票状态
        {
            /// <summary>
            /// Being 0, 未设置 is the default of any unassigned State_窗口票状态 field.
            /// </summary>
            未设置 = 0,
            新增票,
            新增新商品入库票,
            修改票,
            只读票,
            新增整单退货票,
            复制采购票,
        }
    }
}
