/*
 * Declares the controls and state of FrmQ_销售查询, a FrmBaseFrame form, as one part of a partial
 * class. Most fields come in two parallel filter sets. Each set has a date interval, a customer
 * checkbox with a line label and a picker button, a grouping combo box, a pinyin-code text box, a
 * warehouse combo and a status combo. Alongside these sit three DataGridViewX grids with their
 * text columns and two MagicQuery components. A tab control with two tab items holds the panels.
 * The class also keeps a customer object, a public flow-type value, two permission flags and a
 * reference to a product-image dialog, and Dispose releases the component container before the
 * base form.
 */
using Frame;
using Common;
using System.Windows.Forms;
using Parameters;
using Finance;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// Container for non-visual components. It may be null, which is why Dispose checks it
        /// before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售单;
        /// <summary>
        /// Three grids are declared: dgv_票, dgv_明细 and dgv_全部明细. The column fields further down are
        /// split into name-suffixed groups.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_销售明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_明细;
        /// <summary>
        /// First filter set: date range, customer checkbox, customer label and customer button. The
        /// set declared at dtp_日期_采购明细 mirrors it control for control, so a change to one set
        /// usually needs a matching change to the other.
        /// </summary>
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.CheckBox chk_顾客;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Second filter set, parallel to the one beginning at dtp_日期1. It carries the _采购明细 suffix
        /// even though it sits beside the _销售明细 controls.
        /// </summary>
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox chk_顾客_采购明细;
        private Frame.MyControls.LableLine txt_顾客_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_顾客_采购明细;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询_销售明细;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码_销售明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_按赠品查询;
        private System.Windows.Forms.Label label13;
        private Common.MyComboBox cb_仓库_明细;
        /// <summary>
        /// Two separate MagicQuery instances, one for each name group, so each keeps its own query
        /// state.
        /// </summary>
        private Common.MagicQuery Query_销售明细;
        private Common.MagicQuery Query_销售单;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        /// <summary>
        /// Items of cb_票状态, declared as fields so code can refer to a specific item directly. The
        /// comboItem1 to comboItem3 fields play the same role for cb_票明细状态.
        /// </summary>
        private DevComponents.Editors.ComboItem cbi_已收款;
        private DevComponents.Editors.ComboItem cbi_草稿;
        private DevComponents.Editors.ComboItem cbi_全部;
        private System.Windows.Forms.Label label4;
        private DevComponents.Editors.ComboItem cbi_已审核;
        private DevComponents.Editors.ComboItem cbi_已完成;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票明细状态;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private System.Windows.Forms.Label lb_仓库_票;
        private MyComboBox cb_仓库_票;
        private DevComponents.DotNetBar.ButtonX btn_评价;
        private DevComponents.DotNetBar.ButtonX btn_显示图片;
        /// <summary>
        /// Columns with the _销售单明细 suffix, plus a few others such as 副数量_帐 and 条码_帐, make up one
        /// column group.
        /// </summary>
        private DataGridViewTextBoxColumn 商家编码_销售单明细;
        private DataGridViewTextBoxColumn 品名_销售单明细;
        private DataGridViewTextBoxColumn 规格_销售单明细;
        private DataGridViewTextBoxColumn 单位_销售单明细;
        private DataGridViewTextBoxColumn 数量_销售单明细;
        private DataGridViewTextBoxColumn 卖价_销售单明细;
        private DataGridViewTextBoxColumn 销售金额_销售单明细;
        private DataGridViewTextBoxColumn 副数量_帐;
        private DataGridViewTextBoxColumn 副单位_帐;
        private DataGridViewTextBoxColumn 批号_销售单明细;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 条码_帐;
        private DataGridViewTextBoxColumn 品牌_销售单明细;
        private DataGridViewTextBoxColumn 仓库名称_销售单明细;
        private DataGridViewTextBoxColumn 有效期_销售单明细;
        private DataGridViewTextBoxColumn 帐备注_销售单明细;
        private DataGridViewTextBoxColumn 商品备注;
        /// <summary>
        /// Columns from 销售票ID_销售单 through 评价 form the column group with the _销售单 suffix. This group
        /// includes money columns such as 成本金额, 利润_销售单 and 优惠后利润.
        /// </summary>
        private DataGridViewTextBoxColumn 销售票ID_销售单;
        private DataGridViewTextBoxColumn 日期_销售单;
        private DataGridViewTextBoxColumn 票号_销售单;
        private DataGridViewTextBoxColumn 顾客名称_销售单;
        private DataGridViewTextBoxColumn 顾客ID;
        private DataGridViewTextBoxColumn 顾客所属区域;
        private DataGridViewTextBoxColumn 顾客类型;
        private DataGridViewTextBoxColumn 顾客地址;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 顾客分类;
        private DataGridViewTextBoxColumn 顾客备注_销售票;
        private DataGridViewTextBoxColumn 品种数_销售单;
        private DataGridViewTextBoxColumn 成本金额;
        private DataGridViewTextBoxColumn 销售金额_销售单;
        private DataGridViewTextBoxColumn 收款额_销售单;
        private DataGridViewTextBoxColumn 优惠_销售单;
        private DataGridViewTextBoxColumn 欠款额_销售单;
        private DataGridViewTextBoxColumn 利润_销售单;
        private DataGridViewTextBoxColumn 优惠后利润;
        private DataGridViewTextBoxColumn 收银_销售单;
        private DataGridViewTextBoxColumn 业务员_销售单;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 收款员_销售单;
        private DataGridViewTextBoxColumn 付款方式_销售单;
        private DataGridViewTextBoxColumn 销售方式_销售单;
        private DataGridViewTextBoxColumn 付款说明;
        private DataGridViewTextBoxColumn 仓库;
        private DataGridViewTextBoxColumn 单据号;
        private DataGridViewTextBoxColumn 关联订单;
        private DataGridViewTextBoxColumn 本次积分;
        private DataGridViewTextBoxColumn 备注_销售单;
        private DataGridViewTextBoxColumn 时间_销售单;
        private DataGridViewTextBoxColumn 评价;
        /// <summary>
        /// Columns from 商品ID to 不计算库存 form the third group. Where a name clashes with another group
        /// it takes a _明细 suffix or a digit, as with 成本金额_明细 and 顾客地址1, because field names must be
        /// unique within the class.
        /// </summary>
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 订单票ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 卖价;
        private DataGridViewTextBoxColumn 成本金额_明细;
        private DataGridViewTextBoxColumn 销售金额;
        private DataGridViewTextBoxColumn 利润;
        private DataGridViewTextBoxColumn 副数量;
        private DataGridViewTextBoxColumn 副单位;
        private DataGridViewTextBoxColumn 顾客名称;
        private DataGridViewTextBoxColumn 有效期;
        private DataGridViewTextBoxColumn 顾客所属区域_明细;
        private DataGridViewTextBoxColumn 顾客类型_明细;
        private DataGridViewTextBoxColumn 顾客分类_明细;
        private DataGridViewTextBoxColumn 顾客地址1;
        private DataGridViewTextBoxColumn 顾客电话;
        private DataGridViewTextBoxColumn 顾客传真;
        private DataGridViewTextBoxColumn 联系人;
        private DataGridViewTextBoxColumn 供应商;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 单据号_明细;
        private DataGridViewTextBoxColumn 帐备注;
        private DataGridViewTextBoxColumn 序列号_明细;
        private DataGridViewTextBoxColumn 收银;
        private DataGridViewTextBoxColumn 业务员;
        private DataGridViewTextBoxColumn 操作员_明细;
        private DataGridViewTextBoxColumn 收款员;
        private DataGridViewTextBoxColumn 仓库名称;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 付款方式;
        private DataGridViewTextBoxColumn 销售方式;
        private DataGridViewTextBoxColumn 折扣;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 时间;
        private DataGridViewTextBoxColumn 顾客备注;
        private DataGridViewTextBoxColumn 商品备注_明细;
        private DataGridViewTextBoxColumn 不计算库存;
        /// <summary>
        /// Created as soon as the form object is constructed, so it is never null for code in this
        /// class.
        /// </summary>
        o_Customer _oCustomer = new o_Customer();

        /// <summary>
        /// Starts at -1 rather than the int default of 0. Because the field is public, code outside
        /// the form can read or set it.
        /// </summary>
        public int _flowType = -1;

        /// <summary>
        /// Both permission flags are false by default until some code assigns them.
        /// </summary>
        bool _IsHave_进价利润查看权;
        bool _ISHave_全仓库查询权;

        /// <summary>
        /// No initializer, so it stays null until something assigns a dialog instance.
        /// </summary>
        private Common.FrmD_商品图片 _FrmD_商品图片;

        /// <summary>
        /// Standard form disposal. Managed components are released only when disposing is true, and
        /// the base class always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            // Guards against the container never having been created. Without this check, Dispose
            // would throw a NullReferenceException.
            if (disposing && (components != null))
            {

                components.Dispose();

            }

            // Called on both paths, disposing true or false, so FrmBaseFrame can release its own
            // resources.
            base.Dispose(disposing);

        }
    }
}
