namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_采购订单查询 declare and use are created and laid out here.
    partial class FrmQ_采购订单查询
    {
        private System.Windows.Forms.Panel panel_采购单条件;
        private System.Windows.Forms.Panel panel_采购明细条件;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_采购单条件 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_日期_采购单 = new Common.DateInterval();
            this.chk_供应商 = new System.Windows.Forms.CheckBox();
            this.txt_供应商 = new Frame.MyControls.LableLine();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.Query_采购单 = new Common.MagicQuery();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tp_明细 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_采购明细条件 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_日期_采购明细 = new Common.DateInterval();
            this.cb_供应商_采购明细 = new System.Windows.Forms.CheckBox();
            this.txt_供应商_采购明细 = new Frame.MyControls.LableLine();
            this.btn_供应商_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_票状态明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_拼音码明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.dgvToolButton_采购明细 = new Frame.MyControls.dgvToolButton();
            this.Query_采购明细 = new Common.MagicQuery();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.品名_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单票ID_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称_采订购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_采购订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbi_全部 = new DevComponents.Editors.ComboItem();
            this.cbi_已审核 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿 = new DevComponents.Editors.ComboItem();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已入库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未入库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbi_全部2 = new DevComponents.Editors.ComboItem();
            this.cbi_已审核2 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成2 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿2 = new DevComponents.Editors.ComboItem();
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
            this.tabControlPanel1.Text = "采购订单";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tp_票;
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "采购订单";
            this.tab_Main.Tabs.Add(this.tp_票);
            // 
            // panel_采购单条件
            // 
            this.panel_采购单条件.Name = "panel_采购单条件";
            this.panel_采购单条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_采购单条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "日期";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_日期_采购单
            // 
            this.dtp_日期_采购单.Name = "dtp_日期_采购单";
            this.dtp_日期_采购单.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期_采购单.Location = new System.Drawing.Point(72, 6);
            // 
            // chk_供应商
            // 
            this.chk_供应商.Name = "chk_供应商";
            this.chk_供应商.Text = "供应商";
            this.chk_供应商.AutoSize = true;
            this.chk_供应商.Location = new System.Drawing.Point(398, 6);
            // 
            // txt_供应商
            // 
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.Size = new System.Drawing.Size(120, 23);
            this.txt_供应商.Location = new System.Drawing.Point(494, 6);
            // 
            // btn_供应商
            // 
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Text = "...";
            this.btn_供应商.Size = new System.Drawing.Size(30, 23);
            this.btn_供应商.Location = new System.Drawing.Point(620, 6);
            this.btn_供应商.Click += this.btn_供应商_Click;
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "状态";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(656, 6);
            // 
            // cb_票状态
            // 
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(70, 23);
            this.cb_票状态.Location = new System.Drawing.Point(722, 6);
            this.cbi_全部.Text = "全部";
            this.cbi_已审核.Text = "已审核";
            this.cbi_已完成.Text = "已完成";
            this.cbi_草稿.Text = "草稿";
            this.cb_票状态.Items.AddRange(new object[] { this.cbi_全部, this.cbi_已审核, this.cbi_已完成, this.cbi_草稿 });
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "拼音码";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(798, 6);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(80, 23);
            this.txt_拼音码.Location = new System.Drawing.Point(864, 6);
            this.txt_拼音码.TextChanged += this.txt_拼音码_TextChanged;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "仓库";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 36);
            // 
            // cb_仓库
            // 
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(90, 23);
            this.cb_仓库.Location = new System.Drawing.Point(72, 36);
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.Text = "工具";
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(168, 36);
            this.dgvToolButton_采购查询.dgv_Using = this.dgv_票;
            // 
            // btn_打印
            // 
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Size = new System.Drawing.Size(75, 23);
            this.btn_打印.Location = new System.Drawing.Point(234, 36);
            this.btn_打印.Click += this.btn_打印_Click;
            this.panel_采购单条件.Controls.Add(this.btn_打印);
            this.panel_采购单条件.Controls.Add(this.dgvToolButton_采购查询);
            this.panel_采购单条件.Controls.Add(this.cb_仓库);
            this.panel_采购单条件.Controls.Add(this.label6);
            this.panel_采购单条件.Controls.Add(this.txt_拼音码);
            this.panel_采购单条件.Controls.Add(this.label10);
            this.panel_采购单条件.Controls.Add(this.cb_票状态);
            this.panel_采购单条件.Controls.Add(this.label8);
            this.panel_采购单条件.Controls.Add(this.btn_供应商);
            this.panel_采购单条件.Controls.Add(this.txt_供应商);
            this.panel_采购单条件.Controls.Add(this.chk_供应商);
            this.panel_采购单条件.Controls.Add(this.dtp_日期_采购单);
            this.panel_采购单条件.Controls.Add(this.label2);
            // 
            // Query_采购单
            // 
            this.Query_采购单.Name = "Query_采购单";
            this.Query_采购单.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_采购单.Size = new System.Drawing.Size(800, 30);
            this.Query_采购单.dgv_Using = this.dgv_票;
            this.Query_采购单.MagicQuery查询事件 += this.Query_采购单_MagicQuery查询事件;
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
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.ReadOnly = true;
            this.品名_采购单明细.Name = "品名_采购单明细";
            this.品名_采购单明细.HeaderText = "品名";
            this.品名_采购单明细.DataPropertyName = "品名";
            this.规格_采购单明细.Name = "规格_采购单明细";
            this.规格_采购单明细.HeaderText = "规格";
            this.规格_采购单明细.DataPropertyName = "规格";
            this.单位_采购单明细.Name = "单位_采购单明细";
            this.单位_采购单明细.HeaderText = "单位";
            this.单位_采购单明细.DataPropertyName = "单位";
            this.数量_采购单明细.Name = "数量_采购单明细";
            this.数量_采购单明细.HeaderText = "数量";
            this.数量_采购单明细.DataPropertyName = "数量";
            this.进价_采购单明细.Name = "进价_采购单明细";
            this.进价_采购单明细.HeaderText = "进价";
            this.进价_采购单明细.DataPropertyName = "进价";
            this.副单位_帐.Name = "副单位_帐";
            this.副单位_帐.HeaderText = "副单位";
            this.副单位_帐.DataPropertyName = "副单位";
            this.条码_帐.Name = "条码_帐";
            this.条码_帐.HeaderText = "条码";
            this.条码_帐.DataPropertyName = "条码";
            this.品牌_采购单明细.Name = "品牌_采购单明细";
            this.品牌_采购单明细.HeaderText = "品牌";
            this.品牌_采购单明细.DataPropertyName = "品牌";
            this.仓库名称_采购单明细.Name = "仓库名称_采购单明细";
            this.仓库名称_采购单明细.HeaderText = "仓库名称";
            this.仓库名称_采购单明细.DataPropertyName = "仓库名称";
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.品名_采购单明细,
                this.规格_采购单明细,
                this.单位_采购单明细,
                this.数量_采购单明细,
                this.进价_采购单明细,
                this.副单位_帐,
                this.条码_帐,
                this.品牌_采购单明细,
                this.仓库名称_采购单明细,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "仓库", HeaderText = "仓库", DataPropertyName = "仓库" } });
            // 
            // dgv_票
            // 
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.ReadOnly = true;
            this.订单票ID_采购订单.Name = "订单票ID";
            this.订单票ID_采购订单.HeaderText = "订单票ID";
            this.订单票ID_采购订单.DataPropertyName = "订单票ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.DataPropertyName = "供应商ID";
            this.录入日期_采购订单.Name = "录入日期_采购订单";
            this.录入日期_采购订单.HeaderText = "录入日期";
            this.录入日期_采购订单.DataPropertyName = "录入日期";
            this.交货日期_采购订单.Name = "交货日期_采购订单";
            this.交货日期_采购订单.HeaderText = "交货日期";
            this.交货日期_采购订单.DataPropertyName = "交货日期";
            this.票号_采购订单.Name = "票号_采购订单";
            this.票号_采购订单.HeaderText = "票号";
            this.票号_采购订单.DataPropertyName = "票号";
            this.单据号.Name = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.DataPropertyName = "单据号";
            this.名称_采订购单.Name = "名称_采订购单";
            this.名称_采订购单.HeaderText = "名称";
            this.名称_采订购单.DataPropertyName = "名称";
            this.地址.Name = "地址";
            this.地址.HeaderText = "地址";
            this.地址.DataPropertyName = "地址";
            this.品种数_采购订单.Name = "品种数";
            this.品种数_采购订单.HeaderText = "品种数";
            this.品种数_采购订单.DataPropertyName = "品种数";
            this.订单金额_采购订单.Name = "订单金额";
            this.订单金额_采购订单.HeaderText = "订单金额";
            this.订单金额_采购订单.DataPropertyName = "订单金额";
            this.采购员_采购单.Name = "采购员_采购单";
            this.采购员_采购单.HeaderText = "采购员";
            this.采购员_采购单.DataPropertyName = "采购员";
            this.操作员.Name = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.DataPropertyName = "操作员";
            this.仓库名称_采购单.Name = "仓库名称_采购单";
            this.仓库名称_采购单.HeaderText = "仓库名称";
            this.仓库名称_采购单.DataPropertyName = "仓库名称";
            this.备注_采购订单.Name = "备注_采购订单";
            this.备注_采购订单.HeaderText = "备注";
            this.备注_采购订单.DataPropertyName = "备注";
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.订单票ID_采购订单,
                this.供应商ID,
                this.录入日期_采购订单,
                this.交货日期_采购订单,
                this.票号_采购订单,
                this.单据号,
                this.名称_采订购单,
                this.地址,
                this.品种数_采购订单,
                this.订单金额_采购订单,
                this.采购员_采购单,
                this.操作员,
                this.仓库名称_采购单,
                this.备注_采购订单 });
            this.dgv_票.SelectionChanged += this.dgv_票_SelectionChanged;
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.Query_采购单);
            this.tabControlPanel1.Controls.Add(this.panel_采购单条件);
            // 
            // tp_明细
            // 
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Text = "采购明细";
            this.tp_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp_明细.TabItem = this.tabItem2;
            this.tabItem2.AttachedControl = this.tp_明细;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "采购明细";
            this.tab_Main.Tabs.Add(this.tabItem2);
            // 
            // panel_采购明细条件
            // 
            this.panel_采购明细条件.Name = "panel_采购明细条件";
            this.panel_采购明细条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_采购明细条件.Size = new System.Drawing.Size(800, 34);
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
            // cb_供应商_采购明细
            // 
            this.cb_供应商_采购明细.Name = "cb_供应商_采购明细";
            this.cb_供应商_采购明细.Text = "供应商";
            this.cb_供应商_采购明细.AutoSize = true;
            this.cb_供应商_采购明细.Location = new System.Drawing.Point(398, 6);
            // 
            // txt_供应商_采购明细
            // 
            this.txt_供应商_采购明细.Name = "txt_供应商_采购明细";
            this.txt_供应商_采购明细.Size = new System.Drawing.Size(120, 23);
            this.txt_供应商_采购明细.Location = new System.Drawing.Point(494, 6);
            // 
            // btn_供应商_采购明细
            // 
            this.btn_供应商_采购明细.Name = "btn_供应商_采购明细";
            this.btn_供应商_采购明细.Text = "...";
            this.btn_供应商_采购明细.Size = new System.Drawing.Size(30, 23);
            this.btn_供应商_采购明细.Location = new System.Drawing.Point(620, 6);
            this.btn_供应商_采购明细.Click += this.btn_供应商_采购明细_Click;
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "状态";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(656, 6);
            // 
            // cb_票状态明细
            // 
            this.cb_票状态明细.Name = "cb_票状态明细";
            this.cb_票状态明细.Size = new System.Drawing.Size(70, 23);
            this.cb_票状态明细.Location = new System.Drawing.Point(722, 6);
            this.cbi_全部2.Text = "全部";
            this.cbi_已审核2.Text = "已审核";
            this.cbi_已完成2.Text = "已完成";
            this.cbi_草稿2.Text = "草稿";
            this.cb_票状态明细.Items.AddRange(new object[] { this.cbi_全部2, this.cbi_已审核2, this.cbi_已完成2, this.cbi_草稿2 });
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "拼音码";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(798, 6);
            // 
            // txt_拼音码明细
            // 
            this.txt_拼音码明细.Name = "txt_拼音码明细";
            this.txt_拼音码明细.Size = new System.Drawing.Size(80, 23);
            this.txt_拼音码明细.Location = new System.Drawing.Point(864, 6);
            this.txt_拼音码明细.TextChanged += this.txt_拼音码_明细_TextChanged;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "仓库";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 36);
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(90, 23);
            this.cb_仓库_明细.Location = new System.Drawing.Point(72, 36);
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            // 
            // dgvToolButton_采购明细
            // 
            this.dgvToolButton_采购明细.Name = "dgvToolButton_采购明细";
            this.dgvToolButton_采购明细.Text = "工具";
            this.dgvToolButton_采购明细.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_采购明细.Location = new System.Drawing.Point(168, 36);
            this.dgvToolButton_采购明细.dgv_Using = this.dgv_全部明细;
            this.panel_采购明细条件.Controls.Add(this.dgvToolButton_采购明细);
            this.panel_采购明细条件.Controls.Add(this.cb_仓库_明细);
            this.panel_采购明细条件.Controls.Add(this.label7);
            this.panel_采购明细条件.Controls.Add(this.txt_拼音码明细);
            this.panel_采购明细条件.Controls.Add(this.label4);
            this.panel_采购明细条件.Controls.Add(this.cb_票状态明细);
            this.panel_采购明细条件.Controls.Add(this.label9);
            this.panel_采购明细条件.Controls.Add(this.btn_供应商_采购明细);
            this.panel_采购明细条件.Controls.Add(this.txt_供应商_采购明细);
            this.panel_采购明细条件.Controls.Add(this.cb_供应商_采购明细);
            this.panel_采购明细条件.Controls.Add(this.dtp_日期_采购明细);
            this.panel_采购明细条件.Controls.Add(this.label5);
            // 
            // Query_采购明细
            // 
            this.Query_采购明细.Name = "Query_采购明细";
            this.Query_采购明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_采购明细.Size = new System.Drawing.Size(800, 30);
            this.Query_采购明细.dgv_Using = this.dgv_全部明细;
            this.Query_采购明细.MagicQuery查询事件 += this.Query_采购明细_MagicQuery查询事件;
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
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.ReadOnly = true;
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.录入日期.Name = "录入日期";
            this.录入日期.HeaderText = "录入日期";
            this.录入日期.DataPropertyName = "录入日期";
            this.交货日期.Name = "交货日期";
            this.交货日期.HeaderText = "交货日期";
            this.交货日期.DataPropertyName = "交货日期";
            this.票号.Name = "票号";
            this.票号.HeaderText = "票号";
            this.票号.DataPropertyName = "票号";
            this.单据号_明细.Name = "单据号_明细";
            this.单据号_明细.HeaderText = "单据号";
            this.单据号_明细.DataPropertyName = "单据号";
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
            this.已入库.Name = "已入库";
            this.已入库.HeaderText = "已入库";
            this.已入库.DataPropertyName = "已入库";
            this.未入库.Name = "未入库";
            this.未入库.HeaderText = "未入库";
            this.未入库.DataPropertyName = "未入库";
            this.进价.Name = "进价";
            this.进价.HeaderText = "进价";
            this.进价.DataPropertyName = "进价";
            this.供应商.Name = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.DataPropertyName = "供应商";
            this.地址_明细.Name = "地址_明细";
            this.地址_明细.HeaderText = "地址";
            this.地址_明细.DataPropertyName = "地址";
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.采购员.Name = "采购员";
            this.采购员.HeaderText = "采购员";
            this.采购员.DataPropertyName = "采购员";
            this.操作员_明细.Name = "操作员_明细";
            this.操作员_明细.HeaderText = "操作员";
            this.操作员_明细.DataPropertyName = "操作员";
            this.仓库.Name = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.DataPropertyName = "仓库";
            this.备注.Name = "备注";
            this.备注.HeaderText = "备注";
            this.备注.DataPropertyName = "备注";
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            this.分类.Name = "分类";
            this.分类.HeaderText = "分类";
            this.分类.DataPropertyName = "分类";
            this.商品备注.Name = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.DataPropertyName = "商品备注";
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID,
                this.录入日期,
                this.交货日期,
                this.票号,
                this.单据号_明细,
                this.品名,
                this.规格,
                this.单位,
                this.数量,
                this.已入库,
                this.未入库,
                this.进价,
                this.供应商,
                this.地址_明细,
                this.品牌,
                this.采购员,
                this.操作员_明细,
                this.仓库,
                this.备注,
                this.条码,
                this.分类,
                this.商品备注 });
            this.tp_明细.Controls.Add(this.dgv_全部明细);
            this.tp_明细.Controls.Add(this.txt_明细合计);
            this.tp_明细.Controls.Add(this.label1);
            this.tp_明细.Controls.Add(this.Query_采购明细);
            this.tp_明细.Controls.Add(this.panel_采购明细条件);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tp_明细);
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // FrmQ_采购订单查询
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_采购订单查询";
            this.Text = "采购订单查询";
            this.lb_Caption.Text = "采购订单查询";
            this.Load += this.FrmQ_采购订单查询_Load;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
