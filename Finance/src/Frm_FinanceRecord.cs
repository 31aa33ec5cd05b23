/*
 * Sets up a finance window built from DotNetBar panels, tab controls, trees and grids. On Load it
 * fills the shared image list and turns off automatic grid columns, then builds the two trees and
 * refreshes the summary display. After that it sets the three account-panel pictures and gives
 * both date filters a default range. The Shown handler runs later and selects the asset-category
 * radio button, so that choice is made only after everything Load prepared is in place. Everything
 * outside InitializeComponent is wired up here at runtime.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Frame;
using Common;

namespace Finance
{
    /// <summary>
    /// 财务管理
    /// </summary>
    public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Row-count setting kept on the form as 5000.
        /// </summary>
        private int _BigDgvCount = 5000;
        /// <summary>
        /// Container for non-visual components, as in the usual Windows Forms designer pattern.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_现金;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_现金;
        private DevComponents.DotNetBar.PanelEx panel_固定资产;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_固定资产;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_固定资产;
        private DevComponents.DotNetBar.PanelEx panel_银行;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_银行;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_银行;
        private DevComponents.DotNetBar.PanelEx panel_现金;
        private DevComponents.DotNetBar.TabControl tabControl_查账;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_资产;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_经营;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资产;
        private System.Windows.Forms.TreeView tree_资产;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_经营;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_经营合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextBoxLine txt_资产合计;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_编辑银行;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.DateInterval date_日期资产;
        private System.Windows.Forms.CheckBox chk_显示作废项资产;
        private System.Windows.Forms.CheckBox chk_显示作废项经营;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_日期经营;
        private DevComponents.DotNetBar.ButtonX btn_作废选项经营;
        private DevComponents.DotNetBar.ButtonX btn_作废选项资产;
        /// <summary>
        /// Starts with whatever the designer gives it; InitImageListMain then appends images under
        /// string keys, so controls can look an image up by key instead of by position.
        /// </summary>
        private System.Windows.Forms.ImageList imageList_Main;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel3;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel2;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.TreeView tree_经营;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel6;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel4;
        private System.Windows.Forms.Label lb_预付款;
        private System.Windows.Forms.Label lb_总库存;
        private System.Windows.Forms.Label lb_应收款;
        private System.Windows.Forms.Label lb_应付款;
        private System.Windows.Forms.Label lb_预收款;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel_预收预付;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel5;
        private System.Windows.Forms.Label lb_总资产;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_记账;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_查账;
        private DevComponents.DotNetBar.ButtonX btn_记帐收入;
        private DevComponents.DotNetBar.ButtonX btn_记帐流转;
        private DevComponents.DotNetBar.ButtonX btn_记帐支出;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.LabelX lb_简介;
        private DevComponents.DotNetBar.TabItem tabItem_介绍;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        /// <summary>
        /// One of a radio pair with rb_按收入支出; the Shown handler checks this one, so it is the
        /// selection the form starts with.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_按资产分类;
        private System.Windows.Forms.RadioButton rb_按收入支出;
        private System.Windows.Forms.ContextMenuStrip Menu_收入;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_编辑收入;
        private System.Windows.Forms.ContextMenuStrip Menu_支出;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_编辑支出;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private Common.MagicQuery Query_资产查询;
        private Common.MagicQuery Query_经营查询;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_经营打印;
        /// <summary>
        /// Declared grid columns prefixed 经营. Because Load sets AutoGenerateColumns to false, a
        /// bound grid shows only the columns declared for it, so a field added to the data source
        /// also needs a column declared here.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_经营;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营已作废;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营自动记录;
        /// <summary>
        /// Declared grid columns prefixed 资产. This set has 资产余额 and 资产收入或支出, which the 经营 set does
        /// not have.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_资金;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产收入或支出;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产已作废;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产自动记录;

        /// <summary>
        /// InitializeComponent creates every control field above, so it must run before any event
        /// handler touches them.
        /// </summary>
        public Frm_FinanceRecord()
        {
			InitializeComponent();
        }
        /// <summary>
        /// The order matters: the image list is filled first, and grid column generation is turned
        /// off before the trees and summary are built.
        /// </summary>
        private void Frm_FinanceRecord_Load(object sender, EventArgs e)
        {
            //处理图标
            InitImageListMain();

            // If this stayed true, binding a data source would add one column for each source
            // field next to the declared columns, showing duplicates.
            this.dgv_资产.AutoGenerateColumns = false;
            this.dgv_经营.AutoGenerateColumns = false;

            //资产
            this.InitTree资产();
            //经营
            this.InitTree经营();
            //资产费用项
            Refresh_财务费用统计显示();

            //现金
            img_现金.Image = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_记账_现金");
            //银行
            img_银行.Image = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_记账_银行");
            // ResourceManager.GetObject returns null when no resource has the given name; the cast
            // then yields a null Image and the picture shows nothing instead of throwing.
            img_固定资产.Image = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_记账_固定资产");

            //查询条件
            this.date_日期资产._BeginDate = DateTime.Now.AddMonths(-1);
            // AddMonths keeps the day of month where it can and clamps it otherwise, so day 31
            // becomes the last day of a shorter previous month. Both filters start from their own
            // DateTime.Now call, so the two values can differ by a few ticks.
            this.date_日期经营._BeginDate = DateTime.Now.AddMonths(-1);
            // The end is the current moment including the time of day, not the end of the day, so
            // records stamped later today fall outside this range.
            this.date_日期资产._EndDate = DateTime.Now;
            this.date_日期经营._EndDate = DateTime.Now;
        }
        /// <summary>
        /// 窗体显示后运行
        /// </summary>
        private void Frm_FinanceRecord_Shown(object sender, EventArgs e)
        {
            // A RadioButton raises CheckedChanged only when its value actually changes. If the
            // designer already left this button checked, no event fires here.
            this.rb_按资产分类.Checked = true;

        }
        /// <summary>
        /// 处理窗体上相关图标
        /// </summary>
        private void InitImageListMain()
        {
            // One Image variable is reused: each resource is loaded, then appended under a short
            // ASCII key. Images get indexes in the order they are added. If the list starts empty,
            // "back" is index 0, "flow" is 10 and "shou" is 24 of 25 images, so reordering these
            // calls moves any control that picks its image by index.
            Image img;
            // The resource names are looked up exactly as written and must match the names in the
            // resource file; a typo gives a null image rather than a compile error.
            img = (Image)Properties.Resources.ResourceManager.GetObject("后退");
            this.imageList_Main.Images.Add("back", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("前进");
            this.imageList_Main.Images.Add("next", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("转移");
            this.imageList_Main.Images.Add("opera", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("查找");
            this.imageList_Main.Images.Add("find", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("脚本");
            this.imageList_Main.Images.Add("jb", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("钥匙");
            this.imageList_Main.Images.Add("key", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("一键");
            this.imageList_Main.Images.Add("one_key", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("程序信息");
            this.imageList_Main.Images.Add("programe_info", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_收入类型");
            // The income, expense and flow type icons are stored under "income", "expend" and
            // "flow", in that order.
            this.imageList_Main.Images.Add("income", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_支出类型");
            this.imageList_Main.Images.Add("expend", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_流转类型");
            this.imageList_Main.Images.Add("flow", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("加");
            // "plus" and "minus" are added next to each other, so if the list starts empty they
            // get indexes 11 and 12.
            this.imageList_Main.Images.Add("plus", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("减");
            this.imageList_Main.Images.Add("minus", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("搜索");
            this.imageList_Main.Images.Add("search", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_记账");
            this.imageList_Main.Images.Add("bill", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("空白");
            // "blank" is loaded from the 空白 resource like every other entry.
            this.imageList_Main.Images.Add("blank", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("判断_正确");
            this.imageList_Main.Images.Add("cur", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("游戏");
            this.imageList_Main.Images.Add("game", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("红色十字");
            this.imageList_Main.Images.Add("red_cross", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("方框未选");
            // "squ" and "squ_cur" come from the unchecked and checked box resources and sit at
            // neighbouring indexes, 19 and 20 if the list starts empty.
            this.imageList_Main.Images.Add("squ", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("方框已选");
            this.imageList_Main.Images.Add("squ_cur", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_记账_资金回笼");
            // The last four entries, "hui", "qian", "ti" and "shou", come from the bookkeeping
            // resources.
            this.imageList_Main.Images.Add("hui", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_记账_支付欠款");
            this.imageList_Main.Images.Add("qian", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_记账_提取现金");
            this.imageList_Main.Images.Add("ti", img);

            // This resource name uses 记帐, while the three entries before it use 记账; the lookup
            // only works if the name matches the resource file character for character.
            img = (Image)Properties.Resources.ResourceManager.GetObject("财务管理_记帐_售出固定资产");
            this.imageList_Main.Images.Add("shou", img);
        }
    }
}
