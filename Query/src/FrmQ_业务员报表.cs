/*
 * Declares the control fields and the disposal logic of a Frame.FrmBaseFrame form built from two
 * DotNetBar TabControl strips that hold DataGridViewX and DataGridViewEx grids, with TextBoxLine
 * total boxes and dgvToolButton controls alongside them. There are also a Common.DateInterval,
 * several ButtonX buttons, the cb_提成计算方式 combo with six ComboItem fields, panel_公式说明 and a set of
 * LabelX fields. Two fields hold form state: the commission method in force (_Type_提成方式) and the
 * _IsInitOk flag. The constructor only calls InitializeComponent. Dispose releases the components
 * container before handing off to the base form.
 */
using System.Windows.Forms;



using DevComponents.DotNetBar;
using Frame;

namespace Query
{
    public partial class FrmQ_业务员报表 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Container for non-control components. Dispose touches it only when it is non-null,
        /// because it stays null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One of two DotNetBar TabControl fields. The other, tabControl_业务员, is declared further
        /// down among the tab_* items, so declaration order alone does not show which TabItem
        /// belongs to which strip.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_销售票;
        /// <summary>
        /// Custom date-range type from the Common namespace, not a WinForms DateTimePicker despite
        /// the dtp_ prefix, so DateTimePicker members cannot be assumed on it.
        /// </summary>
        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Frame.TextBoxLine txt_销售票;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_收款明细;
        /// <summary>
        /// dgv_销售提成 and dgv_收款提成 are Frame.DataGridViewEx, while the other grids are DevComponents
        /// DataGridViewX. Code written against one grid's members may not compile against the other
        /// type.
        /// </summary>
        private Frame.DataGridViewEx dgv_销售提成;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Frame.TextBoxLine txt_收款明细;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_收款明细;
        /// <summary>
        /// Selector for the commission method. The ci_* ComboItem fields declared below are kept as
        /// fields, so a particular choice can be identified by reference rather than by its display
        /// text.
        /// </summary>
        private Common.MyComboBox cb_提成计算方式;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_销售票;
        private DevComponents.DotNetBar.ButtonX btn_销售票明细;
        private DevComponents.DotNetBar.ButtonX btn_收款明细的明细;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        /// <summary>
        /// Grid column fields. Every field name in one class must be unique, so columns that recur
        /// across grids carry a suffix such as _收款明细, _销售单 or _销售明细. For example, 金额 here is a
        /// different field from 金额_销售明细 further down.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款或付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_收款明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private DevComponents.DotNetBar.ButtonX btn_计算公式说明;
        private DevComponents.DotNetBar.PanelEx panel_公式说明;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX6;
        /// <summary>
        /// Spelled with a bnt_ prefix, unlike the btn_ buttons, so a search for btn_ will not find
        /// it.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX bnt_关闭帮助;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_单品提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_单品;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_单品合计;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        /// <summary>
        /// This column and the others with numbered names (dataGridViewTextBoxColumn5,
        /// dataGridViewTextBoxColumn11) give no hint of their content. Check their HeaderText or
        /// DataPropertyName before reusing or renaming them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_单品提成明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单品提成金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 百分比提成金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DevComponents.DotNetBar.TabControl tabControl_业务员;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tab_销售提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tab_单品提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tab_收款提成;
        private Frame.DataGridViewEx dgv_收款提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private Frame.TextBoxLine txt_销售明细;
        private System.Windows.Forms.Label label5;
        private Frame.MyControls.dgvToolButton dgvToolButton4;
        private DevComponents.DotNetBar.TabItem tabItem_销售明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_已收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成金额_收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_单品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单品提成金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成百分比金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成合计;
        /// <summary>
        /// TabItem whose name is only the prefix tab_. It is a separate field from tab_销售提成,
        /// tab_单品提成 and tab_收款提成, so a prefix search for tab_ matches all four.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tab_;
        /// <summary>
        /// Each TextBoxLine named txt_合计_* sits among the fields for the grid of the same suffix.
        /// Reading a total from the wrong box gives a plausible but unrelated number, so match the
        /// suffix exactly.
        /// </summary>
        private Frame.TextBoxLine txt_合计_销售提成;
        private System.Windows.Forms.Label label7;
        private Frame.MyControls.dgvToolButton dgvToolButton5;
        private Frame.TextBoxLine txt_合计_收款提成;
        private Frame.MyControls.dgvToolButton dgvToolButton7;
        private System.Windows.Forms.Label label9;
        private Frame.TextBoxLine txt_合计_单品提成;
        private Frame.MyControls.dgvToolButton dgvToolButton6;
        private System.Windows.Forms.Label label8;
        private DevComponents.Editors.ComboItem ci_按总金额;
        private DevComponents.Editors.ComboItem ci_按优惠后利润;
        private DevComponents.Editors.ComboItem ci_按总收款;
        private DevComponents.Editors.ComboItem ci_按商品普通限价计算利润;
        private DevComponents.Editors.ComboItem ci_按单品提成;
        private DevComponents.Editors.ComboItem ci_按收款后单据的利润;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_销售明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_销售明细;
        /// <summary>
        /// Unsuffixed columns from 业务员 through 提成金额 sit beside suffixed ones such as 利润_销售单 and
        /// 利润_单品提成明细. The bare 利润 field is a different column from both, so renaming one does not
        /// affect the others.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 限价计算成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 限价计算利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;

        /// <summary>
        /// Holds the commission method currently in force; it is 按总金额 until a method is chosen.
        /// </summary>
        private Type_提成计算 _Type_提成方式;
        /// <summary>
        /// Starts false, and the constructor never sets it, so it is still false once construction
        /// finishes.
        /// </summary>
        private bool _IsInitOk = false;//过程中数据源变换会引发选定行变化和编辑提成时的事件，作为一种保护措施
        /// <summary>
        /// The base FrmBaseFrame constructor runs first, so anything it does happens before
        /// InitializeComponent is called here. No other setup happens in this constructor.
        /// </summary>
        public FrmQ_业务员报表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// disposing is true when called through Dispose() and false from a finalizer. Managed
        /// components are released only in the first case, because during finalization other
        /// managed objects may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            // Runs in both the disposing and finalizer paths and comes last, so the components
            // container is released while the form itself is still intact.
            base.Dispose(disposing);
        }
       
    }
    
}
