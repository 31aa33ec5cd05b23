namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_近效期商品查询 declare and use are created and laid out here.
    partial class Frm_近效期商品查询
    {
        private System.Windows.Forms.Panel panel_近效期条件;
        private System.Windows.Forms.Panel panel_库存条件;
        private System.Windows.Forms.Panel panel_订单条件;
        private System.Windows.Forms.Panel panel_生日条件;
        private System.Windows.Forms.Panel panel_欠款条件;
        private System.Windows.Forms.Panel panel_进货条件;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_近效期条件 = new System.Windows.Forms.Panel();
            this.gb_选择今天之后 = new System.Windows.Forms.GroupBox();
            this.rb_选择今天之后 = new System.Windows.Forms.RadioButton();
            this.int_几个月之内 = new DevComponents.Editors.IntegerInput();
            this.label4 = new System.Windows.Forms.Label();
            this.int_几天之内 = new DevComponents.Editors.IntegerInput();
            this.label5 = new System.Windows.Forms.Label();
            this.gb_选择有效期范围 = new System.Windows.Forms.GroupBox();
            this.rb_选择有效期范围 = new System.Windows.Forms.RadioButton();
            this.dtp_日期 = new Common.DateInterval();
            this.chk_近效期提醒 = new System.Windows.Forms.CheckBox();
            this.Query_近效期商品 = new Common.MagicQuery();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_合计_近效期 = new Frame.TextBoxLine();
            this.dgv_近效期 = new Frame.MyControls.dgvToolButton();
            this.dgv_近效期商品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tree_Goods = new Common.GoodsTree(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_库存条件 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.chk_库存预警 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_预警提醒_合计 = new Frame.MyControls.LableLine();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.dgv_库存预警 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_订单条件 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.dtp_交货日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.chk_到期订单 = new System.Windows.Forms.CheckBox();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton();
            this.Query_订单 = new Common.MagicQuery();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_订单_合计 = new Frame.TextBoxLine();
            this.dgv_订单 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_生日条件 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_邻近日期 = new Common.MyComboBox();
            this.chk_顾客生日 = new System.Windows.Forms.CheckBox();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_生日提醒_合计 = new Frame.TextBoxLine();
            this.dgv_生日提醒 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_欠款条件 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_欠款预警日期 = new Common.MyComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_欠款金额大于 = new Frame.TextNumBox();
            this.btn_查询_顾客欠款 = new DevComponents.DotNetBar.ButtonX();
            this.chk_提醒顾客欠款 = new System.Windows.Forms.CheckBox();
            this.dgvToolButton4 = new Frame.MyControls.dgvToolButton();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_顾客欠款_合计 = new Frame.TextBoxLine();
            this.dgv_顾客欠款 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_进货条件 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_顾客上次进货查询_拼音码或条码 = new Frame.TextNumBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_多少天内没有进货 = new Frame.TextNumBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btn_查询_顾客上次进货时间查询 = new DevComponents.DotNetBar.ButtonX();
            this.chk_提醒顾客进货时间 = new System.Windows.Forms.CheckBox();
            this.dgvToolButton5 = new Frame.MyControls.dgvToolButton();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_合计_顾客上次进货时间查询 = new Frame.TextBoxLine();
            this.label18 = new System.Windows.Forms.Label();
            this.dgv_顾客上次进货时间查询 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_顾客欠款预警 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_顾客交易查询 = new DevComponents.DotNetBar.TabItem(this.components);
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单票id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商or顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_采购单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生日 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码_生日提醒 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_生日提醒 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.顾客ID_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.顾客ID_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.上次销售时间_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.至今未发生交易天数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款金额_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生日_进货查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.SelectedTabChanged += this.tabControl_Main_SelectedTabChanged;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Text = "近效期商品";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "近效期商品";
            this.tabControl_Main.Tabs.Add(this.tabItem1);
            // 
            // panel_近效期条件
            // 
            this.panel_近效期条件.Name = "panel_近效期条件";
            this.panel_近效期条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_近效期条件.Size = new System.Drawing.Size(800, 64);
            // 
            // gb_选择今天之后
            // 
            this.gb_选择今天之后.Name = "gb_选择今天之后";
            this.gb_选择今天之后.Size = new System.Drawing.Size(300, 56);
            this.gb_选择今天之后.Location = new System.Drawing.Point(6, 6);
            // 
            // rb_选择今天之后
            // 
            this.rb_选择今天之后.Name = "rb_选择今天之后";
            this.rb_选择今天之后.Text = "今天之后";
            this.rb_选择今天之后.Location = new System.Drawing.Point(6, 20);
            this.rb_选择今天之后.Checked = true;
            this.rb_选择今天之后.CheckedChanged += this.rb_选择今天之后_CheckedChanged;
            // 
            // int_几个月之内
            // 
            this.int_几个月之内.Name = "int_几个月之内";
            this.int_几个月之内.Size = new System.Drawing.Size(50, 23);
            this.int_几个月之内.Location = new System.Drawing.Point(90, 20);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "个月";
            this.label4.Location = new System.Drawing.Point(142, 22);
            // 
            // int_几天之内
            // 
            this.int_几天之内.Name = "int_几天之内";
            this.int_几天之内.Size = new System.Drawing.Size(50, 23);
            this.int_几天之内.Location = new System.Drawing.Point(180, 20);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "天之内";
            this.label5.Location = new System.Drawing.Point(232, 22);
            this.gb_选择今天之后.Controls.Add(this.label5);
            this.gb_选择今天之后.Controls.Add(this.int_几天之内);
            this.gb_选择今天之后.Controls.Add(this.label4);
            this.gb_选择今天之后.Controls.Add(this.int_几个月之内);
            this.gb_选择今天之后.Controls.Add(this.rb_选择今天之后);
            // 
            // gb_选择有效期范围
            // 
            this.gb_选择有效期范围.Name = "gb_选择有效期范围";
            this.gb_选择有效期范围.Size = new System.Drawing.Size(360, 56);
            this.gb_选择有效期范围.Location = new System.Drawing.Point(312, 6);
            this.gb_选择有效期范围.Enabled = false;
            // 
            // rb_选择有效期范围
            // 
            this.rb_选择有效期范围.Name = "rb_选择有效期范围";
            this.rb_选择有效期范围.Text = "有效期";
            this.rb_选择有效期范围.Location = new System.Drawing.Point(6, 20);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Location = new System.Drawing.Point(80, 20);
            this.gb_选择有效期范围.Controls.Add(this.dtp_日期);
            this.gb_选择有效期范围.Controls.Add(this.rb_选择有效期范围);
            // 
            // chk_近效期提醒
            // 
            this.chk_近效期提醒.Name = "chk_近效期提醒";
            this.chk_近效期提醒.Text = "打开时提醒";
            this.chk_近效期提醒.AutoSize = true;
            this.chk_近效期提醒.Location = new System.Drawing.Point(678, 6);
            this.panel_近效期条件.Controls.Add(this.chk_近效期提醒);
            this.panel_近效期条件.Controls.Add(this.gb_选择有效期范围);
            this.panel_近效期条件.Controls.Add(this.gb_选择今天之后);
            // 
            // Query_近效期商品
            // 
            this.Query_近效期商品.Name = "Query_近效期商品";
            this.Query_近效期商品.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_近效期商品.Size = new System.Drawing.Size(800, 30);
            this.Query_近效期商品.dgv_Using = this.dgv_近效期商品;
            this.Query_近效期商品.MagicQuery查询事件 += this.Query_近效期商品_MagicQuery查询事件;
            // 
            // panelEx1
            // 
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Size = new System.Drawing.Size(800, 26);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "合计";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 6);
            // 
            // txt_合计_近效期
            // 
            this.txt_合计_近效期.Name = "txt_合计_近效期";
            this.txt_合计_近效期.Size = new System.Drawing.Size(500, 22);
            this.txt_合计_近效期.Location = new System.Drawing.Point(72, 6);
            this.txt_合计_近效期.ReadOnly = true;
            // 
            // dgv_近效期
            // 
            this.dgv_近效期.Name = "dgv_近效期";
            this.dgv_近效期.Text = "工具";
            this.dgv_近效期.Size = new System.Drawing.Size(60, 23);
            this.dgv_近效期.Location = new System.Drawing.Point(578, 6);
            this.dgv_近效期.dgv_Using = this.dgv_近效期商品;
            this.panelEx1.Controls.Add(this.dgv_近效期);
            this.panelEx1.Controls.Add(this.txt_合计_近效期);
            this.panelEx1.Controls.Add(this.label3);
            // 
            // dgv_近效期商品
            // 
            this.dgv_近效期商品.Name = "dgv_近效期商品";
            this.dgv_近效期商品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_近效期商品.ReadOnly = true;
            this.dgv_近效期商品.AllowUserToAddRows = false;
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.DataPropertyName = "仓库ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.DataPropertyName = "库存ID";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.DataPropertyName = "仓库名称";
            this.有效期.Name = "有效期";
            this.有效期.HeaderText = "有效期";
            this.有效期.DataPropertyName = "有效期";
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.DataPropertyName = "品名";
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.DataPropertyName = "规格";
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            this.分类.Name = "分类";
            this.分类.HeaderText = "分类";
            this.分类.DataPropertyName = "分类";
            this.数量.Name = "数量";
            this.数量.HeaderText = "数量";
            this.数量.DataPropertyName = "数量";
            this.进价.Name = "进价";
            this.进价.HeaderText = "进价";
            this.进价.DataPropertyName = "进价";
            this.金额.Name = "金额";
            this.金额.HeaderText = "金额";
            this.金额.DataPropertyName = "金额";
            this.零售价.Name = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.DataPropertyName = "零售价";
            this.零售金额.Name = "零售金额";
            this.零售金额.HeaderText = "零售金额";
            this.零售金额.DataPropertyName = "零售金额";
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            this.批号.Name = "批号";
            this.批号.HeaderText = "批号";
            this.批号.DataPropertyName = "批号";
            this.进货日期.Name = "进货日期";
            this.进货日期.HeaderText = "进货日期";
            this.进货日期.DataPropertyName = "进货日期";
            this.供应商_明细.Name = "供应商_明细";
            this.供应商_明细.HeaderText = "供应商";
            this.供应商_明细.DataPropertyName = "供应商";
            this.商家编码.Name = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            this.商品备注_明细.Name = "商品备注_明细";
            this.商品备注_明细.HeaderText = "商品备注";
            this.商品备注_明细.DataPropertyName = "商品备注";
            this.dgv_近效期商品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID,
                this.仓库ID,
                this.库存ID,
                this.仓库名称,
                this.有效期,
                this.品名,
                this.规格,
                this.单位,
                this.分类,
                this.数量,
                this.进价,
                this.金额,
                this.零售价,
                this.零售金额,
                this.条码,
                this.批号,
                this.进货日期,
                this.供应商_明细,
                this.商家编码,
                this.商品备注_明细 });
            this.tabControlPanel1.Controls.Add(this.dgv_近效期商品);
            this.tabControlPanel1.Controls.Add(this.panelEx1);
            this.tabControlPanel1.Controls.Add(this.Query_近效期商品);
            this.tabControlPanel1.Controls.Add(this.panel_近效期条件);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Text = "库存预警";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "库存预警";
            this.tabControl_Main.Tabs.Add(this.tabItem2);
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Size = new System.Drawing.Size(180, 400);
            // 
            // tree_Goods
            // 
            this.tree_Goods.Name = "tree_Goods";
            this.tree_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Goods.AfterSelect += this.tree_Goods_AfterSelect;
            this.panel1.Controls.Add(this.tree_Goods);
            // 
            // splitter1
            // 
            this.splitter1.Name = "splitter1";
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter1.Size = new System.Drawing.Size(3, 400);
            // 
            // panel_库存条件
            // 
            this.panel_库存条件.Name = "panel_库存条件";
            this.panel_库存条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_库存条件.Size = new System.Drawing.Size(800, 34);
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 30);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "拼音码";
            this.label1.Location = new System.Drawing.Point(6, 8);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Location = new System.Drawing.Point(60, 4);
            // 
            // btn_查询
            // 
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Location = new System.Drawing.Point(150, 4);
            this.btn_查询.Click += this.btn_查询_Click;
            this.groupBox1.Controls.Add(this.btn_查询);
            this.groupBox1.Controls.Add(this.txt_拼音码);
            this.groupBox1.Controls.Add(this.label1);
            // 
            // chk_库存预警
            // 
            this.chk_库存预警.Name = "chk_库存预警";
            this.chk_库存预警.Text = "打开时提醒";
            this.chk_库存预警.AutoSize = true;
            this.chk_库存预警.Location = new System.Drawing.Point(412, 6);
            this.panel_库存条件.Controls.Add(this.chk_库存预警);
            this.panel_库存条件.Controls.Add(this.groupBox1);
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(800, 26);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "合计";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 6);
            // 
            // txt_预警提醒_合计
            // 
            this.txt_预警提醒_合计.Name = "txt_预警提醒_合计";
            this.txt_预警提醒_合计.Size = new System.Drawing.Size(500, 22);
            this.txt_预警提醒_合计.Location = new System.Drawing.Point(72, 6);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton1.Location = new System.Drawing.Point(578, 6);
            this.dgvToolButton1.dgv_Using = this.dgv_库存预警;
            this.panel2.Controls.Add(this.dgvToolButton1);
            this.panel2.Controls.Add(this.txt_预警提醒_合计);
            this.panel2.Controls.Add(this.label6);
            // 
            // dgv_库存预警
            // 
            this.dgv_库存预警.Name = "dgv_库存预警";
            this.dgv_库存预警.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_库存预警.ReadOnly = true;
            this.dgv_库存预警.AllowUserToAddRows = false;
            this.品名_库存.Name = "品名_库存";
            this.品名_库存.HeaderText = "品名";
            this.品名_库存.DataPropertyName = "品名";
            this.规格_库存.Name = "规格_库存";
            this.规格_库存.HeaderText = "规格";
            this.规格_库存.DataPropertyName = "规格";
            this.单位_库存.Name = "单位_库存";
            this.单位_库存.HeaderText = "单位";
            this.单位_库存.DataPropertyName = "单位";
            this.数量_库存.Name = "数量_库存";
            this.数量_库存.HeaderText = "数量";
            this.数量_库存.DataPropertyName = "数量";
            this.预警下限.Name = "预警下限";
            this.预警下限.HeaderText = "预警下限";
            this.预警下限.DataPropertyName = "预警下限";
            this.分类_库存.Name = "分类_库存";
            this.分类_库存.HeaderText = "分类";
            this.分类_库存.DataPropertyName = "分类";
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.备注.Name = "备注";
            this.备注.HeaderText = "备注";
            this.备注.DataPropertyName = "备注";
            this.拼音码.Name = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.DataPropertyName = "拼音码";
            this.条码_库存.Name = "条码_库存";
            this.条码_库存.HeaderText = "条码";
            this.条码_库存.DataPropertyName = "条码";
            this.商家编码2.Name = "商家编码2";
            this.商家编码2.HeaderText = "商家编码2";
            this.商家编码2.DataPropertyName = "商家编码2";
            this.dgv_库存预警.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.品名_库存,
                this.规格_库存,
                this.单位_库存,
                this.数量_库存,
                this.预警下限,
                this.分类_库存,
                this.品牌,
                this.备注,
                this.拼音码,
                this.条码_库存,
                this.商家编码2 });
            this.tabControlPanel2.Controls.Add(this.dgv_库存预警);
            this.tabControlPanel2.Controls.Add(this.panel2);
            this.tabControlPanel2.Controls.Add(this.panel_库存条件);
            this.tabControlPanel2.Controls.Add(this.splitter1);
            this.tabControlPanel2.Controls.Add(this.panel1);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Text = "到期订单";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "到期订单";
            this.tabControl_Main.Tabs.Add(this.tabItem3);
            // 
            // panel_订单条件
            // 
            this.panel_订单条件.Name = "panel_订单条件";
            this.panel_订单条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_订单条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "交货日期";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_交货日期
            // 
            this.dtp_交货日期.Name = "dtp_交货日期";
            this.dtp_交货日期.Size = new System.Drawing.Size(110, 23);
            this.dtp_交货日期.Location = new System.Drawing.Point(72, 6);
            // 
            // chk_到期订单
            // 
            this.chk_到期订单.Name = "chk_到期订单";
            this.chk_到期订单.Text = "打开时提醒";
            this.chk_到期订单.AutoSize = true;
            this.chk_到期订单.Location = new System.Drawing.Point(188, 6);
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.Name = "dgvToolButton3";
            this.dgvToolButton3.Text = "工具";
            this.dgvToolButton3.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton3.Location = new System.Drawing.Point(284, 6);
            this.dgvToolButton3.dgv_Using = this.dgv_订单;
            this.panel_订单条件.Controls.Add(this.dgvToolButton3);
            this.panel_订单条件.Controls.Add(this.chk_到期订单);
            this.panel_订单条件.Controls.Add(this.dtp_交货日期);
            this.panel_订单条件.Controls.Add(this.label9);
            // 
            // Query_订单
            // 
            this.Query_订单.Name = "Query_订单";
            this.Query_订单.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_订单.Size = new System.Drawing.Size(800, 30);
            this.Query_订单.dgv_Using = this.dgv_订单;
            this.Query_订单.MagicQuery查询事件 += this.Query_订单_MagicQuery查询事件;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "";
            this.label10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label10.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_订单_合计
            // 
            this.txt_订单_合计.Name = "txt_订单_合计";
            this.txt_订单_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_订单_合计.Size = new System.Drawing.Size(800, 22);
            this.txt_订单_合计.ReadOnly = true;
            // 
            // dgv_订单
            // 
            this.dgv_订单.Name = "dgv_订单";
            this.dgv_订单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_订单.ReadOnly = true;
            this.dgv_订单.AllowUserToAddRows = false;
            this.订单票id.Name = "订单票id";
            this.订单票id.HeaderText = "订单票id";
            this.订单票id.DataPropertyName = "订单票id";
            this.类型.Name = "类型";
            this.类型.HeaderText = "类型";
            this.类型.DataPropertyName = "类型";
            this.票号_采购单.Name = "票号_采购单";
            this.票号_采购单.HeaderText = "票号";
            this.票号_采购单.DataPropertyName = "票号";
            this.交货日期.Name = "交货日期";
            this.交货日期.HeaderText = "交货日期";
            this.交货日期.DataPropertyName = "交货日期";
            this.供应商or顾客.Name = "供应商or顾客";
            this.供应商or顾客.HeaderText = "供应商or顾客";
            this.供应商or顾客.DataPropertyName = "供应商or顾客";
            this.品种数.Name = "品种数";
            this.品种数.HeaderText = "品种数";
            this.品种数.DataPropertyName = "品种数";
            this.订单金额.Name = "订单金额";
            this.订单金额.HeaderText = "订单金额";
            this.订单金额.DataPropertyName = "订单金额";
            this.操作员.Name = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.DataPropertyName = "操作员";
            this.单据号.Name = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.DataPropertyName = "单据号";
            this.录入日期.Name = "录入日期";
            this.录入日期.HeaderText = "录入日期";
            this.录入日期.DataPropertyName = "录入日期";
            this.备注_采购单.Name = "备注_采购单";
            this.备注_采购单.HeaderText = "备注";
            this.备注_采购单.DataPropertyName = "备注";
            this.dgv_订单.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.订单票id,
                this.类型,
                this.票号_采购单,
                this.交货日期,
                this.供应商or顾客,
                this.品种数,
                this.订单金额,
                this.操作员,
                this.单据号,
                this.录入日期,
                this.备注_采购单 });
            this.tabControlPanel3.Controls.Add(this.dgv_订单);
            this.tabControlPanel3.Controls.Add(this.txt_订单_合计);
            this.tabControlPanel3.Controls.Add(this.label10);
            this.tabControlPanel3.Controls.Add(this.Query_订单);
            this.tabControlPanel3.Controls.Add(this.panel_订单条件);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Text = "顾客生日";
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.TabItem = this.tabItem4;
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "顾客生日";
            this.tabControl_Main.Tabs.Add(this.tabItem4);
            // 
            // panel_生日条件
            // 
            this.panel_生日条件.Name = "panel_生日条件";
            this.panel_生日条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_生日条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "邻近日期";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 6);
            // 
            // cb_邻近日期
            // 
            this.cb_邻近日期.Name = "cb_邻近日期";
            this.cb_邻近日期.Size = new System.Drawing.Size(90, 23);
            this.cb_邻近日期.Location = new System.Drawing.Point(72, 6);
            this.comboItem1.Text = "30天之内";
            this.comboItem2.Text = "7天之内";
            this.cb_邻近日期.Items.AddRange(new object[] { this.comboItem1, this.comboItem2 });
            this.cb_邻近日期.SelectedIndexChanged += this.cb_邻近日期_SelectedIndexChanged;
            // 
            // chk_顾客生日
            // 
            this.chk_顾客生日.Name = "chk_顾客生日";
            this.chk_顾客生日.Text = "打开时提醒";
            this.chk_顾客生日.AutoSize = true;
            this.chk_顾客生日.Location = new System.Drawing.Point(168, 6);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Text = "工具";
            this.dgvToolButton2.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton2.Location = new System.Drawing.Point(264, 6);
            this.dgvToolButton2.dgv_Using = this.dgv_生日提醒;
            this.panel_生日条件.Controls.Add(this.dgvToolButton2);
            this.panel_生日条件.Controls.Add(this.chk_顾客生日);
            this.panel_生日条件.Controls.Add(this.cb_邻近日期);
            this.panel_生日条件.Controls.Add(this.label8);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "";
            this.label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label7.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_生日提醒_合计
            // 
            this.txt_生日提醒_合计.Name = "txt_生日提醒_合计";
            this.txt_生日提醒_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_生日提醒_合计.Size = new System.Drawing.Size(800, 22);
            this.txt_生日提醒_合计.ReadOnly = true;
            // 
            // dgv_生日提醒
            // 
            this.dgv_生日提醒.Name = "dgv_生日提醒";
            this.dgv_生日提醒.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_生日提醒.ReadOnly = true;
            this.dgv_生日提醒.AllowUserToAddRows = false;
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.DataPropertyName = "顾客名称";
            this.生日.Name = "生日";
            this.生日.HeaderText = "生日";
            this.生日.DataPropertyName = "生日";
            this.联系电话.Name = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.DataPropertyName = "联系电话";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.DataPropertyName = "顾客备注";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.DataPropertyName = "顾客类型";
            this.所属区域.Name = "所属区域";
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.DataPropertyName = "所属区域";
            this.积分.Name = "积分";
            this.积分.HeaderText = "积分";
            this.积分.DataPropertyName = "积分";
            this.已停用.Name = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.DataPropertyName = "已停用";
            this.拼音码_生日提醒.Name = "拼音码_生日提醒";
            this.拼音码_生日提醒.HeaderText = "拼音码";
            this.拼音码_生日提醒.DataPropertyName = "拼音码";
            this.条码_生日提醒.Name = "条码_生日提醒";
            this.条码_生日提醒.HeaderText = "条码";
            this.条码_生日提醒.DataPropertyName = "条码";
            this.默认业务员.Name = "默认业务员";
            this.默认业务员.HeaderText = "默认业务员";
            this.默认业务员.DataPropertyName = "默认业务员";
            this.dgv_生日提醒.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.顾客ID,
                this.顾客名称,
                this.生日,
                this.联系电话,
                this.顾客地址,
                this.顾客备注,
                this.顾客类型,
                this.所属区域,
                this.积分,
                this.已停用,
                this.拼音码_生日提醒,
                this.条码_生日提醒,
                this.默认业务员 });
            this.tabControlPanel4.Controls.Add(this.dgv_生日提醒);
            this.tabControlPanel4.Controls.Add(this.txt_生日提醒_合计);
            this.tabControlPanel4.Controls.Add(this.label7);
            this.tabControlPanel4.Controls.Add(this.panel_生日条件);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Text = "顾客欠款预警";
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.TabItem = this.tabItem_顾客欠款预警;
            this.tabItem_顾客欠款预警.AttachedControl = this.tabControlPanel5;
            this.tabItem_顾客欠款预警.Name = "tabItem_顾客欠款预警";
            this.tabItem_顾客欠款预警.Text = "顾客欠款预警";
            this.tabControl_Main.Tabs.Add(this.tabItem_顾客欠款预警);
            // 
            // panel_欠款条件
            // 
            this.panel_欠款条件.Name = "panel_欠款条件";
            this.panel_欠款条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_欠款条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Text = "欠款日期";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 6);
            // 
            // cb_欠款预警日期
            // 
            this.cb_欠款预警日期.Name = "cb_欠款预警日期";
            this.cb_欠款预警日期.Size = new System.Drawing.Size(90, 23);
            this.cb_欠款预警日期.Location = new System.Drawing.Point(72, 6);
            this.comboItem3.Text = "今天";
            this.comboItem4.Text = "最近1月";
            this.comboItem5.Text = "最近3月";
            this.cb_欠款预警日期.Items.AddRange(new object[] { this.comboItem3, this.comboItem4, this.comboItem5 });
            this.cb_欠款预警日期.SelectedIndexChanged += this.cb_欠款预警日期_SelectedIndexChanged;
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Text = "欠款金额大于";
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(168, 6);
            // 
            // txt_欠款金额大于
            // 
            this.txt_欠款金额大于.Name = "txt_欠款金额大于";
            this.txt_欠款金额大于.Size = new System.Drawing.Size(80, 23);
            this.txt_欠款金额大于.Location = new System.Drawing.Point(234, 6);
            this.txt_欠款金额大于.KeyDown += this.txt_欠款金额大于_KeyDown;
            // 
            // btn_查询_顾客欠款
            // 
            this.btn_查询_顾客欠款.Name = "btn_查询_顾客欠款";
            this.btn_查询_顾客欠款.Text = "查询";
            this.btn_查询_顾客欠款.Size = new System.Drawing.Size(75, 23);
            this.btn_查询_顾客欠款.Location = new System.Drawing.Point(320, 6);
            this.btn_查询_顾客欠款.Click += this.btn_查询_顾客欠款_Click;
            // 
            // chk_提醒顾客欠款
            // 
            this.chk_提醒顾客欠款.Name = "chk_提醒顾客欠款";
            this.chk_提醒顾客欠款.Text = "打开时提醒";
            this.chk_提醒顾客欠款.AutoSize = true;
            this.chk_提醒顾客欠款.Location = new System.Drawing.Point(401, 6);
            // 
            // dgvToolButton4
            // 
            this.dgvToolButton4.Name = "dgvToolButton4";
            this.dgvToolButton4.Text = "工具";
            this.dgvToolButton4.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton4.Location = new System.Drawing.Point(497, 6);
            this.dgvToolButton4.dgv_Using = this.dgv_顾客欠款;
            this.panel_欠款条件.Controls.Add(this.dgvToolButton4);
            this.panel_欠款条件.Controls.Add(this.chk_提醒顾客欠款);
            this.panel_欠款条件.Controls.Add(this.btn_查询_顾客欠款);
            this.panel_欠款条件.Controls.Add(this.txt_欠款金额大于);
            this.panel_欠款条件.Controls.Add(this.label14);
            this.panel_欠款条件.Controls.Add(this.cb_欠款预警日期);
            this.panel_欠款条件.Controls.Add(this.label11);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Text = "";
            this.label12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label12.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_顾客欠款_合计
            // 
            this.txt_顾客欠款_合计.Name = "txt_顾客欠款_合计";
            this.txt_顾客欠款_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_顾客欠款_合计.Size = new System.Drawing.Size(800, 22);
            this.txt_顾客欠款_合计.ReadOnly = true;
            // 
            // dgv_顾客欠款
            // 
            this.dgv_顾客欠款.Name = "dgv_顾客欠款";
            this.dgv_顾客欠款.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_顾客欠款.ReadOnly = true;
            this.dgv_顾客欠款.AllowUserToAddRows = false;
            this.顾客ID_欠款.Name = "顾客ID_欠款";
            this.顾客ID_欠款.HeaderText = "顾客ID";
            this.顾客ID_欠款.DataPropertyName = "顾客ID";
            this.顾客名称_欠款.Name = "顾客名称_欠款";
            this.顾客名称_欠款.HeaderText = "顾客名称";
            this.顾客名称_欠款.DataPropertyName = "顾客名称";
            this.欠款金额.Name = "欠款金额";
            this.欠款金额.HeaderText = "欠款金额";
            this.欠款金额.DataPropertyName = "欠款金额";
            this.联系电话_欠款.Name = "联系电话_欠款";
            this.联系电话_欠款.HeaderText = "联系电话";
            this.联系电话_欠款.DataPropertyName = "联系电话";
            this.顾客地址_欠款.Name = "顾客地址_欠款";
            this.顾客地址_欠款.HeaderText = "顾客地址";
            this.顾客地址_欠款.DataPropertyName = "顾客地址";
            this.顾客备注_欠款.Name = "顾客备注_欠款";
            this.顾客备注_欠款.HeaderText = "顾客备注";
            this.顾客备注_欠款.DataPropertyName = "顾客备注";
            this.顾客类型_欠款.Name = "顾客类型_欠款";
            this.顾客类型_欠款.HeaderText = "顾客类型";
            this.顾客类型_欠款.DataPropertyName = "顾客类型";
            this.所属区域_欠款.Name = "所属区域_欠款";
            this.所属区域_欠款.HeaderText = "所属区域";
            this.所属区域_欠款.DataPropertyName = "所属区域";
            this.积分_欠款.Name = "积分_欠款";
            this.积分_欠款.HeaderText = "积分";
            this.积分_欠款.DataPropertyName = "积分";
            this.拼音码_欠款.Name = "拼音码_欠款";
            this.拼音码_欠款.HeaderText = "拼音码";
            this.拼音码_欠款.DataPropertyName = "拼音码";
            this.条码_欠款.Name = "条码_欠款";
            this.条码_欠款.HeaderText = "条码";
            this.条码_欠款.DataPropertyName = "条码";
            this.dgv_顾客欠款.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.顾客ID_欠款,
                this.顾客名称_欠款,
                this.欠款金额,
                this.联系电话_欠款,
                this.顾客地址_欠款,
                this.顾客备注_欠款,
                this.顾客类型_欠款,
                this.所属区域_欠款,
                this.积分_欠款,
                this.拼音码_欠款,
                this.条码_欠款 });
            this.tabControlPanel5.Controls.Add(this.dgv_顾客欠款);
            this.tabControlPanel5.Controls.Add(this.txt_顾客欠款_合计);
            this.tabControlPanel5.Controls.Add(this.label12);
            this.tabControlPanel5.Controls.Add(this.panel_欠款条件);
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Text = "顾客交易查询";
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.TabItem = this.tabItem_顾客交易查询;
            this.tabItem_顾客交易查询.AttachedControl = this.tabControlPanel6;
            this.tabItem_顾客交易查询.Name = "tabItem_顾客交易查询";
            this.tabItem_顾客交易查询.Text = "顾客交易查询";
            this.tabControl_Main.Tabs.Add(this.tabItem_顾客交易查询);
            // 
            // panel_进货条件
            // 
            this.panel_进货条件.Name = "panel_进货条件";
            this.panel_进货条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_进货条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Text = "拼音码或条码";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 6);
            // 
            // txt_顾客上次进货查询_拼音码或条码
            // 
            this.txt_顾客上次进货查询_拼音码或条码.Name = "txt_顾客上次进货查询_拼音码或条码";
            this.txt_顾客上次进货查询_拼音码或条码.Size = new System.Drawing.Size(80, 23);
            this.txt_顾客上次进货查询_拼音码或条码.Location = new System.Drawing.Point(72, 6);
            this.txt_顾客上次进货查询_拼音码或条码.KeyDown += this.txt_顾客上次进货查询_拼音码或条码_KeyDown;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Text = "多少天内没有进货";
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(158, 6);
            // 
            // txt_多少天内没有进货
            // 
            this.txt_多少天内没有进货.Name = "txt_多少天内没有进货";
            this.txt_多少天内没有进货.Size = new System.Drawing.Size(80, 23);
            this.txt_多少天内没有进货.Location = new System.Drawing.Point(224, 6);
            this.txt_多少天内没有进货.KeyDown += this.txt_多少天内没有进货_KeyDown;
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Text = "天";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(310, 6);
            // 
            // btn_查询_顾客上次进货时间查询
            // 
            this.btn_查询_顾客上次进货时间查询.Name = "btn_查询_顾客上次进货时间查询";
            this.btn_查询_顾客上次进货时间查询.Text = "查询";
            this.btn_查询_顾客上次进货时间查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询_顾客上次进货时间查询.Location = new System.Drawing.Point(376, 6);
            this.btn_查询_顾客上次进货时间查询.Click += this.btn_查询_顾客上次进货时间查询_Click;
            // 
            // chk_提醒顾客进货时间
            // 
            this.chk_提醒顾客进货时间.Name = "chk_提醒顾客进货时间";
            this.chk_提醒顾客进货时间.Text = "打开时提醒";
            this.chk_提醒顾客进货时间.AutoSize = true;
            this.chk_提醒顾客进货时间.Location = new System.Drawing.Point(457, 6);
            // 
            // dgvToolButton5
            // 
            this.dgvToolButton5.Name = "dgvToolButton5";
            this.dgvToolButton5.Text = "工具";
            this.dgvToolButton5.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton5.Location = new System.Drawing.Point(553, 6);
            this.dgvToolButton5.dgv_Using = this.dgv_顾客上次进货时间查询;
            this.panel_进货条件.Controls.Add(this.dgvToolButton5);
            this.panel_进货条件.Controls.Add(this.chk_提醒顾客进货时间);
            this.panel_进货条件.Controls.Add(this.btn_查询_顾客上次进货时间查询);
            this.panel_进货条件.Controls.Add(this.label17);
            this.panel_进货条件.Controls.Add(this.txt_多少天内没有进货);
            this.panel_进货条件.Controls.Add(this.label16);
            this.panel_进货条件.Controls.Add(this.txt_顾客上次进货查询_拼音码或条码);
            this.panel_进货条件.Controls.Add(this.label15);
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Text = "";
            this.label13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label13.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_合计_顾客上次进货时间查询
            // 
            this.txt_合计_顾客上次进货时间查询.Name = "txt_合计_顾客上次进货时间查询";
            this.txt_合计_顾客上次进货时间查询.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计_顾客上次进货时间查询.Size = new System.Drawing.Size(800, 22);
            this.txt_合计_顾客上次进货时间查询.ReadOnly = true;
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Text = "";
            this.label18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label18.Size = new System.Drawing.Size(800, 4);
            // 
            // dgv_顾客上次进货时间查询
            // 
            this.dgv_顾客上次进货时间查询.Name = "dgv_顾客上次进货时间查询";
            this.dgv_顾客上次进货时间查询.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_顾客上次进货时间查询.ReadOnly = true;
            this.dgv_顾客上次进货时间查询.AllowUserToAddRows = false;
            this.顾客ID_进货查询.Name = "顾客ID_进货查询";
            this.顾客ID_进货查询.HeaderText = "顾客ID";
            this.顾客ID_进货查询.DataPropertyName = "顾客ID";
            this.顾客名称_进货查询.Name = "顾客名称_进货查询";
            this.顾客名称_进货查询.HeaderText = "顾客名称";
            this.顾客名称_进货查询.DataPropertyName = "顾客名称";
            this.上次销售时间_进货查询.Name = "最后交易时间";
            this.上次销售时间_进货查询.HeaderText = "上次销售时间";
            this.上次销售时间_进货查询.DataPropertyName = "上次销售时间";
            this.至今未发生交易天数.Name = "至今未发生交易天数";
            this.至今未发生交易天数.HeaderText = "至今未发生交易天数";
            this.至今未发生交易天数.DataPropertyName = "至今未发生交易天数";
            this.联系电话_进货查询.Name = "联系电话_进货查询";
            this.联系电话_进货查询.HeaderText = "联系电话";
            this.联系电话_进货查询.DataPropertyName = "联系电话";
            this.顾客地址_进货查询.Name = "顾客地址_进货查询";
            this.顾客地址_进货查询.HeaderText = "顾客地址";
            this.顾客地址_进货查询.DataPropertyName = "顾客地址";
            this.顾客备注_进货查询.Name = "顾客备注_进货查询";
            this.顾客备注_进货查询.HeaderText = "顾客备注";
            this.顾客备注_进货查询.DataPropertyName = "顾客备注";
            this.顾客类型_进货查询.Name = "顾客类型_进货查询";
            this.顾客类型_进货查询.HeaderText = "顾客类型";
            this.顾客类型_进货查询.DataPropertyName = "顾客类型";
            this.所属区域_进货查询.Name = "所属区域_进货查询";
            this.所属区域_进货查询.HeaderText = "所属区域";
            this.所属区域_进货查询.DataPropertyName = "所属区域";
            this.欠款金额_进货查询.Name = "欠款金额_进货查询";
            this.欠款金额_进货查询.HeaderText = "欠款金额";
            this.欠款金额_进货查询.DataPropertyName = "欠款金额";
            this.积分_进货查询.Name = "积分_进货查询";
            this.积分_进货查询.HeaderText = "积分";
            this.积分_进货查询.DataPropertyName = "积分";
            this.生日_进货查询.Name = "生日_进货查询";
            this.生日_进货查询.HeaderText = "生日";
            this.生日_进货查询.DataPropertyName = "生日";
            this.dgv_顾客上次进货时间查询.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.顾客ID_进货查询,
                this.顾客名称_进货查询,
                this.上次销售时间_进货查询,
                this.至今未发生交易天数,
                this.联系电话_进货查询,
                this.顾客地址_进货查询,
                this.顾客备注_进货查询,
                this.顾客类型_进货查询,
                this.所属区域_进货查询,
                this.欠款金额_进货查询,
                this.积分_进货查询,
                this.生日_进货查询 });
            this.dgv_顾客上次进货时间查询.Sorted += this.dgv_顾客上次进货时间查询_Sorted;
            this.tabControlPanel6.Controls.Add(this.dgv_顾客上次进货时间查询);
            this.tabControlPanel6.Controls.Add(this.label18);
            this.tabControlPanel6.Controls.Add(this.txt_合计_顾客上次进货时间查询);
            this.tabControlPanel6.Controls.Add(this.label13);
            this.tabControlPanel6.Controls.Add(this.panel_进货条件);
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            this.tabControl_Main.Controls.Add(this.tabControlPanel3);
            this.tabControl_Main.Controls.Add(this.tabControlPanel4);
            this.tabControl_Main.Controls.Add(this.tabControlPanel5);
            this.tabControl_Main.Controls.Add(this.tabControlPanel6);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            // 
            // Frm_近效期商品查询
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "Frm_近效期商品查询";
            this.Text = "提醒中心";
            this.lb_Caption.Text = "提醒中心";
            this.Load += this.Frm_近效期商品查询_Load;
            this.Shown += this.Frm_近效期商品查询_Shown;
            this.FormClosing += this.Frm_近效期商品查询_FormClosing;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
