using System.Windows.Forms;
namespace Frame.Database
{
    partial class Frm_MdbManage
    {
        public Frm_MdbManage()
        {
            InitializeComponent();
            // The mdb files lie where ConnectMsg looks for them. The backup folder is the one in
            // the settings, with the trailing separator the file names are appended to, as
            // DBCommonObject.Backup_SQL_DB does for the server database.
            _DBPath = global_Set.AppStartPath + @"Excel_Txt\";
            _BackUpPath = global_Set.DB_备份路径;
            if (_BackUpPath.EndsWith(@"\") == false)
            {
                _BackUpPath = _BackUpPath + @"\";
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tab_数据库管理 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_数据库_备份还原 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_DB_BakPath = new System.Windows.Forms.Label();
            this.dgv_所有备份 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文件名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_备份帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_还原帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除备份 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开备份目录 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabItem_数据库备份还原 = new DevComponents.DotNetBar.TabItem(this.components);
            this.Panel_备份到U盘 = new DevComponents.DotNetBar.TabControlPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_数据库_U盘备份还原 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_U盘列表 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_刷新U盘列表 = new DevComponents.DotNetBar.ButtonX();
            this.image_U盘 = new System.Windows.Forms.PictureBox();
            this.btn_一键备份 = new DevComponents.DotNetBar.ButtonX();
            this.btn_一键还原 = new DevComponents.DotNetBar.ButtonX();
            this.btn_手工还原_备份到U盘 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_U盘一键备份还原 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_数据库_备份到云 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.dgv_备份到云 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.btn_备份到云 = new DevComponents.DotNetBar.ButtonX();
            this.btn_从云还原 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除云备份 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_备份到云 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_帐套 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.帐套名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.创建时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.当前帐套 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_新建数据库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除数据库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_压缩数据库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_设为当前帐套 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_数据库管理 = new DevComponents.DotNetBar.TabItem(this.components);
            this.backgroundWorker_U盘备份 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_U盘还原 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_备份到云 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_从云还原 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_刷新云备份 = new System.ComponentModel.BackgroundWorker();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_数据库管理)).BeginInit();
            this.tab_数据库管理.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_所有备份)).BeginInit();
            this.Panel_备份到U盘.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.image_U盘)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_备份到云)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(640, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(550, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(640, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_数据库管理);
            this.panel_Main.Size = new System.Drawing.Size(640, 400);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tab_数据库管理
            // 
            this.tab_数据库管理.BackColor = System.Drawing.Color.Transparent;
            this.tab_数据库管理.CanReorderTabs = false;
            this.tab_数据库管理.Controls.Add(this.tabControlPanel1);
            this.tab_数据库管理.Controls.Add(this.Panel_备份到U盘);
            this.tab_数据库管理.Controls.Add(this.tabControlPanel3);
            this.tab_数据库管理.Controls.Add(this.tabControlPanel2);
            this.tab_数据库管理.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_数据库管理.Location = new System.Drawing.Point(0, 0);
            this.tab_数据库管理.Name = "tab_数据库管理";
            this.tab_数据库管理.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_数据库管理.SelectedTabIndex = 0;
            this.tab_数据库管理.Size = new System.Drawing.Size(640, 400);
            this.tab_数据库管理.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tab_数据库管理.TabIndex = 0;
            this.tab_数据库管理.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_数据库管理.Tabs.Add(this.tabItem_数据库备份还原);
            this.tab_数据库管理.Tabs.Add(this.tabItem_U盘一键备份还原);
            this.tab_数据库管理.Tabs.Add(this.tabItem_备份到云);
            this.tab_数据库管理.Tabs.Add(this.tabItem_数据库管理);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.cb_数据库_备份还原);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.lb_DB_BakPath);
            this.tabControlPanel1.Controls.Add(this.dgv_所有备份);
            this.tabControlPanel1.Controls.Add(this.btn_备份帐套);
            this.tabControlPanel1.Controls.Add(this.btn_还原帐套);
            this.tabControlPanel1.Controls.Add(this.btn_删除备份);
            this.tabControlPanel1.Controls.Add(this.btn_打开备份目录);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.label4);
            this.tabControlPanel1.Controls.Add(this.label5);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(640, 373);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_数据库备份还原;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 21);
            this.label2.TabIndex = 0;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_数据库_备份还原
            // 
            this.cb_数据库_备份还原.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数据库_备份还原.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数据库_备份还原.FormattingEnabled = true;
            this.cb_数据库_备份还原.ItemHeight = 18;
            this.cb_数据库_备份还原.Location = new System.Drawing.Point(80, 10);
            this.cb_数据库_备份还原.Name = "cb_数据库_备份还原";
            this.cb_数据库_备份还原.Size = new System.Drawing.Size(180, 24);
            this.cb_数据库_备份还原.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数据库_备份还原.TabIndex = 1;
            this.cb_数据库_备份还原.SelectedIndexChanged += new System.EventHandler(this.cb_数据库_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(270, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 21);
            this.label1.TabIndex = 2;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_DB_BakPath
            // 
            this.lb_DB_BakPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_DB_BakPath.BackColor = System.Drawing.Color.Transparent;
            this.lb_DB_BakPath.Location = new System.Drawing.Point(340, 12);
            this.lb_DB_BakPath.Name = "lb_DB_BakPath";
            this.lb_DB_BakPath.Size = new System.Drawing.Size(290, 21);
            this.lb_DB_BakPath.TabIndex = 3;
            this.lb_DB_BakPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgv_所有备份
            // 
            this.dgv_所有备份.AllowUserToAddRows = false;
            this.dgv_所有备份.AllowUserToDeleteRows = false;
            this.dgv_所有备份.AllowUserToResizeRows = false;
            this.dgv_所有备份.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_所有备份.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_所有备份.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // btn_删除备份_Click reads the file name from Cells[1], so 文件名 is the second column.
            this.dgv_所有备份.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期,
            this.文件名});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_所有备份.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_所有备份.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_所有备份.Location = new System.Drawing.Point(10, 42);
            this.dgv_所有备份.MultiSelect = false;
            this.dgv_所有备份.Name = "dgv_所有备份";
            this.dgv_所有备份.ReadOnly = true;
            this.dgv_所有备份.RowHeadersWidth = 25;
            this.dgv_所有备份.RowTemplate.Height = 23;
            this.dgv_所有备份.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_所有备份.Size = new System.Drawing.Size(505, 260);
            this.dgv_所有备份.TabIndex = 4;
            // 
            // 日期
            // 
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 160;
            // 
            // 文件名
            // 
            this.文件名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.文件名.HeaderText = "文件名";
            this.文件名.Name = "文件名";
            this.文件名.ReadOnly = true;
            // 
            // btn_备份帐套
            // 
            this.btn_备份帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_备份帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_备份帐套.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_备份帐套.Location = new System.Drawing.Point(525, 42);
            this.btn_备份帐套.Name = "btn_备份帐套";
            this.btn_备份帐套.Size = new System.Drawing.Size(105, 26);
            this.btn_备份帐套.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_备份帐套.TabIndex = 5;
            this.btn_备份帐套.Click += new System.EventHandler(this.btn_备份帐套_Click);
            // 
            // btn_还原帐套
            // 
            this.btn_还原帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_还原帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_还原帐套.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_还原帐套.Location = new System.Drawing.Point(525, 74);
            this.btn_还原帐套.Name = "btn_还原帐套";
            this.btn_还原帐套.Size = new System.Drawing.Size(105, 26);
            this.btn_还原帐套.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_还原帐套.TabIndex = 6;
            this.btn_还原帐套.Click += new System.EventHandler(this.btn_还原帐套_Click);
            // 
            // btn_删除备份
            // 
            this.btn_删除备份.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除备份.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除备份.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除备份.Location = new System.Drawing.Point(525, 106);
            this.btn_删除备份.Name = "btn_删除备份";
            this.btn_删除备份.Size = new System.Drawing.Size(105, 26);
            this.btn_删除备份.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除备份.TabIndex = 7;
            this.btn_删除备份.Click += new System.EventHandler(this.btn_删除备份_Click);
            // 
            // btn_打开备份目录
            // 
            this.btn_打开备份目录.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开备份目录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_打开备份目录.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打开备份目录.Location = new System.Drawing.Point(525, 138);
            this.btn_打开备份目录.Name = "btn_打开备份目录";
            this.btn_打开备份目录.Size = new System.Drawing.Size(105, 26);
            this.btn_打开备份目录.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打开备份目录.TabIndex = 8;
            this.btn_打开备份目录.Click += new System.EventHandler(this.btn_打开备份目录_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(10, 308);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(620, 18);
            this.label3.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(10, 328);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(620, 18);
            this.label4.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(10, 348);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(620, 18);
            this.label5.TabIndex = 11;
            // 
            // tabItem_数据库备份还原
            // 
            this.tabItem_数据库备份还原.AttachedControl = this.tabControlPanel1;
            this.tabItem_数据库备份还原.Name = "tabItem_数据库备份还原";
            // 
            // Panel_备份到U盘
            // 
            this.Panel_备份到U盘.Controls.Add(this.label6);
            this.Panel_备份到U盘.Controls.Add(this.cb_数据库_U盘备份还原);
            this.Panel_备份到U盘.Controls.Add(this.label8);
            this.Panel_备份到U盘.Controls.Add(this.cb_U盘列表);
            this.Panel_备份到U盘.Controls.Add(this.btn_刷新U盘列表);
            this.Panel_备份到U盘.Controls.Add(this.image_U盘);
            this.Panel_备份到U盘.Controls.Add(this.btn_一键备份);
            this.Panel_备份到U盘.Controls.Add(this.btn_一键还原);
            this.Panel_备份到U盘.Controls.Add(this.btn_手工还原_备份到U盘);
            this.Panel_备份到U盘.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_备份到U盘.Location = new System.Drawing.Point(0, 27);
            this.Panel_备份到U盘.Name = "Panel_备份到U盘";
            this.Panel_备份到U盘.Padding = new System.Windows.Forms.Padding(1);
            this.Panel_备份到U盘.Size = new System.Drawing.Size(640, 373);
            this.Panel_备份到U盘.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.Panel_备份到U盘.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.Panel_备份到U盘.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_备份到U盘.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.Panel_备份到U盘.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.Panel_备份到U盘.Style.GradientAngle = 90;
            this.Panel_备份到U盘.TabIndex = 2;
            this.Panel_备份到U盘.TabItem = this.tabItem_U盘一键备份还原;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(10, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 21);
            this.label6.TabIndex = 0;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_数据库_U盘备份还原
            // 
            this.cb_数据库_U盘备份还原.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数据库_U盘备份还原.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数据库_U盘备份还原.FormattingEnabled = true;
            this.cb_数据库_U盘备份还原.ItemHeight = 18;
            this.cb_数据库_U盘备份还原.Location = new System.Drawing.Point(110, 20);
            this.cb_数据库_U盘备份还原.Name = "cb_数据库_U盘备份还原";
            this.cb_数据库_U盘备份还原.Size = new System.Drawing.Size(180, 24);
            this.cb_数据库_U盘备份还原.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数据库_U盘备份还原.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(10, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 21);
            this.label8.TabIndex = 2;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_U盘列表
            // 
            this.cb_U盘列表.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_U盘列表.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_U盘列表.FormattingEnabled = true;
            this.cb_U盘列表.ItemHeight = 18;
            this.cb_U盘列表.Location = new System.Drawing.Point(110, 60);
            this.cb_U盘列表.Name = "cb_U盘列表";
            this.cb_U盘列表.Size = new System.Drawing.Size(180, 24);
            this.cb_U盘列表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_U盘列表.TabIndex = 3;
            // 
            // btn_刷新U盘列表
            // 
            this.btn_刷新U盘列表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_刷新U盘列表.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_刷新U盘列表.Location = new System.Drawing.Point(300, 59);
            this.btn_刷新U盘列表.Name = "btn_刷新U盘列表";
            this.btn_刷新U盘列表.Size = new System.Drawing.Size(105, 26);
            this.btn_刷新U盘列表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_刷新U盘列表.TabIndex = 4;
            this.btn_刷新U盘列表.Click += new System.EventHandler(this.btn_刷新U盘列表_Click);
            // 
            // image_U盘
            // 
            this.image_U盘.BackColor = System.Drawing.Color.Transparent;
            this.image_U盘.BackgroundImage = global::Frame.Properties.Resources.usb;
            this.image_U盘.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.image_U盘.Location = new System.Drawing.Point(430, 20);
            this.image_U盘.Name = "image_U盘";
            this.image_U盘.Size = new System.Drawing.Size(120, 120);
            this.image_U盘.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.image_U盘.TabIndex = 5;
            this.image_U盘.TabStop = false;
            // 
            // btn_一键备份
            // 
            this.btn_一键备份.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_一键备份.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_一键备份.Location = new System.Drawing.Point(110, 110);
            this.btn_一键备份.Name = "btn_一键备份";
            this.btn_一键备份.Size = new System.Drawing.Size(105, 30);
            this.btn_一键备份.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_一键备份.TabIndex = 6;
            this.btn_一键备份.Click += new System.EventHandler(this.btn_一键备份_Click);
            // 
            // btn_一键还原
            // 
            this.btn_一键还原.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_一键还原.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_一键还原.Location = new System.Drawing.Point(225, 110);
            this.btn_一键还原.Name = "btn_一键还原";
            this.btn_一键还原.Size = new System.Drawing.Size(105, 30);
            this.btn_一键还原.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_一键还原.TabIndex = 7;
            this.btn_一键还原.Click += new System.EventHandler(this.btn_一键还原_Click);
            // 
            // btn_手工还原_备份到U盘
            // 
            this.btn_手工还原_备份到U盘.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_手工还原_备份到U盘.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_手工还原_备份到U盘.Location = new System.Drawing.Point(110, 150);
            this.btn_手工还原_备份到U盘.Name = "btn_手工还原_备份到U盘";
            this.btn_手工还原_备份到U盘.Size = new System.Drawing.Size(220, 30);
            this.btn_手工还原_备份到U盘.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_手工还原_备份到U盘.TabIndex = 8;
            this.btn_手工还原_备份到U盘.Click += new System.EventHandler(this.btn_手工还原_U盘_Click);
            // 
            // tabItem_U盘一键备份还原
            // 
            this.tabItem_U盘一键备份还原.AttachedControl = this.Panel_备份到U盘;
            this.tabItem_U盘一键备份还原.Name = "tabItem_U盘一键备份还原";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.label9);
            this.tabControlPanel3.Controls.Add(this.cb_数据库_备份到云);
            this.tabControlPanel3.Controls.Add(this.label10);
            this.tabControlPanel3.Controls.Add(this.dgv_备份到云);
            this.tabControlPanel3.Controls.Add(this.btn_刷新);
            this.tabControlPanel3.Controls.Add(this.btn_备份到云);
            this.tabControlPanel3.Controls.Add(this.btn_从云还原);
            this.tabControlPanel3.Controls.Add(this.btn_删除云备份);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(640, 373);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem_备份到云;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(10, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 21);
            this.label9.TabIndex = 0;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_数据库_备份到云
            // 
            this.cb_数据库_备份到云.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数据库_备份到云.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数据库_备份到云.FormattingEnabled = true;
            this.cb_数据库_备份到云.ItemHeight = 18;
            this.cb_数据库_备份到云.Location = new System.Drawing.Point(80, 10);
            this.cb_数据库_备份到云.Name = "cb_数据库_备份到云";
            this.cb_数据库_备份到云.Size = new System.Drawing.Size(180, 24);
            this.cb_数据库_备份到云.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数据库_备份到云.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(270, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(360, 21);
            this.label10.TabIndex = 2;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgv_备份到云
            // 
            this.dgv_备份到云.AllowUserToAddRows = false;
            this.dgv_备份到云.AllowUserToDeleteRows = false;
            this.dgv_备份到云.AllowUserToResizeRows = false;
            this.dgv_备份到云.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_备份到云.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_备份到云.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_备份到云.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Subject,
            this.size,
            this.Date});
            this.dgv_备份到云.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_备份到云.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_备份到云.Location = new System.Drawing.Point(10, 42);
            this.dgv_备份到云.MultiSelect = false;
            this.dgv_备份到云.Name = "dgv_备份到云";
            this.dgv_备份到云.ReadOnly = true;
            this.dgv_备份到云.RowHeadersWidth = 25;
            this.dgv_备份到云.RowTemplate.Height = 23;
            this.dgv_备份到云.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_备份到云.Size = new System.Drawing.Size(505, 320);
            this.dgv_备份到云.TabIndex = 3;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 50;
            // 
            // Subject
            // 
            this.Subject.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Subject.DataPropertyName = "Subject";
            this.Subject.HeaderText = "Subject";
            this.Subject.Name = "Subject";
            this.Subject.ReadOnly = true;
            // 
            // size
            // 
            this.size.DataPropertyName = "size";
            this.size.HeaderText = "size";
            this.size.Name = "size";
            this.size.ReadOnly = true;
            this.size.Width = 80;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "Date";
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 140;
            // 
            // btn_刷新
            // 
            this.btn_刷新.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_刷新.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_刷新.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_刷新.Location = new System.Drawing.Point(525, 42);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(105, 26);
            this.btn_刷新.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_刷新.TabIndex = 4;
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_备份到云
            // 
            this.btn_备份到云.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_备份到云.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_备份到云.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_备份到云.Location = new System.Drawing.Point(525, 74);
            this.btn_备份到云.Name = "btn_备份到云";
            this.btn_备份到云.Size = new System.Drawing.Size(105, 26);
            this.btn_备份到云.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_备份到云.TabIndex = 5;
            this.btn_备份到云.Click += new System.EventHandler(this.btn_备份到云_Click);
            // 
            // btn_从云还原
            // 
            this.btn_从云还原.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_从云还原.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_从云还原.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_从云还原.Location = new System.Drawing.Point(525, 106);
            this.btn_从云还原.Name = "btn_从云还原";
            this.btn_从云还原.Size = new System.Drawing.Size(105, 26);
            this.btn_从云还原.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_从云还原.TabIndex = 6;
            this.btn_从云还原.Click += new System.EventHandler(this.btn_从云还原_Click);
            // 
            // btn_删除云备份
            // 
            this.btn_删除云备份.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除云备份.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除云备份.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除云备份.Location = new System.Drawing.Point(525, 138);
            this.btn_删除云备份.Name = "btn_删除云备份";
            this.btn_删除云备份.Size = new System.Drawing.Size(105, 26);
            this.btn_删除云备份.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除云备份.TabIndex = 7;
            this.btn_删除云备份.Click += new System.EventHandler(this.btn_删除云备份_Click);
            // 
            // tabItem_备份到云
            // 
            this.tabItem_备份到云.AttachedControl = this.tabControlPanel3;
            this.tabItem_备份到云.Name = "tabItem_备份到云";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_帐套);
            this.tabControlPanel2.Controls.Add(this.btn_新建数据库);
            this.tabControlPanel2.Controls.Add(this.btn_删除数据库);
            this.tabControlPanel2.Controls.Add(this.btn_压缩数据库);
            this.tabControlPanel2.Controls.Add(this.btn_设为当前帐套);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(640, 373);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 4;
            this.tabControlPanel2.TabItem = this.tabItem_数据库管理;
            // 
            // dgv_帐套
            // 
            this.dgv_帐套.AllowUserToAddRows = false;
            this.dgv_帐套.AllowUserToDeleteRows = false;
            this.dgv_帐套.AllowUserToResizeRows = false;
            this.dgv_帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_帐套.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_帐套.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The handlers read the set's name from Cells[0].
            this.dgv_帐套.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.帐套名称,
            this.创建时间,
            this.当前帐套});
            this.dgv_帐套.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_帐套.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_帐套.Location = new System.Drawing.Point(10, 10);
            this.dgv_帐套.MultiSelect = false;
            this.dgv_帐套.Name = "dgv_帐套";
            this.dgv_帐套.ReadOnly = true;
            this.dgv_帐套.RowHeadersWidth = 25;
            this.dgv_帐套.RowTemplate.Height = 23;
            this.dgv_帐套.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_帐套.Size = new System.Drawing.Size(505, 352);
            this.dgv_帐套.TabIndex = 0;
            // 
            // 帐套名称
            // 
            this.帐套名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            // 
            // 创建时间
            // 
            this.创建时间.HeaderText = "创建时间";
            this.创建时间.Name = "创建时间";
            this.创建时间.ReadOnly = true;
            this.创建时间.Width = 160;
            // 
            // 当前帐套
            // 
            this.当前帐套.HeaderText = "当前帐套";
            this.当前帐套.Name = "当前帐套";
            this.当前帐套.ReadOnly = true;
            this.当前帐套.Width = 80;
            // 
            // btn_新建数据库
            // 
            this.btn_新建数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新建数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新建数据库.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新建数据库.Location = new System.Drawing.Point(525, 10);
            this.btn_新建数据库.Name = "btn_新建数据库";
            this.btn_新建数据库.Size = new System.Drawing.Size(105, 26);
            this.btn_新建数据库.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新建数据库.TabIndex = 1;
            this.btn_新建数据库.Click += new System.EventHandler(this.btn_新建帐套_Click);
            // 
            // btn_删除数据库
            // 
            this.btn_删除数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除数据库.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除数据库.Location = new System.Drawing.Point(525, 42);
            this.btn_删除数据库.Name = "btn_删除数据库";
            this.btn_删除数据库.Size = new System.Drawing.Size(105, 26);
            this.btn_删除数据库.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除数据库.TabIndex = 2;
            this.btn_删除数据库.Click += new System.EventHandler(this.btn_删除帐套_Click);
            // 
            // btn_压缩数据库
            // 
            this.btn_压缩数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_压缩数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_压缩数据库.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_压缩数据库.Location = new System.Drawing.Point(525, 74);
            this.btn_压缩数据库.Name = "btn_压缩数据库";
            this.btn_压缩数据库.Size = new System.Drawing.Size(105, 26);
            this.btn_压缩数据库.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_压缩数据库.TabIndex = 3;
            this.btn_压缩数据库.Click += new System.EventHandler(this.btn_压缩帐套_Click);
            // 
            // btn_设为当前帐套
            // 
            this.btn_设为当前帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设为当前帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设为当前帐套.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_设为当前帐套.Location = new System.Drawing.Point(525, 106);
            this.btn_设为当前帐套.Name = "btn_设为当前帐套";
            this.btn_设为当前帐套.Size = new System.Drawing.Size(105, 26);
            this.btn_设为当前帐套.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_设为当前帐套.TabIndex = 4;
            this.btn_设为当前帐套.Click += new System.EventHandler(this.btn_设为当前帐套_Click);
            // 
            // tabItem_数据库管理
            // 
            this.tabItem_数据库管理.AttachedControl = this.tabControlPanel2;
            this.tabItem_数据库管理.Name = "tabItem_数据库管理";
            // 
            // backgroundWorker_U盘备份
            // 
            this.backgroundWorker_U盘备份.WorkerSupportsCancellation = true;
            this.backgroundWorker_U盘备份.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_备份_DoWork);
            // 
            // backgroundWorker_U盘还原
            // 
            this.backgroundWorker_U盘还原.WorkerSupportsCancellation = true;
            this.backgroundWorker_U盘还原.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_还原_DoWork);
            // 
            // backgroundWorker_备份到云
            // 
            this.backgroundWorker_备份到云.WorkerSupportsCancellation = true;
            this.backgroundWorker_备份到云.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_备份到云_DoWork);
            // 
            // backgroundWorker_从云还原
            // 
            this.backgroundWorker_从云还原.WorkerSupportsCancellation = true;
            this.backgroundWorker_从云还原.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_从云还原_DoWork);
            // 
            // backgroundWorker_刷新云备份
            // 
            this.backgroundWorker_刷新云备份.WorkerSupportsCancellation = true;
            this.backgroundWorker_刷新云备份.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_刷新云备份_DoWork);
            // 
            // Frm_MdbManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.MinimizeBox = false;
            this.Name = "Frm_MdbManage";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_MdbManage_Load);
            this.Shown += new System.EventHandler(this.Frm_MdbManage_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_数据库管理)).EndInit();
            this.tab_数据库管理.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_所有备份)).EndInit();
            this.Panel_备份到U盘.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.image_U盘)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_备份到云)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
