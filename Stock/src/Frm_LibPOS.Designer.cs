namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_LibPOS declare and use are created, laid out plainly and wired here.
    // The function buttons carry their shortcut names in Tag (initKey, ProcessCmdKey, FrmD_SetPos).
    partial class Frm_LibPOS
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Title = new DevComponents.DotNetBar.PanelEx();
            this.panel_Buttons = new DevComponents.DotNetBar.PanelEx();
            this.panel_Input = new DevComponents.DotNetBar.PanelEx();
            this.panel_SellList = new System.Windows.Forms.Panel();
            this.panel_GoodsList = new System.Windows.Forms.Panel();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_单号 = new Frame.MyControls.LableLine(this.components);
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cb_仓库 = new Common.MyComboBox();
            this.txt_仓库 = new Frame.MyControls.LableLine(this.components);
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cb_业务员 = new Common.MyComboBox();
            this.btn_业务员 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_积分 = new Frame.MyControls.LableLine(this.components);
            this.lb_折扣 = new DevComponents.DotNetBar.LabelX();
            this.txt_折扣 = new Frame.MyControls.LableLine(this.components);
            this.lb_状态 = new System.Windows.Forms.Label();
            this.lb_电子称模式 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_商品编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_备注 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_显示提示 = new System.Windows.Forms.CheckBox();
            this.lb_总数量 = new DevComponents.DotNetBar.LabelX();
            this.txt_总数量 = new Frame.MyControls.LableLine(this.components);
            this.lb_应收额 = new DevComponents.DotNetBar.LabelX();
            this.txt_总金额 = new Frame.MyControls.LableLine(this.components);
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.btn_收款 = new DevComponents.DotNetBar.ButtonX();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.btn_挂单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_调单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_钱箱 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全清 = new DevComponents.DotNetBar.ButtonX();
            this.btn_改数量 = new DevComponents.DotNetBar.ButtonX();
            this.btn_改单价 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_重打 = new DevComponents.DotNetBar.ButtonX();
            this.btn_赠品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_反审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_POS设置 = new DevComponents.DotNetBar.ButtonX();
            this.btn_切换退货状态 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_退出 = new DevComponents.DotNetBar.ButtonX();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.赠品标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.不计算库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_选择 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否特价商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._printDoc = new System.Drawing.Printing.PrintDocument();
            this.panel_Title.SuspendLayout();
            this.panel_Buttons.SuspendLayout();
            this.panel_Input.SuspendLayout();
            this.panel_SellList.SuspendLayout();
            this.panel_GoodsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Title
            // 
            this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Title.Height = 72;
            this.panel_Title.Name = "panel_Title";
            this.labelX1.Location = new System.Drawing.Point(8, 8);
            this.labelX1.Size = new System.Drawing.Size(50, 24);
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "单号";
            this.panel_Title.Controls.Add(this.labelX1);
            this.txt_单号.Location = new System.Drawing.Point(60, 8);
            this.txt_单号.Size = new System.Drawing.Size(170, 24);
            this.txt_单号.Name = "txt_单号";
            this.panel_Title.Controls.Add(this.txt_单号);
            this.labelX2.Location = new System.Drawing.Point(240, 8);
            this.labelX2.Size = new System.Drawing.Size(50, 24);
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "顾客";
            this.panel_Title.Controls.Add(this.labelX2);
            this.txt_顾客.Location = new System.Drawing.Point(292, 8);
            this.txt_顾客.Size = new System.Drawing.Size(200, 24);
            this.txt_顾客.Name = "txt_顾客";
            this.panel_Title.Controls.Add(this.txt_顾客);
            this.btn_顾客.Location = new System.Drawing.Point(496, 6);
            this.btn_顾客.Size = new System.Drawing.Size(70, 26);
            this.btn_顾客.Name = "btn_顾客";
            this.panel_Title.Controls.Add(this.btn_顾客);
            this.labelX3.Location = new System.Drawing.Point(576, 8);
            this.labelX3.Size = new System.Drawing.Size(50, 24);
            this.labelX3.Name = "labelX3";
            this.labelX3.Text = "仓库";
            this.panel_Title.Controls.Add(this.labelX3);
            this.cb_仓库.Location = new System.Drawing.Point(628, 6);
            this.cb_仓库.Size = new System.Drawing.Size(140, 26);
            this.cb_仓库.Name = "cb_仓库";
            this.panel_Title.Controls.Add(this.cb_仓库);
            this.txt_仓库.Location = new System.Drawing.Point(628, 8);
            this.txt_仓库.Size = new System.Drawing.Size(140, 24);
            this.txt_仓库.Name = "txt_仓库";
            this.panel_Title.Controls.Add(this.txt_仓库);
            this.labelX6.Location = new System.Drawing.Point(780, 8);
            this.labelX6.Size = new System.Drawing.Size(50, 24);
            this.labelX6.Name = "labelX6";
            this.labelX6.Text = "积分";
            this.panel_Title.Controls.Add(this.labelX6);
            this.txt_积分.Location = new System.Drawing.Point(832, 8);
            this.txt_积分.Size = new System.Drawing.Size(90, 24);
            this.txt_积分.Name = "txt_积分";
            this.panel_Title.Controls.Add(this.txt_积分);
            this.labelX4.Location = new System.Drawing.Point(8, 40);
            this.labelX4.Size = new System.Drawing.Size(50, 24);
            this.labelX4.Name = "labelX4";
            this.labelX4.Text = "业务员";
            this.panel_Title.Controls.Add(this.labelX4);
            this.cb_业务员.Location = new System.Drawing.Point(60, 38);
            this.cb_业务员.Size = new System.Drawing.Size(140, 26);
            this.cb_业务员.Name = "cb_业务员";
            this.panel_Title.Controls.Add(this.cb_业务员);
            this.btn_业务员.Location = new System.Drawing.Point(204, 38);
            this.btn_业务员.Size = new System.Drawing.Size(60, 26);
            this.btn_业务员.Name = "btn_业务员";
            this.btn_业务员.Text = "选择";
            this.panel_Title.Controls.Add(this.btn_业务员);
            this.lb_折扣.Location = new System.Drawing.Point(276, 40);
            this.lb_折扣.Size = new System.Drawing.Size(50, 24);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Text = "折扣";
            this.panel_Title.Controls.Add(this.lb_折扣);
            this.txt_折扣.Location = new System.Drawing.Point(328, 40);
            this.txt_折扣.Size = new System.Drawing.Size(90, 24);
            this.txt_折扣.Name = "txt_折扣";
            this.panel_Title.Controls.Add(this.txt_折扣);
            this.lb_状态.Location = new System.Drawing.Point(430, 40);
            this.lb_状态.Size = new System.Drawing.Size(120, 24);
            this.lb_状态.Name = "lb_状态";
            this.lb_状态.Text = "";
            this.panel_Title.Controls.Add(this.lb_状态);
            this.lb_电子称模式.Location = new System.Drawing.Point(560, 40);
            this.lb_电子称模式.Size = new System.Drawing.Size(160, 24);
            this.lb_电子称模式.Name = "lb_电子称模式";
            this.lb_电子称模式.Text = "";
            this.panel_Title.Controls.Add(this.lb_电子称模式);
            this.lb_状态.ForeColor = System.Drawing.Color.Red;
            this.cb_仓库.Add_Space = false;
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            this.cb_业务员.Add_Space = true;
            this.cb_业务员.option = "业务员";
            this.cb_业务员.ContentType = Common.EnumContentType.EmployeeName;
            this.btn_业务员.Click += new System.EventHandler(this.btn_业务员_Click);
            // 
            // panel_Buttons
            // 
            this.panel_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Buttons.Width = 150;
            this.panel_Buttons.Name = "panel_Buttons";
            this.btn_收款.Location = new System.Drawing.Point(8, 6);
            this.btn_收款.Size = new System.Drawing.Size(134, 32);
            this.btn_收款.Name = "btn_收款";
            this.btn_收款.Tag = "收款";
            this.btn_收款.Text = "收款";
            this.btn_收款.Click += new System.EventHandler(this.btn_收款_Click);
            this.panel_Buttons.Controls.Add(this.btn_收款);
            this.btn_顾客.Tag = "顾客";
            this.btn_顾客.Text = "顾客";
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            this.btn_挂单.Location = new System.Drawing.Point(8, 42);
            this.btn_挂单.Size = new System.Drawing.Size(134, 32);
            this.btn_挂单.Name = "btn_挂单";
            this.btn_挂单.Tag = "挂单";
            this.btn_挂单.Text = "挂单";
            this.btn_挂单.Click += new System.EventHandler(this.btn_挂单_Click);
            this.panel_Buttons.Controls.Add(this.btn_挂单);
            this.btn_调单.Location = new System.Drawing.Point(8, 78);
            this.btn_调单.Size = new System.Drawing.Size(134, 32);
            this.btn_调单.Name = "btn_调单";
            this.btn_调单.Tag = "调单";
            this.btn_调单.Text = "调单";
            this.btn_调单.Click += new System.EventHandler(this.btn_调单_Click);
            this.panel_Buttons.Controls.Add(this.btn_调单);
            this.btn_钱箱.Location = new System.Drawing.Point(8, 114);
            this.btn_钱箱.Size = new System.Drawing.Size(134, 32);
            this.btn_钱箱.Name = "btn_钱箱";
            this.btn_钱箱.Tag = "钱箱";
            this.btn_钱箱.Text = "钱箱";
            this.btn_钱箱.Click += new System.EventHandler(this.btn_钱箱_Click);
            this.panel_Buttons.Controls.Add(this.btn_钱箱);
            this.btn_全清.Location = new System.Drawing.Point(8, 150);
            this.btn_全清.Size = new System.Drawing.Size(134, 32);
            this.btn_全清.Name = "btn_全清";
            this.btn_全清.Tag = "全清";
            this.btn_全清.Text = "全清";
            this.btn_全清.Click += new System.EventHandler(this.btn_全清_Click);
            this.panel_Buttons.Controls.Add(this.btn_全清);
            this.btn_改数量.Location = new System.Drawing.Point(8, 186);
            this.btn_改数量.Size = new System.Drawing.Size(134, 32);
            this.btn_改数量.Name = "btn_改数量";
            this.btn_改数量.Tag = "改数量";
            this.btn_改数量.Text = "改数量";
            this.btn_改数量.Click += new System.EventHandler(this.btn_改数量_Click);
            this.panel_Buttons.Controls.Add(this.btn_改数量);
            this.btn_改单价.Location = new System.Drawing.Point(8, 222);
            this.btn_改单价.Size = new System.Drawing.Size(134, 32);
            this.btn_改单价.Name = "btn_改单价";
            this.btn_改单价.Tag = "改单价";
            this.btn_改单价.Text = "改单价";
            this.btn_改单价.Click += new System.EventHandler(this.btn_改单价_Click);
            this.panel_Buttons.Controls.Add(this.btn_改单价);
            this.btn_删除.Location = new System.Drawing.Point(8, 258);
            this.btn_删除.Size = new System.Drawing.Size(134, 32);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Tag = "删除";
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            this.panel_Buttons.Controls.Add(this.btn_删除);
            this.btn_重打.Location = new System.Drawing.Point(8, 294);
            this.btn_重打.Size = new System.Drawing.Size(134, 32);
            this.btn_重打.Name = "btn_重打";
            this.btn_重打.Tag = "重打";
            this.btn_重打.Text = "重打";
            this.btn_重打.Click += new System.EventHandler(this.btn_重打_Click);
            this.panel_Buttons.Controls.Add(this.btn_重打);
            this.btn_赠品.Location = new System.Drawing.Point(8, 330);
            this.btn_赠品.Size = new System.Drawing.Size(134, 32);
            this.btn_赠品.Name = "btn_赠品";
            this.btn_赠品.Tag = "赠品";
            this.btn_赠品.Text = "赠品";
            this.btn_赠品.Click += new System.EventHandler(this.btn_赠品_Click);
            this.panel_Buttons.Controls.Add(this.btn_赠品);
            this.btn_反审核.Location = new System.Drawing.Point(8, 366);
            this.btn_反审核.Size = new System.Drawing.Size(134, 32);
            this.btn_反审核.Name = "btn_反审核";
            this.btn_反审核.Tag = "反审核";
            this.btn_反审核.Text = "反审核";
            this.btn_反审核.Click += new System.EventHandler(this.btn_反审核_Click);
            this.panel_Buttons.Controls.Add(this.btn_反审核);
            this.btn_POS设置.Location = new System.Drawing.Point(8, 402);
            this.btn_POS设置.Size = new System.Drawing.Size(134, 32);
            this.btn_POS设置.Name = "btn_POS设置";
            this.btn_POS设置.Tag = "POS设置";
            this.btn_POS设置.Text = "POS设置";
            this.btn_POS设置.Click += new System.EventHandler(this.btn_POS设置_Click);
            this.panel_Buttons.Controls.Add(this.btn_POS设置);
            this.btn_切换退货状态.Location = new System.Drawing.Point(8, 438);
            this.btn_切换退货状态.Size = new System.Drawing.Size(134, 32);
            this.btn_切换退货状态.Name = "btn_切换退货状态";
            this.btn_切换退货状态.Tag = "切换退货状态";
            this.btn_切换退货状态.Text = "切换退货状态";
            this.btn_切换退货状态.Click += new System.EventHandler(this.btn_切换_Click);
            this.panel_Buttons.Controls.Add(this.btn_切换退货状态);
            // 
            // panel_Input
            // 
            this.panel_Input.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Input.Height = 80;
            this.panel_Input.Name = "panel_Input";
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Size = new System.Drawing.Size(70, 26);
            this.label1.Name = "label1";
            this.label1.Text = "商品编码";
            this.panel_Input.Controls.Add(this.label1);
            this.txt_商品编码.Location = new System.Drawing.Point(80, 6);
            this.txt_商品编码.Size = new System.Drawing.Size(220, 26);
            this.txt_商品编码.Name = "txt_商品编码";
            this.panel_Input.Controls.Add(this.txt_商品编码);
            this.btn_查询.Location = new System.Drawing.Point(304, 6);
            this.btn_查询.Size = new System.Drawing.Size(60, 26);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.panel_Input.Controls.Add(this.btn_查询);
            this.btn_保存.Location = new System.Drawing.Point(368, 6);
            this.btn_保存.Size = new System.Drawing.Size(60, 26);
            this.btn_保存.Name = "btn_保存";
            this.panel_Input.Controls.Add(this.btn_保存);
            this.btn_退出.Location = new System.Drawing.Point(432, 6);
            this.btn_退出.Size = new System.Drawing.Size(60, 26);
            this.btn_退出.Name = "btn_退出";
            this.panel_Input.Controls.Add(this.btn_退出);
            this.chk_显示提示.Location = new System.Drawing.Point(500, 8);
            this.chk_显示提示.Size = new System.Drawing.Size(110, 26);
            this.chk_显示提示.Name = "chk_显示提示";
            this.chk_显示提示.Text = "显示功能键";
            this.panel_Input.Controls.Add(this.chk_显示提示);
            this.label2.Location = new System.Drawing.Point(8, 44);
            this.label2.Size = new System.Drawing.Size(70, 26);
            this.label2.Name = "label2";
            this.label2.Text = "备注";
            this.panel_Input.Controls.Add(this.label2);
            this.txt_备注.Location = new System.Drawing.Point(80, 40);
            this.txt_备注.Size = new System.Drawing.Size(348, 26);
            this.txt_备注.Name = "txt_备注";
            this.panel_Input.Controls.Add(this.txt_备注);
            this.lb_总数量.Location = new System.Drawing.Point(620, 8);
            this.lb_总数量.Size = new System.Drawing.Size(60, 26);
            this.lb_总数量.Name = "lb_总数量";
            this.lb_总数量.Text = "总数量";
            this.panel_Input.Controls.Add(this.lb_总数量);
            this.txt_总数量.Location = new System.Drawing.Point(682, 6);
            this.txt_总数量.Size = new System.Drawing.Size(100, 30);
            this.txt_总数量.Name = "txt_总数量";
            this.panel_Input.Controls.Add(this.txt_总数量);
            this.lb_应收额.Location = new System.Drawing.Point(620, 42);
            this.lb_应收额.Size = new System.Drawing.Size(60, 26);
            this.lb_应收额.Name = "lb_应收额";
            this.lb_应收额.Text = "应收额";
            this.panel_Input.Controls.Add(this.lb_应收额);
            this.txt_总金额.Location = new System.Drawing.Point(682, 38);
            this.txt_总金额.Size = new System.Drawing.Size(160, 30);
            this.txt_总金额.Name = "txt_总金额";
            this.panel_Input.Controls.Add(this.txt_总金额);
            this.labelX12.Location = new System.Drawing.Point(846, 42);
            this.labelX12.Size = new System.Drawing.Size(30, 26);
            this.labelX12.Name = "labelX12";
            this.labelX12.Text = "元";
            this.panel_Input.Controls.Add(this.labelX12);
            this.btn_保存.Text = "保存";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            this.btn_退出.Text = "退出";
            this.btn_退出.Click += new System.EventHandler(this.btn_退出_Click);
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.txt_商品编码.TextChanged += new System.EventHandler(this.txt_商品编码_TextChanged);
            this.txt_商品编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品编码_KeyDown);
            this.chk_显示提示.Checked = true;
            this.chk_显示提示.CheckedChanged += new System.EventHandler(this.chk_显示提示_CheckedChanged);
            this.txt_总数量.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.txt_总金额.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.txt_总金额.ForeColor = System.Drawing.Color.Red;
            this.lb_总数量.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lb_应收额.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btn_切换退货状态.Font = new System.Drawing.Font("宋体", 9F);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.RowHeadersWidth = 30;
            this.dgv_Main.RowTemplate.Height = 26;
            this.dgv_Main.ColumnHeadersHeight = 28;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.条码,
            this.品名,
            this.规格,
            this.单位,
            this.品牌,
            this.零售价,
            this.单价,
            this.数量,
            this.金额,
            this.批号,
            this.有效期,
            this.仓库,
            this.拼音码,
            this.进价,
            this.成本金额,
            this.利润,
            this.赠品标志,
            this.帐供应商ID,
            this.销售帐ID,
            this.销售票ID,
            this.商品ID,
            this.仓库ID,
            this.空白,
            this.要保存吗,
            this.不计算库存});
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Main_DataBindingComplete);
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Width = 110;
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Width = 160;
            this.品名.ReadOnly = true;
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Width = 80;
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Width = 50;
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Width = 70;
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.零售价.Name = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.Width = 70;
            this.零售价.ReadOnly = true;
            this.零售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Name = "单价";
            this.单价.HeaderText = "单价";
            this.单价.Width = 70;
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Name = "数量";
            this.数量.HeaderText = "数量";
            this.数量.Width = 70;
            this.数量.ReadOnly = true;
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.金额.Name = "金额";
            this.金额.HeaderText = "金额";
            this.金额.Width = 80;
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.批号.Name = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Width = 80;
            this.批号.ReadOnly = true;
            this.批号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.有效期.Name = "有效期";
            this.有效期.HeaderText = "有效期";
            this.有效期.Width = 80;
            this.有效期.ReadOnly = true;
            this.有效期.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.仓库.Name = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Width = 80;
            this.仓库.ReadOnly = true;
            this.仓库.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.拼音码.Name = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Width = 80;
            this.拼音码.Visible = false;
            this.拼音码.ReadOnly = true;
            this.拼音码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Name = "进价";
            this.进价.HeaderText = "进价";
            this.进价.Width = 70;
            this.进价.Visible = false;
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.成本金额.Name = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.Width = 80;
            this.成本金额.Visible = false;
            this.成本金额.ReadOnly = true;
            this.成本金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.利润.Name = "利润";
            this.利润.HeaderText = "利润";
            this.利润.Width = 70;
            this.利润.Visible = false;
            this.利润.ReadOnly = true;
            this.利润.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.赠品标志.Name = "赠品标志";
            this.赠品标志.HeaderText = "赠品";
            this.赠品标志.Width = 50;
            this.赠品标志.Visible = false;
            this.赠品标志.ReadOnly = true;
            this.赠品标志.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.帐供应商ID.Name = "帐供应商ID";
            this.帐供应商ID.HeaderText = "帐供应商ID";
            this.帐供应商ID.Width = 60;
            this.帐供应商ID.Visible = false;
            this.帐供应商ID.ReadOnly = true;
            this.帐供应商ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.销售帐ID.Name = "销售帐ID";
            this.销售帐ID.HeaderText = "销售帐ID";
            this.销售帐ID.Width = 60;
            this.销售帐ID.Visible = false;
            this.销售帐ID.ReadOnly = true;
            this.销售帐ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.销售票ID.Name = "销售票ID";
            this.销售票ID.HeaderText = "销售票ID";
            this.销售票ID.Width = 60;
            this.销售票ID.Visible = false;
            this.销售票ID.ReadOnly = true;
            this.销售票ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Width = 60;
            this.商品ID.Visible = false;
            this.商品ID.ReadOnly = true;
            this.商品ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Width = 60;
            this.仓库ID.Visible = false;
            this.仓库ID.ReadOnly = true;
            this.仓库ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.空白.Name = "空白";
            this.空白.HeaderText = "";
            this.空白.Width = 20;
            this.空白.Visible = false;
            this.空白.ReadOnly = true;
            this.空白.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.要保存吗.Name = "要保存吗";
            this.要保存吗.HeaderText = "要保存吗";
            this.要保存吗.Width = 60;
            this.要保存吗.Visible = false;
            this.要保存吗.ReadOnly = true;
            this.要保存吗.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.不计算库存.Name = "不计算库存";
            this.不计算库存.HeaderText = "不计算库存";
            this.不计算库存.Width = 60;
            this.不计算库存.Visible = false;
            this.不计算库存.ReadOnly = true;
            this.不计算库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgv_Goods
            // 
            this.dgv_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Goods.Name = "dgv_Goods";
            this.dgv_Goods.AutoGenerateColumns = false;
            this.dgv_Goods.AllowUserToAddRows = false;
            this.dgv_Goods.AllowUserToDeleteRows = false;
            this.dgv_Goods.ReadOnly = true;
            this.dgv_Goods.MultiSelect = false;
            this.dgv_Goods.RowHeadersWidth = 30;
            this.dgv_Goods.RowTemplate.Height = 26;
            this.dgv_Goods.ColumnHeadersHeight = 28;
            this.dgv_Goods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Goods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._库存ID,
            this._商品ID,
            this._仓库ID,
            this._编码,
            this._品名,
            this._规格,
            this._单位,
            this._数量,
            this._零售价,
            this._批号,
            this.进价_选择,
            this.是否特价商品});
            this.dgv_Goods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Goods_KeyDown);
            this._库存ID.Name = "_库存ID";
            this._库存ID.HeaderText = "库存ID";
            this._库存ID.DataPropertyName = "库存ID";
            this._库存ID.Width = 60;
            this._库存ID.Visible = false;
            this._商品ID.Name = "_商品ID";
            this._商品ID.HeaderText = "商品ID";
            this._商品ID.DataPropertyName = "商品ID";
            this._商品ID.Width = 60;
            this._商品ID.Visible = false;
            this._仓库ID.Name = "_仓库ID";
            this._仓库ID.HeaderText = "仓库ID";
            this._仓库ID.DataPropertyName = "仓库ID";
            this._仓库ID.Width = 60;
            this._仓库ID.Visible = false;
            this._编码.Name = "_编码";
            this._编码.HeaderText = "编码";
            this._编码.DataPropertyName = "编码";
            this._编码.Width = 110;
            this._品名.Name = "_品名";
            this._品名.HeaderText = "品名";
            this._品名.DataPropertyName = "品名";
            this._品名.Width = 160;
            this._规格.Name = "_规格";
            this._规格.HeaderText = "规格";
            this._规格.DataPropertyName = "规格";
            this._规格.Width = 80;
            this._单位.Name = "_单位";
            this._单位.HeaderText = "单位";
            this._单位.DataPropertyName = "单位";
            this._单位.Width = 50;
            this._数量.Name = "_数量";
            this._数量.HeaderText = "库存";
            this._数量.DataPropertyName = "数量";
            this._数量.Width = 70;
            this._零售价.Name = "_零售价";
            this._零售价.HeaderText = "零售价";
            this._零售价.DataPropertyName = "零售价";
            this._零售价.Width = 70;
            this._批号.Name = "_批号";
            this._批号.HeaderText = "批号";
            this._批号.DataPropertyName = "批号";
            this._批号.Width = 80;
            this.进价_选择.Name = "进价_选择";
            this.进价_选择.HeaderText = "进价";
            this.进价_选择.DataPropertyName = "进价";
            this.进价_选择.Width = 70;
            this.进价_选择.Visible = false;
            this.是否特价商品.Name = "是否特价商品";
            this.是否特价商品.HeaderText = "特价";
            this.是否特价商品.DataPropertyName = "是否特价商品";
            this.是否特价商品.Width = 50;
            // 
            // panel_GoodsList
            // 
            this.panel_GoodsList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_GoodsList.Height = 220;
            this.panel_GoodsList.Name = "panel_GoodsList";
            this.panel_GoodsList.Visible = false;
            this.panel_GoodsList.Controls.Add(this.dgv_Goods);
            // 
            // panel_SellList
            // 
            this.panel_SellList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SellList.Name = "panel_SellList";
            this.panel_SellList.Controls.Add(this.dgv_Main);
            this.panel_SellList.Controls.Add(this.panel_GoodsList);
            // 
            // Frm_LibPOS
            // 
            this.ClientSize = new System.Drawing.Size(1008, 596);
            this.panel_Main.Controls.Add(this.panel_SellList);
            this.panel_Main.Controls.Add(this.panel_Buttons);
            this.panel_Main.Controls.Add(this.panel_Input);
            this.panel_Main.Controls.Add(this.panel_Title);
            this.Name = "Frm_LibPOS";
            this.Text = "销售POS机";
            this.Load += new System.EventHandler(this.Frm_LibPOS_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_LibPOS_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
            this.panel_GoodsList.ResumeLayout(false);
            this.panel_SellList.ResumeLayout(false);
            this.panel_Input.ResumeLayout(false);
            this.panel_Buttons.ResumeLayout(false);
            this.panel_Title.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
