/*
 * A Windows Forms query window that ranks sales in several tabs: by goods, by category, by
 * customer, slow-moving goods, and a profit chart. The constructor builds the designer controls,
 * turns off column auto-generation on each grid, and binds one tool button to the detail grid.
 * Load then runs InitWindow, which fills the goods trees, gives every tab the current month up to
 * now, restores the saved discount choice, and creates the chart report, setting _IsInitOK only at
 * the end. Shown refreshes the customer tree and the goods ranking. The two condition builders
 * return SQL WHERE fragments from the goods tab's code box, selected tree node and date range; the
 * ticket condition can move that range to the equal-length period just before it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Parameters;
using DevComponents.Editors.DateTimeAdv;

using Common;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// Stays null until InitWindow creates it, then is the report shown by grid_view; code that
        /// runs before Load must not use it.
        /// </summary>
        private grproLib.GridppReport gReport = null;
        /// <summary>
        /// Becomes true only as the last step of InitWindow, after trees, date ranges, combo
        /// selections and the report are all set, so it stays false while any of them is still
        /// unset.
        /// </summary>
        private Boolean _IsInitOK = false;
        private System.ComponentModel.IContainer components = null;
        private dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private TextBoxLine txt_商品排行;
        /// <summary>
        /// Supplies both the current range and, when the prior period is requested, the base from
        /// which get_票查询条件 derives the earlier range.
        /// </summary>
        private DateInterval dtp_商品排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_商品排行;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its non-root nodes carry an o_GoodsType in Tag, whose string form becomes the category
        /// prefix in get_商品查询条件.
        /// </summary>
        private GoodsTree Tree_Goods_商品排行;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分类排行;
        private System.Windows.Forms.Label label4;
        private DateInterval dtp_分类排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_分类排行;
        private System.Windows.Forms.Label label1;
        private dgvToolButton dgvToolButton3;
        private System.Windows.Forms.Label label5;
        private TextBoxLine txt_销售排行;
        private GoodsTree Tree_Goods_分类排行;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_顾客排行;
        private DataGridViewEx dgv_顾客排行;
        private DateInterval dtp_顾客排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客排行;
        private System.Windows.Forms.Label label6;
        private dgvToolButton dgvToolButton4;
        private System.Windows.Forms.Label label7;
        private TextBoxLine txt_顾客排行;
        private dgvToolButton dgvToolButton_票;
        private System.Windows.Forms.Label label8;
        private TextBoxLine txt_合计票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private DateInterval dtp_顾客排行_票;
        private DateInterval dtp_分类排行_帐;
        private dgvToolButton dgvToolButton6;
        private TextBoxLine txt_合计分类排行帐;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rb_不区分供应商;
        private System.Windows.Forms.RadioButton rb_区分供应商;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_经营利润分析;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_项目;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem cbi_毛利;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_单位;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX btn_查询经营利润;
        private DateTimeInput dt_起始日期;
        private DateTimeInput dt_结束日期;
        private System.Windows.Forms.CheckBox chk_显示数值;
        private DevComponents.DotNetBar.LabelX labelX1;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private System.Windows.Forms.RadioButton rb_列明细;
        private System.Windows.Forms.RadioButton rb_列票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private dgvToolButton dgvToolButton_明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否考虑优惠额;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Its text is matched as a prefix against both the goods code and the goods name.
        /// </summary>
        private TextNumBox txt_编码;
        private System.Windows.Forms.Label label40;
        private DataGridViewEx dgv_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_明确;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_单品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 退换率_商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        /// <summary>
        /// This column and 增减_前期 get a tooltip naming the prior date range each time get_票查询条件
        /// builds one.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_前期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 增减_前期;
        private System.Windows.Forms.CheckBox chk_计算前期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 退货率_顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_前期顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 增减_前期顾客排行;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private TextNumBox txt_滞销品品名;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DataGridViewEx dgv_滞销品;
        private dgvToolButton dgvToolButton5;
        private System.Windows.Forms.Label label12;
        private TextBoxLine txt_滞销品;
        private System.Windows.Forms.Label label11;
        private GoodsTree Tree_goods_滞销商品;
        private DateInterval dtp_滞销品;
        private DevComponents.DotNetBar.TabItem tabItem_滞销品;
        /// <summary>
        /// Its column list is refreshed once on Load, after InitWindow.
        /// </summary>
        private MagicQuery Query_滞销商品;
        private System.Windows.Forms.Panel panel_顾客排行;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_显示分类树;
        private System.Windows.Forms.Panel panel_顾客排行_Tree;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Refreshed in Shown rather than in InitWindow, so it fills only once the form is on
        /// screen.
        /// </summary>
        private CustomerTree custTree;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 抹零_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润_销售票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 门店;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_销售量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 滞销品_销售额;

        public FrmQ_销售排行榜()
        {
            // Must run first: the init calls and the tool-button binding below all touch controls
            // that InitializeComponent creates, and would throw NullReferenceException if it ran
            // later.
            InitializeComponent();
            //
            this.init_dgv_商品排行();
            this.init_dgv_分类排行();
            this.init_dgv_分类排行_帐();
            this.init_dgv_顾客排行();
            this.init_dgv_滞销品();
            // With auto-generation off, any field a query returns that has no designed column
            // stays hidden.
            this.init_dgv_全部票();

            // Binds the tool button to the detail grid.
            this.dgvToolButton3.dgv_Using = dgv_全部明细;
        }

        #region 表格初始化
        // The ranking grids show only their designed columns, bound by DataPropertyName.
        private void init_dgv_商品排行()
        {
            this.dgv_商品排行.AutoGenerateColumns = false;
        }

        private void init_dgv_分类排行()
        {
            this.dgv_分类排行.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Acts on dgv_全部明细, the detail grid that dgvToolButton3 is bound to in the constructor.
        /// </summary>
        private void init_dgv_分类排行_帐()
        {
            this.dgv_全部明细.AutoGenerateColumns = false;
        }

        private void init_dgv_顾客排行()
        {
            this.dgv_顾客排行.AutoGenerateColumns = false;
            // Also covers dgv_明细, the second grid on the customer tab, so both customer grids show
            // only their designed columns.
            this.dgv_明细.AutoGenerateColumns = false;
        }

        private void init_dgv_滞销品()
        {
            this.dgv_滞销品.AutoGenerateColumns = false;
        }

        private void init_dgv_全部票()
        {
            this.dgv_票.AutoGenerateColumns = false;
        }
        #endregion

        /// <summary>
        /// Loads the trees, sets this month as the range of every tab, restores the discount choice
        /// and makes the chart report of the profit tab.
        /// </summary>
        private void InitWindow()
        {
            // Only the goods trees are refreshed here; the customer tree waits until Shown.
            this.Tree_Goods_商品排行.Refresh_Tree();
            this.Tree_Goods_分类排行.Refresh_Tree();
            this.Tree_goods_滞销商品.Refresh_Tree();

            // The range starts at midnight on the 1st and ends at the current moment, time of day
            // included; opened on the 20th, every tab covers days 1 through 20.
            DateTime firstDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // All six date pickers get the same range, so a new tab with its own DateInterval has
            // to be added to this array to share the default.
            foreach (Common.DateInterval dtp in new Common.DateInterval[] { dtp_商品排行, dtp_分类排行, dtp_分类排行_帐, dtp_顾客排行, dtp_顾客排行_票, dtp_滞销品 })
            {
                dtp._BeginDate = firstDay;
                dtp._EndDate = DateTime.Now;
            }
            // The profit tab uses two separate DateTimeInput controls instead of a DateInterval,
            // so it gets the same range set on its own.
            this.dt_起始日期.Value = firstDay;
            this.dt_结束日期.Value = DateTime.Now;

            // Index 0 picks the first designed item of each combo; an empty item list would make
            // this throw.
            this.cb_项目.SelectedIndex = 0;
            this.cb_数据.SelectedIndex = 0;
            this.cb_单位.SelectedIndex = 0;
            // The saved value is used directly as an item index, so it has to fall within the
            // combo's items.
            this.cb_是否考虑优惠额.SelectedIndex = Frame.CommonX.LoadReg("FrmQ_销售排行榜", "是否考虑优惠额", "Value", 0);
            this.Show_计算前期显示();

            // The Initialize handler is attached before the report is handed to grid_view, so it
            // is in place before the viewer starts working with the report.
            this.gReport = new grproLib.GridppReportClass();
            this.gReport.Initialize += gReport_Initialize;
            this.grid_view.Report = this.gReport;
            // Set last so that the flag is true only once all the settings above have succeeded.
            this._IsInitOK = true;
        }

        private void FrmQ_销售排行榜_Load(object sender, EventArgs e)
        {
            // Runs the full setup before the slow-moving query columns are refreshed.
            InitWindow();
            this.Query_滞销商品.refresh_Dgv所有列();
        }

        private void FrmQ_销售排行榜_Shown(object sender, EventArgs e)
        {
            this.custTree.Refresh_Tree();
            // Shown fires after Load in Windows Forms, so the goods ranking is built with the date
            // ranges and trees that InitWindow has already set.
            this.RefreshDgv_商品排行();
        }

        #region 获取查询条件
        /// <summary>
        /// Builds the goods filter from the code box and the goods tree; with neither in use it
        /// returns the always-true base alone, which selects every goods row.
        /// </summary>
        private string get_商品查询条件()
        {
            // The always-true base lets every optional clause below be appended the same way
            // whether or not an earlier one was added.
            string strResult = " 1=1 ";
            if (this.txt_编码.Text != "")
            {
                // Doubling each apostrophe keeps a quote typed by the user inside the SQL string
                // literal instead of ending it.
                string str编码 = this.txt_编码.Text.Replace("'", "''");
                // The trailing % makes this a prefix match on either the code or the name. Each
                // extra clause starts with AND because it is joined onto the base condition.
                strResult += " AND (商品表_1.编码 LIKE '" + str编码 + "%' OR 商品表_1.品名 LIKE '" + str编码 + "%') ";
            }
            // No selected node, the root node (Level 0) and a node without a tag all mean the
            // whole tree, so no category filter is added.
            if (this.Tree_Goods_商品排行.SelectedNode == null)
                return strResult;
            if (this.Tree_Goods_商品排行.SelectedNode.Level == 0)
                return strResult;
            if (this.Tree_Goods_商品排行.SelectedNode.Tag == null)
                return strResult;
            // The cast assumes every tagged node holds an o_GoodsType; a tag of any other type
            // throws InvalidCastException here.
            Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)this.Tree_Goods_商品排行.SelectedNode.Tag;
            // A prefix match on the category code takes in the chosen category and every code that
            // extends it, so deeper categories are included.
            strResult = strResult + " AND (商品表_1.分类编号 LIKE '" + goodsType.ToString() + "%') ";
            return strResult;
        }

        /// <summary>
        /// Returns the date and deletion filter for sales records; with is推算 false it uses the
        /// goods tab's chosen range, with true it uses the equal-length period that ends the day
        /// before that range starts.
        /// </summary>
        private string get_票查询条件(Boolean is推算)
        {
            //获取明细的时间
            string strResult = "(日期>='" + this.dtp_商品排行._BeginDate.ToString("yyyy-MM-dd") + "') AND (日期<='" + this.dtp_商品排行._EndDate.ToString("yyyy-MM-dd") + "') ";
            if (is推算)
            {
                // The prior period always ends the day before the chosen start, so the two ranges
                // never overlap.
                DateTime dt结束 = this.dtp_商品排行._BeginDate.AddDays(-1);
                // ts.Days counts whole days only, so any time-of-day difference between the two dates is
                // dropped. If the end is earlier than the start, ts.Days is negative and the computed start
                // lands after the end, so the range matches nothing.
                var ts = this.dtp_商品排行._EndDate - this.dtp_商品排行._BeginDate;
                // Worked example: start on day 11 and end on day 20 give ts.Days 9, the prior end
                // is day 10 and the prior start is day 10 minus 9, day 1, so days 1 to 10 mirror
                // the ten days 11 to 20.
                DateTime dt起始 = dt结束.AddDays(-ts.Days);
                // The prior range replaces the current one completely; the returned filter then
                // covers only the earlier period.
                strResult = "(日期>='" + dt起始.ToString("yyyy-MM-dd") + "') AND (日期<='" + dt结束.ToString("yyyy-MM-dd") + "') ";
                //前期时间段提示
                string str前期 = "前期：" + dt起始.ToString("yyyy-MM-dd") + " 至 " + dt结束.ToString("yyyy-MM-dd");
                // Columns are looked up by their Name, so renaming either column in the designer
                // breaks these two lookups.
                this.dgv_商品排行.Columns["销售量_前期"].ToolTipText = str前期;
                this.dgv_商品排行.Columns["增减_前期"].ToolTipText = str前期;
            }
            // Added after either branch, so both the current and the prior period leave out
            // records whose deletion flag is set.
            strResult += " AND (删除标记 = 0) ";
            return strResult;
        }
        #endregion
    }
}
