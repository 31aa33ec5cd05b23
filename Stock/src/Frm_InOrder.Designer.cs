namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_InOrder declare and use are created, laid out plainly and wired here.
    partial class Frm_InOrder
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip_样式 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_样式 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_大图标 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_详细信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单草稿 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单草稿_隐藏列 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单草稿_保存布局 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单审核 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单审核_隐藏列 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单审核_保存布局 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单生成销售单 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单生成销售单_隐藏列 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单生成销售单_保存布局 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单完成 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单完成_隐藏列 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单完成_保存布局 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单对应的销售单 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单对应的销售单_隐藏列 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单对应的销售单_保存布局 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_TopBtns = new DevComponents.DotNetBar.PanelEx();
            this.btn_草稿 = new DevComponents.DotNetBar.PanelEx();
            this.btn_已审核 = new DevComponents.DotNetBar.PanelEx();
            this.btn_已完成 = new DevComponents.DotNetBar.PanelEx();
            this.btn_新票 = new DevComponents.DotNetBar.ButtonX();
            this.btn_审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_完成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_反完成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_反审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_已全部转化的订单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_浮窗显示 = new DevComponents.DotNetBar.ButtonX();
            this.btn_样式 = new DevComponents.DotNetBar.ButtonX();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.tab_订单 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_草稿 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_已审核 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_完成 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel_right = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel7 = new DevComponents.DotNetBar.PanelEx();
            this.lstv_草稿 = new System.Windows.Forms.ListView();
            this.lstv_已审核 = new System.Windows.Forms.ListView();
            this.lstv_入库单_审核订单 = new System.Windows.Forms.ListView();
            this.lstv_已完成 = new System.Windows.Forms.ListView();
            this.lstv_入库单_完成订单 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.dgv_订单草稿 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_订单草稿 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_订单审核 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_订单审核 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_订单生成入库单 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_订单生成销售单 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_订单完成 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_订单完成 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_订单对应的入库单 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_订单对应的销售单 = new Frame.MyControls.dgvToolButton(this.components);
            this.订单草稿_订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_门店ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_门店ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_门店ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_草稿或审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_税额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成入库单_票状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_草稿或审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_税额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的入库单_票状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_打开草稿 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除草稿 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空草稿 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查看已审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除已审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_已审核订单查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新入库票 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开入库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除草稿入库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询已完成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开已完成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查看入库单 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_已审核 = new Common.DateInterval();
            this.dtp_日期 = new Common.DateInterval();
            this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // imageListMain
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            // contextMenuStrip_样式
            this.contextMenuStrip_样式.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_样式,
            this.MenuItem_订单草稿,
            this.MenuItem_订单审核,
            this.MenuItem_订单生成销售单,
            this.MenuItem_订单完成,
            this.MenuItem_订单对应的销售单});
            this.contextMenuStrip_样式.Name = "contextMenuStrip_样式";
            // MenuItem_样式
            this.MenuItem_样式.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_大图标,
            this.MenuItem_详细信息});
            this.MenuItem_样式.Name = "MenuItem_样式";
            this.MenuItem_样式.Text = "样式";
            // MenuItem_大图标
            this.MenuItem_大图标.Name = "MenuItem_大图标";
            this.MenuItem_大图标.Text = "大图标";
            this.MenuItem_大图标.Click += new System.EventHandler(this.MenuItem_大图标_Click);
            // MenuItem_详细信息
            this.MenuItem_详细信息.Name = "MenuItem_详细信息";
            this.MenuItem_详细信息.Text = "详细信息";
            this.MenuItem_详细信息.Click += new System.EventHandler(this.MenuItem_详细信息_Click);
            // MenuItem_订单草稿
            this.MenuItem_订单草稿.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_订单草稿_隐藏列,
            this.MenuItem_订单草稿_保存布局});
            this.MenuItem_订单草稿.Name = "MenuItem_订单草稿";
            this.MenuItem_订单草稿.Text = "订单草稿";
            // MenuItem_订单草稿_隐藏列
            this.MenuItem_订单草稿_隐藏列.Name = "MenuItem_订单草稿_隐藏列";
            this.MenuItem_订单草稿_隐藏列.Text = "隐藏列";
            this.MenuItem_订单草稿_隐藏列.Click += new System.EventHandler(this.MenuItem_订单草稿_隐藏列_Click);
            // MenuItem_订单草稿_保存布局
            this.MenuItem_订单草稿_保存布局.Name = "MenuItem_订单草稿_保存布局";
            this.MenuItem_订单草稿_保存布局.Text = "保存布局";
            this.MenuItem_订单草稿_保存布局.Click += new System.EventHandler(this.MenuItem_订单草稿_保存布局_Click);
            // MenuItem_订单审核
            this.MenuItem_订单审核.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_订单审核_隐藏列,
            this.MenuItem_订单审核_保存布局});
            this.MenuItem_订单审核.Name = "MenuItem_订单审核";
            this.MenuItem_订单审核.Text = "已审核订单";
            // MenuItem_订单审核_隐藏列
            this.MenuItem_订单审核_隐藏列.Name = "MenuItem_订单审核_隐藏列";
            this.MenuItem_订单审核_隐藏列.Text = "隐藏列";
            this.MenuItem_订单审核_隐藏列.Click += new System.EventHandler(this.MenuItem_订单审核_隐藏列_Click);
            // MenuItem_订单审核_保存布局
            this.MenuItem_订单审核_保存布局.Name = "MenuItem_订单审核_保存布局";
            this.MenuItem_订单审核_保存布局.Text = "保存布局";
            this.MenuItem_订单审核_保存布局.Click += new System.EventHandler(this.MenuItem_订单审核_保存布局_Click);
            // MenuItem_订单生成销售单
            this.MenuItem_订单生成销售单.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_订单生成销售单_隐藏列,
            this.MenuItem_订单生成销售单_保存布局});
            this.MenuItem_订单生成销售单.Name = "MenuItem_订单生成销售单";
            this.MenuItem_订单生成销售单.Text = "订单生成的入库单";
            // MenuItem_订单生成销售单_隐藏列
            this.MenuItem_订单生成销售单_隐藏列.Name = "MenuItem_订单生成销售单_隐藏列";
            this.MenuItem_订单生成销售单_隐藏列.Text = "隐藏列";
            this.MenuItem_订单生成销售单_隐藏列.Click += new System.EventHandler(this.MenuItem_订单生成销售单_隐藏列_Click);
            // MenuItem_订单生成销售单_保存布局
            this.MenuItem_订单生成销售单_保存布局.Name = "MenuItem_订单生成销售单_保存布局";
            this.MenuItem_订单生成销售单_保存布局.Text = "保存布局";
            this.MenuItem_订单生成销售单_保存布局.Click += new System.EventHandler(this.MenuItem_订单生成销售单_保存布局_Click);
            // MenuItem_订单完成
            this.MenuItem_订单完成.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_订单完成_隐藏列,
            this.MenuItem_订单完成_保存布局});
            this.MenuItem_订单完成.Name = "MenuItem_订单完成";
            this.MenuItem_订单完成.Text = "已完成订单";
            // MenuItem_订单完成_隐藏列
            this.MenuItem_订单完成_隐藏列.Name = "MenuItem_订单完成_隐藏列";
            this.MenuItem_订单完成_隐藏列.Text = "隐藏列";
            this.MenuItem_订单完成_隐藏列.Click += new System.EventHandler(this.MenuItem_订单完成_隐藏列_Click);
            // MenuItem_订单完成_保存布局
            this.MenuItem_订单完成_保存布局.Name = "MenuItem_订单完成_保存布局";
            this.MenuItem_订单完成_保存布局.Text = "保存布局";
            this.MenuItem_订单完成_保存布局.Click += new System.EventHandler(this.MenuItem_订单完成_保存布局_Click);
            // MenuItem_订单对应的销售单
            this.MenuItem_订单对应的销售单.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_订单对应的销售单_隐藏列,
            this.MenuItem_订单对应的销售单_保存布局});
            this.MenuItem_订单对应的销售单.Name = "MenuItem_订单对应的销售单";
            this.MenuItem_订单对应的销售单.Text = "完成订单的入库单";
            // MenuItem_订单对应的销售单_隐藏列
            this.MenuItem_订单对应的销售单_隐藏列.Name = "MenuItem_订单对应的销售单_隐藏列";
            this.MenuItem_订单对应的销售单_隐藏列.Text = "隐藏列";
            this.MenuItem_订单对应的销售单_隐藏列.Click += new System.EventHandler(this.MenuItem_订单对应的销售单_隐藏列_Click);
            // MenuItem_订单对应的销售单_保存布局
            this.MenuItem_订单对应的销售单_保存布局.Name = "MenuItem_订单对应的销售单_保存布局";
            this.MenuItem_订单对应的销售单_保存布局.Text = "保存布局";
            this.MenuItem_订单对应的销售单_保存布局.Click += new System.EventHandler(this.MenuItem_订单对应的销售单_保存布局_Click);
            // panel_Main
            this.panel_Main.Controls.Add(this.panel_编辑窗口容器);
            this.panel_Main.Controls.Add(this.tab_订单);
            this.panel_Main.Controls.Add(this.panel_TopBtns);
            // panel_TopBtns
            this.panel_TopBtns.Controls.Add(this.btn_草稿);
            this.panel_TopBtns.Controls.Add(this.btn_已审核);
            this.panel_TopBtns.Controls.Add(this.btn_已完成);
            this.panel_TopBtns.Controls.Add(this.btn_新票);
            this.panel_TopBtns.Controls.Add(this.btn_审核);
            this.panel_TopBtns.Controls.Add(this.btn_完成);
            this.panel_TopBtns.Controls.Add(this.btn_反完成);
            this.panel_TopBtns.Controls.Add(this.btn_反审核);
            this.panel_TopBtns.Controls.Add(this.btn_已全部转化的订单);
            this.panel_TopBtns.Controls.Add(this.btn_浮窗显示);
            this.panel_TopBtns.Controls.Add(this.btn_样式);
            this.panel_TopBtns.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_TopBtns.Name = "panel_TopBtns";
            this.panel_TopBtns.Size = new System.Drawing.Size(1000, 57);
            // btn_草稿
            this.btn_草稿.Location = new System.Drawing.Point(4, 8);
            this.btn_草稿.Name = "btn_草稿";
            this.btn_草稿.Size = new System.Drawing.Size(96, 40);
            this.btn_草稿.Text = "草稿";
            this.btn_草稿.Click += new System.EventHandler(this.btn_草稿_Click);
            // btn_已审核
            this.btn_已审核.Location = new System.Drawing.Point(104, 8);
            this.btn_已审核.Name = "btn_已审核";
            this.btn_已审核.Size = new System.Drawing.Size(96, 40);
            this.btn_已审核.Text = "已审核";
            this.btn_已审核.Click += new System.EventHandler(this.btn_已审核_Click);
            // btn_已完成
            this.btn_已完成.Location = new System.Drawing.Point(204, 8);
            this.btn_已完成.Name = "btn_已完成";
            this.btn_已完成.Size = new System.Drawing.Size(96, 40);
            this.btn_已完成.Text = "已完成";
            this.btn_已完成.Click += new System.EventHandler(this.btn_已完成_Click);
            // btn_新票
            this.btn_新票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新票.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新票.Location = new System.Drawing.Point(314, 14);
            this.btn_新票.Name = "btn_新票";
            this.btn_新票.Size = new System.Drawing.Size(80, 28);
            this.btn_新票.Text = "新订单";
            this.btn_新票.Click += new System.EventHandler(this.btn_新票_Click);
            // btn_审核
            this.btn_审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_审核.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_审核.Location = new System.Drawing.Point(400, 14);
            this.btn_审核.Name = "btn_审核";
            this.btn_审核.Size = new System.Drawing.Size(80, 28);
            this.btn_审核.Text = "审核";
            this.btn_审核.Click += new System.EventHandler(this.btn_审核_Click);
            // btn_完成
            this.btn_完成.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_完成.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_完成.Location = new System.Drawing.Point(486, 14);
            this.btn_完成.Name = "btn_完成";
            this.btn_完成.Size = new System.Drawing.Size(80, 28);
            this.btn_完成.Text = "完成";
            this.btn_完成.Click += new System.EventHandler(this.btn_完成_Click);
            // btn_反完成
            this.btn_反完成.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_反完成.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_反完成.Location = new System.Drawing.Point(572, 14);
            this.btn_反完成.Name = "btn_反完成";
            this.btn_反完成.Size = new System.Drawing.Size(80, 28);
            this.btn_反完成.Text = "反完成";
            this.btn_反完成.Click += new System.EventHandler(this.btn_反完成_Click);
            // btn_反审核
            this.btn_反审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_反审核.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_反审核.Location = new System.Drawing.Point(658, 14);
            this.btn_反审核.Name = "btn_反审核";
            this.btn_反审核.Size = new System.Drawing.Size(80, 28);
            this.btn_反审核.Text = "反审核";
            this.btn_反审核.Click += new System.EventHandler(this.btn_反审核_Click);
            // btn_已全部转化的订单
            this.btn_已全部转化的订单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_已全部转化的订单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_已全部转化的订单.Location = new System.Drawing.Point(744, 14);
            this.btn_已全部转化的订单.Name = "btn_已全部转化的订单";
            this.btn_已全部转化的订单.Size = new System.Drawing.Size(120, 28);
            this.btn_已全部转化的订单.Text = "已全部转化的订单";
            this.btn_已全部转化的订单.Click += new System.EventHandler(this.btn_已全部转化的订单_Click);
            // btn_浮窗显示
            this.btn_浮窗显示.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_浮窗显示.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_浮窗显示.Location = new System.Drawing.Point(870, 14);
            this.btn_浮窗显示.Name = "btn_浮窗显示";
            this.btn_浮窗显示.Size = new System.Drawing.Size(80, 28);
            this.btn_浮窗显示.Text = "浮窗显示";
            this.btn_浮窗显示.Click += new System.EventHandler(this.btn_浮窗显示_Click);
            // btn_样式
            this.btn_样式.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_样式.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_样式.Location = new System.Drawing.Point(956, 14);
            this.btn_样式.Name = "btn_样式";
            this.btn_样式.Size = new System.Drawing.Size(80, 28);
            this.btn_样式.Text = "样式";
            this.btn_样式.Click += new System.EventHandler(this.btn_样式_Click);
            // panel_编辑窗口容器
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(1, 1);
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_编辑窗口容器_VisibleChanged);
            // tab_订单
            this.tab_订单.Controls.Add(this.tabControlPanel1);
            this.tab_订单.Controls.Add(this.tabControlPanel2);
            this.tab_订单.Controls.Add(this.tabControlPanel3);
            this.tab_订单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_订单.Name = "tab_订单";
            this.tab_订单.Tabs.Add(this.tab_草稿);
            this.tab_订单.Tabs.Add(this.tab_已审核);
            this.tab_订单.Tabs.Add(this.tab_完成);
            this.tab_订单.SelectedTabIndex = 0;
            this.tab_订单.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_订单_SelectedTabChanged);
            // tabControlPanel1
            this.tabControlPanel1.Controls.Add(this.panel1);
            this.tabControlPanel1.Controls.Add(this.panel2);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tab_草稿;
            // tab_草稿
            this.tab_草稿.AttachedControl = this.tabControlPanel1;
            this.tab_草稿.Name = "tab_草稿";
            this.tab_草稿.Text = "草稿";
            // tabControlPanel2
            this.tabControlPanel2.Controls.Add(this.panel5);
            this.tabControlPanel2.Controls.Add(this.panel4);
            this.tabControlPanel2.Controls.Add(this.panel3);
            this.tabControlPanel2.Controls.Add(this.panel_right);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tab_已审核;
            // tab_已审核
            this.tab_已审核.AttachedControl = this.tabControlPanel2;
            this.tab_已审核.Name = "tab_已审核";
            this.tab_已审核.Text = "已审核";
            // tabControlPanel3
            this.tabControlPanel3.Controls.Add(this.panel8);
            this.tabControlPanel3.Controls.Add(this.panel9);
            this.tabControlPanel3.Controls.Add(this.panel7);
            this.tabControlPanel3.Controls.Add(this.panel10);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tab_完成;
            // tab_完成
            this.tab_完成.AttachedControl = this.tabControlPanel3;
            this.tab_完成.Name = "tab_完成";
            this.tab_完成.Text = "已完成";
            // panel1
            this.panel1.Controls.Add(this.lstv_草稿);
            this.panel1.Controls.Add(this.dgv_订单草稿);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // panel2
            this.panel2.Controls.Add(this.btn_打开草稿);
            this.panel2.Controls.Add(this.btn_删除草稿);
            this.panel2.Controls.Add(this.btn_清空草稿);
            this.panel2.Controls.Add(this.dgvToolButton_订单草稿);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 40);
            // panel3
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.dtp_已审核);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.txt_供应商);
            this.panel3.Controls.Add(this.btn_供应商);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.txt_票号);
            this.panel3.Controls.Add(this.btn_已审核订单查询);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(600, 36);
            // panel4
            this.panel4.Controls.Add(this.btn_查看已审核);
            this.panel4.Controls.Add(this.btn_删除已审核);
            this.panel4.Controls.Add(this.dgvToolButton_订单审核);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(600, 40);
            // panel5
            this.panel5.Controls.Add(this.lstv_已审核);
            this.panel5.Controls.Add(this.dgv_订单审核);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            // panel_right
            this.panel_right.Controls.Add(this.lstv_入库单_审核订单);
            this.panel_right.Controls.Add(this.dgv_订单生成入库单);
            this.panel_right.Controls.Add(this.panel6);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(460, 400);
            // panel6
            this.panel6.Controls.Add(this.btn_新入库票);
            this.panel6.Controls.Add(this.btn_打开入库单);
            this.panel6.Controls.Add(this.btn_删除草稿入库单);
            this.panel6.Controls.Add(this.dgvToolButton_订单生成销售单);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(460, 40);
            // panel7
            this.panel7.Controls.Add(this.dtp_日期);
            this.panel7.Controls.Add(this.btn_查询已完成);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(600, 36);
            // panel8
            this.panel8.Controls.Add(this.lstv_已完成);
            this.panel8.Controls.Add(this.dgv_订单完成);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Name = "panel8";
            // panel9
            this.panel9.Controls.Add(this.btn_打开已完成);
            this.panel9.Controls.Add(this.dgvToolButton_订单完成);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(600, 40);
            // panel10
            this.panel10.Controls.Add(this.lstv_入库单_完成订单);
            this.panel10.Controls.Add(this.dgv_订单对应的入库单);
            this.panel10.Controls.Add(this.panel12);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(460, 400);
            // panel12
            this.panel12.Controls.Add(this.btn_查看入库单);
            this.panel12.Controls.Add(this.dgvToolButton_订单对应的销售单);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(460, 40);
            // btn_打开草稿
            this.btn_打开草稿.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开草稿.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打开草稿.Location = new System.Drawing.Point(6, 6);
            this.btn_打开草稿.Name = "btn_打开草稿";
            this.btn_打开草稿.Size = new System.Drawing.Size(90, 28);
            this.btn_打开草稿.Text = "打开";
            this.btn_打开草稿.Click += new System.EventHandler(this.btn_打开草稿_Click);
            // btn_删除草稿
            this.btn_删除草稿.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除草稿.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除草稿.Location = new System.Drawing.Point(102, 6);
            this.btn_删除草稿.Name = "btn_删除草稿";
            this.btn_删除草稿.Size = new System.Drawing.Size(90, 28);
            this.btn_删除草稿.Text = "删除";
            this.btn_删除草稿.Click += new System.EventHandler(this.btn_删除草稿_Click);
            // btn_清空草稿
            this.btn_清空草稿.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空草稿.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_清空草稿.Location = new System.Drawing.Point(198, 6);
            this.btn_清空草稿.Name = "btn_清空草稿";
            this.btn_清空草稿.Size = new System.Drawing.Size(90, 28);
            this.btn_清空草稿.Text = "清空";
            this.btn_清空草稿.Click += new System.EventHandler(this.btn_清空草稿_Click);
            // btn_查看已审核
            this.btn_查看已审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看已审核.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看已审核.Location = new System.Drawing.Point(6, 6);
            this.btn_查看已审核.Name = "btn_查看已审核";
            this.btn_查看已审核.Size = new System.Drawing.Size(90, 28);
            this.btn_查看已审核.Text = "查看";
            this.btn_查看已审核.Click += new System.EventHandler(this.btn_查看已审核_Click);
            // btn_删除已审核
            this.btn_删除已审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除已审核.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除已审核.Location = new System.Drawing.Point(102, 6);
            this.btn_删除已审核.Name = "btn_删除已审核";
            this.btn_删除已审核.Size = new System.Drawing.Size(90, 28);
            this.btn_删除已审核.Text = "删除";
            this.btn_删除已审核.Click += new System.EventHandler(this.btn_删除已审核_Click);
            // btn_已审核订单查询
            this.btn_已审核订单查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_已审核订单查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_已审核订单查询.Location = new System.Drawing.Point(800, 4);
            this.btn_已审核订单查询.Name = "btn_已审核订单查询";
            this.btn_已审核订单查询.Size = new System.Drawing.Size(90, 28);
            this.btn_已审核订单查询.Text = "查询";
            this.btn_已审核订单查询.Click += new System.EventHandler(this.btn_已审核订单查询_Click);
            // btn_供应商
            this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_供应商.Location = new System.Drawing.Point(520, 4);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(90, 28);
            this.btn_供应商.Text = "供应商";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // btn_新入库票
            this.btn_新入库票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新入库票.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新入库票.Location = new System.Drawing.Point(6, 6);
            this.btn_新入库票.Name = "btn_新入库票";
            this.btn_新入库票.Size = new System.Drawing.Size(120, 28);
            this.btn_新入库票.Text = "生成入库单";
            this.btn_新入库票.Click += new System.EventHandler(this.btn_新入库票_Click);
            // btn_打开入库单
            this.btn_打开入库单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开入库单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打开入库单.Location = new System.Drawing.Point(132, 6);
            this.btn_打开入库单.Name = "btn_打开入库单";
            this.btn_打开入库单.Size = new System.Drawing.Size(120, 28);
            this.btn_打开入库单.Text = "打开入库单";
            this.btn_打开入库单.Click += new System.EventHandler(this.btn_打开入库单_Click);
            // btn_删除草稿入库单
            this.btn_删除草稿入库单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除草稿入库单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除草稿入库单.Location = new System.Drawing.Point(258, 6);
            this.btn_删除草稿入库单.Name = "btn_删除草稿入库单";
            this.btn_删除草稿入库单.Size = new System.Drawing.Size(120, 28);
            this.btn_删除草稿入库单.Text = "删除入库单";
            this.btn_删除草稿入库单.Click += new System.EventHandler(this.btn_删除草稿入库单_Click);
            // btn_查询已完成
            this.btn_查询已完成.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询已完成.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询已完成.Location = new System.Drawing.Point(330, 4);
            this.btn_查询已完成.Name = "btn_查询已完成";
            this.btn_查询已完成.Size = new System.Drawing.Size(90, 28);
            this.btn_查询已完成.Text = "查询";
            this.btn_查询已完成.Click += new System.EventHandler(this.btn_查询已完成_Click);
            // btn_打开已完成
            this.btn_打开已完成.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开已完成.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打开已完成.Location = new System.Drawing.Point(6, 6);
            this.btn_打开已完成.Name = "btn_打开已完成";
            this.btn_打开已完成.Size = new System.Drawing.Size(90, 28);
            this.btn_打开已完成.Text = "查看";
            this.btn_打开已完成.Click += new System.EventHandler(this.btn_打开已完成_Click);
            // btn_查看入库单
            this.btn_查看入库单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看入库单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看入库单.Location = new System.Drawing.Point(6, 6);
            this.btn_查看入库单.Name = "btn_查看入库单";
            this.btn_查看入库单.Size = new System.Drawing.Size(120, 28);
            this.btn_查看入库单.Text = "查看入库单";
            this.btn_查看入库单.Click += new System.EventHandler(this.btn_查看入库单_Click);
            // dgvToolButton_订单草稿
            this.dgvToolButton_订单草稿.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_订单草稿.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.dgvToolButton_订单草稿.dgv_Using = this.dgv_订单草稿;
            this.dgvToolButton_订单草稿.Location = new System.Drawing.Point(300, 6);
            this.dgvToolButton_订单草稿.Name = "dgvToolButton_订单草稿";
            this.dgvToolButton_订单草稿.Size = new System.Drawing.Size(70, 28);
            this.dgvToolButton_订单草稿.Text = "表格设置";
            // dgvToolButton_订单审核
            this.dgvToolButton_订单审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_订单审核.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.dgvToolButton_订单审核.dgv_Using = this.dgv_订单审核;
            this.dgvToolButton_订单审核.Location = new System.Drawing.Point(200, 6);
            this.dgvToolButton_订单审核.Name = "dgvToolButton_订单审核";
            this.dgvToolButton_订单审核.Size = new System.Drawing.Size(70, 28);
            this.dgvToolButton_订单审核.Text = "表格设置";
            // dgvToolButton_订单生成销售单
            this.dgvToolButton_订单生成销售单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_订单生成销售单.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.dgvToolButton_订单生成销售单.dgv_Using = this.dgv_订单生成入库单;
            this.dgvToolButton_订单生成销售单.Location = new System.Drawing.Point(384, 6);
            this.dgvToolButton_订单生成销售单.Name = "dgvToolButton_订单生成销售单";
            this.dgvToolButton_订单生成销售单.Size = new System.Drawing.Size(70, 28);
            this.dgvToolButton_订单生成销售单.Text = "表格设置";
            // dgvToolButton_订单完成
            this.dgvToolButton_订单完成.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_订单完成.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.dgvToolButton_订单完成.dgv_Using = this.dgv_订单完成;
            this.dgvToolButton_订单完成.Location = new System.Drawing.Point(102, 6);
            this.dgvToolButton_订单完成.Name = "dgvToolButton_订单完成";
            this.dgvToolButton_订单完成.Size = new System.Drawing.Size(70, 28);
            this.dgvToolButton_订单完成.Text = "表格设置";
            // dgvToolButton_订单对应的销售单
            this.dgvToolButton_订单对应的销售单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_订单对应的销售单.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.dgvToolButton_订单对应的销售单.dgv_Using = this.dgv_订单对应的入库单;
            this.dgvToolButton_订单对应的销售单.Location = new System.Drawing.Point(132, 6);
            this.dgvToolButton_订单对应的销售单.Name = "dgvToolButton_订单对应的销售单";
            this.dgvToolButton_订单对应的销售单.Size = new System.Drawing.Size(70, 28);
            this.dgvToolButton_订单对应的销售单.Text = "表格设置";
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 10);
            this.label6.Name = "label6";
            this.label6.Text = "审核日期";
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(380, 10);
            this.label5.Name = "label5";
            this.label5.Text = "供应商";
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(620, 10);
            this.label8.Name = "label8";
            this.label8.Text = "票号";
            // dtp_已审核
            this.dtp_已审核._IsHorizontal = true;
            this.dtp_已审核.Location = new System.Drawing.Point(70, 4);
            this.dtp_已审核.Name = "dtp_已审核";
            this.dtp_已审核.Size = new System.Drawing.Size(300, 28);
            // dtp_日期
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.Location = new System.Drawing.Point(6, 4);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(300, 28);
            // txt_供应商
            this.txt_供应商.Location = new System.Drawing.Point(430, 8);
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.Size = new System.Drawing.Size(86, 21);
            // txt_票号
            this.txt_票号.Location = new System.Drawing.Point(660, 6);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(130, 21);
            // lstv_草稿
            this.lstv_草稿.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_草稿.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_草稿.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            new System.Windows.Forms.ListViewGroup("草稿", System.Windows.Forms.HorizontalAlignment.Left)});
            this.lstv_草稿.HideSelection = false;
            this.lstv_草稿.LargeImageList = this.imageListMain;
            this.lstv_草稿.MultiSelect = false;
            this.lstv_草稿.Name = "lstv_草稿";
            this.lstv_草稿.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_草稿.UseCompatibleStateImageBehavior = false;
            this.lstv_草稿.View = System.Windows.Forms.View.Tile;
            this.lstv_草稿.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstv_草稿_KeyDown);
            this.lstv_草稿.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            this.lstv_草稿.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseUp);
            this.lstv_草稿.SelectedIndexChanged += new System.EventHandler(this.lstv_草稿_SelectedIndexChanged);
            // lstv_已审核
            this.lstv_已审核.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.lstv_已审核.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_已审核.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            new System.Windows.Forms.ListViewGroup("已审核", System.Windows.Forms.HorizontalAlignment.Left)});
            this.lstv_已审核.HideSelection = false;
            this.lstv_已审核.LargeImageList = this.imageListMain;
            this.lstv_已审核.MultiSelect = false;
            this.lstv_已审核.Name = "lstv_已审核";
            this.lstv_已审核.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_已审核.UseCompatibleStateImageBehavior = false;
            this.lstv_已审核.View = System.Windows.Forms.View.Tile;
            this.lstv_已审核.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstv_已审核_KeyDown);
            this.lstv_已审核.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_已审核_MouseDoubleClick);
            this.lstv_已审核.SelectedIndexChanged += new System.EventHandler(this.lstv_已审核_SelectedIndexChanged);
            // lstv_入库单_审核订单
            this.lstv_入库单_审核订单.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21});
            this.lstv_入库单_审核订单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_入库单_审核订单.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            new System.Windows.Forms.ListViewGroup("待审核入库单", System.Windows.Forms.HorizontalAlignment.Left),
            new System.Windows.Forms.ListViewGroup("已审核入库单", System.Windows.Forms.HorizontalAlignment.Left)});
            this.lstv_入库单_审核订单.HideSelection = false;
            this.lstv_入库单_审核订单.LargeImageList = this.imageListMain;
            this.lstv_入库单_审核订单.MultiSelect = false;
            this.lstv_入库单_审核订单.Name = "lstv_入库单_审核订单";
            this.lstv_入库单_审核订单.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_入库单_审核订单.UseCompatibleStateImageBehavior = false;
            this.lstv_入库单_审核订单.View = System.Windows.Forms.View.Tile;
            this.lstv_入库单_审核订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstv_入库单_审核订单_KeyDown);
            this.lstv_入库单_审核订单.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_入库单_审核订单_MouseDoubleClick);
            this.lstv_入库单_审核订单.SelectedIndexChanged += new System.EventHandler(this.lstv_入库单_审核订单_SelectedIndexChanged);
            // lstv_已完成
            this.lstv_已完成.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28});
            this.lstv_已完成.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_已完成.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            new System.Windows.Forms.ListViewGroup("已完成", System.Windows.Forms.HorizontalAlignment.Left)});
            this.lstv_已完成.HideSelection = false;
            this.lstv_已完成.LargeImageList = this.imageListMain;
            this.lstv_已完成.MultiSelect = false;
            this.lstv_已完成.Name = "lstv_已完成";
            this.lstv_已完成.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_已完成.UseCompatibleStateImageBehavior = false;
            this.lstv_已完成.View = System.Windows.Forms.View.Tile;
            this.lstv_已完成.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstv_已完成_KeyDown);
            this.lstv_已完成.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_已完成_MouseDoubleClick);
            this.lstv_已完成.SelectedIndexChanged += new System.EventHandler(this.lstv_已完成_SelectedIndexChanged);
            // lstv_入库单_完成订单
            this.lstv_入库单_完成订单.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35});
            this.lstv_入库单_完成订单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_入库单_完成订单.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            new System.Windows.Forms.ListViewGroup("待审核入库单", System.Windows.Forms.HorizontalAlignment.Left),
            new System.Windows.Forms.ListViewGroup("已审核入库单", System.Windows.Forms.HorizontalAlignment.Left)});
            this.lstv_入库单_完成订单.HideSelection = false;
            this.lstv_入库单_完成订单.LargeImageList = this.imageListMain;
            this.lstv_入库单_完成订单.MultiSelect = false;
            this.lstv_入库单_完成订单.Name = "lstv_入库单_完成订单";
            this.lstv_入库单_完成订单.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_入库单_完成订单.UseCompatibleStateImageBehavior = false;
            this.lstv_入库单_完成订单.View = System.Windows.Forms.View.Tile;
            this.lstv_入库单_完成订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstv_入库单_完成订单_KeyDown);
            this.lstv_入库单_完成订单.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_入库单_完成订单_MouseDoubleClick);
            this.lstv_入库单_完成订单.SelectedIndexChanged += new System.EventHandler(this.lstv_入库单_完成订单_SelectedIndexChanged);
            // dgv_订单草稿
            this.dgv_订单草稿.AllowUserToAddRows = false;
            this.dgv_订单草稿.AllowUserToDeleteRows = false;
            this.dgv_订单草稿.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单草稿_订单票ID,
            this.订单草稿_供应商ID,
            this.订单草稿_录入日期,
            this.订单草稿_票号,
            this.订单草稿_供应商名称,
            this.订单草稿_品种数,
            this.订单草稿_订单金额,
            this.订单草稿_经办人,
            this.订单草稿_操作员,
            this.订单草稿_单据号,
            this.订单草稿_备注,
            this.订单草稿_交货日期,
            this.订单草稿_门店ID,
            this.订单草稿_状态});
            this.dgv_订单草稿.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_订单草稿.MultiSelect = false;
            this.dgv_订单草稿.Name = "dgv_订单草稿";
            this.dgv_订单草稿.ReadOnly = true;
            this.dgv_订单草稿.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_订单草稿.SelectionChanged += new System.EventHandler(this.dgv_订单草稿_SelectionChanged);
            this.dgv_订单草稿.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_订单草稿_CellContentClick);
            this.dgv_订单草稿.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_订单草稿_CellMouseDoubleClick);
            this.订单草稿_订单票ID.DataPropertyName = "订单票ID";
            this.订单草稿_订单票ID.HeaderText = "订单票ID";
            this.订单草稿_订单票ID.Name = "订单草稿_订单票ID";
            this.订单草稿_订单票ID.Visible = false;
            this.订单草稿_供应商ID.DataPropertyName = "供应商ID";
            this.订单草稿_供应商ID.HeaderText = "供应商ID";
            this.订单草稿_供应商ID.Name = "订单草稿_供应商ID";
            this.订单草稿_供应商ID.Visible = false;
            this.订单草稿_录入日期.DataPropertyName = "录入日期";
            this.订单草稿_录入日期.HeaderText = "录入日期";
            this.订单草稿_录入日期.Name = "订单草稿_录入日期";
            this.订单草稿_票号.DataPropertyName = "票号";
            this.订单草稿_票号.HeaderText = "票号";
            this.订单草稿_票号.Name = "订单草稿_票号";
            this.订单草稿_供应商名称.DataPropertyName = "供应商名称";
            this.订单草稿_供应商名称.HeaderText = "供应商名称";
            this.订单草稿_供应商名称.Name = "订单草稿_供应商名称";
            this.订单草稿_品种数.DataPropertyName = "品种数";
            this.订单草稿_品种数.HeaderText = "品种数";
            this.订单草稿_品种数.Name = "订单草稿_品种数";
            this.订单草稿_订单金额.DataPropertyName = "订单金额";
            this.订单草稿_订单金额.HeaderText = "订单金额";
            this.订单草稿_订单金额.Name = "订单草稿_订单金额";
            this.订单草稿_经办人.DataPropertyName = "经办人";
            this.订单草稿_经办人.HeaderText = "经办人";
            this.订单草稿_经办人.Name = "订单草稿_经办人";
            this.订单草稿_操作员.DataPropertyName = "操作员";
            this.订单草稿_操作员.HeaderText = "操作员";
            this.订单草稿_操作员.Name = "订单草稿_操作员";
            this.订单草稿_单据号.DataPropertyName = "单据号";
            this.订单草稿_单据号.HeaderText = "单据号";
            this.订单草稿_单据号.Name = "订单草稿_单据号";
            this.订单草稿_备注.DataPropertyName = "备注";
            this.订单草稿_备注.HeaderText = "备注";
            this.订单草稿_备注.Name = "订单草稿_备注";
            this.订单草稿_交货日期.DataPropertyName = "交货日期";
            this.订单草稿_交货日期.HeaderText = "交货日期";
            this.订单草稿_交货日期.Name = "订单草稿_交货日期";
            this.订单草稿_门店ID.DataPropertyName = "门店ID";
            this.订单草稿_门店ID.HeaderText = "门店ID";
            this.订单草稿_门店ID.Name = "订单草稿_门店ID";
            this.订单草稿_门店ID.Visible = false;
            this.订单草稿_状态.DataPropertyName = "状态";
            this.订单草稿_状态.HeaderText = "状态";
            this.订单草稿_状态.Name = "订单草稿_状态";
            // dgv_订单审核
            this.dgv_订单审核.AllowUserToAddRows = false;
            this.dgv_订单审核.AllowUserToDeleteRows = false;
            this.dgv_订单审核.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单审核_订单票ID,
            this.订单审核_供应商ID,
            this.订单审核_录入日期,
            this.订单审核_票号,
            this.订单审核_供应商名称,
            this.订单审核_品种数,
            this.订单审核_订单金额,
            this.订单审核_经办人,
            this.订单审核_操作员,
            this.订单审核_单据号,
            this.订单审核_备注,
            this.订单审核_交货日期,
            this.订单审核_门店ID,
            this.订单审核_状态});
            this.dgv_订单审核.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_订单审核.MultiSelect = false;
            this.dgv_订单审核.Name = "dgv_订单审核";
            this.dgv_订单审核.ReadOnly = true;
            this.dgv_订单审核.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_订单审核.SelectionChanged += new System.EventHandler(this.dgv_订单审核_SelectionChanged);
            this.dgv_订单审核.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_订单审核_CellContentClick);
            this.dgv_订单审核.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_订单审核_CellMouseDoubleClick);
            this.订单审核_订单票ID.DataPropertyName = "订单票ID";
            this.订单审核_订单票ID.HeaderText = "订单票ID";
            this.订单审核_订单票ID.Name = "订单审核_订单票ID";
            this.订单审核_订单票ID.Visible = false;
            this.订单审核_供应商ID.DataPropertyName = "供应商ID";
            this.订单审核_供应商ID.HeaderText = "供应商ID";
            this.订单审核_供应商ID.Name = "订单审核_供应商ID";
            this.订单审核_供应商ID.Visible = false;
            this.订单审核_录入日期.DataPropertyName = "录入日期";
            this.订单审核_录入日期.HeaderText = "录入日期";
            this.订单审核_录入日期.Name = "订单审核_录入日期";
            this.订单审核_票号.DataPropertyName = "票号";
            this.订单审核_票号.HeaderText = "票号";
            this.订单审核_票号.Name = "订单审核_票号";
            this.订单审核_供应商名称.DataPropertyName = "供应商名称";
            this.订单审核_供应商名称.HeaderText = "供应商名称";
            this.订单审核_供应商名称.Name = "订单审核_供应商名称";
            this.订单审核_品种数.DataPropertyName = "品种数";
            this.订单审核_品种数.HeaderText = "品种数";
            this.订单审核_品种数.Name = "订单审核_品种数";
            this.订单审核_订单金额.DataPropertyName = "订单金额";
            this.订单审核_订单金额.HeaderText = "订单金额";
            this.订单审核_订单金额.Name = "订单审核_订单金额";
            this.订单审核_经办人.DataPropertyName = "经办人";
            this.订单审核_经办人.HeaderText = "经办人";
            this.订单审核_经办人.Name = "订单审核_经办人";
            this.订单审核_操作员.DataPropertyName = "操作员";
            this.订单审核_操作员.HeaderText = "操作员";
            this.订单审核_操作员.Name = "订单审核_操作员";
            this.订单审核_单据号.DataPropertyName = "单据号";
            this.订单审核_单据号.HeaderText = "单据号";
            this.订单审核_单据号.Name = "订单审核_单据号";
            this.订单审核_备注.DataPropertyName = "备注";
            this.订单审核_备注.HeaderText = "备注";
            this.订单审核_备注.Name = "订单审核_备注";
            this.订单审核_交货日期.DataPropertyName = "交货日期";
            this.订单审核_交货日期.HeaderText = "交货日期";
            this.订单审核_交货日期.Name = "订单审核_交货日期";
            this.订单审核_门店ID.DataPropertyName = "门店ID";
            this.订单审核_门店ID.HeaderText = "门店ID";
            this.订单审核_门店ID.Name = "订单审核_门店ID";
            this.订单审核_门店ID.Visible = false;
            this.订单审核_状态.DataPropertyName = "状态";
            this.订单审核_状态.HeaderText = "状态";
            this.订单审核_状态.Name = "订单审核_状态";
            // dgv_订单完成
            this.dgv_订单完成.AllowUserToAddRows = false;
            this.dgv_订单完成.AllowUserToDeleteRows = false;
            this.dgv_订单完成.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单完成_订单票ID,
            this.订单完成_供应商ID,
            this.订单完成_录入日期,
            this.订单完成_票号,
            this.订单完成_供应商名称,
            this.订单完成_品种数,
            this.订单完成_订单金额,
            this.订单完成_经办人,
            this.订单完成_操作员,
            this.订单完成_单据号,
            this.订单完成_备注,
            this.订单完成_交货日期,
            this.订单完成_门店ID,
            this.订单完成_状态});
            this.dgv_订单完成.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_订单完成.MultiSelect = false;
            this.dgv_订单完成.Name = "dgv_订单完成";
            this.dgv_订单完成.ReadOnly = true;
            this.dgv_订单完成.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_订单完成.SelectionChanged += new System.EventHandler(this.dgv_订单完成_SelectionChanged);
            this.dgv_订单完成.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_订单完成_CellContentClick);
            this.dgv_订单完成.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_订单完成_CellMouseDoubleClick);
            this.订单完成_订单票ID.DataPropertyName = "订单票ID";
            this.订单完成_订单票ID.HeaderText = "订单票ID";
            this.订单完成_订单票ID.Name = "订单完成_订单票ID";
            this.订单完成_订单票ID.Visible = false;
            this.订单完成_供应商ID.DataPropertyName = "供应商ID";
            this.订单完成_供应商ID.HeaderText = "供应商ID";
            this.订单完成_供应商ID.Name = "订单完成_供应商ID";
            this.订单完成_供应商ID.Visible = false;
            this.订单完成_录入日期.DataPropertyName = "录入日期";
            this.订单完成_录入日期.HeaderText = "录入日期";
            this.订单完成_录入日期.Name = "订单完成_录入日期";
            this.订单完成_票号.DataPropertyName = "票号";
            this.订单完成_票号.HeaderText = "票号";
            this.订单完成_票号.Name = "订单完成_票号";
            this.订单完成_供应商名称.DataPropertyName = "供应商名称";
            this.订单完成_供应商名称.HeaderText = "供应商名称";
            this.订单完成_供应商名称.Name = "订单完成_供应商名称";
            this.订单完成_品种数.DataPropertyName = "品种数";
            this.订单完成_品种数.HeaderText = "品种数";
            this.订单完成_品种数.Name = "订单完成_品种数";
            this.订单完成_订单金额.DataPropertyName = "订单金额";
            this.订单完成_订单金额.HeaderText = "订单金额";
            this.订单完成_订单金额.Name = "订单完成_订单金额";
            this.订单完成_经办人.DataPropertyName = "经办人";
            this.订单完成_经办人.HeaderText = "经办人";
            this.订单完成_经办人.Name = "订单完成_经办人";
            this.订单完成_操作员.DataPropertyName = "操作员";
            this.订单完成_操作员.HeaderText = "操作员";
            this.订单完成_操作员.Name = "订单完成_操作员";
            this.订单完成_单据号.DataPropertyName = "单据号";
            this.订单完成_单据号.HeaderText = "单据号";
            this.订单完成_单据号.Name = "订单完成_单据号";
            this.订单完成_备注.DataPropertyName = "备注";
            this.订单完成_备注.HeaderText = "备注";
            this.订单完成_备注.Name = "订单完成_备注";
            this.订单完成_交货日期.DataPropertyName = "交货日期";
            this.订单完成_交货日期.HeaderText = "交货日期";
            this.订单完成_交货日期.Name = "订单完成_交货日期";
            this.订单完成_门店ID.DataPropertyName = "门店ID";
            this.订单完成_门店ID.HeaderText = "门店ID";
            this.订单完成_门店ID.Name = "订单完成_门店ID";
            this.订单完成_门店ID.Visible = false;
            this.订单完成_状态.DataPropertyName = "状态";
            this.订单完成_状态.HeaderText = "状态";
            this.订单完成_状态.Name = "订单完成_状态";
            // dgv_订单生成入库单
            this.dgv_订单生成入库单.AllowUserToAddRows = false;
            this.dgv_订单生成入库单.AllowUserToDeleteRows = false;
            this.dgv_订单生成入库单.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单生成入库单_草稿或审核,
            this.订单生成入库单_入库票ID,
            this.订单生成入库单_供应商ID,
            this.订单生成入库单_日期,
            this.订单生成入库单_票号,
            this.订单生成入库单_品种数,
            this.订单生成入库单_入库金额,
            this.订单生成入库单_税额,
            this.订单生成入库单_供应商名称,
            this.订单生成入库单_采购员,
            this.订单生成入库单_操作员,
            this.订单生成入库单_单据号,
            this.订单生成入库单_备注,
            this.订单生成入库单_仓库名称,
            this.订单生成入库单_时间,
            this.订单生成入库单_票状态});
            this.dgv_订单生成入库单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_订单生成入库单.MultiSelect = false;
            this.dgv_订单生成入库单.Name = "dgv_订单生成入库单";
            this.dgv_订单生成入库单.ReadOnly = true;
            this.dgv_订单生成入库单.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_订单生成入库单.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_订单生成入库单_CellContentClick);
            this.dgv_订单生成入库单.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_订单生成入库单_CellMouseDoubleClick);
            this.dgv_订单生成入库单.SelectionChanged += new System.EventHandler(this.dgv_订单生成销售单_SelectionChanged);
            this.订单生成入库单_草稿或审核.HeaderText = "草稿或审核";
            this.订单生成入库单_草稿或审核.Name = "订单生成入库单_草稿或审核";
            this.订单生成入库单_草稿或审核.Visible = false;
            this.订单生成入库单_入库票ID.DataPropertyName = "入库票ID";
            this.订单生成入库单_入库票ID.HeaderText = "入库票ID";
            this.订单生成入库单_入库票ID.Name = "订单生成入库单_入库票ID";
            this.订单生成入库单_入库票ID.Visible = false;
            this.订单生成入库单_供应商ID.DataPropertyName = "供应商ID";
            this.订单生成入库单_供应商ID.HeaderText = "供应商ID";
            this.订单生成入库单_供应商ID.Name = "订单生成入库单_供应商ID";
            this.订单生成入库单_供应商ID.Visible = false;
            this.订单生成入库单_日期.DataPropertyName = "日期";
            this.订单生成入库单_日期.HeaderText = "日期";
            this.订单生成入库单_日期.Name = "订单生成入库单_日期";
            this.订单生成入库单_票号.DataPropertyName = "票号";
            this.订单生成入库单_票号.HeaderText = "票号";
            this.订单生成入库单_票号.Name = "订单生成入库单_票号";
            this.订单生成入库单_品种数.DataPropertyName = "品种数";
            this.订单生成入库单_品种数.HeaderText = "品种数";
            this.订单生成入库单_品种数.Name = "订单生成入库单_品种数";
            this.订单生成入库单_入库金额.DataPropertyName = "入库金额";
            this.订单生成入库单_入库金额.HeaderText = "入库金额";
            this.订单生成入库单_入库金额.Name = "订单生成入库单_入库金额";
            this.订单生成入库单_税额.DataPropertyName = "税额";
            this.订单生成入库单_税额.HeaderText = "税额";
            this.订单生成入库单_税额.Name = "订单生成入库单_税额";
            this.订单生成入库单_税额.Visible = false;
            this.订单生成入库单_供应商名称.DataPropertyName = "供应商名称";
            this.订单生成入库单_供应商名称.HeaderText = "供应商名称";
            this.订单生成入库单_供应商名称.Name = "订单生成入库单_供应商名称";
            this.订单生成入库单_采购员.DataPropertyName = "采购员";
            this.订单生成入库单_采购员.HeaderText = "采购员";
            this.订单生成入库单_采购员.Name = "订单生成入库单_采购员";
            this.订单生成入库单_操作员.DataPropertyName = "操作员";
            this.订单生成入库单_操作员.HeaderText = "操作员";
            this.订单生成入库单_操作员.Name = "订单生成入库单_操作员";
            this.订单生成入库单_单据号.DataPropertyName = "单据号";
            this.订单生成入库单_单据号.HeaderText = "单据号";
            this.订单生成入库单_单据号.Name = "订单生成入库单_单据号";
            this.订单生成入库单_备注.DataPropertyName = "备注";
            this.订单生成入库单_备注.HeaderText = "备注";
            this.订单生成入库单_备注.Name = "订单生成入库单_备注";
            this.订单生成入库单_仓库名称.DataPropertyName = "仓库名称";
            this.订单生成入库单_仓库名称.HeaderText = "仓库名称";
            this.订单生成入库单_仓库名称.Name = "订单生成入库单_仓库名称";
            this.订单生成入库单_时间.DataPropertyName = "时间";
            this.订单生成入库单_时间.HeaderText = "时间";
            this.订单生成入库单_时间.Name = "订单生成入库单_时间";
            this.订单生成入库单_时间.Visible = false;
            this.订单生成入库单_票状态.DataPropertyName = "票状态";
            this.订单生成入库单_票状态.HeaderText = "票状态";
            this.订单生成入库单_票状态.Name = "订单生成入库单_票状态";
            // dgv_订单对应的入库单
            this.dgv_订单对应的入库单.AllowUserToAddRows = false;
            this.dgv_订单对应的入库单.AllowUserToDeleteRows = false;
            this.dgv_订单对应的入库单.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单对应的入库单_草稿或审核,
            this.订单对应的入库单_入库票ID,
            this.订单对应的入库单_供应商ID,
            this.订单对应的入库单_日期,
            this.订单对应的入库单_票号,
            this.订单对应的入库单_品种数,
            this.订单对应的入库单_入库金额,
            this.订单对应的入库单_税额,
            this.订单对应的入库单_供应商名称,
            this.订单对应的入库单_采购员,
            this.订单对应的入库单_操作员,
            this.订单对应的入库单_单据号,
            this.订单对应的入库单_备注,
            this.订单对应的入库单_仓库名称,
            this.订单对应的入库单_时间,
            this.订单对应的入库单_票状态});
            this.dgv_订单对应的入库单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_订单对应的入库单.MultiSelect = false;
            this.dgv_订单对应的入库单.Name = "dgv_订单对应的入库单";
            this.dgv_订单对应的入库单.ReadOnly = true;
            this.dgv_订单对应的入库单.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_订单对应的入库单.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_订单对应的入库单_CellContentClick);
            this.dgv_订单对应的入库单.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_订单对应的入库单_CellMouseDoubleClick);
            this.dgv_订单对应的入库单.SelectionChanged += new System.EventHandler(this.dgv_订单对应的销售单_SelectionChanged);
            this.订单对应的入库单_草稿或审核.HeaderText = "草稿或审核";
            this.订单对应的入库单_草稿或审核.Name = "订单对应的入库单_草稿或审核";
            this.订单对应的入库单_草稿或审核.Visible = false;
            this.订单对应的入库单_入库票ID.DataPropertyName = "入库票ID";
            this.订单对应的入库单_入库票ID.HeaderText = "入库票ID";
            this.订单对应的入库单_入库票ID.Name = "订单对应的入库单_入库票ID";
            this.订单对应的入库单_入库票ID.Visible = false;
            this.订单对应的入库单_供应商ID.DataPropertyName = "供应商ID";
            this.订单对应的入库单_供应商ID.HeaderText = "供应商ID";
            this.订单对应的入库单_供应商ID.Name = "订单对应的入库单_供应商ID";
            this.订单对应的入库单_供应商ID.Visible = false;
            this.订单对应的入库单_日期.DataPropertyName = "日期";
            this.订单对应的入库单_日期.HeaderText = "日期";
            this.订单对应的入库单_日期.Name = "订单对应的入库单_日期";
            this.订单对应的入库单_票号.DataPropertyName = "票号";
            this.订单对应的入库单_票号.HeaderText = "票号";
            this.订单对应的入库单_票号.Name = "订单对应的入库单_票号";
            this.订单对应的入库单_品种数.DataPropertyName = "品种数";
            this.订单对应的入库单_品种数.HeaderText = "品种数";
            this.订单对应的入库单_品种数.Name = "订单对应的入库单_品种数";
            this.订单对应的入库单_入库金额.DataPropertyName = "入库金额";
            this.订单对应的入库单_入库金额.HeaderText = "入库金额";
            this.订单对应的入库单_入库金额.Name = "订单对应的入库单_入库金额";
            this.订单对应的入库单_税额.DataPropertyName = "税额";
            this.订单对应的入库单_税额.HeaderText = "税额";
            this.订单对应的入库单_税额.Name = "订单对应的入库单_税额";
            this.订单对应的入库单_税额.Visible = false;
            this.订单对应的入库单_供应商名称.DataPropertyName = "供应商名称";
            this.订单对应的入库单_供应商名称.HeaderText = "供应商名称";
            this.订单对应的入库单_供应商名称.Name = "订单对应的入库单_供应商名称";
            this.订单对应的入库单_采购员.DataPropertyName = "采购员";
            this.订单对应的入库单_采购员.HeaderText = "采购员";
            this.订单对应的入库单_采购员.Name = "订单对应的入库单_采购员";
            this.订单对应的入库单_操作员.DataPropertyName = "操作员";
            this.订单对应的入库单_操作员.HeaderText = "操作员";
            this.订单对应的入库单_操作员.Name = "订单对应的入库单_操作员";
            this.订单对应的入库单_单据号.DataPropertyName = "单据号";
            this.订单对应的入库单_单据号.HeaderText = "单据号";
            this.订单对应的入库单_单据号.Name = "订单对应的入库单_单据号";
            this.订单对应的入库单_备注.DataPropertyName = "备注";
            this.订单对应的入库单_备注.HeaderText = "备注";
            this.订单对应的入库单_备注.Name = "订单对应的入库单_备注";
            this.订单对应的入库单_仓库名称.DataPropertyName = "仓库名称";
            this.订单对应的入库单_仓库名称.HeaderText = "仓库名称";
            this.订单对应的入库单_仓库名称.Name = "订单对应的入库单_仓库名称";
            this.订单对应的入库单_时间.DataPropertyName = "时间";
            this.订单对应的入库单_时间.HeaderText = "时间";
            this.订单对应的入库单_时间.Name = "订单对应的入库单_时间";
            this.订单对应的入库单_时间.Visible = false;
            this.订单对应的入库单_票状态.DataPropertyName = "票状态";
            this.订单对应的入库单_票状态.HeaderText = "票状态";
            this.订单对应的入库单_票状态.Name = "订单对应的入库单_票状态";
            // Frm_InOrder
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "Frm_InOrder";
            this.Text = "采购订单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_InOrder_FormClosing);
            this.Load += new System.EventHandler(this.Frm_InOrder_Load);
            this.Shown += new System.EventHandler(this.Frm_InOrder_Shown);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
