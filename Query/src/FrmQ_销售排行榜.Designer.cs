namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_销售排行榜 declare and use are created and laid out here.
    partial class FrmQ_销售排行榜
    {
        private System.Windows.Forms.Panel panel_商品排行条件;
        private System.Windows.Forms.Panel panel_分类排行条件;
        private System.Windows.Forms.Panel panel_分类排行帐条件;
        private System.Windows.Forms.Panel panel_经营利润条件;
        private System.Windows.Forms.Panel panel_滞销品条件;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.Tree_Goods_商品排行 = new Common.GoodsTree(this.components);
            this.panel_商品排行条件 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_商品排行 = new Common.DateInterval();
            this.label40 = new System.Windows.Forms.Label();
            this.txt_编码 = new Frame.TextNumBox();
            this.rb_不区分供应商 = new System.Windows.Forms.RadioButton();
            this.rb_区分供应商 = new System.Windows.Forms.RadioButton();
            this.btn_查询_商品排行 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_商品排行 = new Frame.TextBoxLine();
            this.dgv_商品排行 = new Frame.DataGridViewEx();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.Tree_Goods_分类排行 = new Common.GoodsTree(this.components);
            this.panel_分类排行条件 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_分类排行 = new Common.DateInterval();
            this.btn_查询_分类排行 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_销售排行 = new Frame.TextBoxLine();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_分类排行帐条件 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.dtp_分类排行_帐 = new Common.DateInterval();
            this.txt_合计分类排行帐 = new Frame.TextBoxLine();
            this.dgvToolButton6 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_分类排行 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_顾客排行 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_顾客排行 = new Common.DateInterval();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_是否考虑优惠额 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_显示分类树 = new System.Windows.Forms.CheckBox();
            this.chk_计算前期 = new System.Windows.Forms.CheckBox();
            this.btn_查询_顾客排行 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton4 = new Frame.MyControls.dgvToolButton();
            this.panel_顾客排行_Tree = new System.Windows.Forms.Panel();
            this.custTree = new Common.CustomerTree(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rb_列票 = new System.Windows.Forms.RadioButton();
            this.rb_列明细 = new System.Windows.Forms.RadioButton();
            this.dtp_顾客排行_票 = new Common.DateInterval();
            this.dgvToolButton_票 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton_明细 = new Frame.MyControls.dgvToolButton();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_合计票 = new Frame.TextBoxLine();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_顾客排行 = new Frame.TextBoxLine();
            this.dgv_顾客排行 = new Frame.DataGridViewEx();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_经营利润条件 = new System.Windows.Forms.Panel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dt_起始日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_结束日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cb_项目 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cb_数据 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_单位 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_显示数值 = new System.Windows.Forms.CheckBox();
            this.btn_查询经营利润 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.Tree_goods_滞销商品 = new Common.GoodsTree(this.components);
            this.panel_滞销品条件 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.dtp_滞销品 = new Common.DateInterval();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_滞销品品名 = new Frame.TextNumBox();
            this.dgvToolButton5 = new Frame.MyControls.dgvToolButton();
            this.Query_滞销商品 = new Common.MagicQuery();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_滞销品 = new Frame.TextBoxLine();
            this.dgv_滞销品 = new Frame.DataGridViewEx();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_顾客排行 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_经营利润分析 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_滞销品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_单品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_商品排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润率 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.退换率_商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售量_前期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.增减_前期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卖价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客所属区域_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号_明确 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收银 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售量_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售额_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润率_分类排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售量_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售额_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润率_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.退货率_顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠后利润_顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售额_前期顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.增减_前期顾客排行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.销售票ID_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.抹零_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠后利润_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收银_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠后利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.cbi_毛利 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.滞销品_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.门店 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.滞销品_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.滞销品_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.滞销品_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.滞销品_品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.滞销品_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.滞销品_商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.滞销品_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.滞销品_销售量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.滞销品_销售额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.SelectedTabChanged += this.tabControl1_SelectedTabChanged;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Text = "商品排行";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "商品排行";
            this.tabControl1.Tabs.Add(this.tabItem1);
            // 
            // Tree_Goods_商品排行
            // 
            this.Tree_Goods_商品排行.Name = "Tree_Goods_商品排行";
            this.Tree_Goods_商品排行.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods_商品排行.Size = new System.Drawing.Size(180, 400);
            this.Tree_Goods_商品排行.AfterSelect += this.Tree_Goods_AfterSelect;
            // 
            // panel_商品排行条件
            // 
            this.panel_商品排行条件.Name = "panel_商品排行条件";
            this.panel_商品排行条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_商品排行条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "日期";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_商品排行
            // 
            this.dtp_商品排行.Name = "dtp_商品排行";
            this.dtp_商品排行.Size = new System.Drawing.Size(320, 23);
            this.dtp_商品排行.Location = new System.Drawing.Point(72, 6);
            // 
            // label40
            // 
            this.label40.Name = "label40";
            this.label40.Text = "编码";
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(398, 6);
            // 
            // txt_编码
            // 
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(80, 23);
            this.txt_编码.Location = new System.Drawing.Point(464, 6);
            this.txt_编码.KeyDown += this.txt_编码_KeyDown;
            // 
            // rb_不区分供应商
            // 
            this.rb_不区分供应商.Name = "rb_不区分供应商";
            this.rb_不区分供应商.Text = "不区分供应商";
            this.rb_不区分供应商.AutoSize = true;
            this.rb_不区分供应商.Location = new System.Drawing.Point(550, 6);
            this.rb_不区分供应商.Checked = true;
            // 
            // rb_区分供应商
            // 
            this.rb_区分供应商.Name = "rb_区分供应商";
            this.rb_区分供应商.Text = "区分供应商";
            this.rb_区分供应商.AutoSize = true;
            this.rb_区分供应商.Location = new System.Drawing.Point(636, 6);
            this.rb_区分供应商.CheckedChanged += this.rb_区分供应商_CheckedChanged;
            // 
            // btn_查询_商品排行
            // 
            this.btn_查询_商品排行.Name = "btn_查询_商品排行";
            this.btn_查询_商品排行.Text = "查询";
            this.btn_查询_商品排行.Size = new System.Drawing.Size(75, 23);
            this.btn_查询_商品排行.Location = new System.Drawing.Point(722, 6);
            this.btn_查询_商品排行.Click += this.btn_查询_Click;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Text = "工具";
            this.dgvToolButton2.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton2.Location = new System.Drawing.Point(803, 6);
            this.dgvToolButton2.dgv_Using = this.dgv_商品排行;
            this.panel_商品排行条件.Controls.Add(this.dgvToolButton2);
            this.panel_商品排行条件.Controls.Add(this.btn_查询_商品排行);
            this.panel_商品排行条件.Controls.Add(this.rb_区分供应商);
            this.panel_商品排行条件.Controls.Add(this.rb_不区分供应商);
            this.panel_商品排行条件.Controls.Add(this.txt_编码);
            this.panel_商品排行条件.Controls.Add(this.label40);
            this.panel_商品排行条件.Controls.Add(this.dtp_商品排行);
            this.panel_商品排行条件.Controls.Add(this.label2);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "";
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_商品排行
            // 
            this.txt_商品排行.Name = "txt_商品排行";
            this.txt_商品排行.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_商品排行.Size = new System.Drawing.Size(800, 22);
            this.txt_商品排行.ReadOnly = true;
            // 
            // dgv_商品排行
            // 
            this.dgv_商品排行.Name = "dgv_商品排行";
            this.dgv_商品排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_商品排行.AllowUserToAddRows = false;
            this.dgv_商品排行.ReadOnly = true;
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.DataPropertyName = "供应商ID";
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.DataPropertyName = "品名";
            this.品牌_单品.Name = "品牌_单品";
            this.品牌_单品.HeaderText = "品牌";
            this.品牌_单品.DataPropertyName = "品牌";
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.DataPropertyName = "规格";
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            this.售价.Name = "售价";
            this.售价.HeaderText = "售价";
            this.售价.DataPropertyName = "售价";
            this.分类.Name = "分类";
            this.分类.HeaderText = "分类";
            this.分类.DataPropertyName = "分类";
            this.条码_商品排行.Name = "条码_商品排行";
            this.条码_商品排行.HeaderText = "条码";
            this.条码_商品排行.DataPropertyName = "条码";
            this.商家编码.Name = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            this.销售量.Name = "销售量";
            this.销售量.HeaderText = "销售量";
            this.销售量.DataPropertyName = "销售量";
            this.销售额.Name = "销售额";
            this.销售额.HeaderText = "销售额";
            this.销售额.DataPropertyName = "销售额";
            this.利润.Name = "利润";
            this.利润.HeaderText = "利润";
            this.利润.DataPropertyName = "利润";
            this.利润率.Name = "利润率";
            this.利润率.HeaderText = "利润率";
            this.利润率.DataPropertyName = "利润率";
            this.退换率_商品.Name = "退换率_商品";
            this.退换率_商品.HeaderText = "退换率";
            this.退换率_商品.DataPropertyName = "退换率";
            this.供应商名称.Name = "供应商名称";
            this.供应商名称.HeaderText = "供应商名称";
            this.供应商名称.DataPropertyName = "供应商名称";
            this.销售量_前期.Name = "销售量_前期";
            this.销售量_前期.HeaderText = "销售量";
            this.销售量_前期.DataPropertyName = "销售量_前期";
            this.增减_前期.Name = "增减_前期";
            this.增减_前期.HeaderText = "增减";
            this.增减_前期.DataPropertyName = "增减_前期";
            this.dgv_商品排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID,
                this.供应商ID,
                this.品名,
                this.品牌_单品,
                this.规格,
                this.单位,
                this.售价,
                this.分类,
                this.条码_商品排行,
                this.商家编码,
                this.销售量,
                this.销售额,
                this.利润,
                this.利润率,
                this.退换率_商品,
                this.供应商名称,
                this.销售量_前期,
                this.增减_前期,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "销售金额增长率", HeaderText = "销售金额增长率", DataPropertyName = "销售金额增长率" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "销售金额增长率y", HeaderText = "销售金额增长率y", DataPropertyName = "销售金额增长率y" } });
            this.dgv_商品排行.ColumnHeaderMouseClick += this.dgv_商品排行_ColumnHeaderMouseClick;
            this.tabControlPanel1.Controls.Add(this.dgv_商品排行);
            this.tabControlPanel1.Controls.Add(this.txt_商品排行);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.panel_商品排行条件);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods_商品排行);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Text = "分类排行";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "分类排行";
            this.tabControl1.Tabs.Add(this.tabItem2);
            // 
            // Tree_Goods_分类排行
            // 
            this.Tree_Goods_分类排行.Name = "Tree_Goods_分类排行";
            this.Tree_Goods_分类排行.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods_分类排行.Size = new System.Drawing.Size(180, 400);
            this.Tree_Goods_分类排行.AfterSelect += this.Tree_Goods_分类排行_AfterSelect;
            // 
            // panel_分类排行条件
            // 
            this.panel_分类排行条件.Name = "panel_分类排行条件";
            this.panel_分类排行条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_分类排行条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "日期";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_分类排行
            // 
            this.dtp_分类排行.Name = "dtp_分类排行";
            this.dtp_分类排行.Size = new System.Drawing.Size(320, 23);
            this.dtp_分类排行.Location = new System.Drawing.Point(72, 6);
            // 
            // btn_查询_分类排行
            // 
            this.btn_查询_分类排行.Name = "btn_查询_分类排行";
            this.btn_查询_分类排行.Text = "查询";
            this.btn_查询_分类排行.Size = new System.Drawing.Size(75, 23);
            this.btn_查询_分类排行.Location = new System.Drawing.Point(398, 6);
            this.btn_查询_分类排行.Click += this.btn_查询_分类排行_Click;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton1.Location = new System.Drawing.Point(479, 6);
            this.dgvToolButton1.dgv_Using = this.dgv_分类排行;
            this.panel_分类排行条件.Controls.Add(this.dgvToolButton1);
            this.panel_分类排行条件.Controls.Add(this.btn_查询_分类排行);
            this.panel_分类排行条件.Controls.Add(this.dtp_分类排行);
            this.panel_分类排行条件.Controls.Add(this.label4);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "";
            this.label5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label5.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_销售排行
            // 
            this.txt_销售排行.Name = "txt_销售排行";
            this.txt_销售排行.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_销售排行.Size = new System.Drawing.Size(800, 22);
            this.txt_销售排行.ReadOnly = true;
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_全部明细.Size = new System.Drawing.Size(800, 200);
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.ReadOnly = true;
            this.商品ID_分类.Name = "商品ID_分类";
            this.商品ID_分类.HeaderText = "商品ID";
            this.商品ID_分类.DataPropertyName = "商品ID";
            this.日期.Name = "日期";
            this.日期.HeaderText = "日期";
            this.日期.DataPropertyName = "日期";
            this.票号.Name = "票号";
            this.票号.HeaderText = "票号";
            this.票号.DataPropertyName = "票号";
            this.品名_分类.Name = "品名_分类";
            this.品名_分类.HeaderText = "品名";
            this.品名_分类.DataPropertyName = "品名";
            this.规格_分类.Name = "规格_分类";
            this.规格_分类.HeaderText = "规格";
            this.规格_分类.DataPropertyName = "规格";
            this.单位_分类.Name = "单位_分类";
            this.单位_分类.HeaderText = "单位";
            this.单位_分类.DataPropertyName = "单位";
            this.数量.Name = "数量";
            this.数量.HeaderText = "数量";
            this.数量.DataPropertyName = "数量";
            this.进价.Name = "进价";
            this.进价.HeaderText = "进价";
            this.进价.DataPropertyName = "进价";
            this.零售价.Name = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.DataPropertyName = "零售价";
            this.卖价.Name = "卖价";
            this.卖价.HeaderText = "卖价";
            this.卖价.DataPropertyName = "卖价";
            this.销售金额.Name = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.DataPropertyName = "销售金额";
            this.利润_分类.Name = "利润_分类";
            this.利润_分类.HeaderText = "利润";
            this.利润_分类.DataPropertyName = "利润";
            this.副数量.Name = "副数量";
            this.副数量.HeaderText = "副数量";
            this.副数量.DataPropertyName = "副数量";
            this.副单位.Name = "副单位";
            this.副单位.HeaderText = "副单位";
            this.副单位.DataPropertyName = "副单位";
            this.顾客_分类.Name = "顾客_分类";
            this.顾客_分类.HeaderText = "顾客";
            this.顾客_分类.DataPropertyName = "顾客";
            this.顾客所属区域_明细.Name = "顾客所属区域_明细";
            this.顾客所属区域_明细.HeaderText = "顾客所属区域";
            this.顾客所属区域_明细.DataPropertyName = "顾客所属区域";
            this.顾客分类_明细.Name = "顾客分类_明细";
            this.顾客分类_明细.HeaderText = "顾客分类";
            this.顾客分类_明细.DataPropertyName = "顾客分类";
            this.顾客地址1.Name = "顾客地址1";
            this.顾客地址1.HeaderText = "顾客地址1";
            this.顾客地址1.DataPropertyName = "顾客地址1";
            this.联系电话1.Name = "联系电话1";
            this.联系电话1.HeaderText = "联系电话1";
            this.联系电话1.DataPropertyName = "联系电话1";
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.批号.Name = "批号";
            this.批号.HeaderText = "批号";
            this.批号.DataPropertyName = "批号";
            this.序列号_明确.Name = "序列号_明确";
            this.序列号_明确.HeaderText = "序列号";
            this.序列号_明确.DataPropertyName = "序列号";
            this.收银.Name = "收银";
            this.收银.HeaderText = "收银";
            this.收银.DataPropertyName = "收银";
            this.业务员.Name = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.DataPropertyName = "业务员";
            this.收款员.Name = "收款员";
            this.收款员.HeaderText = "收款员";
            this.收款员.DataPropertyName = "收款员";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.DataPropertyName = "仓库名称";
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            this.付款方式.Name = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.DataPropertyName = "付款方式";
            this.销售方式.Name = "销售方式";
            this.销售方式.HeaderText = "销售方式";
            this.销售方式.DataPropertyName = "销售方式";
            this.备注_分类.Name = "备注_分类";
            this.备注_分类.HeaderText = "备注";
            this.备注_分类.DataPropertyName = "备注";
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID_分类,
                this.日期,
                this.票号,
                this.品名_分类,
                this.规格_分类,
                this.单位_分类,
                this.数量,
                this.进价,
                this.零售价,
                this.卖价,
                this.销售金额,
                this.利润_分类,
                this.副数量,
                this.副单位,
                this.顾客_分类,
                this.顾客所属区域_明细,
                this.顾客分类_明细,
                this.顾客地址1,
                this.联系电话1,
                this.品牌,
                this.批号,
                this.序列号_明确,
                this.收银,
                this.业务员,
                this.收款员,
                this.仓库名称,
                this.条码,
                this.付款方式,
                this.销售方式,
                this.备注_分类 });
            // 
            // panel_分类排行帐条件
            // 
            this.panel_分类排行帐条件.Name = "panel_分类排行帐条件";
            this.panel_分类排行帐条件.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_分类排行帐条件.Size = new System.Drawing.Size(800, 30);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "明细";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_分类排行_帐
            // 
            this.dtp_分类排行_帐.Name = "dtp_分类排行_帐";
            this.dtp_分类排行_帐.Size = new System.Drawing.Size(320, 23);
            this.dtp_分类排行_帐.Location = new System.Drawing.Point(72, 6);
            // 
            // txt_合计分类排行帐
            // 
            this.txt_合计分类排行帐.Name = "txt_合计分类排行帐";
            this.txt_合计分类排行帐.Size = new System.Drawing.Size(300, 22);
            this.txt_合计分类排行帐.Location = new System.Drawing.Point(398, 6);
            this.txt_合计分类排行帐.ReadOnly = true;
            // 
            // dgvToolButton6
            // 
            this.dgvToolButton6.Name = "dgvToolButton6";
            this.dgvToolButton6.Text = "工具";
            this.dgvToolButton6.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton6.Location = new System.Drawing.Point(704, 6);
            this.dgvToolButton6.dgv_Using = this.dgv_全部明细;
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.Name = "dgvToolButton3";
            this.dgvToolButton3.Text = "打印";
            this.dgvToolButton3.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton3.Location = new System.Drawing.Point(770, 6);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(836, 6);
            this.panel_分类排行帐条件.Controls.Add(this.label1);
            this.panel_分类排行帐条件.Controls.Add(this.dgvToolButton3);
            this.panel_分类排行帐条件.Controls.Add(this.dgvToolButton6);
            this.panel_分类排行帐条件.Controls.Add(this.txt_合计分类排行帐);
            this.panel_分类排行帐条件.Controls.Add(this.dtp_分类排行_帐);
            this.panel_分类排行帐条件.Controls.Add(this.label9);
            // 
            // dgv_分类排行
            // 
            this.dgv_分类排行.Name = "dgv_分类排行";
            this.dgv_分类排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_分类排行.AllowUserToAddRows = false;
            this.dgv_分类排行.ReadOnly = true;
            this.分类排行.Name = "分类排行";
            this.分类排行.HeaderText = "分类排行";
            this.分类排行.DataPropertyName = "分类排行";
            this.销售量_分类排行.Name = "销售量_分类排行";
            this.销售量_分类排行.HeaderText = "销售量";
            this.销售量_分类排行.DataPropertyName = "销售量";
            this.销售额_分类排行.Name = "销售额_分类排行";
            this.销售额_分类排行.HeaderText = "销售额";
            this.销售额_分类排行.DataPropertyName = "销售额";
            this.成本金额.Name = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.DataPropertyName = "成本金额";
            this.利润_分类排行.Name = "利润_分类排行";
            this.利润_分类排行.HeaderText = "利润";
            this.利润_分类排行.DataPropertyName = "利润";
            this.利润率_分类排行.Name = "利润率_分类排行";
            this.利润率_分类排行.HeaderText = "利润率";
            this.利润率_分类排行.DataPropertyName = "利润率";
            this.分类编号.Name = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.DataPropertyName = "分类编号";
            this.dgv_分类排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.分类排行,
                this.销售量_分类排行,
                this.销售额_分类排行,
                this.成本金额,
                this.利润_分类排行,
                this.利润率_分类排行,
                this.分类编号,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "品种代码", HeaderText = "品种代码", DataPropertyName = "品种代码" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "品种比例", HeaderText = "品种比例", DataPropertyName = "品种比例" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "销售金额比例", HeaderText = "销售金额比例", DataPropertyName = "销售金额比例" } });
            this.dgv_分类排行.SelectionChanged += this.dgv_分类排行_SelectionChanged;
            this.tabControlPanel2.Controls.Add(this.dgv_分类排行);
            this.tabControlPanel2.Controls.Add(this.panel_分类排行帐条件);
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.txt_销售排行);
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.panel_分类排行条件);
            this.tabControlPanel2.Controls.Add(this.Tree_Goods_分类排行);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Text = "顾客排行";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem_顾客排行;
            this.tabItem_顾客排行.AttachedControl = this.tabControlPanel3;
            this.tabItem_顾客排行.Name = "tabItem_顾客排行";
            this.tabItem_顾客排行.Text = "顾客排行";
            this.tabControl1.Tabs.Add(this.tabItem_顾客排行);
            // 
            // panel_顾客排行
            // 
            this.panel_顾客排行.Name = "panel_顾客排行";
            this.panel_顾客排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_顾客排行.Size = new System.Drawing.Size(800, 34);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "日期";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_顾客排行
            // 
            this.dtp_顾客排行.Name = "dtp_顾客排行";
            this.dtp_顾客排行.Size = new System.Drawing.Size(320, 23);
            this.dtp_顾客排行.Location = new System.Drawing.Point(72, 6);
            // 
            // labelX4
            // 
            this.labelX4.Name = "labelX4";
            this.labelX4.Text = "拼音码";
            this.labelX4.AutoSize = true;
            this.labelX4.Location = new System.Drawing.Point(398, 6);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(80, 23);
            this.txt_拼音码.Location = new System.Drawing.Point(464, 6);
            this.txt_拼音码.KeyDown += this.txt_拼音码_KeyDown;
            // 
            // cb_是否考虑优惠额
            // 
            this.cb_是否考虑优惠额.Name = "cb_是否考虑优惠额";
            this.cb_是否考虑优惠额.Size = new System.Drawing.Size(100, 23);
            this.cb_是否考虑优惠额.Location = new System.Drawing.Point(550, 6);
            this.comboItem6.Text = "不考虑优惠额";
            this.comboItem9.Text = "考虑优惠额";
            this.cb_是否考虑优惠额.Items.AddRange(new object[] { this.comboItem6, this.comboItem9 });
            this.cb_是否考虑优惠额.SelectedIndexChanged += this.cb_是否考虑优惠额_SelectedIndexChanged;
            // 
            // chk_显示分类树
            // 
            this.chk_显示分类树.Name = "chk_显示分类树";
            this.chk_显示分类树.Text = "显示分类树";
            this.chk_显示分类树.AutoSize = true;
            this.chk_显示分类树.Location = new System.Drawing.Point(656, 6);
            this.chk_显示分类树.CheckedChanged += this.chk_显示分类树_CheckedChanged;
            // 
            // chk_计算前期
            // 
            this.chk_计算前期.Name = "chk_计算前期";
            this.chk_计算前期.Text = "计算前期";
            this.chk_计算前期.AutoSize = true;
            this.chk_计算前期.Location = new System.Drawing.Point(752, 6);
            this.chk_计算前期.CheckedChanged += this.chk_计算前期_CheckedChanged;
            // 
            // btn_查询_顾客排行
            // 
            this.btn_查询_顾客排行.Name = "btn_查询_顾客排行";
            this.btn_查询_顾客排行.Text = "查询";
            this.btn_查询_顾客排行.Size = new System.Drawing.Size(75, 23);
            this.btn_查询_顾客排行.Location = new System.Drawing.Point(848, 6);
            this.btn_查询_顾客排行.Click += this.btn_查询_顾客排行_Click;
            // 
            // dgvToolButton4
            // 
            this.dgvToolButton4.Name = "dgvToolButton4";
            this.dgvToolButton4.Text = "工具";
            this.dgvToolButton4.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton4.Location = new System.Drawing.Point(929, 6);
            this.dgvToolButton4.dgv_Using = this.dgv_顾客排行;
            this.panel_顾客排行.Controls.Add(this.dgvToolButton4);
            this.panel_顾客排行.Controls.Add(this.btn_查询_顾客排行);
            this.panel_顾客排行.Controls.Add(this.chk_计算前期);
            this.panel_顾客排行.Controls.Add(this.chk_显示分类树);
            this.panel_顾客排行.Controls.Add(this.cb_是否考虑优惠额);
            this.panel_顾客排行.Controls.Add(this.txt_拼音码);
            this.panel_顾客排行.Controls.Add(this.labelX4);
            this.panel_顾客排行.Controls.Add(this.dtp_顾客排行);
            this.panel_顾客排行.Controls.Add(this.label6);
            // 
            // panel_顾客排行_Tree
            // 
            this.panel_顾客排行_Tree.Name = "panel_顾客排行_Tree";
            this.panel_顾客排行_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_顾客排行_Tree.Size = new System.Drawing.Size(180, 400);
            this.panel_顾客排行_Tree.Visible = false;
            // 
            // custTree
            // 
            this.custTree.Name = "custTree";
            this.custTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.custTree.AfterSelect += this.custTree_AfterSelect;
            this.panel_顾客排行_Tree.Controls.Add(this.custTree);
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Size = new System.Drawing.Size(800, 250);
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(800, 30);
            // 
            // rb_列票
            // 
            this.rb_列票.Name = "rb_列票";
            this.rb_列票.Text = "列票";
            this.rb_列票.AutoSize = true;
            this.rb_列票.Location = new System.Drawing.Point(6, 6);
            this.rb_列票.Checked = true;
            this.rb_列票.CheckedChanged += this.rb_列票_CheckedChanged;
            // 
            // rb_列明细
            // 
            this.rb_列明细.Name = "rb_列明细";
            this.rb_列明细.Text = "列明细";
            this.rb_列明细.AutoSize = true;
            this.rb_列明细.Location = new System.Drawing.Point(92, 6);
            this.rb_列明细.CheckedChanged += this.rb_列明细_CheckedChanged;
            // 
            // dtp_顾客排行_票
            // 
            this.dtp_顾客排行_票.Name = "dtp_顾客排行_票";
            this.dtp_顾客排行_票.Size = new System.Drawing.Size(320, 23);
            this.dtp_顾客排行_票.Location = new System.Drawing.Point(178, 6);
            // 
            // dgvToolButton_票
            // 
            this.dgvToolButton_票.Name = "dgvToolButton_票";
            this.dgvToolButton_票.Text = "工具";
            this.dgvToolButton_票.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_票.Location = new System.Drawing.Point(504, 6);
            this.dgvToolButton_票.dgv_Using = this.dgv_票;
            // 
            // dgvToolButton_明细
            // 
            this.dgvToolButton_明细.Name = "dgvToolButton_明细";
            this.dgvToolButton_明细.Text = "工具";
            this.dgvToolButton_明细.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_明细.Location = new System.Drawing.Point(570, 6);
            this.dgvToolButton_明细.dgv_Using = this.dgv_明细;
            this.dgvToolButton_明细.Visible = false;
            this.panel3.Controls.Add(this.dgvToolButton_明细);
            this.panel3.Controls.Add(this.dgvToolButton_票);
            this.panel3.Controls.Add(this.dtp_顾客排行_票);
            this.panel3.Controls.Add(this.rb_列明细);
            this.panel3.Controls.Add(this.rb_列票);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "";
            this.label8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label8.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_合计票
            // 
            this.txt_合计票.Name = "txt_合计票";
            this.txt_合计票.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计票.Size = new System.Drawing.Size(800, 22);
            this.txt_合计票.ReadOnly = true;
            // 
            // dgv_票
            // 
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.ReadOnly = true;
            this.销售票ID_销售单.Name = "销售票ID_销售单";
            this.销售票ID_销售单.HeaderText = "销售票ID";
            this.销售票ID_销售单.DataPropertyName = "销售票ID";
            this.日期_销售单.Name = "日期_销售单";
            this.日期_销售单.HeaderText = "日期";
            this.日期_销售单.DataPropertyName = "日期";
            this.票号_销售单.Name = "票号";
            this.票号_销售单.HeaderText = "票号";
            this.票号_销售单.DataPropertyName = "票号";
            this.品种数_销售单.Name = "品种数_销售单";
            this.品种数_销售单.HeaderText = "品种数";
            this.品种数_销售单.DataPropertyName = "品种数";
            this.销售金额_销售单.Name = "销售金额_销售单";
            this.销售金额_销售单.HeaderText = "销售金额";
            this.销售金额_销售单.DataPropertyName = "销售金额";
            this.收款额_销售单.Name = "收款额_销售单";
            this.收款额_销售单.HeaderText = "收款额";
            this.收款额_销售单.DataPropertyName = "收款额";
            this.抹零_销售单.Name = "抹零_销售单";
            this.抹零_销售单.HeaderText = "抹零";
            this.抹零_销售单.DataPropertyName = "抹零";
            this.欠款额_销售单.Name = "欠款额_销售单";
            this.欠款额_销售单.HeaderText = "欠款额";
            this.欠款额_销售单.DataPropertyName = "欠款额";
            this.利润_销售单.Name = "利润_销售单";
            this.利润_销售单.HeaderText = "利润";
            this.利润_销售单.DataPropertyName = "利润";
            this.优惠后利润_销售票.Name = "优惠后利润_销售票";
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
            this.付款说明.Name = "付款说明";
            this.付款说明.HeaderText = "付款说明";
            this.付款说明.DataPropertyName = "付款说明";
            this.销售方式_销售单.Name = "销售方式_销售单";
            this.销售方式_销售单.HeaderText = "销售方式";
            this.销售方式_销售单.DataPropertyName = "销售方式";
            this.单据号.Name = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.DataPropertyName = "单据号";
            this.备注_销售单.Name = "备注_销售单";
            this.备注_销售单.HeaderText = "备注";
            this.备注_销售单.DataPropertyName = "备注";
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.销售票ID_销售单,
                this.日期_销售单,
                this.票号_销售单,
                this.品种数_销售单,
                this.销售金额_销售单,
                this.收款额_销售单,
                this.抹零_销售单,
                this.欠款额_销售单,
                this.利润_销售单,
                this.优惠后利润_销售票,
                this.收银_销售单,
                this.业务员_销售单,
                this.收款员_销售单,
                this.付款说明,
                this.销售方式_销售单,
                this.单据号,
                this.备注_销售单,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "总金额", HeaderText = "总金额", DataPropertyName = "总金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "实付金额", HeaderText = "实付金额", DataPropertyName = "实付金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "抹零金额", HeaderText = "抹零金额", DataPropertyName = "抹零金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "应收款", HeaderText = "应收款", DataPropertyName = "应收款" } });
            this.dgv_票.DoubleClick += this.dgv_票_DoubleClick;
            this.dgv_票.CellMouseUp += this.dgv_票_CellMouseUp;
            // 
            // dgv_明细
            // 
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_明细.Visible = false;
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.ReadOnly = true;
            this.日期_明细.Name = "日期_明细";
            this.日期_明细.HeaderText = "日期";
            this.日期_明细.DataPropertyName = "日期";
            this.票号_明细.Name = "票号_明细";
            this.票号_明细.HeaderText = "票号";
            this.票号_明细.DataPropertyName = "票号";
            this.品名_明细.Name = "品名_明细";
            this.品名_明细.HeaderText = "品名";
            this.品名_明细.DataPropertyName = "品名";
            this.规格_明细.Name = "规格_明细";
            this.规格_明细.HeaderText = "规格";
            this.规格_明细.DataPropertyName = "规格";
            this.数量_明细.Name = "数量_明细";
            this.数量_明细.HeaderText = "数量";
            this.数量_明细.DataPropertyName = "数量";
            this.单位_明细.Name = "单位_明细";
            this.单位_明细.HeaderText = "单位";
            this.单位_明细.DataPropertyName = "单位";
            this.单价_明细.Name = "单价_明细";
            this.单价_明细.HeaderText = "单价";
            this.单价_明细.DataPropertyName = "单价";
            this.金额_明细.Name = "金额_明细";
            this.金额_明细.HeaderText = "金额";
            this.金额_明细.DataPropertyName = "金额";
            this.利润_明细.Name = "利润_明细";
            this.利润_明细.HeaderText = "利润";
            this.利润_明细.DataPropertyName = "利润";
            this.优惠后利润.Name = "优惠后利润";
            this.优惠后利润.HeaderText = "优惠后利润";
            this.优惠后利润.DataPropertyName = "优惠后利润";
            this.批号_明细.Name = "批号_明细";
            this.批号_明细.HeaderText = "批号";
            this.批号_明细.DataPropertyName = "批号";
            this.条码_明细.Name = "条码_明细";
            this.条码_明细.HeaderText = "条码";
            this.条码_明细.DataPropertyName = "条码";
            this.品牌_明细.Name = "品牌_明细";
            this.品牌_明细.HeaderText = "品牌";
            this.品牌_明细.DataPropertyName = "品牌";
            this.仓库名称_明细.Name = "仓库名称_明细";
            this.仓库名称_明细.HeaderText = "仓库名称";
            this.仓库名称_明细.DataPropertyName = "仓库名称";
            this.时间_明细.Name = "时间_明细";
            this.时间_明细.HeaderText = "时间";
            this.时间_明细.DataPropertyName = "时间";
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.日期_明细,
                this.票号_明细,
                this.品名_明细,
                this.规格_明细,
                this.数量_明细,
                this.单位_明细,
                this.单价_明细,
                this.金额_明细,
                this.利润_明细,
                this.优惠后利润,
                this.批号_明细,
                this.条码_明细,
                this.品牌_明细,
                this.仓库名称_明细,
                this.时间_明细 });
            this.panel1.Controls.Add(this.dgv_票);
            this.panel1.Controls.Add(this.dgv_明细);
            this.panel1.Controls.Add(this.txt_合计票);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.panel3);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "";
            this.label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label7.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_顾客排行
            // 
            this.txt_顾客排行.Name = "txt_顾客排行";
            this.txt_顾客排行.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_顾客排行.Size = new System.Drawing.Size(800, 22);
            this.txt_顾客排行.ReadOnly = true;
            // 
            // dgv_顾客排行
            // 
            this.dgv_顾客排行.Name = "dgv_顾客排行";
            this.dgv_顾客排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_顾客排行.AllowUserToAddRows = false;
            this.dgv_顾客排行.ReadOnly = true;
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.DataPropertyName = "顾客名称";
            this.销售量_顾客排行.Name = "销售量_顾客排行";
            this.销售量_顾客排行.HeaderText = "销售量";
            this.销售量_顾客排行.DataPropertyName = "销售量";
            this.销售额_顾客排行.Name = "销售额_顾客排行";
            this.销售额_顾客排行.HeaderText = "销售额";
            this.销售额_顾客排行.DataPropertyName = "销售额";
            this.利润_顾客排行.Name = "利润_顾客排行";
            this.利润_顾客排行.HeaderText = "利润";
            this.利润_顾客排行.DataPropertyName = "利润";
            this.利润率_顾客排行.Name = "利润率_顾客排行";
            this.利润率_顾客排行.HeaderText = "利润率";
            this.利润率_顾客排行.DataPropertyName = "利润率";
            this.退货率_顾客.Name = "退货率_顾客";
            this.退货率_顾客.HeaderText = "退货率";
            this.退货率_顾客.DataPropertyName = "退货率";
            this.所属区域.Name = "所属区域";
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.DataPropertyName = "所属区域";
            this.联系电话.Name = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.DataPropertyName = "联系电话";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.DataPropertyName = "顾客地址";
            this.备注.Name = "备注";
            this.备注.HeaderText = "备注";
            this.备注.DataPropertyName = "备注";
            this.优惠额.Name = "优惠额";
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.DataPropertyName = "优惠额";
            this.优惠后利润_顾客排行.Name = "优惠后利润_顾客排行";
            this.优惠后利润_顾客排行.HeaderText = "优惠后利润";
            this.优惠后利润_顾客排行.DataPropertyName = "优惠后利润";
            this.销售额_前期顾客排行.Name = "销售额_前期顾客排行";
            this.销售额_前期顾客排行.HeaderText = "销售额";
            this.销售额_前期顾客排行.DataPropertyName = "销售额";
            this.增减_前期顾客排行.Name = "增减_前期顾客排行";
            this.增减_前期顾客排行.HeaderText = "增减";
            this.增减_前期顾客排行.DataPropertyName = "增减";
            this.dgv_顾客排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.顾客ID,
                this.顾客名称,
                this.销售量_顾客排行,
                this.销售额_顾客排行,
                this.利润_顾客排行,
                this.利润率_顾客排行,
                this.退货率_顾客,
                this.所属区域,
                this.联系电话,
                this.顾客地址,
                this.备注,
                this.优惠额,
                this.优惠后利润_顾客排行,
                this.销售额_前期顾客排行,
                this.增减_前期顾客排行,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "yiq毛利", HeaderText = "yiq毛利", DataPropertyName = "yiq毛利" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "venq毛利", HeaderText = "venq毛利", DataPropertyName = "venq毛利" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "部门ID", HeaderText = "部门ID", DataPropertyName = "部门ID" } });
            this.dgv_顾客排行.SelectionChanged += this.dgv_顾客排行_SelectionChanged;
            this.dgv_顾客排行.ColumnHeaderMouseClick += this.dgv_顾客排行_ColumnHeaderMouseClick;
            this.tabControlPanel3.Controls.Add(this.dgv_顾客排行);
            this.tabControlPanel3.Controls.Add(this.txt_顾客排行);
            this.tabControlPanel3.Controls.Add(this.label7);
            this.tabControlPanel3.Controls.Add(this.panel1);
            this.tabControlPanel3.Controls.Add(this.panel_顾客排行_Tree);
            this.tabControlPanel3.Controls.Add(this.panel_顾客排行);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Text = "经营利润分析";
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.TabItem = this.tabItem_经营利润分析;
            this.tabItem_经营利润分析.AttachedControl = this.tabControlPanel4;
            this.tabItem_经营利润分析.Name = "tabItem_经营利润分析";
            this.tabItem_经营利润分析.Text = "经营利润分析";
            this.tabControl1.Tabs.Add(this.tabItem_经营利润分析);
            // 
            // panel_经营利润条件
            // 
            this.panel_经营利润条件.Name = "panel_经营利润条件";
            this.panel_经营利润条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_经营利润条件.Size = new System.Drawing.Size(800, 34);
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "日期";
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new System.Drawing.Point(6, 6);
            // 
            // dt_起始日期
            // 
            this.dt_起始日期.Name = "dt_起始日期";
            this.dt_起始日期.Size = new System.Drawing.Size(110, 23);
            this.dt_起始日期.Location = new System.Drawing.Point(72, 6);
            // 
            // dt_结束日期
            // 
            this.dt_结束日期.Name = "dt_结束日期";
            this.dt_结束日期.Size = new System.Drawing.Size(110, 23);
            this.dt_结束日期.Location = new System.Drawing.Point(188, 6);
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "项目";
            this.labelX2.AutoSize = true;
            this.labelX2.Location = new System.Drawing.Point(304, 6);
            // 
            // cb_项目
            // 
            this.cb_项目.Name = "cb_项目";
            this.cb_项目.Size = new System.Drawing.Size(80, 23);
            this.cb_项目.Location = new System.Drawing.Point(370, 6);
            this.comboItem5.Text = "日报表";
            this.comboItem7.Text = "月报表";
            this.cb_项目.Items.AddRange(new object[] { this.comboItem5, this.comboItem7 });
            // 
            // labelX3
            // 
            this.labelX3.Name = "labelX3";
            this.labelX3.Text = "数据";
            this.labelX3.AutoSize = true;
            this.labelX3.Location = new System.Drawing.Point(456, 6);
            // 
            // cb_数据
            // 
            this.cb_数据.Name = "cb_数据";
            this.cb_数据.Size = new System.Drawing.Size(80, 23);
            this.cb_数据.Location = new System.Drawing.Point(522, 6);
            this.comboItem3.Text = "销售金额";
            this.comboItem4.Text = "销售数量";
            this.cbi_毛利.Text = "毛利";
            this.cb_数据.Items.AddRange(new object[] { this.comboItem3, this.comboItem4, this.cbi_毛利 });
            // 
            // cb_单位
            // 
            this.cb_单位.Name = "cb_单位";
            this.cb_单位.Size = new System.Drawing.Size(60, 23);
            this.cb_单位.Location = new System.Drawing.Point(608, 6);
            this.comboItem1.Text = "元";
            this.comboItem2.Text = "万元";
            this.cb_单位.Items.AddRange(new object[] { this.comboItem1, this.comboItem2 });
            this.cb_单位.SelectedIndexChanged += this.cb_单位_SelectedIndexChanged;
            // 
            // chk_显示数值
            // 
            this.chk_显示数值.Name = "chk_显示数值";
            this.chk_显示数值.Text = "显示数值";
            this.chk_显示数值.AutoSize = true;
            this.chk_显示数值.Location = new System.Drawing.Point(674, 6);
            this.chk_显示数值.CheckedChanged += this.chk_显示数值_CheckedChanged;
            // 
            // btn_查询经营利润
            // 
            this.btn_查询经营利润.Name = "btn_查询经营利润";
            this.btn_查询经营利润.Text = "查询";
            this.btn_查询经营利润.Size = new System.Drawing.Size(75, 23);
            this.btn_查询经营利润.Location = new System.Drawing.Point(770, 6);
            this.btn_查询经营利润.Click += this.btn_查询经营利润_Click;
            // 
            // btn_打印
            // 
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Size = new System.Drawing.Size(75, 23);
            this.btn_打印.Location = new System.Drawing.Point(851, 6);
            this.btn_打印.Click += this.btn_打印_Click;
            this.panel_经营利润条件.Controls.Add(this.btn_打印);
            this.panel_经营利润条件.Controls.Add(this.btn_查询经营利润);
            this.panel_经营利润条件.Controls.Add(this.chk_显示数值);
            this.panel_经营利润条件.Controls.Add(this.cb_单位);
            this.panel_经营利润条件.Controls.Add(this.cb_数据);
            this.panel_经营利润条件.Controls.Add(this.labelX3);
            this.panel_经营利润条件.Controls.Add(this.cb_项目);
            this.panel_经营利润条件.Controls.Add(this.labelX2);
            this.panel_经营利润条件.Controls.Add(this.dt_结束日期);
            this.panel_经营利润条件.Controls.Add(this.dt_起始日期);
            this.panel_经营利润条件.Controls.Add(this.labelX1);
            // 
            // grid_view
            // 
            this.grid_view.Name = "grid_view";
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Controls.Add(this.grid_view);
            this.tabControlPanel4.Controls.Add(this.panel_经营利润条件);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Text = "滞销品";
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.TabItem = this.tabItem_滞销品;
            this.tabItem_滞销品.AttachedControl = this.tabControlPanel5;
            this.tabItem_滞销品.Name = "tabItem_滞销品";
            this.tabItem_滞销品.Text = "滞销品";
            this.tabControl1.Tabs.Add(this.tabItem_滞销品);
            // 
            // Tree_goods_滞销商品
            // 
            this.Tree_goods_滞销商品.Name = "Tree_goods_滞销商品";
            this.Tree_goods_滞销商品.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_goods_滞销商品.Size = new System.Drawing.Size(180, 400);
            this.Tree_goods_滞销商品.AfterSelect += this.Tree_goods_滞销商品_AfterSelect;
            // 
            // panel_滞销品条件
            // 
            this.panel_滞销品条件.Name = "panel_滞销品条件";
            this.panel_滞销品条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_滞销品条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Text = "日期";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_滞销品
            // 
            this.dtp_滞销品.Name = "dtp_滞销品";
            this.dtp_滞销品.Size = new System.Drawing.Size(320, 23);
            this.dtp_滞销品.Location = new System.Drawing.Point(72, 6);
            // 
            // labelX5
            // 
            this.labelX5.Name = "labelX5";
            this.labelX5.Text = "品名";
            this.labelX5.AutoSize = true;
            this.labelX5.Location = new System.Drawing.Point(398, 6);
            // 
            // txt_滞销品品名
            // 
            this.txt_滞销品品名.Name = "txt_滞销品品名";
            this.txt_滞销品品名.Size = new System.Drawing.Size(80, 23);
            this.txt_滞销品品名.Location = new System.Drawing.Point(464, 6);
            // 
            // dgvToolButton5
            // 
            this.dgvToolButton5.Name = "dgvToolButton5";
            this.dgvToolButton5.Text = "工具";
            this.dgvToolButton5.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton5.Location = new System.Drawing.Point(550, 6);
            this.dgvToolButton5.dgv_Using = this.dgv_滞销品;
            this.panel_滞销品条件.Controls.Add(this.dgvToolButton5);
            this.panel_滞销品条件.Controls.Add(this.txt_滞销品品名);
            this.panel_滞销品条件.Controls.Add(this.labelX5);
            this.panel_滞销品条件.Controls.Add(this.dtp_滞销品);
            this.panel_滞销品条件.Controls.Add(this.label11);
            // 
            // Query_滞销商品
            // 
            this.Query_滞销商品.Name = "Query_滞销商品";
            this.Query_滞销商品.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_滞销商品.Size = new System.Drawing.Size(800, 30);
            this.Query_滞销商品.dgv_Using = this.dgv_滞销品;
            this.Query_滞销商品.MagicQuery查询事件 += this.Query_滞销商品_MagicQuery查询事件;
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Text = "";
            this.label12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label12.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_滞销品
            // 
            this.txt_滞销品.Name = "txt_滞销品";
            this.txt_滞销品.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_滞销品.Size = new System.Drawing.Size(800, 22);
            this.txt_滞销品.ReadOnly = true;
            // 
            // dgv_滞销品
            // 
            this.dgv_滞销品.Name = "dgv_滞销品";
            this.dgv_滞销品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_滞销品.AllowUserToAddRows = false;
            this.dgv_滞销品.ReadOnly = true;
            this.滞销品_商品ID.Name = "滞销品_商品ID";
            this.滞销品_商品ID.HeaderText = "滞销品";
            this.滞销品_商品ID.DataPropertyName = "滞销品";
            this.门店.Name = "门店";
            this.门店.HeaderText = "门店";
            this.门店.DataPropertyName = "门店";
            this.滞销品_分类.Name = "滞销品_分类";
            this.滞销品_分类.HeaderText = "滞销品";
            this.滞销品_分类.DataPropertyName = "滞销品";
            this.滞销品_品名.Name = "滞销品_品名";
            this.滞销品_品名.HeaderText = "滞销品";
            this.滞销品_品名.DataPropertyName = "滞销品";
            this.滞销品_规格.Name = "滞销品_规格";
            this.滞销品_规格.HeaderText = "滞销品";
            this.滞销品_规格.DataPropertyName = "滞销品";
            this.滞销品_品牌.Name = "滞销品_品牌";
            this.滞销品_品牌.HeaderText = "滞销品";
            this.滞销品_品牌.DataPropertyName = "滞销品";
            this.滞销品_单位.Name = "滞销品_单位";
            this.滞销品_单位.HeaderText = "滞销品";
            this.滞销品_单位.DataPropertyName = "滞销品";
            this.滞销品_商家编码.Name = "滞销品_商家编码";
            this.滞销品_商家编码.HeaderText = "滞销品";
            this.滞销品_商家编码.DataPropertyName = "滞销品";
            this.滞销品_条码.Name = "滞销品_条码";
            this.滞销品_条码.HeaderText = "滞销品";
            this.滞销品_条码.DataPropertyName = "滞销品";
            this.库存数量.Name = "库存数量";
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.DataPropertyName = "库存数量";
            this.滞销品_销售量.Name = "滞销品_销售量";
            this.滞销品_销售量.HeaderText = "滞销品";
            this.滞销品_销售量.DataPropertyName = "滞销品";
            this.滞销品_销售额.Name = "滞销品_销售额";
            this.滞销品_销售额.HeaderText = "滞销品";
            this.滞销品_销售额.DataPropertyName = "滞销品";
            this.dgv_滞销品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.滞销品_商品ID,
                this.门店,
                this.滞销品_分类,
                this.滞销品_品名,
                this.滞销品_规格,
                this.滞销品_品牌,
                this.滞销品_单位,
                this.滞销品_商家编码,
                this.滞销品_条码,
                this.库存数量,
                this.滞销品_销售量,
                this.滞销品_销售额 });
            this.tabControlPanel5.Controls.Add(this.dgv_滞销品);
            this.tabControlPanel5.Controls.Add(this.txt_滞销品);
            this.tabControlPanel5.Controls.Add(this.label12);
            this.tabControlPanel5.Controls.Add(this.Query_滞销商品);
            this.tabControlPanel5.Controls.Add(this.panel_滞销品条件);
            this.tabControlPanel5.Controls.Add(this.Tree_goods_滞销商品);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_销售排行榜
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_销售排行榜";
            this.Text = "销售排行榜";
            this.lb_Caption.Text = "销售排行榜";
            this.Load += this.FrmQ_销售排行榜_Load;
            this.Shown += this.FrmQ_销售排行榜_Shown;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
