namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_销售订单查询 declare and use are created and laid out here.
    partial class FrmQ_销售订单查询
    {
        private System.Windows.Forms.Panel panel_票条件;
        private System.Windows.Forms.Panel panel_明细条件;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_票条件 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_日期1 = new Common.DateInterval();
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.txt_顾客 = new Frame.MyControls.LableLine();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvToolButton_销售单 = new Frame.MyControls.dgvToolButton();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.Query_销售单 = new Common.MagicQuery();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_明细条件 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.chk_顾客_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_顾客_采购明细 = new Frame.MyControls.LableLine();
            this.btn_顾客_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_票状态明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_拼音码_销售明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.dgvToolButton_销售明细 = new Frame.MyControls.dgvToolButton();
            this.Query_销售明细 = new Common.MagicQuery();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.品名_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐备注_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单票ID_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbi_全部 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿 = new DevComponents.Editors.ComboItem();
            this.cbi_已审核 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成 = new DevComponents.Editors.ComboItem();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已销售 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未出库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客所属区域_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbi_全部明细 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿明细 = new DevComponents.Editors.ComboItem();
            this.cbi_已审核明细 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成明细 = new DevComponents.Editors.ComboItem();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Main
            // 
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Text = "销售订单";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tp_票;
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "销售订单";
            this.tab_Main.Tabs.Add(this.tp_票);
            // 
            // panel_票条件
            // 
            this.panel_票条件.Name = "panel_票条件";
            this.panel_票条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_票条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "日期";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Location = new System.Drawing.Point(72, 6);
            // 
            // chk_顾客
            // 
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.Text = "顾客";
            this.chk_顾客.AutoSize = true;
            this.chk_顾客.Location = new System.Drawing.Point(398, 6);
            // 
            // txt_顾客
            // 
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(120, 23);
            this.txt_顾客.Location = new System.Drawing.Point(494, 6);
            // 
            // btn_顾客
            // 
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Text = "...";
            this.btn_顾客.Size = new System.Drawing.Size(30, 23);
            this.btn_顾客.Location = new System.Drawing.Point(620, 6);
            this.btn_顾客.Click += this.btn_供应商_Click;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "状态";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(656, 6);
            // 
            // cb_票状态
            // 
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(70, 23);
            this.cb_票状态.Location = new System.Drawing.Point(722, 6);
            this.cbi_全部.Text = "全部";
            this.cbi_草稿.Text = "草稿";
            this.cbi_已审核.Text = "已审核";
            this.cbi_已完成.Text = "已完成";
            this.cb_票状态.Items.AddRange(new object[] { this.cbi_全部, this.cbi_草稿, this.cbi_已审核, this.cbi_已完成 });
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "拼音码";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(798, 6);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(80, 23);
            this.txt_拼音码.Location = new System.Drawing.Point(864, 6);
            this.txt_拼音码.TextChanged += this.txt_拼音码_TextChanged;
            // 
            // dgvToolButton_销售单
            // 
            this.dgvToolButton_销售单.Name = "dgvToolButton_销售单";
            this.dgvToolButton_销售单.Text = "工具";
            this.dgvToolButton_销售单.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_销售单.Location = new System.Drawing.Point(6, 36);
            this.dgvToolButton_销售单.dgv_Using = this.dgv_票;
            // 
            // btn_打印
            // 
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Size = new System.Drawing.Size(75, 23);
            this.btn_打印.Location = new System.Drawing.Point(72, 36);
            this.btn_打印.Click += this.btn_打印_Click;
            this.panel_票条件.Controls.Add(this.btn_打印);
            this.panel_票条件.Controls.Add(this.dgvToolButton_销售单);
            this.panel_票条件.Controls.Add(this.txt_拼音码);
            this.panel_票条件.Controls.Add(this.label7);
            this.panel_票条件.Controls.Add(this.cb_票状态);
            this.panel_票条件.Controls.Add(this.label10);
            this.panel_票条件.Controls.Add(this.btn_顾客);
            this.panel_票条件.Controls.Add(this.txt_顾客);
            this.panel_票条件.Controls.Add(this.chk_顾客);
            this.panel_票条件.Controls.Add(this.dtp_日期1);
            this.panel_票条件.Controls.Add(this.label2);
            // 
            // Query_销售单
            // 
            this.Query_销售单.Name = "Query_销售单";
            this.Query_销售单.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_销售单.Size = new System.Drawing.Size(800, 30);
            this.Query_销售单.dgv_Using = this.dgv_票;
            this.Query_销售单.MagicQuery查询事件 += this.Query_销售单_MagicQuery查询事件;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "";
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_票合计
            // 
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_票合计.Size = new System.Drawing.Size(800, 22);
            this.txt_票合计.ReadOnly = true;
            // 
            // dgv_明细
            // 
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Size = new System.Drawing.Size(800, 180);
            this.dgv_明细.ReadOnly = true;
            this.品名_销售单明细.Name = "品名_销售单明细";
            this.品名_销售单明细.HeaderText = "品名";
            this.品名_销售单明细.DataPropertyName = "品名";
            this.规格_销售单明细.Name = "规格_销售单明细";
            this.规格_销售单明细.HeaderText = "规格";
            this.规格_销售单明细.DataPropertyName = "规格";
            this.单位_销售单明细.Name = "单位_销售单明细";
            this.单位_销售单明细.HeaderText = "单位";
            this.单位_销售单明细.DataPropertyName = "单位";
            this.数量_销售单明细.Name = "数量_销售单明细";
            this.数量_销售单明细.HeaderText = "数量";
            this.数量_销售单明细.DataPropertyName = "数量";
            this.条码_帐.Name = "条码_帐";
            this.条码_帐.HeaderText = "条码";
            this.条码_帐.DataPropertyName = "条码";
            this.品牌_销售单明细.Name = "品牌_销售单明细";
            this.品牌_销售单明细.HeaderText = "品牌";
            this.品牌_销售单明细.DataPropertyName = "品牌";
            this.仓库名称_销售单明细.Name = "仓库名称_销售单明细";
            this.仓库名称_销售单明细.HeaderText = "仓库名称";
            this.仓库名称_销售单明细.DataPropertyName = "仓库名称";
            this.有效期_销售单明细.Name = "有效期_销售单明细";
            this.有效期_销售单明细.HeaderText = "有效期";
            this.有效期_销售单明细.DataPropertyName = "有效期";
            this.帐备注_销售单明细.Name = "帐备注_销售单明细";
            this.帐备注_销售单明细.HeaderText = "帐备注";
            this.帐备注_销售单明细.DataPropertyName = "帐备注";
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.品名_销售单明细,
                this.规格_销售单明细,
                this.单位_销售单明细,
                this.数量_销售单明细,
                this.条码_帐,
                this.品牌_销售单明细,
                this.仓库名称_销售单明细,
                this.有效期_销售单明细,
                this.帐备注_销售单明细 });
            // 
            // dgv_票
            // 
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.ReadOnly = true;
            this.订单票ID_销售单.Name = "订单票ID";
            this.订单票ID_销售单.HeaderText = "订单票ID";
            this.订单票ID_销售单.DataPropertyName = "订单票ID";
            this.录入日期_销售单.Name = "录入日期_销售单";
            this.录入日期_销售单.HeaderText = "录入日期";
            this.录入日期_销售单.DataPropertyName = "录入日期";
            this.交货日期.Name = "交货日期";
            this.交货日期.HeaderText = "交货日期";
            this.交货日期.DataPropertyName = "交货日期";
            this.票号_销售单.Name = "票号_销售单";
            this.票号_销售单.HeaderText = "票号";
            this.票号_销售单.DataPropertyName = "票号";
            this.顾客名称_销售单.Name = "顾客名称_销售单";
            this.顾客名称_销售单.HeaderText = "顾客名称";
            this.顾客名称_销售单.DataPropertyName = "顾客名称";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客所属区域.Name = "顾客所属区域";
            this.顾客所属区域.HeaderText = "顾客所属区域";
            this.顾客所属区域.DataPropertyName = "顾客所属区域";
            this.联系人.Name = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.DataPropertyName = "联系人";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.DataPropertyName = "顾客类型";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.DataPropertyName = "顾客地址";
            this.联系电话.Name = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话2.Name = "联系电话2";
            this.联系电话2.HeaderText = "联系电话2";
            this.联系电话2.DataPropertyName = "联系电话2";
            this.顾客分类.Name = "顾客分类";
            this.顾客分类.HeaderText = "顾客分类";
            this.顾客分类.DataPropertyName = "顾客分类";
            this.品种数_销售单.Name = "品种数_销售单";
            this.品种数_销售单.HeaderText = "品种数";
            this.品种数_销售单.DataPropertyName = "品种数";
            this.订单金额.Name = "订单金额";
            this.订单金额.HeaderText = "订单金额";
            this.订单金额.DataPropertyName = "订单金额";
            this.业务员_销售单.Name = "业务员_销售单";
            this.业务员_销售单.HeaderText = "业务员";
            this.业务员_销售单.DataPropertyName = "业务员";
            this.操作员.Name = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.DataPropertyName = "操作员";
            this.操作员_销售单.Name = "操作员_销售单";
            this.操作员_销售单.HeaderText = "操作员";
            this.操作员_销售单.DataPropertyName = "操作员";
            this.单据号.Name = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.DataPropertyName = "单据号";
            this.备注_销售单.Name = "备注_销售单";
            this.备注_销售单.HeaderText = "备注";
            this.备注_销售单.DataPropertyName = "备注";
            this.状态_票.Name = "状态_票";
            this.状态_票.HeaderText = "状态";
            this.状态_票.DataPropertyName = "状态";
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.订单票ID_销售单,
                this.录入日期_销售单,
                this.交货日期,
                this.票号_销售单,
                this.顾客名称_销售单,
                this.顾客ID,
                this.顾客所属区域,
                this.联系人,
                this.顾客类型,
                this.顾客地址,
                this.联系电话,
                this.联系电话2,
                this.顾客分类,
                this.品种数_销售单,
                this.订单金额,
                this.业务员_销售单,
                this.操作员,
                this.操作员_销售单,
                this.单据号,
                this.备注_销售单,
                this.状态_票 });
            this.dgv_票.SelectionChanged += this.dgv_票_SelectionChanged;
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.Query_销售单);
            this.tabControlPanel1.Controls.Add(this.panel_票条件);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Text = "订单明细";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tp_明细;
            this.tp_明细.AttachedControl = this.tabControlPanel2;
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Text = "订单明细";
            this.tab_Main.Tabs.Add(this.tp_明细);
            // 
            // panel_明细条件
            // 
            this.panel_明细条件.Name = "panel_明细条件";
            this.panel_明细条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_明细条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "日期";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_日期_采购明细
            // 
            this.dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            this.dtp_日期_采购明细.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期_采购明细.Location = new System.Drawing.Point(72, 6);
            // 
            // chk_顾客_采购明细
            // 
            this.chk_顾客_采购明细.Name = "chk_顾客_采购明细";
            this.chk_顾客_采购明细.Text = "顾客";
            this.chk_顾客_采购明细.AutoSize = true;
            this.chk_顾客_采购明细.Location = new System.Drawing.Point(398, 6);
            // 
            // txt_顾客_采购明细
            // 
            this.txt_顾客_采购明细.Name = "txt_顾客_采购明细";
            this.txt_顾客_采购明细.Size = new System.Drawing.Size(120, 23);
            this.txt_顾客_采购明细.Location = new System.Drawing.Point(494, 6);
            // 
            // btn_顾客_采购明细
            // 
            this.btn_顾客_采购明细.Name = "btn_顾客_采购明细";
            this.btn_顾客_采购明细.Text = "...";
            this.btn_顾客_采购明细.Size = new System.Drawing.Size(30, 23);
            this.btn_顾客_采购明细.Location = new System.Drawing.Point(620, 6);
            this.btn_顾客_采购明细.Click += this.btn_顾客_采购明细_Click;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Text = "状态";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(656, 6);
            // 
            // cb_票状态明细
            // 
            this.cb_票状态明细.Name = "cb_票状态明细";
            this.cb_票状态明细.Size = new System.Drawing.Size(70, 23);
            this.cb_票状态明细.Location = new System.Drawing.Point(722, 6);
            this.cbi_全部明细.Text = "全部";
            this.cbi_草稿明细.Text = "草稿";
            this.cbi_已审核明细.Text = "已审核";
            this.cbi_已完成明细.Text = "已完成";
            this.cb_票状态明细.Items.AddRange(new object[] { this.cbi_全部明细, this.cbi_草稿明细, this.cbi_已审核明细, this.cbi_已完成明细 });
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "拼音码";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(798, 6);
            // 
            // txt_拼音码_销售明细
            // 
            this.txt_拼音码_销售明细.Name = "txt_拼音码_销售明细";
            this.txt_拼音码_销售明细.Size = new System.Drawing.Size(80, 23);
            this.txt_拼音码_销售明细.Location = new System.Drawing.Point(864, 6);
            this.txt_拼音码_销售明细.TextChanged += this.txt_拼音码_销售明细_TextChanged;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "仓库";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 36);
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(90, 23);
            this.cb_仓库_明细.Location = new System.Drawing.Point(72, 36);
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            // 
            // dgvToolButton_销售明细
            // 
            this.dgvToolButton_销售明细.Name = "dgvToolButton_销售明细";
            this.dgvToolButton_销售明细.Text = "工具";
            this.dgvToolButton_销售明细.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_销售明细.Location = new System.Drawing.Point(168, 36);
            this.dgvToolButton_销售明细.dgv_Using = this.dgv_全部明细;
            this.panel_明细条件.Controls.Add(this.dgvToolButton_销售明细);
            this.panel_明细条件.Controls.Add(this.cb_仓库_明细);
            this.panel_明细条件.Controls.Add(this.label6);
            this.panel_明细条件.Controls.Add(this.txt_拼音码_销售明细);
            this.panel_明细条件.Controls.Add(this.label8);
            this.panel_明细条件.Controls.Add(this.cb_票状态明细);
            this.panel_明细条件.Controls.Add(this.label11);
            this.panel_明细条件.Controls.Add(this.btn_顾客_采购明细);
            this.panel_明细条件.Controls.Add(this.txt_顾客_采购明细);
            this.panel_明细条件.Controls.Add(this.chk_顾客_采购明细);
            this.panel_明细条件.Controls.Add(this.dtp_日期_采购明细);
            this.panel_明细条件.Controls.Add(this.label5);
            // 
            // Query_销售明细
            // 
            this.Query_销售明细.Name = "Query_销售明细";
            this.Query_销售明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_销售明细.Size = new System.Drawing.Size(800, 30);
            this.Query_销售明细.dgv_Using = this.dgv_全部明细;
            this.Query_销售明细.MagicQuery查询事件 += this.Query_销售明细_MagicQuery查询事件;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "";
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_明细合计.Size = new System.Drawing.Size(800, 22);
            this.txt_明细合计.ReadOnly = true;
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.ReadOnly = true;
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.录入日期.Name = "录入日期";
            this.录入日期.HeaderText = "录入日期";
            this.录入日期.DataPropertyName = "录入日期";
            this.交货日期_明细.Name = "交货日期_明细";
            this.交货日期_明细.HeaderText = "交货日期";
            this.交货日期_明细.DataPropertyName = "交货日期";
            this.票号.Name = "票号";
            this.票号.HeaderText = "票号";
            this.票号.DataPropertyName = "票号";
            this.单据号_明细.Name = "单据号_明细";
            this.单据号_明细.HeaderText = "单据号";
            this.单据号_明细.DataPropertyName = "单据号";
            this.商品分类.Name = "商品分类";
            this.商品分类.HeaderText = "商品分类";
            this.商品分类.DataPropertyName = "商品分类";
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.DataPropertyName = "品名";
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.DataPropertyName = "规格";
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            this.数量.Name = "数量";
            this.数量.HeaderText = "数量";
            this.数量.DataPropertyName = "数量";
            this.已销售.Name = "已销售";
            this.已销售.HeaderText = "已销售";
            this.已销售.DataPropertyName = "已销售";
            this.未出库.Name = "未出库";
            this.未出库.HeaderText = "未出库";
            this.未出库.DataPropertyName = "未出库";
            this.售价.Name = "售价";
            this.售价.HeaderText = "售价";
            this.售价.DataPropertyName = "售价";
            this.金额.Name = "金额";
            this.金额.HeaderText = "金额";
            this.金额.DataPropertyName = "金额";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客所属区域_明细.Name = "顾客所属区域_明细";
            this.顾客所属区域_明细.HeaderText = "顾客所属区域";
            this.顾客所属区域_明细.DataPropertyName = "顾客所属区域";
            this.联系电话_明细.Name = "联系电话_明细";
            this.联系电话_明细.HeaderText = "联系电话";
            this.联系电话_明细.DataPropertyName = "联系电话";
            this.联系电话2_明细.Name = "联系电话2_明细";
            this.联系电话2_明细.HeaderText = "联系电话2";
            this.联系电话2_明细.DataPropertyName = "联系电话2";
            this.顾客类型_明细.Name = "顾客类型_明细";
            this.顾客类型_明细.HeaderText = "顾客类型";
            this.顾客类型_明细.DataPropertyName = "顾客类型";
            this.顾客分类_明细.Name = "顾客分类_明细";
            this.顾客分类_明细.HeaderText = "顾客分类";
            this.顾客分类_明细.DataPropertyName = "顾客分类";
            this.顾客地址1.Name = "顾客地址1";
            this.顾客地址1.HeaderText = "顾客地址1";
            this.顾客地址1.DataPropertyName = "顾客地址1";
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.业务员.Name = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.DataPropertyName = "业务员";
            this.操作员_明细.Name = "操作员_明细";
            this.操作员_明细.HeaderText = "操作员";
            this.操作员_明细.DataPropertyName = "操作员";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.DataPropertyName = "仓库名称";
            this.帐备注.Name = "帐备注";
            this.帐备注.HeaderText = "帐备注";
            this.帐备注.DataPropertyName = "帐备注";
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            this.商家编码.Name = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            this.备注.Name = "备注";
            this.备注.HeaderText = "备注";
            this.备注.DataPropertyName = "备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.DataPropertyName = "商品备注";
            this.状态_明细.Name = "状态_明细";
            this.状态_明细.HeaderText = "状态";
            this.状态_明细.DataPropertyName = "状态";
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID,
                this.录入日期,
                this.交货日期_明细,
                this.票号,
                this.单据号_明细,
                this.商品分类,
                this.品名,
                this.规格,
                this.单位,
                this.数量,
                this.已销售,
                this.未出库,
                this.售价,
                this.金额,
                this.顾客名称,
                this.顾客所属区域_明细,
                this.联系电话_明细,
                this.联系电话2_明细,
                this.顾客类型_明细,
                this.顾客分类_明细,
                this.顾客地址1,
                this.品牌,
                this.业务员,
                this.操作员_明细,
                this.仓库名称,
                this.帐备注,
                this.条码,
                this.商家编码,
                this.备注,
                this.商品备注,
                this.状态_明细 });
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.Query_销售明细);
            this.tabControlPanel2.Controls.Add(this.panel_明细条件);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // FrmQ_销售订单查询
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_销售订单查询";
            this.Text = "销售订单查询";
            this.lb_Caption.Text = "销售订单查询";
            this.Load += this.FrmQ_销售订单查询_Load;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
