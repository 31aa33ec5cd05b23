namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_销售查询 declare and use are created and laid out here.
    partial class FrmQ_销售查询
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
            this.cb_分组查询 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_仓库_票 = new System.Windows.Forms.Label();
            this.cb_仓库_票 = new Common.MyComboBox();
            this.dgvToolButton_销售单 = new Frame.MyControls.dgvToolButton();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_评价 = new DevComponents.DotNetBar.ButtonX();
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
            this.cb_分组查询_销售明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_拼音码_销售明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label13 = new System.Windows.Forms.Label();
            this.cb_按赠品查询 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_票明细状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.dgvToolButton_销售明细 = new Frame.MyControls.dgvToolButton();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.btn_显示图片 = new DevComponents.DotNetBar.ButtonX();
            this.Query_销售明细 = new Common.MagicQuery();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.商家编码_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卖价_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐备注_销售单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售票ID_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注_销售票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠后利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收银_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.关联订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.本次积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.评价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbi_全部 = new DevComponents.Editors.ComboItem();
            this.cbi_草稿 = new DevComponents.Editors.ComboItem();
            this.cbi_已审核 = new DevComponents.Editors.ComboItem();
            this.cbi_已收款 = new DevComponents.Editors.ComboItem();
            this.cbi_已完成 = new DevComponents.Editors.ComboItem();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卖价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客所属区域_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客传真 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收银 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.不计算库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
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
            this.tabControlPanel1.Text = "销售单";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tp_票;
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "销售单";
            this.tab_Main.Tabs.Add(this.tp_票);
            // 
            // panel_票条件
            // 
            this.panel_票条件.Name = "panel_票条件";
            this.panel_票条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_票条件.Size = new System.Drawing.Size(800, 64);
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
            this.label10.Text = "分组";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(656, 6);
            // 
            // cb_分组查询
            // 
            this.cb_分组查询.Name = "cb_分组查询";
            this.cb_分组查询.Size = new System.Drawing.Size(70, 23);
            this.cb_分组查询.Location = new System.Drawing.Point(722, 6);
            this.cb_分组查询.Items.AddRange(new object[] { "全部", "客户", "供应商" });
            this.cb_分组查询.SelectedIndexChanged += this.cb_分组查询_SelectedIndexChanged;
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
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "状态";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 36);
            // 
            // cb_票状态
            // 
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(70, 23);
            this.cb_票状态.Location = new System.Drawing.Point(72, 36);
            this.cbi_全部.Text = "全部";
            this.cbi_草稿.Text = "草稿";
            this.cbi_已审核.Text = "已审核";
            this.cbi_已收款.Text = "已收款";
            this.cbi_已完成.Text = "已完成";
            this.cb_票状态.Items.AddRange(new object[] { this.cbi_全部, this.cbi_草稿, this.cbi_已审核, this.cbi_已收款, this.cbi_已完成 });
            // 
            // lb_仓库_票
            // 
            this.lb_仓库_票.Name = "lb_仓库_票";
            this.lb_仓库_票.Text = "仓库";
            this.lb_仓库_票.AutoSize = true;
            this.lb_仓库_票.Location = new System.Drawing.Point(148, 36);
            this.lb_仓库_票.Visible = false;
            // 
            // cb_仓库_票
            // 
            this.cb_仓库_票.Name = "cb_仓库_票";
            this.cb_仓库_票.Size = new System.Drawing.Size(90, 23);
            this.cb_仓库_票.Location = new System.Drawing.Point(214, 36);
            this.cb_仓库_票.Visible = false;
            this.cb_仓库_票.ContentType = Common.EnumContentType.仓库;
            // 
            // dgvToolButton_销售单
            // 
            this.dgvToolButton_销售单.Name = "dgvToolButton_销售单";
            this.dgvToolButton_销售单.Text = "工具";
            this.dgvToolButton_销售单.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_销售单.Location = new System.Drawing.Point(310, 36);
            this.dgvToolButton_销售单.dgv_Using = this.dgv_票;
            // 
            // btn_打印
            // 
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Size = new System.Drawing.Size(75, 23);
            this.btn_打印.Location = new System.Drawing.Point(376, 36);
            this.btn_打印.Click += this.btn_打印_Click;
            // 
            // btn_评价
            // 
            this.btn_评价.Name = "btn_评价";
            this.btn_评价.Text = "评价";
            this.btn_评价.Size = new System.Drawing.Size(75, 23);
            this.btn_评价.Location = new System.Drawing.Point(457, 36);
            this.btn_评价.Click += this.btn_评价_Click;
            this.panel_票条件.Controls.Add(this.btn_评价);
            this.panel_票条件.Controls.Add(this.btn_打印);
            this.panel_票条件.Controls.Add(this.dgvToolButton_销售单);
            this.panel_票条件.Controls.Add(this.cb_仓库_票);
            this.panel_票条件.Controls.Add(this.lb_仓库_票);
            this.panel_票条件.Controls.Add(this.cb_票状态);
            this.panel_票条件.Controls.Add(this.label4);
            this.panel_票条件.Controls.Add(this.txt_拼音码);
            this.panel_票条件.Controls.Add(this.label7);
            this.panel_票条件.Controls.Add(this.cb_分组查询);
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
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.ReadOnly = true;
            this.商家编码_销售单明细.Name = "商家编码_销售单明细";
            this.商家编码_销售单明细.HeaderText = "商家编码";
            this.商家编码_销售单明细.DataPropertyName = "商家编码";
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
            this.卖价_销售单明细.Name = "卖价_销售单明细";
            this.卖价_销售单明细.HeaderText = "卖价";
            this.卖价_销售单明细.DataPropertyName = "卖价";
            this.销售金额_销售单明细.Name = "销售金额_销售单明细";
            this.销售金额_销售单明细.HeaderText = "销售金额";
            this.销售金额_销售单明细.DataPropertyName = "销售金额";
            this.副数量_帐.Name = "副数量_帐";
            this.副数量_帐.HeaderText = "副数量";
            this.副数量_帐.DataPropertyName = "副数量";
            this.副单位_帐.Name = "副单位_帐";
            this.副单位_帐.HeaderText = "副单位";
            this.副单位_帐.DataPropertyName = "副单位";
            this.批号_销售单明细.Name = "批号_销售单明细";
            this.批号_销售单明细.HeaderText = "批号";
            this.批号_销售单明细.DataPropertyName = "批号";
            this.序列号.Name = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.DataPropertyName = "序列号";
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
            this.商品备注.Name = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.DataPropertyName = "商品备注";
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商家编码_销售单明细,
                this.品名_销售单明细,
                this.规格_销售单明细,
                this.单位_销售单明细,
                this.数量_销售单明细,
                this.卖价_销售单明细,
                this.销售金额_销售单明细,
                this.副数量_帐,
                this.副单位_帐,
                this.批号_销售单明细,
                this.序列号,
                this.条码_帐,
                this.品牌_销售单明细,
                this.仓库名称_销售单明细,
                this.有效期_销售单明细,
                this.帐备注_销售单明细,
                this.商品备注 });
            // 
            // dgv_票
            // 
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.ReadOnly = true;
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
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客所属区域.Name = "顾客所属区域";
            this.顾客所属区域.HeaderText = "顾客所属区域";
            this.顾客所属区域.DataPropertyName = "顾客所属区域";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.DataPropertyName = "顾客类型";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.DataPropertyName = "顾客地址";
            this.联系电话.Name = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.DataPropertyName = "联系电话";
            this.顾客分类.Name = "顾客分类";
            this.顾客分类.HeaderText = "顾客分类";
            this.顾客分类.DataPropertyName = "顾客分类";
            this.顾客备注_销售票.Name = "顾客备注_销售票";
            this.顾客备注_销售票.HeaderText = "顾客备注";
            this.顾客备注_销售票.DataPropertyName = "顾客备注";
            this.品种数_销售单.Name = "品种数_销售单";
            this.品种数_销售单.HeaderText = "品种数";
            this.品种数_销售单.DataPropertyName = "品种数";
            this.成本金额.Name = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.DataPropertyName = "成本金额";
            this.销售金额_销售单.Name = "销售金额";
            this.销售金额_销售单.HeaderText = "销售金额";
            this.销售金额_销售单.DataPropertyName = "销售金额";
            this.收款额_销售单.Name = "收款额_销售单";
            this.收款额_销售单.HeaderText = "收款额";
            this.收款额_销售单.DataPropertyName = "收款额";
            this.优惠_销售单.Name = "优惠_销售单";
            this.优惠_销售单.HeaderText = "优惠";
            this.优惠_销售单.DataPropertyName = "优惠";
            this.欠款额_销售单.Name = "欠款额_销售单";
            this.欠款额_销售单.HeaderText = "欠款额";
            this.欠款额_销售单.DataPropertyName = "欠款额";
            this.利润_销售单.Name = "利润";
            this.利润_销售单.HeaderText = "利润";
            this.利润_销售单.DataPropertyName = "利润";
            this.优惠后利润.Name = "优惠后利润";
            this.优惠后利润.HeaderText = "优惠后利润";
            this.优惠后利润.DataPropertyName = "优惠后利润";
            this.收银_销售单.Name = "收银_销售单";
            this.收银_销售单.HeaderText = "收银";
            this.收银_销售单.DataPropertyName = "收银";
            this.业务员_销售单.Name = "业务员_销售单";
            this.业务员_销售单.HeaderText = "业务员";
            this.业务员_销售单.DataPropertyName = "业务员";
            this.操作员.Name = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.DataPropertyName = "操作员";
            this.收款员_销售单.Name = "收款员_销售单";
            this.收款员_销售单.HeaderText = "收款员";
            this.收款员_销售单.DataPropertyName = "收款员";
            this.付款方式_销售单.Name = "付款方式_销售单";
            this.付款方式_销售单.HeaderText = "付款方式";
            this.付款方式_销售单.DataPropertyName = "付款方式";
            this.销售方式_销售单.Name = "销售方式_销售单";
            this.销售方式_销售单.HeaderText = "销售方式";
            this.销售方式_销售单.DataPropertyName = "销售方式";
            this.付款说明.Name = "付款说明";
            this.付款说明.HeaderText = "付款说明";
            this.付款说明.DataPropertyName = "付款说明";
            this.仓库.Name = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.DataPropertyName = "仓库";
            this.单据号.Name = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.DataPropertyName = "单据号";
            this.关联订单.Name = "关联订单";
            this.关联订单.HeaderText = "关联订单";
            this.关联订单.DataPropertyName = "关联订单";
            this.本次积分.Name = "本次积分";
            this.本次积分.HeaderText = "本次积分";
            this.本次积分.DataPropertyName = "本次积分";
            this.备注_销售单.Name = "备注_销售单";
            this.备注_销售单.HeaderText = "备注";
            this.备注_销售单.DataPropertyName = "备注";
            this.时间_销售单.Name = "时间_销售单";
            this.时间_销售单.HeaderText = "时间";
            this.时间_销售单.DataPropertyName = "时间";
            this.评价.Name = "评价";
            this.评价.HeaderText = "评价";
            this.评价.DataPropertyName = "评价";
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.销售票ID_销售单,
                this.日期_销售单,
                this.票号_销售单,
                this.顾客名称_销售单,
                this.顾客ID,
                this.顾客所属区域,
                this.顾客类型,
                this.顾客地址,
                this.联系电话,
                this.顾客分类,
                this.顾客备注_销售票,
                this.品种数_销售单,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "数量", HeaderText = "数量", DataPropertyName = "数量" },
                this.成本金额,
                this.销售金额_销售单,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "批发金额", HeaderText = "批发金额", DataPropertyName = "批发金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "退货金额", HeaderText = "退货金额", DataPropertyName = "退货金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "退单金额", HeaderText = "退单金额", DataPropertyName = "退单金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "核算金额", HeaderText = "核算金额", DataPropertyName = "核算金额" },
                this.收款额_销售单,
                this.优惠_销售单,
                this.欠款额_销售单,
                this.利润_销售单,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "批发利润", HeaderText = "批发利润", DataPropertyName = "批发利润" },
                this.优惠后利润,
                this.收银_销售单,
                this.业务员_销售单,
                this.操作员,
                this.收款员_销售单,
                this.付款方式_销售单,
                this.销售方式_销售单,
                this.付款说明,
                this.仓库,
                this.单据号,
                this.关联订单,
                this.本次积分,
                this.备注_销售单,
                this.时间_销售单,
                this.评价 });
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
            this.tabControlPanel2.Text = "销售明细";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tp_明细;
            this.tp_明细.AttachedControl = this.tabControlPanel2;
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Text = "销售明细";
            this.tab_Main.Tabs.Add(this.tp_明细);
            // 
            // panel_明细条件
            // 
            this.panel_明细条件.Name = "panel_明细条件";
            this.panel_明细条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_明细条件.Size = new System.Drawing.Size(800, 64);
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
            this.label11.Text = "分组";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(656, 6);
            // 
            // cb_分组查询_销售明细
            // 
            this.cb_分组查询_销售明细.Name = "cb_分组查询_销售明细";
            this.cb_分组查询_销售明细.Size = new System.Drawing.Size(70, 23);
            this.cb_分组查询_销售明细.Location = new System.Drawing.Point(722, 6);
            this.cb_分组查询_销售明细.Items.AddRange(new object[] { "全部", "客户", "供应商" });
            this.cb_分组查询_销售明细.SelectedIndexChanged += this.cb_分组查询_销售明细_SelectedIndexChanged;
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
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Text = "赠品";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 36);
            // 
            // cb_按赠品查询
            // 
            this.cb_按赠品查询.Name = "cb_按赠品查询";
            this.cb_按赠品查询.Size = new System.Drawing.Size(70, 23);
            this.cb_按赠品查询.Location = new System.Drawing.Point(72, 36);
            this.cb_按赠品查询.Items.AddRange(new object[] { "全部", "赠品", "非赠品" });
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "状态";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(148, 36);
            // 
            // cb_票明细状态
            // 
            this.cb_票明细状态.Name = "cb_票明细状态";
            this.cb_票明细状态.Size = new System.Drawing.Size(70, 23);
            this.cb_票明细状态.Location = new System.Drawing.Point(214, 36);
            this.comboItem1.Text = "全部";
            this.comboItem2.Text = "已审核";
            this.comboItem3.Text = "已完成";
            this.cb_票明细状态.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem3 });
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "仓库";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 36);
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(90, 23);
            this.cb_仓库_明细.Location = new System.Drawing.Point(356, 36);
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            // 
            // dgvToolButton_销售明细
            // 
            this.dgvToolButton_销售明细.Name = "dgvToolButton_销售明细";
            this.dgvToolButton_销售明细.Text = "工具";
            this.dgvToolButton_销售明细.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_销售明细.Location = new System.Drawing.Point(452, 36);
            this.dgvToolButton_销售明细.dgv_Using = this.dgv_全部明细;
            // 
            // btn_序列号
            // 
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Size = new System.Drawing.Size(75, 23);
            this.btn_序列号.Location = new System.Drawing.Point(518, 36);
            this.btn_序列号.Click += this.btn_序列号_Click;
            // 
            // btn_显示图片
            // 
            this.btn_显示图片.Name = "btn_显示图片";
            this.btn_显示图片.Text = "显示图片";
            this.btn_显示图片.Size = new System.Drawing.Size(75, 23);
            this.btn_显示图片.Location = new System.Drawing.Point(599, 36);
            this.btn_显示图片.Click += this.btn_显示图片_Click;
            this.panel_明细条件.Controls.Add(this.btn_显示图片);
            this.panel_明细条件.Controls.Add(this.btn_序列号);
            this.panel_明细条件.Controls.Add(this.dgvToolButton_销售明细);
            this.panel_明细条件.Controls.Add(this.cb_仓库_明细);
            this.panel_明细条件.Controls.Add(this.label6);
            this.panel_明细条件.Controls.Add(this.cb_票明细状态);
            this.panel_明细条件.Controls.Add(this.label9);
            this.panel_明细条件.Controls.Add(this.cb_按赠品查询);
            this.panel_明细条件.Controls.Add(this.label13);
            this.panel_明细条件.Controls.Add(this.txt_拼音码_销售明细);
            this.panel_明细条件.Controls.Add(this.label8);
            this.panel_明细条件.Controls.Add(this.cb_分组查询_销售明细);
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
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.ReadOnly = true;
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.日期.Name = "日期";
            this.日期.HeaderText = "日期";
            this.日期.DataPropertyName = "日期";
            this.票号.Name = "票号";
            this.票号.HeaderText = "票号";
            this.票号.DataPropertyName = "票号";
            this.订单票ID.Name = "订单票ID";
            this.订单票ID.HeaderText = "订单票ID";
            this.订单票ID.DataPropertyName = "订单票ID";
            this.商家编码.Name = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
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
            this.分类.Name = "分类";
            this.分类.HeaderText = "分类";
            this.分类.DataPropertyName = "分类";
            this.分类编号.Name = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.DataPropertyName = "分类编号";
            this.进价.Name = "进价";
            this.进价.HeaderText = "进价";
            this.进价.DataPropertyName = "进价";
            this.零售价.Name = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.DataPropertyName = "零售价";
            this.卖价.Name = "卖价";
            this.卖价.HeaderText = "卖价";
            this.卖价.DataPropertyName = "卖价";
            this.成本金额_明细.Name = "成本金额_明细";
            this.成本金额_明细.HeaderText = "成本金额";
            this.成本金额_明细.DataPropertyName = "成本金额";
            this.销售金额.Name = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.DataPropertyName = "销售金额";
            this.利润.Name = "利润";
            this.利润.HeaderText = "利润";
            this.利润.DataPropertyName = "利润";
            this.副数量.Name = "副数量";
            this.副数量.HeaderText = "副数量";
            this.副数量.DataPropertyName = "副数量";
            this.副单位.Name = "副单位";
            this.副单位.HeaderText = "副单位";
            this.副单位.DataPropertyName = "副单位";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.DataPropertyName = "顾客名称";
            this.有效期.Name = "有效期";
            this.有效期.HeaderText = "有效期";
            this.有效期.DataPropertyName = "有效期";
            this.顾客所属区域_明细.Name = "顾客所属区域_明细";
            this.顾客所属区域_明细.HeaderText = "顾客所属区域";
            this.顾客所属区域_明细.DataPropertyName = "顾客所属区域";
            this.顾客类型_明细.Name = "顾客类型_明细";
            this.顾客类型_明细.HeaderText = "顾客类型";
            this.顾客类型_明细.DataPropertyName = "顾客类型";
            this.顾客分类_明细.Name = "顾客分类_明细";
            this.顾客分类_明细.HeaderText = "顾客分类";
            this.顾客分类_明细.DataPropertyName = "顾客分类";
            this.顾客地址1.Name = "顾客地址1";
            this.顾客地址1.HeaderText = "顾客地址1";
            this.顾客地址1.DataPropertyName = "顾客地址1";
            this.顾客电话.Name = "顾客电话";
            this.顾客电话.HeaderText = "顾客电话";
            this.顾客电话.DataPropertyName = "顾客电话";
            this.顾客传真.Name = "顾客传真";
            this.顾客传真.HeaderText = "顾客传真";
            this.顾客传真.DataPropertyName = "顾客传真";
            this.联系人.Name = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.DataPropertyName = "联系人";
            this.供应商.Name = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.DataPropertyName = "供应商";
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.批号.Name = "批号";
            this.批号.HeaderText = "批号";
            this.批号.DataPropertyName = "批号";
            this.单据号_明细.Name = "单据号_明细";
            this.单据号_明细.HeaderText = "单据号";
            this.单据号_明细.DataPropertyName = "单据号";
            this.帐备注.Name = "帐备注";
            this.帐备注.HeaderText = "帐备注";
            this.帐备注.DataPropertyName = "帐备注";
            this.序列号_明细.Name = "序列号";
            this.序列号_明细.HeaderText = "序列号";
            this.序列号_明细.DataPropertyName = "序列号";
            this.收银.Name = "收银";
            this.收银.HeaderText = "收银";
            this.收银.DataPropertyName = "收银";
            this.业务员.Name = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.DataPropertyName = "业务员";
            this.操作员_明细.Name = "操作员_明细";
            this.操作员_明细.HeaderText = "操作员";
            this.操作员_明细.DataPropertyName = "操作员";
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
            this.折扣.Name = "折扣";
            this.折扣.HeaderText = "折扣";
            this.折扣.DataPropertyName = "折扣";
            this.备注.Name = "备注";
            this.备注.HeaderText = "备注";
            this.备注.DataPropertyName = "备注";
            this.时间.Name = "时间";
            this.时间.HeaderText = "时间";
            this.时间.DataPropertyName = "时间";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.DataPropertyName = "顾客备注";
            this.商品备注_明细.Name = "商品备注_明细";
            this.商品备注_明细.HeaderText = "商品备注";
            this.商品备注_明细.DataPropertyName = "商品备注";
            this.不计算库存.Name = "不计算库存";
            this.不计算库存.HeaderText = "不计算库存";
            this.不计算库存.DataPropertyName = "不计算库存";
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID,
                this.日期,
                this.票号,
                this.订单票ID,
                this.商家编码,
                this.品名,
                this.规格,
                this.单位,
                this.数量,
                this.分类,
                this.分类编号,
                this.进价,
                this.零售价,
                this.卖价,
                this.成本金额_明细,
                this.销售金额,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "优惠金额", HeaderText = "优惠金额", DataPropertyName = "优惠金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "核算金额", HeaderText = "核算金额", DataPropertyName = "核算金额" },
                this.利润,
                this.副数量,
                this.副单位,
                this.顾客名称,
                this.有效期,
                this.顾客所属区域_明细,
                this.顾客类型_明细,
                this.顾客分类_明细,
                this.顾客地址1,
                this.顾客电话,
                this.顾客传真,
                this.联系人,
                this.供应商,
                this.品牌,
                this.批号,
                this.单据号_明细,
                this.帐备注,
                this.序列号_明细,
                this.收银,
                this.业务员,
                this.操作员_明细,
                this.收款员,
                this.仓库名称,
                this.条码,
                this.付款方式,
                this.销售方式,
                this.折扣,
                this.备注,
                this.时间,
                this.顾客备注,
                this.商品备注_明细,
                this.不计算库存 });
            this.dgv_全部明细.CurrentCellChanged += this.dgv_全部明细_CurrentCellChanged;
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.Query_销售明细);
            this.tabControlPanel2.Controls.Add(this.panel_明细条件);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // FrmQ_销售查询
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_销售查询";
            this.Text = "销售查询";
            this.lb_Caption.Text = "销售查询";
            this.Load += this.FrmQ_销售查询_Load;
            this.Shown += this.FrmQ_销售查询_Shown;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
