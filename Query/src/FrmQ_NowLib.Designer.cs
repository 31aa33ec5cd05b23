namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_NowLib declare and use are created and laid out here.
    partial class FrmQ_NowLib
    {
        private System.ComponentModel.IContainer components;
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;
        private bool _IsInitOk;
        private Common.FrmD_商品图片 _FrmD_商品图片;
        private System.Windows.Forms.SplitContainer splitC_Main;
        private Common.GoodsTree tree_Goods;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabStrip tabS_Libs;
        private DevComponents.DotNetBar.PanelEx panel_查询;
        private System.Windows.Forms.RadioButton radio_汇总查询;
        private System.Windows.Forms.RadioButton radio_明细查询;
        private System.Windows.Forms.Label label_拼音码;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private System.Windows.Forms.Label label_数量;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_库存数量过滤;
        private Frame.TextNumBox txt_数量;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数量显示类型;
        private System.Windows.Forms.Label label_停用;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_商品停用;
        private Common.MyComboBox cb_仓库;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private DevComponents.DotNetBar.ButtonX btn_显示图片;
        private Frame.MyControls.dgvToolButton dgvToolButton_汇总;
        private Frame.MyControls.dgvToolButton dgvToolButton_明细;
        private Common.MagicQuery Query_汇总;
        private Common.MagicQuery Query_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.PanelEx panel_积压;
        private System.Windows.Forms.Label label_库存数;
        private Frame.TextNumBox txt_库存数;
        private System.Windows.Forms.Label label_天数积压;
        private Frame.TextNumBox txt_天数积压;
        private DevComponents.DotNetBar.ButtonX btn_查询积压;
        private Frame.MyControls.dgvToolButton btn_工具积压;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_积压商品;
        private Frame.TextBoxLine txt_合计积压;
        private DevComponents.DotNetBar.PanelEx panel_分组;
        private System.Windows.Forms.Label label_分组;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组;
        private Frame.MyControls.dgvToolButton btn_工具;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分组统计;
        private Frame.TextBoxLine txt_合计分组;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitC_Main = new System.Windows.Forms.SplitContainer();
            this.tree_Goods = new Common.GoodsTree(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabS_Libs = new DevComponents.DotNetBar.TabStrip();
            this.panel_查询 = new DevComponents.DotNetBar.PanelEx();
            this.radio_明细查询 = new System.Windows.Forms.RadioButton();
            this.radio_汇总查询 = new System.Windows.Forms.RadioButton();
            this.label_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_数量 = new System.Windows.Forms.Label();
            this.cb_库存数量过滤 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txt_数量 = new Frame.TextNumBox();
            this.cb_数量显示类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label_停用 = new System.Windows.Forms.Label();
            this.cb_商品停用 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_仓库 = new Common.MyComboBox();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.btn_显示图片 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_汇总 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton_明细 = new Frame.MyControls.dgvToolButton();
            this.Query_汇总 = new Common.MagicQuery();
            this.Query_明细 = new Common.MagicQuery();
            this.txt_合计 = new Frame.TextBoxLine();
            this.dgv_汇总 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_积压 = new DevComponents.DotNetBar.PanelEx();
            this.label_库存数 = new System.Windows.Forms.Label();
            this.txt_库存数 = new Frame.TextNumBox();
            this.label_天数积压 = new System.Windows.Forms.Label();
            this.txt_天数积压 = new Frame.TextNumBox();
            this.btn_查询积压 = new DevComponents.DotNetBar.ButtonX();
            this.btn_工具积压 = new Frame.MyControls.dgvToolButton();
            this.txt_合计积压 = new Frame.TextBoxLine();
            this.dgv_积压商品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_分组 = new DevComponents.DotNetBar.PanelEx();
            this.label_分组 = new System.Windows.Forms.Label();
            this.cb_分组 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_工具 = new Frame.MyControls.dgvToolButton();
            this.txt_合计分组 = new Frame.TextBoxLine();
            this.dgv_分组统计 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitC_Main
            // 
            this.splitC_Main.Name = "splitC_Main";
            this.splitC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitC_Main.SplitterDistance = 165;
            // 
            // tree_Goods
            // 
            this.tree_Goods.Name = "tree_Goods";
            this.tree_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Goods.AfterSelect += this.tree_Goods_AfterSelect;
            this.tree_Goods.Resize += this.tree_Goods_Resize;
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.SelectedTabChanged += this.tabControl1_SelectedTabChanged;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Text = "库存查询";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "库存查询";
            this.tabControl1.Tabs.Add(this.tabItem1);
            // 
            // tabS_Libs
            // 
            this.tabS_Libs.Name = "tabS_Libs";
            this.tabS_Libs.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabS_Libs.Size = new System.Drawing.Size(800, 34);
            this.tabS_Libs.SelectedTabChanged += this.tabS_Libs_SelectedTabChanged;
            // 
            // panel_查询
            // 
            this.panel_查询.Name = "panel_查询";
            this.panel_查询.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_查询.Size = new System.Drawing.Size(800, 64);
            // 
            // radio_明细查询
            // 
            this.radio_明细查询.Name = "radio_明细查询";
            this.radio_明细查询.Text = "明细查询";
            this.radio_明细查询.AutoSize = true;
            this.radio_明细查询.Location = new System.Drawing.Point(6, 6);
            this.radio_明细查询.CheckedChanged += this.radio_明细查询_CheckedChanged;
            // 
            // radio_汇总查询
            // 
            this.radio_汇总查询.Name = "radio_汇总查询";
            this.radio_汇总查询.Text = "汇总查询";
            this.radio_汇总查询.AutoSize = true;
            this.radio_汇总查询.Location = new System.Drawing.Point(92, 6);
            this.radio_汇总查询.Checked = true;
            // 
            // label_拼音码
            // 
            this.label_拼音码.Name = "label_拼音码";
            this.label_拼音码.Text = "拼音码";
            this.label_拼音码.AutoSize = true;
            this.label_拼音码.Location = new System.Drawing.Point(178, 6);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(100, 23);
            this.txt_拼音码.Location = new System.Drawing.Point(244, 6);
            this.txt_拼音码.TextChanged += this.txt_拼音码_TextChanged;
            // 
            // label_数量
            // 
            this.label_数量.Name = "label_数量";
            this.label_数量.Text = "数量";
            this.label_数量.AutoSize = true;
            this.label_数量.Location = new System.Drawing.Point(350, 6);
            // 
            // cb_库存数量过滤
            // 
            this.cb_库存数量过滤.Name = "cb_库存数量过滤";
            this.cb_库存数量过滤.Size = new System.Drawing.Size(50, 23);
            this.cb_库存数量过滤.Location = new System.Drawing.Point(416, 6);
            this.cb_库存数量过滤.Items.AddRange(new object[] { ">", "<", "=", ">=", "<=" });
            // 
            // txt_数量
            // 
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(80, 23);
            this.txt_数量.Location = new System.Drawing.Point(472, 6);
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Size = new System.Drawing.Size(80, 23);
            this.cb_数量显示类型.Location = new System.Drawing.Point(558, 6);
            this.cb_数量显示类型.Items.AddRange(new object[] { "全部", "正库存", "负库存" });
            // 
            // label_停用
            // 
            this.label_停用.Name = "label_停用";
            this.label_停用.Text = "显示停用";
            this.label_停用.AutoSize = true;
            this.label_停用.Location = new System.Drawing.Point(644, 6);
            // 
            // cb_商品停用
            // 
            this.cb_商品停用.Name = "cb_商品停用";
            this.cb_商品停用.Size = new System.Drawing.Size(60, 23);
            this.cb_商品停用.Location = new System.Drawing.Point(710, 6);
            this.cb_商品停用.Items.AddRange(new object[] { "是", "否" });
            // 
            // cb_仓库
            // 
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(110, 23);
            this.cb_仓库.Location = new System.Drawing.Point(776, 6);
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            // 
            // btn_序列号
            // 
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Size = new System.Drawing.Size(75, 23);
            this.btn_序列号.Location = new System.Drawing.Point(892, 6);
            this.btn_序列号.Click += this.btn_序列号_Click;
            // 
            // btn_显示图片
            // 
            this.btn_显示图片.Name = "btn_显示图片";
            this.btn_显示图片.Text = "显示图片";
            this.btn_显示图片.Size = new System.Drawing.Size(75, 23);
            this.btn_显示图片.Location = new System.Drawing.Point(6, 36);
            this.btn_显示图片.Click += this.btn_显示图片_Click;
            // 
            // dgvToolButton_汇总
            // 
            this.dgvToolButton_汇总.Name = "dgvToolButton_汇总";
            this.dgvToolButton_汇总.Text = "工具";
            this.dgvToolButton_汇总.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_汇总.Location = new System.Drawing.Point(87, 36);
            this.dgvToolButton_汇总.dgv_Using = this.dgv_汇总;
            // 
            // dgvToolButton_明细
            // 
            this.dgvToolButton_明细.Name = "dgvToolButton_明细";
            this.dgvToolButton_明细.Text = "工具";
            this.dgvToolButton_明细.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_明细.Location = new System.Drawing.Point(153, 36);
            this.dgvToolButton_明细.dgv_Using = this.dgv_明细;
            this.dgvToolButton_明细.Visible = false;
            this.panel_查询.Controls.Add(this.dgvToolButton_明细);
            this.panel_查询.Controls.Add(this.dgvToolButton_汇总);
            this.panel_查询.Controls.Add(this.btn_显示图片);
            this.panel_查询.Controls.Add(this.btn_序列号);
            this.panel_查询.Controls.Add(this.cb_仓库);
            this.panel_查询.Controls.Add(this.cb_商品停用);
            this.panel_查询.Controls.Add(this.label_停用);
            this.panel_查询.Controls.Add(this.cb_数量显示类型);
            this.panel_查询.Controls.Add(this.txt_数量);
            this.panel_查询.Controls.Add(this.cb_库存数量过滤);
            this.panel_查询.Controls.Add(this.label_数量);
            this.panel_查询.Controls.Add(this.txt_拼音码);
            this.panel_查询.Controls.Add(this.label_拼音码);
            this.panel_查询.Controls.Add(this.radio_汇总查询);
            this.panel_查询.Controls.Add(this.radio_明细查询);
            // 
            // Query_汇总
            // 
            this.Query_汇总.Name = "Query_汇总";
            this.Query_汇总.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_汇总.Size = new System.Drawing.Size(800, 30);
            this.Query_汇总.dgv_Using = this.dgv_汇总;
            this.Query_汇总.MagicQuery查询事件 += this.Query_汇总_MagicQuery查询事件;
            // 
            // Query_明细
            // 
            this.Query_明细.Name = "Query_明细";
            this.Query_明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_明细.Size = new System.Drawing.Size(800, 30);
            this.Query_明细.dgv_Using = this.dgv_明细;
            this.Query_明细.Visible = false;
            this.Query_明细.MagicQuery查询事件 += this.Query_明细_MagicQuery查询事件;
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计.Size = new System.Drawing.Size(800, 22);
            this.txt_合计.ReadOnly = true;
            // 
            // dgv_汇总
            // 
            this.dgv_汇总.Name = "dgv_汇总";
            this.dgv_汇总.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_汇总.AllowUserToAddRows = false;
            this.dgv_汇总.ReadOnly = true;
            this.dgv_汇总.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "单号", HeaderText = "单号", DataPropertyName = "单号" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "库房Code", HeaderText = "库房Code", DataPropertyName = "库房Code" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "数量", HeaderText = "数量", DataPropertyName = "数量" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "通用数量", HeaderText = "通用数量", DataPropertyName = "通用数量" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "金额", HeaderText = "金额", DataPropertyName = "金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "零售金额", HeaderText = "零售金额", DataPropertyName = "零售金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "批发价", HeaderText = "批发价", DataPropertyName = "批发价" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "会员价", HeaderText = "会员价", DataPropertyName = "会员价" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "平均进价", HeaderText = "平均进价", DataPropertyName = "平均进价" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "最新进价", HeaderText = "最新进价", DataPropertyName = "最新进价" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "虚拟库存", HeaderText = "虚拟库存", DataPropertyName = "虚拟库存" } });
            this.dgv_汇总.CurrentCellChanged += this.dgv_汇总_CurrentCellChanged;
            // 
            // dgv_明细
            // 
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_明细.Visible = false;
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "订单号", HeaderText = "订单号", DataPropertyName = "订单号" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "商品编号", HeaderText = "商品编号", DataPropertyName = "商品编号" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "数量", HeaderText = "数量", DataPropertyName = "数量" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "通用数量", HeaderText = "通用数量", DataPropertyName = "通用数量" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "金额", HeaderText = "金额", DataPropertyName = "金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "零售金额", HeaderText = "零售金额", DataPropertyName = "零售金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "批发价", HeaderText = "批发价", DataPropertyName = "批发价" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "会员价", HeaderText = "会员价", DataPropertyName = "会员价" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "平均进价", HeaderText = "平均进价", DataPropertyName = "平均进价" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "最新进价", HeaderText = "最新进价", DataPropertyName = "最新进价" } });
            this.dgv_明细.CurrentCellChanged += this.dgv_明细_CurrentCellChanged;
            this.tabControlPanel1.Controls.Add(this.dgv_汇总);
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Controls.Add(this.txt_合计);
            this.tabControlPanel1.Controls.Add(this.Query_明细);
            this.tabControlPanel1.Controls.Add(this.Query_汇总);
            this.tabControlPanel1.Controls.Add(this.panel_查询);
            this.tabControlPanel1.Controls.Add(this.tabS_Libs);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Text = "积压商品";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "积压商品";
            this.tabControl1.Tabs.Add(this.tabItem2);
            // 
            // panel_积压
            // 
            this.panel_积压.Name = "panel_积压";
            this.panel_积压.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_积压.Size = new System.Drawing.Size(800, 34);
            // 
            // label_库存数
            // 
            this.label_库存数.Name = "label_库存数";
            this.label_库存数.Text = "库存数量";
            this.label_库存数.AutoSize = true;
            this.label_库存数.Location = new System.Drawing.Point(6, 6);
            // 
            // txt_库存数
            // 
            this.txt_库存数.Name = "txt_库存数";
            this.txt_库存数.Size = new System.Drawing.Size(80, 23);
            this.txt_库存数.Location = new System.Drawing.Point(72, 6);
            // 
            // label_天数积压
            // 
            this.label_天数积压.Name = "label_天数积压";
            this.label_天数积压.Text = "积压天数";
            this.label_天数积压.AutoSize = true;
            this.label_天数积压.Location = new System.Drawing.Point(158, 6);
            // 
            // txt_天数积压
            // 
            this.txt_天数积压.Name = "txt_天数积压";
            this.txt_天数积压.Text = "30";
            this.txt_天数积压.Size = new System.Drawing.Size(80, 23);
            this.txt_天数积压.Location = new System.Drawing.Point(224, 6);
            // 
            // btn_查询积压
            // 
            this.btn_查询积压.Name = "btn_查询积压";
            this.btn_查询积压.Text = "查询";
            this.btn_查询积压.Size = new System.Drawing.Size(75, 23);
            this.btn_查询积压.Location = new System.Drawing.Point(310, 6);
            this.btn_查询积压.Click += this.btn_查询积压_Click;
            // 
            // btn_工具积压
            // 
            this.btn_工具积压.Name = "btn_工具积压";
            this.btn_工具积压.Text = "工具";
            this.btn_工具积压.Size = new System.Drawing.Size(60, 23);
            this.btn_工具积压.Location = new System.Drawing.Point(391, 6);
            this.btn_工具积压.dgv_Using = this.dgv_积压商品;
            this.panel_积压.Controls.Add(this.btn_工具积压);
            this.panel_积压.Controls.Add(this.btn_查询积压);
            this.panel_积压.Controls.Add(this.txt_天数积压);
            this.panel_积压.Controls.Add(this.label_天数积压);
            this.panel_积压.Controls.Add(this.txt_库存数);
            this.panel_积压.Controls.Add(this.label_库存数);
            // 
            // txt_合计积压
            // 
            this.txt_合计积压.Name = "txt_合计积压";
            this.txt_合计积压.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计积压.Size = new System.Drawing.Size(800, 22);
            this.txt_合计积压.ReadOnly = true;
            // 
            // dgv_积压商品
            // 
            this.dgv_积压商品.Name = "dgv_积压商品";
            this.dgv_积压商品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_积压商品.AllowUserToAddRows = false;
            this.dgv_积压商品.ReadOnly = true;
            this.dgv_积压商品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Column16", HeaderText = "Column16", DataPropertyName = "Column16" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Column17", HeaderText = "Column17", DataPropertyName = "Column17" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "进价平均", HeaderText = "进价平均", DataPropertyName = "进价平均" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "出库单价", HeaderText = "出库单价", DataPropertyName = "出库单价" } });
            this.tabControlPanel2.Controls.Add(this.dgv_积压商品);
            this.tabControlPanel2.Controls.Add(this.txt_合计积压);
            this.tabControlPanel2.Controls.Add(this.panel_积压);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Text = "分组统计";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "分组统计";
            this.tabControl1.Tabs.Add(this.tabItem3);
            // 
            // panel_分组
            // 
            this.panel_分组.Name = "panel_分组";
            this.panel_分组.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_分组.Size = new System.Drawing.Size(800, 34);
            // 
            // label_分组
            // 
            this.label_分组.Name = "label_分组";
            this.label_分组.Text = "分组";
            this.label_分组.AutoSize = true;
            this.label_分组.Location = new System.Drawing.Point(6, 6);
            // 
            // cb_分组
            // 
            this.cb_分组.Name = "cb_分组";
            this.cb_分组.Size = new System.Drawing.Size(110, 23);
            this.cb_分组.Location = new System.Drawing.Point(72, 6);
            this.cb_分组.Items.AddRange(new object[] { "供应商", "仓库" });
            this.cb_分组.SelectedIndexChanged += this.cb_分组_SelectedIndexChanged;
            // 
            // btn_工具
            // 
            this.btn_工具.Name = "btn_工具";
            this.btn_工具.Text = "工具";
            this.btn_工具.Size = new System.Drawing.Size(60, 23);
            this.btn_工具.Location = new System.Drawing.Point(188, 6);
            this.btn_工具.dgv_Using = this.dgv_分组统计;
            this.panel_分组.Controls.Add(this.btn_工具);
            this.panel_分组.Controls.Add(this.cb_分组);
            this.panel_分组.Controls.Add(this.label_分组);
            // 
            // txt_合计分组
            // 
            this.txt_合计分组.Name = "txt_合计分组";
            this.txt_合计分组.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计分组.Size = new System.Drawing.Size(800, 22);
            this.txt_合计分组.ReadOnly = true;
            // 
            // dgv_分组统计
            // 
            this.dgv_分组统计.Name = "dgv_分组统计";
            this.dgv_分组统计.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_分组统计.AllowUserToAddRows = false;
            this.dgv_分组统计.ReadOnly = true;
            this.dgv_分组统计.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Column1", HeaderText = "Column1", DataPropertyName = "Column1" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Column2", HeaderText = "Column2", DataPropertyName = "Column2" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Column3", HeaderText = "Column3", DataPropertyName = "Column3" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "总成本", HeaderText = "总成本", DataPropertyName = "总成本" } });
            this.tabControlPanel3.Controls.Add(this.dgv_分组统计);
            this.tabControlPanel3.Controls.Add(this.txt_合计分组);
            this.tabControlPanel3.Controls.Add(this.panel_分组);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.splitC_Main.Panel1.Controls.Add(this.tree_Goods);
            this.splitC_Main.Panel2.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.splitC_Main);
            // 
            // FrmQ_NowLib
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_NowLib";
            this.Text = "库存查询";
            this.lb_Caption.Text = "库存查询";
            this.Load += this.FrmQ_NowLib_Load;
            this.Shown += this.FrmQ_NowLib_Shown;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
