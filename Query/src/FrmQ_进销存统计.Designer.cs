namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_进销存统计 declare and use are created and laid out here.
    partial class FrmQ_进销存统计
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.Tree_Goods = new Common.GoodsTree(this.components);
            this.pl_报表 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dt_起始日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_结束日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cb_图形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rb_金额 = new System.Windows.Forms.RadioButton();
            this.rb_数 = new System.Windows.Forms.RadioButton();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.Tree_Goods_明细 = new Common.GoodsTree(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dtp_日期1 = new Common.DateInterval();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cb_仓库 = new Common.MyComboBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_编码 = new Frame.TextNumBox();
            this.rb_分类类统计 = new System.Windows.Forms.RadioButton();
            this.rb_商品统计 = new System.Windows.Forms.RadioButton();
            this.btn_查询_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv_商品列表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_商品 = new Frame.DataGridViewEx();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进货数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进货金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拆分数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拆分金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tabControlPanel1.Text = "月度统计";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "月度统计";
            this.tabControl1.Tabs.Add(this.tabItem1);
            // 
            // Tree_Goods
            // 
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods.Size = new System.Drawing.Size(200, 400);
            this.Tree_Goods.AfterSelect += this.Tree_Goods_AfterSelect;
            // 
            // pl_报表
            // 
            this.pl_报表.Name = "pl_报表";
            this.pl_报表.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_报表.Size = new System.Drawing.Size(800, 34);
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "日期";
            this.labelX2.AutoSize = true;
            this.labelX2.Location = new System.Drawing.Point(6, 6);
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
            // cb_图形状
            // 
            this.cb_图形状.Name = "cb_图形状";
            this.cb_图形状.Size = new System.Drawing.Size(110, 23);
            this.cb_图形状.Location = new System.Drawing.Point(304, 6);
            this.comboItem3.Text = "曲线图";
            this.comboItem4.Text = "柱状图";
            this.comboItem8.Text = "饼状图";
            this.cb_图形状.Items.AddRange(new object[] { this.comboItem3, this.comboItem4, this.comboItem8 });
            this.cb_图形状.SelectedValueChanged += this.cb_图形状_SelectedValueChanged;
            // 
            // rb_金额
            // 
            this.rb_金额.Name = "rb_金额";
            this.rb_金额.Text = "金额";
            this.rb_金额.AutoSize = true;
            this.rb_金额.Location = new System.Drawing.Point(420, 6);
            this.rb_金额.Checked = true;
            this.rb_金额.CheckedChanged += this.rb_数_CheckedChanged;
            // 
            // rb_数
            // 
            this.rb_数.Name = "rb_数";
            this.rb_数.Text = "数量";
            this.rb_数.AutoSize = true;
            this.rb_数.Location = new System.Drawing.Point(506, 6);
            this.rb_数.CheckedChanged += this.rb_数_CheckedChanged;
            // 
            // btn_查询
            // 
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.Location = new System.Drawing.Point(592, 6);
            this.btn_查询.Click += this.btn_查询_Click;
            this.pl_报表.Controls.Add(this.btn_查询);
            this.pl_报表.Controls.Add(this.rb_数);
            this.pl_报表.Controls.Add(this.rb_金额);
            this.pl_报表.Controls.Add(this.cb_图形状);
            this.pl_报表.Controls.Add(this.dt_结束日期);
            this.pl_报表.Controls.Add(this.dt_起始日期);
            this.pl_报表.Controls.Add(this.labelX2);
            // 
            // grid_view
            // 
            this.grid_view.Name = "grid_view";
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Controls.Add(this.grid_view);
            this.tabControlPanel1.Controls.Add(this.pl_报表);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Text = "商品进销存";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "商品进销存";
            this.tabControl1.Tabs.Add(this.tabItem2);
            // 
            // Tree_Goods_明细
            // 
            this.Tree_Goods_明细.Name = "Tree_Goods_明细";
            this.Tree_Goods_明细.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods_明细.Size = new System.Drawing.Size(200, 400);
            this.Tree_Goods_明细.AfterSelect += this.Tree_Goods_明细_AfterSelect;
            // 
            // splitter1
            // 
            this.splitter1.Name = "splitter1";
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter1.Size = new System.Drawing.Size(3, 400);
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(800, 34);
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "日期";
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Location = new System.Drawing.Point(72, 6);
            // 
            // labelX3
            // 
            this.labelX3.Name = "labelX3";
            this.labelX3.Text = "仓库";
            this.labelX3.AutoSize = true;
            this.labelX3.Location = new System.Drawing.Point(398, 6);
            // 
            // cb_仓库
            // 
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(110, 23);
            this.cb_仓库.Location = new System.Drawing.Point(464, 6);
            // 
            // labelX4
            // 
            this.labelX4.Name = "labelX4";
            this.labelX4.Text = "编码";
            this.labelX4.AutoSize = true;
            this.labelX4.Location = new System.Drawing.Point(580, 6);
            // 
            // txt_编码
            // 
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(80, 23);
            this.txt_编码.Location = new System.Drawing.Point(646, 6);
            this.txt_编码.KeyDown += this.txt_编码_KeyDown;
            // 
            // rb_分类类统计
            // 
            this.rb_分类类统计.Name = "rb_分类类统计";
            this.rb_分类类统计.Text = "分类统计";
            this.rb_分类类统计.AutoSize = true;
            this.rb_分类类统计.Location = new System.Drawing.Point(732, 6);
            this.rb_分类类统计.Checked = true;
            // 
            // rb_商品统计
            // 
            this.rb_商品统计.Name = "rb_商品统计";
            this.rb_商品统计.Text = "商品统计";
            this.rb_商品统计.AutoSize = true;
            this.rb_商品统计.Location = new System.Drawing.Point(818, 6);
            this.rb_商品统计.CheckedChanged += this.rb_商品统计_CheckedChanged;
            // 
            // btn_查询_采购明细
            // 
            this.btn_查询_采购明细.Name = "btn_查询_采购明细";
            this.btn_查询_采购明细.Text = "查询";
            this.btn_查询_采购明细.Size = new System.Drawing.Size(75, 23);
            this.btn_查询_采购明细.Location = new System.Drawing.Point(904, 6);
            this.btn_查询_采购明细.Click += this.btn_查询_采购明细_Click;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton1.Location = new System.Drawing.Point(6, 36);
            this.dgvToolButton1.dgv_Using = this.dgv_商品;
            this.panel1.Controls.Add(this.dgvToolButton1);
            this.panel1.Controls.Add(this.btn_查询_采购明细);
            this.panel1.Controls.Add(this.rb_商品统计);
            this.panel1.Controls.Add(this.rb_分类类统计);
            this.panel1.Controls.Add(this.txt_编码);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.cb_仓库);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.dtp_日期1);
            this.panel1.Controls.Add(this.labelX1);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "合计";
            this.label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label7.Size = new System.Drawing.Size(800, 20);
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计.Size = new System.Drawing.Size(800, 22);
            this.txt_合计.ReadOnly = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // dgv_商品列表
            // 
            this.dgv_商品列表.Name = "dgv_商品列表";
            this.dgv_商品列表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_商品列表.Visible = false;
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.商品品名.Name = "商品品名";
            this.商品品名.HeaderText = "商品品名";
            this.商品品名.DataPropertyName = "品名";
            this.商品规格.Name = "商品规格";
            this.商品规格.HeaderText = "商品规格";
            this.商品规格.DataPropertyName = "规格";
            this.dgv_商品列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID,
                this.商品品名,
                this.商品规格 });
            this.dgv_商品列表.CurrentCellChanged += this.dgv_商品列表_CurrentCellChanged;
            // 
            // dgv_商品
            // 
            this.dgv_商品.Name = "dgv_商品";
            this.dgv_商品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.商品ID_明细.Name = "商品ID_明细";
            this.商品ID_明细.HeaderText = "商品ID";
            this.商品ID_明细.DataPropertyName = "商品ID";
            this.分类.Name = "分类";
            this.分类.HeaderText = "分类";
            this.分类.DataPropertyName = "分类1ID";
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.DataPropertyName = "品名";
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.DataPropertyName = "规格";
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            this.期初库存.Name = "期初库存";
            this.期初库存.HeaderText = "期初库存";
            this.期初库存.DataPropertyName = "期初";
            this.期初金额.Name = "期初金额";
            this.期初金额.HeaderText = "期初金额";
            this.期初金额.DataPropertyName = "期初金额";
            this.进货数量.Name = "进货数量";
            this.进货数量.HeaderText = "进货数量";
            this.进货数量.DataPropertyName = "入库";
            this.进货金额.Name = "进货金额";
            this.进货金额.HeaderText = "进货金额";
            this.进货金额.DataPropertyName = "入库金额";
            this.销售数量.Name = "销售数量";
            this.销售数量.HeaderText = "销售数量";
            this.销售数量.DataPropertyName = "出库";
            this.销售金额.Name = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.DataPropertyName = "出库金额";
            this.销售成本.Name = "销售成本";
            this.销售成本.HeaderText = "销售成本";
            this.销售成本.DataPropertyName = "销售成本";
            this.拆分数量.Name = "拆分数量";
            this.拆分数量.HeaderText = "拆分数量";
            this.拆分数量.DataPropertyName = "拆分数量";
            this.拆分金额.Name = "拆分金额";
            this.拆分金额.HeaderText = "拆分金额";
            this.拆分金额.DataPropertyName = "拆分金额";
            this.调库数量.Name = "调库数量";
            this.调库数量.HeaderText = "调库数量";
            this.调库数量.DataPropertyName = "调库数量";
            this.调库金额.Name = "调库金额";
            this.调库金额.HeaderText = "调库金额";
            this.调库金额.DataPropertyName = "调库金额";
            this.库存数.Name = "库存数";
            this.库存数.HeaderText = "库存数";
            this.库存数.DataPropertyName = "结存";
            this.库存金额.Name = "库存金额";
            this.库存金额.HeaderText = "库存金额";
            this.库存金额.DataPropertyName = "结存金额";
            this.dgv_商品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID_明细,
                this.分类,
                this.品名,
                this.规格,
                this.单位,
                this.品牌,
                this.条码,
                this.期初库存,
                this.期初金额,
                this.进货数量,
                this.进货金额,
                this.销售数量,
                this.销售金额,
                this.销售成本,
                this.拆分数量,
                this.拆分金额,
                this.调库数量,
                this.调库金额,
                this.库存数,
                this.库存金额 });
            this.splitContainer1.Panel1.Controls.Add(this.dgv_商品列表);
            this.splitContainer1.Panel2.Controls.Add(this.dgv_商品);
            this.tabControlPanel2.Controls.Add(this.splitContainer1);
            this.tabControlPanel2.Controls.Add(this.txt_合计);
            this.tabControlPanel2.Controls.Add(this.label7);
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Controls.Add(this.splitter1);
            this.tabControlPanel2.Controls.Add(this.Tree_Goods_明细);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Text = "其他";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "其他";
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControlPanel3.Visible = false;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_进销存统计
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_进销存统计";
            this.Text = "进销存统计";
            this.lb_Caption.Text = "进销存统计";
            this.Shown += this.FrmQ_进销存统计_Shown;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
