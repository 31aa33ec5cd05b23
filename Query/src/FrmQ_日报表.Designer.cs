namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_日报表 declare and use are created and laid out here.
    partial class FrmQ_日报表
    {
        private System.Windows.Forms.Panel panel_进销存条件;
        private System.Windows.Forms.Panel panel_收付款条件;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.dtp_报表日期 = new System.Windows.Forms.DateTimePicker();
            this.btn_打印预览日 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印日 = new DevComponents.DotNetBar.ButtonX();
            this.panel_日报表 = new DevComponents.DotNetBar.PanelEx();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cb_报表年 = new Common.MyComboBox();
            this.cb_报表月 = new Common.MyComboBox();
            this.btn_打印预览月 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印月 = new DevComponents.DotNetBar.ButtonX();
            this.panel_月报表 = new DevComponents.DotNetBar.PanelEx();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_进销存条件 = new System.Windows.Forms.Panel();
            this.panel_进销存统计日或月 = new System.Windows.Forms.Panel();
            this.rb_按日进销存 = new System.Windows.Forms.RadioButton();
            this.rb_按月进销存 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_进销存统计 = new Common.DateInterval();
            this.panel_进销存月 = new System.Windows.Forms.Panel();
            this.cb_进销存起始年 = new Common.MyComboBox();
            this.cb_进销存起始月 = new Common.MyComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_进销存结束年 = new Common.MyComboBox();
            this.cb_进销存结束月 = new Common.MyComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rb_进销存汇总 = new System.Windows.Forms.RadioButton();
            this.rb_进销存分库 = new System.Windows.Forms.RadioButton();
            this.btn_进销存查询 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_进销存统计 = new Frame.MyControls.dgvToolButton();
            this.txt_汇总统计 = new Frame.TextBoxLine();
            this.dgv_汇总统计 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_收付款条件 = new System.Windows.Forms.Panel();
            this.rb_按日收付款 = new System.Windows.Forms.RadioButton();
            this.rb_按月收付款 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_收付款统计 = new Common.DateInterval();
            this.panel_收付款月 = new System.Windows.Forms.Panel();
            this.cb_收付款起始年 = new Common.MyComboBox();
            this.cb_收付款起始月 = new Common.MyComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_收付款结束年 = new Common.MyComboBox();
            this.cb_收付款结束月 = new Common.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_前后台 = new Common.MyComboBox();
            this.chk_显示优惠付款方式 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_收付款查询 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.txt_收付款统计 = new Frame.TextBoxLine();
            this.dgv_收付款统计 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_净利润起始年 = new Common.MyComboBox();
            this.cb_净利润起始月 = new Common.MyComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_净利润截止年 = new Common.MyComboBox();
            this.cb_净利润结束月 = new Common.MyComboBox();
            this.cb_形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bnt_净利润 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.panel_表格 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_净利润合计 = new Frame.TextBoxLine();
            this.dgv_净利润 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tab_报表 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_月报表 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_详细统计 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_前台收款统计 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_净利润 = new DevComponents.DotNetBar.TabItem(this.components);
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购退货 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.报损报溢 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售退货 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调整成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售毛利 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购不计库存成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购优惠 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_收付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_收付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预付合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款减付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收付款合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.其他费用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.报溢报损成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.净利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Main
            // 
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.SelectedTabChanged += this.tab_Main_SelectedTabChanged;
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Text = "日报表";
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.TabItem = this.tab_报表;
            this.tab_报表.AttachedControl = this.tabControlPanel5;
            this.tab_报表.Name = "tab_报表";
            this.tab_报表.Text = "日报表";
            this.tab_Main.Tabs.Add(this.tab_报表);
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(800, 34);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "报表日期";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_报表日期
            // 
            this.dtp_报表日期.Name = "dtp_报表日期";
            this.dtp_报表日期.Size = new System.Drawing.Size(110, 23);
            this.dtp_报表日期.Location = new System.Drawing.Point(72, 6);
            // 
            // btn_打印预览日
            // 
            this.btn_打印预览日.Name = "btn_打印预览日";
            this.btn_打印预览日.Text = "预览";
            this.btn_打印预览日.Size = new System.Drawing.Size(75, 23);
            this.btn_打印预览日.Location = new System.Drawing.Point(188, 6);
            this.btn_打印预览日.Click += this.btn_打印预览_Click;
            // 
            // btn_打印日
            // 
            this.btn_打印日.Name = "btn_打印日";
            this.btn_打印日.Text = "打印";
            this.btn_打印日.Size = new System.Drawing.Size(75, 23);
            this.btn_打印日.Location = new System.Drawing.Point(269, 6);
            this.btn_打印日.Click += this.btn_打印_Click;
            this.panel1.Controls.Add(this.btn_打印日);
            this.panel1.Controls.Add(this.btn_打印预览日);
            this.panel1.Controls.Add(this.dtp_报表日期);
            this.panel1.Controls.Add(this.label9);
            // 
            // panel_日报表
            // 
            this.panel_日报表.Name = "panel_日报表";
            this.panel_日报表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Controls.Add(this.panel_日报表);
            this.tabControlPanel5.Controls.Add(this.panel1);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Text = "月报表";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tab_月报表;
            this.tab_月报表.AttachedControl = this.tabControlPanel2;
            this.tab_月报表.Name = "tab_月报表";
            this.tab_月报表.Text = "月报表";
            this.tab_Main.Tabs.Add(this.tab_月报表);
            // 
            // panel5
            // 
            this.panel5.Name = "panel5";
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Size = new System.Drawing.Size(800, 34);
            // 
            // cb_报表年
            // 
            this.cb_报表年.Name = "cb_报表年";
            this.cb_报表年.Size = new System.Drawing.Size(80, 23);
            this.cb_报表年.Location = new System.Drawing.Point(6, 6);
            // 
            // cb_报表月
            // 
            this.cb_报表月.Name = "cb_报表月";
            this.cb_报表月.Size = new System.Drawing.Size(60, 23);
            this.cb_报表月.Location = new System.Drawing.Point(92, 6);
            // 
            // btn_打印预览月
            // 
            this.btn_打印预览月.Name = "btn_打印预览月";
            this.btn_打印预览月.Text = "预览";
            this.btn_打印预览月.Size = new System.Drawing.Size(75, 23);
            this.btn_打印预览月.Location = new System.Drawing.Point(158, 6);
            this.btn_打印预览月.Click += this.btn_打印预览月_Click;
            // 
            // btn_打印月
            // 
            this.btn_打印月.Name = "btn_打印月";
            this.btn_打印月.Text = "打印";
            this.btn_打印月.Size = new System.Drawing.Size(75, 23);
            this.btn_打印月.Location = new System.Drawing.Point(239, 6);
            this.btn_打印月.Click += this.btn_打印月_Click;
            this.panel5.Controls.Add(this.btn_打印月);
            this.panel5.Controls.Add(this.btn_打印预览月);
            this.panel5.Controls.Add(this.cb_报表月);
            this.panel5.Controls.Add(this.cb_报表年);
            // 
            // panel_月报表
            // 
            this.panel_月报表.Name = "panel_月报表";
            this.panel_月报表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Controls.Add(this.panel_月报表);
            this.tabControlPanel2.Controls.Add(this.panel5);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Text = "进销存统计";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tab_详细统计;
            this.tab_详细统计.AttachedControl = this.tabControlPanel1;
            this.tab_详细统计.Name = "tab_详细统计";
            this.tab_详细统计.Text = "进销存统计";
            this.tab_Main.Tabs.Add(this.tab_详细统计);
            // 
            // panel_进销存条件
            // 
            this.panel_进销存条件.Name = "panel_进销存条件";
            this.panel_进销存条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_进销存条件.Size = new System.Drawing.Size(800, 34);
            // 
            // panel_进销存统计日或月
            // 
            this.panel_进销存统计日或月.Name = "panel_进销存统计日或月";
            this.panel_进销存统计日或月.Size = new System.Drawing.Size(130, 26);
            this.panel_进销存统计日或月.Location = new System.Drawing.Point(6, 6);
            // 
            // rb_按日进销存
            // 
            this.rb_按日进销存.Name = "rb_按日进销存";
            this.rb_按日进销存.Text = "按日";
            this.rb_按日进销存.Location = new System.Drawing.Point(2, 3);
            this.rb_按日进销存.Checked = true;
            this.rb_按日进销存.CheckedChanged += this.rb_按日进销存_CheckedChanged;
            // 
            // rb_按月进销存
            // 
            this.rb_按月进销存.Name = "rb_按月进销存";
            this.rb_按月进销存.Text = "按月";
            this.rb_按月进销存.Location = new System.Drawing.Point(64, 3);
            this.panel_进销存统计日或月.Controls.Add(this.rb_按月进销存);
            this.panel_进销存统计日或月.Controls.Add(this.rb_按日进销存);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "日期";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(142, 6);
            // 
            // dtp_进销存统计
            // 
            this.dtp_进销存统计.Name = "dtp_进销存统计";
            this.dtp_进销存统计.Size = new System.Drawing.Size(320, 23);
            this.dtp_进销存统计.Location = new System.Drawing.Point(208, 6);
            // 
            // panel_进销存月
            // 
            this.panel_进销存月.Name = "panel_进销存月";
            this.panel_进销存月.Size = new System.Drawing.Size(330, 26);
            this.panel_进销存月.Location = new System.Drawing.Point(534, 6);
            this.panel_进销存月.Visible = false;
            // 
            // cb_进销存起始年
            // 
            this.cb_进销存起始年.Name = "cb_进销存起始年";
            this.cb_进销存起始年.Size = new System.Drawing.Size(70, 23);
            this.cb_进销存起始年.Location = new System.Drawing.Point(6, 6);
            // 
            // cb_进销存起始月
            // 
            this.cb_进销存起始月.Name = "cb_进销存起始月";
            this.cb_进销存起始月.Size = new System.Drawing.Size(50, 23);
            this.cb_进销存起始月.Location = new System.Drawing.Point(82, 6);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "至";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(138, 6);
            // 
            // cb_进销存结束年
            // 
            this.cb_进销存结束年.Name = "cb_进销存结束年";
            this.cb_进销存结束年.Size = new System.Drawing.Size(70, 23);
            this.cb_进销存结束年.Location = new System.Drawing.Point(204, 6);
            // 
            // cb_进销存结束月
            // 
            this.cb_进销存结束月.Name = "cb_进销存结束月";
            this.cb_进销存结束月.Size = new System.Drawing.Size(50, 23);
            this.cb_进销存结束月.Location = new System.Drawing.Point(280, 6);
            this.panel_进销存月.Controls.Add(this.cb_进销存结束月);
            this.panel_进销存月.Controls.Add(this.cb_进销存结束年);
            this.panel_进销存月.Controls.Add(this.label4);
            this.panel_进销存月.Controls.Add(this.cb_进销存起始月);
            this.panel_进销存月.Controls.Add(this.cb_进销存起始年);
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 26);
            this.panel2.Location = new System.Drawing.Point(870, 6);
            // 
            // rb_进销存汇总
            // 
            this.rb_进销存汇总.Name = "rb_进销存汇总";
            this.rb_进销存汇总.Text = "汇总";
            this.rb_进销存汇总.Location = new System.Drawing.Point(2, 3);
            this.rb_进销存汇总.Checked = true;
            // 
            // rb_进销存分库
            // 
            this.rb_进销存分库.Name = "rb_进销存分库";
            this.rb_进销存分库.Text = "分库";
            this.rb_进销存分库.Location = new System.Drawing.Point(64, 3);
            this.rb_进销存分库.CheckedChanged += this.rb_进销存分库_CheckedChanged;
            this.panel2.Controls.Add(this.rb_进销存分库);
            this.panel2.Controls.Add(this.rb_进销存汇总);
            // 
            // btn_进销存查询
            // 
            this.btn_进销存查询.Name = "btn_进销存查询";
            this.btn_进销存查询.Text = "查询";
            this.btn_进销存查询.Size = new System.Drawing.Size(75, 23);
            this.btn_进销存查询.Location = new System.Drawing.Point(6, 36);
            this.btn_进销存查询.Click += this.btn_进销存查询_Click;
            // 
            // dgvToolButton_进销存统计
            // 
            this.dgvToolButton_进销存统计.Name = "dgvToolButton_进销存统计";
            this.dgvToolButton_进销存统计.Text = "工具";
            this.dgvToolButton_进销存统计.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_进销存统计.Location = new System.Drawing.Point(87, 36);
            this.dgvToolButton_进销存统计.dgv_Using = this.dgv_汇总统计;
            this.panel_进销存条件.Controls.Add(this.dgvToolButton_进销存统计);
            this.panel_进销存条件.Controls.Add(this.btn_进销存查询);
            this.panel_进销存条件.Controls.Add(this.panel2);
            this.panel_进销存条件.Controls.Add(this.panel_进销存月);
            this.panel_进销存条件.Controls.Add(this.dtp_进销存统计);
            this.panel_进销存条件.Controls.Add(this.label1);
            this.panel_进销存条件.Controls.Add(this.panel_进销存统计日或月);
            // 
            // txt_汇总统计
            // 
            this.txt_汇总统计.Name = "txt_汇总统计";
            this.txt_汇总统计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_汇总统计.Size = new System.Drawing.Size(800, 22);
            this.txt_汇总统计.ReadOnly = true;
            // 
            // dgv_汇总统计
            // 
            this.dgv_汇总统计.Name = "dgv_汇总统计";
            this.dgv_汇总统计.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_汇总统计.AllowUserToAddRows = false;
            this.dgv_汇总统计.ReadOnly = true;
            this.日期.Name = "日期";
            this.日期.HeaderText = "日期";
            this.日期.DataPropertyName = "日期";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.DataPropertyName = "仓库名称";
            this.采购金额.Name = "采购金额";
            this.采购金额.HeaderText = "采购金额";
            this.采购金额.DataPropertyName = "采购金额";
            this.采购退货.Name = "采购退货";
            this.采购退货.HeaderText = "采购退货";
            this.采购退货.DataPropertyName = "采购退货";
            this.报损报溢.Name = "报损报溢";
            this.报损报溢.HeaderText = "报损报溢";
            this.报损报溢.DataPropertyName = "报损报溢";
            this.调库金额.Name = "调库金额";
            this.调库金额.HeaderText = "调库金额";
            this.调库金额.DataPropertyName = "调库金额";
            this.销售金额.Name = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.DataPropertyName = "销售金额";
            this.销售退货.Name = "销售退货";
            this.销售退货.HeaderText = "销售退货";
            this.销售退货.DataPropertyName = "销售退货";
            this.成本金额.Name = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.DataPropertyName = "成本金额";
            this.利润.Name = "利润";
            this.利润.HeaderText = "利润";
            this.利润.DataPropertyName = "利润";
            this.调整成本.Name = "调整成本";
            this.调整成本.HeaderText = "调整成本";
            this.调整成本.DataPropertyName = "调整成本";
            this.销售毛利.Name = "销售毛利";
            this.销售毛利.HeaderText = "销售毛利";
            this.销售毛利.DataPropertyName = "销售毛利";
            this.采购不计库存成本.Name = "采购不计库存成本";
            this.采购不计库存成本.HeaderText = "采购不计库存成本";
            this.采购不计库存成本.DataPropertyName = "采购不计库存成本";
            this.采购优惠.Name = "采购优惠";
            this.采购优惠.HeaderText = "采购优惠";
            this.采购优惠.DataPropertyName = "采购优惠";
            this.dgv_汇总统计.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.日期,
                this.仓库名称,
                this.采购金额,
                this.采购退货,
                this.报损报溢,
                this.调库金额,
                this.销售金额,
                this.销售退货,
                this.成本金额,
                this.利润,
                this.调整成本,
                this.销售毛利,
                this.采购不计库存成本,
                this.采购优惠,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "销售未税成本", HeaderText = "销售未税成本", DataPropertyName = "销售未税成本" } });
            this.tabControlPanel1.Controls.Add(this.dgv_汇总统计);
            this.tabControlPanel1.Controls.Add(this.txt_汇总统计);
            this.tabControlPanel1.Controls.Add(this.panel_进销存条件);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Text = "收付款统计";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tab_前台收款统计;
            this.tab_前台收款统计.AttachedControl = this.tabControlPanel3;
            this.tab_前台收款统计.Name = "tab_前台收款统计";
            this.tab_前台收款统计.Text = "收付款统计";
            this.tab_Main.Tabs.Add(this.tab_前台收款统计);
            // 
            // panel_收付款条件
            // 
            this.panel_收付款条件.Name = "panel_收付款条件";
            this.panel_收付款条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_收付款条件.Size = new System.Drawing.Size(800, 34);
            // 
            // rb_按日收付款
            // 
            this.rb_按日收付款.Name = "rb_按日收付款";
            this.rb_按日收付款.Text = "按日";
            this.rb_按日收付款.AutoSize = true;
            this.rb_按日收付款.Location = new System.Drawing.Point(6, 6);
            this.rb_按日收付款.Checked = true;
            this.rb_按日收付款.CheckedChanged += this.rb_按日收付款_CheckedChanged;
            // 
            // rb_按月收付款
            // 
            this.rb_按月收付款.Name = "rb_按月收付款";
            this.rb_按月收付款.Text = "按月";
            this.rb_按月收付款.AutoSize = true;
            this.rb_按月收付款.Location = new System.Drawing.Point(92, 6);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "日期";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(178, 6);
            // 
            // dtp_收付款统计
            // 
            this.dtp_收付款统计.Name = "dtp_收付款统计";
            this.dtp_收付款统计.Size = new System.Drawing.Size(320, 23);
            this.dtp_收付款统计.Location = new System.Drawing.Point(244, 6);
            // 
            // panel_收付款月
            // 
            this.panel_收付款月.Name = "panel_收付款月";
            this.panel_收付款月.Size = new System.Drawing.Size(330, 26);
            this.panel_收付款月.Location = new System.Drawing.Point(570, 6);
            this.panel_收付款月.Visible = false;
            // 
            // cb_收付款起始年
            // 
            this.cb_收付款起始年.Name = "cb_收付款起始年";
            this.cb_收付款起始年.Size = new System.Drawing.Size(70, 23);
            this.cb_收付款起始年.Location = new System.Drawing.Point(6, 6);
            // 
            // cb_收付款起始月
            // 
            this.cb_收付款起始月.Name = "cb_收付款起始月";
            this.cb_收付款起始月.Size = new System.Drawing.Size(50, 23);
            this.cb_收付款起始月.Location = new System.Drawing.Point(82, 6);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "至";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(138, 6);
            // 
            // cb_收付款结束年
            // 
            this.cb_收付款结束年.Name = "cb_收付款结束年";
            this.cb_收付款结束年.Size = new System.Drawing.Size(70, 23);
            this.cb_收付款结束年.Location = new System.Drawing.Point(204, 6);
            // 
            // cb_收付款结束月
            // 
            this.cb_收付款结束月.Name = "cb_收付款结束月";
            this.cb_收付款结束月.Size = new System.Drawing.Size(50, 23);
            this.cb_收付款结束月.Location = new System.Drawing.Point(280, 6);
            this.panel_收付款月.Controls.Add(this.cb_收付款结束月);
            this.panel_收付款月.Controls.Add(this.cb_收付款结束年);
            this.panel_收付款月.Controls.Add(this.label5);
            this.panel_收付款月.Controls.Add(this.cb_收付款起始月);
            this.panel_收付款月.Controls.Add(this.cb_收付款起始年);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "数据";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(906, 6);
            // 
            // cb_前后台
            // 
            this.cb_前后台.Name = "cb_前后台";
            this.cb_前后台.Size = new System.Drawing.Size(110, 23);
            this.cb_前后台.Location = new System.Drawing.Point(6, 36);
            this.comboItem1.Text = "后台数据";
            this.comboItem2.Text = "商城数据";
            this.comboItem3.Text = "全部";
            this.cb_前后台.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem3 });
            this.cb_前后台.SelectedIndexChanged += this.cb_前后台_SelectedIndexChanged;
            // 
            // chk_显示优惠付款方式
            // 
            this.chk_显示优惠付款方式.Name = "chk_显示优惠付款方式";
            this.chk_显示优惠付款方式.Text = "显示优惠付款方式";
            this.chk_显示优惠付款方式.AutoSize = true;
            this.chk_显示优惠付款方式.Location = new System.Drawing.Point(122, 36);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(218, 36);
            // 
            // btn_收付款查询
            // 
            this.btn_收付款查询.Name = "btn_收付款查询";
            this.btn_收付款查询.Text = "查询";
            this.btn_收付款查询.Size = new System.Drawing.Size(75, 23);
            this.btn_收付款查询.Location = new System.Drawing.Point(284, 36);
            this.btn_收付款查询.Click += this.btn_查询收付款_Click;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Text = "工具";
            this.dgvToolButton2.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton2.Location = new System.Drawing.Point(365, 36);
            this.dgvToolButton2.dgv_Using = this.dgv_收付款统计;
            this.panel_收付款条件.Controls.Add(this.dgvToolButton2);
            this.panel_收付款条件.Controls.Add(this.btn_收付款查询);
            this.panel_收付款条件.Controls.Add(this.label6);
            this.panel_收付款条件.Controls.Add(this.chk_显示优惠付款方式);
            this.panel_收付款条件.Controls.Add(this.cb_前后台);
            this.panel_收付款条件.Controls.Add(this.label3);
            this.panel_收付款条件.Controls.Add(this.panel_收付款月);
            this.panel_收付款条件.Controls.Add(this.dtp_收付款统计);
            this.panel_收付款条件.Controls.Add(this.label2);
            this.panel_收付款条件.Controls.Add(this.rb_按月收付款);
            this.panel_收付款条件.Controls.Add(this.rb_按日收付款);
            // 
            // txt_收付款统计
            // 
            this.txt_收付款统计.Name = "txt_收付款统计";
            this.txt_收付款统计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_收付款统计.Size = new System.Drawing.Size(800, 22);
            this.txt_收付款统计.ReadOnly = true;
            // 
            // dgv_收付款统计
            // 
            this.dgv_收付款统计.Name = "dgv_收付款统计";
            this.dgv_收付款统计.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_收付款统计.AllowUserToAddRows = false;
            this.dgv_收付款统计.ReadOnly = true;
            this.日期_收付款.Name = "日期_收付款";
            this.日期_收付款.HeaderText = "日期";
            this.日期_收付款.DataPropertyName = "日期";
            this.付款方式_收付款.Name = "付款方式_收付款";
            this.付款方式_收付款.HeaderText = "付款方式";
            this.付款方式_收付款.DataPropertyName = "付款方式";
            this.收款合计.Name = "收款合计";
            this.收款合计.HeaderText = "收款合计";
            this.收款合计.DataPropertyName = "收款合计";
            this.付款合计.Name = "付款合计";
            this.付款合计.HeaderText = "付款合计";
            this.付款合计.DataPropertyName = "付款合计";
            this.预收合计.Name = "预收合计";
            this.预收合计.HeaderText = "预收合计";
            this.预收合计.DataPropertyName = "预收合计";
            this.预付合计.Name = "预付合计";
            this.预付合计.HeaderText = "预付合计";
            this.预付合计.DataPropertyName = "预付合计";
            this.收款减付款.Name = "收款减付款";
            this.收款减付款.HeaderText = "收款减付款";
            this.收款减付款.DataPropertyName = "收款减付款";
            this.收付款合计.Name = "收付款合计";
            this.收付款合计.HeaderText = "收付款合计";
            this.收付款合计.DataPropertyName = "收付款合计";
            this.dgv_收付款统计.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.日期_收付款,
                this.付款方式_收付款,
                this.收款合计,
                this.付款合计,
                this.预收合计,
                this.预付合计,
                this.收款减付款,
                this.收付款合计 });
            this.tabControlPanel3.Controls.Add(this.dgv_收付款统计);
            this.tabControlPanel3.Controls.Add(this.txt_收付款统计);
            this.tabControlPanel3.Controls.Add(this.panel_收付款条件);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Text = "净利润";
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.TabItem = this.tab_净利润;
            this.tab_净利润.AttachedControl = this.tabControlPanel4;
            this.tab_净利润.Name = "tab_净利润";
            this.tab_净利润.Text = "净利润";
            this.tab_Main.Tabs.Add(this.tab_净利润);
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(800, 34);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "月份";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 6);
            // 
            // cb_净利润起始年
            // 
            this.cb_净利润起始年.Name = "cb_净利润起始年";
            this.cb_净利润起始年.Size = new System.Drawing.Size(70, 23);
            this.cb_净利润起始年.Location = new System.Drawing.Point(72, 6);
            // 
            // cb_净利润起始月
            // 
            this.cb_净利润起始月.Name = "cb_净利润起始月";
            this.cb_净利润起始月.Size = new System.Drawing.Size(50, 23);
            this.cb_净利润起始月.Location = new System.Drawing.Point(148, 6);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "至";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(204, 6);
            // 
            // cb_净利润截止年
            // 
            this.cb_净利润截止年.Name = "cb_净利润截止年";
            this.cb_净利润截止年.Size = new System.Drawing.Size(70, 23);
            this.cb_净利润截止年.Location = new System.Drawing.Point(270, 6);
            // 
            // cb_净利润结束月
            // 
            this.cb_净利润结束月.Name = "cb_净利润结束月";
            this.cb_净利润结束月.Size = new System.Drawing.Size(50, 23);
            this.cb_净利润结束月.Location = new System.Drawing.Point(346, 6);
            // 
            // cb_形状
            // 
            this.cb_形状.Name = "cb_形状";
            this.cb_形状.Size = new System.Drawing.Size(110, 23);
            this.cb_形状.Location = new System.Drawing.Point(402, 6);
            this.cb_形状.Items.AddRange(new object[] { "表格表示", "报表表示", "图表表示" });
            this.cb_形状.SelectedIndex = 0;
            this.cb_形状.SelectedIndexChanged += this.cb_形状_SelectedIndexChanged;
            // 
            // bnt_净利润
            // 
            this.bnt_净利润.Name = "bnt_净利润";
            this.bnt_净利润.Text = "查询";
            this.bnt_净利润.Size = new System.Drawing.Size(75, 23);
            this.bnt_净利润.Location = new System.Drawing.Point(518, 6);
            this.bnt_净利润.Click += this.bnt_净利润_Click;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton1.Location = new System.Drawing.Point(599, 6);
            this.dgvToolButton1.dgv_Using = this.dgv_净利润;
            this.panel3.Controls.Add(this.dgvToolButton1);
            this.panel3.Controls.Add(this.bnt_净利润);
            this.panel3.Controls.Add(this.cb_形状);
            this.panel3.Controls.Add(this.cb_净利润结束月);
            this.panel3.Controls.Add(this.cb_净利润截止年);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.cb_净利润起始月);
            this.panel3.Controls.Add(this.cb_净利润起始年);
            this.panel3.Controls.Add(this.label7);
            // 
            // grid_view
            // 
            this.grid_view.Name = "grid_view";
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel_表格
            // 
            this.panel_表格.Name = "panel_表格";
            this.panel_表格.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "";
            this.label10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label10.Size = new System.Drawing.Size(800, 4);
            // 
            // txt_净利润合计
            // 
            this.txt_净利润合计.Name = "txt_净利润合计";
            this.txt_净利润合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_净利润合计.Size = new System.Drawing.Size(800, 22);
            this.txt_净利润合计.ReadOnly = true;
            // 
            // dgv_净利润
            // 
            this.dgv_净利润.Name = "dgv_净利润";
            this.dgv_净利润.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_净利润.AllowUserToAddRows = false;
            this.dgv_净利润.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.HeaderText = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.DataPropertyName = "日期";
            this.其他费用.Name = "其他费用";
            this.其他费用.HeaderText = "其他费用";
            this.其他费用.DataPropertyName = "其他费用";
            this.报溢报损成本.Name = "报溢报损成本";
            this.报溢报损成本.HeaderText = "报溢报损成本";
            this.报溢报损成本.DataPropertyName = "报溢报损成本";
            this.净利润.Name = "净利润";
            this.净利润.HeaderText = "净利润";
            this.净利润.DataPropertyName = "净利润";
            this.dgv_净利润.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn1,
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "销售毛利_", HeaderText = "销售毛利_", DataPropertyName = "销售毛利" },
                this.其他费用,
                this.报溢报损成本,
                this.净利润 });
            this.panel_表格.Controls.Add(this.dgv_净利润);
            this.panel_表格.Controls.Add(this.txt_净利润合计);
            this.panel_表格.Controls.Add(this.label10);
            this.tabControlPanel4.Controls.Add(this.grid_view);
            this.tabControlPanel4.Controls.Add(this.panel_表格);
            this.tabControlPanel4.Controls.Add(this.panel3);
            this.tab_Main.Controls.Add(this.tabControlPanel5);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Controls.Add(this.tabControlPanel4);
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // FrmQ_日报表
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_日报表";
            this.Text = "日报表";
            this.lb_Caption.Text = "日报表";
            this.Load += this.FrmQ_日报表_Load;
            this.Shown += this.FrmQ_日报表_Shown;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
