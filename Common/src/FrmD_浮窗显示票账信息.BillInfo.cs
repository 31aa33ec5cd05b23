/*
 * Declares an empty partial piece of the FrmD_浮窗显示票账信息 form, a data holder o_票账信息 and the
 * enum_浮窗显示票账类型 enum that tags it. The holder has only auto-properties with no checks: header
 * fields and totals as strings, plus a DataTable of detail rows.
 */
using DevComponents.DotNetBar;
using Frame;
using System.Data;
using System.Windows.Forms;
namespace Common
{
    public partial class FrmD_浮窗显示票账信息 : FrmBaseFrame
    {
        #region 控件代码

        #endregion
    }
    /// <summary>
    /// 票账信息
    /// </summary>
    public class o_票账信息
    {
        // 票账类型
        public enum_浮窗显示票账类型 _票账类型
        {
            // Unless set, this holds the enum's zero value, 采购.
            get;
            set;
        }

        // 票ID
        public string _票ID
        {
            get;
            set;
        }

        // 票号
        public string _票号
        {
            get;
            set;
        }

        // 日期
        public string _日期
        {
            // Dates are plain strings, so no format is parsed or enforced here.
            get;
            set;
        }

        // 客户或供应商
        public string _客户或供应商
        {
            get;
            set;
        }

        // 单据号
        public string _单据号
        {
            get;
            set;
        }

        // 采购员或业务员
        public string _采购员或业务员
        {
            get;
            set;
        }

        // 交货日期
        public string _交货日期
        {
            get;
            set;
        }

        // 仓库信息
        public string _仓库信息
        {
            get;
            set;
        }

        // 备注
        public string _备注信息
        {
            get;
            set;
        }

        // 合计品种
        public string _合计品种
        {
            // Totals are stored text, not computed from _账明细数据, so callers must keep them in step
            // with the table.
            get;
            set;
        }

        // 合计数量
        public string _合计数量
        {
            get;
            set;
        }

        // 合计金额
        public string _合计金额
        {
            get;
            set;
        }

        // 账明细数据
        public DataTable _账明细数据
        {
            // Null until assigned; the setter keeps the caller's DataTable reference, so later
            // edits to that table show here.
            get;
            set;
        }
    }
    /// <summary>
    /// 浮窗显示票账类型
    /// </summary>
    public enum enum_浮窗显示票账类型
    {
        // 采购
        采购,

        // 报价
        报价,

        // 退货
        退货,

        // 销售
        销售,

        // 销售出库
        销售出库,

        // 调拨
        调拨,

        // 加工
        加工
    }
}
