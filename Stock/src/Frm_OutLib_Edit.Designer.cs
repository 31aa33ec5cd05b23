namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_OutLib_Edit declare and use are created and laid out here.
    partial class Frm_OutLib_Edit
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label lb_PiaoTitle;
        internal Frame.MyControls.LableLine txt_票号;
        internal Frame.MyControls.LableLine lb_单据号;
        internal Frame.TextNumBox txt_单据号;
        internal Frame.MyControls.LableLine txt_日期;
        internal DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        internal Frame.MyControls.LableLine txt_顾客;
        internal DevComponents.DotNetBar.Controls.TextBoxX txt_顾客IME;
        internal DevComponents.DotNetBar.ButtonX btn_顾客;
        internal Frame.MyControls.LableLine txt_业务员;
        internal Common.MyComboBox cb_业务员;
        internal DevComponents.DotNetBar.ButtonX btn_业务员;
        internal Frame.MyControls.LableLine txt_仓库;
        internal Common.MyComboBox cb_仓库;
        internal Frame.MyControls.LableLine txt_备注;
        internal Common.MyComboBox cb_备注;
        internal Common.btn_SmallDoc btn_小资料;
        internal DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1_优惠未含;
        internal DevComponents.DotNetBar.ButtonX btn_选择商品;
        internal DevComponents.DotNetBar.ButtonX btn_用序列号选商品;
        internal DevComponents.DotNetBar.ButtonX btn_商品菜单;
        internal DevComponents.DotNetBar.ButtonX btn_回收站;
        internal Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        internal DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        internal DevComponents.DotNetBar.ButtonX btn_订单无批次单品;
        internal DevComponents.DotNetBar.ButtonX btn_按统一单价类型销售;
        internal DevComponents.DotNetBar.ButtonX btn_标识订单未完成;
        internal System.Windows.Forms.DataGridView dgv_Main;
        internal Frame.MyControls.LableLine txt_品种;
        internal Frame.MyControls.LableLine txt_数量;
        internal Frame.MyControls.LableLine txt_销售金额;
        internal DevComponents.DotNetBar.ButtonX btn_新单;
        internal DevComponents.DotNetBar.ButtonX btn_调单;
        internal DevComponents.DotNetBar.ButtonX btn_删除单据;
        internal DevComponents.DotNetBar.ButtonX btn_打印销售单;
        internal DevComponents.DotNetBar.ButtonX btn_销售收款;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        internal DevComponents.DotNetBar.BalloonTip balloonTip_顾客;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_商品ID;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_品名;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_规格;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_数量;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_零售价;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_折扣;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_销售价;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_金额;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_进价;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_横单成本价;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_成本金额;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_利润;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_利润比例;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_限价销售;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_批号;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_序列号;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_赠品;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_本单商品;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_退货;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_备注;
        internal System.Windows.Forms.DataGridViewTextBoxColumn col_序号;
        internal System.Windows.Forms.DataGridViewTextBoxColumn fmp_表ID;
        internal System.Windows.Forms.DataGridViewTextBoxColumn fmp_帐ID;
        internal System.Windows.Forms.DataGridViewTextBoxColumn fmp_票ID;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_选择销售价格;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_售价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考售价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_普通限价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_最低限价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考价2;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考价3;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_特价;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_赠品;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_非赠品;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_序列号;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_上移;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_下移;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.txt_票号 = new Frame.MyControls.LableLine();
            this.lb_单据号 = new Frame.MyControls.LableLine();
            this.txt_单据号 = new Frame.TextNumBox();
            this.txt_日期 = new Frame.MyControls.LableLine();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_顾客 = new Frame.MyControls.LableLine();
            this.txt_顾客IME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.txt_业务员 = new Frame.MyControls.LableLine();
            this.cb_业务员 = new Common.MyComboBox();
            this.btn_业务员 = new DevComponents.DotNetBar.ButtonX();
            this.txt_仓库 = new Frame.MyControls.LableLine();
            this.cb_仓库 = new Common.MyComboBox();
            this.txt_备注 = new Frame.MyControls.LableLine();
            this.cb_备注 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.checkBoxX1_优惠未含 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_用序列号选商品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_从Excel导入 = new DevComponents.DotNetBar.ButtonX();
            this.btn_订单无批次单品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_按统一单价类型销售 = new DevComponents.DotNetBar.ButtonX();
            this.btn_标识订单未完成 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.txt_品种 = new Frame.MyControls.LableLine();
            this.txt_数量 = new Frame.MyControls.LableLine();
            this.txt_销售金额 = new Frame.MyControls.LableLine();
            this.btn_新单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_调单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印销售单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_销售收款 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.balloonTip_顾客 = new DevComponents.DotNetBar.BalloonTip();
            this.col_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_销售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_横单成本价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_利润比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_限价销售 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_赠品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_本单商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_退货 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fmp_表ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fmp_帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fmp_票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MenuItem_选择销售价格 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_售价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_参考售价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_普通限价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_最低限价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_参考价2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_参考价3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_特价 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_赠品 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_非赠品 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_序列号 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_显示图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // lb_PiaoTitle
            // 
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Text = "销售单";
            this.lb_PiaoTitle.Location = new System.Drawing.Point(6, 6);
            this.lb_PiaoTitle.Size = new System.Drawing.Size(160, 23);
            // 
            // txt_票号
            // 
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Text = "票号";
            this.txt_票号.Location = new System.Drawing.Point(172, 6);
            this.txt_票号.Size = new System.Drawing.Size(140, 23);
            // 
            // lb_单据号
            // 
            this.lb_单据号.Name = "lb_单据号";
            this.lb_单据号.Text = "单据号";
            this.lb_单据号.Location = new System.Drawing.Point(318, 6);
            this.lb_单据号.Size = new System.Drawing.Size(60, 23);
            this.lb_单据号.MouseEnter += this.lb_单据号_MouseEnter;
            // 
            // txt_单据号
            // 
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.Location = new System.Drawing.Point(384, 6);
            this.txt_单据号.Size = new System.Drawing.Size(120, 23);
            this.txt_单据号.MouseLeave += this.txt_单据号_MouseLeave;
            this.txt_单据号.Leave += this.txt_单据号_Leave;
            this.txt_单据号.TextChanged += this.txt_单据号_TextChanged;
            // 
            // txt_日期
            // 
            this.txt_日期.Name = "txt_日期";
            this.txt_日期.Text = "日期";
            this.txt_日期.Location = new System.Drawing.Point(510, 6);
            this.txt_日期.Size = new System.Drawing.Size(40, 23);
            this.txt_日期.MouseEnter += this.txt_日期_MouseEnter;
            // 
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Location = new System.Drawing.Point(556, 6);
            this.dtp_日期.Size = new System.Drawing.Size(120, 23);
            this.dtp_日期.MouseEnter += this.dtp_日期_MouseEnter;
            this.dtp_日期.MouseLeave += this.dtp_日期_MouseLeave;
            this.dtp_日期.TextChanged += this.dtp_日期_TextChanged;
            // 
            // txt_顾客
            // 
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Text = "顾客";
            this.txt_顾客.Location = new System.Drawing.Point(6, 35);
            this.txt_顾客.Size = new System.Drawing.Size(40, 23);
            this.txt_顾客.MouseEnter += this.txt_顾客_MouseEnter;
            // 
            // txt_顾客IME
            // 
            this.txt_顾客IME.Name = "txt_顾客IME";
            this.txt_顾客IME.Location = new System.Drawing.Point(52, 35);
            this.txt_顾客IME.Size = new System.Drawing.Size(160, 23);
            this.txt_顾客IME.MouseEnter += this.txt_顾客IME_MouseEnter;
            // 
            // btn_顾客
            // 
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Text = "顾客";
            this.btn_顾客.Location = new System.Drawing.Point(218, 35);
            this.btn_顾客.Size = new System.Drawing.Size(60, 23);
            this.btn_顾客.Click += this.btn_顾客_Click;
            // 
            // txt_业务员
            // 
            this.txt_业务员.Name = "txt_业务员";
            this.txt_业务员.Text = "业务员";
            this.txt_业务员.Location = new System.Drawing.Point(284, 35);
            this.txt_业务员.Size = new System.Drawing.Size(50, 23);
            // 
            // cb_业务员
            // 
            this.cb_业务员.Name = "cb_业务员";
            this.cb_业务员.Location = new System.Drawing.Point(340, 35);
            this.cb_业务员.Size = new System.Drawing.Size(110, 23);
            this.cb_业务员.KeyDown += this.cb_业务员_KeyDown;
            this.cb_业务员.MouseLeave += this.cb_业务员_MouseLeave;
            this.cb_业务员.SelectedIndexChanged += this.cb_业务员_SelectedIndexChanged;
            // 
            // btn_业务员
            // 
            this.btn_业务员.Name = "btn_业务员";
            this.btn_业务员.Text = "业务员";
            this.btn_业务员.Location = new System.Drawing.Point(456, 35);
            this.btn_业务员.Size = new System.Drawing.Size(60, 23);
            this.btn_业务员.Click += this.btn_业务员_Click;
            // 
            // txt_仓库
            // 
            this.txt_仓库.Name = "txt_仓库";
            this.txt_仓库.Text = "仓库";
            this.txt_仓库.Location = new System.Drawing.Point(522, 35);
            this.txt_仓库.Size = new System.Drawing.Size(40, 23);
            this.txt_仓库.MouseEnter += this.txt_仓库_MouseEnter;
            // 
            // cb_仓库
            // 
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Location = new System.Drawing.Point(568, 35);
            this.cb_仓库.Size = new System.Drawing.Size(110, 23);
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库.SelectedIndexChanged += this.cb_仓库_SelectedIndexChanged;
            this.cb_仓库.MouseLeave += this.cb_仓库_MouseLeave;
            // 
            // txt_备注
            // 
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Text = "备注";
            this.txt_备注.Location = new System.Drawing.Point(6, 64);
            this.txt_备注.Size = new System.Drawing.Size(40, 23);
            this.txt_备注.MouseEnter += this.txt_备注_MouseEnter;
            // 
            // cb_备注
            // 
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.Location = new System.Drawing.Point(52, 64);
            this.cb_备注.Size = new System.Drawing.Size(300, 23);
            this.cb_备注.MouseLeave += this.cb_备注_MouseLeave;
            this.cb_备注.TextChanged += this.cb_备注_TextChanged;
            this.cb_备注.Leave += this.cb_备注_Leave;
            // 
            // btn_小资料
            // 
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Location = new System.Drawing.Point(358, 64);
            this.btn_小资料.Size = new System.Drawing.Size(30, 23);
            // 
            // checkBoxX1_优惠未含
            // 
            this.checkBoxX1_优惠未含.Name = "checkBoxX1_优惠未含";
            this.checkBoxX1_优惠未含.Text = "优惠未含";
            this.checkBoxX1_优惠未含.Location = new System.Drawing.Point(394, 64);
            this.checkBoxX1_优惠未含.Size = new System.Drawing.Size(120, 23);
            // 
            // btn_选择商品
            // 
            this.btn_选择商品.Name = "btn_选择商品";
            this.btn_选择商品.Text = "选择商品";
            this.btn_选择商品.Location = new System.Drawing.Point(6, 93);
            this.btn_选择商品.Size = new System.Drawing.Size(80, 23);
            this.btn_选择商品.Enter += this.btn_选择商品_Enter;
            this.btn_选择商品.Click += this.btn_选择商品_Click;
            // 
            // btn_用序列号选商品
            // 
            this.btn_用序列号选商品.Name = "btn_用序列号选商品";
            this.btn_用序列号选商品.Text = "用序列号选商品";
            this.btn_用序列号选商品.Location = new System.Drawing.Point(92, 93);
            this.btn_用序列号选商品.Size = new System.Drawing.Size(110, 23);
            this.btn_用序列号选商品.Click += this.btn_用序列号选商品_Click;
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Text = "商品菜单";
            this.btn_商品菜单.Location = new System.Drawing.Point(208, 93);
            this.btn_商品菜单.Size = new System.Drawing.Size(80, 23);
            this.btn_商品菜单.Click += this.btn_商品菜单_Click;
            // 
            // btn_回收站
            // 
            this.btn_回收站.Name = "btn_回收站";
            this.btn_回收站.Text = "回收站";
            this.btn_回收站.Location = new System.Drawing.Point(294, 93);
            this.btn_回收站.Size = new System.Drawing.Size(70, 23);
            this.btn_回收站.Click += this.btn_回收站_Click;
            // 
            // dgvToolButton_表格设置
            // 
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            this.dgvToolButton_表格设置.Text = "表格";
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(370, 93);
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(80, 23);
            // 
            // btn_从Excel导入
            // 
            this.btn_从Excel导入.Name = "btn_从Excel导入";
            this.btn_从Excel导入.Text = "从Excel导入";
            this.btn_从Excel导入.Location = new System.Drawing.Point(456, 93);
            this.btn_从Excel导入.Size = new System.Drawing.Size(90, 23);
            this.btn_从Excel导入.Click += this.btn_从Excel导入_Click;
            // 
            // btn_订单无批次单品
            // 
            this.btn_订单无批次单品.Name = "btn_订单无批次单品";
            this.btn_订单无批次单品.Text = "订单无批次单品";
            this.btn_订单无批次单品.Location = new System.Drawing.Point(552, 93);
            this.btn_订单无批次单品.Size = new System.Drawing.Size(110, 23);
            // 
            // btn_按统一单价类型销售
            // 
            this.btn_按统一单价类型销售.Name = "btn_按统一单价类型销售";
            this.btn_按统一单价类型销售.Text = "按统一单价类型销售";
            this.btn_按统一单价类型销售.Location = new System.Drawing.Point(668, 93);
            this.btn_按统一单价类型销售.Size = new System.Drawing.Size(130, 23);
            this.btn_按统一单价类型销售.Click += this.btn_按统一单价类型销售_Click;
            // 
            // btn_标识订单未完成
            // 
            this.btn_标识订单未完成.Name = "btn_标识订单未完成";
            this.btn_标识订单未完成.Text = "标识订单未完成";
            this.btn_标识订单未完成.Location = new System.Drawing.Point(804, 93);
            this.btn_标识订单未完成.Size = new System.Drawing.Size(110, 23);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Location = new System.Drawing.Point(0, 122);
            this.dgv_Main.Size = new System.Drawing.Size(900, 390);
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_Main.AllowUserToAddRows = true;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_商品ID,
            this.col_品名,
            this.col_规格,
            this.col_数量,
            this.col_零售价,
            this.col_折扣,
            this.col_销售价,
            this.col_金额,
            this.col_进价,
            this.col_横单成本价,
            this.col_成本金额,
            this.col_利润,
            this.col_利润比例,
            this.col_限价销售,
            this.col_批号,
            this.col_序列号,
            this.col_赠品,
            this.col_本单商品,
            this.col_退货,
            this.col_备注,
            this.col_序号,
            this.fmp_表ID,
            this.fmp_帐ID,
            this.fmp_票ID});
            this.dgv_Main.CurrentCellChanged += this.dgv_Main_CurrentCellChanged;
            this.dgv_Main.RowsAdded += this.dgv_Main_RowsAdded;
            this.dgv_Main.CellValidated += this.dgv_Main_CellValidated;
            this.dgv_Main.CellValidating += this.dgv_Main_CellValidating;
            this.dgv_Main.DataError += this.dgv_Main_DataError;
            this.dgv_Main.CellLeave += this.dgv_Main_CellLeave;
            this.dgv_Main.CellEnter += this.dgv_Main_CellEnter;
            this.dgv_Main.CellEndEdit += this.dgv_Main_CellEndEdit;
            this.dgv_Main.CellValueChanged += this.dgv_Main_CellValueChanged;
            this.dgv_Main.Scroll += this.dgv_Main_Scroll;
            this.dgv_Main.ColumnWidthChanged += this.dgv_Main_ColumnWidthChanged;
            this.dgv_Main.EditingControlShowing += this.dgv_Main_EditingControlShowing;
            this.dgv_Main.CellMouseUp += this.dgv_Main_CellMouseUp;
            this.dgv_Main.CellMouseDown += this.dgv_Main_CellMouseDown;
            // 
            // txt_品种
            // 
            this.txt_品种.Name = "txt_品种";
            this.txt_品种.Text = "品种";
            this.txt_品种.Location = new System.Drawing.Point(6, 525);
            this.txt_品种.Size = new System.Drawing.Size(90, 23);
            this.txt_品种.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // txt_数量
            // 
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Text = "数量";
            this.txt_数量.Location = new System.Drawing.Point(102, 525);
            this.txt_数量.Size = new System.Drawing.Size(90, 23);
            this.txt_数量.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // txt_销售金额
            // 
            this.txt_销售金额.Name = "txt_销售金额";
            this.txt_销售金额.Text = "销售金额";
            this.txt_销售金额.Location = new System.Drawing.Point(198, 525);
            this.txt_销售金额.Size = new System.Drawing.Size(120, 23);
            this.txt_销售金额.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // btn_新单
            // 
            this.btn_新单.Name = "btn_新单";
            this.btn_新单.Text = "新单";
            this.btn_新单.Location = new System.Drawing.Point(420, 522);
            this.btn_新单.Size = new System.Drawing.Size(70, 23);
            this.btn_新单.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_新单.Click += this.btn_新单_Click;
            // 
            // btn_调单
            // 
            this.btn_调单.Name = "btn_调单";
            this.btn_调单.Text = "调单";
            this.btn_调单.Location = new System.Drawing.Point(496, 522);
            this.btn_调单.Size = new System.Drawing.Size(70, 23);
            this.btn_调单.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_调单.Click += this.btn_调单_Click;
            // 
            // btn_删除单据
            // 
            this.btn_删除单据.Name = "btn_删除单据";
            this.btn_删除单据.Text = "删除单据";
            this.btn_删除单据.Location = new System.Drawing.Point(572, 522);
            this.btn_删除单据.Size = new System.Drawing.Size(80, 23);
            this.btn_删除单据.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_删除单据.Click += this.btn_删除单据_Click;
            // 
            // btn_打印销售单
            // 
            this.btn_打印销售单.Name = "btn_打印销售单";
            this.btn_打印销售单.Text = "打印销售单";
            this.btn_打印销售单.Location = new System.Drawing.Point(658, 522);
            this.btn_打印销售单.Size = new System.Drawing.Size(100, 23);
            this.btn_打印销售单.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_打印销售单.Click += this.btn_打印销售单_Click;
            // 
            // btn_销售收款
            // 
            this.btn_销售收款.Name = "btn_销售收款";
            this.btn_销售收款.Text = "销售收款";
            this.btn_销售收款.Location = new System.Drawing.Point(764, 522);
            this.btn_销售收款.Size = new System.Drawing.Size(100, 23);
            this.btn_销售收款.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_销售收款.Click += this.btn_销售收款_Click;
            // 
            // contextMenuStrip_商品菜单
            // 
            this.contextMenuStrip_商品菜单.Name = "contextMenuStrip_商品菜单";
            this.contextMenuStrip_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_选择销售价格,
            this.MenuItem_售价,
            this.MenuItem_参考售价,
            this.MenuItem_普通限价,
            this.MenuItem_最低限价,
            this.MenuItem_参考价2,
            this.MenuItem_参考价3,
            this.MenuItem_特价,
            this.ToolStripMenuItem_赠品,
            this.ToolStripMenuItem_非赠品,
            this.ToolStripMenuItem_序列号,
            this.ToolStripMenuItem_显示图片,
            this.MenuItem_上移,
            this.MenuItem_下移});
            // 
            // contextMenuStrip_回收站
            // 
            this.contextMenuStrip_回收站.Name = "contextMenuStrip_回收站";
            // 
            // balloonTip_顾客
            // 
            // 
            // col_商品ID
            // 
            this.col_商品ID.Name = "商品ID";
            this.col_商品ID.HeaderText = "商品ID";
            this.col_商品ID.DataPropertyName = "商品ID";
            // 
            // col_品名
            // 
            this.col_品名.Name = "品名";
            this.col_品名.HeaderText = "品名";
            this.col_品名.DataPropertyName = "品名";
            // 
            // col_规格
            // 
            this.col_规格.Name = "规格";
            this.col_规格.HeaderText = "规格";
            this.col_规格.DataPropertyName = "规格";
            // 
            // col_数量
            // 
            this.col_数量.Name = "数量";
            this.col_数量.HeaderText = "数量";
            this.col_数量.DataPropertyName = "数量";
            // 
            // col_零售价
            // 
            this.col_零售价.Name = "零售价";
            this.col_零售价.HeaderText = "零售价";
            this.col_零售价.DataPropertyName = "零售价";
            // 
            // col_折扣
            // 
            this.col_折扣.Name = "折扣";
            this.col_折扣.HeaderText = "折扣";
            this.col_折扣.DataPropertyName = "折扣";
            // 
            // col_销售价
            // 
            this.col_销售价.Name = "销售价";
            this.col_销售价.HeaderText = "销售价";
            this.col_销售价.DataPropertyName = "销售价";
            // 
            // col_金额
            // 
            this.col_金额.Name = "金额";
            this.col_金额.HeaderText = "金额";
            this.col_金额.DataPropertyName = "金额";
            // 
            // col_进价
            // 
            this.col_进价.Name = "进价";
            this.col_进价.HeaderText = "进价";
            this.col_进价.DataPropertyName = "进价";
            // 
            // col_横单成本价
            // 
            this.col_横单成本价.Name = "成本";
            this.col_横单成本价.HeaderText = "成本";
            this.col_横单成本价.DataPropertyName = "成本";
            // 
            // col_成本金额
            // 
            this.col_成本金额.Name = "成本金额";
            this.col_成本金额.HeaderText = "成本金额";
            this.col_成本金额.DataPropertyName = "成本金额";
            // 
            // col_利润
            // 
            this.col_利润.Name = "利润";
            this.col_利润.HeaderText = "利润";
            this.col_利润.DataPropertyName = "利润";
            // 
            // col_利润比例
            // 
            this.col_利润比例.Name = "利润比例";
            this.col_利润比例.HeaderText = "利润比例";
            this.col_利润比例.DataPropertyName = "利润比例";
            // 
            // col_限价销售
            // 
            this.col_限价销售.Name = "限价销售";
            this.col_限价销售.HeaderText = "限价销售";
            this.col_限价销售.DataPropertyName = "限价销售";
            // 
            // col_批号
            // 
            this.col_批号.Name = "批号";
            this.col_批号.HeaderText = "批号";
            this.col_批号.DataPropertyName = "批号";
            // 
            // col_序列号
            // 
            this.col_序列号.Name = "商品序列号";
            this.col_序列号.HeaderText = "商品序列号";
            this.col_序列号.DataPropertyName = "商品序列号";
            // 
            // col_赠品
            // 
            this.col_赠品.Name = "赠品";
            this.col_赠品.HeaderText = "赠品";
            this.col_赠品.DataPropertyName = "赠品";
            // 
            // col_本单商品
            // 
            this.col_本单商品.Name = "本单商品";
            this.col_本单商品.HeaderText = "本单商品";
            this.col_本单商品.DataPropertyName = "本单商品";
            // 
            // col_退货
            // 
            this.col_退货.Name = "退货";
            this.col_退货.HeaderText = "退货";
            this.col_退货.DataPropertyName = "退货";
            // 
            // col_备注
            // 
            this.col_备注.Name = "备注";
            this.col_备注.HeaderText = "备注";
            this.col_备注.DataPropertyName = "备注";
            // 
            // col_序号
            // 
            this.col_序号.Name = "序号";
            this.col_序号.HeaderText = "序号";
            this.col_序号.DataPropertyName = "序号";
            // 
            // fmp_表ID
            // 
            this.fmp_表ID.Name = "表ID";
            this.fmp_表ID.HeaderText = "表ID";
            this.fmp_表ID.DataPropertyName = "表ID";
            // 
            // fmp_帐ID
            // 
            this.fmp_帐ID.Name = "帐ID";
            this.fmp_帐ID.HeaderText = "帐ID";
            this.fmp_帐ID.DataPropertyName = "帐ID";
            // 
            // fmp_票ID
            // 
            this.fmp_票ID.Name = "票ID";
            this.fmp_票ID.HeaderText = "票ID";
            this.fmp_票ID.DataPropertyName = "票ID";
            // 
            // MenuItem_选择销售价格
            // 
            this.MenuItem_选择销售价格.Name = "MenuItem_选择销售价格";
            this.MenuItem_选择销售价格.Text = "选择销售价格";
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
            // MenuItem_特价
            // 
            this.MenuItem_特价.Name = "MenuItem_特价";
            this.MenuItem_特价.Text = "特价";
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
            // Frm_OutLib_Edit
            // 
            this.ClientSize = new System.Drawing.Size(920, 560);
            this.panel_Main.Controls.Add(this.btn_销售收款);
            this.panel_Main.Controls.Add(this.btn_打印销售单);
            this.panel_Main.Controls.Add(this.btn_删除单据);
            this.panel_Main.Controls.Add(this.btn_调单);
            this.panel_Main.Controls.Add(this.btn_新单);
            this.panel_Main.Controls.Add(this.txt_销售金额);
            this.panel_Main.Controls.Add(this.txt_数量);
            this.panel_Main.Controls.Add(this.txt_品种);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_标识订单未完成);
            this.panel_Main.Controls.Add(this.btn_按统一单价类型销售);
            this.panel_Main.Controls.Add(this.btn_订单无批次单品);
            this.panel_Main.Controls.Add(this.btn_从Excel导入);
            this.panel_Main.Controls.Add(this.dgvToolButton_表格设置);
            this.panel_Main.Controls.Add(this.btn_回收站);
            this.panel_Main.Controls.Add(this.btn_商品菜单);
            this.panel_Main.Controls.Add(this.btn_用序列号选商品);
            this.panel_Main.Controls.Add(this.btn_选择商品);
            this.panel_Main.Controls.Add(this.checkBoxX1_优惠未含);
            this.panel_Main.Controls.Add(this.btn_小资料);
            this.panel_Main.Controls.Add(this.cb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.cb_仓库);
            this.panel_Main.Controls.Add(this.txt_仓库);
            this.panel_Main.Controls.Add(this.btn_业务员);
            this.panel_Main.Controls.Add(this.cb_业务员);
            this.panel_Main.Controls.Add(this.txt_业务员);
            this.panel_Main.Controls.Add(this.btn_顾客);
            this.panel_Main.Controls.Add(this.txt_顾客IME);
            this.panel_Main.Controls.Add(this.txt_顾客);
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Controls.Add(this.txt_日期);
            this.panel_Main.Controls.Add(this.txt_单据号);
            this.panel_Main.Controls.Add(this.lb_单据号);
            this.panel_Main.Controls.Add(this.txt_票号);
            this.panel_Main.Controls.Add(this.lb_PiaoTitle);
            this.Name = "Frm_OutLib_Edit";
            this.Text = "销售单";
            this.Load += this.Frm_OutLib_Edit_Load;
            this.Shown += this.Frm_OutLib_Edit_Shown;
            this.FormClosing += this.Frm_OutLib_Edit_FormClosing;
            this.FormClosed += this.Frm_OutLib_Edit_FormClosed;
            this.btn_标识订单未完成.Click += this.btn_标签订单未完成_Click;
            this.btn_订单无批次单品.Click += this.btn_查看订单未采购商品_Click;
            this.txt_顾客IME.KeyDown += this.txt_供应商IME_KeyDown;
            this.txt_业务员.MouseEnter += this.lb_业务员_MouseEnter;
            this.contextMenuStrip_商品菜单.Opening += this.contextMenuStrip_设置赠品_Opening;
            this.ResumeLayout(false);
        }
    }
}
