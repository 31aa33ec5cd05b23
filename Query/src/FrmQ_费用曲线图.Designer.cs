using System.ComponentModel;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_费用曲线图 : Frame.FrmBaseFrame
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_费用曲线图));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.tabItem_曲线图 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dtp_曲线图 = new Common.DateInterval();
            this.btn_查询_曲线图 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.btn_打印_曲线图 = new DevComponents.DotNetBar.ButtonX();
            this.cb_金额显示 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_选择项目_曲线 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_资金流动表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.资产类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.增减金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期末金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数据状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Sum资金流动表 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btn_查询_资金流动表 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_资金流动表 = new Common.DateInterval();
            this.tabItem_资金流动表 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.cb_分类统计 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_资金统计表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem_资金使用统计 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txt_资金使用统计 = new Frame.TextBoxLine(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.btn_查询_资金使用统计 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择项目_资金使用统计 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_资金使用统计 = new Common.DateInterval();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_资金统计表)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_资金流动表)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.SuspendLayout();
            // 
            // tabItem_曲线图
            // 
            this.tabItem_曲线图.AttachedControl = this.tabControlPanel1;
            this.tabItem_曲线图.Name = "tabItem_曲线图";
            this.tabItem_曲线图.Text = "曲 线 图";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(792, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(702, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(792, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(792, 432);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dtp_曲线图
            // 
            this.dtp_曲线图._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_曲线图._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_曲线图._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_曲线图.BackColor = System.Drawing.Color.Transparent;
            this.dtp_曲线图.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_曲线图.Location = new System.Drawing.Point(40, 4);
            this.dtp_曲线图.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_曲线图.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_曲线图.Name = "dtp_曲线图";
            this.dtp_曲线图.Size = new System.Drawing.Size(320, 23);
            this.dtp_曲线图.TabIndex = 29;
            // 
            // btn_查询_曲线图
            // 
            this.btn_查询_曲线图.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询_曲线图.Location = new System.Drawing.Point(365, 3);
            this.btn_查询_曲线图.Name = "btn_查询_曲线图";
            this.btn_查询_曲线图.Size = new System.Drawing.Size(60, 24);
            this.btn_查询_曲线图.TabIndex = 31;
            this.btn_查询_曲线图.Text = "查 询";
            this.btn_查询_曲线图.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 30;
            this.label2.Text = "";
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.AutoSize = true;
            this.cb_显示数据值.BackColor = System.Drawing.Color.Transparent;
            this.cb_显示数据值.Location = new System.Drawing.Point(497, 6);
            this.cb_显示数据值.Name = "cb_显示数据值";
            this.cb_显示数据值.Size = new System.Drawing.Size(82, 18);
            this.cb_显示数据值.TabIndex = 33;
            this.cb_显示数据值.Text = "";
            this.cb_显示数据值.UseVisualStyleBackColor = false;
            this.cb_显示数据值.CheckedChanged += new System.EventHandler(this.cb_显示数据值_CheckedChanged_1);
            // 
            // btn_打印_曲线图
            // 
            this.btn_打印_曲线图.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印_曲线图.Location = new System.Drawing.Point(431, 3);
            this.btn_打印_曲线图.Name = "btn_打印_曲线图";
            this.btn_打印_曲线图.Size = new System.Drawing.Size(60, 24);
            this.btn_打印_曲线图.TabIndex = 31;
            this.btn_打印_曲线图.Text = "打 印...";
            this.btn_打印_曲线图.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // cb_金额显示
            // 
            this.cb_金额显示.DisplayMember = "";
            this.cb_金额显示.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_金额显示.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_金额显示.FormattingEnabled = true;
            this.cb_金额显示.ItemHeight = 17;
            this.cb_金额显示.Items.AddRange(new object[] {
            "",
            ""});
            this.cb_金额显示.Location = new System.Drawing.Point(585, 4);
            this.cb_金额显示.Name = "cb_金额显示";
            this.cb_金额显示.Size = new System.Drawing.Size(104, 23);
            this.cb_金额显示.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_金额显示.TabIndex = 34;
            this.cb_金额显示.SelectedIndexChanged += new System.EventHandler(this.cb_金额显示_SelectedIndexChanged);
            // 
            // btn_选择项目_曲线
            // 
            this.btn_选择项目_曲线.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择项目_曲线.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_选择项目_曲线.Location = new System.Drawing.Point(700, 4);
            this.btn_选择项目_曲线.Name = "btn_选择项目_曲线";
            this.btn_选择项目_曲线.Size = new System.Drawing.Size(85, 24);
            this.btn_选择项目_曲线.TabIndex = 31;
            this.btn_选择项目_曲线.Text = "";
            this.btn_选择项目_曲线.Click += new System.EventHandler(this.btn_选择曲线_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(792, 432);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 35;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_曲线图);
            this.tabControl1.Tabs.Add(this.tabItem_资金使用统计);
            this.tabControl1.Tabs.Add(this.tabItem_资金流动表);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.txt_Sum资金流动表);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.btn_查询_资金流动表);
            this.tabControlPanel2.Controls.Add(this.dtp_资金流动表);
            this.tabControlPanel2.Controls.Add(this.dgv_资金流动表);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(792, 405);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_资金流动表;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.dgvToolButton2.dgv_Using = this.dgv_资金流动表;
            this.dgvToolButton2.isToExcelAndPrint = true;
            this.dgvToolButton2.Location = new System.Drawing.Point(714, 382);
            this.dgvToolButton2.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.ExcelCaption = "";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton2.TabIndex = 51;
            this.dgvToolButton2.Text = "";
            this.dgvToolButton2.TheHeaderText = "";
            this.dgvToolButton2.TheEndText = "";
            // 
            // dgv_资金流动表
            // 
            this.dgv_资金流动表.AllowUserToAddRows = false;
            this.dgv_资金流动表.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_资金流动表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_资金流动表.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_资金流动表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_资金流动表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_资金流动表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.资产类别,
            this.期初金额,
            this.增减金额,
            this.期末金额,
            this.数据状态});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_资金流动表.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_资金流动表.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_资金流动表.Location = new System.Drawing.Point(0, 33);
            this.dgv_资金流动表.MultiSelect = false;
            this.dgv_资金流动表.Name = "dgv_资金流动表";
            this.dgv_资金流动表.ReadOnly = true;
            this.dgv_资金流动表.RowHeadersWidth = 25;
            this.dgv_资金流动表.RowTemplate.Height = 23;
            this.dgv_资金流动表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_资金流动表.Size = new System.Drawing.Size(792, 347);
            this.dgv_资金流动表.TabIndex = 1;
            // 
            // 资产类别
            // 
            this.资产类别.DataPropertyName = "资产类别";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.资产类别.DefaultCellStyle = dataGridViewCellStyle12;
            this.资产类别.HeaderText = "资产类别";
            this.资产类别.Name = "资产类别";
            this.资产类别.ReadOnly = true;
            this.资产类别.Width = 300;
            // 
            // 期初金额
            // 
            this.期初金额.DataPropertyName = "期初金额";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "";
            this.期初金额.DefaultCellStyle = dataGridViewCellStyle13;
            this.期初金额.HeaderText = "期初金额";
            this.期初金额.Name = "期初金额";
            this.期初金额.ReadOnly = true;
            // 
            // 增减金额
            // 
            this.增减金额.DataPropertyName = "增减金额";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "";
            this.增减金额.DefaultCellStyle = dataGridViewCellStyle14;
            this.增减金额.HeaderText = "增减金额";
            this.增减金额.Name = "增减金额";
            this.增减金额.ReadOnly = true;
            // 
            // 期末金额
            // 
            this.期末金额.DataPropertyName = "期末金额";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "";
            this.期末金额.DefaultCellStyle = dataGridViewCellStyle15;
            this.期末金额.HeaderText = "期末金额";
            this.期末金额.Name = "期末金额";
            this.期末金额.ReadOnly = true;
            // 
            // 数据状态
            // 
            this.数据状态.DataPropertyName = "数据状态";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.Format = "";
            dataGridViewCellStyle16.NullValue = null;
            this.数据状态.DefaultCellStyle = dataGridViewCellStyle16;
            this.数据状态.HeaderText = "数据状态";
            this.数据状态.Name = "数据状态";
            this.数据状态.ReadOnly = true;
            this.数据状态.Width = 75;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(8, 385);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 50;
            this.label5.Text = "[空]";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Sum资金流动表
            // 
            this.txt_Sum资金流动表.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_Sum资金流动表.BackColor = System.Drawing.Color.FromArgb(157, 188, 227);
            this.txt_Sum资金流动表.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_Sum资金流动表.Border.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_Sum资金流动表.Border.BorderBottomWidth = 1;
            this.txt_Sum资金流动表.Border.Class = "";
            this.txt_Sum资金流动表.Location = new System.Drawing.Point(49, 385);
            this.txt_Sum资金流动表.Name = "txt_Sum资金流动表";
            this.txt_Sum资金流动表.ReadOnly = true;
            this.txt_Sum资金流动表.Size = new System.Drawing.Size(659, 17);
            this.txt_Sum资金流动表.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 33;
            this.label1.Text = "";
            // 
            // btn_查询_资金流动表
            // 
            this.btn_查询_资金流动表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询_资金流动表.Location = new System.Drawing.Point(366, 3);
            this.btn_查询_资金流动表.Name = "btn_查询_资金流动表";
            this.btn_查询_资金流动表.Size = new System.Drawing.Size(60, 24);
            this.btn_查询_资金流动表.TabIndex = 34;
            this.btn_查询_资金流动表.Text = "查 询";
            this.btn_查询_资金流动表.Click += new System.EventHandler(this.btn_查询_资金流动表_Click);
            // 
            // dtp_资金流动表
            // 
            this.dtp_资金流动表._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_资金流动表._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_资金流动表._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_资金流动表.BackColor = System.Drawing.Color.Transparent;
            this.dtp_资金流动表.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_资金流动表.Location = new System.Drawing.Point(40, 4);
            this.dtp_资金流动表.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_资金流动表.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_资金流动表.Name = "dtp_资金流动表";
            this.dtp_资金流动表.Size = new System.Drawing.Size(320, 23);
            this.dtp_资金流动表.TabIndex = 32;
            // 
            // tabItem_资金流动表
            // 
            this.tabItem_资金流动表.AttachedControl = this.tabControlPanel2;
            this.tabItem_资金流动表.Name = "tabItem_资金流动表";
            this.tabItem_资金流动表.Text = "资金流动表";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.cb_分类统计);
            this.tabControlPanel3.Controls.Add(this.dgvToolButton1);
            this.tabControlPanel3.Controls.Add(this.label4);
            this.tabControlPanel3.Controls.Add(this.txt_资金使用统计);
            this.tabControlPanel3.Controls.Add(this.dgv_资金统计表);
            this.tabControlPanel3.Controls.Add(this.label3);
            this.tabControlPanel3.Controls.Add(this.btn_查询_资金使用统计);
            this.tabControlPanel3.Controls.Add(this.btn_选择项目_资金使用统计);
            this.tabControlPanel3.Controls.Add(this.dtp_资金使用统计);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(792, 405);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem_资金使用统计;
            // 
            // cb_分类统计
            // 
            this.cb_分类统计.DisplayMember = "";
            this.cb_分类统计.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_分类统计.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_分类统计.FormattingEnabled = true;
            this.cb_分类统计.ItemHeight = 17;
            this.cb_分类统计.Items.AddRange(new object[] {
            "",
            ""});
            this.cb_分类统计.Location = new System.Drawing.Point(366, 4);
            this.cb_分类统计.Name = "cb_分类统计";
            this.cb_分类统计.Size = new System.Drawing.Size(137, 23);
            this.cb_分类统计.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_分类统计.TabIndex = 49;
            this.cb_分类统计.SelectedIndexChanged += new System.EventHandler(this.cb_分类统计_SelectedIndexChanged);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.dgvToolButton1.dgv_Using = this.dgv_资金统计表;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(714, 382);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.ExcelCaption = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.TabIndex = 48;
            this.dgvToolButton1.Text = "";
            this.dgvToolButton1.TheHeaderText = "";
            this.dgvToolButton1.TheEndText = "";
            // 
            // dgv_资金统计表
            // 
            this.dgv_资金统计表.AllowUserToAddRows = false;
            this.dgv_资金统计表.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_资金统计表.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgv_资金统计表.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_资金统计表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgv_资金统计表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_资金统计表.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgv_资金统计表.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_资金统计表.Location = new System.Drawing.Point(0, 34);
            this.dgv_资金统计表.MultiSelect = false;
            this.dgv_资金统计表.Name = "dgv_资金统计表";
            this.dgv_资金统计表.ReadOnly = true;
            this.dgv_资金统计表.RowHeadersWidth = 25;
            this.dgv_资金统计表.RowTemplate.Height = 23;
            this.dgv_资金统计表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_资金统计表.Size = new System.Drawing.Size(792, 346);
            this.dgv_资金统计表.TabIndex = 40;
            // 
            // tabItem_资金使用统计
            // 
            this.tabItem_资金使用统计.AttachedControl = this.tabControlPanel3;
            this.tabItem_资金使用统计.Name = "tabItem_资金使用统计";
            this.tabItem_资金使用统计.Text = "资金使用统计";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(8, 385);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 47;
            this.label4.Text = "[空]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_资金使用统计
            // 
            this.txt_资金使用统计.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_资金使用统计.BackColor = System.Drawing.Color.FromArgb(157, 188, 227);
            this.txt_资金使用统计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_资金使用统计.Border.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_资金使用统计.Border.BorderBottomWidth = 1;
            this.txt_资金使用统计.Border.Class = "";
            this.txt_资金使用统计.Location = new System.Drawing.Point(49, 385);
            this.txt_资金使用统计.Name = "txt_资金使用统计";
            this.txt_资金使用统计.ReadOnly = true;
            this.txt_资金使用统计.Size = new System.Drawing.Size(659, 17);
            this.txt_资金使用统计.TabIndex = 46;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(4, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 36;
            this.label3.Text = "";
            // 
            // btn_查询_资金使用统计
            // 
            this.btn_查询_资金使用统计.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询_资金使用统计.Location = new System.Drawing.Point(509, 3);
            this.btn_查询_资金使用统计.Name = "btn_查询_资金使用统计";
            this.btn_查询_资金使用统计.Size = new System.Drawing.Size(60, 24);
            this.btn_查询_资金使用统计.TabIndex = 39;
            this.btn_查询_资金使用统计.Text = "查 询";
            this.btn_查询_资金使用统计.Click += new System.EventHandler(this.btn_查询_资金使用统计_Click);
            // 
            // btn_选择项目_资金使用统计
            // 
            this.btn_选择项目_资金使用统计.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择项目_资金使用统计.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_选择项目_资金使用统计.Location = new System.Drawing.Point(700, 4);
            this.btn_选择项目_资金使用统计.Name = "btn_选择项目_资金使用统计";
            this.btn_选择项目_资金使用统计.Size = new System.Drawing.Size(85, 24);
            this.btn_选择项目_资金使用统计.TabIndex = 38;
            this.btn_选择项目_资金使用统计.Text = "";
            this.btn_选择项目_资金使用统计.Click += new System.EventHandler(this.btn_选择项目_资金使用统计_Click);
            // 
            // dtp_资金使用统计
            // 
            this.dtp_资金使用统计._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_资金使用统计._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_资金使用统计._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_资金使用统计.BackColor = System.Drawing.Color.Transparent;
            this.dtp_资金使用统计.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_资金使用统计.Location = new System.Drawing.Point(40, 4);
            this.dtp_资金使用统计.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_资金使用统计.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_资金使用统计.Name = "dtp_资金使用统计";
            this.dtp_资金使用统计.Size = new System.Drawing.Size(320, 23);
            this.dtp_资金使用统计.TabIndex = 35;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.cb_金额显示);
            this.tabControlPanel1.Controls.Add(this.btn_查询_曲线图);
            this.tabControlPanel1.Controls.Add(this.cb_显示数据值);
            this.tabControlPanel1.Controls.Add(this.btn_打印_曲线图);
            this.tabControlPanel1.Controls.Add(this.grid_view);
            this.tabControlPanel1.Controls.Add(this.btn_选择项目_曲线);
            this.tabControlPanel1.Controls.Add(this.dtp_曲线图);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(792, 405);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_曲线图;
            // 
            // grid_view
            // 
            this.grid_view.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 34);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(792, 371);
            this.grid_view.TabIndex = 32;
            // 
            // FrmQ_费用曲线图
            // 
            this.ClientSize = new System.Drawing.Size(792, 472);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_费用曲线图";
            this.Text = "费用项目的查询统计";
            this.Load += new System.EventHandler(this.FrmQ_费用曲线图_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_资金统计表)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_资金流动表)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
