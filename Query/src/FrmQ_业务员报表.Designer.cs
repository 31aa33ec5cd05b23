namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_业务员报表 declare and use are created and laid out here.
    partial class FrmQ_业务员报表
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_日期1 = new Common.DateInterval();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_提成计算方式 = new Common.MyComboBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_计算公式说明 = new DevComponents.DotNetBar.ButtonX();
            this.panel_公式说明 = new DevComponents.DotNetBar.PanelEx();
            this.bnt_关闭帮助 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_销售票 = new Frame.TextBoxLine();
            this.btn_销售票明细 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.dgv_销售票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_收款明细 = new Frame.TextBoxLine();
            this.btn_收款明细的明细 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.dgv_收款明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_单品合计 = new Frame.TextBoxLine();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton();
            this.dgv_单品提成明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_销售明细 = new Frame.TextBoxLine();
            this.dgvToolButton4 = new Frame.MyControls.dgvToolButton();
            this.dgv_销售明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.tabControl_业务员 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_合计_销售提成 = new Frame.TextBoxLine();
            this.dgvToolButton5 = new Frame.MyControls.dgvToolButton();
            this.dgv_销售提成 = new Frame.DataGridViewEx();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_合计_单品提成 = new Frame.TextBoxLine();
            this.dgvToolButton6 = new Frame.MyControls.dgvToolButton();
            this.dgv_单品提成 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_合计_收款提成 = new Frame.TextBoxLine();
            this.dgvToolButton7 = new Frame.MyControls.dgvToolButton();
            this.dgv_收款提成 = new Frame.DataGridViewEx();
            this.ci_按总金额 = new DevComponents.Editors.ComboItem();
            this.ci_按优惠后利润 = new DevComponents.Editors.ComboItem();
            this.ci_按总收款 = new DevComponents.Editors.ComboItem();
            this.ci_按商品普通限价计算利润 = new DevComponents.Editors.ComboItem();
            this.ci_按单品提成 = new DevComponents.Editors.ComboItem();
            this.ci_按收款后单据的利润 = new DevComponents.Editors.ComboItem();
            this.tabItem_销售票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_收款明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_单品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_销售明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.销售票ID_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠后利润_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收银_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款或付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额_收款明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卖价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_单品提成明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单品提成金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.百分比提成金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_销售明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab_销售提成 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_单品提成 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_收款提成 = new DevComponents.DotNetBar.TabItem(this.components);
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.总金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠后利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.限价计算成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.限价计算利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_单品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单品提成金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成百分比金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_已收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额_收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成金额_收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Size = new System.Drawing.Size(800, 34);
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
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "提成计算方式";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(398, 6);
            // 
            // cb_提成计算方式
            // 
            this.cb_提成计算方式.Name = "cb_提成计算方式";
            this.cb_提成计算方式.Size = new System.Drawing.Size(160, 23);
            this.cb_提成计算方式.Location = new System.Drawing.Point(464, 6);
            this.ci_按总金额.Text = "按总金额计算";
            this.ci_按优惠后利润.Text = "按优惠后利润计算";
            this.ci_按总收款.Text = "按总收款计算";
            this.ci_按商品普通限价计算利润.Text = "按商品的普通限价计算利润";
            this.ci_按单品提成.Text = "按单品提成";
            this.ci_按收款后单据的利润.Text = "按收款后单据的利润";
            this.cb_提成计算方式.Items.AddRange(new object[] { this.ci_按总金额, this.ci_按优惠后利润, this.ci_按总收款, this.ci_按商品普通限价计算利润, this.ci_按单品提成, this.ci_按收款后单据的利润 });
            this.cb_提成计算方式.SelectedValueChanged += this.cb_提成计算方式_SelectedValueChanged;
            // 
            // btn_查询
            // 
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.Location = new System.Drawing.Point(630, 6);
            this.btn_查询.Click += this.btn_查询_Click;
            // 
            // btn_计算公式说明
            // 
            this.btn_计算公式说明.Name = "btn_计算公式说明";
            this.btn_计算公式说明.Text = "计算公式说明";
            this.btn_计算公式说明.Size = new System.Drawing.Size(75, 23);
            this.btn_计算公式说明.Location = new System.Drawing.Point(711, 6);
            this.btn_计算公式说明.Click += this.btn_计算公式说明_Click;
            this.panelEx2.Controls.Add(this.btn_计算公式说明);
            this.panelEx2.Controls.Add(this.btn_查询);
            this.panelEx2.Controls.Add(this.cb_提成计算方式);
            this.panelEx2.Controls.Add(this.label3);
            this.panelEx2.Controls.Add(this.dtp_日期1);
            this.panelEx2.Controls.Add(this.label2);
            // 
            // panel_公式说明
            // 
            this.panel_公式说明.Name = "panel_公式说明";
            this.panel_公式说明.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_公式说明.Size = new System.Drawing.Size(260, 400);
            this.panel_公式说明.Visible = false;
            this.panel_公式说明.Leave += this.panel_公式说明_Leave;
            // 
            // bnt_关闭帮助
            // 
            this.bnt_关闭帮助.Name = "bnt_关闭帮助";
            this.bnt_关闭帮助.Text = "关闭";
            this.bnt_关闭帮助.Dock = System.Windows.Forms.DockStyle.Top;
            this.bnt_关闭帮助.Size = new System.Drawing.Size(260, 24);
            this.bnt_关闭帮助.Click += this.bnt_关闭帮助_Click;
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "";
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "";
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX2.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX3
            // 
            this.labelX3.Name = "labelX3";
            this.labelX3.Text = "";
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX3.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX4
            // 
            this.labelX4.Name = "labelX4";
            this.labelX4.Text = "";
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX4.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX5
            // 
            this.labelX5.Name = "labelX5";
            this.labelX5.Text = "";
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX5.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Text = "";
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX6.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX7
            // 
            this.labelX7.Name = "labelX7";
            this.labelX7.Text = "";
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX7.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX8
            // 
            this.labelX8.Name = "labelX8";
            this.labelX8.Text = "";
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX8.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX9
            // 
            this.labelX9.Name = "labelX9";
            this.labelX9.Text = "";
            this.labelX9.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX9.Size = new System.Drawing.Size(260, 24);
            // 
            // labelX10
            // 
            this.labelX10.Name = "labelX10";
            this.labelX10.Text = "";
            this.labelX10.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX10.Size = new System.Drawing.Size(260, 24);
            this.panel_公式说明.Controls.Add(this.labelX10);
            this.panel_公式说明.Controls.Add(this.labelX9);
            this.panel_公式说明.Controls.Add(this.labelX8);
            this.panel_公式说明.Controls.Add(this.labelX7);
            this.panel_公式说明.Controls.Add(this.labelX6);
            this.panel_公式说明.Controls.Add(this.labelX5);
            this.panel_公式说明.Controls.Add(this.labelX4);
            this.panel_公式说明.Controls.Add(this.labelX3);
            this.panel_公式说明.Controls.Add(this.labelX2);
            this.panel_公式说明.Controls.Add(this.labelX1);
            this.panel_公式说明.Controls.Add(this.bnt_关闭帮助);
            // 
            // panelEx3
            // 
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Size = new System.Drawing.Size(800, 260);
            // 
            // tab_Main
            // 
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Text = "销售票";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem_销售票;
            this.tabItem_销售票.AttachedControl = this.tabControlPanel1;
            this.tabItem_销售票.Name = "tabItem_销售票";
            this.tabItem_销售票.Text = "销售票";
            this.tab_Main.Tabs.Add(this.tabItem_销售票);
            // 
            // panelEx4
            // 
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Size = new System.Drawing.Size(800, 26);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "合计";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 6);
            // 
            // txt_销售票
            // 
            this.txt_销售票.Name = "txt_销售票";
            this.txt_销售票.Size = new System.Drawing.Size(500, 22);
            this.txt_销售票.Location = new System.Drawing.Point(72, 6);
            this.txt_销售票.ReadOnly = true;
            // 
            // btn_销售票明细
            // 
            this.btn_销售票明细.Name = "btn_销售票明细";
            this.btn_销售票明细.Text = "明细";
            this.btn_销售票明细.Size = new System.Drawing.Size(75, 23);
            this.btn_销售票明细.Location = new System.Drawing.Point(578, 6);
            this.btn_销售票明细.Click += this.btn_销售票_Click;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Text = "工具";
            this.dgvToolButton2.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton2.Location = new System.Drawing.Point(659, 6);
            this.dgvToolButton2.dgv_Using = this.dgv_销售票;
            this.panelEx4.Controls.Add(this.dgvToolButton2);
            this.panelEx4.Controls.Add(this.btn_销售票明细);
            this.panelEx4.Controls.Add(this.txt_销售票);
            this.panelEx4.Controls.Add(this.label6);
            // 
            // dgv_销售票
            // 
            this.dgv_销售票.Name = "dgv_销售票";
            this.dgv_销售票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_销售票.AllowUserToAddRows = false;
            this.dgv_销售票.AutoGenerateColumns = false;
            this.销售票ID_销售单.Name = "票ID";
            this.销售票ID_销售单.HeaderText = "销售票ID";
            this.销售票ID_销售单.DataPropertyName = "销售票ID";
            this.日期_销售单.Name = "日期_销售单";
            this.日期_销售单.HeaderText = "日期";
            this.日期_销售单.DataPropertyName = "日期";
            this.票号_销售单.Name = "票号_销售单";
            this.票号_销售单.HeaderText = "票号";
            this.票号_销售单.DataPropertyName = "票号";
            this.顾客名称_销售单.Name = "顾客名称_销售单";
            this.顾客名称_销售单.HeaderText = "顾客名称";
            this.顾客名称_销售单.DataPropertyName = "顾客名称";
            this.品种数_销售单.Name = "品种数_销售单";
            this.品种数_销售单.HeaderText = "品种数";
            this.品种数_销售单.DataPropertyName = "品种数";
            this.销售金额_销售单.Name = "销售金额_销售单";
            this.销售金额_销售单.HeaderText = "销售金额";
            this.销售金额_销售单.DataPropertyName = "销售金额";
            this.收款额_销售单.Name = "收款额_销售单";
            this.收款额_销售单.HeaderText = "收款额";
            this.收款额_销售单.DataPropertyName = "收款额";
            this.优惠额_销售单.Name = "优惠额_销售单";
            this.优惠额_销售单.HeaderText = "优惠额";
            this.优惠额_销售单.DataPropertyName = "优惠额";
            this.欠款额_销售单.Name = "欠款额_销售单";
            this.欠款额_销售单.HeaderText = "欠款额";
            this.欠款额_销售单.DataPropertyName = "欠款额";
            this.利润_销售单.Name = "利润_销售单";
            this.利润_销售单.HeaderText = "利润";
            this.利润_销售单.DataPropertyName = "利润";
            this.优惠后利润_销售票.Name = "优惠后利润";
            this.优惠后利润_销售票.HeaderText = "优惠后利润";
            this.优惠后利润_销售票.DataPropertyName = "优惠后利润";
            this.收银_销售单.Name = "收银_销售单";
            this.收银_销售单.HeaderText = "收银";
            this.收银_销售单.DataPropertyName = "收银";
            this.业务员_销售单.Name = "业务员_销售单";
            this.业务员_销售单.HeaderText = "业务员";
            this.业务员_销售单.DataPropertyName = "业务员";
            this.收款员_销售单.Name = "收款员_销售单";
            this.收款员_销售单.HeaderText = "收款员";
            this.收款员_销售单.DataPropertyName = "收款员";
            this.付款方式_销售单.Name = "付款方式_销售单";
            this.付款方式_销售单.HeaderText = "付款方式";
            this.付款方式_销售单.DataPropertyName = "付款方式";
            this.销售方式_销售单.Name = "销售方式_销售单";
            this.销售方式_销售单.HeaderText = "销售方式";
            this.销售方式_销售单.DataPropertyName = "销售方式";
            this.单据号_销售票.Name = "单据号_销售票";
            this.单据号_销售票.HeaderText = "单据号";
            this.单据号_销售票.DataPropertyName = "单据号";
            this.备注_销售单.Name = "备注_销售单";
            this.备注_销售单.HeaderText = "备注";
            this.备注_销售单.DataPropertyName = "备注";
            this.dgv_销售票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.销售票ID_销售单,
                this.日期_销售单,
                this.票号_销售单,
                this.顾客名称_销售单,
                this.品种数_销售单,
                this.销售金额_销售单,
                this.收款额_销售单,
                this.优惠额_销售单,
                this.欠款额_销售单,
                this.利润_销售单,
                this.优惠后利润_销售票,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "提成", HeaderText = "提成", DataPropertyName = "提成" },
                this.收银_销售单,
                this.业务员_销售单,
                this.收款员_销售单,
                this.付款方式_销售单,
                this.销售方式_销售单,
                this.单据号_销售票,
                this.备注_销售单 });
            this.dgv_销售票.DoubleClick += this.dgv_销售票_DoubleClick;
            this.tabControlPanel1.Controls.Add(this.dgv_销售票);
            this.tabControlPanel1.Controls.Add(this.panelEx4);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Text = "收款明细";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_收款明细;
            this.tabItem_收款明细.AttachedControl = this.tabControlPanel2;
            this.tabItem_收款明细.Name = "tabItem_收款明细";
            this.tabItem_收款明细.Text = "收款明细";
            this.tab_Main.Tabs.Add(this.tabItem_收款明细);
            // 
            // panelEx1
            // 
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Size = new System.Drawing.Size(800, 26);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "合计";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 6);
            // 
            // txt_收款明细
            // 
            this.txt_收款明细.Name = "txt_收款明细";
            this.txt_收款明细.Size = new System.Drawing.Size(500, 22);
            this.txt_收款明细.Location = new System.Drawing.Point(72, 6);
            this.txt_收款明细.ReadOnly = true;
            // 
            // btn_收款明细的明细
            // 
            this.btn_收款明细的明细.Name = "btn_收款明细的明细";
            this.btn_收款明细的明细.Text = "明细";
            this.btn_收款明细的明细.Size = new System.Drawing.Size(75, 23);
            this.btn_收款明细的明细.Location = new System.Drawing.Point(578, 6);
            this.btn_收款明细的明细.Click += this.btn_收款明细_Click;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton1.Location = new System.Drawing.Point(659, 6);
            this.dgvToolButton1.dgv_Using = this.dgv_收款明细;
            this.panelEx1.Controls.Add(this.dgvToolButton1);
            this.panelEx1.Controls.Add(this.btn_收款明细的明细);
            this.panelEx1.Controls.Add(this.txt_收款明细);
            this.panelEx1.Controls.Add(this.label1);
            // 
            // dgv_收款明细
            // 
            this.dgv_收款明细.Name = "dgv_收款明细";
            this.dgv_收款明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_收款明细.AllowUserToAddRows = false;
            this.dgv_收款明细.AutoGenerateColumns = false;
            this.付款记录ID.Name = "付款记录ID";
            this.付款记录ID.HeaderText = "付款记录ID";
            this.付款记录ID.DataPropertyName = "付款记录ID";
            this.单位ID.Name = "单位ID";
            this.单位ID.HeaderText = "单位ID";
            this.单位ID.DataPropertyName = "单位ID";
            this.日期.Name = "日期";
            this.日期.HeaderText = "日期";
            this.日期.DataPropertyName = "日期";
            this.顾客.Name = "顾客";
            this.顾客.HeaderText = "顾客";
            this.顾客.DataPropertyName = "顾客";
            this.单据号.Name = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.DataPropertyName = "单据号";
            this.收款或付款.Name = "收款或付款";
            this.收款或付款.HeaderText = "收款或付款";
            this.收款或付款.DataPropertyName = "收款或付款";
            this.金额.Name = "金额";
            this.金额.HeaderText = "金额";
            this.金额.DataPropertyName = "金额";
            this.优惠额_收款明细.Name = "优惠额_收款明细";
            this.优惠额_收款明细.HeaderText = "优惠额";
            this.优惠额_收款明细.DataPropertyName = "优惠额";
            this.来源.Name = "来源";
            this.来源.HeaderText = "来源";
            this.来源.DataPropertyName = "来源";
            this.付款方式.Name = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.DataPropertyName = "付款方式";
            this.付款人.Name = "付款人";
            this.付款人.HeaderText = "付款人";
            this.付款人.DataPropertyName = "付款人";
            this.收款人.Name = "收款人";
            this.收款人.HeaderText = "收款人";
            this.收款人.DataPropertyName = "收款人";
            this.操作员.Name = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.DataPropertyName = "操作员";
            this.备注.Name = "备注";
            this.备注.HeaderText = "备注";
            this.备注.DataPropertyName = "备注";
            this.dgv_收款明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.付款记录ID,
                this.单位ID,
                this.日期,
                this.顾客,
                this.单据号,
                this.收款或付款,
                this.金额,
                this.优惠额_收款明细,
                this.来源,
                this.付款方式,
                this.付款人,
                this.收款人,
                this.操作员,
                this.备注,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "明细ID", HeaderText = "明细ID", DataPropertyName = "明细ID" } });
            this.dgv_收款明细.DoubleClick += this.dgv_收款明细_DoubleClick;
            this.tabControlPanel2.Controls.Add(this.dgv_收款明细);
            this.tabControlPanel2.Controls.Add(this.panelEx1);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Text = "单品提成明细";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem_单品;
            this.tabItem_单品.AttachedControl = this.tabControlPanel3;
            this.tabItem_单品.Name = "tabItem_单品";
            this.tabItem_单品.Text = "单品提成明细";
            this.tab_Main.Tabs.Add(this.tabItem_单品);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "";
            this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label4.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_单品合计
            // 
            this.txt_单品合计.Name = "txt_单品合计";
            this.txt_单品合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_单品合计.Size = new System.Drawing.Size(800, 22);
            this.txt_单品合计.ReadOnly = true;
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.Name = "dgvToolButton3";
            this.dgvToolButton3.Text = "工具";
            this.dgvToolButton3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvToolButton3.Size = new System.Drawing.Size(800, 24);
            this.dgvToolButton3.dgv_Using = this.dgv_单品提成明细;
            // 
            // dgv_单品提成明细
            // 
            this.dgv_单品提成明细.Name = "dgv_单品提成明细";
            this.dgv_单品提成明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_单品提成明细.AllowUserToAddRows = false;
            this.dgv_单品提成明细.AutoGenerateColumns = false;
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.HeaderText = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.DataPropertyName = "日期";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.DataPropertyName = "顾客名称";
            this.票号.Name = "票号";
            this.票号.HeaderText = "票号";
            this.票号.DataPropertyName = "票号";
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
            this.进价.Name = "进价";
            this.进价.HeaderText = "进价";
            this.进价.DataPropertyName = "进价";
            this.卖价.Name = "卖价";
            this.卖价.HeaderText = "卖价";
            this.卖价.DataPropertyName = "卖价";
            this.成本金额_明细.Name = "成本金额_明细";
            this.成本金额_明细.HeaderText = "成本金额";
            this.成本金额_明细.DataPropertyName = "成本金额";
            this.销售金额.Name = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.DataPropertyName = "销售金额";
            this.利润_单品提成明细.Name = "利润_单品提成明细";
            this.利润_单品提成明细.HeaderText = "利润";
            this.利润_单品提成明细.DataPropertyName = "利润";
            this.单品提成金额_明细.Name = "单品提成金额_明细";
            this.单品提成金额_明细.HeaderText = "单品提成金额";
            this.单品提成金额_明细.DataPropertyName = "单品提成金额";
            this.百分比提成金额.Name = "百分比提成金额";
            this.百分比提成金额.HeaderText = "百分比提成金额";
            this.百分比提成金额.DataPropertyName = "百分比提成金额";
            this.有效期.Name = "有效期";
            this.有效期.HeaderText = "有效期";
            this.有效期.DataPropertyName = "有效期";
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.批号.Name = "批号";
            this.批号.HeaderText = "批号";
            this.批号.DataPropertyName = "批号";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.HeaderText = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.DataPropertyName = "备注";
            this.dgv_单品提成明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID,
                this.dataGridViewTextBoxColumn1,
                this.顾客名称,
                this.票号,
                this.品名,
                this.规格,
                this.单位,
                this.数量,
                this.进价,
                this.卖价,
                this.成本金额_明细,
                this.销售金额,
                this.利润_单品提成明细,
                this.单品提成金额_明细,
                this.百分比提成金额,
                this.有效期,
                this.品牌,
                this.批号,
                this.dataGridViewTextBoxColumn5,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "提成", HeaderText = "提成", DataPropertyName = "提成" } });
            this.tabControlPanel3.Controls.Add(this.dgv_单品提成明细);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton3);
            this.tabControlPanel3.Controls.Add(this.txt_单品合计);
            this.tabControlPanel3.Controls.Add(this.label4);
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Text = "销售明细";
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.TabItem = this.tabItem_销售明细;
            this.tabItem_销售明细.AttachedControl = this.tabControlPanel7;
            this.tabItem_销售明细.Name = "tabItem_销售明细";
            this.tabItem_销售明细.Text = "销售明细";
            this.tab_Main.Tabs.Add(this.tabItem_销售明细);
            // 
            // panelEx5
            // 
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Size = new System.Drawing.Size(800, 26);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "合计";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 6);
            // 
            // txt_销售明细
            // 
            this.txt_销售明细.Name = "txt_销售明细";
            this.txt_销售明细.Size = new System.Drawing.Size(500, 22);
            this.txt_销售明细.Location = new System.Drawing.Point(72, 6);
            this.txt_销售明细.ReadOnly = true;
            // 
            // dgvToolButton4
            // 
            this.dgvToolButton4.Name = "dgvToolButton4";
            this.dgvToolButton4.Text = "工具";
            this.dgvToolButton4.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton4.Location = new System.Drawing.Point(578, 6);
            this.dgvToolButton4.dgv_Using = this.dgv_销售明细;
            this.panelEx5.Controls.Add(this.dgvToolButton4);
            this.panelEx5.Controls.Add(this.txt_销售明细);
            this.panelEx5.Controls.Add(this.label5);
            // 
            // dgv_销售明细
            // 
            this.dgv_销售明细.Name = "dgv_销售明细";
            this.dgv_销售明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_销售明细.AllowUserToAddRows = false;
            this.日期_销售明细.Name = "日期_销售明细";
            this.日期_销售明细.HeaderText = "日期";
            this.日期_销售明细.DataPropertyName = "日期";
            this.票号_销售明细.Name = "票号_销售明细";
            this.票号_销售明细.HeaderText = "票号";
            this.票号_销售明细.DataPropertyName = "票号";
            this.品名_销售明细.Name = "品名_销售明细";
            this.品名_销售明细.HeaderText = "品名";
            this.品名_销售明细.DataPropertyName = "品名";
            this.规格_销售明细.Name = "规格_销售明细";
            this.规格_销售明细.HeaderText = "规格";
            this.规格_销售明细.DataPropertyName = "规格";
            this.单位_销售明细.Name = "单位_销售明细";
            this.单位_销售明细.HeaderText = "单位";
            this.单位_销售明细.DataPropertyName = "单位";
            this.数量_销售明细.Name = "数量_销售明细";
            this.数量_销售明细.HeaderText = "数量";
            this.数量_销售明细.DataPropertyName = "数量";
            this.单价_销售明细.Name = "单价_销售明细";
            this.单价_销售明细.HeaderText = "单价";
            this.单价_销售明细.DataPropertyName = "单价";
            this.金额_销售明细.Name = "金额_销售明细";
            this.金额_销售明细.HeaderText = "金额";
            this.金额_销售明细.DataPropertyName = "金额";
            this.批号_销售明细.Name = "批号_销售明细";
            this.批号_销售明细.HeaderText = "批号";
            this.批号_销售明细.DataPropertyName = "批号";
            this.品牌_销售明细.Name = "品牌_销售明细";
            this.品牌_销售明细.HeaderText = "品牌";
            this.品牌_销售明细.DataPropertyName = "品牌";
            this.仓库名称_销售明细.Name = "仓库名称_销售明细";
            this.仓库名称_销售明细.HeaderText = "仓库名称";
            this.仓库名称_销售明细.DataPropertyName = "仓库名称";
            this.时间_销售明细.Name = "时间_销售明细";
            this.时间_销售明细.HeaderText = "时间";
            this.时间_销售明细.DataPropertyName = "时间";
            this.dgv_销售明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.日期_销售明细,
                this.票号_销售明细,
                this.品名_销售明细,
                this.规格_销售明细,
                this.单位_销售明细,
                this.数量_销售明细,
                this.单价_销售明细,
                this.金额_销售明细,
                this.批号_销售明细,
                this.品牌_销售明细,
                this.仓库名称_销售明细,
                this.时间_销售明细 });
            this.tabControlPanel7.Controls.Add(this.dgv_销售明细);
            this.tabControlPanel7.Controls.Add(this.panelEx5);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Controls.Add(this.tabControlPanel7);
            this.panelEx3.Controls.Add(this.tab_Main);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter1.Size = new System.Drawing.Size(800, 5);
            // 
            // tabControl_业务员
            // 
            this.tabControl_业务员.Name = "tabControl_业务员";
            this.tabControl_业务员.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Text = "销售提成";
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.TabItem = this.tab_销售提成;
            this.tab_销售提成.AttachedControl = this.tabControlPanel4;
            this.tab_销售提成.Name = "tab_销售提成";
            this.tab_销售提成.Text = "销售提成";
            this.tabControl_业务员.Tabs.Add(this.tab_销售提成);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "";
            this.label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label7.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_合计_销售提成
            // 
            this.txt_合计_销售提成.Name = "txt_合计_销售提成";
            this.txt_合计_销售提成.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计_销售提成.Size = new System.Drawing.Size(800, 22);
            this.txt_合计_销售提成.ReadOnly = true;
            // 
            // dgvToolButton5
            // 
            this.dgvToolButton5.Name = "dgvToolButton5";
            this.dgvToolButton5.Text = "工具";
            this.dgvToolButton5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvToolButton5.Size = new System.Drawing.Size(800, 24);
            this.dgvToolButton5.dgv_Using = this.dgv_销售提成;
            // 
            // dgv_销售提成
            // 
            this.dgv_销售提成.Name = "dgv_销售提成";
            this.dgv_销售提成.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_销售提成.AllowUserToAddRows = false;
            this.dgv_销售提成.AutoGenerateColumns = false;
            this.业务员.Name = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.DataPropertyName = "业务员";
            this.总金额.Name = "总金额";
            this.总金额.HeaderText = "总金额";
            this.总金额.DataPropertyName = "总金额";
            this.已收额.Name = "已收额";
            this.已收额.HeaderText = "已收额";
            this.已收额.DataPropertyName = "已收额";
            this.应收额.Name = "应收额";
            this.应收额.HeaderText = "应收额";
            this.应收额.DataPropertyName = "应收额";
            this.优惠额.Name = "优惠额";
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.DataPropertyName = "优惠额";
            this.成本.Name = "成本";
            this.成本.HeaderText = "成本";
            this.成本.DataPropertyName = "成本";
            this.利润.Name = "利润";
            this.利润.HeaderText = "利润";
            this.利润.DataPropertyName = "利润";
            this.优惠后利润.Name = "优惠后利润";
            this.优惠后利润.HeaderText = "优惠后利润";
            this.优惠后利润.DataPropertyName = "优惠后利润";
            this.限价计算成本.Name = "限价计算成本";
            this.限价计算成本.HeaderText = "限价计算成本";
            this.限价计算成本.DataPropertyName = "限价计算成本";
            this.限价计算利润.Name = "限价计算利润";
            this.限价计算利润.HeaderText = "限价计算利润";
            this.限价计算利润.DataPropertyName = "限价计算利润";
            this.提成比例.Name = "提成比例";
            this.提成比例.HeaderText = "提成比例";
            this.提成比例.DataPropertyName = "提成比例";
            this.提成金额.Name = "提成金额";
            this.提成金额.HeaderText = "提成金额";
            this.提成金额.DataPropertyName = "提成金额";
            this.dgv_销售提成.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "职员编号", HeaderText = "职员编号", DataPropertyName = "职员编号" },
                this.业务员,
                this.总金额,
                this.已收额,
                this.应收额,
                this.优惠额,
                this.成本,
                this.利润,
                this.优惠后利润,
                this.限价计算成本,
                this.限价计算利润,
                this.提成比例,
                this.提成金额,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "提成", HeaderText = "提成", DataPropertyName = "提成" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "总提成", HeaderText = "总提成", DataPropertyName = "总提成" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "总利润含税新", HeaderText = "总利润含税新", DataPropertyName = "总利润含税新" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "总利润_含税旧", HeaderText = "总利润", DataPropertyName = "总利润" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "普通限价利润", HeaderText = "普通限价利润", DataPropertyName = "普通限价利润" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "普通限价提成", HeaderText = "普通限价提成", DataPropertyName = "普通限价提成" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "收款后利润", HeaderText = "收款后利润", DataPropertyName = "收款后利润" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "收款后提成", HeaderText = "收款后提成", DataPropertyName = "收款后提成" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "总收款", HeaderText = "总收款", DataPropertyName = "总收款" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "收款提成", HeaderText = "收款提成", DataPropertyName = "收款提成" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "商品提成", HeaderText = "商品提成", DataPropertyName = "商品提成" } });
            this.dgv_销售提成.SelectionChanged += this.dgv_Main_SelectionChanged;
            this.tabControlPanel4.Controls.Add(this.dgv_销售提成);
            this.tabControlPanel4.Controls.Add(this.dgvToolButton5);
            this.tabControlPanel4.Controls.Add(this.txt_合计_销售提成);
            this.tabControlPanel4.Controls.Add(this.label7);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Text = "单品提成";
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.TabItem = this.tab_单品提成;
            this.tab_单品提成.AttachedControl = this.tabControlPanel5;
            this.tab_单品提成.Name = "tab_单品提成";
            this.tab_单品提成.Text = "单品提成";
            this.tabControl_业务员.Tabs.Add(this.tab_单品提成);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "";
            this.label8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label8.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_合计_单品提成
            // 
            this.txt_合计_单品提成.Name = "txt_合计_单品提成";
            this.txt_合计_单品提成.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计_单品提成.Size = new System.Drawing.Size(800, 22);
            this.txt_合计_单品提成.ReadOnly = true;
            // 
            // dgvToolButton6
            // 
            this.dgvToolButton6.Name = "dgvToolButton6";
            this.dgvToolButton6.Text = "工具";
            this.dgvToolButton6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvToolButton6.Size = new System.Drawing.Size(800, 24);
            this.dgvToolButton6.dgv_Using = this.dgv_单品提成;
            // 
            // dgv_单品提成
            // 
            this.dgv_单品提成.Name = "dgv_单品提成";
            this.dgv_单品提成.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_单品提成.AllowUserToAddRows = false;
            this.dgv_单品提成.AutoGenerateColumns = false;
            this.业务员_单品.Name = "业务员_单品";
            this.业务员_单品.HeaderText = "业务员";
            this.业务员_单品.DataPropertyName = "业务员";
            this.单品提成金额.Name = "单品提成金额";
            this.单品提成金额.HeaderText = "单品提成金额";
            this.单品提成金额.DataPropertyName = "单品提成金额";
            this.提成百分比金额.Name = "提成百分比金额";
            this.提成百分比金额.HeaderText = "提成百分比金额";
            this.提成百分比金额.DataPropertyName = "提成百分比金额";
            this.提成合计.Name = "提成合计";
            this.提成合计.HeaderText = "提成合计";
            this.提成合计.DataPropertyName = "提成合计";
            this.dgv_单品提成.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "编码", HeaderText = "编码", DataPropertyName = "编码" },
                this.业务员_单品,
                this.单品提成金额,
                this.提成百分比金额,
                this.提成合计 });
            this.dgv_单品提成.SelectionChanged += this.dgv_单品提成_SelectionChanged;
            this.tabControlPanel5.Controls.Add(this.dgv_单品提成);
            this.tabControlPanel5.Controls.Add(this.dgvToolButton6);
            this.tabControlPanel5.Controls.Add(this.txt_合计_单品提成);
            this.tabControlPanel5.Controls.Add(this.label8);
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Text = "收款提成";
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.TabItem = this.tab_收款提成;
            this.tab_收款提成.AttachedControl = this.tabControlPanel6;
            this.tab_收款提成.Name = "tab_收款提成";
            this.tab_收款提成.Text = "收款提成";
            this.tabControl_业务员.Tabs.Add(this.tab_收款提成);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "";
            this.label9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label9.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_合计_收款提成
            // 
            this.txt_合计_收款提成.Name = "txt_合计_收款提成";
            this.txt_合计_收款提成.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计_收款提成.Size = new System.Drawing.Size(800, 22);
            this.txt_合计_收款提成.ReadOnly = true;
            // 
            // dgvToolButton7
            // 
            this.dgvToolButton7.Name = "dgvToolButton7";
            this.dgvToolButton7.Text = "工具";
            this.dgvToolButton7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvToolButton7.Size = new System.Drawing.Size(800, 24);
            this.dgvToolButton7.dgv_Using = this.dgv_收款提成;
            // 
            // dgv_收款提成
            // 
            this.dgv_收款提成.Name = "dgv_收款提成";
            this.dgv_收款提成.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_收款提成.AllowUserToAddRows = false;
            this.dgv_收款提成.AutoGenerateColumns = false;
            this.业务员_已收款.Name = "业务员";
            this.业务员_已收款.HeaderText = "业务员";
            this.业务员_已收款.DataPropertyName = "业务员";
            this.已收款.Name = "已收款";
            this.已收款.HeaderText = "已收款";
            this.已收款.DataPropertyName = "已收款";
            this.优惠额_收款.Name = "优惠额_收款";
            this.优惠额_收款.HeaderText = "优惠额";
            this.优惠额_收款.DataPropertyName = "优惠额";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.HeaderText = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.DataPropertyName = "优惠后收款";
            this.提成金额_收款.Name = "提成金额_收款";
            this.提成金额_收款.HeaderText = "提成金额";
            this.提成金额_收款.DataPropertyName = "提成金额";
            this.dgv_收款提成.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.业务员_已收款,
                this.已收款,
                this.优惠额_收款,
                this.dataGridViewTextBoxColumn11,
                this.提成金额_收款 });
            this.dgv_收款提成.SelectionChanged += this.dgv_收款提成_SelectionChanged;
            this.tabControlPanel6.Controls.Add(this.dgv_收款提成);
            this.tabControlPanel6.Controls.Add(this.dgvToolButton7);
            this.tabControlPanel6.Controls.Add(this.txt_合计_收款提成);
            this.tabControlPanel6.Controls.Add(this.label9);
            this.tabControl_业务员.Controls.Add(this.tabControlPanel4);
            this.tabControl_业务员.Controls.Add(this.tabControlPanel5);
            this.tabControl_业务员.Controls.Add(this.tabControlPanel6);
            this.panel_Main.Controls.Add(this.tabControl_业务员);
            this.panel_Main.Controls.Add(this.expandableSplitter1);
            this.panel_Main.Controls.Add(this.panelEx3);
            this.panel_Main.Controls.Add(this.panel_公式说明);
            this.panel_Main.Controls.Add(this.panelEx2);
            // 
            // FrmQ_业务员报表
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_业务员报表";
            this.Text = "业务员报表";
            this.lb_Caption.Text = "业务员报表";
            this.Load += this.FrmQ_业务员报表_Load;
            this.Shown += this.FrmQ_业务员报表_Shown;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
