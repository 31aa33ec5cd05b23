/*
 * Declares the document-editing states the order-entry form can be in, from not-yet-set through
 * new, modify and read-only.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        //开单状态定义
        enum State_窗口票状态
        {
            未设置=0,//初始状态
            新增=1,//新增状态
            修改=2,//修改状态
            只读=3,//只读状态
        };
    }
}
