namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_InLib_INI_B declare and use are created, laid out plainly and wired here.
    partial class Frm_InLib_INI_B
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印入库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_审核入库 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.contextMenuStrip_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_显示图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.txt_单据号 = new Frame.TextNumBox();
            this.lb_单据号标示 = new System.Windows.Forms.Label();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_票号 = new Frame.MyControls.LableLine(this.components);
            this.txt_日期 = new Frame.MyControls.LableLine(this.components);
            this.lb_单据号 = new Frame.MyControls.LableLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.txt_仓库 = new Frame.MyControls.LableLine(this.components);
            this.panel10 = new System.Windows.Forms.Panel();
            this.pic_Left = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pic_Right = new System.Windows.Forms.PictureBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.txt_金额 = new Frame.MyControls.LableLine(this.components);
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.cb_备注 = new Common.MyComboBox();
            this.pic_RightBottom = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pic_LeftBottom = new System.Windows.Forms.PictureBox();
            this.txt_备注 = new Frame.MyControls.LableLine(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_数量 = new Frame.MyControls.LableLine(this.components);
            this.txt_品种 = new Frame.MyControls.LableLine(this.components);
            this.lb_金额 = new System.Windows.Forms.Label();
            this.pic_Bottom = new System.Windows.Forms.PictureBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.lableLine2 = new Frame.MyControls.LableLine(this.components);
            this.lableLine1 = new Frame.MyControls.LableLine(this.components);
            this.pic_RightTop = new System.Windows.Forms.PictureBox();
            this.pic_LeftTop = new System.Windows.Forms.PictureBox();
            this.pic_Top = new System.Windows.Forms.PictureBox();
            this.btn_打印价签 = new DevComponents.DotNetBar.ButtonX();
            this.ToolStripMenuItem_按金额计算单价 = new System.Windows.Forms.ToolStripMenuItem();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入库帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._FrmD_商品图片 = new Common.FrmD_商品图片();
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
            this.btn_打印入库单.Text = "打印";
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
            // dgvToolButton_表格设置
            // 
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            // 
            // contextMenuStrip_商品菜单
            // 
            this.contextMenuStrip_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_显示图片,
            this.ToolStripMenuItem_按金额计算单价,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem});
            this.contextMenuStrip_商品菜单.Name = "contextMenuStrip_商品菜单";
            // 
            // ToolStripMenuItem_显示图片
            // 
            this.ToolStripMenuItem_显示图片.Name = "ToolStripMenuItem_显示图片";
            this.ToolStripMenuItem_显示图片.Text = "显示图片";
            this.ToolStripMenuItem_显示图片.Click += new System.EventHandler(this.ToolStripMenuItem_显示图片_Click);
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
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.入库帐ID,
            this.入库票ID,
            this.商品ID,
            this.商家编码,
            this.品名,
            this.分类,
            this.规格,
            this.数量,
            this.单位,
            this.进价,
            this.金额,
            this.副数量,
            this.副单位,
            this.品牌,
            this.条码,
            this.商品备注,
            this.备注,
            this.空白,
            this.btn_删除行,
            this.序号,
            this.要保存吗});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.RowHeadersWidth = 24;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            this.dgv_Main.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Main_CellValidating);
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEndEdit);
            this.dgv_Main.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellLeave);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Main_EditingControlShowing);
            this.dgv_Main.CurrentCellChanged += new System.EventHandler(this.dgv_Main_CurrentCellChanged);
            // 
            // panel_PicTop
            // 
            this.panel_PicTop.Name = "panel_PicTop";
            this.panel_PicTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PicTop.Size = new System.Drawing.Size(900, 96);
            // 
            // txt_单据号
            // 
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单据号_KeyDown);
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
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.MouseEnter += new System.EventHandler(this.dtp_日期_MouseEnter);
            this.dtp_日期.MouseLeave += new System.EventHandler(this.dtp_日期_MouseLeave);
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
            // txt_日期
            // 
            this.txt_日期.Name = "txt_日期";
            // 
            // lb_单据号
            // 
            this.lb_单据号.Name = "lb_单据号";
            this.lb_单据号.MouseEnter += new System.EventHandler(this.lb_单据号_MouseEnter);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "票号";
            this.label1.AutoSize = true;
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
            this.cb_仓库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_仓库_KeyDown);
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            this.cb_仓库.MouseLeave += new System.EventHandler(this.cb_仓库_MouseLeave);
            // 
            // txt_仓库
            // 
            this.txt_仓库.Name = "txt_仓库";
            this.txt_仓库.MouseEnter += new System.EventHandler(this.txt_仓库_MouseEnter);
            // 
            // panel10
            // 
            this.panel10.Name = "panel10";
            // 
            // pic_Left
            // 
            this.pic_Left.Name = "pic_Left";
            // 
            // panel7
            // 
            this.panel7.Name = "panel7";
            // 
            // pic_Right
            // 
            this.pic_Right.Name = "pic_Right";
            // 
            // panel14
            // 
            this.panel14.Name = "panel14";
            // 
            // txt_金额
            // 
            this.txt_金额.Name = "txt_金额";
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Text = "商品";
            this.btn_商品菜单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品菜单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            // 
            // btn_小资料
            // 
            this.btn_小资料.Name = "btn_小资料";
            // 
            // cb_备注
            // 
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.MouseLeave += new System.EventHandler(this.cb_备注_MouseLeave);
            this.cb_备注.Leave += new System.EventHandler(this.cb_备注_Leave);
            this.cb_备注.TextChanged += new System.EventHandler(this.cb_备注_TextChanged);
            // 
            // pic_RightBottom
            // 
            this.pic_RightBottom.Name = "pic_RightBottom";
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "备注";
            this.label6.AutoSize = true;
            // 
            // pic_LeftBottom
            // 
            this.pic_LeftBottom.Name = "pic_LeftBottom";
            // 
            // txt_备注
            // 
            this.txt_备注.Name = "txt_备注";
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "数量";
            this.label7.AutoSize = true;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "品种";
            this.label3.AutoSize = true;
            // 
            // txt_数量
            // 
            this.txt_数量.Name = "txt_数量";
            // 
            // txt_品种
            // 
            this.txt_品种.Name = "txt_品种";
            // 
            // lb_金额
            // 
            this.lb_金额.Name = "lb_金额";
            this.lb_金额.Text = "金额";
            this.lb_金额.AutoSize = true;
            // 
            // pic_Bottom
            // 
            this.pic_Bottom.Name = "pic_Bottom";
            // 
            // panel13
            // 
            this.panel13.Name = "panel13";
            // 
            // lb_PiaoTitle
            // 
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Text = "库存初始化";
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
            // pic_RightTop
            // 
            this.pic_RightTop.Name = "pic_RightTop";
            // 
            // pic_LeftTop
            // 
            this.pic_LeftTop.Name = "pic_LeftTop";
            // 
            // pic_Top
            // 
            this.pic_Top.Name = "pic_Top";
            // 
            // btn_打印价签
            // 
            this.btn_打印价签.Name = "btn_打印价签";
            this.btn_打印价签.Text = "打印价签";
            this.btn_打印价签.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印价签.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打印价签.Click += new System.EventHandler(this.btn_打印价签_Click);
            // 
            // ToolStripMenuItem_按金额计算单价
            // 
            this.ToolStripMenuItem_按金额计算单价.Name = "ToolStripMenuItem_按金额计算单价";
            this.ToolStripMenuItem_按金额计算单价.Text = "按金额计算单价";
            this.ToolStripMenuItem_按金额计算单价.Click += new System.EventHandler(this.ToolStripMenuItem_按金额计算单价_Click);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // 入库帐ID
            // 
            this.入库帐ID.HeaderText = "入库帐ID";
            this.入库帐ID.Name = "入库帐ID";
            this.入库帐ID.Visible = false;
            // 
            // 入库票ID
            // 
            this.入库票ID.HeaderText = "入库票ID";
            this.入库票ID.Name = "入库票ID";
            this.入库票ID.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 商家编码
            // 
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            // 
            // 品名
            // 
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            // 
            // 分类
            // 
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            // 
            // 规格
            // 
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            // 
            // 数量
            // 
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            // 
            // 单位
            // 
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            // 
            // 进价
            // 
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            // 
            // 金额
            // 
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            // 
            // 副数量
            // 
            this.副数量.HeaderText = "副数量";
            this.副数量.Name = "副数量";
            // 
            // 副单位
            // 
            this.副单位.HeaderText = "副单位";
            this.副单位.Name = "副单位";
            // 
            // 品牌
            // 
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            // 
            // 条码
            // 
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            // 
            // 商品备注
            // 
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // 空白
            // 
            this.空白.HeaderText = "空白";
            this.空白.Name = "空白";
            this.空白.Visible = false;
            // 
            // btn_删除行
            // 
            this.btn_删除行.HeaderText = "删除";
            this.btn_删除行.Name = "btn_删除行";
            this.btn_删除行.Text = "删除";
            this.btn_删除行.UseColumnTextForButtonValue = true;
            // 
            // 序号
            // 
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            // 
            // 要保存吗
            // 
            this.要保存吗.HeaderText = "要保存吗";
            this.要保存吗.Name = "要保存吗";
            this.要保存吗.Visible = false;
            // 
            // _FrmD_商品图片
            // 
            this._FrmD_商品图片.Name = "_FrmD_商品图片";
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.panel_Main.Controls.Add(this.panel_PicTop);
            this.lb_PiaoTitle.Location = new System.Drawing.Point(6, 6);
            this.label1.Location = new System.Drawing.Point(72, 6);
            this.txt_票号.Location = new System.Drawing.Point(138, 6);
            this.txt_票号.Size = new System.Drawing.Size(120, 22);
            this.label4.Location = new System.Drawing.Point(264, 6);
            this.dtp_日期.Location = new System.Drawing.Point(330, 6);
            this.dtp_日期.Size = new System.Drawing.Size(120, 22);
            this.txt_日期.Location = new System.Drawing.Point(456, 6);
            this.txt_日期.Size = new System.Drawing.Size(120, 22);
            this.label2.Location = new System.Drawing.Point(582, 6);
            this.cb_仓库.Location = new System.Drawing.Point(648, 6);
            this.cb_仓库.Size = new System.Drawing.Size(120, 22);
            this.txt_仓库.Location = new System.Drawing.Point(774, 6);
            this.txt_仓库.Size = new System.Drawing.Size(120, 22);
            this.lb_单据号标示.Location = new System.Drawing.Point(6, 34);
            this.lb_单据号.Location = new System.Drawing.Point(72, 34);
            this.lb_单据号.Size = new System.Drawing.Size(120, 22);
            this.txt_单据号.Location = new System.Drawing.Point(198, 34);
            this.txt_单据号.Size = new System.Drawing.Size(120, 22);
            this.label6.Location = new System.Drawing.Point(324, 34);
            this.cb_备注.Location = new System.Drawing.Point(390, 34);
            this.cb_备注.Size = new System.Drawing.Size(120, 22);
            this.txt_备注.Location = new System.Drawing.Point(516, 34);
            this.txt_备注.Size = new System.Drawing.Size(120, 22);
            this.btn_小资料.Location = new System.Drawing.Point(642, 34);
            this.btn_小资料.Size = new System.Drawing.Size(24, 22);
            this.panel_PicTop.Controls.Add(this.btn_小资料);
            this.panel_PicTop.Controls.Add(this.txt_备注);
            this.panel_PicTop.Controls.Add(this.cb_备注);
            this.panel_PicTop.Controls.Add(this.label6);
            this.panel_PicTop.Controls.Add(this.txt_单据号);
            this.panel_PicTop.Controls.Add(this.lb_单据号);
            this.panel_PicTop.Controls.Add(this.lb_单据号标示);
            this.panel_PicTop.Controls.Add(this.txt_仓库);
            this.panel_PicTop.Controls.Add(this.cb_仓库);
            this.panel_PicTop.Controls.Add(this.label2);
            this.panel_PicTop.Controls.Add(this.txt_日期);
            this.panel_PicTop.Controls.Add(this.dtp_日期);
            this.panel_PicTop.Controls.Add(this.label4);
            this.panel_PicTop.Controls.Add(this.txt_票号);
            this.panel_PicTop.Controls.Add(this.label1);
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
            this.btn_商品菜单.Location = new System.Drawing.Point(92, 40);
            this.btn_商品菜单.Size = new System.Drawing.Size(80, 28);
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(178, 40);
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(60, 28);
            this.panel_Bottom.Controls.Add(this.dgvToolButton_表格设置);
            this.panel_Bottom.Controls.Add(this.btn_商品菜单);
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
            this.panel2.Controls.Add(this.dgv_Main);
            this.数量.DefaultCellStyle.Format = "0.####";
            this.副数量.DefaultCellStyle.Format = "0.####";
            this.进价.DefaultCellStyle.Format = "0.00##";
            this.金额.DefaultCellStyle.Format = "0.00";
            this.商家编码.ReadOnly = this.品名.ReadOnly = this.分类.ReadOnly = this.规格.ReadOnly = this.单位.ReadOnly = this.副单位.ReadOnly = this.品牌.ReadOnly = this.条码.ReadOnly = this.商品备注.ReadOnly = this.序号.ReadOnly = true;
            this.dgv_Main.ContextMenuStrip = this.contextMenuStrip_商品菜单;
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库.option = "";
            this.cb_仓库.Visible = false;
            this.cb_备注.Visible = false;
            this.txt_单据号.Visible = false;
            this.cb_仓库.Location = this.txt_仓库.Location;
            this.cb_备注.Location = this.txt_备注.Location;
            this.txt_单据号.Location = this.lb_单据号.Location;
            this.dgvToolButton_表格设置.dgv_Using = this.dgv_Main;
            this.Load += new System.EventHandler(this.Frm_InLib_INI_B_Load);
            this.Shown += new System.EventHandler(this.Frm_InLib_INI_B_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_InLib_INI_B_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_InLib_INI_B_FormClosed);
            this.txt_备注.MouseEnter += new System.EventHandler(this.lb_备注_MouseEnter);
            this.Name = "Frm_InLib_INI_B";
            this.Text = "库存初始化（方式B）";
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
