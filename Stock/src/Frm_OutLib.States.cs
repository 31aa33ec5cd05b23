/*
 * Extends the partial form class with a nested enum of explicitly numbered window states.
 */
using Frame;

namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame
    {

        /// <summary>
        /// 窗口票状态
        /// </summary>
        enum State_窗口票状态
        {
            /// <summary>
            /// Zero is the enum's default value, so an unassigned field of this type holds this
            /// member.
            /// </summary>
            未设置 = 0,
            新增票 = 1,
            修改票 = 2,
            只读票 = 3,
            新增整单退货票 = 4,
            复制销售票=5
        }
    }
}
