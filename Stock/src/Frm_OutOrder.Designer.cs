namespace Stock
{
    using System.Drawing;
    using System.Windows.Forms;

    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_OutOrder declare and use are created, laid out plainly and wired here.
    partial class Frm_OutOrder
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl2 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_订单 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_草稿 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_完成 = new DevComponents.DotNetBar.TabItem();
            this.tabPanel_框架 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lstv_已审核 = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_查看已审核 = new DevComponents.DotNetBar.ButtonX();
            this.panel_right = new System.Windows.Forms.Panel();
            this.lstv_出库单_审核订单 = new System.Windows.Forms.ListView();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_打开入库单 = new DevComponents.DotNetBar.ButtonX();
            this.panel7 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lstv_已完成 = new System.Windows.Forms.ListView();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btn_打开已完成 = new DevComponents.DotNetBar.ButtonX();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lstv_出库单_完成订单 = new System.Windows.Forms.ListView();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.panel12 = new System.Windows.Forms.Panel();
            this.btn_查看入库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除已审核 = new DevComponents.DotNetBar.ButtonX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel13 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lstv_草稿 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_清空草稿 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除草稿 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开草稿 = new DevComponents.DotNetBar.ButtonX();
            this.panel14 = new System.Windows.Forms.Panel();
            this.btn_新票 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新入库票 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询已完成 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dtp_日期 = new Common.DateInterval();
            this.tab_已审核 = new DevComponents.DotNetBar.TabItem();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.txt_顾客 = new Frame.MyControls.LableLine();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.panel_TopBtns = new DevComponents.DotNetBar.PanelEx();
            this.btn_已完成 = new DevComponents.DotNetBar.PanelEx();
            this.btn_已审核 = new DevComponents.DotNetBar.PanelEx();
            this.btn_草稿 = new DevComponents.DotNetBar.PanelEx();
            this.btn_反完成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_完成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_审核 = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btn_删除草稿销售单 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_业务员 = new DevComponents.DotNetBar.ButtonX();
            this.Menu_业务员 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_所有业务员 = new System.Windows.Forms.ToolStripMenuItem();
            this.tttToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_汇总 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.按顾客汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.按商品汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.缺货汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_汇总 = new DevComponents.DotNetBar.ButtonX();
            this.btn_已全部转化的订单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_反审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_生成采购订单 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_已审核 = new Common.DateInterval();
            this.btn_已审核查询 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_复制销售订单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_样式 = new DevComponents.DotNetBar.ButtonX();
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
            this.dgvToolButton_订单草稿 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton_订单审核 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton_订单生成销售单 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton_订单完成 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton_订单对应的销售单 = new Frame.MyControls.dgvToolButton();
            this.dgv_订单草稿 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_订单完成 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_订单对应的销售单 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_订单审核 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_订单生成销售单 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_浮窗显示 = new DevComponents.DotNetBar.ButtonX();
            this.订单完成_订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_门店ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_网上订单状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单完成_网上订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_门店ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_网上订单状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_网上订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_门店ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_网上订单状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单草稿_网上订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_草稿或审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_销售票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_税额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单对应的销售单_时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_草稿或审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_销售票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_税额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单生成销售单_时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListMain
            // 
            this.imageListMain.ImageSize = new Size(32, 32);
            // 
            // 列表
            // 
            设列(this.订单草稿_订单票ID, "订单草稿_订单票ID", "订单票ID", "订单票ID", false);
            设列(this.订单草稿_顾客ID, "订单草稿_顾客ID", "顾客ID", "顾客ID", false);
            设列(this.订单草稿_录入日期, "订单草稿_录入日期", "录入日期", "录入日期", true);
            设列(this.订单草稿_票号, "订单草稿_票号", "票号", "票号", true);
            设列(this.订单草稿_顾客名称, "订单草稿_顾客名称", "顾客名称", "顾客名称", true);
            设列(this.订单草稿_品种数, "订单草稿_品种数", "品种数", "品种数", true);
            设列(this.订单草稿_订单金额, "订单草稿_订单金额", "订单金额", "订单金额", true);
            设列(this.订单草稿_业务员, "订单草稿_业务员", "业务员", "经办人", true);
            设列(this.订单草稿_操作员, "订单草稿_操作员", "操作员", "操作员", true);
            设列(this.订单草稿_单据号, "订单草稿_单据号", "单据号", "单据号", true);
            设列(this.订单草稿_备注, "订单草稿_备注", "备注", "备注", true);
            设列(this.订单草稿_交货日期, "订单草稿_交货日期", "交货日期", "交货日期", true);
            设列(this.订单草稿_门店ID, "订单草稿_门店ID", "仓库ID", "强制仓库ID", false);
            设列(this.订单草稿_状态, "订单草稿_状态", "状态", "状态", false);
            设列(this.订单草稿_网上订单状态, "订单草稿_网上订单状态", "网上订单状态", "", false);
            设列(this.订单草稿_网上订单, "订单草稿_网上订单", "网上订单", "", false);
            设表格(this.dgv_订单草稿, "dgv_订单草稿", new DataGridViewColumn[] { this.订单草稿_订单票ID, this.订单草稿_顾客ID, this.订单草稿_录入日期, this.订单草稿_票号, this.订单草稿_顾客名称, this.订单草稿_品种数, this.订单草稿_订单金额, this.订单草稿_业务员, this.订单草稿_操作员, this.订单草稿_单据号, this.订单草稿_备注, this.订单草稿_交货日期, this.订单草稿_门店ID, this.订单草稿_状态, this.订单草稿_网上订单状态, this.订单草稿_网上订单 });
            this.dgvToolButton_订单草稿.Name = "dgvToolButton_订单草稿";
            this.dgvToolButton_订单草稿.dgv_Using = this.dgv_订单草稿;
            this.dgvToolButton_订单草稿.ExcelCaption = "销售订单草稿";
            设列(this.订单审核_订单票ID, "订单审核_订单票ID", "订单票ID", "订单票ID", false);
            设列(this.订单审核_顾客ID, "订单审核_顾客ID", "顾客ID", "顾客ID", false);
            设列(this.订单审核_录入日期, "订单审核_录入日期", "录入日期", "录入日期", true);
            设列(this.订单审核_票号, "订单审核_票号", "票号", "票号", true);
            设列(this.订单审核_品种数, "订单审核_品种数", "品种数", "品种数", true);
            设列(this.订单审核_订单金额, "订单审核_订单金额", "订单金额", "订单金额", true);
            设列(this.订单审核_顾客名称, "订单审核_顾客名称", "顾客名称", "顾客名称", true);
            设列(this.订单审核_经办人, "订单审核_经办人", "经办人", "经办人", true);
            设列(this.订单审核_操作员, "订单审核_操作员", "操作员", "操作员", true);
            设列(this.订单审核_单据号, "订单审核_单据号", "单据号", "单据号", true);
            设列(this.订单审核_备注, "订单审核_备注", "备注", "备注", true);
            设列(this.订单审核_交货日期, "订单审核_交货日期", "交货日期", "交货日期", true);
            设列(this.订单审核_门店ID, "订单审核_门店ID", "仓库ID", "强制仓库ID", false);
            设列(this.订单审核_状态, "订单审核_状态", "状态", "状态", false);
            设列(this.订单审核_网上订单状态, "订单审核_网上订单状态", "网上订单状态", "", false);
            设列(this.订单审核_网上订单, "订单审核_网上订单", "网上订单", "", false);
            设表格(this.dgv_订单审核, "dgv_订单审核", new DataGridViewColumn[] { this.订单审核_订单票ID, this.订单审核_顾客ID, this.订单审核_录入日期, this.订单审核_票号, this.订单审核_品种数, this.订单审核_订单金额, this.订单审核_顾客名称, this.订单审核_经办人, this.订单审核_操作员, this.订单审核_单据号, this.订单审核_备注, this.订单审核_交货日期, this.订单审核_门店ID, this.订单审核_状态, this.订单审核_网上订单状态, this.订单审核_网上订单 });
            this.dgvToolButton_订单审核.Name = "dgvToolButton_订单审核";
            this.dgvToolButton_订单审核.dgv_Using = this.dgv_订单审核;
            this.dgvToolButton_订单审核.ExcelCaption = "已审核销售订单";
            设列(this.订单生成销售单_草稿或审核, "订单生成销售单_草稿或审核", "状态", "票状态", true);
            设列(this.订单生成销售单_销售票ID, "订单生成销售单_销售票ID", "销售票ID", "销售票ID", false);
            设列(this.订单生成销售单_顾客ID, "订单生成销售单_顾客ID", "顾客ID", "顾客ID", false);
            设列(this.订单生成销售单_日期, "订单生成销售单_日期", "日期", "日期", true);
            设列(this.订单生成销售单_票号, "订单生成销售单_票号", "票号", "票号", true);
            设列(this.订单生成销售单_品种数, "订单生成销售单_品种数", "品种数", "品种数", true);
            设列(this.订单生成销售单_销售金额, "订单生成销售单_销售金额", "销售金额", "销售金额", true);
            设列(this.订单生成销售单_税额, "订单生成销售单_税额", "税额", "", false);
            设列(this.订单生成销售单_顾客名称, "订单生成销售单_顾客名称", "顾客名称", "顾客名称", true);
            设列(this.订单生成销售单_业务员, "订单生成销售单_业务员", "业务员", "经办人", true);
            设列(this.订单生成销售单_操作员, "订单生成销售单_操作员", "操作员", "操作员", true);
            设列(this.订单生成销售单_单据号, "订单生成销售单_单据号", "单据号", "单据号", true);
            设列(this.订单生成销售单_备注, "订单生成销售单_备注", "备注", "备注", true);
            设列(this.订单生成销售单_仓库名称, "订单生成销售单_仓库名称", "仓库名称", "仓库名称", true);
            设列(this.订单生成销售单_时间, "订单生成销售单_时间", "时间", "时间", true);
            设表格(this.dgv_订单生成销售单, "dgv_订单生成销售单", new DataGridViewColumn[] { this.订单生成销售单_草稿或审核, this.订单生成销售单_销售票ID, this.订单生成销售单_顾客ID, this.订单生成销售单_日期, this.订单生成销售单_票号, this.订单生成销售单_品种数, this.订单生成销售单_销售金额, this.订单生成销售单_税额, this.订单生成销售单_顾客名称, this.订单生成销售单_业务员, this.订单生成销售单_操作员, this.订单生成销售单_单据号, this.订单生成销售单_备注, this.订单生成销售单_仓库名称, this.订单生成销售单_时间 });
            this.dgvToolButton_订单生成销售单.Name = "dgvToolButton_订单生成销售单";
            this.dgvToolButton_订单生成销售单.dgv_Using = this.dgv_订单生成销售单;
            this.dgvToolButton_订单生成销售单.ExcelCaption = "订单生成的销售单";
            设列(this.订单完成_订单票ID, "订单完成_订单票ID", "订单票ID", "订单票ID", false);
            设列(this.订单完成_顾客ID, "订单完成_顾客ID", "顾客ID", "顾客ID", false);
            设列(this.订单完成_录入日期, "订单完成_录入日期", "录入日期", "录入日期", true);
            设列(this.订单完成_票号, "订单完成_票号", "票号", "票号", true);
            设列(this.订单完成_品种数, "订单完成_品种数", "品种数", "品种数", true);
            设列(this.订单完成_订单金额, "订单完成_订单金额", "订单金额", "订单金额", true);
            设列(this.订单完成_顾客名称, "订单完成_顾客名称", "顾客名称", "顾客名称", true);
            设列(this.订单完成_经办人, "订单完成_经办人", "经办人", "经办人", true);
            设列(this.订单完成_操作员, "订单完成_操作员", "操作员", "操作员", true);
            设列(this.订单完成_单据号, "订单完成_单据号", "单据号", "单据号", true);
            设列(this.订单完成_备注, "订单完成_备注", "备注", "备注", true);
            设列(this.订单完成_交货日期, "订单完成_交货日期", "交货日期", "交货日期", true);
            设列(this.订单完成_门店ID, "订单完成_门店ID", "仓库ID", "强制仓库ID", false);
            设列(this.订单完成_状态, "订单完成_状态", "状态", "状态", false);
            设列(this.订单完成_网上订单状态, "订单完成_网上订单状态", "网上订单状态", "", false);
            设列(this.订单完成_网上订单, "订单完成_网上订单", "网上订单", "", false);
            设表格(this.dgv_订单完成, "dgv_订单完成", new DataGridViewColumn[] { this.订单完成_订单票ID, this.订单完成_顾客ID, this.订单完成_录入日期, this.订单完成_票号, this.订单完成_品种数, this.订单完成_订单金额, this.订单完成_顾客名称, this.订单完成_经办人, this.订单完成_操作员, this.订单完成_单据号, this.订单完成_备注, this.订单完成_交货日期, this.订单完成_门店ID, this.订单完成_状态, this.订单完成_网上订单状态, this.订单完成_网上订单 });
            this.dgvToolButton_订单完成.Name = "dgvToolButton_订单完成";
            this.dgvToolButton_订单完成.dgv_Using = this.dgv_订单完成;
            this.dgvToolButton_订单完成.ExcelCaption = "已完成销售订单";
            设列(this.订单对应的销售单_草稿或审核, "订单对应的销售单_草稿或审核", "状态", "票状态", true);
            设列(this.订单对应的销售单_销售票ID, "订单对应的销售单_销售票ID", "销售票ID", "销售票ID", false);
            设列(this.订单对应的销售单_顾客ID, "订单对应的销售单_顾客ID", "顾客ID", "顾客ID", false);
            设列(this.订单对应的销售单_日期, "订单对应的销售单_日期", "日期", "日期", true);
            设列(this.订单对应的销售单_票号, "订单对应的销售单_票号", "票号", "票号", true);
            设列(this.订单对应的销售单_品种数, "订单对应的销售单_品种数", "品种数", "品种数", true);
            设列(this.订单对应的销售单_销售金额, "订单对应的销售单_销售金额", "销售金额", "销售金额", true);
            设列(this.订单对应的销售单_税额, "订单对应的销售单_税额", "税额", "", false);
            设列(this.订单对应的销售单_顾客名称, "订单对应的销售单_顾客名称", "顾客名称", "顾客名称", true);
            设列(this.订单对应的销售单_业务员, "订单对应的销售单_业务员", "业务员", "经办人", true);
            设列(this.订单对应的销售单_操作员, "订单对应的销售单_操作员", "操作员", "操作员", true);
            设列(this.订单对应的销售单_单据号, "订单对应的销售单_单据号", "单据号", "单据号", true);
            设列(this.订单对应的销售单_备注, "订单对应的销售单_备注", "备注", "备注", true);
            设列(this.订单对应的销售单_仓库名称, "订单对应的销售单_仓库名称", "仓库名称", "仓库名称", true);
            设列(this.订单对应的销售单_时间, "订单对应的销售单_时间", "时间", "时间", true);
            设表格(this.dgv_订单对应的销售单, "dgv_订单对应的销售单", new DataGridViewColumn[] { this.订单对应的销售单_草稿或审核, this.订单对应的销售单_销售票ID, this.订单对应的销售单_顾客ID, this.订单对应的销售单_日期, this.订单对应的销售单_票号, this.订单对应的销售单_品种数, this.订单对应的销售单_销售金额, this.订单对应的销售单_税额, this.订单对应的销售单_顾客名称, this.订单对应的销售单_业务员, this.订单对应的销售单_操作员, this.订单对应的销售单_单据号, this.订单对应的销售单_备注, this.订单对应的销售单_仓库名称, this.订单对应的销售单_时间 });
            this.dgvToolButton_订单对应的销售单.Name = "dgvToolButton_订单对应的销售单";
            this.dgvToolButton_订单对应的销售单.dgv_Using = this.dgv_订单对应的销售单;
            this.dgvToolButton_订单对应的销售单.ExcelCaption = "完成订单的销售单";
            设列表(this.lstv_草稿, "lstv_草稿", new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6, this.columnHeader7 }, "草稿");
            设列表(this.lstv_已审核, "lstv_已审核", new ColumnHeader[] { this.columnHeader8, this.columnHeader9, this.columnHeader10, this.columnHeader11, this.columnHeader12, this.columnHeader13, this.columnHeader14 }, "已审核");
            设列表(this.lstv_出库单_审核订单, "lstv_出库单_审核订单", new ColumnHeader[] { this.columnHeader15, this.columnHeader16, this.columnHeader17, this.columnHeader18, this.columnHeader19, this.columnHeader20, this.columnHeader21 }, "草稿", "已审核");
            设列表(this.lstv_已完成, "lstv_已完成", new ColumnHeader[] { this.columnHeader22, this.columnHeader23, this.columnHeader24, this.columnHeader25, this.columnHeader26, this.columnHeader27, this.columnHeader28 }, "已完成");
            设列表(this.lstv_出库单_完成订单, "lstv_出库单_完成订单", new ColumnHeader[] { this.columnHeader29, this.columnHeader30, this.columnHeader31, this.columnHeader32, this.columnHeader33, this.columnHeader34, this.columnHeader35 }, "草稿", "已审核");
            this.lstv_草稿.MultiSelect = true;
            this.lstv_草稿.MouseDoubleClick += new MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            this.lstv_草稿.KeyDown += new KeyEventHandler(this.lstv_草稿_KeyDown);
            this.lstv_草稿.SelectedIndexChanged += new System.EventHandler(this.lstv_草稿_SelectedIndexChanged);
            this.lstv_已审核.MouseDoubleClick += new MouseEventHandler(this.lstv_已审核_MouseDoubleClick);
            this.lstv_已审核.KeyDown += new KeyEventHandler(this.lstv_已审核_KeyDown);
            this.lstv_已审核.SelectedIndexChanged += new System.EventHandler(this.lstv_已审核_SelectedIndexChanged);
            this.lstv_出库单_审核订单.MouseDoubleClick += new MouseEventHandler(this.lstv_出库单_审核订单_MouseDoubleClick);
            this.lstv_出库单_审核订单.KeyDown += new KeyEventHandler(this.lstv_出库单_审核订单_KeyDown);
            this.lstv_出库单_审核订单.SelectedIndexChanged += new System.EventHandler(this.lstv_出库单_审核订单_SelectedIndexChanged);
            this.lstv_已完成.MouseDoubleClick += new MouseEventHandler(this.lstv_已完成_MouseDoubleClick);
            this.lstv_已完成.KeyDown += new KeyEventHandler(this.lstv_已完成_KeyDown);
            this.lstv_已完成.SelectedIndexChanged += new System.EventHandler(this.lstv_已完成_SelectedIndexChanged);
            this.lstv_出库单_完成订单.MouseDoubleClick += new MouseEventHandler(this.lstv_入库单_完成订单_MouseDoubleClick);
            this.lstv_出库单_完成订单.KeyDown += new KeyEventHandler(this.lstv_入库单_完成订单_KeyDown);
            this.lstv_出库单_完成订单.SelectedIndexChanged += new System.EventHandler(this.lstv_出库单_完成订单_SelectedIndexChanged);
            // In the list view the grids' selection drives the same handlers as the icon lists'.
            this.dgv_订单草稿.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_订单草稿_CellDoubleClick);
            this.dgv_订单草稿.SelectionChanged += new System.EventHandler(this.lstv_草稿_SelectedIndexChanged);
            this.dgv_订单审核.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_订单审核_CellDoubleClick);
            this.dgv_订单审核.SelectionChanged += new System.EventHandler(this.lstv_已审核_SelectedIndexChanged);
            this.dgv_订单生成销售单.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_订单生成销售单_CellDoubleClick);
            this.dgv_订单生成销售单.SelectionChanged += new System.EventHandler(this.lstv_出库单_审核订单_SelectedIndexChanged);
            this.dgv_订单完成.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_订单完成_CellDoubleClick);
            this.dgv_订单完成.SelectionChanged += new System.EventHandler(this.lstv_已完成_SelectedIndexChanged);
            this.dgv_订单对应的销售单.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_订单对应的销售单_CellDoubleClick);
            this.dgv_订单对应的销售单.SelectionChanged += new System.EventHandler(this.lstv_出库单_完成订单_SelectedIndexChanged);
            this.lstv_草稿.MouseUp += new MouseEventHandler(this.lstv_草稿_MouseUp);
            this.lstv_已审核.MouseUp += new MouseEventHandler(this.lstv_草稿_MouseUp);
            this.lstv_出库单_审核订单.MouseUp += new MouseEventHandler(this.lstv_草稿_MouseUp);
            this.lstv_已完成.MouseUp += new MouseEventHandler(this.lstv_草稿_MouseUp);
            this.lstv_出库单_完成订单.MouseUp += new MouseEventHandler(this.lstv_草稿_MouseUp);
            设按钮(this.btn_新票, "btn_新票", "新订单", new System.EventHandler(this.btn_新票_Click));
            设按钮(this.btn_打开草稿, "btn_打开草稿", "打开", new System.EventHandler(this.btn_打开草稿_Click));
            设按钮(this.btn_删除草稿, "btn_删除草稿", "删除", new System.EventHandler(this.btn_删除草稿_Click));
            设按钮(this.btn_清空草稿, "btn_清空草稿", "清空", new System.EventHandler(this.btn_清空草稿_Click));
            设按钮(this.btn_审核, "btn_审核", "审核", new System.EventHandler(this.btn_审核_Click));
            设按钮(this.btn_复制销售订单, "btn_复制销售订单", "复制订单", new System.EventHandler(this.btn_复制销售订单_Click));
            设按钮(this.btn_已审核查询, "btn_已审核查询", "查询", new System.EventHandler(this.btn_已审核查询_Click));
            设按钮(this.btn_顾客, "btn_顾客", "选择顾客", new System.EventHandler(this.btn_顾客_Click));
            设按钮(this.btn_业务员, "btn_业务员", "全部", new System.EventHandler(this.btn_业务员_Click));
            设按钮(this.btn_查看已审核, "btn_查看已审核", "查看", new System.EventHandler(this.btn_查看已审核_Click));
            设按钮(this.btn_新入库票, "btn_新入库票", "生成销售单", new System.EventHandler(this.btn_新入库票_Click));
            设按钮(this.btn_完成, "btn_完成", "完成", new System.EventHandler(this.btn_完成_Click));
            设按钮(this.btn_反审核, "btn_反审核", "反审核", new System.EventHandler(this.btn_反审核_Click));
            设按钮(this.btn_删除已审核, "btn_删除已审核", "删除", new System.EventHandler(this.btn_删除已审核_Click));
            设按钮(this.btn_生成采购订单, "btn_生成采购订单", "转化采购", new System.EventHandler(this.btn_生成采购订单_Click));
            设按钮(this.btn_已全部转化的订单, "btn_已全部转化的订单", "已全部转化的订单", new System.EventHandler(this.btn_已全部转化的订单_Click));
            设按钮(this.btn_打开入库单, "btn_打开入库单", "打开销售单", new System.EventHandler(this.btn_打开入库单_Click));
            设按钮(this.btn_删除草稿销售单, "btn_删除草稿销售单", "删除销售单", new System.EventHandler(this.btn_删除草稿销售单_Click));
            设按钮(this.btn_查询已完成, "btn_查询已完成", "查询", new System.EventHandler(this.btn_查询已完成_Click));
            设按钮(this.btn_打开已完成, "btn_打开已完成", "查看", new System.EventHandler(this.btn_打开已完成_Click));
            设按钮(this.btn_反完成, "btn_反完成", "反完成", new System.EventHandler(this.btn_反完成_Click));
            设按钮(this.btn_查看入库单, "btn_查看入库单", "查看销售单", new System.EventHandler(this.btn_查看入库单_Click));
            设按钮(this.btn_样式, "btn_样式", "样式", new System.EventHandler(this.btn_样式_Click));
            设按钮(this.btn_汇总, "btn_汇总", "汇总", new System.EventHandler(this.btn_汇总_Click));
            设按钮(this.btn_浮窗显示, "btn_浮窗显示", "浮窗显示", new System.EventHandler(this.btn_浮窗显示_Click));
            设按钮(this.btn_刷新, "btn_刷新", "刷新", new System.EventHandler(this.btn_刷新_Click));
            this.btn_业务员.Width = 90;
            this.btn_已全部转化的订单.Width = 120;
            // 
            // 过滤
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "日期";
            this.labelX1.Size = new Size(36, 28);
            this.label6.Name = "label6";
            this.label6.Text = "日期";
            this.label6.Size = new Size(36, 28);
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.label8.Name = "label8";
            this.label8.Text = "票号";
            this.label8.Size = new Size(36, 28);
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.Size = new Size(240, 28);
            this.dtp_已审核.Name = "dtp_已审核";
            this.dtp_已审核._IsHorizontal = true;
            this.dtp_已审核.Size = new Size(240, 28);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new Size(120, 28);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new Size(100, 28);
            // 
            // 按钮条
            // 
            设横排(this.panel2, this.btn_新票, this.btn_打开草稿, this.btn_删除草稿, this.btn_清空草稿, this.btn_审核, this.btn_复制销售订单, this.dgvToolButton_订单草稿);
            设横排(this.panel14, this.label6, this.dtp_已审核, this.txt_顾客, this.btn_顾客, this.btn_业务员, this.label8, this.txt_票号, this.btn_已审核查询);
            设横排(this.panel4, this.btn_查看已审核, this.btn_新入库票, this.btn_完成, this.btn_反审核, this.btn_删除已审核, this.btn_生成采购订单, this.btn_已全部转化的订单, this.dgvToolButton_订单审核);
            设横排(this.panel6, this.btn_打开入库单, this.btn_删除草稿销售单, this.dgvToolButton_订单生成销售单);
            设横排(this.panel9, this.labelX1, this.dtp_日期, this.btn_查询已完成, this.btn_打开已完成, this.btn_反完成, this.dgvToolButton_订单完成);
            设横排(this.panel12, this.btn_查看入库单, this.dgvToolButton_订单对应的销售单);
            设横排(this.panel5, this.btn_样式, this.btn_汇总, this.btn_浮窗显示, this.btn_刷新);
            this.panel5.Dock = DockStyle.Bottom;
            // 
            // 列表区
            // 
            设区(this.panel1, this.lstv_草稿, this.dgv_订单草稿);
            设区(this.panel3, this.lstv_已审核, this.dgv_订单审核);
            设区(this.panel_right, this.lstv_出库单_审核订单, this.dgv_订单生成销售单);
            设区(this.panel8, this.lstv_已完成, this.dgv_订单完成);
            设区(this.panel11, this.lstv_出库单_完成订单, this.dgv_订单对应的销售单);
            this.panel_right.Controls.Add(this.panel6);
            this.panel11.Controls.Add(this.panel12);
            设两栏(this.tabPanel_框架, this.panel3, this.panel_right);
            设两栏(this.tableLayoutPanel1, this.panel8, this.panel11);
            // 
            // tab_订单
            // 
            this.tab_订单.Name = "tab_订单";
            this.tab_订单.Dock = DockStyle.Fill;
            设页(this.tab_订单, this.tab_草稿, this.tabControlPanel1, "tab_草稿", "草稿", this.panel1, this.panel2);
            设页(this.tab_订单, this.tab_已审核, this.tabControlPanel2, "tab_已审核", "已审核", this.tabPanel_框架, this.panel4, this.panel14);
            设页(this.tab_订单, this.tab_完成, this.tabControlPanel3, "tab_完成", "已完成", this.tableLayoutPanel1, this.panel9);
            this.tab_订单.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_订单_SelectedTabChanged);
            // 
            // panel_TopBtns：草稿、已审核、已完成三个页的按钮
            // 
            this.panel_TopBtns.Name = "panel_TopBtns";
            this.panel_TopBtns.Dock = DockStyle.Top;
            this.panel_TopBtns.Height = 40;
            设页按钮(this.btn_草稿, "btn_草稿", "草稿", new System.EventHandler(this.btn_草稿_Click));
            设页按钮(this.btn_已审核, "btn_已审核", "已审核", new System.EventHandler(this.btn_已审核_Click));
            设页按钮(this.btn_已完成, "btn_已完成", "已完成", new System.EventHandler(this.btn_已完成_Click));
            设横排(this.panel_TopBtns, this.btn_草稿, this.btn_已审核, this.btn_已完成);
            // 
            // 菜单
            // 
            this.MenuItem_样式.Text = "样式";
            this.MenuItem_样式.Enabled = false;
            this.MenuItem_大图标.Text = "大图标";
            this.MenuItem_大图标.Click += new System.EventHandler(this.MenuItem_大图标_Click);
            this.MenuItem_详细信息.Text = "详细信息";
            this.MenuItem_详细信息.Click += new System.EventHandler(this.MenuItem_详细信息_Click);
            设布局菜单(this.MenuItem_订单草稿, "订单草稿", this.MenuItem_订单草稿_隐藏列, this.MenuItem_订单草稿_隐藏列_Click, this.MenuItem_订单草稿_保存布局, this.MenuItem_订单草稿_保存布局_Click);
            设布局菜单(this.MenuItem_订单审核, "已审核订单", this.MenuItem_订单审核_隐藏列, this.MenuItem_订单审核_隐藏列_Click, this.MenuItem_订单审核_保存布局, this.MenuItem_订单审核_保存布局_Click);
            设布局菜单(this.MenuItem_订单生成销售单, "订单生成的销售单", this.MenuItem_订单生成销售单_隐藏列, this.MenuItem_订单生成销售单_隐藏列_Click, this.MenuItem_订单生成销售单_保存布局, this.MenuItem_订单生成销售单_保存布局_Click);
            设布局菜单(this.MenuItem_订单完成, "已完成订单", this.MenuItem_订单完成_隐藏列, this.MenuItem_订单完成_隐藏列_Click, this.MenuItem_订单完成_保存布局, this.MenuItem_订单完成_保存布局_Click);
            设布局菜单(this.MenuItem_订单对应的销售单, "完成订单的销售单", this.MenuItem_订单对应的销售单_隐藏列, this.MenuItem_订单对应的销售单_隐藏列_Click, this.MenuItem_订单对应的销售单_保存布局, this.MenuItem_订单对应的销售单_保存布局_Click);
            this.contextMenuStrip_样式.Items.AddRange(new ToolStripItem[] { this.MenuItem_样式, this.MenuItem_大图标, this.MenuItem_详细信息,
                this.MenuItem_订单草稿, this.MenuItem_订单审核, this.MenuItem_订单生成销售单, this.MenuItem_订单完成, this.MenuItem_订单对应的销售单 });
            this.按顾客汇总ToolStripMenuItem.Text = "按顾客汇总";
            this.按顾客汇总ToolStripMenuItem.Click += new System.EventHandler(this.按顾客汇总ToolStripMenuItem_Click);
            this.按商品汇总ToolStripMenuItem.Text = "按商品汇总";
            this.按商品汇总ToolStripMenuItem.Click += new System.EventHandler(this.按商品汇总ToolStripMenuItem_Click);
            this.缺货汇总ToolStripMenuItem.Text = "缺货汇总";
            this.缺货汇总ToolStripMenuItem.Click += new System.EventHandler(this.缺货汇总ToolStripMenuItem_Click);
            this.menu_汇总.Items.AddRange(new ToolStripItem[] { this.按顾客汇总ToolStripMenuItem, this.按商品汇总ToolStripMenuItem, this.缺货汇总ToolStripMenuItem });
            // Rebuilt from the salespeople each time btn_业务员 is clicked.
            this.MenuItem_所有业务员.Text = "全部";
            this.MenuItem_所有业务员.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            this.Menu_业务员.Items.AddRange(new ToolStripItem[] { this.MenuItem_所有业务员 });
            // 
            // panel_编辑窗口容器：打开的订单或销售单编辑窗口
            // 
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_编辑窗口容器_VisibleChanged);
            // 
            // Frm_OutOrder
            // 
            this.ClientSize = new Size(1033, 592);
            this.panel_Main.Controls.Add(this.tab_订单);
            this.panel_Main.Controls.Add(this.panel_TopBtns);
            this.panel_Main.Controls.Add(this.panel5);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Controls.SetChildIndex(this.panel_编辑窗口容器, 0);
            this.Name = "Frm_OutOrder";
            this.Text = "销售订单管理";
            this.Load += new System.EventHandler(this.Frm_OutOrder_Load);
            this.Shown += new System.EventHandler(this.Frm_OutOrder_Shown);
            this.FormClosing += new FormClosingEventHandler(this.Frm_OutOrder_FormClosing);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void 设列(DataGridViewTextBoxColumn col, string name, string header, string property, bool visible)
        {
            col.Name = name;
            col.HeaderText = header;
            col.DataPropertyName = property;
            col.Visible = visible;
        }

        private static void 设表格(DataGridView dgv, string name, DataGridViewColumn[] cols)
        {
            dgv.Name = name;
            dgv.AutoGenerateColumns = false;
            dgv.Columns.AddRange(cols);
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.ReadOnly = true;
            dgv.MultiSelect = false;
            dgv.RowHeadersWidth = 24;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The icon lists show tiles: the first text as title, the next ones below it.
        /// </summary>
        private void 设列表(ListView lstv, string name, ColumnHeader[] cols, params string[] groups)
        {
            lstv.Name = name;
            lstv.Columns.AddRange(cols);
            foreach (string g in groups)
                lstv.Groups.Add(new ListViewGroup(g, g));
            lstv.View = View.Tile;
            lstv.TileSize = new Size(240, 64);
            lstv.LargeImageList = this.imageListMain;
            lstv.HideSelection = false;
            lstv.MultiSelect = false;
            lstv.Dock = DockStyle.Fill;
        }

        private static void 设按钮(DevComponents.DotNetBar.ButtonX btn, string name, string text, System.EventHandler click)
        {
            btn.Name = name;
            btn.Text = text;
            btn.AccessibleRole = AccessibleRole.PushButton;
            btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn.Size = new Size(76, 28);
            btn.Click += click;
        }

        private static void 设页按钮(DevComponents.DotNetBar.PanelEx btn, string name, string text, System.EventHandler click)
        {
            btn.Name = name;
            btn.Text = text;
            btn.Size = new Size(110, 32);
            btn.Cursor = Cursors.Hand;
            btn.Click += click;
        }

        /// <summary>
        /// A bar along the top of its container with the controls side by side.
        /// </summary>
        private static void 设横排(Control bar, params Control[] controls)
        {
            bar.Dock = DockStyle.Top;
            if (bar.Height < 36) bar.Height = 36;
            int x = 4;
            foreach (Control c in controls)
            {
                c.Location = new Point(x, (bar.Height - c.Height) / 2);
                x += c.Width + 4;
                bar.Controls.Add(c);
            }
        }

        /// <summary>
        /// The icon list and the grid of one area lie on each other; the view style shows one.
        /// </summary>
        private static void 设区(Panel area, ListView lstv, DataGridView dgv)
        {
            area.Dock = DockStyle.Fill;
            area.Controls.Add(lstv);
            area.Controls.Add(dgv);
        }

        private static void 设两栏(TableLayoutPanel table, Control left, Control right)
        {
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.RowCount = 1;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            table.Controls.Add(left, 0, 0);
            table.Controls.Add(right, 1, 0);
        }

        /// <summary>
        /// One tab: its panel holds the content (filling) and the bars above it, the last one
        /// topmost.
        /// </summary>
        private static void 设页(DevComponents.DotNetBar.TabControl tab, DevComponents.DotNetBar.TabItem item, DevComponents.DotNetBar.TabControlPanel panel,
            string name, string text, Control content, params Control[] bars)
        {
            item.Name = name;
            item.Text = text;
            item.AttachedControl = panel;
            panel.Name = "panel_" + name;
            panel.TabItem = item;
            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(content);
            foreach (Control bar in bars)
                panel.Controls.Add(bar);
            tab.Controls.Add(panel);
            tab.Tabs.Add(item);
        }

        private static void 设布局菜单(ToolStripMenuItem item, string text, ToolStripMenuItem hideCol, System.EventHandler hideColClick,
            ToolStripMenuItem save, System.EventHandler saveClick)
        {
            item.Text = text;
            hideCol.Text = "隐藏列";
            hideCol.Click += hideColClick;
            save.Text = "保存布局";
            save.Click += saveClick;
            item.DropDownItems.AddRange(new ToolStripItem[] { hideCol, save });
        }
    }
}
