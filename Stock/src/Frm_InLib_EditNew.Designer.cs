namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_InLib_EditNew declare and use are created, laid out plainly and wired here.
    partial class Frm_InLib_EditNew
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ImgPanel_Left2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Left1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ImgPanel_Right2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Right1 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.ImgPanel_Bottom = new System.Windows.Forms.Panel();
            this.ImgPanel_LeftBottom = new System.Windows.Forms.Panel();
            this.ImgPanel_RightBottom = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.ImgPanel_Top = new System.Windows.Forms.Panel();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.lableLine2 = new Frame.MyControls.LableLine(this.components);
            this.lableLine1 = new Frame.MyControls.LableLine(this.components);
            this.ImgPanel_LeftTop = new System.Windows.Forms.Panel();
            this.ImgPanel_RightTop = new System.Windows.Forms.Panel();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_供应商IME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_票号 = new Frame.MyControls.LableLine(this.components);
            this.lb_采购员 = new System.Windows.Forms.Label();
            this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
            this.lb_供应商 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.cb_采购员 = new Common.MyComboBox();
            this.txt_采购员 = new Frame.MyControls.LableLine(this.components);
            this.txt_仓库 = new Frame.MyControls.LableLine(this.components);
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印入库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_审核入库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.txt_金额 = new Frame.MyControls.LableLine(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_数量 = new Frame.MyControls.LableLine(this.components);
            this.lb_金额 = new System.Windows.Forms.Label();
            this.txt_品种 = new Frame.MyControls.LableLine(this.components);
            this.lb_备注 = new System.Windows.Forms.Label();
            this.cb_备注 = new Common.MyComboBox();
            this.txt_备注 = new Frame.MyControls.LableLine(this.components);
            this.txt_日期 = new Frame.MyControls.LableLine(this.components);
            this.balloonTip_供应商 = new DevComponents.DotNetBar.BalloonTip();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.txt_单据号 = new Frame.TextNumBox();
            this.lb_单据号标示 = new System.Windows.Forms.Label();
            this.lb_单据号 = new Frame.MyControls.LableLine(this.components);
            this.btn_从Excel导入 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_设置序列号 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.填充分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_打印价签 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择已有商品 = new DevComponents.DotNetBar.ButtonX();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_重复检测 = new Frame.MyControls.LableLine(this.components);
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品资料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.panel_PicTop.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Size = new System.Drawing.Size(900, 72);
            // 
            // contextMenuStrip_回收站
            // 
            this.contextMenuStrip_回收站.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip_回收站.Name = "contextMenuStrip_回收站";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "";
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ImgPanel_Center
            // 
            this.ImgPanel_Center.Name = "ImgPanel_Center";
            // 
            // panel_PicTop
            // 
            this.panel_PicTop.Name = "panel_PicTop";
            this.panel_PicTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PicTop.Size = new System.Drawing.Size(900, 96);
            this.panel_PicTop.MouseLeave += new System.EventHandler(this.panel_PicTop_MouseLeave);
            // 
            // panel10
            // 
            this.panel10.Name = "panel10";
            // 
            // ImgPanel_Left2
            // 
            this.ImgPanel_Left2.Name = "ImgPanel_Left2";
            // 
            // ImgPanel_Left1
            // 
            this.ImgPanel_Left1.Name = "ImgPanel_Left1";
            // 
            // panel7
            // 
            this.panel7.Name = "panel7";
            // 
            // ImgPanel_Right2
            // 
            this.ImgPanel_Right2.Name = "ImgPanel_Right2";
            // 
            // ImgPanel_Right1
            // 
            this.ImgPanel_Right1.Name = "ImgPanel_Right1";
            // 
            // panel14
            // 
            this.panel14.Name = "panel14";
            // 
            // ImgPanel_Bottom
            // 
            this.ImgPanel_Bottom.Name = "ImgPanel_Bottom";
            // 
            // ImgPanel_LeftBottom
            // 
            this.ImgPanel_LeftBottom.Name = "ImgPanel_LeftBottom";
            // 
            // ImgPanel_RightBottom
            // 
            this.ImgPanel_RightBottom.Name = "ImgPanel_RightBottom";
            // 
            // panel13
            // 
            this.panel13.Name = "panel13";
            // 
            // ImgPanel_Top
            // 
            this.ImgPanel_Top.Name = "ImgPanel_Top";
            // 
            // lb_PiaoTitle
            // 
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Text = "PiaoTitle";
            this.lb_PiaoTitle.AutoSize = true;
            // 
            // lableLine2
            // 
            this.lableLine2.Name = "lableLine2";
            // 
            // lableLine1
            // 
            this.lableLine1.Name = "lableLine1";
            // 
            // ImgPanel_LeftTop
            // 
            this.ImgPanel_LeftTop.Name = "ImgPanel_LeftTop";
            // 
            // ImgPanel_RightTop
            // 
            this.ImgPanel_RightTop.Name = "ImgPanel_RightTop";
            // 
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.MouseEnter += new System.EventHandler(this.dtp_日期_MouseEnter);
            this.dtp_日期.MouseLeave += new System.EventHandler(this.dtp_日期_MouseLeave);
            // 
            // txt_供应商IME
            // 
            this.txt_供应商IME.Name = "txt_供应商IME";
            this.txt_供应商IME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_供应商IME_KeyDown);
            this.txt_供应商IME.MouseEnter += new System.EventHandler(this.txt_供应商IME_MouseEnter);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "日期";
            this.label4.AutoSize = true;
            // 
            // txt_票号
            // 
            this.txt_票号.Name = "txt_票号";
            // 
            // lb_采购员
            // 
            this.lb_采购员.Name = "lb_采购员";
            this.lb_采购员.Text = "采购员";
            this.lb_采购员.AutoSize = true;
            // 
            // txt_供应商
            // 
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.MouseEnter += new System.EventHandler(this.txt_供应商_MouseEnter);
            // 
            // lb_供应商
            // 
            this.lb_供应商.Name = "lb_供应商";
            this.lb_供应商.Text = "供应商";
            this.lb_供应商.AutoSize = true;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "票号";
            this.label1.AutoSize = true;
            // 
            // btn_供应商
            // 
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Text = "供应商";
            this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "仓库";
            this.label2.AutoSize = true;
            // 
            // cb_仓库
            // 
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            this.cb_仓库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_仓库_KeyDown);
            this.cb_仓库.MouseLeave += new System.EventHandler(this.cb_仓库_MouseLeave);
            // 
            // cb_采购员
            // 
            this.cb_采购员.Name = "cb_采购员";
            this.cb_采购员.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_采购员_KeyDown);
            this.cb_采购员.SelectedIndexChanged += new System.EventHandler(this.cb_采购员_SelectedIndexChanged);
            this.cb_采购员.MouseLeave += new System.EventHandler(this.cb_采购员_MouseLeave);
            // 
            // txt_采购员
            // 
            this.txt_采购员.Name = "txt_采购员";
            this.txt_采购员.MouseEnter += new System.EventHandler(this.txt_采购员_MouseEnter);
            // 
            // txt_仓库
            // 
            this.txt_仓库.Name = "txt_仓库";
            this.txt_仓库.MouseEnter += new System.EventHandler(this.txt_仓库_MouseEnter);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.分类,
            this.品名,
            this.规格,
            this.数量,
            this.进价,
            this.金额,
            this.副数量,
            this.零售价,
            this.批号,
            this.序列号,
            this.条码,
            this.商家编码,
            this.商品资料,
            this.有效期,
            this.商品备注,
            this.预警下限,
            this.默认进价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.最低限价,
            this.备注,
            this.空白,
            this.btn_删除行,
            this.分类编号,
            this.商品ID,
            this.入库票ID,
            this.入库帐ID,
            this.序号,
            this.要保存吗});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.RowHeadersWidth = 24;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Main.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDoubleClick);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEndEdit);
            this.dgv_Main.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Main_CellValidating);
            this.dgv_Main.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Main_EditingControlShowing);
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            this.dgv_Main.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Main_DataError);
            this.dgv_Main.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellLeave);
            this.dgv_Main.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEnter);
            this.dgv_Main.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Main_ColumnWidthChanged);
            this.dgv_Main.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Main_Scroll);
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            // 
            // btn_回收站
            // 
            this.btn_回收站.Name = "btn_回收站";
            this.btn_回收站.Text = "回收站";
            this.btn_回收站.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_回收站.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            // 
            // btn_删除单据
            // 
            this.btn_删除单据.Name = "btn_删除单据";
            this.btn_删除单据.Text = "删除单据";
            this.btn_删除单据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除单据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除单据.Click += new System.EventHandler(this.btn_删除单据_Click);
            // 
            // btn_打印入库单
            // 
            this.btn_打印入库单.Name = "btn_打印入库单";
            this.btn_打印入库单.Text = "打印入库单";
            this.btn_打印入库单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印入库单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打印入库单.Click += new System.EventHandler(this.btn_打印入库单_Click);
            // 
            // btn_审核入库
            // 
            this.btn_审核入库.Name = "btn_审核入库";
            this.btn_审核入库.Text = "审核入库";
            this.btn_审核入库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_审核入库.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_审核入库.Click += new System.EventHandler(this.btn_审核入库_Click);
            // 
            // btn_选择商品
            // 
            this.btn_选择商品.Name = "btn_选择商品";
            this.btn_选择商品.Text = "选择商品";
            this.btn_选择商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择商品.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择商品.Click += new System.EventHandler(this.btn_选择商品_Click);
            this.btn_选择商品.Enter += new System.EventHandler(this.btn_选择商品_Enter);
            // 
            // txt_金额
            // 
            this.txt_金额.Name = "txt_金额";
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "";
            this.label6.AutoSize = true;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "数量";
            this.label7.AutoSize = true;
            // 
            // txt_数量
            // 
            this.txt_数量.Name = "txt_数量";
            // 
            // lb_金额
            // 
            this.lb_金额.Name = "lb_金额";
            this.lb_金额.Text = "金额";
            this.lb_金额.AutoSize = true;
            // 
            // txt_品种
            // 
            this.txt_品种.Name = "txt_品种";
            // 
            // lb_备注
            // 
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Text = "备注";
            this.lb_备注.AutoSize = true;
            this.lb_备注.MouseEnter += new System.EventHandler(this.lb_备注_MouseEnter);
            // 
            // cb_备注
            // 
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.MouseLeave += new System.EventHandler(this.cb_备注_MouseLeave);
            this.cb_备注.Leave += new System.EventHandler(this.cb_备注_Leave);
            this.cb_备注.TextChanged += new System.EventHandler(this.cb_备注_TextChanged);
            // 
            // txt_备注
            // 
            this.txt_备注.Name = "txt_备注";
            // 
            // txt_日期
            // 
            this.txt_日期.Name = "txt_日期";
            // 
            // balloonTip_供应商
            // 
            // 
            // btn_小资料
            // 
            this.btn_小资料.Name = "btn_小资料";
            // 
            // txt_单据号
            // 
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.MouseLeave += new System.EventHandler(this.txt_单据号_MouseLeave);
            this.txt_单据号.TextChanged += new System.EventHandler(this.txt_单据号_TextChanged);
            this.txt_单据号.Leave += new System.EventHandler(this.txt_单据号_Leave);
            // 
            // lb_单据号标示
            // 
            this.lb_单据号标示.Name = "lb_单据号标示";
            this.lb_单据号标示.Text = "单据号";
            this.lb_单据号标示.AutoSize = true;
            // 
            // lb_单据号
            // 
            this.lb_单据号.Name = "lb_单据号";
            this.lb_单据号.MouseEnter += new System.EventHandler(this.lb_单据号_MouseEnter);
            // 
            // btn_从Excel导入
            // 
            this.btn_从Excel导入.Name = "btn_从Excel导入";
            this.btn_从Excel导入.Text = "从Excel导入";
            this.btn_从Excel导入.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_从Excel导入.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_从Excel导入.Click += new System.EventHandler(this.btn_从Excel导入_Click);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "";
            this.label5.AutoSize = true;
            // 
            // dgvToolButton_表格设置
            // 
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Text = "商品";
            this.btn_商品菜单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品菜单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            // 
            // contextMenuStrip_设置序列号
            // 
            this.contextMenuStrip_设置序列号.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.填充分类ToolStripMenuItem});
            this.contextMenuStrip_设置序列号.Name = "contextMenuStrip_设置序列号";
            this.contextMenuStrip_设置序列号.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_设置序列号_Opening);
            // 
            // 填充分类ToolStripMenuItem
            // 
            this.填充分类ToolStripMenuItem.Name = "填充分类ToolStripMenuItem";
            this.填充分类ToolStripMenuItem.Text = "填充分类";
            this.填充分类ToolStripMenuItem.Click += new System.EventHandler(this.填充分类ToolStripMenuItem_Click);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "品种";
            this.label3.AutoSize = true;
            // 
            // btn_打印价签
            // 
            this.btn_打印价签.Name = "btn_打印价签";
            this.btn_打印价签.Text = "打印价签";
            this.btn_打印价签.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印价签.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打印价签.Click += new System.EventHandler(this.btn_打印价签_Click);
            // 
            // btn_选择已有商品
            // 
            this.btn_选择已有商品.Name = "btn_选择已有商品";
            this.btn_选择已有商品.Text = "选择已有商品";
            this.btn_选择已有商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择已有商品.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择已有商品.Click += new System.EventHandler(this.btn_选择已有商品_Click);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "重复检测";
            this.label8.AutoSize = true;
            // 
            // txt_重复检测
            // 
            this.txt_重复检测.Name = "txt_重复检测";
            // 
            // 分类
            // 
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.DataPropertyName = "分类";
            // 
            // 品名
            // 
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.DataPropertyName = "品名";
            // 
            // 规格
            // 
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.DataPropertyName = "规格";
            // 
            // 数量
            // 
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.DataPropertyName = "数量";
            // 
            // 进价
            // 
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.DataPropertyName = "进价";
            // 
            // 金额
            // 
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.DataPropertyName = "金额";
            // 
            // 副数量
            // 
            this.副数量.HeaderText = "副数量";
            this.副数量.Name = "副数量";
            this.副数量.DataPropertyName = "副数量";
            // 
            // 零售价
            // 
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.DataPropertyName = "零售价";
            // 
            // 批号
            // 
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.DataPropertyName = "批号";
            // 
            // 序列号
            // 
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.DataPropertyName = "序列号";
            // 
            // 条码
            // 
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.DataPropertyName = "条码";
            // 
            // 商家编码
            // 
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            // 
            // 商品资料
            // 
            this.商品资料.HeaderText = "商品资料";
            this.商品资料.Name = "商品资料";
            this.商品资料.DataPropertyName = "商品资料";
            this.商品资料.Visible = false;
            // 
            // 有效期
            // 
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            this.有效期.DataPropertyName = "有效期";
            // 
            // 商品备注
            // 
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.DataPropertyName = "商品备注";
            // 
            // 预警下限
            // 
            this.预警下限.HeaderText = "预警下限";
            this.预警下限.Name = "预警下限";
            this.预警下限.DataPropertyName = "预警下限";
            // 
            // 默认进价
            // 
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            this.默认进价.DataPropertyName = "默认进价";
            // 
            // 参考售价1
            // 
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.DataPropertyName = "参考售价1";
            // 
            // 参考售价2
            // 
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.DataPropertyName = "参考售价2";
            // 
            // 参考售价3
            // 
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.DataPropertyName = "参考售价3";
            // 
            // 最低限价
            // 
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.DataPropertyName = "最低限价";
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.DataPropertyName = "备注";
            // 
            // 空白
            // 
            this.空白.HeaderText = "空白";
            this.空白.Name = "空白";
            this.空白.DataPropertyName = "空白";
            this.空白.Visible = false;
            // 
            // btn_删除行
            // 
            this.btn_删除行.HeaderText = "删除";
            this.btn_删除行.Name = "btn_删除行";
            this.btn_删除行.Text = "删除";
            this.btn_删除行.UseColumnTextForButtonValue = true;
            // 
            // 分类编号
            // 
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 入库票ID
            // 
            this.入库票ID.HeaderText = "入库票ID";
            this.入库票ID.Name = "入库票ID";
            this.入库票ID.DataPropertyName = "入库票ID";
            this.入库票ID.Visible = false;
            // 
            // 入库帐ID
            // 
            this.入库帐ID.HeaderText = "入库帐ID";
            this.入库帐ID.Name = "入库帐ID";
            this.入库帐ID.DataPropertyName = "入库帐ID";
            this.入库帐ID.Visible = false;
            // 
            // 序号
            // 
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.DataPropertyName = "序号";
            // 
            // 要保存吗
            // 
            this.要保存吗.HeaderText = "要保存吗";
            this.要保存吗.Name = "要保存吗";
            this.要保存吗.DataPropertyName = "要保存吗";
            this.要保存吗.Visible = false;
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.panel_Main.Controls.Add(this.panel_PicTop);
            this.lb_PiaoTitle.Location = new System.Drawing.Point(6, 6);
            this.lb_供应商.Location = new System.Drawing.Point(72, 6);
            this.txt_供应商IME.Location = new System.Drawing.Point(138, 6);
            this.txt_供应商IME.Size = new System.Drawing.Size(120, 22);
            this.txt_供应商.Location = new System.Drawing.Point(264, 6);
            this.txt_供应商.Size = new System.Drawing.Size(120, 22);
            this.btn_供应商.Location = new System.Drawing.Point(390, 6);
            this.btn_供应商.Size = new System.Drawing.Size(80, 28);
            this.lb_采购员.Location = new System.Drawing.Point(476, 6);
            this.cb_采购员.Location = new System.Drawing.Point(542, 6);
            this.cb_采购员.Size = new System.Drawing.Size(120, 22);
            this.txt_采购员.Location = new System.Drawing.Point(668, 6);
            this.txt_采购员.Size = new System.Drawing.Size(120, 22);
            this.label2.Location = new System.Drawing.Point(794, 6);
            this.cb_仓库.Location = new System.Drawing.Point(6, 40);
            this.cb_仓库.Size = new System.Drawing.Size(120, 22);
            this.txt_仓库.Location = new System.Drawing.Point(132, 40);
            this.txt_仓库.Size = new System.Drawing.Size(120, 22);
            this.label4.Location = new System.Drawing.Point(258, 40);
            this.dtp_日期.Location = new System.Drawing.Point(324, 40);
            this.dtp_日期.Size = new System.Drawing.Size(120, 22);
            this.txt_日期.Location = new System.Drawing.Point(450, 40);
            this.txt_日期.Size = new System.Drawing.Size(120, 22);
            this.label1.Location = new System.Drawing.Point(576, 40);
            this.txt_票号.Location = new System.Drawing.Point(642, 40);
            this.txt_票号.Size = new System.Drawing.Size(120, 22);
            this.lb_单据号标示.Location = new System.Drawing.Point(768, 40);
            this.lb_单据号.Location = new System.Drawing.Point(6, 68);
            this.lb_单据号.Size = new System.Drawing.Size(120, 22);
            this.txt_单据号.Location = new System.Drawing.Point(132, 68);
            this.txt_单据号.Size = new System.Drawing.Size(120, 22);
            this.lb_备注.Location = new System.Drawing.Point(258, 68);
            this.cb_备注.Location = new System.Drawing.Point(324, 68);
            this.cb_备注.Size = new System.Drawing.Size(120, 22);
            this.txt_备注.Location = new System.Drawing.Point(450, 68);
            this.txt_备注.Size = new System.Drawing.Size(120, 22);
            this.btn_小资料.Location = new System.Drawing.Point(576, 68);
            this.btn_小资料.Size = new System.Drawing.Size(24, 22);
            this.label8.Location = new System.Drawing.Point(606, 68);
            this.txt_重复检测.Location = new System.Drawing.Point(672, 68);
            this.txt_重复检测.Size = new System.Drawing.Size(120, 22);
            this.panel_PicTop.Controls.Add(this.txt_重复检测);
            this.panel_PicTop.Controls.Add(this.label8);
            this.panel_PicTop.Controls.Add(this.btn_小资料);
            this.panel_PicTop.Controls.Add(this.txt_备注);
            this.panel_PicTop.Controls.Add(this.cb_备注);
            this.panel_PicTop.Controls.Add(this.lb_备注);
            this.panel_PicTop.Controls.Add(this.txt_单据号);
            this.panel_PicTop.Controls.Add(this.lb_单据号);
            this.panel_PicTop.Controls.Add(this.lb_单据号标示);
            this.panel_PicTop.Controls.Add(this.txt_票号);
            this.panel_PicTop.Controls.Add(this.label1);
            this.panel_PicTop.Controls.Add(this.txt_日期);
            this.panel_PicTop.Controls.Add(this.dtp_日期);
            this.panel_PicTop.Controls.Add(this.label4);
            this.panel_PicTop.Controls.Add(this.txt_仓库);
            this.panel_PicTop.Controls.Add(this.cb_仓库);
            this.panel_PicTop.Controls.Add(this.label2);
            this.panel_PicTop.Controls.Add(this.txt_采购员);
            this.panel_PicTop.Controls.Add(this.cb_采购员);
            this.panel_PicTop.Controls.Add(this.lb_采购员);
            this.panel_PicTop.Controls.Add(this.btn_供应商);
            this.panel_PicTop.Controls.Add(this.txt_供应商);
            this.panel_PicTop.Controls.Add(this.txt_供应商IME);
            this.panel_PicTop.Controls.Add(this.lb_供应商);
            this.panel_PicTop.Controls.Add(this.lb_PiaoTitle);
            this.label3.Location = new System.Drawing.Point(6, 6);
            this.txt_品种.Location = new System.Drawing.Point(72, 6);
            this.txt_品种.Size = new System.Drawing.Size(120, 22);
            this.label7.Location = new System.Drawing.Point(198, 6);
            this.txt_数量.Location = new System.Drawing.Point(264, 6);
            this.txt_数量.Size = new System.Drawing.Size(120, 22);
            this.lb_金额.Location = new System.Drawing.Point(390, 6);
            this.txt_金额.Location = new System.Drawing.Point(456, 6);
            this.txt_金额.Size = new System.Drawing.Size(120, 22);
            this.btn_审核入库.Location = new System.Drawing.Point(582, 6);
            this.btn_审核入库.Size = new System.Drawing.Size(80, 28);
            this.btn_删除单据.Location = new System.Drawing.Point(668, 6);
            this.btn_删除单据.Size = new System.Drawing.Size(80, 28);
            this.btn_打印入库单.Location = new System.Drawing.Point(754, 6);
            this.btn_打印入库单.Size = new System.Drawing.Size(80, 28);
            this.btn_打印价签.Location = new System.Drawing.Point(6, 40);
            this.btn_打印价签.Size = new System.Drawing.Size(80, 28);
            this.btn_从Excel导入.Location = new System.Drawing.Point(92, 40);
            this.btn_从Excel导入.Size = new System.Drawing.Size(80, 28);
            this.btn_选择已有商品.Location = new System.Drawing.Point(178, 40);
            this.btn_选择已有商品.Size = new System.Drawing.Size(80, 28);
            this.btn_回收站.Location = new System.Drawing.Point(264, 40);
            this.btn_回收站.Size = new System.Drawing.Size(80, 28);
            this.btn_商品菜单.Location = new System.Drawing.Point(350, 40);
            this.btn_商品菜单.Size = new System.Drawing.Size(80, 28);
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(436, 40);
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(60, 28);
            this.panel_Bottom.Controls.Add(this.dgvToolButton_表格设置);
            this.panel_Bottom.Controls.Add(this.btn_商品菜单);
            this.panel_Bottom.Controls.Add(this.btn_回收站);
            this.panel_Bottom.Controls.Add(this.btn_选择已有商品);
            this.panel_Bottom.Controls.Add(this.btn_从Excel导入);
            this.panel_Bottom.Controls.Add(this.btn_打印价签);
            this.panel_Bottom.Controls.Add(this.btn_打印入库单);
            this.panel_Bottom.Controls.Add(this.btn_删除单据);
            this.panel_Bottom.Controls.Add(this.btn_审核入库);
            this.panel_Bottom.Controls.Add(this.txt_金额);
            this.panel_Bottom.Controls.Add(this.lb_金额);
            this.panel_Bottom.Controls.Add(this.txt_数量);
            this.panel_Bottom.Controls.Add(this.label7);
            this.panel_Bottom.Controls.Add(this.txt_品种);
            this.panel_Bottom.Controls.Add(this.label3);
            this.btn_选择商品.Location = new System.Drawing.Point(6, 6);
            this.btn_选择商品.Size = new System.Drawing.Size(80, 28);
            this.panel2.Controls.Add(this.btn_选择商品);
            this.panel2.Controls.Add(this.dgv_Main);
            this.Load += new System.EventHandler(this.Frm_InLib_EditNew_Load);
            this.Shown += new System.EventHandler(this.Frm_InLib_EditNew_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_InLib_EditNew_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_InLib_EditNew_FormClosed);
            this.Name = "Frm_InLib_EditNew";
            this.Text = "新商品入库单";
            this.ClientSize = new System.Drawing.Size(960, 560);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_PicTop.ResumeLayout(false);
            this.panel_PicTop.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
