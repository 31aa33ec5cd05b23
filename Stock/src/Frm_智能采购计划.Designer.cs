namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_智能采购计划 declare and use are created and laid out here.
    partial class Frm_智能采购计划
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_条件 = new DevComponents.DotNetBar.PanelEx();
            this.chk_商品分类 = new System.Windows.Forms.CheckBox();
            this.txt_商品分类 = new Frame.MyControls.LableLine();
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_够卖多少天 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_可销天数 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txt_可销天数 = new Frame.TextNumBox();
            this.chk_排除仓库 = new System.Windows.Forms.CheckBox();
            this.cb_仓库 = new Common.MyComboBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label8 = new System.Windows.Forms.Label();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_最低价格 = new DevComponents.DotNetBar.ButtonX();
            this.btn_最近价格 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_说明 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel_采购输入区域 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_Main = new Frame.DataGridViewEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.check_All1 = new Frame.Check_All();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_勾选同供应商商品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_生成采购订单 = new DevComponents.DotNetBar.ButtonX();
            this.panel_历史价区域 = new DevComponents.DotNetBar.PanelEx();
            this.dgv_单品历史采购 = new Frame.DataGridViewEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_采购记录天数 = new Frame.TextNumBox();
            this.btn_修改单价 = new DevComponents.DotNetBar.ButtonX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.可销天数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拟采购数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拟采购单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拟采购金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_历史价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_历史价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.历史价_历史价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商_历史价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // panel_条件
            // 
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件.Size = new System.Drawing.Size(800, 66);
            // 
            // chk_商品分类
            // 
            this.chk_商品分类.Name = "chk_商品分类";
            this.chk_商品分类.Text = "";
            this.chk_商品分类.Location = new System.Drawing.Point(6, 8);
            this.chk_商品分类.Size = new System.Drawing.Size(20, 23);
            this.panel_条件.Controls.Add(this.chk_商品分类);
            // 
            // txt_商品分类
            // 
            this.txt_商品分类.Name = "txt_商品分类";
            this.txt_商品分类.Text = "商品分类";
            this.txt_商品分类.Location = new System.Drawing.Point(28, 6);
            this.txt_商品分类.Size = new System.Drawing.Size(160, 23);
            this.panel_条件.Controls.Add(this.txt_商品分类);
            // 
            // btn_商品分类
            // 
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Text = "...";
            this.btn_商品分类.Location = new System.Drawing.Point(192, 5);
            this.btn_商品分类.Size = new System.Drawing.Size(30, 23);
            this.btn_商品分类.Click += this.btn_商品分类_Click;
            this.panel_条件.Controls.Add(this.btn_商品分类);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "够卖天数";
            this.label6.Location = new System.Drawing.Point(230, 9);
            this.label6.Size = new System.Drawing.Size(60, 23);
            this.panel_条件.Controls.Add(this.label6);
            // 
            // txt_够卖多少天
            // 
            this.txt_够卖多少天.Name = "txt_够卖多少天";
            this.txt_够卖多少天.Location = new System.Drawing.Point(292, 6);
            this.txt_够卖多少天.Size = new System.Drawing.Size(50, 23);
            this.txt_够卖多少天.Text = "30";
            this.txt_够卖多少天.InputType = Frame.TextNumBox.enumInputType.整数;
            this.panel_条件.Controls.Add(this.txt_够卖多少天);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "天";
            this.label7.Location = new System.Drawing.Point(346, 9);
            this.label7.Size = new System.Drawing.Size(20, 23);
            this.panel_条件.Controls.Add(this.label7);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "可销天数";
            this.label4.Location = new System.Drawing.Point(370, 9);
            this.label4.Size = new System.Drawing.Size(60, 23);
            this.panel_条件.Controls.Add(this.label4);
            // 
            // cb_可销天数
            // 
            this.cb_可销天数.Name = "cb_可销天数";
            this.cb_可销天数.Location = new System.Drawing.Point(432, 6);
            this.cb_可销天数.Size = new System.Drawing.Size(50, 23);
            this.panel_条件.Controls.Add(this.cb_可销天数);
            // 
            // txt_可销天数
            // 
            this.txt_可销天数.Name = "txt_可销天数";
            this.txt_可销天数.Location = new System.Drawing.Point(486, 6);
            this.txt_可销天数.Size = new System.Drawing.Size(50, 23);
            this.txt_可销天数.InputType = Frame.TextNumBox.enumInputType.小数;
            this.panel_条件.Controls.Add(this.txt_可销天数);
            // 
            // chk_排除仓库
            // 
            this.chk_排除仓库.Name = "chk_排除仓库";
            this.chk_排除仓库.Text = "排除仓库";
            this.chk_排除仓库.Location = new System.Drawing.Point(542, 8);
            this.chk_排除仓库.Size = new System.Drawing.Size(80, 23);
            this.panel_条件.Controls.Add(this.chk_排除仓库);
            // 
            // cb_仓库
            // 
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Location = new System.Drawing.Point(624, 6);
            this.cb_仓库.Size = new System.Drawing.Size(110, 23);
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.panel_条件.Controls.Add(this.cb_仓库);
            // 
            // btn_查询
            // 
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Location = new System.Drawing.Point(740, 5);
            this.btn_查询.Size = new System.Drawing.Size(70, 23);
            this.btn_查询.Click += this.btn_查询_Click;
            this.panel_条件.Controls.Add(this.btn_查询);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "起始日期";
            this.label8.Location = new System.Drawing.Point(6, 39);
            this.label8.Size = new System.Drawing.Size(60, 23);
            this.panel_条件.Controls.Add(this.label8);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Location = new System.Drawing.Point(68, 36);
            this.dtp_日期.Size = new System.Drawing.Size(120, 23);
            this.panel_条件.Controls.Add(this.dtp_日期);
            // 
            // btn_最低价格
            // 
            this.btn_最低价格.Name = "btn_最低价格";
            this.btn_最低价格.Text = "取最低价格";
            this.btn_最低价格.Location = new System.Drawing.Point(192, 35);
            this.btn_最低价格.Size = new System.Drawing.Size(90, 23);
            this.btn_最低价格.Click += this.btn_最低价格_Click;
            this.panel_条件.Controls.Add(this.btn_最低价格);
            // 
            // btn_最近价格
            // 
            this.btn_最近价格.Name = "btn_最近价格";
            this.btn_最近价格.Text = "取最近价格";
            this.btn_最近价格.Location = new System.Drawing.Point(288, 35);
            this.btn_最近价格.Size = new System.Drawing.Size(90, 23);
            this.btn_最近价格.Click += this.btn_最近价格_Click;
            this.panel_条件.Controls.Add(this.btn_最近价格);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "可销天数 = 库存数量 ÷ 日均销售数量";
            this.label2.Location = new System.Drawing.Point(384, 39);
            this.label2.Size = new System.Drawing.Size(300, 23);
            this.panel_条件.Controls.Add(this.label2);
            // 
            // panel_说明
            // 
            this.panel_说明.Name = "panel_说明";
            this.panel_说明.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "按最近的销售速度和当前库存，计算够卖天数内需要采购的商品。";
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Size = new System.Drawing.Size(600, 20);
            this.panel_说明.Controls.Add(this.label1);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "1. 设定够卖天数、可销天数条件后点击“查询”。";
            this.label9.Location = new System.Drawing.Point(20, 46);
            this.label9.Size = new System.Drawing.Size(600, 20);
            this.panel_说明.Controls.Add(this.label9);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "2. 调整拟采购数量和单价，或取最近/最低进价。";
            this.label10.Location = new System.Drawing.Point(20, 72);
            this.label10.Size = new System.Drawing.Size(600, 20);
            this.panel_说明.Controls.Add(this.label10);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Text = "3. 勾选商品后“生成采购订单”。";
            this.label11.Location = new System.Drawing.Point(20, 98);
            this.label11.Size = new System.Drawing.Size(600, 20);
            this.panel_说明.Controls.Add(this.label11);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Text = "";
            this.label12.Location = new System.Drawing.Point(20, 124);
            this.label12.Size = new System.Drawing.Size(600, 20);
            this.panel_说明.Controls.Add(this.label12);
            // 
            // panel_采购输入区域
            // 
            this.panel_采购输入区域.Name = "panel_采购输入区域";
            this.panel_采购输入区域.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_采购输入区域.Controls.Add(this.tabControl1);
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "采购计划";
            this.tabPage1.Location = new System.Drawing.Point(6, 6);
            this.tabPage1.Size = new System.Drawing.Size(120, 23);
            this.tabControl1.Controls.Add(this.tabPage1);
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "单品历史采购";
            this.tabPage2.Location = new System.Drawing.Point(132, 6);
            this.tabPage2.Size = new System.Drawing.Size(120, 23);
            this.tabControl1.Controls.Add(this.tabPage2);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.选择,
            this.品名,
            this.规格,
            this.单位,
            this.销售数量,
            this.库存数量,
            this.可销天数,
            this.拟采购数量,
            this.拟采购单价,
            this.拟采购金额,
            this.供应商,
            this.条码,
            this.删除,
            this.分类编号});
            this.dgv_Main.SelectionChanged += this.dgv_Main_SelectionChanged;
            this.dgv_Main.CellValidated += this.dgv_Main_CellValidated;
            this.dgv_Main.CellMouseUp += this.dgv_Main_CellMouseUp;
            this.tabPage1.Controls.Add(this.dgv_Main);
            // 
            // panelEx3
            // 
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Size = new System.Drawing.Size(800, 34);
            this.tabPage1.Controls.Add(this.panelEx3);
            // 
            // check_All1
            // 
            this.check_All1.Name = "check_All1";
            this.check_All1.Text = "全选";
            this.check_All1.Location = new System.Drawing.Point(6, 8);
            this.check_All1.Size = new System.Drawing.Size(60, 23);
            this.check_All1.dgv_Using = this.dgv_Main;
            this.check_All1.dgv_ColumnName = "选择";
            this.panelEx3.Controls.Add(this.check_All1);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "合计";
            this.label5.Location = new System.Drawing.Point(70, 9);
            this.label5.Size = new System.Drawing.Size(40, 23);
            this.panelEx3.Controls.Add(this.label5);
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Location = new System.Drawing.Point(112, 6);
            this.txt_合计.Size = new System.Drawing.Size(420, 23);
            this.panelEx3.Controls.Add(this.txt_合计);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Text = "表格";
            this.dgvToolButton2.Location = new System.Drawing.Point(538, 5);
            this.dgvToolButton2.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton2.dgv_Using = this.dgv_Main;
            this.panelEx3.Controls.Add(this.dgvToolButton2);
            // 
            // btn_勾选同供应商商品
            // 
            this.btn_勾选同供应商商品.Name = "btn_勾选同供应商商品";
            this.btn_勾选同供应商商品.Text = "勾选同供应商商品";
            this.btn_勾选同供应商商品.Location = new System.Drawing.Point(604, 5);
            this.btn_勾选同供应商商品.Size = new System.Drawing.Size(110, 23);
            this.btn_勾选同供应商商品.Click += this.btn_勾选同供应商商品_Click;
            this.panelEx3.Controls.Add(this.btn_勾选同供应商商品);
            // 
            // btn_生成采购订单
            // 
            this.btn_生成采购订单.Name = "btn_生成采购订单";
            this.btn_生成采购订单.Text = "生成采购订单";
            this.btn_生成采购订单.Location = new System.Drawing.Point(720, 5);
            this.btn_生成采购订单.Size = new System.Drawing.Size(100, 23);
            this.btn_生成采购订单.Visible = false;
            this.btn_生成采购订单.Click += this.btn_生成采购订单_Click;
            this.panelEx3.Controls.Add(this.btn_生成采购订单);
            // 
            // panel_历史价区域
            // 
            this.panel_历史价区域.Name = "panel_历史价区域";
            this.panel_历史价区域.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage2.Controls.Add(this.panel_历史价区域);
            // 
            // dgv_单品历史采购
            // 
            this.dgv_单品历史采购.Name = "dgv_单品历史采购";
            this.dgv_单品历史采购.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_单品历史采购.AllowUserToAddRows = false;
            this.dgv_单品历史采购.ReadOnly = true;
            this.dgv_单品历史采购.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID_历史价,
            this.日期_历史价,
            this.历史价_历史价,
            this.供应商_历史价});
            this.dgv_单品历史采购.CellMouseDoubleClick += this.dgv_单品历史采购_CellMouseDoubleClick;
            this.panel_历史价区域.Controls.Add(this.dgv_单品历史采购);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "最近多少天的采购记录";
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Size = new System.Drawing.Size(800, 20);
            this.panel_历史价区域.Controls.Add(this.label3);
            // 
            // txt_采购记录天数
            // 
            this.txt_采购记录天数.Name = "txt_采购记录天数";
            this.txt_采购记录天数.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_采购记录天数.Size = new System.Drawing.Size(800, 23);
            this.txt_采购记录天数.Text = "90";
            this.txt_采购记录天数.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_采购记录天数.TextChanged += this.txt_采购记录天数_TextChanged;
            this.panel_历史价区域.Controls.Add(this.txt_采购记录天数);
            // 
            // btn_修改单价
            // 
            this.btn_修改单价.Name = "btn_修改单价";
            this.btn_修改单价.Text = "用此价格作拟采购单价";
            this.btn_修改单价.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_修改单价.Size = new System.Drawing.Size(800, 28);
            this.btn_修改单价.Click += this.btn_修改单价_Click;
            this.panel_历史价区域.Controls.Add(this.btn_修改单价);
            // 
            // 商品ID
            // 
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            // 
            // 选择
            // 
            this.选择.Name = "选择";
            this.选择.HeaderText = "选择";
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
            // 销售数量
            // 
            this.销售数量.Name = "销售数量";
            this.销售数量.HeaderText = "销售数量";
            this.销售数量.DataPropertyName = "销售数量";
            // 
            // 库存数量
            // 
            this.库存数量.Name = "库存数量";
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.DataPropertyName = "库存数量";
            // 
            // 可销天数
            // 
            this.可销天数.Name = "可销天数";
            this.可销天数.HeaderText = "可销天数";
            this.可销天数.DataPropertyName = "可销天数";
            // 
            // 拟采购数量
            // 
            this.拟采购数量.Name = "拟采购数量";
            this.拟采购数量.HeaderText = "拟采购数量";
            this.拟采购数量.DataPropertyName = "拟采购数量";
            // 
            // 拟采购单价
            // 
            this.拟采购单价.Name = "拟采购单价";
            this.拟采购单价.HeaderText = "拟采购单价";
            this.拟采购单价.DataPropertyName = "拟采购单价";
            // 
            // 拟采购金额
            // 
            this.拟采购金额.Name = "拟采购金额";
            this.拟采购金额.HeaderText = "拟采购金额";
            this.拟采购金额.DataPropertyName = "拟采购金额";
            // 
            // 供应商
            // 
            this.供应商.Name = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.DataPropertyName = "供应商";
            // 
            // 条码
            // 
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            // 
            // 删除
            // 
            this.删除.Name = "删除";
            this.删除.HeaderText = "删除";
            // 
            // 分类编号
            // 
            this.分类编号.Name = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.DataPropertyName = "分类编号";
            // 
            // 商品ID_历史价
            // 
            this.商品ID_历史价.Name = "商品ID_历史价";
            this.商品ID_历史价.HeaderText = "商品ID_历史价";
            this.商品ID_历史价.DataPropertyName = "商品ID_历史价";
            // 
            // 日期_历史价
            // 
            this.日期_历史价.Name = "日期_历史价";
            this.日期_历史价.HeaderText = "日期_历史价";
            this.日期_历史价.DataPropertyName = "日期_历史价";
            // 
            // 历史价_历史价
            // 
            this.历史价_历史价.Name = "历史价_历史价";
            this.历史价_历史价.HeaderText = "历史价_历史价";
            this.历史价_历史价.DataPropertyName = "历史价_历史价";
            // 
            // 供应商_历史价
            // 
            this.供应商_历史价.Name = "供应商_历史价";
            this.供应商_历史价.HeaderText = "供应商_历史价";
            this.供应商_历史价.DataPropertyName = "供应商_历史价";
            // 
            // Frm_智能采购计划
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.panel_Main.Controls.Add(this.panel_采购输入区域);
            this.panel_Main.Controls.Add(this.panel_说明);
            this.panel_Main.Controls.Add(this.panel_条件);
            this.Name = "Frm_智能采购计划";
            this.Text = "智能采购计划";
            this.Load += this.Frm_智能采购计划_Load;
            this.Shown += this.Frm_智能采购计划_Shown;
            this.comboItem1 = new DevComponents.Editors.ComboItem(); this.comboItem1.Text = "<=";
            this.comboItem2 = new DevComponents.Editors.ComboItem(); this.comboItem2.Text = ">=";
            this.comboItem4 = new DevComponents.Editors.ComboItem(); this.comboItem4.Text = "=";
            this.cb_可销天数.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem4 });
            this.dgv_Main.SelectionChanged += this.dgv_Main_SelectionChanged;
            this.dgv_Main.CellValidated += this.dgv_Main_CellValidated;
            this.dgv_Main.CellMouseUp += this.dgv_Main_CellMouseUp;
            this.商品ID.Visible = false;
            this.分类编号.Visible = false;
            this.商品ID_历史价.Visible = false;
            this.删除.Text = "删除";
            this.删除.UseColumnTextForButtonValue = true;
            this.商品ID.ReadOnly = true;
            this.品名.ReadOnly = true;
            this.规格.ReadOnly = true;
            this.单位.ReadOnly = true;
            this.销售数量.ReadOnly = true;
            this.库存数量.ReadOnly = true;
            this.可销天数.ReadOnly = true;
            this.拟采购金额.ReadOnly = true;
            this.供应商.ReadOnly = true;
            this.条码.ReadOnly = true;
            this.分类编号.ReadOnly = true;
            this.ResumeLayout(false);
        }
    }
}
