using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Frame;


namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Both grids start hidden, so each side first shows its tiled list view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("待入库票", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_InLib));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
            this.tabPanel_框架 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_left = new System.Windows.Forms.Panel();
            this.dgv_草稿 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.草稿_草稿或审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.草稿_时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lstv_草稿 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel_A2 = new System.Windows.Forms.Panel();
            this.btn_样式 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新商品入库 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_草稿 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.panel_A1 = new System.Windows.Forms.Panel();
            this.btn_从采购订单生成入库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制采购票 = new DevComponents.DotNetBar.ButtonX();
            this.btn_整单退货 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新票 = new DevComponents.DotNetBar.ButtonX();
            this.panel_right = new System.Windows.Forms.Panel();
            this.dgv_已入库 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.已审核_草稿或审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已审核_仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lstv_已入库 = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.panel_A4 = new System.Windows.Forms.Panel();
            this.dgvToolButton_已入库 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_反审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查看 = new DevComponents.DotNetBar.ButtonX();
            this.panel_A3 = new System.Windows.Forms.Panel();
            this.btn_入库查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_指定日期加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_指定日期减 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rb_指定日期 = new System.Windows.Forms.RadioButton();
            this.rb_昨天 = new System.Windows.Forms.RadioButton();
            this.rb_今天 = new System.Windows.Forms.RadioButton();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.contextMenuStrip_样式 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_样式 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_大图标 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_详细信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_草稿 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单生成销售单_隐藏列 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单生成销售单_保存布局 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_已入库 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单对应的销售单_隐藏列 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_订单对应的销售单_保存布局 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tabPanel_框架.SuspendLayout();
            this.panel_left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_草稿)).BeginInit();
            this.panel_A2.SuspendLayout();
            this.panel_A1.SuspendLayout();
            this.panel_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_已入库)).BeginInit();
            this.panel_A4.SuspendLayout();
            this.panel_A3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.contextMenuStrip_样式.SuspendLayout();
            this.SuspendLayout();
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.AutoCloseTimeOut = 8;
            this.balloonTipBase.InitialDelay = 300;
            this.balloonTipBase.ShowCloseButton = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1067, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(977, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1067, 40);
            this.lb_Caption.Text = "商品入库";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabPanel_框架);
            this.panel_Main.Size = new System.Drawing.Size(1067, 477);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabPanel_框架
            // 
            this.tabPanel_框架.ColumnCount = 2;
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.Controls.Add(this.panel_left, 0, 0);
            this.tabPanel_框架.Controls.Add(this.panel_right, 1, 0);
            this.tabPanel_框架.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_框架.Location = new System.Drawing.Point(0, 0);
            this.tabPanel_框架.Name = "tabPanel_框架";
            this.tabPanel_框架.RowCount = 1;
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabPanel_框架.Size = new System.Drawing.Size(1067, 477);
            this.tabPanel_框架.TabIndex = 0;
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.dgv_草稿);
            this.panel_left.Controls.Add(this.lstv_草稿);
            this.panel_left.Controls.Add(this.panel_A2);
            this.panel_left.Controls.Add(this.panel_A1);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(3, 3);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(527, 471);
            this.panel_left.TabIndex = 0;
            // 
            // dgv_草稿
            // 
            this.dgv_草稿.AllowUserToAddRows = false;
            this.dgv_草稿.AllowUserToDeleteRows = false;
            this.dgv_草稿.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_草稿.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_草稿.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_草稿.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_草稿.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.草稿_草稿或审核,
            this.草稿_日期,
            this.草稿_票号,
            this.草稿_供应商名称,
            this.草稿_品种数,
            this.草稿_入库金额,
            this.草稿_仓库名称,
            this.草稿_单据号,
            this.草稿_操作员,
            this.草稿_采购员,
            this.草稿_入库票ID,
            this.草稿_供应商ID,
            this.草稿_仓库ID,
            this.草稿_备注,
            this.草稿_时间,
            this.付款方式,
            this.付款额,
            this.欠款额,
            this.优惠额});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_草稿.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_草稿.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_草稿.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_草稿.Location = new System.Drawing.Point(0, 246);
            this.dgv_草稿.Name = "dgv_草稿";
            this.dgv_草稿.ReadOnly = true;
            this.dgv_草稿.RowHeadersWidth = 25;
            this.dgv_草稿.RowTemplate.Height = 23;
            this.dgv_草稿.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_草稿.ShowEditingIcon = false;
            this.dgv_草稿.Size = new System.Drawing.Size(527, 183);
            this.dgv_草稿.TabIndex = 9;
            this.dgv_草稿.Visible = false;
            this.dgv_草稿.DataSourceChanged += new System.EventHandler(this.dgv_草稿_DataSourceChanged);
            this.dgv_草稿.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_草稿_CellContentClick);
            this.dgv_草稿.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_草稿_CellMouseDoubleClick);
            this.dgv_草稿.SelectionChanged += new System.EventHandler(this.dgv_草稿_SelectionChanged);
            // 
            // 草稿_草稿或审核
            // 
            this.草稿_草稿或审核.HeaderText = "草稿或审核";
            this.草稿_草稿或审核.Name = "草稿_草稿或审核";
            this.草稿_草稿或审核.ReadOnly = true;
            this.草稿_草稿或审核.Width = 70;
            // 
            // 草稿_日期
            // 
            this.草稿_日期.DataPropertyName = "日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.草稿_日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.草稿_日期.HeaderText = "日期";
            this.草稿_日期.Name = "草稿_日期";
            this.草稿_日期.ReadOnly = true;
            this.草稿_日期.Width = 80;
            // 
            // 草稿_票号
            // 
            this.草稿_票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.草稿_票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.草稿_票号.HeaderText = "票号";
            this.草稿_票号.Name = "草稿_票号";
            this.草稿_票号.ReadOnly = true;
            // 
            // 草稿_供应商名称
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.草稿_供应商名称.DefaultCellStyle = dataGridViewCellStyle6;
            this.草稿_供应商名称.HeaderText = "供应商";
            this.草稿_供应商名称.Name = "草稿_供应商名称";
            this.草稿_供应商名称.ReadOnly = true;
            this.草稿_供应商名称.Width = 165;
            // 
            // 草稿_品种数
            // 
            this.草稿_品种数.DataPropertyName = "品种";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.草稿_品种数.DefaultCellStyle = dataGridViewCellStyle7;
            this.草稿_品种数.HeaderText = "品种";
            this.草稿_品种数.Name = "草稿_品种数";
            this.草稿_品种数.ReadOnly = true;
            this.草稿_品种数.Width = 55;
            // 
            // 草稿_入库金额
            // 
            this.草稿_入库金额.DataPropertyName = "入库金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.草稿_入库金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.草稿_入库金额.HeaderText = "入库金额";
            this.草稿_入库金额.Name = "草稿_入库金额";
            this.草稿_入库金额.ReadOnly = true;
            this.草稿_入库金额.Width = 75;
            // 
            // 草稿_仓库名称
            // 
            this.草稿_仓库名称.HeaderText = "仓库名称";
            this.草稿_仓库名称.Name = "草稿_仓库名称";
            this.草稿_仓库名称.ReadOnly = true;
            // 
            // 草稿_单据号
            // 
            this.草稿_单据号.DataPropertyName = "单据号";
            this.草稿_单据号.HeaderText = "单据号";
            this.草稿_单据号.Name = "草稿_单据号";
            this.草稿_单据号.ReadOnly = true;
            // 
            // 草稿_操作员
            // 
            this.草稿_操作员.DataPropertyName = "操作员";
            this.草稿_操作员.HeaderText = "操作员";
            this.草稿_操作员.Name = "草稿_操作员";
            this.草稿_操作员.ReadOnly = true;
            this.草稿_操作员.Width = 70;
            // 
            // 草稿_采购员
            // 
            this.草稿_采购员.DataPropertyName = "采购员";
            this.草稿_采购员.HeaderText = "采购员";
            this.草稿_采购员.Name = "草稿_采购员";
            this.草稿_采购员.ReadOnly = true;
            this.草稿_采购员.Width = 70;
            // 
            // 草稿_入库票ID
            // 
            this.草稿_入库票ID.DataPropertyName = "入库票ID";
            this.草稿_入库票ID.HeaderText = "入库票ID";
            this.草稿_入库票ID.Name = "草稿_入库票ID";
            this.草稿_入库票ID.ReadOnly = true;
            this.草稿_入库票ID.Visible = false;
            // 
            // 草稿_供应商ID
            // 
            this.草稿_供应商ID.DataPropertyName = "供应商ID";
            this.草稿_供应商ID.HeaderText = "供应商ID";
            this.草稿_供应商ID.Name = "草稿_供应商ID";
            this.草稿_供应商ID.ReadOnly = true;
            this.草稿_供应商ID.Visible = false;
            // 
            // 草稿_仓库ID
            // 
            this.草稿_仓库ID.DataPropertyName = "仓库ID";
            this.草稿_仓库ID.HeaderText = "仓库ID";
            this.草稿_仓库ID.Name = "草稿_仓库ID";
            this.草稿_仓库ID.ReadOnly = true;
            this.草稿_仓库ID.Visible = false;
            // 
            // 草稿_备注
            // 
            this.草稿_备注.DataPropertyName = "备注";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.草稿_备注.DefaultCellStyle = dataGridViewCellStyle9;
            this.草稿_备注.HeaderText = "备注";
            this.草稿_备注.Name = "草稿_备注";
            this.草稿_备注.ReadOnly = true;
            this.草稿_备注.Visible = false;
            // 
            // 草稿_时间
            // 
            this.草稿_时间.DataPropertyName = "时间";
            dataGridViewCellStyle10.NullValue = null;
            this.草稿_时间.DefaultCellStyle = dataGridViewCellStyle10;
            this.草稿_时间.HeaderText = "时间";
            this.草稿_时间.Name = "草稿_时间";
            this.草稿_时间.ReadOnly = true;
            this.草稿_时间.Visible = false;
            this.草稿_时间.Width = 65;
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.付款方式.ReadOnly = true;
            this.付款方式.Visible = false;
            this.付款方式.Width = 80;
            // 
            // 付款额
            // 
            this.付款额.DataPropertyName = "付款额";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.付款额.DefaultCellStyle = dataGridViewCellStyle11;
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            this.付款额.ReadOnly = true;
            this.付款额.Visible = false;
            this.付款额.Width = 65;
            // 
            // 欠款额
            // 
            this.欠款额.DataPropertyName = "欠款额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.欠款额.DefaultCellStyle = dataGridViewCellStyle12;
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.欠款额.ReadOnly = true;
            this.欠款额.Visible = false;
            this.欠款额.Width = 65;
            // 
            // 优惠额
            // 
            this.优惠额.DataPropertyName = "优惠额";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.优惠额.DefaultCellStyle = dataGridViewCellStyle13;
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.Name = "优惠额";
            this.优惠额.ReadOnly = true;
            this.优惠额.Visible = false;
            this.优惠额.Width = 65;
            // 
            // lstv_草稿
            // 
            this.lstv_草稿.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_草稿.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_草稿.Dock = System.Windows.Forms.DockStyle.Top;
            listViewGroup1.Header = "待入库票";
            listViewGroup1.Name = "listViewGroup1";
            this.lstv_草稿.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lstv_草稿.HideSelection = false;
            this.lstv_草稿.LargeImageList = this.imageListMain;
            this.lstv_草稿.Location = new System.Drawing.Point(0, 70);
            this.lstv_草稿.Name = "lstv_草稿";
            this.lstv_草稿.ShowItemToolTips = true;
            this.lstv_草稿.Size = new System.Drawing.Size(527, 176);
            this.lstv_草稿.TabIndex = 4;
            this.lstv_草稿.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_草稿.UseCompatibleStateImageBehavior = false;
            this.lstv_草稿.View = System.Windows.Forms.View.Tile;
            this.lstv_草稿.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstv_草稿_KeyDown);
            this.lstv_草稿.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            this.lstv_草稿.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 150;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_A2
            // 
            this.panel_A2.BackColor = System.Drawing.SystemColors.Window;
            this.panel_A2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_A2.Controls.Add(this.btn_样式);
            this.panel_A2.Controls.Add(this.btn_新商品入库);
            this.panel_A2.Controls.Add(this.dgvToolButton_草稿);
            this.panel_A2.Controls.Add(this.btn_刷新);
            this.panel_A2.Controls.Add(this.btn_删除);
            this.panel_A2.Controls.Add(this.btn_打开);
            this.panel_A2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A2.Location = new System.Drawing.Point(0, 429);
            this.panel_A2.Name = "panel_A2";
            this.panel_A2.Size = new System.Drawing.Size(527, 42);
            this.panel_A2.TabIndex = 3;
            // 
            // btn_样式
            // 
            this.btn_样式.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_样式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_样式.BackColor = System.Drawing.SystemColors.Window;
            this.btn_样式.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_样式.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_样式.Location = new System.Drawing.Point(397, 6);
            this.btn_样式.Name = "btn_样式";
            this.btn_样式.Size = new System.Drawing.Size(90, 28);
            this.btn_样式.TabIndex = 18;
            this.btn_样式.Text = "样式";
            this.btn_样式.Click += new System.EventHandler(this.btn_样式_Click);
            // 
            // btn_新商品入库
            // 
            this.btn_新商品入库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新商品入库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新商品入库.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新商品入库.Location = new System.Drawing.Point(182, 6);
            this.btn_新商品入库.Name = "btn_新商品入库";
            this.btn_新商品入库.Size = new System.Drawing.Size(140, 28);
            this.btn_新商品入库.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新商品入库.TabIndex = 2;
            this.btn_新商品入库.Text = "从该票新建入库商品";
            this.btn_新商品入库.Visible = false;
            this.btn_新商品入库.Click += new System.EventHandler(this.btn_新商品入库_Click);
            // 
            // dgvToolButton_草稿
            // 
            this.dgvToolButton_草稿.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_草稿.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_草稿.dgv_Using = this.dgv_草稿;
            this.dgvToolButton_草稿.Location = new System.Drawing.Point(493, 6);
            this.dgvToolButton_草稿.Name = "dgvToolButton_草稿";
            this.dgvToolButton_草稿.Size = new System.Drawing.Size(21, 28);
            this.dgvToolButton_草稿.TabIndex = 53;
            // 
            // btn_刷新
            // 
            this.btn_刷新.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_刷新.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_刷新.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_刷新.Location = new System.Drawing.Point(328, 6);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(63, 28);
            this.btn_刷新.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_刷新.TabIndex = 15;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.BackColor = System.Drawing.SystemColors.Control;
            this.btn_删除.Location = new System.Drawing.Point(87, 6);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(72, 28);
            this.btn_删除.TabIndex = 0;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开.BackColor = System.Drawing.SystemColors.Control;
            this.btn_打开.Location = new System.Drawing.Point(9, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(72, 28);
            this.btn_打开.TabIndex = 0;
            this.btn_打开.Text = "打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // panel_A1
            // 
            this.panel_A1.Controls.Add(this.btn_从采购订单生成入库单);
            this.panel_A1.Controls.Add(this.btn_复制采购票);
            this.panel_A1.Controls.Add(this.btn_整单退货);
            this.panel_A1.Controls.Add(this.btn_新票);
            this.panel_A1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_A1.Location = new System.Drawing.Point(0, 0);
            this.panel_A1.Name = "panel_A1";
            this.panel_A1.Size = new System.Drawing.Size(527, 70);
            this.panel_A1.TabIndex = 1;
            // 
            // btn_从采购订单生成入库单
            // 
            this.btn_从采购订单生成入库单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_从采购订单生成入库单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_从采购订单生成入库单.Location = new System.Drawing.Point(298, 40);
            this.btn_从采购订单生成入库单.Name = "btn_从采购订单生成入库单";
            this.btn_从采购订单生成入库单.Size = new System.Drawing.Size(171, 22);
            this.btn_从采购订单生成入库单.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_从采购订单生成入库单.TabIndex = 3;
            this.btn_从采购订单生成入库单.Text = "从采购订单生成入库单";
            this.btn_从采购订单生成入库单.Click += new System.EventHandler(this.btn_从采购订单生成入库单_Click);
            // 
            // btn_复制采购票
            // 
            this.btn_复制采购票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制采购票.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_复制采购票.Location = new System.Drawing.Point(180, 12);
            this.btn_复制采购票.Name = "btn_复制采购票";
            this.btn_复制采购票.Size = new System.Drawing.Size(101, 22);
            this.btn_复制采购票.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_复制采购票.TabIndex = 2;
            this.btn_复制采购票.Text = "复制采购票";
            this.btn_复制采购票.Visible = false;
            this.btn_复制采购票.Click += new System.EventHandler(this.btn_复制采购票_Click);
            // 
            // btn_整单退货
            // 
            this.btn_整单退货.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_整单退货.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_整单退货.Location = new System.Drawing.Point(180, 40);
            this.btn_整单退货.Name = "btn_整单退货";
            this.btn_整单退货.Size = new System.Drawing.Size(86, 22);
            this.btn_整单退货.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_整单退货.TabIndex = 1;
            this.btn_整单退货.Text = "整单退货";
            this.btn_整单退货.Visible = false;
            this.btn_整单退货.Click += new System.EventHandler(this.btn_整单退货_Click);
            // 
            // btn_新票
            // 
            this.btn_新票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新票.Image = ((System.Drawing.Image)(resources.GetObject("btn_新票.Image")));
            this.btn_新票.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btn_新票.Location = new System.Drawing.Point(9, 10);
            this.btn_新票.Name = "btn_新票";
            this.btn_新票.Size = new System.Drawing.Size(165, 52);
            this.btn_新票.TabIndex = 0;
            this.btn_新票.Text = "新采购票";
            this.btn_新票.Click += new System.EventHandler(this.btn_新票_Click);
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.dgv_已入库);
            this.panel_right.Controls.Add(this.lstv_已入库);
            this.panel_right.Controls.Add(this.panel_A4);
            this.panel_right.Controls.Add(this.panel_A3);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Location = new System.Drawing.Point(536, 3);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(528, 471);
            this.panel_right.TabIndex = 1;
            // 
            // dgv_已入库
            // 
            this.dgv_已入库.AllowUserToAddRows = false;
            this.dgv_已入库.AllowUserToDeleteRows = false;
            this.dgv_已入库.AllowUserToOrderColumns = true;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_已入库.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_已入库.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgv_已入库.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_已入库.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.已审核_草稿或审核,
            this.已审核_日期,
            this.已审核_票号,
            this.已审核_供应商名称,
            this.已审核_品种数,
            this.已审核_入库金额,
            this.已审核_仓库名称,
            this.已审核_操作员,
            this.已审核_采购员,
            this.已审核_单据号,
            this.已审核_备注,
            this.已审核_时间,
            this.已审核_付款方式,
            this.已审核_付款额,
            this.已审核_欠款额,
            this.已审核_优惠额,
            this.已审核_供应商ID,
            this.已审核_入库票ID,
            this.已审核_仓库ID});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_已入库.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_已入库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_已入库.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_已入库.Location = new System.Drawing.Point(0, 246);
            this.dgv_已入库.Name = "dgv_已入库";
            this.dgv_已入库.ReadOnly = true;
            this.dgv_已入库.RowHeadersWidth = 25;
            this.dgv_已入库.RowTemplate.Height = 23;
            this.dgv_已入库.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_已入库.ShowEditingIcon = false;
            this.dgv_已入库.Size = new System.Drawing.Size(528, 183);
            this.dgv_已入库.TabIndex = 9;
            this.dgv_已入库.Visible = false;
            this.dgv_已入库.DataSourceChanged += new System.EventHandler(this.dgv_已入库_DataSourceChanged);
            this.dgv_已入库.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_已入库_CellContentClick);
            this.dgv_已入库.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_已入库_CellMouseDoubleClick);
            this.dgv_已入库.SelectionChanged += new System.EventHandler(this.dgv_已入库_SelectionChanged);
            // 
            // 已审核_草稿或审核
            // 
            this.已审核_草稿或审核.HeaderText = "草稿或审核";
            this.已审核_草稿或审核.Name = "已审核_草稿或审核";
            this.已审核_草稿或审核.ReadOnly = true;
            this.已审核_草稿或审核.Width = 70;
            // 
            // 已审核_日期
            // 
            this.已审核_日期.DataPropertyName = "日期";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.已审核_日期.DefaultCellStyle = dataGridViewCellStyle17;
            this.已审核_日期.HeaderText = "日期";
            this.已审核_日期.Name = "已审核_日期";
            this.已审核_日期.ReadOnly = true;
            this.已审核_日期.Width = 80;
            // 
            // 已审核_票号
            // 
            this.已审核_票号.DataPropertyName = "票号";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.已审核_票号.DefaultCellStyle = dataGridViewCellStyle18;
            this.已审核_票号.HeaderText = "票号";
            this.已审核_票号.Name = "已审核_票号";
            this.已审核_票号.ReadOnly = true;
            // 
            // 已审核_供应商名称
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.已审核_供应商名称.DefaultCellStyle = dataGridViewCellStyle19;
            this.已审核_供应商名称.HeaderText = "供应商";
            this.已审核_供应商名称.Name = "已审核_供应商名称";
            this.已审核_供应商名称.ReadOnly = true;
            this.已审核_供应商名称.Width = 165;
            // 
            // 已审核_品种数
            // 
            this.已审核_品种数.DataPropertyName = "品种";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.已审核_品种数.DefaultCellStyle = dataGridViewCellStyle20;
            this.已审核_品种数.HeaderText = "品种";
            this.已审核_品种数.Name = "已审核_品种数";
            this.已审核_品种数.ReadOnly = true;
            this.已审核_品种数.Width = 55;
            // 
            // 已审核_入库金额
            // 
            this.已审核_入库金额.DataPropertyName = "入库金额";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.已审核_入库金额.DefaultCellStyle = dataGridViewCellStyle21;
            this.已审核_入库金额.HeaderText = "入库金额";
            this.已审核_入库金额.Name = "已审核_入库金额";
            this.已审核_入库金额.ReadOnly = true;
            this.已审核_入库金额.Width = 75;
            // 
            // 已审核_仓库名称
            // 
            this.已审核_仓库名称.HeaderText = "仓库名称";
            this.已审核_仓库名称.Name = "已审核_仓库名称";
            this.已审核_仓库名称.ReadOnly = true;
            // 
            // 已审核_操作员
            // 
            this.已审核_操作员.DataPropertyName = "操作员";
            this.已审核_操作员.HeaderText = "操作员";
            this.已审核_操作员.Name = "已审核_操作员";
            this.已审核_操作员.ReadOnly = true;
            this.已审核_操作员.Width = 70;
            // 
            // 已审核_采购员
            // 
            this.已审核_采购员.DataPropertyName = "采购员";
            this.已审核_采购员.HeaderText = "采购员";
            this.已审核_采购员.Name = "已审核_采购员";
            this.已审核_采购员.ReadOnly = true;
            this.已审核_采购员.Width = 70;
            // 
            // 已审核_单据号
            // 
            this.已审核_单据号.DataPropertyName = "单据号";
            this.已审核_单据号.HeaderText = "单据号";
            this.已审核_单据号.Name = "已审核_单据号";
            this.已审核_单据号.ReadOnly = true;
            // 
            // 已审核_备注
            // 
            this.已审核_备注.DataPropertyName = "备注";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.已审核_备注.DefaultCellStyle = dataGridViewCellStyle22;
            this.已审核_备注.HeaderText = "备注";
            this.已审核_备注.Name = "已审核_备注";
            this.已审核_备注.ReadOnly = true;
            this.已审核_备注.Visible = false;
            // 
            // 已审核_时间
            // 
            this.已审核_时间.DataPropertyName = "时间";
            dataGridViewCellStyle23.NullValue = null;
            this.已审核_时间.DefaultCellStyle = dataGridViewCellStyle23;
            this.已审核_时间.HeaderText = "时间";
            this.已审核_时间.Name = "已审核_时间";
            this.已审核_时间.ReadOnly = true;
            this.已审核_时间.Visible = false;
            this.已审核_时间.Width = 65;
            // 
            // 已审核_付款方式
            // 
            this.已审核_付款方式.DataPropertyName = "付款方式";
            this.已审核_付款方式.HeaderText = "付款方式";
            this.已审核_付款方式.Name = "已审核_付款方式";
            this.已审核_付款方式.ReadOnly = true;
            this.已审核_付款方式.Visible = false;
            this.已审核_付款方式.Width = 70;
            // 
            // 已审核_付款额
            // 
            this.已审核_付款额.DataPropertyName = "付款额";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.已审核_付款额.DefaultCellStyle = dataGridViewCellStyle24;
            this.已审核_付款额.HeaderText = "付款额";
            this.已审核_付款额.Name = "已审核_付款额";
            this.已审核_付款额.ReadOnly = true;
            this.已审核_付款额.Visible = false;
            this.已审核_付款额.Width = 65;
            // 
            // 已审核_欠款额
            // 
            this.已审核_欠款额.DataPropertyName = "欠款额";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.已审核_欠款额.DefaultCellStyle = dataGridViewCellStyle25;
            this.已审核_欠款额.HeaderText = "欠款额";
            this.已审核_欠款额.Name = "已审核_欠款额";
            this.已审核_欠款额.ReadOnly = true;
            this.已审核_欠款额.Visible = false;
            this.已审核_欠款额.Width = 65;
            // 
            // 已审核_优惠额
            // 
            this.已审核_优惠额.DataPropertyName = "优惠额";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.已审核_优惠额.DefaultCellStyle = dataGridViewCellStyle26;
            this.已审核_优惠额.HeaderText = "优惠额";
            this.已审核_优惠额.Name = "已审核_优惠额";
            this.已审核_优惠额.ReadOnly = true;
            this.已审核_优惠额.Visible = false;
            this.已审核_优惠额.Width = 65;
            // 
            // 已审核_供应商ID
            // 
            this.已审核_供应商ID.DataPropertyName = "供应商ID";
            this.已审核_供应商ID.HeaderText = "供应商ID";
            this.已审核_供应商ID.Name = "已审核_供应商ID";
            this.已审核_供应商ID.ReadOnly = true;
            this.已审核_供应商ID.Visible = false;
            // 
            // 已审核_入库票ID
            // 
            this.已审核_入库票ID.DataPropertyName = "入库票ID";
            this.已审核_入库票ID.HeaderText = "入库票ID";
            this.已审核_入库票ID.Name = "已审核_入库票ID";
            this.已审核_入库票ID.ReadOnly = true;
            this.已审核_入库票ID.Visible = false;
            // 
            // 已审核_仓库ID
            // 
            this.已审核_仓库ID.DataPropertyName = "仓库ID";
            this.已审核_仓库ID.HeaderText = "仓库ID";
            this.已审核_仓库ID.Name = "已审核_仓库ID";
            this.已审核_仓库ID.ReadOnly = true;
            this.已审核_仓库ID.Visible = false;
            // 
            // lstv_已入库
            // 
            this.lstv_已入库.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_已入库.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.lstv_已入库.Dock = System.Windows.Forms.DockStyle.Top;
            listViewGroup2.Header = "";
            listViewGroup2.Name = "listViewGroup2";
            this.lstv_已入库.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup2});
            this.lstv_已入库.HideSelection = false;
            this.lstv_已入库.LargeImageList = this.imageListMain;
            this.lstv_已入库.Location = new System.Drawing.Point(0, 70);
            this.lstv_已入库.Name = "lstv_已入库";
            this.lstv_已入库.ShowItemToolTips = true;
            this.lstv_已入库.Size = new System.Drawing.Size(528, 176);
            this.lstv_已入库.TabIndex = 3;
            this.lstv_已入库.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_已入库.UseCompatibleStateImageBehavior = false;
            this.lstv_已入库.View = System.Windows.Forms.View.Tile;
            this.lstv_已入库.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_已入库_MouseDoubleClick);
            this.lstv_已入库.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstv_已入库_MouseUp);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Width = 150;
            // 
            // panel_A4
            // 
            this.panel_A4.BackColor = System.Drawing.SystemColors.Window;
            this.panel_A4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_A4.Controls.Add(this.dgvToolButton_已入库);
            this.panel_A4.Controls.Add(this.btn_反审核);
            this.panel_A4.Controls.Add(this.btn_清空);
            this.panel_A4.Controls.Add(this.btn_查看);
            this.panel_A4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A4.Location = new System.Drawing.Point(0, 429);
            this.panel_A4.Name = "panel_A4";
            this.panel_A4.Size = new System.Drawing.Size(528, 42);
            this.panel_A4.TabIndex = 2;
            // 
            // dgvToolButton_已入库
            // 
            this.dgvToolButton_已入库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_已入库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_已入库.dgv_Using = this.dgv_已入库;
            this.dgvToolButton_已入库.Location = new System.Drawing.Point(503, 6);
            this.dgvToolButton_已入库.Name = "dgvToolButton_已入库";
            this.dgvToolButton_已入库.Size = new System.Drawing.Size(21, 28);
            this.dgvToolButton_已入库.TabIndex = 51;
            // 
            // btn_反审核
            // 
            this.btn_反审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_反审核.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_反审核.BackColor = System.Drawing.SystemColors.Control;
            this.btn_反审核.Enabled = false;
            this.btn_反审核.Location = new System.Drawing.Point(425, 6);
            this.btn_反审核.Name = "btn_反审核";
            this.btn_反审核.Size = new System.Drawing.Size(72, 28);
            this.btn_反审核.TabIndex = 0;
            this.btn_反审核.Text = "反审核";
            this.btn_反审核.Click += new System.EventHandler(this.btn_反审核_Click);
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空.BackColor = System.Drawing.Color.Transparent;
            this.btn_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_清空.Enabled = false;
            this.btn_清空.Location = new System.Drawing.Point(199, 6);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(74, 28);
            this.btn_清空.TabIndex = 1;
            this.btn_清空.Text = "清空";
            this.btn_清空.Visible = false;
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // btn_查看
            // 
            this.btn_查看.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看.BackColor = System.Drawing.SystemColors.Control;
            this.btn_查看.Location = new System.Drawing.Point(7, 6);
            this.btn_查看.Name = "btn_查看";
            this.btn_查看.Size = new System.Drawing.Size(72, 28);
            this.btn_查看.TabIndex = 0;
            this.btn_查看.Text = "查看";
            this.btn_查看.Click += new System.EventHandler(this.btn_查看_Click);
            // 
            // panel_A3
            // 
            this.panel_A3.Controls.Add(this.btn_入库查询);
            this.panel_A3.Controls.Add(this.btn_指定日期加);
            this.panel_A3.Controls.Add(this.btn_指定日期减);
            this.panel_A3.Controls.Add(this.dtp_日期);
            this.panel_A3.Controls.Add(this.rb_指定日期);
            this.panel_A3.Controls.Add(this.rb_昨天);
            this.panel_A3.Controls.Add(this.rb_今天);
            this.panel_A3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_A3.Location = new System.Drawing.Point(0, 0);
            this.panel_A3.Name = "panel_A3";
            this.panel_A3.Size = new System.Drawing.Size(528, 70);
            this.panel_A3.TabIndex = 0;
            // 
            // btn_入库查询
            // 
            this.btn_入库查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_入库查询.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_入库查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_入库查询.Location = new System.Drawing.Point(413, 33);
            this.btn_入库查询.Name = "btn_入库查询";
            this.btn_入库查询.Size = new System.Drawing.Size(112, 22);
            this.btn_入库查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_入库查询.TabIndex = 2;
            this.btn_入库查询.Text = "入库查询";
            this.btn_入库查询.Click += new System.EventHandler(this.btn_入库查询_Click);
            // 
            // btn_指定日期加
            // 
            this.btn_指定日期加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_指定日期加.BackColor = System.Drawing.Color.Transparent;
            this.btn_指定日期加.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_指定日期加.Location = new System.Drawing.Point(361, 32);
            this.btn_指定日期加.Name = "btn_指定日期加";
            this.btn_指定日期加.Size = new System.Drawing.Size(21, 22);
            this.btn_指定日期加.TabIndex = 14;
            this.btn_指定日期加.Text = "+";
            this.btn_指定日期加.Visible = false;
            this.btn_指定日期加.Click += new System.EventHandler(this.btn_指定日期加_Click);
            // 
            // btn_指定日期减
            // 
            this.btn_指定日期减.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_指定日期减.BackColor = System.Drawing.Color.Transparent;
            this.btn_指定日期减.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_指定日期减.Location = new System.Drawing.Point(339, 32);
            this.btn_指定日期减.Name = "btn_指定日期减";
            this.btn_指定日期减.Size = new System.Drawing.Size(21, 22);
            this.btn_指定日期减.TabIndex = 13;
            this.btn_指定日期减.Text = "-";
            this.btn_指定日期减.Visible = false;
            this.btn_指定日期减.Click += new System.EventHandler(this.btn_指定日期减_Click);
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            // 
            // 
            // 
            this.dtp_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.ButtonDropDown.Visible = true;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtp_日期.Location = new System.Drawing.Point(213, 31);
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(120, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_日期.TabIndex = 12;
            this.dtp_日期.Visible = false;
            // 
            // rb_指定日期
            // 
            this.rb_指定日期.AutoSize = true;
            this.rb_指定日期.Location = new System.Drawing.Point(126, 33);
            this.rb_指定日期.Name = "rb_指定日期";
            this.rb_指定日期.Size = new System.Drawing.Size(81, 18);
            this.rb_指定日期.TabIndex = 11;
            this.rb_指定日期.TabStop = true;
            this.rb_指定日期.Text = "指定日期";
            this.rb_指定日期.UseVisualStyleBackColor = true;
            this.rb_指定日期.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // rb_昨天
            // 
            this.rb_昨天.AutoSize = true;
            this.rb_昨天.Location = new System.Drawing.Point(67, 33);
            this.rb_昨天.Name = "rb_昨天";
            this.rb_昨天.Size = new System.Drawing.Size(53, 18);
            this.rb_昨天.TabIndex = 9;
            this.rb_昨天.TabStop = true;
            this.rb_昨天.Text = "昨天";
            this.rb_昨天.UseVisualStyleBackColor = true;
            this.rb_昨天.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // rb_今天
            // 
            this.rb_今天.AutoSize = true;
            this.rb_今天.Checked = true;
            this.rb_今天.Location = new System.Drawing.Point(8, 33);
            this.rb_今天.Name = "rb_今天";
            this.rb_今天.Size = new System.Drawing.Size(53, 18);
            this.rb_今天.TabIndex = 10;
            this.rb_今天.TabStop = true;
            this.rb_今天.Text = "今天";
            this.rb_今天.UseVisualStyleBackColor = true;
            this.rb_今天.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BackColor = System.Drawing.Color.Transparent;
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(345, 234);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(176, 55);
            this.panel_编辑窗口容器.TabIndex = 5;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_入库票编辑窗口的父容器_VisibleChanged);
            // 
            // contextMenuStrip_样式
            // 
            this.contextMenuStrip_样式.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_样式,
            this.MenuItem_草稿,
            this.MenuItem_已入库});
            this.contextMenuStrip_样式.Name = "contextMenuStrip_样式";
            this.contextMenuStrip_样式.Size = new System.Drawing.Size(113, 70);
            // 
            // MenuItem_样式
            // 
            this.MenuItem_样式.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_大图标,
            this.MenuItem_详细信息});
            this.MenuItem_样式.Name = "MenuItem_样式";
            this.MenuItem_样式.Size = new System.Drawing.Size(112, 22);
            this.MenuItem_样式.Text = "样式";
            // 
            // MenuItem_大图标
            // 
            this.MenuItem_大图标.Name = "MenuItem_大图标";
            this.MenuItem_大图标.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_大图标.Text = "大图标";
            this.MenuItem_大图标.Click += new System.EventHandler(this.MenuItem_大图标_Click);
            // 
            // MenuItem_详细信息
            // 
            this.MenuItem_详细信息.Name = "MenuItem_详细信息";
            this.MenuItem_详细信息.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_详细信息.Text = "详细信息";
            this.MenuItem_详细信息.Click += new System.EventHandler(this.MenuItem_详细信息_Click);
            // 
            // MenuItem_草稿
            // 
            this.MenuItem_草稿.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_订单生成销售单_隐藏列,
            this.MenuItem_订单生成销售单_保存布局});
            this.MenuItem_草稿.Name = "MenuItem_草稿";
            this.MenuItem_草稿.Size = new System.Drawing.Size(112, 22);
            this.MenuItem_草稿.Text = "草稿";
            this.MenuItem_草稿.Visible = false;
            // 
            // MenuItem_订单生成销售单_隐藏列
            // 
            this.MenuItem_订单生成销售单_隐藏列.Name = "MenuItem_订单生成销售单_隐藏列";
            this.MenuItem_订单生成销售单_隐藏列.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_订单生成销售单_隐藏列.Text = "隐藏列";
            this.MenuItem_订单生成销售单_隐藏列.Click += new System.EventHandler(this.MenuItem_草稿_隐藏列_Click);
            // 
            // MenuItem_订单生成销售单_保存布局
            // 
            this.MenuItem_订单生成销售单_保存布局.Name = "MenuItem_订单生成销售单_保存布局";
            this.MenuItem_订单生成销售单_保存布局.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_订单生成销售单_保存布局.Text = "保存布局";
            this.MenuItem_订单生成销售单_保存布局.Click += new System.EventHandler(this.MenuItem_草稿_保存布局_Click);
            // 
            // MenuItem_已入库
            // 
            this.MenuItem_已入库.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_订单对应的销售单_隐藏列,
            this.MenuItem_订单对应的销售单_保存布局});
            this.MenuItem_已入库.Name = "MenuItem_已入库";
            this.MenuItem_已入库.Size = new System.Drawing.Size(112, 22);
            this.MenuItem_已入库.Text = "已入库";
            this.MenuItem_已入库.Visible = false;
            // 
            // MenuItem_订单对应的销售单_隐藏列
            // 
            this.MenuItem_订单对应的销售单_隐藏列.Name = "MenuItem_订单对应的销售单_隐藏列";
            this.MenuItem_订单对应的销售单_隐藏列.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_订单对应的销售单_隐藏列.Text = "隐藏列";
            this.MenuItem_订单对应的销售单_隐藏列.Click += new System.EventHandler(this.MenuItem_已入库_隐藏列_Click);
            // 
            // MenuItem_订单对应的销售单_保存布局
            // 
            this.MenuItem_订单对应的销售单_保存布局.Name = "MenuItem_订单对应的销售单_保存布局";
            this.MenuItem_订单对应的销售单_保存布局.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_订单对应的销售单_保存布局.Text = "保存布局";
            this.MenuItem_订单对应的销售单_保存布局.Click += new System.EventHandler(this.MenuItem_已入库_保存布局_Click);
            // 
            // Frm_InLib
            // 
            this.ClientSize = new System.Drawing.Size(1067, 517);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_InLib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "商品入库";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_InLib_FormClosing);
            this.Load += new System.EventHandler(this.Frm_InLib_Load);
            this.Shown += new System.EventHandler(this.Frm_InLib_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.panel_编辑窗口容器, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.tabPanel_框架.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_草稿)).EndInit();
            this.panel_A2.ResumeLayout(false);
            this.panel_A1.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_已入库)).EndInit();
            this.panel_A4.ResumeLayout(false);
            this.panel_A3.ResumeLayout(false);
            this.panel_A3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.contextMenuStrip_样式.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
