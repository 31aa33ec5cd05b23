/*
 * Declares the control fields and form-level state of a query form built on FrmBaseFrame, and
 * frees its designer-managed components when the form is disposed. The fields describe a
 * DevComponents TabControl with two TabItem and TabControlPanel pairs, three DataGridViewX grids,
 * and filter controls: date intervals, customer checkboxes with picker buttons, status combo
 * boxes, text boxes and a warehouse combo. Two MagicQuery fields sit beside these controls. Each
 * grid column is its own DataGridViewTextBoxColumn field, so other parts of the partial class can
 * refer to a column directly instead of looking it up by name. Three non-control fields hold
 * state: a customer object and two permission flags.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Query
{
    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// Holds the disposable components the designer registers; it can be null when none were
        /// created, which is why Dispose tests it before use.
        /// </summary>
        private IContainer components;
        private dgvToolButton dgvToolButton_销售单;
        private DataGridViewX dgv_票;
        private System.Windows.Forms.Label label3;
        private TextBoxLine txt_票合计;
        private DataGridViewX dgv_明细;
        private dgvToolButton dgvToolButton_销售明细;
        private DataGridViewX dgv_全部明细;
        private System.Windows.Forms.Label label1;
        private TextBoxLine txt_明细合计;
        /// <summary>
        /// The fully qualified name is needed because System.Windows.Forms also defines a
        /// TabControl, and both namespaces are imported here.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_Main;
        private TabControlPanel tabControlPanel1;
        private TabItem tp_票;
        private TabControlPanel tabControlPanel2;
        private TabItem tp_明细;
        private DateInterval dtp_日期1;
        private System.Windows.Forms.CheckBox chk_顾客;
        private LableLine txt_顾客;
        private ButtonX btn_顾客;
        private System.Windows.Forms.Label label2;
        private DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox chk_顾客_采购明细;
        private LableLine txt_顾客_采购明细;
        private ButtonX btn_顾客_采购明细;
        private System.Windows.Forms.Label label5;
        private ComboBoxEx cb_票状态;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private ComboBoxEx cb_票状态明细;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private TextBoxX txt_拼音码_销售明细;
        private TextBoxX txt_拼音码;
        private MyComboBox cb_仓库_明细;
        private MagicQuery Query_销售明细;
        private MagicQuery Query_销售单;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Status choices for the combo boxes; the set without the 明细 suffix is mirrored by one
        /// with it, so adding a status means adding an item to each set.
        /// </summary>
        private ComboItem cbi_已审核;
        private ComboItem cbi_已完成;
        private ComboItem cbi_全部;
        /// <summary>
        /// Fields with the _销售单明细 suffix make up one grid's column set, separate from the
        /// unsuffixed and _明细 columns declared further down.
        /// </summary>
        private DataGridViewTextBoxColumn 品名_销售单明细;
        private DataGridViewTextBoxColumn 规格_销售单明细;
        private DataGridViewTextBoxColumn 单位_销售单明细;
        private DataGridViewTextBoxColumn 数量_销售单明细;
        private DataGridViewTextBoxColumn 条码_帐;
        private DataGridViewTextBoxColumn 品牌_销售单明细;
        private DataGridViewTextBoxColumn 仓库名称_销售单明细;
        private DataGridViewTextBoxColumn 有效期_销售单明细;
        private DataGridViewTextBoxColumn 帐备注_销售单明细;
        private ComboItem cbi_已审核明细;
        private ComboItem cbi_已完成明细;
        private ComboItem cbi_全部明细;
        private ComboItem cbi_草稿;
        private ComboItem cbi_草稿明细;
        private ButtonX btn_打印;
        /// <summary>
        /// Column set for the 销售单 grid; names without a suffix, such as 交货日期 and 顾客ID, belong to
        /// the same set.
        /// </summary>
        private DataGridViewTextBoxColumn 订单票ID_销售单;
        private DataGridViewTextBoxColumn 录入日期_销售单;
        private DataGridViewTextBoxColumn 交货日期;
        private DataGridViewTextBoxColumn 票号_销售单;
        private DataGridViewTextBoxColumn 顾客名称_销售单;
        private DataGridViewTextBoxColumn 顾客ID;
        private DataGridViewTextBoxColumn 顾客所属区域;
        private DataGridViewTextBoxColumn 联系人;
        private DataGridViewTextBoxColumn 顾客类型;
        private DataGridViewTextBoxColumn 顾客地址;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 联系电话2;
        private DataGridViewTextBoxColumn 顾客分类;
        private DataGridViewTextBoxColumn 品种数_销售单;
        private DataGridViewTextBoxColumn 订单金额;
        private DataGridViewTextBoxColumn 业务员_销售单;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 操作员_销售单;
        private DataGridViewTextBoxColumn 单据号;
        private DataGridViewTextBoxColumn 备注_销售单;
        private DataGridViewTextBoxColumn 状态_票;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 录入日期;
        private DataGridViewTextBoxColumn 交货日期_明细;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 单据号_明细;
        private DataGridViewTextBoxColumn 商品分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 已销售;
        private DataGridViewTextBoxColumn 未出库;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 顾客名称;
        private DataGridViewTextBoxColumn 顾客所属区域_明细;
        private DataGridViewTextBoxColumn 联系电话_明细;
        private DataGridViewTextBoxColumn 联系电话2_明细;
        private DataGridViewTextBoxColumn 顾客类型_明细;
        private DataGridViewTextBoxColumn 顾客分类_明细;
        private DataGridViewTextBoxColumn 顾客地址1;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 业务员;
        private DataGridViewTextBoxColumn 操作员_明细;
        private DataGridViewTextBoxColumn 仓库名称;
        private DataGridViewTextBoxColumn 帐备注;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 状态_明细;

        #region 属性变量
        /// <summary>
        /// Created together with the form, so it is never null from construction on; nothing in
        /// this part fills in its contents.
        /// </summary>
        o_Customer _oCustomer = new o_Customer();
        /// <summary>
        /// Both permission flags start false, so any code that reads them before they are assigned
        /// sees the permission as absent.
        /// </summary>
        bool _IsHave_进价利润查看权 = false;
        bool _ISHave_全仓库查询权 = false;
        #endregion

        /// <summary>
        /// Follows the standard dispose pattern: owned components are released only when disposing
        /// is true, meaning an explicit Dispose call rather than finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last and in both cases, so the base form can release its own resources even
            // when disposing is false.
            base.Dispose(disposing);
        }
    }
}
