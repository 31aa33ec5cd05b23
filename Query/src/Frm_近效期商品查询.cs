/*
 * Gathers several reminder lists into one tabbed window: near-expiry stock, stock warnings, due
 * orders, customer birthdays, customer debts, and customers by last purchase. Load first reads the
 * purchase-price permission and removes the price columns if it is missing. It then sets defaults,
 * restores saved settings through LoadReg and calls the load routine for each grid in turn. Shown
 * runs afterwards: it may reload the near-expiry grid using the saved month count, restores the
 * reminder checkboxes and turns red each tab header whose grid has rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Finance;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// Starts false, so the price and amount columns count as hidden until Load has asked the
        /// operator's rights for "Q_进价利润查看".
        /// </summary>
        bool _IsHave_进价利润查看权 = false; //是否有进价、利润查看权

        private System.ComponentModel.IContainer components = null;
        private Frame.MyControls.dgvToolButton dgv_近效期;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_合计_近效期;
        private System.Windows.Forms.RadioButton rb_选择有效期范围;
        private Common.DateInterval dtp_日期;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rb_选择今天之后;
        /// <summary>
        /// Load puts "12" here, but Shown overwrites it with the saved month count except in the
        /// lite version, where the lite-version branch leaves the 12 in place.
        /// </summary>
        private DevComponents.Editors.IntegerInput int_几个月之内;
        private DevComponents.Editors.IntegerInput int_几天之内;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_近效期商品;
        private Common.MagicQuery Query_近效期商品;
        private System.Windows.Forms.GroupBox gb_选择有效期范围;
        private System.Windows.Forms.GroupBox gb_选择今天之后;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.Windows.Forms.GroupBox groupBox1;
        private Frame.TextNumBox txt_拼音码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Common.GoodsTree tree_Goods;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存预警;
        private Frame.MyControls.LableLine txt_预警提醒_合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_生日提醒;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_生日提醒_合计;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Load selects the first item before calling refresh_生日提醒_Data, so the birthday load never
        /// runs with an empty selection.
        /// </summary>
        private Common.MyComboBox cb_邻近日期;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.Label label9;
        private Common.MagicQuery Query_订单;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单;
        private System.Windows.Forms.Label label10;
        private Frame.TextBoxLine txt_订单_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商or顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购单;
        private System.Windows.Forms.CheckBox chk_近效期提醒;
        private System.Windows.Forms.CheckBox chk_顾客生日;
        private System.Windows.Forms.CheckBox chk_到期订单;
        private System.Windows.Forms.CheckBox chk_库存预警;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_顾客欠款预警;
        private System.Windows.Forms.CheckBox chk_提醒顾客欠款;
        private System.Windows.Forms.Label label11;
        private Common.MyComboBox cb_欠款预警日期;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_顾客欠款;
        private DevComponents.Editors.ComboItem comboItem5;
        private Frame.MyControls.dgvToolButton dgvToolButton4;
        private System.Windows.Forms.Label label12;
        private Frame.TextBoxLine txt_顾客欠款_合计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_顾客交易查询;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_顾客上次进货时间查询;
        private System.Windows.Forms.Label label13;
        private Frame.TextBoxLine txt_合计_顾客上次进货时间查询;
        private Frame.MyControls.dgvToolButton dgvToolButton5;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_欠款金额大于;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客欠款;
        private Frame.TextNumBox txt_顾客上次进货查询_拼音码或条码;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客上次进货时间查询;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_欠款;
        private System.Windows.Forms.CheckBox chk_提醒顾客进货时间;
        private System.Windows.Forms.Label label17;
        private Frame.TextNumBox txt_多少天内没有进货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 上次销售时间_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 至今未发生交易天数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款金额_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日_进货查询;
        /// <summary>
        /// Load sets this to the current date at midnight just before it calls Query_到期订单.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码_生日提醒;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_生日提醒;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码2;

        /// <summary>
        /// InitializeComponent must come first so the controls exist before SetAll_双缓存 is applied
        /// to them.
        /// </summary>
        public Frm_近效期商品查询()
        {
            InitializeComponent();
            SetAll_双缓存();
        }
        /// <summary>
        /// 0x02000000 is the Win32 WS_EX_COMPOSITED extended style. It makes Windows paint this
        /// window and all its child controls bottom-to-top with double buffering, which cuts
        /// flicker when the many grids and tab panels redraw together.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /// <summary>
        /// The order matters: the permission check and column removal come before the grid column
        /// setup, and each tab's inputs are set before that tab's query runs. A FormatException
        /// from the saved debt amount would stop every step after it.
        /// </summary>
        private void Frm_近效期商品查询_Load(object sender, EventArgs e)
        {
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("Query", "Q_进价利润查看");
            // Columns.Remove by name throws ArgumentException if the grid has no column with that
            // name, so these names must match the designer's column names.
            if (!_IsHave_进价利润查看权)//没有查询权限时
            {
                this.dgv_近效期商品.Columns.Remove("进价");
                this.dgv_近效期商品.Columns.Remove("金额");
            }

            // Sets the default expiry range from today to one month ahead. AddMonths clamps to the
            // last valid day, so the 31st of a month followed by a 30-day month gives the 30th.
            this.dtp_日期._BeginDate = Parameters.Biz_Common.CurrentDate();
            this.dtp_日期._EndDate = Parameters.Biz_Common.CurrentDate().AddMonths(1);
            // This is only an initial value; Shown may replace it.
            this.int_几个月之内.Text = "12";
            dgv_近效期商品.ReadOnly = true;

            this.Query_近效期商品.refresh_Dgv所有列();
            this.Query_订单.refresh_Dgv所有列();

            // The date-range group starts hidden, so on first display only the "within N months"
            // inputs can be seen.
            this.gb_选择有效期范围.Visible = false;
            // The goods tree is refreshed before the click below, so the handler of btn_查询 runs
            // against a loaded tree.
            this.tree_Goods.Refresh_Tree();
            dgv_库存预警.ReadOnly = true;
            // PerformClick raises the button's Click event as if the user had pressed it, which
            // runs the stock warning query without any user action.
            this.btn_查询.PerformClick();
            dgv_生日提醒.ReadOnly = true;
            this.cb_邻近日期.SelectedIndex = 0;
            refresh_生日提醒_Data();
            dgv_订单.ReadOnly = true;

            // Date drops the time part, so the delivery-date picker holds midnight of the current
            // day rather than the current time.
            this.dtp_交货日期.Value = Parameters.Biz_Common.CurrentDate().Date;
            Query_到期订单();

            // Any stored value other than 1, including the default 0 when nothing has been saved,
            // leaves the box unchecked.
            this.chk_提醒顾客欠款.Checked = Frame.CommonX.LoadReg("Query", "近效期提醒", "提醒顾客欠款", 0) == 1 ? true : false;
            // The saved text is restored here, but a few lines later SelectedIndex is set to 0
            // before Query_顾客欠款 runs.
            string cb_欠款预警日期_项目内容 = Frame.CommonX.LoadReg("Query", "近效期提醒", "欠款预警日期", "");
            this.cb_欠款预警日期.Text = cb_欠款预警日期_项目内容;
            // The saved threshold is kept as a string and shown with two decimals, so a stored
            // "150" displays as "150.00". decimal.Parse uses the current culture, and text it
            // cannot read throws FormatException.
            this.txt_欠款金额大于.Text = decimal.Parse(Frame.CommonX.LoadReg("Query", "近效期提醒", "欠款金额大于", "0")).ToString("f2");
            dgv_顾客欠款.ReadOnly = true;
            this.cb_欠款预警日期.SelectedIndex = 0;
            // Runs only after the checkbox, the date combo and the amount threshold above have all
            // been set.
            Query_顾客欠款();

            this.chk_提醒顾客进货时间.Checked = Frame.CommonX.LoadReg("Query", "近效期提醒", "提醒顾客进货时间", 0) == 1 ? true : false;
            // Defaults to 30 days when nothing has been saved. The int result is turned into text
            // for the number box.
            this.txt_多少天内没有进货.Text = Frame.CommonX.LoadReg("Query", "近效期提醒", "多少天内没有进货", 30).ToString();
            dgv_顾客上次进货时间查询.ReadOnly = true;
            // The customer last-purchase grid is filled here, before Shown calls
            // computer_至今未发生交易天数 on it.
            Query_顾客上次进货时间查询();
        }

        /// <summary>
        /// Runs after Load, when the form is first displayed. Because of that, the saved month
        /// count set here replaces the 12 that Load put in the months box.
        /// </summary>
        private void Frm_近效期商品查询_Shown(object sender, EventArgs e)
        {
            // In the lite version the near-expiry tab is hidden and not reloaded here; every other
            // version restores the month count and reloads it.
            if (Frame.global_Set.en_版本名称 != Frame.en_软件版本.ver_精简版)
            {
                // Falls back to 1 month when no value has been saved; a saved 3, for example, puts
                // "3" in the box before refresh_近效期_Data runs.
                int m_月数 = Frame.CommonX.LoadReg("Query", "近效期提醒", "近效期月数", 1);
                this.int_几个月之内.Text = m_月数.ToString();
                refresh_近效期_Data();
            }
            else { this.tabItem1.Visible = false; }

            // Restores each reminder checkbox from its own saved value. Only the stock warning box
            // defaults to checked (default 1); the others default to unchecked (default 0).
            this.chk_近效期提醒.Checked = Frame.CommonX.LoadReg("Query", "近效期提醒", "近效期提醒", 0) == 1;
            this.chk_库存预警.Checked = Frame.CommonX.LoadReg("Query", "近效期提醒", "库存预警", 1) == 1;
            this.chk_到期订单.Checked = Frame.CommonX.LoadReg("Query", "近效期提醒", "到期订单", 0) == 1;
            this.chk_顾客生日.Checked = Frame.CommonX.LoadReg("Query", "近效期提醒", "顾客生日", 0) == 1;
            // Called here and not in Load, so that it runs after the customer last-purchase query
            // has been made.
            this.computer_至今未发生交易天数();

            //有数据的选项卡突出显示
            if (this.dgv_近效期商品.Rows.Count > 0) { this.tabItem1.TextColor = Color.Red; }
            // Each header is checked once at display time. Nothing here resets a header colour, so
            // an empty grid simply keeps its default header colour.
            if (this.dgv_库存预警.Rows.Count > 0) { this.tabItem2.TextColor = Color.Red; }
            if (this.dgv_订单.Rows.Count > 0) { this.tabItem3.TextColor = Color.Red; }
            if (this.dgv_生日提醒.Rows.Count > 0) { this.tabItem4.TextColor = Color.Red; }
            if (this.dgv_顾客欠款.Rows.Count > 0) { this.tabItem_顾客欠款预警.TextColor = Color.Red; }
            if (this.dgv_顾客上次进货时间查询.Rows.Count > 0) { this.tabItem_顾客交易查询.TextColor = Color.Red; }
        }
    }
}
