namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_ToLib_Edit declare and use are created and laid out here.
    partial class Frm_ToLib_Edit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.lableLine4 = new Frame.MyControls.LableLine();
            this.txt_票号 = new Frame.MyControls.LableLine();
            this.lb_日期 = new Frame.MyControls.LableLine();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lableLine5 = new Frame.MyControls.LableLine();
            this.lb_从仓库 = new Frame.MyControls.LableLine();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lb_到仓库 = new Frame.MyControls.LableLine();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.MyControls.LableLine();
            this.cb_备注 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.splitC_Main = new System.Windows.Forms.SplitContainer();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.panel13 = new System.Windows.Forms.Panel();
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_品种 = new Frame.MyControls.LableLine();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_数量 = new Frame.MyControls.LableLine();
            this.lb_金额 = new System.Windows.Forms.Label();
            this.txt_调库金额 = new Frame.MyControls.LableLine();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印调库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_审核 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pic_LeftTop = new System.Windows.Forms.PictureBox();
            this.pic_RightTop = new System.Windows.Forms.PictureBox();
            this.pic_Top = new System.Windows.Forms.PictureBox();
            this.pic_Left = new System.Windows.Forms.PictureBox();
            this.pic_Right = new System.Windows.Forms.PictureBox();
            this.pic_LeftBottom = new System.Windows.Forms.PictureBox();
            this.pic_RightBottom = new System.Windows.Forms.PictureBox();
            this.pic_Bottom = new System.Windows.Forms.PictureBox();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_序列号 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_显示图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // panel_PicTop
            // 
            this.panel_PicTop.Name = "panel_PicTop";
            this.panel_PicTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PicTop.Size = new System.Drawing.Size(800, 70);
            // 
            // lb_PiaoTitle
            // 
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Text = "调库单";
            this.lb_PiaoTitle.Location = new System.Drawing.Point(6, 6);
            this.lb_PiaoTitle.Size = new System.Drawing.Size(120, 23);
            this.panel_PicTop.Controls.Add(this.lb_PiaoTitle);
            // 
            // lableLine4
            // 
            this.lableLine4.Name = "lableLine4";
            this.lableLine4.Text = "票号";
            this.lableLine4.Location = new System.Drawing.Point(132, 6);
            this.lableLine4.Size = new System.Drawing.Size(40, 23);
            this.panel_PicTop.Controls.Add(this.lableLine4);
            // 
            // txt_票号
            // 
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Text = "";
            this.txt_票号.Location = new System.Drawing.Point(176, 6);
            this.txt_票号.Size = new System.Drawing.Size(150, 23);
            this.panel_PicTop.Controls.Add(this.txt_票号);
            // 
            // lb_日期
            // 
            this.lb_日期.Name = "lb_日期";
            this.lb_日期.Text = "";
            this.lb_日期.Location = new System.Drawing.Point(332, 6);
            this.lb_日期.Size = new System.Drawing.Size(90, 23);
            this.panel_PicTop.Controls.Add(this.lb_日期);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Location = new System.Drawing.Point(426, 6);
            this.dtp_日期.Size = new System.Drawing.Size(120, 23);
            this.dtp_日期.MouseEnter += this.dtp_日期_MouseEnter;
            this.dtp_日期.MouseLeave += this.dtp_日期_MouseLeave;
            this.dtp_日期.Click += this.dtp_日期_Click;
            this.dtp_日期.TextChanged += this.dtp_日期_TextChanged;
            this.panel_PicTop.Controls.Add(this.dtp_日期);
            // 
            // lableLine5
            // 
            this.lableLine5.Name = "lableLine5";
            this.lableLine5.Text = "调出仓库";
            this.lableLine5.Location = new System.Drawing.Point(6, 38);
            this.lableLine5.Size = new System.Drawing.Size(60, 23);
            this.panel_PicTop.Controls.Add(this.lableLine5);
            // 
            // lb_从仓库
            // 
            this.lb_从仓库.Name = "lb_从仓库";
            this.lb_从仓库.Text = "";
            this.lb_从仓库.Location = new System.Drawing.Point(70, 38);
            this.lb_从仓库.Size = new System.Drawing.Size(120, 23);
            this.panel_PicTop.Controls.Add(this.lb_从仓库);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "→";
            this.label10.Location = new System.Drawing.Point(194, 41);
            this.label10.Size = new System.Drawing.Size(20, 23);
            this.panel_PicTop.Controls.Add(this.label10);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Text = "调入仓库";
            this.label11.Location = new System.Drawing.Point(216, 41);
            this.label11.Size = new System.Drawing.Size(60, 23);
            this.panel_PicTop.Controls.Add(this.label11);
            // 
            // lb_到仓库
            // 
            this.lb_到仓库.Name = "lb_到仓库";
            this.lb_到仓库.Text = "";
            this.lb_到仓库.Location = new System.Drawing.Point(280, 38);
            this.lb_到仓库.Size = new System.Drawing.Size(120, 23);
            this.panel_PicTop.Controls.Add(this.lb_到仓库);
            // 
            // lb_备注
            // 
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Text = "备注";
            this.lb_备注.Location = new System.Drawing.Point(406, 41);
            this.lb_备注.Size = new System.Drawing.Size(40, 23);
            this.lb_备注.MouseEnter += this.lb_备注_MouseEnter;
            this.panel_PicTop.Controls.Add(this.lb_备注);
            // 
            // txt_备注
            // 
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Text = "";
            this.txt_备注.Location = new System.Drawing.Point(450, 38);
            this.txt_备注.Size = new System.Drawing.Size(260, 23);
            this.txt_备注.TextChanged += this.txt_备注_TextChanged;
            this.panel_PicTop.Controls.Add(this.txt_备注);
            // 
            // cb_备注
            // 
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.Location = new System.Drawing.Point(450, 38);
            this.cb_备注.Size = new System.Drawing.Size(260, 23);
            this.cb_备注.Visible = false;
            this.cb_备注.MouseLeave += this.cb_备注_MouseLeave;
            this.cb_备注.Leave += this.cb_备注_Leave;
            this.panel_PicTop.Controls.Add(this.cb_备注);
            // 
            // btn_小资料
            // 
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Location = new System.Drawing.Point(716, 37);
            this.btn_小资料.Size = new System.Drawing.Size(30, 23);
            this.panel_PicTop.Controls.Add(this.btn_小资料);
            // 
            // splitC_Main
            // 
            this.splitC_Main.Name = "splitC_Main";
            this.splitC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitC_Main.Panel1Collapsed = true;
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = true;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.拼音码,
            this.帐供应商ID,
            this.调库票ID,
            this.调库帐ID,
            this.商品ID,
            this.仓库ID,
            this.商家编码,
            this.品名,
            this.规格,
            this.单位,
            this.数量,
            this.进价,
            this.金额,
            this.副数量,
            this.副单位,
            this.批号,
            this.仓库,
            this.时间,
            this.序号,
            this.序列号,
            this.品牌,
            this.条码,
            this.商品备注,
            this.要保存吗,
            this.空白,
            this.btn_删除行});
            this.dgv_Main.CellValidated += this.dgv_Main_CellValidated;
            this.dgv_Main.DataError += this.dgv_Main_DataError;
            this.dgv_Main.CellEnter += this.dgv_Main_CellEnter;
            this.dgv_Main.ColumnWidthChanged += this.dgv_Main_ColumnWidthChanged;
            this.dgv_Main.Scroll += this.dgv_Main_Scroll;
            this.dgv_Main.CellLeave += this.dgv_Main_CellLeave;
            this.dgv_Main.EditingControlShowing += this.dgv_Main_EditingControlShowing;
            this.dgv_Main.CellMouseUp += this.dgv_Main_CellMouseUp;
            this.dgv_Main.CellMouseDown += this.dgv_Main_CellMouseDown;
            this.dgv_Main.CurrentCellChanged += this.dgv_Main_CurrentCellChanged;
            this.dgv_Main.CellEndEdit += this.dgv_Main_CellEndEdit;
            this.dgv_Main.CellValueChanged += this.dgv_Main_CellValueChanged;
            this.splitC_Main.Panel2.Controls.Add(this.dgv_Main);
            // 
            // panel13
            // 
            this.panel13.Name = "panel13";
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Size = new System.Drawing.Size(800, 30);
            this.splitC_Main.Panel2.Controls.Add(this.panel13);
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Text = "商品菜单";
            this.btn_商品菜单.Location = new System.Drawing.Point(6, 3);
            this.btn_商品菜单.Size = new System.Drawing.Size(80, 23);
            this.btn_商品菜单.Click += this.btn_商品菜单_Click;
            this.panel13.Controls.Add(this.btn_商品菜单);
            // 
            // btn_回收站
            // 
            this.btn_回收站.Name = "btn_回收站";
            this.btn_回收站.Text = "回收站";
            this.btn_回收站.Location = new System.Drawing.Point(92, 3);
            this.btn_回收站.Size = new System.Drawing.Size(70, 23);
            this.btn_回收站.Click += this.btn_回收站_Click;
            this.panel13.Controls.Add(this.btn_回收站);
            // 
            // dgvToolButton_表格设置
            // 
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            this.dgvToolButton_表格设置.Text = "表格";
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(168, 3);
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton_表格设置.dgv_Using = this.dgv_Main;
            this.panel13.Controls.Add(this.dgvToolButton_表格设置);
            // 
            // btn_选择商品
            // 
            this.btn_选择商品.Name = "btn_选择商品";
            this.btn_选择商品.Text = "...";
            this.btn_选择商品.Location = new System.Drawing.Point(0, 0);
            this.btn_选择商品.Size = new System.Drawing.Size(24, 20);
            this.btn_选择商品.Visible = false;
            this.btn_选择商品.Click += this.btn_选择商品_Click;
            this.btn_选择商品.Enter += this.btn_选择商品_Enter;
            this.splitC_Main.Panel2.Controls.Add(this.btn_选择商品);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Size = new System.Drawing.Size(800, 40);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "品种";
            this.label5.Location = new System.Drawing.Point(6, 12);
            this.label5.Size = new System.Drawing.Size(40, 23);
            this.panel_Bottom.Controls.Add(this.label5);
            // 
            // txt_品种
            // 
            this.txt_品种.Name = "txt_品种";
            this.txt_品种.Text = "";
            this.txt_品种.Location = new System.Drawing.Point(48, 9);
            this.txt_品种.Size = new System.Drawing.Size(60, 23);
            this.panel_Bottom.Controls.Add(this.txt_品种);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "数量";
            this.label6.Location = new System.Drawing.Point(114, 12);
            this.label6.Size = new System.Drawing.Size(40, 23);
            this.panel_Bottom.Controls.Add(this.label6);
            // 
            // txt_数量
            // 
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Text = "";
            this.txt_数量.Location = new System.Drawing.Point(156, 9);
            this.txt_数量.Size = new System.Drawing.Size(80, 23);
            this.panel_Bottom.Controls.Add(this.txt_数量);
            // 
            // lb_金额
            // 
            this.lb_金额.Name = "lb_金额";
            this.lb_金额.Text = "金额";
            this.lb_金额.Location = new System.Drawing.Point(242, 12);
            this.lb_金额.Size = new System.Drawing.Size(40, 23);
            this.panel_Bottom.Controls.Add(this.lb_金额);
            // 
            // txt_调库金额
            // 
            this.txt_调库金额.Name = "txt_调库金额";
            this.txt_调库金额.Text = "";
            this.txt_调库金额.Location = new System.Drawing.Point(284, 9);
            this.txt_调库金额.Size = new System.Drawing.Size(100, 23);
            this.panel_Bottom.Controls.Add(this.txt_调库金额);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "";
            this.label7.Location = new System.Drawing.Point(390, 12);
            this.label7.Size = new System.Drawing.Size(10, 23);
            this.panel_Bottom.Controls.Add(this.label7);
            // 
            // btn_删除单据
            // 
            this.btn_删除单据.Name = "btn_删除单据";
            this.btn_删除单据.Text = "删除单据";
            this.btn_删除单据.Location = new System.Drawing.Point(560, 6);
            this.btn_删除单据.Size = new System.Drawing.Size(80, 23);
            this.btn_删除单据.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_删除单据.Click += this.btn_删除单据_Click;
            this.panel_Bottom.Controls.Add(this.btn_删除单据);
            // 
            // btn_打印调库单
            // 
            this.btn_打印调库单.Name = "btn_打印调库单";
            this.btn_打印调库单.Text = "打印调库单";
            this.btn_打印调库单.Location = new System.Drawing.Point(646, 6);
            this.btn_打印调库单.Size = new System.Drawing.Size(90, 23);
            this.btn_打印调库单.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_打印调库单.Click += this.btn_打印调库单_Click;
            this.panel_Bottom.Controls.Add(this.btn_打印调库单);
            // 
            // btn_审核
            // 
            this.btn_审核.Name = "btn_审核";
            this.btn_审核.Text = "审核单据";
            this.btn_审核.Location = new System.Drawing.Point(742, 6);
            this.btn_审核.Size = new System.Drawing.Size(90, 23);
            this.btn_审核.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_审核.Click += this.btn_审核_Click;
            this.panel_Bottom.Controls.Add(this.btn_审核);
            // 
            // contextMenuStrip_回收站
            // 
            this.contextMenuStrip_回收站.Name = "contextMenuStrip_回收站";
            this.contextMenuStrip_回收站.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            // 
            // contextMenuStrip_商品菜单
            // 
            this.contextMenuStrip_商品菜单.Name = "contextMenuStrip_商品菜单";
            this.contextMenuStrip_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_序列号,
            this.ToolStripMenuItem_显示图片});
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            // 
            // ImgPanel_Center
            // 
            this.ImgPanel_Center.Name = "ImgPanel_Center";
            // 
            // panel10
            // 
            this.panel10.Name = "panel10";
            // 
            // panel7
            // 
            this.panel7.Name = "panel7";
            // 
            // panel14
            // 
            this.panel14.Name = "panel14";
            // 
            // pic_LeftTop
            // 
            this.pic_LeftTop.Name = "pic_LeftTop";
            // 
            // pic_RightTop
            // 
            this.pic_RightTop.Name = "pic_RightTop";
            // 
            // pic_Top
            // 
            this.pic_Top.Name = "pic_Top";
            // 
            // pic_Left
            // 
            this.pic_Left.Name = "pic_Left";
            // 
            // pic_Right
            // 
            this.pic_Right.Name = "pic_Right";
            // 
            // pic_LeftBottom
            // 
            this.pic_LeftBottom.Name = "pic_LeftBottom";
            // 
            // pic_RightBottom
            // 
            this.pic_RightBottom.Name = "pic_RightBottom";
            // 
            // pic_Bottom
            // 
            this.pic_Bottom.Name = "pic_Bottom";
            // 
            // 拼音码
            // 
            this.拼音码.Name = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.DataPropertyName = "拼音码";
            // 
            // 帐供应商ID
            // 
            this.帐供应商ID.Name = "帐供应商ID";
            this.帐供应商ID.HeaderText = "帐供应商ID";
            this.帐供应商ID.DataPropertyName = "帐供应商ID";
            // 
            // 调库票ID
            // 
            this.调库票ID.Name = "调库票ID";
            this.调库票ID.HeaderText = "调库票ID";
            this.调库票ID.DataPropertyName = "调库票ID";
            // 
            // 调库帐ID
            // 
            this.调库帐ID.Name = "调库帐ID";
            this.调库帐ID.HeaderText = "调库帐ID";
            this.调库帐ID.DataPropertyName = "调库帐ID";
            // 
            // 商品ID
            // 
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            // 
            // 仓库ID
            // 
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.DataPropertyName = "仓库ID";
            // 
            // 商家编码
            // 
            this.商家编码.Name = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            // 
            // 品名
            // 
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.DataPropertyName = "品名";
            // 
            // 规格
            // 
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.DataPropertyName = "规格";
            // 
            // 单位
            // 
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            // 
            // 数量
            // 
            this.数量.Name = "数量";
            this.数量.HeaderText = "数量";
            this.数量.DataPropertyName = "数量";
            // 
            // 进价
            // 
            this.进价.Name = "进价";
            this.进价.HeaderText = "进价";
            this.进价.DataPropertyName = "进价";
            // 
            // 金额
            // 
            this.金额.Name = "金额";
            this.金额.HeaderText = "金额";
            this.金额.DataPropertyName = "金额";
            // 
            // 副数量
            // 
            this.副数量.Name = "副数量";
            this.副数量.HeaderText = "副数量";
            this.副数量.DataPropertyName = "副数量";
            // 
            // 副单位
            // 
            this.副单位.Name = "副单位";
            this.副单位.HeaderText = "副单位";
            this.副单位.DataPropertyName = "副单位";
            // 
            // 批号
            // 
            this.批号.Name = "批号";
            this.批号.HeaderText = "批号";
            this.批号.DataPropertyName = "批号";
            // 
            // 仓库
            // 
            this.仓库.Name = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.DataPropertyName = "仓库";
            // 
            // 时间
            // 
            this.时间.Name = "时间";
            this.时间.HeaderText = "时间";
            this.时间.DataPropertyName = "时间";
            // 
            // 序号
            // 
            this.序号.Name = "序号";
            this.序号.HeaderText = "序号";
            this.序号.DataPropertyName = "序号";
            // 
            // 序列号
            // 
            this.序列号.Name = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.DataPropertyName = "序列号";
            // 
            // 品牌
            // 
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            // 
            // 条码
            // 
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            // 
            // 商品备注
            // 
            this.商品备注.Name = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.DataPropertyName = "商品备注";
            // 
            // 要保存吗
            // 
            this.要保存吗.Name = "要保存吗";
            this.要保存吗.HeaderText = "要保存吗";
            this.要保存吗.DataPropertyName = "要保存吗";
            // 
            // 空白
            // 
            this.空白.Name = "空白";
            this.空白.HeaderText = "空白";
            this.空白.DataPropertyName = "空白";
            // 
            // btn_删除行
            // 
            this.btn_删除行.Name = "btn_删除行";
            this.btn_删除行.HeaderText = "btn_删除行";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // ToolStripMenuItem_序列号
            // 
            this.ToolStripMenuItem_序列号.Name = "ToolStripMenuItem_序列号";
            this.ToolStripMenuItem_序列号.Text = "序列号";
            this.ToolStripMenuItem_序列号.Click += this.ToolStripMenuItem_序列号_Click;
            // 
            // ToolStripMenuItem_显示图片
            // 
            this.ToolStripMenuItem_显示图片.Name = "ToolStripMenuItem_显示图片";
            this.ToolStripMenuItem_显示图片.Text = "显示图片";
            this.ToolStripMenuItem_显示图片.Click += this.ToolStripMenuItem_显示图片_Click;
            // 
            // Frm_ToLib_Edit
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.panel_Main.Controls.Add(this.splitC_Main);
            this.panel_Main.Controls.Add(this.panel_PicTop);
            this.Name = "Frm_ToLib_Edit";
            this.Text = "调库单";
            this.Load += this.Frm_ToLib_Edit_Load;
            this.Shown += this.Frm_ToLib_Edit_Shown;
            this.FormClosing += this.Frm_ToLib_Edit_FormClosing;
            this.FormClosed += this.Frm_ToLib_Edit_FormClosed;
            this.contextMenuStrip_商品菜单.Opening += this.contextMenuStrip_设置序列号_Opening;
            this.btn_删除行.Text = "删除";
            this.btn_删除行.UseColumnTextForButtonValue = true;
            this.btn_删除行.HeaderText = "";
            this.帐供应商ID.Visible = false;
            this.调库票ID.Visible = false;
            this.调库帐ID.Visible = false;
            this.商品ID.Visible = false;
            this.仓库ID.Visible = false;
            this.要保存吗.Visible = false;
            this.空白.Visible = false;
            this.时间.Visible = false;
            this.序号.Visible = false;
            this.拼音码.ReadOnly = true;
            this.帐供应商ID.ReadOnly = true;
            this.调库票ID.ReadOnly = true;
            this.调库帐ID.ReadOnly = true;
            this.商品ID.ReadOnly = true;
            this.仓库ID.ReadOnly = true;
            this.商家编码.ReadOnly = true;
            this.品名.ReadOnly = true;
            this.规格.ReadOnly = true;
            this.单位.ReadOnly = true;
            this.金额.ReadOnly = true;
            this.副单位.ReadOnly = true;
            this.仓库.ReadOnly = true;
            this.时间.ReadOnly = true;
            this.序号.ReadOnly = true;
            this.品牌.ReadOnly = true;
            this.条码.ReadOnly = true;
            this.商品备注.ReadOnly = true;
            this.要保存吗.ReadOnly = true;
            this.空白.ReadOnly = true;
            this.ResumeLayout(false);
        }
    }
}
