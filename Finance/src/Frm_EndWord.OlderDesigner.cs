/*
 * Lays out the shift-handover dialog as three tabs in a Metro tab control, with a toolbar docked
 * below. The first tab holds the input panel and a grid of totals per payment method. The second
 * holds the receipt detail grid with a summary line, and the third holds the history grid.
 * InitializeComponent creates every control, gives each grid column a fixed DataPropertyName
 * binding, and wires the events. The date range's ValueChanged, the hidden history button and the
 * history tab's Click all run btn_历史交接班记录_Click. Enter in the remark box, btn_Ok and Load lead
 * into the form's logic.
 */
namespace Finance
{
    partial class Frm_EndWord
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the three TabItems built with it, so it is disposed only on an
            // explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases so the form and its child controls are released
            // too.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_交班时间 = new System.Windows.Forms.Label();
            this.txt_交班金额 = new Frame.TextNumBox();
            this.cb_接班操作员 = new Common.MyComboBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_日期 = new Common.DateInterval();
            this.dgv_Stat = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.付款方式_交接班 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_历史交接班记录 = new DevComponents.DotNetBar.ButtonX();
            this.panel_input = new DevComponents.DotNetBar.PanelEx();
            this.txt_交班时间 = new Frame.MyControls.LableLine();
            this.txt_优惠额 = new System.Windows.Forms.Label();
            this.txt_收款金额 = new Frame.MyControls.LableLine();
            this.txt_交班操作员 = new Frame.MyControls.LableLine();
            this.tp_交接班 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前台收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收银 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.tp_收款明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_His = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.班组ID_历史交接班记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交班时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交班操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.接班操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交班金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_历史交接班记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_历史交接班记录 = new DevComponents.DotNetBar.TabItem(this.components);
            this.班组ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panel_input.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 261);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "备注:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "交班操作员";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "接班操作员";
            // 
            // lb_交班时间
            // 
            this.lb_交班时间.AutoSize = true;
            this.lb_交班时间.Location = new System.Drawing.Point(17, 14);
            this.lb_交班时间.Name = "lb_交班时间";
            this.lb_交班时间.Size = new System.Drawing.Size(53, 12);
            this.lb_交班时间.TabIndex = 14;
            this.lb_交班时间.Text = "交班时间";
            // 
            // txt_交班金额
            // 
            this.txt_交班金额.Location = new System.Drawing.Point(72, 223);
            this.txt_交班金额.Name = "txt_交班金额";
            this.txt_交班金额.Size = new System.Drawing.Size(100, 21);
            this.txt_交班金额.TabIndex = 2;
            this.txt_交班金额.Text = "0";
            this.txt_交班金额.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cb_接班操作员
            // 
            this.cb_接班操作员.FormattingEnabled = true;
            this.cb_接班操作员.Location = new System.Drawing.Point(72, 70);
            this.cb_接班操作员.Name = "cb_接班操作员";
            this.cb_接班操作员.Size = new System.Drawing.Size(100, 20);
            this.cb_接班操作员.TabIndex = 0;
            // 
            // txt_备注
            // 
            this.txt_备注.Location = new System.Drawing.Point(75, 258);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(100, 21);
            this.txt_备注.TabIndex = 9;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "总 收 款";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 227);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "接班:";
            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(587, 419);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Tabs.Add(this.tp_交接班);
            this.tabControl1.Tabs.Add(this.tp_历史交接班记录);
            this.tabControl1.Tabs.Add(this.tp_收款明细);
            this.tabControl1.TabStyle = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.label6);
            this.tabControlPanel1.Controls.Add(this.dtp_日期);
            this.tabControlPanel1.Controls.Add(this.dgv_Stat);
            this.tabControlPanel1.Controls.Add(this.btn_历史交接班记录);
            this.tabControlPanel1.Controls.Add(this.panel_input);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(587, 393);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tp_交接班;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 238);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "交款额";
            // 
            // dtp_日期
            // 
            this.dtp_日期.ForeColor = System.Drawing.Color.Black;
            this.dtp_日期.Location = new System.Drawing.Point(3, 9);
            this.dtp_日期.Margin = new System.Windows.Forms.Padding(0);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(314, 26);
            this.dtp_日期.TabIndex = 4;
            this.dtp_日期.ValueChanged += () => this.btn_历史交接班记录_Click(this.dtp_日期, System.EventArgs.Empty);
            // 
            // dgv_Stat
            // 
            this.dgv_Stat.AllowUserToAddRows = false;
            this.dgv_Stat.AllowUserToDeleteRows = false;
            this.dgv_Stat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Stat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.付款方式_交接班,
            this.金额});
            this.dgv_Stat.Location = new System.Drawing.Point(323, 9);
            this.dgv_Stat.Name = "dgv_Stat";
            this.dgv_Stat.ReadOnly = true;
            this.dgv_Stat.RowTemplate.Height = 23;
            this.dgv_Stat.Size = new System.Drawing.Size(255, 378);
            this.dgv_Stat.TabIndex = 3;
            // 
            // 付款方式_交接班
            // 
            this.付款方式_交接班.DataPropertyName = "付款方式_交接班";
            this.付款方式_交接班.HeaderText = "付款方式";
            this.付款方式_交接班.Name = "付款方式_交接班";
            this.付款方式_交接班.ReadOnly = true;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            // 
            // btn_历史交接班记录
            // 
            this.btn_历史交接班记录.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_历史交接班记录.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_历史交接班记录.Location = new System.Drawing.Point(209, 334);
            this.btn_历史交接班记录.MenuBoxAlignment = DevComponents.DotNetBar.eMenuBoxAlignment.Right;
            this.btn_历史交接班记录.Name = "btn_历史交接班记录";
            this.btn_历史交接班记录.Size = new System.Drawing.Size(108, 25);
            this.btn_历史交接班记录.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_历史交接班记录.TabIndex = 2;
            this.btn_历史交接班记录.Text = "历史交接班记录";
            this.btn_历史交接班记录.Visible = false;
            this.btn_历史交接班记录.Click += new System.EventHandler(this.btn_历史交接班记录_Click);
            // 
            // panel_input
            // 
            this.panel_input.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_input.Controls.Add(this.txt_交班时间);
            this.panel_input.Controls.Add(this.txt_优惠额);
            this.panel_input.Controls.Add(this.txt_收款金额);
            this.panel_input.Controls.Add(this.txt_交班操作员);
            this.panel_input.Controls.Add(this.txt_交班金额);
            this.panel_input.Controls.Add(this.txt_备注);
            this.panel_input.Controls.Add(this.cb_接班操作员);
            this.panel_input.Controls.Add(this.label3);
            this.panel_input.Controls.Add(this.label4);
            this.panel_input.Controls.Add(this.label5);
            this.panel_input.Controls.Add(this.label1);
            this.panel_input.Controls.Add(this.lb_交班时间);
            this.panel_input.Controls.Add(this.label2);
            this.panel_input.Enabled = false;
            this.panel_input.Style.Alignment = System.Drawing.StringAlignment.Near;
            this.panel_input.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(189)))), ((int)(((byte)(249)))));
            this.panel_input.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_input.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_input.Style.BackColorGradientAngle = 90;
            this.panel_input.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_input.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_input.Style.BorderBottomColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(110)))), ((int)(((byte)(181)))));
            this.panel_input.Style.BorderBottomWidth = 1;
            this.panel_input.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(110)))), ((int)(((byte)(181)))));
            this.panel_input.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_input.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_input.Style.BorderLeftColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(110)))), ((int)(((byte)(181)))));
            this.panel_input.Style.BorderLeftWidth = 1;
            this.panel_input.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_input.Style.BorderRightColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(110)))), ((int)(((byte)(181)))));
            this.panel_input.Style.BorderRightWidth = 1;
            this.panel_input.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_input.Style.BorderTopColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(110)))), ((int)(((byte)(181)))));
            this.panel_input.Style.BorderTopWidth = 1;
            this.panel_input.Style.CornerDiameter = 10;
            this.panel_input.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel_input.Style.GradientAngle = 90;
            this.panel_input.Style.LineAlignment = System.Drawing.StringAlignment.Near;
            this.panel_input.TabIndex = 9;
            // 
            // txt_交班时间
            // 
            this.txt_交班时间.BackColor = System.Drawing.Color.Transparent;
            this.txt_交班时间.Location = new System.Drawing.Point(72, 11);
            this.txt_交班时间.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txt_交班时间.Name = "txt_交班时间";
            this.txt_交班时间.Size = new System.Drawing.Size(100, 21);
            this.txt_交班时间.TabIndex = 26;
            // 
            // txt_优惠额
            // 
            this.txt_优惠额.AutoSize = true;
            this.txt_优惠额.Location = new System.Drawing.Point(25, 162);
            this.txt_优惠额.Name = "txt_优惠额";
            this.txt_优惠额.Size = new System.Drawing.Size(41, 12);
            this.txt_优惠额.TabIndex = 27;
            this.txt_优惠额.Text = "优惠额";
            this.txt_优惠额.Visible = false;
            // 
            // txt_收款金额
            // 
            this.txt_收款金额.BackColor = System.Drawing.Color.Transparent;
            this.txt_收款金额.Location = new System.Drawing.Point(72, 95);
            this.txt_收款金额.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txt_收款金额.Name = "txt_收款金额";
            this.txt_收款金额.Size = new System.Drawing.Size(100, 21);
            this.txt_收款金额.TabIndex = 26;
            // 
            // txt_交班操作员
            // 
            this.txt_交班操作员.BackColor = System.Drawing.Color.Transparent;
            this.txt_交班操作员.Location = new System.Drawing.Point(72, 41);
            this.txt_交班操作员.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txt_交班操作员.Name = "txt_交班操作员";
            this.txt_交班操作员.Size = new System.Drawing.Size(100, 21);
            this.txt_交班操作员.TabIndex = 26;
            // 
            // tp_交接班
            // 
            this.tp_交接班.AttachedControl = this.tabControlPanel1;
            this.tp_交接班.Closable = false;
            this.tp_交接班.MenuVisible = false;
            this.tp_交接班.Name = "tp_交接班";
            this.tp_交接班.Text = "交接班";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_票);
            this.tabControlPanel3.Controls.Add(this.label7);
            this.tabControlPanel3.Controls.Add(this.txt_票合计);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(587, 393);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlPanel3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tp_收款明细;
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票号,
            this.顾客名称,
            this.品种数,
            this.销售金额,
            this.前台收款,
            this.欠款额,
            this.收银,
            this.操作员,
            this.业务员,
            this.收款员,
            this.付款方式,
            this.销售方式,
            this.备注});
            this.dgv_票.Location = new System.Drawing.Point(3, 2);
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.Size = new System.Drawing.Size(578, 364);
            this.dgv_票.TabIndex = 22;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "sid";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "gname";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "itemCount";
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            // 
            // 销售金额
            // 
            this.销售金额.DataPropertyName = "Stotal";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.Name = "销售金额";
            this.销售金额.ReadOnly = true;
            // 
            // 前台收款
            // 
            this.前台收款.DataPropertyName = "paid";
            this.前台收款.HeaderText = "已付";
            this.前台收款.Name = "前台收款";
            this.前台收款.ReadOnly = true;
            // 
            // 欠款额
            // 
            this.欠款额.DataPropertyName = "owed";
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.欠款额.ReadOnly = true;
            // 
            // 收银
            // 
            this.收银.DataPropertyName = "cahiername";
            this.收银.HeaderText = "收银";
            this.收银.Name = "收银";
            this.收银.ReadOnly = true;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "operatorname";
            this.操作员.HeaderText = "操作";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // 业务员
            // 
            this.业务员.DataPropertyName = "sellerName";
            this.业务员.HeaderText = "业务";
            this.业务员.Name = "业务员";
            this.业务员.ReadOnly = true;
            // 
            // 收款员
            // 
            this.收款员.DataPropertyName = "finacename";
            this.收款员.HeaderText = "收款";
            this.收款员.Name = "收款员";
            this.收款员.ReadOnly = true;
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "paymentName";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.付款方式.ReadOnly = true;
            // 
            // 销售方式
            // 
            this.销售方式.DataPropertyName = "saleTypeName";
            this.销售方式.HeaderText = "销售方式";
            this.销售方式.Name = "销售方式";
            this.销售方式.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "remark";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 374);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 27;
            this.label7.Text = "总计：";
            // 
            // txt_票合计
            // 
            this.txt_票合计.BackColor = System.Drawing.Color.White;
            this.txt_票合计.EmptyTextTip = null;
            this.txt_票合计.Enabled = false;
            this.txt_票合计.Location = new System.Drawing.Point(72, 370);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(509, 21);
            this.txt_票合计.TabIndex = 26;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvToolButton2.Location = new System.Drawing.Point(3, 389);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(587, 33);
            this.dgvToolButton2.TabIndex = 5;
            // 
            // tp_收款明细
            // 
            this.tp_收款明细.AttachedControl = this.tabControlPanel3;
            this.tp_收款明细.Closable = false;
            this.tp_收款明细.Name = "tp_收款明细";
            this.tp_收款明细.Text = "收款明细";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_His);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(587, 393);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.tabControlPanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.TabIndex = 4;
            this.tabControlPanel2.TabItem = this.tp_历史交接班记录;
            // 
            // dgv_His
            // 
            this.dgv_His.AllowUserToAddRows = false;
            this.dgv_His.AllowUserToDeleteRows = false;
            this.dgv_His.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_His.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.班组ID_历史交接班记录,
            this.交班时间,
            this.交班操作员,
            this.接班操作员,
            this.收款金额,
            this.交班金额,
            this.备注_历史交接班记录});
            this.dgv_His.Location = new System.Drawing.Point(9, 10);
            this.dgv_His.Name = "dgv_His";
            this.dgv_His.ReadOnly = true;
            this.dgv_His.RowTemplate.Height = 23;
            this.dgv_His.Size = new System.Drawing.Size(568, 378);
            this.dgv_His.TabIndex = 3;
            // 
            // 班组ID_历史交接班记录
            // 
            this.班组ID_历史交接班记录.DataPropertyName = "changeGroupID";
            this.班组ID_历史交接班记录.HeaderText = "班组ID";
            this.班组ID_历史交接班记录.Name = "班组ID_历史交接班记录";
            this.班组ID_历史交接班记录.ReadOnly = true;
            this.班组ID_历史交接班记录.Visible = false;
            // 
            // 交班时间
            // 
            this.交班时间.DataPropertyName = "changTime";
            this.交班时间.HeaderText = "交班时间";
            this.交班时间.Name = "交班时间";
            this.交班时间.ReadOnly = true;
            // 
            // 交班操作员
            // 
            this.交班操作员.DataPropertyName = "passingOPName";
            this.交班操作员.HeaderText = "交班操作员";
            this.交班操作员.Name = "交班操作员";
            this.交班操作员.ReadOnly = true;
            // 
            // 接班操作员
            // 
            this.接班操作员.DataPropertyName = "receptOpName";
            this.接班操作员.HeaderText = "接班操作员";
            this.接班操作员.Name = "接班操作员";
            this.接班操作员.ReadOnly = true;
            // 
            // 收款金额
            // 
            this.收款金额.DataPropertyName = "acceptMoney";
            this.收款金额.HeaderText = "收款金额";
            this.收款金额.Name = "收款金额";
            this.收款金额.ReadOnly = true;
            // 
            // 交班金额
            // 
            this.交班金额.DataPropertyName = "passingMoney";
            this.交班金额.HeaderText = "交班金额";
            this.交班金额.Name = "交班金额";
            this.交班金额.ReadOnly = true;
            // 
            // 备注_历史交接班记录
            // 
            this.备注_历史交接班记录.DataPropertyName = "remark";
            this.备注_历史交接班记录.HeaderText = "备注";
            this.备注_历史交接班记录.Name = "备注_历史交接班记录";
            this.备注_历史交接班记录.ReadOnly = true;
            // 
            // tp_历史交接班记录
            // 
            this.tp_历史交接班记录.AttachedControl = this.tabControlPanel2;
            this.tp_历史交接班记录.Closable = false;
            this.tp_历史交接班记录.Name = "tp_历史交接班记录";
            this.tp_历史交接班记录.Text = "历史交接班记录";
            this.tp_历史交接班记录.Click += new System.EventHandler(this.btn_历史交接班记录_Click);
            // 
            // 班组ID
            // 
            this.班组ID.HeaderText = "班组ID";
            this.班组ID.Name = "班组ID";
            this.班组ID.Visible = false;
            // 
            // 日期
            // 
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            // 
            // Frm_EndWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 519);
            this.Controls.Add(this.dgvToolButton2);
            this.Controls.Add(this.tabControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Frm_EndWord";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.Load += new System.EventHandler(this.Frm_EndWord_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.dgvToolButton2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.panel_input.ResumeLayout(false);
            this.panel_input.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_交班时间;
        /// <summary>
        /// Starts with the text "0", and btn_Ok_Click parses this text with Convert.ToDecimal.
        /// </summary>
        private Frame.TextNumBox txt_交班金额;
        /// <summary>
        /// The chosen display text, not the value, is what btn_Ok_Click compares and passes on as
        /// the receiver.
        /// </summary>
        private Common.MyComboBox cb_接班操作员;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_交接班;
        /// <summary>
        /// Shows the sum of dgv_Stat's 金额 column with two decimals, and that text is parsed back as
        /// the received total on confirm.
        /// </summary>
        private Frame.MyControls.LableLine txt_收款金额;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Stat;
        private Frame.MyControls.LableLine txt_交班时间;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tp_收款明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_His;
        private DevComponents.DotNetBar.TabItem tp_历史交接班记录;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Changing either end of the range reloads the history grid through the shared click
        /// handler.
        /// </summary>
        private Common.DateInterval dtp_日期;
        /// <summary>
        /// Hidden, but its Click handler is the one reused by the date range and the history tab.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_历史交接班记录;
        /// <summary>
        /// Starts disabled, which disables every control placed inside it.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panel_input;
        private Frame.MyControls.LableLine txt_交班操作员;
        /// <summary>
        /// The column names 品种数, 销售金额 and 前台收款 are the strings RefreshDetail passes when summing,
        /// so renaming a column must be matched there.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_交接班;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 班组ID_历史交接班记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 接班操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交班金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_历史交接班记录;
        /// <summary>
        /// Hidden label whose text ShowText sets to the discount amount.
        /// </summary>
        private System.Windows.Forms.Label txt_优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 班组ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前台收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
    }
}
