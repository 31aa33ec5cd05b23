namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_OutLib_EditX declare and use are created and laid out here.
    partial class Frm_OutLib_EditX
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_销售收款 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_业务员 = new Common.MyComboBox();
            this.txt_顾客 = new Frame.MyControls.LableLine();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.txt_顾客IME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_销售金额 = new Frame.MyControls.LableLine();
            this.txt_数量 = new Frame.MyControls.LableLine();
            this.txt_品种 = new Frame.MyControls.LableLine();
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.txt_票号 = new Frame.MyControls.LableLine();
            this.btn_打印销售单 = new DevComponents.DotNetBar.ButtonX();
            this.txt_业务员 = new Frame.MyControls.LableLine();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cb_备注 = new Common.MyComboBox();
            this.txt_备注 = new Frame.MyControls.LableLine();
            this.txt_日期 = new Frame.MyControls.LableLine();
            this.balloonTip_顾客 = new DevComponents.DotNetBar.BalloonTip();
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.txt_单据号 = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lb_单据号 = new Frame.MyControls.LableLine();
            this.dgvToolButton_用户自定义列宽 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_NewPiao = new System.Windows.Forms.Panel();
            this.pic_Right = new System.Windows.Forms.PictureBox();
            this.pic_Left = new System.Windows.Forms.PictureBox();
            this.panel_PicBottom = new System.Windows.Forms.Panel();
            this.pic_Bottom = new System.Windows.Forms.PictureBox();
            this.pic_RightBottom = new System.Windows.Forms.PictureBox();
            this.pic_LeftBottom = new System.Windows.Forms.PictureBox();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.pic_Top = new System.Windows.Forms.PictureBox();
            this.pic_RightTop = new System.Windows.Forms.PictureBox();
            this.pic_LeftTop = new System.Windows.Forms.PictureBox();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_调单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新单 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_用序列号选商品 = new DevComponents.DotNetBar.ButtonX();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.txt_仓库 = new Frame.MyControls.LableLine();
            this.btn_更多功能 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_更多功能 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.panel_NewMain = new System.Windows.Forms.Panel();
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.panel_PicCaption = new System.Windows.Forms.Panel();
            this.lableLine2 = new Frame.MyControls.LableLine();
            this.lableLine1 = new Frame.MyControls.LableLine();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_业务员 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卖价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_赠品 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_非赠品 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_序列号 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_显示图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_售价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_参考售价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_普通限价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_最低限价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_选择销售价格 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_参考价2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_参考价3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_特价 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnI_统一设定价格 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnI_订单未采购商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnI_从Excel导入 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnI_标识未完成销售订单的商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnI_反审核当前单据 = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Location = new System.Drawing.Point(6, 6);
            this.panel_Bottom.Size = new System.Drawing.Size(120, 23);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "label3";
            this.label3.Location = new System.Drawing.Point(132, 6);
            this.label3.Size = new System.Drawing.Size(120, 23);
            // 
            // btn_删除单据
            // 
            this.btn_删除单据.Name = "btn_删除单据";
            this.btn_删除单据.Text = "删除单据";
            this.btn_删除单据.Location = new System.Drawing.Point(258, 6);
            this.btn_删除单据.Size = new System.Drawing.Size(100, 23);
            this.btn_删除单据.Click += this.btn_删除单据_Click;
            // 
            // btn_销售收款
            // 
            this.btn_销售收款.Name = "btn_销售收款";
            this.btn_销售收款.Text = "销售收款";
            this.btn_销售收款.Location = new System.Drawing.Point(364, 6);
            this.btn_销售收款.Size = new System.Drawing.Size(100, 23);
            this.btn_销售收款.Click += this.btn_销售收款_Click;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "label1";
            this.label1.Location = new System.Drawing.Point(470, 6);
            this.label1.Size = new System.Drawing.Size(120, 23);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "label4";
            this.label4.Location = new System.Drawing.Point(596, 6);
            this.label4.Size = new System.Drawing.Size(120, 23);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "label2";
            this.label2.Location = new System.Drawing.Point(722, 6);
            this.label2.Size = new System.Drawing.Size(120, 23);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "label8";
            this.label8.Location = new System.Drawing.Point(6, 35);
            this.label8.Size = new System.Drawing.Size(120, 23);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "label7";
            this.label7.Location = new System.Drawing.Point(132, 35);
            this.label7.Size = new System.Drawing.Size(120, 23);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "label6";
            this.label6.Location = new System.Drawing.Point(258, 35);
            this.label6.Size = new System.Drawing.Size(120, 23);
            // 
            // cb_业务员
            // 
            this.cb_业务员.Name = "cb_业务员";
            this.cb_业务员.Location = new System.Drawing.Point(384, 35);
            this.cb_业务员.Size = new System.Drawing.Size(120, 23);
            this.cb_业务员.KeyDown += this.cb_业务员_KeyDown;
            this.cb_业务员.MouseLeave += this.cb_业务员_MouseLeave;
            this.cb_业务员.SelectedIndexChanged += this.cb_业务员_SelectedIndexChanged;
            this.cb_业务员.Leave += this.cb_业务员_Leave;
            // 
            // txt_顾客
            // 
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Text = "顾客";
            this.txt_顾客.Location = new System.Drawing.Point(510, 35);
            this.txt_顾客.Size = new System.Drawing.Size(120, 23);
            this.txt_顾客.MouseEnter += this.txt_顾客_MouseEnter;
            // 
            // btn_顾客
            // 
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Text = "顾客";
            this.btn_顾客.Location = new System.Drawing.Point(636, 35);
            this.btn_顾客.Size = new System.Drawing.Size(100, 23);
            this.btn_顾客.Click += this.btn_顾客_Click;
            // 
            // txt_顾客IME
            // 
            this.txt_顾客IME.Name = "txt_顾客IME";
            this.txt_顾客IME.Location = new System.Drawing.Point(742, 35);
            this.txt_顾客IME.Size = new System.Drawing.Size(120, 23);
            this.txt_顾客IME.MouseEnter += this.txt_顾客IME_MouseEnter;
            // 
            // txt_销售金额
            // 
            this.txt_销售金额.Name = "txt_销售金额";
            this.txt_销售金额.Text = "销售金额";
            this.txt_销售金额.Location = new System.Drawing.Point(6, 64);
            this.txt_销售金额.Size = new System.Drawing.Size(120, 23);
            // 
            // txt_数量
            // 
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Text = "数量";
            this.txt_数量.Location = new System.Drawing.Point(132, 64);
            this.txt_数量.Size = new System.Drawing.Size(120, 23);
            // 
            // txt_品种
            // 
            this.txt_品种.Name = "txt_品种";
            this.txt_品种.Text = "品种";
            this.txt_品种.Location = new System.Drawing.Point(258, 64);
            this.txt_品种.Size = new System.Drawing.Size(120, 23);
            // 
            // btn_选择商品
            // 
            this.btn_选择商品.Name = "btn_选择商品";
            this.btn_选择商品.Text = "选择商品";
            this.btn_选择商品.Location = new System.Drawing.Point(384, 64);
            this.btn_选择商品.Size = new System.Drawing.Size(100, 23);
            this.btn_选择商品.Click += this.btn_选择商品_Click;
            this.btn_选择商品.Enter += this.btn_选择商品_Enter;
            // 
            // txt_票号
            // 
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Text = "票号";
            this.txt_票号.Location = new System.Drawing.Point(490, 64);
            this.txt_票号.Size = new System.Drawing.Size(120, 23);
            // 
            // btn_打印销售单
            // 
            this.btn_打印销售单.Name = "btn_打印销售单";
            this.btn_打印销售单.Text = "打印销售单";
            this.btn_打印销售单.Location = new System.Drawing.Point(616, 64);
            this.btn_打印销售单.Size = new System.Drawing.Size(100, 23);
            this.btn_打印销售单.Click += this.btn_打印销售单_Click;
            // 
            // txt_业务员
            // 
            this.txt_业务员.Name = "txt_业务员";
            this.txt_业务员.Text = "业务员";
            this.txt_业务员.Location = new System.Drawing.Point(722, 64);
            this.txt_业务员.Size = new System.Drawing.Size(120, 23);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Location = new System.Drawing.Point(6, 93);
            this.dtp_日期.Size = new System.Drawing.Size(120, 23);
            this.dtp_日期.MouseEnter += this.dtp_日期_MouseEnter;
            this.dtp_日期.MouseLeave += this.dtp_日期_MouseLeave;
            this.dtp_日期.TextChanged += this.dtp_日期_TextChanged;
            // 
            // btn_回收站
            // 
            this.btn_回收站.Name = "btn_回收站";
            this.btn_回收站.Text = "回收站";
            this.btn_回收站.Location = new System.Drawing.Point(132, 93);
            this.btn_回收站.Size = new System.Drawing.Size(100, 23);
            this.btn_回收站.Click += this.btn_回收站_Click;
            // 
            // contextMenuStrip_回收站
            // 
            this.contextMenuStrip_回收站.Name = "contextMenuStrip_回收站";
            this.contextMenuStrip_回收站.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            // 
            // cb_备注
            // 
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.Location = new System.Drawing.Point(238, 93);
            this.cb_备注.Size = new System.Drawing.Size(120, 23);
            this.cb_备注.MouseLeave += this.cb_备注_MouseLeave;
            this.cb_备注.TextChanged += this.cb_备注_TextChanged;
            this.cb_备注.Leave += this.cb_备注_Leave;
            // 
            // txt_备注
            // 
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Text = "备注";
            this.txt_备注.Location = new System.Drawing.Point(364, 93);
            this.txt_备注.Size = new System.Drawing.Size(120, 23);
            this.txt_备注.MouseEnter += this.txt_备注_MouseEnter;
            // 
            // txt_日期
            // 
            this.txt_日期.Name = "txt_日期";
            this.txt_日期.Text = "日期";
            this.txt_日期.Location = new System.Drawing.Point(490, 93);
            this.txt_日期.Size = new System.Drawing.Size(120, 23);
            this.txt_日期.MouseEnter += this.txt_日期_MouseEnter;
            // 
            // balloonTip_顾客
            // 
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Text = "商品菜单";
            this.btn_商品菜单.Location = new System.Drawing.Point(616, 93);
            this.btn_商品菜单.Size = new System.Drawing.Size(100, 23);
            this.btn_商品菜单.Click += this.btn_商品菜单_Click;
            // 
            // btn_小资料
            // 
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Location = new System.Drawing.Point(722, 93);
            this.btn_小资料.Size = new System.Drawing.Size(120, 23);
            // 
            // txt_单据号
            // 
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.Location = new System.Drawing.Point(6, 122);
            this.txt_单据号.Size = new System.Drawing.Size(120, 23);
            this.txt_单据号.MouseLeave += this.txt_单据号_MouseLeave;
            this.txt_单据号.Leave += this.txt_单据号_Leave;
            this.txt_单据号.TextChanged += this.txt_单据号_TextChanged;
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "label9";
            this.label9.Location = new System.Drawing.Point(132, 122);
            this.label9.Size = new System.Drawing.Size(120, 23);
            // 
            // lb_单据号
            // 
            this.lb_单据号.Name = "lb_单据号";
            this.lb_单据号.Text = "单据号";
            this.lb_单据号.Location = new System.Drawing.Point(258, 122);
            this.lb_单据号.Size = new System.Drawing.Size(120, 23);
            this.lb_单据号.MouseEnter += this.lb_单据号_MouseEnter;
            // 
            // dgvToolButton_用户自定义列宽
            // 
            this.dgvToolButton_用户自定义列宽.Name = "dgvToolButton_用户自定义列宽";
            this.dgvToolButton_用户自定义列宽.Text = "dgvToolButton_用户自定义列宽";
            this.dgvToolButton_用户自定义列宽.Location = new System.Drawing.Point(384, 122);
            this.dgvToolButton_用户自定义列宽.Size = new System.Drawing.Size(100, 23);
            // 
            // panel_NewPiao
            // 
            this.panel_NewPiao.Name = "panel_NewPiao";
            this.panel_NewPiao.Location = new System.Drawing.Point(490, 122);
            this.panel_NewPiao.Size = new System.Drawing.Size(120, 23);
            // 
            // pic_Right
            // 
            this.pic_Right.Name = "pic_Right";
            this.pic_Right.Location = new System.Drawing.Point(616, 122);
            this.pic_Right.Size = new System.Drawing.Size(120, 23);
            // 
            // pic_Left
            // 
            this.pic_Left.Name = "pic_Left";
            this.pic_Left.Location = new System.Drawing.Point(742, 122);
            this.pic_Left.Size = new System.Drawing.Size(120, 23);
            // 
            // panel_PicBottom
            // 
            this.panel_PicBottom.Name = "panel_PicBottom";
            this.panel_PicBottom.Location = new System.Drawing.Point(6, 151);
            this.panel_PicBottom.Size = new System.Drawing.Size(120, 23);
            // 
            // pic_Bottom
            // 
            this.pic_Bottom.Name = "pic_Bottom";
            this.pic_Bottom.Location = new System.Drawing.Point(132, 151);
            this.pic_Bottom.Size = new System.Drawing.Size(120, 23);
            // 
            // pic_RightBottom
            // 
            this.pic_RightBottom.Name = "pic_RightBottom";
            this.pic_RightBottom.Location = new System.Drawing.Point(258, 151);
            this.pic_RightBottom.Size = new System.Drawing.Size(120, 23);
            // 
            // pic_LeftBottom
            // 
            this.pic_LeftBottom.Name = "pic_LeftBottom";
            this.pic_LeftBottom.Location = new System.Drawing.Point(384, 151);
            this.pic_LeftBottom.Size = new System.Drawing.Size(120, 23);
            // 
            // lb_PiaoTitle
            // 
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Text = "PiaoTitle";
            this.lb_PiaoTitle.Location = new System.Drawing.Point(510, 151);
            this.lb_PiaoTitle.Size = new System.Drawing.Size(120, 23);
            // 
            // pic_Top
            // 
            this.pic_Top.Name = "pic_Top";
            this.pic_Top.Location = new System.Drawing.Point(636, 151);
            this.pic_Top.Size = new System.Drawing.Size(120, 23);
            // 
            // pic_RightTop
            // 
            this.pic_RightTop.Name = "pic_RightTop";
            this.pic_RightTop.Location = new System.Drawing.Point(762, 151);
            this.pic_RightTop.Size = new System.Drawing.Size(120, 23);
            // 
            // pic_LeftTop
            // 
            this.pic_LeftTop.Name = "pic_LeftTop";
            this.pic_LeftTop.Location = new System.Drawing.Point(6, 180);
            this.pic_LeftTop.Size = new System.Drawing.Size(120, 23);
            // 
            // dgvToolButton_表格设置
            // 
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            this.dgvToolButton_表格设置.Text = "dgvToolButton_表格设置";
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(132, 180);
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(100, 23);
            // 
            // btn_调单
            // 
            this.btn_调单.Name = "btn_调单";
            this.btn_调单.Text = "调单";
            this.btn_调单.Location = new System.Drawing.Point(238, 180);
            this.btn_调单.Size = new System.Drawing.Size(100, 23);
            this.btn_调单.Click += this.btn_调单_Click;
            // 
            // btn_新单
            // 
            this.btn_新单.Name = "btn_新单";
            this.btn_新单.Text = "新单";
            this.btn_新单.Location = new System.Drawing.Point(344, 180);
            this.btn_新单.Size = new System.Drawing.Size(100, 23);
            this.btn_新单.Click += this.btn_新单_Click;
            // 
            // contextMenuStrip_商品菜单
            // 
            this.contextMenuStrip_商品菜单.Name = "contextMenuStrip_商品菜单";
            this.contextMenuStrip_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_赠品,
            this.ToolStripMenuItem_非赠品,
            this.ToolStripMenuItem_序列号,
            this.ToolStripMenuItem_显示图片,
            this.MenuItem_售价,
            this.MenuItem_参考售价,
            this.MenuItem_普通限价,
            this.MenuItem_最低限价,
            this.MenuItem_选择销售价格,
            this.MenuItem_参考价2,
            this.MenuItem_参考价3,
            this.MenuItem_上移,
            this.MenuItem_下移,
            this.MenuItem_特价});
            // 
            // btn_用序列号选商品
            // 
            this.btn_用序列号选商品.Name = "btn_用序列号选商品";
            this.btn_用序列号选商品.Text = "用序列号选商品";
            this.btn_用序列号选商品.Location = new System.Drawing.Point(450, 180);
            this.btn_用序列号选商品.Size = new System.Drawing.Size(100, 23);
            this.btn_用序列号选商品.Click += this.btn_用序列号选商品_Click;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "label10";
            this.label10.Location = new System.Drawing.Point(556, 180);
            this.label10.Size = new System.Drawing.Size(120, 23);
            // 
            // cb_仓库
            // 
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Location = new System.Drawing.Point(682, 180);
            this.cb_仓库.Size = new System.Drawing.Size(120, 23);
            this.cb_仓库.SelectedIndexChanged += this.cb_仓库_SelectedIndexChanged;
            this.cb_仓库.Leave += this.cb_仓库_Leave;
            this.cb_仓库.MouseLeave += this.cb_仓库_MouseLeave;
            // 
            // txt_仓库
            // 
            this.txt_仓库.Name = "txt_仓库";
            this.txt_仓库.Text = "仓库";
            this.txt_仓库.Location = new System.Drawing.Point(6, 209);
            this.txt_仓库.Size = new System.Drawing.Size(120, 23);
            this.txt_仓库.MouseEnter += this.txt_仓库_MouseEnter;
            // 
            // btn_更多功能
            // 
            this.btn_更多功能.Name = "btn_更多功能";
            this.btn_更多功能.Text = "更多功能";
            this.btn_更多功能.Location = new System.Drawing.Point(132, 209);
            this.btn_更多功能.Size = new System.Drawing.Size(100, 23);
            this.btn_更多功能.Click += this.btn_更多功能_Click;
            // 
            // contextMenuStrip_更多功能
            // 
            this.contextMenuStrip_更多功能.Name = "contextMenuStrip_更多功能";
            this.contextMenuStrip_更多功能.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnI_统一设定价格,
            this.btnI_订单未采购商品,
            this.btnI_从Excel导入,
            this.btnI_标识未完成销售订单的商品,
            this.btnI_反审核当前单据});
            // 
            // ImgPanel_Center
            // 
            this.ImgPanel_Center.Name = "ImgPanel_Center";
            this.ImgPanel_Center.Location = new System.Drawing.Point(238, 209);
            this.ImgPanel_Center.Size = new System.Drawing.Size(120, 23);
            // 
            // panel_NewMain
            // 
            this.panel_NewMain.Name = "panel_NewMain";
            this.panel_NewMain.Location = new System.Drawing.Point(364, 209);
            this.panel_NewMain.Size = new System.Drawing.Size(120, 23);
            // 
            // panel_PicTop
            // 
            this.panel_PicTop.Name = "panel_PicTop";
            this.panel_PicTop.Location = new System.Drawing.Point(490, 209);
            this.panel_PicTop.Size = new System.Drawing.Size(120, 23);
            this.panel_PicTop.MouseLeave += this.panel_PicTop_MouseLeave;
            // 
            // panel_PicCaption
            // 
            this.panel_PicCaption.Name = "panel_PicCaption";
            this.panel_PicCaption.Location = new System.Drawing.Point(616, 209);
            this.panel_PicCaption.Size = new System.Drawing.Size(120, 23);
            // 
            // lableLine2
            // 
            this.lableLine2.Name = "lableLine2";
            this.lableLine2.Text = "lableLine2";
            this.lableLine2.Location = new System.Drawing.Point(742, 209);
            this.lableLine2.Size = new System.Drawing.Size(120, 23);
            // 
            // lableLine1
            // 
            this.lableLine1.Name = "lableLine1";
            this.lableLine1.Text = "lableLine1";
            this.lableLine1.Location = new System.Drawing.Point(6, 238);
            this.lableLine1.Size = new System.Drawing.Size(120, 23);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "label5";
            this.label5.Location = new System.Drawing.Point(132, 238);
            this.label5.Size = new System.Drawing.Size(120, 23);
            // 
            // btn_业务员
            // 
            this.btn_业务员.Name = "btn_业务员";
            this.btn_业务员.Text = "业务员";
            this.btn_业务员.Location = new System.Drawing.Point(258, 238);
            this.btn_业务员.Size = new System.Drawing.Size(100, 23);
            this.btn_业务员.Click += this.btn_业务员_Click;
            // 
            // btn_保存
            // 
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Text = "保存";
            this.btn_保存.Location = new System.Drawing.Point(364, 238);
            this.btn_保存.Size = new System.Drawing.Size(100, 23);
            this.btn_保存.Click += this.btn_保存_Click;
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_Main.Size = new System.Drawing.Size(800, 380);
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.拼音码,
            this.商品ID,
            this.品名,
            this.规格,
            this.售价,
            this.数量,
            this.单位,
            this.卖价,
            this.折扣,
            this.销售金额,
            this.条码,
            this.商品分类,
            this.批号,
            this.序列号,
            this.仓库,
            this.品牌,
            this.有效期,
            this.商家编码,
            this.备注,
            this.成本金额,
            this.利润,
            this.商品备注,
            this.空白,
            this.btn_删除行});
            this.dgv_Main.CellValidated += this.dgv_Main_CellValidated;
            this.dgv_Main.CellValidating += this.dgv_Main_CellValidating;
            this.dgv_Main.CellValueChanged += this.dgv_Main_CellValueChanged;
            this.dgv_Main.DataError += this.dgv_Main_DataError;
            this.dgv_Main.CellLeave += this.dgv_Main_CellLeave;
            this.dgv_Main.EditingControlShowing += this.dgv_Main_EditingControlShowing;
            this.dgv_Main.CellEnter += this.dgv_Main_CellEnter;
            this.dgv_Main.Scroll += this.dgv_Main_Scroll;
            this.dgv_Main.ColumnWidthChanged += this.dgv_Main_ColumnWidthChanged;
            this.dgv_Main.CellMouseUp += this.dgv_Main_CellMouseUp;
            this.dgv_Main.CellMouseDown += this.dgv_Main_CellMouseDown;
            this.dgv_Main.CurrentCellChanged += this.dgv_Main_CurrentCellChanged;
            // 
            // 拼音码
            // 
            this.拼音码.Name = "拼音";
            this.拼音码.HeaderText = "拼音";
            this.拼音码.DataPropertyName = "拼音";
            // 
            // 商品ID
            // 
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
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
            // 售价
            // 
            this.售价.Name = "零售价";
            this.售价.HeaderText = "零售价";
            this.售价.DataPropertyName = "零售价";
            // 
            // 数量
            // 
            this.数量.Name = "数量";
            this.数量.HeaderText = "数量";
            this.数量.DataPropertyName = "数量";
            // 
            // 单位
            // 
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            // 
            // 卖价
            // 
            this.卖价.Name = "卖价";
            this.卖价.HeaderText = "卖价";
            this.卖价.DataPropertyName = "卖价";
            // 
            // 折扣
            // 
            this.折扣.Name = "折扣";
            this.折扣.HeaderText = "折扣";
            this.折扣.DataPropertyName = "折扣";
            // 
            // 销售金额
            // 
            this.销售金额.Name = "金额";
            this.销售金额.HeaderText = "金额";
            this.销售金额.DataPropertyName = "金额";
            // 
            // 条码
            // 
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            // 
            // 商品分类
            // 
            this.商品分类.Name = "商品分类";
            this.商品分类.HeaderText = "商品分类";
            this.商品分类.DataPropertyName = "商品分类";
            // 
            // 批号
            // 
            this.批号.Name = "批号";
            this.批号.HeaderText = "批号";
            this.批号.DataPropertyName = "批号";
            // 
            // 序列号
            // 
            this.序列号.Name = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.DataPropertyName = "序列号";
            // 
            // 仓库
            // 
            this.仓库.Name = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.DataPropertyName = "仓库";
            // 
            // 品牌
            // 
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            // 
            // 有效期
            // 
            this.有效期.Name = "有效期";
            this.有效期.HeaderText = "有效期";
            this.有效期.DataPropertyName = "有效期";
            // 
            // 商家编码
            // 
            this.商家编码.Name = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            // 
            // 备注
            // 
            this.备注.Name = "备注";
            this.备注.HeaderText = "备注";
            this.备注.DataPropertyName = "备注";
            // 
            // 成本金额
            // 
            this.成本金额.Name = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.DataPropertyName = "成本金额";
            // 
            // 利润
            // 
            this.利润.Name = "利润";
            this.利润.HeaderText = "利润";
            this.利润.DataPropertyName = "利润";
            // 
            // 商品备注
            // 
            this.商品备注.Name = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.DataPropertyName = "商品备注";
            // 
            // 空白
            // 
            this.空白.Name = "空白";
            this.空白.HeaderText = "空白";
            this.空白.DataPropertyName = "空白";
            // 
            // btn_删除行
            // 
            this.btn_删除行.Name = "删除";
            this.btn_删除行.HeaderText = "删除";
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
            // ToolStripMenuItem_赠品
            // 
            this.ToolStripMenuItem_赠品.Name = "ToolStripMenuItem_赠品";
            this.ToolStripMenuItem_赠品.Text = "赠品";
            this.ToolStripMenuItem_赠品.Click += this.ToolStripMenuItem_赠品_Click;
            // 
            // ToolStripMenuItem_非赠品
            // 
            this.ToolStripMenuItem_非赠品.Name = "ToolStripMenuItem_非赠品";
            this.ToolStripMenuItem_非赠品.Text = "非赠品";
            this.ToolStripMenuItem_非赠品.Click += this.ToolStripMenuItem_非赠品_Click;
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
            // MenuItem_售价
            // 
            this.MenuItem_售价.Name = "MenuItem_售价";
            this.MenuItem_售价.Text = "售价";
            // 
            // MenuItem_参考售价
            // 
            this.MenuItem_参考售价.Name = "MenuItem_参考售价";
            this.MenuItem_参考售价.Text = "参考售价";
            // 
            // MenuItem_普通限价
            // 
            this.MenuItem_普通限价.Name = "MenuItem_普通限价";
            this.MenuItem_普通限价.Text = "普通限价";
            // 
            // MenuItem_最低限价
            // 
            this.MenuItem_最低限价.Name = "MenuItem_最低限价";
            this.MenuItem_最低限价.Text = "最低限价";
            // 
            // MenuItem_选择销售价格
            // 
            this.MenuItem_选择销售价格.Name = "MenuItem_选择销售价格";
            this.MenuItem_选择销售价格.Text = "选择销售价格";
            // 
            // MenuItem_参考价2
            // 
            this.MenuItem_参考价2.Name = "MenuItem_参考价2";
            this.MenuItem_参考价2.Text = "参考价2";
            // 
            // MenuItem_参考价3
            // 
            this.MenuItem_参考价3.Name = "MenuItem_参考价3";
            this.MenuItem_参考价3.Text = "参考价3";
            // 
            // MenuItem_上移
            // 
            this.MenuItem_上移.Name = "MenuItem_上移";
            this.MenuItem_上移.Text = "上移";
            this.MenuItem_上移.Click += this.MenuItem_上移_Click;
            // 
            // MenuItem_下移
            // 
            this.MenuItem_下移.Name = "MenuItem_下移";
            this.MenuItem_下移.Text = "下移";
            this.MenuItem_下移.Click += this.MenuItem_下移_Click;
            // 
            // MenuItem_特价
            // 
            this.MenuItem_特价.Name = "MenuItem_特价";
            this.MenuItem_特价.Text = "特价";
            // 
            // btnI_统一设定价格
            // 
            this.btnI_统一设定价格.Name = "btnI_统一设定价格";
            this.btnI_统一设定价格.Text = "统一设定价格";
            this.btnI_统一设定价格.Click += this.btnI_统一设定价格_Click;
            // 
            // btnI_订单未采购商品
            // 
            this.btnI_订单未采购商品.Name = "btnI_订单未采购商品";
            this.btnI_订单未采购商品.Text = "订单未采购商品";
            this.btnI_订单未采购商品.Click += this.btnI_订单未采购商品_Click;
            // 
            // btnI_从Excel导入
            // 
            this.btnI_从Excel导入.Name = "btnI_从Excel导入";
            this.btnI_从Excel导入.Text = "从Excel导入";
            this.btnI_从Excel导入.Click += this.btnI_从Excel导入_Click;
            // 
            // btnI_标识未完成销售订单的商品
            // 
            this.btnI_标识未完成销售订单的商品.Name = "btnI_标识未完成销售订单的商品";
            this.btnI_标识未完成销售订单的商品.Text = "标识未完成销售订单的商品";
            // 
            // btnI_反审核当前单据
            // 
            this.btnI_反审核当前单据.Name = "btnI_反审核当前单据";
            this.btnI_反审核当前单据.Text = "反审核当前单据";
            this.btnI_反审核当前单据.Click += this.btnI_反审核当前单据_Click;
            // 
            // Frm_OutLib_EditX
            // 
            this.ClientSize = new System.Drawing.Size(920, 560);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_保存);
            this.panel_Main.Controls.Add(this.btn_业务员);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.lableLine1);
            this.panel_Main.Controls.Add(this.lableLine2);
            this.panel_Main.Controls.Add(this.panel_PicCaption);
            this.panel_Main.Controls.Add(this.panel_PicTop);
            this.panel_Main.Controls.Add(this.panel_NewMain);
            this.panel_Main.Controls.Add(this.ImgPanel_Center);
            this.panel_Main.Controls.Add(this.btn_更多功能);
            this.panel_Main.Controls.Add(this.txt_仓库);
            this.panel_Main.Controls.Add(this.cb_仓库);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.btn_用序列号选商品);
            this.panel_Main.Controls.Add(this.btn_新单);
            this.panel_Main.Controls.Add(this.btn_调单);
            this.panel_Main.Controls.Add(this.dgvToolButton_表格设置);
            this.panel_Main.Controls.Add(this.pic_LeftTop);
            this.panel_Main.Controls.Add(this.pic_RightTop);
            this.panel_Main.Controls.Add(this.pic_Top);
            this.panel_Main.Controls.Add(this.lb_PiaoTitle);
            this.panel_Main.Controls.Add(this.pic_LeftBottom);
            this.panel_Main.Controls.Add(this.pic_RightBottom);
            this.panel_Main.Controls.Add(this.pic_Bottom);
            this.panel_Main.Controls.Add(this.panel_PicBottom);
            this.panel_Main.Controls.Add(this.pic_Left);
            this.panel_Main.Controls.Add(this.pic_Right);
            this.panel_Main.Controls.Add(this.panel_NewPiao);
            this.panel_Main.Controls.Add(this.dgvToolButton_用户自定义列宽);
            this.panel_Main.Controls.Add(this.lb_单据号);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.txt_单据号);
            this.panel_Main.Controls.Add(this.btn_小资料);
            this.panel_Main.Controls.Add(this.btn_商品菜单);
            this.panel_Main.Controls.Add(this.txt_日期);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.cb_备注);
            this.panel_Main.Controls.Add(this.btn_回收站);
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Controls.Add(this.txt_业务员);
            this.panel_Main.Controls.Add(this.btn_打印销售单);
            this.panel_Main.Controls.Add(this.txt_票号);
            this.panel_Main.Controls.Add(this.btn_选择商品);
            this.panel_Main.Controls.Add(this.txt_品种);
            this.panel_Main.Controls.Add(this.txt_数量);
            this.panel_Main.Controls.Add(this.txt_销售金额);
            this.panel_Main.Controls.Add(this.txt_顾客IME);
            this.panel_Main.Controls.Add(this.btn_顾客);
            this.panel_Main.Controls.Add(this.txt_顾客);
            this.panel_Main.Controls.Add(this.cb_业务员);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_销售收款);
            this.panel_Main.Controls.Add(this.btn_删除单据);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.Name = "Frm_OutLib_EditX";
            this.Text = "销售单";
            this.FormClosed += this.Frm_OutLib_EditX_FormClosed;
            this.Shown += this.Frm_OutLib_EditX_Shown;
            this.FormClosing += this.Frm_OutLib_Edit_FormClosing;
            this.Load += this.Frm_OutLib_Edit_Load;
            this.dgv_Main.CurrentCellChanged += this.dgv_Main_CurrentCellChanged_1;
            this.txt_顾客IME.KeyDown += this.txt_供应商IME_KeyDown;
            this.txt_业务员.MouseEnter += this.lb_业务员_MouseEnter;
            this.contextMenuStrip_商品菜单.Opening += this.contextMenuStrip_右键菜单_Opening;
            this.btnI_标识未完成销售订单的商品.Click += this.btn_标识订单未完成_Click;
            this.MenuItem_售价.Click += this.set_卖价;
            this.MenuItem_参考售价.Click += this.set_卖价;
            this.MenuItem_普通限价.Click += this.set_卖价;
            this.MenuItem_最低限价.Click += this.set_卖价;
            this.MenuItem_参考价2.Click += this.set_卖价;
            this.MenuItem_参考价3.Click += this.set_卖价;
            this.MenuItem_特价.Click += this.set_卖价;
            this.ResumeLayout(false);
        }
    }
}
