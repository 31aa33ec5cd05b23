namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_报损报溢查询 declare and use are created and laid out here.
    partial class FrmQ_报损报溢查询
    {
        private System.Windows.Forms.Panel panel_单条件;
        private System.Windows.Forms.Panel panel_明细条件;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_单条件 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_单 = new Common.DateInterval();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_票号_单 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_查询方式_单 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_仓库_单 = new Common.MyComboBox();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.Query_票 = new Common.MagicQuery();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_明细条件 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.dtp_明细 = new Common.DateInterval();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_票号_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_查询方式_明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_条码_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_品名_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_输入码_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.Query_全部明细 = new Common.MagicQuery();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Main
            // 
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.SelectedTabChanged += this.tab_Main_SelectedTabChanged;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Text = "报损报溢单";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tp_票;
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "报损报溢单";
            this.tab_Main.Tabs.Add(this.tp_票);
            // 
            // panel_单条件
            // 
            this.panel_单条件.Name = "panel_单条件";
            this.panel_单条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_单条件.Size = new System.Drawing.Size(800, 34);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "日期";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_单
            // 
            this.dtp_单.Name = "dtp_单";
            this.dtp_单.Size = new System.Drawing.Size(320, 23);
            this.dtp_单.Location = new System.Drawing.Point(72, 6);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "票号";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(398, 6);
            // 
            // txt_票号_单
            // 
            this.txt_票号_单.Name = "txt_票号_单";
            this.txt_票号_单.Size = new System.Drawing.Size(90, 23);
            this.txt_票号_单.Location = new System.Drawing.Point(464, 6);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "方式";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(560, 6);
            // 
            // cb_查询方式_单
            // 
            this.cb_查询方式_单.Name = "cb_查询方式_单";
            this.cb_查询方式_单.Size = new System.Drawing.Size(80, 23);
            this.cb_查询方式_单.Location = new System.Drawing.Point(626, 6);
            this.cb_查询方式_单.Items.AddRange(new object[] { "报损报溢", "报损", "报溢" });
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "仓库";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(712, 6);
            // 
            // cb_仓库_单
            // 
            this.cb_仓库_单.Name = "cb_仓库_单";
            this.cb_仓库_单.Size = new System.Drawing.Size(90, 23);
            this.cb_仓库_单.Location = new System.Drawing.Point(778, 6);
            this.cb_仓库_单.ContentType = Common.EnumContentType.仓库;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Text = "工具";
            this.dgvToolButton2.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton2.Location = new System.Drawing.Point(874, 6);
            this.dgvToolButton2.dgv_Using = this.dgv_票;
            this.panel_单条件.Controls.Add(this.dgvToolButton2);
            this.panel_单条件.Controls.Add(this.cb_仓库_单);
            this.panel_单条件.Controls.Add(this.label6);
            this.panel_单条件.Controls.Add(this.cb_查询方式_单);
            this.panel_单条件.Controls.Add(this.label5);
            this.panel_单条件.Controls.Add(this.txt_票号_单);
            this.panel_单条件.Controls.Add(this.label4);
            this.panel_单条件.Controls.Add(this.dtp_单);
            this.panel_单条件.Controls.Add(this.label2);
            // 
            // Query_票
            // 
            this.Query_票.Name = "Query_票";
            this.Query_票.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_票.Size = new System.Drawing.Size(800, 30);
            this.Query_票.dgv_Using = this.dgv_票;
            this.Query_票.MagicQuery查询事件 += this.Query_票_MagicQuery查询事件;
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
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "品名", HeaderText = "品名", DataPropertyName = "品名" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "规格", HeaderText = "规格", DataPropertyName = "规格" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "单位", HeaderText = "单位", DataPropertyName = "单位" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "数量", HeaderText = "数量", DataPropertyName = "数量" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "进价", HeaderText = "进价", DataPropertyName = "进价" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "金额", HeaderText = "金额", DataPropertyName = "金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "副数量", HeaderText = "副数量", DataPropertyName = "副数量" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "副单位", HeaderText = "副单位", DataPropertyName = "副单位" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "批号", HeaderText = "批号", DataPropertyName = "批号" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "序列号", HeaderText = "序列号", DataPropertyName = "序列号" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "品牌", HeaderText = "品牌", DataPropertyName = "品牌" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "仓库名称", HeaderText = "仓库名称", DataPropertyName = "仓库名称" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "成本", HeaderText = "成本", DataPropertyName = "成本" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "成本金额", HeaderText = "成本金额", DataPropertyName = "成本金额" } });
            // 
            // dgv_票
            // 
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.ReadOnly = true;
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "入库票ID", HeaderText = "入库票ID", DataPropertyName = "入库票ID" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "日期1", HeaderText = "日期1", DataPropertyName = "日期" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "票号", HeaderText = "票号", DataPropertyName = "票号" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "名称", HeaderText = "名称", DataPropertyName = "名称" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "品种数", HeaderText = "品种数", DataPropertyName = "品种数" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "入库金额", HeaderText = "入库金额", DataPropertyName = "入库金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "付款额", HeaderText = "付款额", DataPropertyName = "付款额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "欠款额", HeaderText = "欠款额", DataPropertyName = "欠款额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "操作员", HeaderText = "操作员", DataPropertyName = "操作员" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "采购员", HeaderText = "采购员", DataPropertyName = "采购员" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "付款方式", HeaderText = "付款方式", DataPropertyName = "付款方式" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "入库方式", HeaderText = "入库方式", DataPropertyName = "入库方式" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "备注", HeaderText = "备注", DataPropertyName = "备注" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "时间_报损报溢单", HeaderText = "时间", DataPropertyName = "时间" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "数量", HeaderText = "数量", DataPropertyName = "数量" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "小计二", HeaderText = "小计二", DataPropertyName = "小计二" } });
            this.dgv_票.SelectionChanged += this.dgv_票_SelectionChanged;
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.Query_票);
            this.tabControlPanel1.Controls.Add(this.panel_单条件);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Text = "报损报溢明细";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tp_明细;
            this.tp_明细.AttachedControl = this.tabControlPanel2;
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Text = "报损报溢明细";
            this.tab_Main.Tabs.Add(this.tp_明细);
            // 
            // panel_明细条件
            // 
            this.panel_明细条件.Name = "panel_明细条件";
            this.panel_明细条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_明细条件.Size = new System.Drawing.Size(800, 64);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "日期";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_明细
            // 
            this.dtp_明细.Name = "dtp_明细";
            this.dtp_明细.Size = new System.Drawing.Size(320, 23);
            this.dtp_明细.Location = new System.Drawing.Point(72, 6);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "票号";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(398, 6);
            // 
            // txt_票号_明细
            // 
            this.txt_票号_明细.Name = "txt_票号_明细";
            this.txt_票号_明细.Size = new System.Drawing.Size(90, 23);
            this.txt_票号_明细.Location = new System.Drawing.Point(464, 6);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "方式";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(560, 6);
            // 
            // cb_查询方式_明细
            // 
            this.cb_查询方式_明细.Name = "cb_查询方式_明细";
            this.cb_查询方式_明细.Size = new System.Drawing.Size(80, 23);
            this.cb_查询方式_明细.Location = new System.Drawing.Point(626, 6);
            this.cb_查询方式_明细.Items.AddRange(new object[] { "报损报溢", "报损", "报溢" });
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Text = "仓库";
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(712, 6);
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(90, 23);
            this.cb_仓库_明细.Location = new System.Drawing.Point(778, 6);
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Text = "条码";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(874, 6);
            // 
            // txt_条码_明细
            // 
            this.txt_条码_明细.Name = "txt_条码_明细";
            this.txt_条码_明细.Size = new System.Drawing.Size(100, 23);
            this.txt_条码_明细.Location = new System.Drawing.Point(6, 36);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Text = "品名";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(112, 36);
            // 
            // txt_品名_明细
            // 
            this.txt_品名_明细.Name = "txt_品名_明细";
            this.txt_品名_明细.Size = new System.Drawing.Size(100, 23);
            this.txt_品名_明细.Location = new System.Drawing.Point(178, 36);
            this.txt_品名_明细.TextChanged += this.txt_品名_明细_TextChanged;
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Text = "输入码";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(284, 36);
            // 
            // txt_输入码_明细
            // 
            this.txt_输入码_明细.Name = "txt_输入码_明细";
            this.txt_输入码_明细.Size = new System.Drawing.Size(80, 23);
            this.txt_输入码_明细.Location = new System.Drawing.Point(350, 36);
            this.txt_输入码_明细.TextChanged += this.txt_输入码_明细_TextChanged;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton1.Location = new System.Drawing.Point(436, 36);
            this.dgvToolButton1.dgv_Using = this.dgv_全部明细;
            // 
            // btn_序列号
            // 
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Size = new System.Drawing.Size(75, 23);
            this.btn_序列号.Location = new System.Drawing.Point(502, 36);
            this.btn_序列号.Click += this.btn_序列号_Click;
            this.panel_明细条件.Controls.Add(this.btn_序列号);
            this.panel_明细条件.Controls.Add(this.dgvToolButton1);
            this.panel_明细条件.Controls.Add(this.txt_输入码_明细);
            this.panel_明细条件.Controls.Add(this.label12);
            this.panel_明细条件.Controls.Add(this.txt_品名_明细);
            this.panel_明细条件.Controls.Add(this.label11);
            this.panel_明细条件.Controls.Add(this.txt_条码_明细);
            this.panel_明细条件.Controls.Add(this.label15);
            this.panel_明细条件.Controls.Add(this.cb_仓库_明细);
            this.panel_明细条件.Controls.Add(this.label16);
            this.panel_明细条件.Controls.Add(this.cb_查询方式_明细);
            this.panel_明细条件.Controls.Add(this.label10);
            this.panel_明细条件.Controls.Add(this.txt_票号_明细);
            this.panel_明细条件.Controls.Add(this.label9);
            this.panel_明细条件.Controls.Add(this.dtp_明细);
            this.panel_明细条件.Controls.Add(this.label8);
            // 
            // Query_全部明细
            // 
            this.Query_全部明细.Name = "Query_全部明细";
            this.Query_全部明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_全部明细.Size = new System.Drawing.Size(800, 30);
            this.Query_全部明细.dgv_Using = this.dgv_全部明细;
            this.Query_全部明细.MagicQuery查询事件 += this.Query_全部明细_MagicQuery查询事件;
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
            this.dgv_全部明细.AutoGenerateColumns = false;
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "日期", HeaderText = "日期", DataPropertyName = "日期" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "票号_全部明细", HeaderText = "票号", DataPropertyName = "票号" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "分类", HeaderText = "分类", DataPropertyName = "分类" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "品名_全部明细", HeaderText = "品名", DataPropertyName = "品名" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "规格_全部明细", HeaderText = "规格", DataPropertyName = "规格" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "单位_全部明细", HeaderText = "单位", DataPropertyName = "单位" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "数量_全部明细", HeaderText = "数量", DataPropertyName = "数量" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "进价", HeaderText = "进价", DataPropertyName = "进价" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "进价金额", HeaderText = "进价金额", DataPropertyName = "进价金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "金额_全部明细", HeaderText = "金额", DataPropertyName = "金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "副数量_mx", HeaderText = "副数量", DataPropertyName = "副数量" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "副单位_mx", HeaderText = "副单位", DataPropertyName = "副单位" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "名称_全部明细", HeaderText = "名称", DataPropertyName = "名称" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "品牌_全部明细", HeaderText = "品牌", DataPropertyName = "品牌" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "批号_全部明细", HeaderText = "批号", DataPropertyName = "批号" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "序列号", HeaderText = "序列号", DataPropertyName = "序列号" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "操作员_全部明细", HeaderText = "操作员", DataPropertyName = "操作员" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "仓库名称_全部明细", HeaderText = "仓库名称", DataPropertyName = "仓库名称" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "入库方式_全部明细", HeaderText = "入库方式", DataPropertyName = "入库方式" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "备注_全部明细", HeaderText = "备注", DataPropertyName = "备注" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "帐备注", HeaderText = "帐备注", DataPropertyName = "帐备注" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "时间", HeaderText = "时间", DataPropertyName = "时间" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "总数量", HeaderText = "总数量", DataPropertyName = "总数量" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "总金额", HeaderText = "总金额", DataPropertyName = "总金额" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "成本金额", HeaderText = "成本金额", DataPropertyName = "成本金额" } });
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.Query_全部明细);
            this.tabControlPanel2.Controls.Add(this.panel_明细条件);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // FrmQ_报损报溢查询
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_报损报溢查询";
            this.Text = "报损报溢查询";
            this.lb_Caption.Text = "报损报溢查询";
            this.Load += this.FrmQ_报损报溢查询_Load;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
