namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_商品进销情况报表 declare and use are created and laid out here.
    partial class FrmQ_商品进销情况报表
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rb_分类类统计 = new System.Windows.Forms.RadioButton();
            this.rb_商品统计 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_查询商品 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_商品列表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.Tree_Goods_明细 = new Common.GoodsTree(this.components);
            this.splitter_Left = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_日期 = new Common.DateInterval();
            this.lb_显示行数 = new System.Windows.Forms.Label();
            this.cb_显示行数 = new System.Windows.Forms.ComboBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_计算结余数据 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lb_正在计算 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgv_Main = new Frame.DataGridViewEx();
            this.backWork_计算结余数据 = new System.ComponentModel.BackgroundWorker();
            this.商品ID明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商或顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.摘要 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.Name = "panel5";
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Size = new System.Drawing.Size(220, 400);
            // 
            // panel6
            // 
            this.panel6.Name = "panel6";
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Size = new System.Drawing.Size(220, 30);
            // 
            // rb_分类类统计
            // 
            this.rb_分类类统计.Name = "rb_分类类统计";
            this.rb_分类类统计.Text = "分类统计";
            this.rb_分类类统计.AutoSize = true;
            this.rb_分类类统计.Location = new System.Drawing.Point(6, 6);
            this.rb_分类类统计.Checked = true;
            // 
            // rb_商品统计
            // 
            this.rb_商品统计.Name = "rb_商品统计";
            this.rb_商品统计.Text = "商品统计";
            this.rb_商品统计.AutoSize = true;
            this.rb_商品统计.Location = new System.Drawing.Point(92, 6);
            this.rb_商品统计.CheckedChanged += this.rb_商品统计_CheckedChanged;
            this.panel6.Controls.Add(this.rb_商品统计);
            this.panel6.Controls.Add(this.rb_分类类统计);
            // 
            // panel4
            // 
            this.panel4.Name = "panel4";
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Size = new System.Drawing.Size(220, 30);
            // 
            // txt_编码
            // 
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(120, 23);
            this.txt_编码.Location = new System.Drawing.Point(6, 6);
            // 
            // btn_查询商品
            // 
            this.btn_查询商品.Name = "btn_查询商品";
            this.btn_查询商品.Text = "查找";
            this.btn_查询商品.Size = new System.Drawing.Size(60, 23);
            this.btn_查询商品.Location = new System.Drawing.Point(132, 6);
            this.btn_查询商品.Click += this.btn_查询商品_Click;
            this.panel4.Controls.Add(this.btn_查询商品);
            this.panel4.Controls.Add(this.txt_编码);
            // 
            // dgv_商品列表
            // 
            this.dgv_商品列表.Name = "dgv_商品列表";
            this.dgv_商品列表.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_商品列表.Size = new System.Drawing.Size(220, 200);
            this.dgv_商品列表.Visible = false;
            this.dgv_商品列表.ReadOnly = true;
            this.商品ID明细.Name = "商品ID";
            this.商品ID明细.HeaderText = "商品ID明细";
            this.商品ID明细.DataPropertyName = "商品ID";
            this.商品品名.Name = "商品品名";
            this.商品品名.HeaderText = "商品品名";
            this.商品品名.DataPropertyName = "品名";
            this.商品规格.Name = "商品规格";
            this.商品规格.HeaderText = "商品规格";
            this.商品规格.DataPropertyName = "规格";
            this.dgv_商品列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID明细,
                this.商品品名,
                this.商品规格 });
            this.dgv_商品列表.CurrentCellChanged += this.dgv_商品列表_CurrentCellChanged;
            // 
            // splitter1
            // 
            this.splitter1.Name = "splitter1";
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Size = new System.Drawing.Size(220, 3);
            // 
            // Tree_Goods_明细
            // 
            this.Tree_Goods_明细.Name = "Tree_Goods_明细";
            this.Tree_Goods_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree_Goods_明细.AfterSelect += this.Tree_Goods_明细_AfterSelect;
            this.panel5.Controls.Add(this.Tree_Goods_明细);
            this.panel5.Controls.Add(this.splitter1);
            this.panel5.Controls.Add(this.dgv_商品列表);
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Controls.Add(this.panel6);
            // 
            // splitter_Left
            // 
            this.splitter_Left.Name = "splitter_Left";
            this.splitter_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter_Left.Size = new System.Drawing.Size(3, 400);
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Size = new System.Drawing.Size(800, 34);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "日期";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.Location = new System.Drawing.Point(72, 6);
            // 
            // lb_显示行数
            // 
            this.lb_显示行数.Name = "lb_显示行数";
            this.lb_显示行数.Text = "显示";
            this.lb_显示行数.AutoSize = true;
            this.lb_显示行数.Location = new System.Drawing.Point(398, 6);
            // 
            // cb_显示行数
            // 
            this.cb_显示行数.Name = "cb_显示行数";
            this.cb_显示行数.Size = new System.Drawing.Size(80, 23);
            this.cb_显示行数.Location = new System.Drawing.Point(464, 6);
            this.cb_显示行数.Items.AddRange(new object[] { "所有结果", "10", "50", "100" });
            // 
            // btn_查询
            // 
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.Location = new System.Drawing.Point(550, 6);
            this.btn_查询.Click += this.btn_查询_Click;
            // 
            // btn_打印
            // 
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Size = new System.Drawing.Size(75, 23);
            this.btn_打印.Location = new System.Drawing.Point(631, 6);
            this.btn_打印.Click += this.btn_打印_Click;
            // 
            // btn_计算结余数据
            // 
            this.btn_计算结余数据.Name = "btn_计算结余数据";
            this.btn_计算结余数据.Text = "计算结余";
            this.btn_计算结余数据.Size = new System.Drawing.Size(75, 23);
            this.btn_计算结余数据.Location = new System.Drawing.Point(712, 6);
            this.btn_计算结余数据.Click += this.btn_计算结余数据_Click;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton1.Location = new System.Drawing.Point(793, 6);
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(150, 20);
            this.progressBar.Location = new System.Drawing.Point(6, 36);
            // 
            // lb_正在计算
            // 
            this.lb_正在计算.Name = "lb_正在计算";
            this.lb_正在计算.Text = "正在计算";
            this.lb_正在计算.AutoSize = true;
            this.lb_正在计算.Location = new System.Drawing.Point(162, 36);
            this.panel2.Controls.Add(this.lb_正在计算);
            this.panel2.Controls.Add(this.progressBar);
            this.panel2.Controls.Add(this.dgvToolButton1);
            this.panel2.Controls.Add(this.btn_计算结余数据);
            this.panel2.Controls.Add(this.btn_打印);
            this.panel2.Controls.Add(this.btn_查询);
            this.panel2.Controls.Add(this.cb_显示行数);
            this.panel2.Controls.Add(this.lb_显示行数);
            this.panel2.Controls.Add(this.dtp_日期);
            this.panel2.Controls.Add(this.label3);
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Size = new System.Drawing.Size(800, 26);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "合计";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 6);
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(700, 22);
            this.txt_合计.Location = new System.Drawing.Point(72, 6);
            this.txt_合计.ReadOnly = true;
            this.panel3.Controls.Add(this.txt_合计);
            this.panel3.Controls.Add(this.label1);
            // 
            // panel7
            // 
            this.panel7.Name = "panel7";
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.AllowUserToAddRows = false;
            this.票号.Name = "票号";
            this.票号.HeaderText = "票号";
            this.票号.DataPropertyName = "票号";
            this.日期.Name = "日期";
            this.日期.HeaderText = "日期";
            this.日期.DataPropertyName = "日期";
            this.供应商或顾客.Name = "供应商或顾客";
            this.供应商或顾客.HeaderText = "供应商或顾客";
            this.供应商或顾客.DataPropertyName = "供应商或顾客";
            this.摘要.Name = "摘要";
            this.摘要.HeaderText = "摘要";
            this.摘要.DataPropertyName = "摘要";
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.DataPropertyName = "品名";
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.DataPropertyName = "规格";
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            this.副单位.Name = "副单位";
            this.副单位.HeaderText = "副单位";
            this.副单位.DataPropertyName = "副单位";
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            this.零售价.Name = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.DataPropertyName = "零售价";
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.商家编码.Name = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            this.采购数量.Name = "采购数量";
            this.采购数量.HeaderText = "采购数量";
            this.采购数量.DataPropertyName = "采购数量";
            this.采购副数量.Name = "采购副数量";
            this.采购副数量.HeaderText = "采购副数量";
            this.采购副数量.DataPropertyName = "采购副数量";
            this.成本价.Name = "成本价";
            this.成本价.HeaderText = "成本价";
            this.成本价.DataPropertyName = "成本价";
            this.成本金额.Name = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.DataPropertyName = "成本金额";
            this.销售数量.Name = "销售数量";
            this.销售数量.HeaderText = "销售数量";
            this.销售数量.DataPropertyName = "销售数量";
            this.销售副数量.Name = "销售副数量";
            this.销售副数量.HeaderText = "销售副数量";
            this.销售副数量.DataPropertyName = "销售副数量";
            this.销售价.Name = "销售价";
            this.销售价.HeaderText = "销售价";
            this.销售价.DataPropertyName = "销售价";
            this.销售金额.Name = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.DataPropertyName = "销售金额";
            this.利润.Name = "利润";
            this.利润.HeaderText = "利润";
            this.利润.DataPropertyName = "利润";
            this.结余数量.Name = "结余数量";
            this.结余数量.HeaderText = "结余数量";
            this.结余数量.DataPropertyName = "结余数量";
            this.结余金额.Name = "结余金额";
            this.结余金额.HeaderText = "结余金额";
            this.结余金额.DataPropertyName = "结余金额";
            this.结余副数量.Name = "结余副数量";
            this.结余副数量.HeaderText = "结余副数量";
            this.结余副数量.DataPropertyName = "结余副数量";
            this.销售成本.Name = "销售成本";
            this.销售成本.HeaderText = "销售成本";
            this.销售成本.DataPropertyName = "销售成本";
            this.单据号.Name = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.DataPropertyName = "单据号";
            this.操作员.Name = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.DataPropertyName = "操作员";
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.票号,
                this.日期,
                this.供应商或顾客,
                this.摘要,
                this.商品ID,
                this.品名,
                this.规格,
                this.单位,
                this.副单位,
                this.条码,
                this.零售价,
                this.品牌,
                this.商家编码,
                this.采购数量,
                this.采购副数量,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "进价", HeaderText = "进价", DataPropertyName = "进价" },
                this.成本价,
                this.成本金额,
                this.销售数量,
                this.销售副数量,
                this.销售价,
                this.销售金额,
                this.利润,
                this.结余数量,
                this.结余金额,
                this.结余副数量,
                this.销售成本,
                this.单据号,
                this.操作员,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "入库进价金额", HeaderText = "入库进价金额", DataPropertyName = "入库进价金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "出库进价金额", HeaderText = "出库进价金额", DataPropertyName = "出库进价金额" } });
            this.panel7.Controls.Add(this.dgv_Main);
            // 
            // backWork_计算结余数据
            // 
            this.backWork_计算结余数据.WorkerReportsProgress = true;
            this.backWork_计算结余数据.DoWork += this.backWork_计算结余数据_DoWork;
            this.backWork_计算结余数据.ProgressChanged += this.backWork_计算结余数据_ProgressChanged;
            this.backWork_计算结余数据.RunWorkerCompleted += this.backWork_计算结余数据_RunWorkerCompleted;
            this.panel_Main.Controls.Add(this.panel7);
            this.panel_Main.Controls.Add(this.panel3);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.splitter_Left);
            this.panel_Main.Controls.Add(this.panel5);
            // 
            // FrmQ_商品进销情况报表
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_商品进销情况报表";
            this.Text = "商品进销情况报表";
            this.lb_Caption.Text = "商品进销情况报表";
            this.Load += this.FrmQ_商品进销情况报表_Load;
            this.Shown += this.FrmQ_商品进销情况报表_Shown;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
