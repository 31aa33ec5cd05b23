/*
 * Holds the customer form's control fields, its state flags and its Dispose override. Two views
 * sit on tabControl1: the grid dgv_Main on one tab and the icon list lstv_顾客 on the other, with
 * custTree beside them. The logic in Frm_Customer.cs reads the selected tab to decide which view
 * supplies the selected customer and which view is refreshed. _IsInitOk is the one flag shared
 * with that logic: it stays false until the form's Load handler finishes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.Controls;
using Common;
namespace ItemsSetting
{
    /// <summary>
    /// 顾客管理
    /// </summary>
    public partial class Frm_Customer : FrmBaseFrame
    {
        /// <summary>
        /// Container for components created with the form; Dispose releases it. It may be null,
        /// which Dispose checks.
        /// </summary>
        private IContainer components;

        #region 窗体控件声明
        /// <summary>
        /// Grid view of customers. Frm_Customer.cs looks its columns up by name strings such as
        /// 顾客ID, 选定价格 and 顾客类型, so those names must stay in step with the column setup.
        /// </summary>
        private DataGridViewX dgv_Main;
        private Panel panel1;
        private Label lb_顾客名称;
        private Frame.TextNumBox txt_顾客名称;
        private Label lb_拼音码;
        private Frame.TextNumBox txt_电话拼音码条码;
        private ButtonX btn_删除;
        private ButtonX btn_修改;
        private ButtonX btn_新增;
        private ButtonX btn_复制新增;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private Label label1;
        private Frame.TextBoxLine txt_合计;
        private PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem_表格;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_图形;
        /// <summary>
        /// Icon view of customers. Each item's Name holds the customer ID that
        /// getSelectedCustomerID returns when this view's tab is selected.
        /// </summary>
        private ListView lstv_顾客;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ImageList imageListMain;
        /// <summary>
        /// Category tree. A selected node below the root level carries an o_CustomerTree in its
        /// Tag, which Add reads to prefill the category of a new customer.
        /// </summary>
        private CustomerTree custTree;
        private CheckBox chk_显示分类树;
        private ContextMenuStrip cms_右击菜单;
        private ToolStripMenuItem 当前顾客ToolStripMenuItem;
        private ToolStripMenuItem 修改期初应收额ToolStripMenuItem;
        private ToolStripMenuItem 界面所有顾客ToolStripMenuItem;
        private ToolStripMenuItem 设定顾客类型ToolStripMenuItem;
        private ToolStripMenuItem 设定分类树分类ToolStripMenuItem;
        private ToolStripMenuItem 默认顾客设置ToolStripMenuItem;
        private ToolStripMenuItem 临近生日提醒ToolStripMenuItem;
        private ButtonX btn_更多功能;
        /// <summary>
        /// Count selector. Load sets its index to 0, so the first of the three ComboItems below is
        /// chosen at start.
        /// </summary>
        private MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private ToolStripMenuItem 默认付款方式ToolStripMenuItem;
        private ToolStripMenuItem 默认业务员ToolStripMenuItem;
        private MagicQuery Query_销售单;
        private ToolStripMenuItem 修改期初预收额ToolStripMenuItem;
        private ButtonX btn_导入数据;
        private CheckBox chk_显示停用;
        private DataGridViewTextBoxColumn 顾客ID;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 顾客名称;
        private DataGridViewTextBoxColumn 顾客类型;
        private DataGridViewTextBoxColumn 选定价格;
        private DataGridViewTextBoxColumn 是否积分;
        private DataGridViewTextBoxColumn 积分;
        private DataGridViewTextBoxColumn 应收额;
        private DataGridViewTextBoxColumn 预收款;
        private DataGridViewTextBoxColumn 期初应收额;
        private DataGridViewTextBoxColumn 期初已收额;
        private DataGridViewTextBoxColumn 期初欠款额;
        private DataGridViewTextBoxColumn 期初优惠额;
        private DataGridViewTextBoxColumn 期初预收额;
        private DataGridViewTextBoxColumn 所属区域;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 是否允许欠款;
        private DataGridViewTextBoxColumn 已停用;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 生日;
        private DataGridViewTextBoxColumn 开户日期;
        private DataGridViewTextBoxColumn 证件号码;
        private DataGridViewTextBoxColumn 默认付款方式;
        private DataGridViewTextBoxColumn 联系人;
        private DataGridViewTextBoxColumn 默认业务员;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 顾客地址;
        private DataGridViewTextBoxColumn 顾客备注;
        private DataGridViewTextBoxColumn 传真;
        private DataGridViewTextBoxColumn Email;
        private DataGridViewTextBoxColumn QQ;
        private DataGridViewTextBoxColumn 联系电话2;
        #endregion

        /// <summary>
        /// Set true only at the end of the Load handler. refresh_列表和头像_并合计 does nothing while this
        /// is false, so any refresh requested earlier during Load is dropped.
        /// </summary>
        private bool _IsInitOk = false;//判断初始化是否完成
        /// <summary>
        /// Put in front of the text of the messages shown by the edit, copy and delete paths.
        /// </summary>
        private string _strObjectName = "ItemsSetting.Frm_Customer";//本窗体ObjectName
        private int _MoveLeftOrRight = 0;
        private string caAction = "default";
        /// <summary>
        /// With disposing true, the components container is released first and then the base form.
        /// With disposing false, only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#pragma warning restore 1591
