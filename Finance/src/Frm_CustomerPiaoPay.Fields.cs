/*
 * Declares the controls of a customer payment form as fields, along with a few state fields, and
 * disposes the form's component container. Its grids, tabs, buttons and totals are plain fields.
 * Any wiring between them lives in other parts of this partial class. Dispose releases the
 * container first and then hands off to the base frame.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Common;
using Frame.MyControls;
using Parameters;


namespace Finance
{
    public partial class Frm_CustomerPiaoPay : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Container for non-control components. It stays null unless something creates it, which
        /// is why Dispose checks it.
        /// </summary>
        private IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_付款;
        private CheckBox chk_日期;
        private Common.DateInterval dtp_日期;

        /// <summary>
        /// Public, so code outside the form can set or read the customer and the flag below.
        /// </summary>
        public o_Customer _oCustomer;
        public bool _Is_已经收款;
        /// <summary>
        /// No initializer, so it starts as false until some other part of the class sets it.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        private DevComponents.DotNetBar.ButtonX btn_查询票;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售方式;
        /// <summary>
        /// The main grid. The column fields from 销售票ID down to 备注1 are declared further down.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Label label3;
        private Frame.TextBoxLine txt_合计PayFor;
        private Common.DateInterval dateInterval1;
        private CheckBox chk_显示完全付款的票;
        private DevComponents.Editors.ComboItem 销售出库;
        private DevComponents.Editors.ComboItem 销售退货;
        private Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tc_Pay;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_Piao;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_Init;
        private DevComponents.DotNetBar.ButtonX btn_对期初收款;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label2;
        private Frame.MyControls.LableLine txt_期初优惠额;
        private Frame.MyControls.LableLine txt_期初欠款额;
        private Frame.MyControls.LableLine txt_期初已收额;
        private Frame.MyControls.LableLine txt_期初应收额;
        private DevComponents.DotNetBar.ButtonX btn_销售明细;
        private Label label7;
        private Label label8;
        private DevComponents.Editors.ComboItem 全部;
        private Frame.Check_All check_All1; 

        private ToolStripMenuItem 打印ToolStripMenuItem;
        private ToolStripMenuItem 导出明细ExcelToolStripMenuItem;
        private ContextMenuStrip menu_明细菜单;
        private DevComponents.DotNetBar.ButtonX btn_销售明细菜单;
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// A separate, plain DataGridView kept apart from dgv_Main.
        /// </summary>
        private DataGridView dgv_明细Excel;
        private DataGridViewTextBoxColumn 销售票ID;
        private DataGridViewTextBoxColumn 顾客ID;
        /// <summary>
        /// The only checkbox column. All the other declared columns are text columns.
        /// </summary>
        private DataGridViewCheckBoxColumn 选中;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 单据号;
        private DataGridViewTextBoxColumn _销售金额;
        private DataGridViewTextBoxColumn _收款额;
        private DataGridViewTextBoxColumn _欠款额;
        private DataGridViewTextBoxColumn _优惠额;
        private DataGridViewTextBoxColumn 成本金额;
        private DataGridViewTextBoxColumn 利润;
        private DataGridViewTextBoxColumn 销售方式;
        private DataGridViewTextBoxColumn 付款方式;
        private DataGridViewTextBoxColumn 业务员;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 收款员;
        private DataGridViewTextBoxColumn 品种数;
        private DataGridViewTextBoxColumn 备注1;
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, so managed components
            // must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, so the base frame always gets to release its own resources.
            base.Dispose(disposing);
        }
    }
}
