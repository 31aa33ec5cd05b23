namespace service_Manage
{
    public partial class Frm_Server : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_卡号设置 = new System.Windows.Forms.Button();
            this.btn_数据库连接 = new System.Windows.Forms.Button();
            this.lb_标头 = new System.Windows.Forms.Label();
            this.chk_开机启动 = new System.Windows.Forms.CheckBox();
            this.NotifyIcon_托盘 = new System.Windows.Forms.NotifyIcon(this.components);
            this.menu_功能菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mItem_打开窗口 = new System.Windows.Forms.ToolStripMenuItem();
            this.mItem_退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker_发送动态IP = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_执行云备份 = new System.ComponentModel.BackgroundWorker();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.panel_读秒窗口 = new System.Windows.Forms.Panel();
            this.lb_读秒窗口 = new System.Windows.Forms.Label();
            this.btn_修改设置 = new System.Windows.Forms.Button();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_动态IP = new System.Windows.Forms.TabPage();
            this.btn_清空消息列表_动态IP = new System.Windows.Forms.Button();
            this.btn_启动or暂停_动态IP = new System.Windows.Forms.Button();
            this.lb_倒计时_动态IP = new System.Windows.Forms.Label();
            this.txt_日志_动态IP = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_新海账号设置 = new System.Windows.Forms.Button();
            this.lb_说明_新海账号 = new System.Windows.Forms.Label();
            this.lb_动态IP = new System.Windows.Forms.Label();
            this.lb_启动状态_动态IP = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage_云备份 = new System.Windows.Forms.TabPage();
            this.btn_清空消息列表_云备份 = new System.Windows.Forms.Button();
            this.btn_启动or暂停_云备份 = new System.Windows.Forms.Button();
            this.btn_云备份管理 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_用户安全密码 = new System.Windows.Forms.Button();
            this.lb_说明_卡号 = new System.Windows.Forms.Label();
            this.lb_说明_数据库连接 = new System.Windows.Forms.Label();
            this.lb_倒计时_云备份 = new System.Windows.Forms.Label();
            this.lb_启动状态_云备份 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_云备份 = new System.Windows.Forms.Label();
            this.txt_日志_云备份 = new System.Windows.Forms.TextBox();
            this.tab_定时删除文件 = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.num_SaveSize = new System.Windows.Forms.NumericUpDown();
            this.num_SaveDays = new System.Windows.Forms.NumericUpDown();
            this.dtp_删除时间 = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.num_delDays = new System.Windows.Forms.NumericUpDown();
            this.chk_定时删除 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_删除路径 = new System.Windows.Forms.TextBox();
            this.txt_定时删除记录 = new System.Windows.Forms.TextBox();
            this.btn_手工删除 = new System.Windows.Forms.Button();
            this.timer_初始化读秒 = new System.Windows.Forms.Timer(this.components);
            this.menu_菜单 = new System.Windows.Forms.MenuStrip();
            this.启动功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_云备份 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_动态IP = new System.Windows.Forms.ToolStripMenuItem();
            this.系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_修改密码 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip_Main = new System.Windows.Forms.ToolTip(this.components);
            this.timer_动态IP倒计时 = new System.Windows.Forms.Timer(this.components);
            this.timer_云备份倒计时 = new System.Windows.Forms.Timer(this.components);
            this.timer_定时清空文本内容 = new System.Windows.Forms.Timer(this.components);
            this.timer_定时删除文件 = new System.Windows.Forms.Timer(this.components);
            this.btn_关闭定时删除 = new System.Windows.Forms.Button();
            this.menu_功能菜单.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_读秒窗口.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_动态IP.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage_云备份.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tab_定时删除文件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SaveSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_SaveDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_delDays)).BeginInit();
            this.menu_菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_卡号设置
            // 
            this.btn_卡号设置.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_卡号设置.Location = new System.Drawing.Point(19, 49);
            this.btn_卡号设置.Size = new System.Drawing.Size(111, 23);
            this.btn_卡号设置.TabIndex = 3;
            this.btn_卡号设置.UseVisualStyleBackColor = true;
            this.btn_卡号设置.Click += new System.EventHandler(this.btn_卡号设置_Click);
            // 
            // btn_数据库连接
            // 
            this.btn_数据库连接.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_数据库连接.Location = new System.Drawing.Point(19, 20);
            this.btn_数据库连接.Size = new System.Drawing.Size(111, 23);
            this.btn_数据库连接.TabIndex = 3;
            this.btn_数据库连接.UseVisualStyleBackColor = true;
            this.btn_数据库连接.Click += new System.EventHandler(this.btn_数据库连接_Click);
            // 
            // lb_标头
            // 
            this.lb_标头.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_标头.AutoSize = true;
            this.lb_标头.Location = new System.Drawing.Point(221, 29);
            this.lb_标头.Size = new System.Drawing.Size(164, 21);
            this.lb_标头.TabIndex = 65;
            // 
            // chk_开机启动
            // 
            this.chk_开机启动.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chk_开机启动.AutoSize = true;
            this.chk_开机启动.BackColor = System.Drawing.Color.Transparent;
            this.chk_开机启动.Location = new System.Drawing.Point(14, 317);
            this.chk_开机启动.Size = new System.Drawing.Size(132, 16);
            this.chk_开机启动.TabIndex = 67;
            this.chk_开机启动.UseVisualStyleBackColor = false;
            this.chk_开机启动.CheckedChanged += new System.EventHandler(this.chk_开机启动_CheckedChanged);
            // 
            // NotifyIcon_托盘
            // 
            this.NotifyIcon_托盘.ContextMenuStrip = this.menu_功能菜单;
            this.NotifyIcon_托盘.Visible = true;
            this.NotifyIcon_托盘.DoubleClick += new System.EventHandler(this.NotifyIcon_托盘_DoubleClick);
            this.NotifyIcon_托盘.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon_托盘_MouseClick);
            // 
            // menu_功能菜单
            // 
            this.menu_功能菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mItem_打开窗口,
            this.mItem_退出});
            this.menu_功能菜单.Size = new System.Drawing.Size(139, 48);
            // 
            // mItem_打开窗口
            // 
            this.mItem_打开窗口.Size = new System.Drawing.Size(138, 22);
            this.mItem_打开窗口.Click += new System.EventHandler(this.mItem_打开窗口_Click);
            // 
            // mItem_退出
            // 
            this.mItem_退出.Size = new System.Drawing.Size(138, 22);
            this.mItem_退出.Click += new System.EventHandler(this.mItem_退出_Click);
            // 
            // backgroundWorker_发送动态IP
            // 
            this.backgroundWorker_发送动态IP.WorkerSupportsCancellation = true;
            this.backgroundWorker_发送动态IP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_发送动态IP_DoWork);
            this.backgroundWorker_发送动态IP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_发送动态IP_RunWorkerCompleted);
            // 
            // backgroundWorker_执行云备份
            // 
            this.backgroundWorker_执行云备份.WorkerSupportsCancellation = true;
            this.backgroundWorker_执行云备份.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_执行云备份_DoWork);
            this.backgroundWorker_执行云备份.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_执行云备份_RunWorkerCompleted);
            // 
            // panel_Main
            // 
            this.panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Main.Controls.Add(this.panel_读秒窗口);
            this.panel_Main.Controls.Add(this.btn_修改设置);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.panel_Main.Controls.Add(this.chk_开机启动);
            this.panel_Main.Location = new System.Drawing.Point(0, 53);
            this.panel_Main.Size = new System.Drawing.Size(629, 345);
            this.panel_Main.TabIndex = 69;
            // 
            // panel_读秒窗口
            // 
            this.panel_读秒窗口.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_读秒窗口.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_读秒窗口.Controls.Add(this.lb_读秒窗口);
            this.panel_读秒窗口.Location = new System.Drawing.Point(148, 72);
            this.panel_读秒窗口.Size = new System.Drawing.Size(239, 124);
            this.panel_读秒窗口.TabIndex = 69;
            this.panel_读秒窗口.Visible = false;
            // 
            // lb_读秒窗口
            // 
            this.lb_读秒窗口.AutoSize = true;
            this.lb_读秒窗口.Location = new System.Drawing.Point(62, 53);
            this.lb_读秒窗口.Size = new System.Drawing.Size(128, 16);
            this.lb_读秒窗口.TabIndex = 0;
            // 
            // btn_修改设置
            // 
            this.btn_修改设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_修改设置.Location = new System.Drawing.Point(154, 308);
            this.btn_修改设置.Size = new System.Drawing.Size(97, 34);
            this.btn_修改设置.TabIndex = 3;
            this.btn_修改设置.UseVisualStyleBackColor = true;
            this.btn_修改设置.Click += new System.EventHandler(this.btn_修改设置_Click);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_Main.Controls.Add(this.tabPage_动态IP);
            this.tabControl_Main.Controls.Add(this.tabPage_云备份);
            this.tabControl_Main.Controls.Add(this.tab_定时删除文件);
            this.tabControl_Main.Location = new System.Drawing.Point(3, 16);
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(623, 286);
            this.tabControl_Main.TabIndex = 68;
            // 
            // tabPage_动态IP
            // 
            this.tabPage_动态IP.Controls.Add(this.btn_清空消息列表_动态IP);
            this.tabPage_动态IP.Controls.Add(this.btn_启动or暂停_动态IP);
            this.tabPage_动态IP.Controls.Add(this.lb_倒计时_动态IP);
            this.tabPage_动态IP.Controls.Add(this.txt_日志_动态IP);
            this.tabPage_动态IP.Controls.Add(this.groupBox3);
            this.tabPage_动态IP.Controls.Add(this.lb_动态IP);
            this.tabPage_动态IP.Controls.Add(this.lb_启动状态_动态IP);
            this.tabPage_动态IP.Controls.Add(this.label6);
            this.tabPage_动态IP.Location = new System.Drawing.Point(4, 22);
            this.tabPage_动态IP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_动态IP.Size = new System.Drawing.Size(615, 260);
            this.tabPage_动态IP.TabIndex = 0;
            this.tabPage_动态IP.UseVisualStyleBackColor = true;
            // 
            // btn_清空消息列表_动态IP
            // 
            this.btn_清空消息列表_动态IP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空消息列表_动态IP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_清空消息列表_动态IP.Location = new System.Drawing.Point(508, 116);
            this.btn_清空消息列表_动态IP.Size = new System.Drawing.Size(104, 23);
            this.btn_清空消息列表_动态IP.TabIndex = 3;
            this.btn_清空消息列表_动态IP.UseVisualStyleBackColor = true;
            this.btn_清空消息列表_动态IP.Click += new System.EventHandler(this.btn_清空消息列表_动态IP_Click);
            // 
            // btn_启动or暂停_动态IP
            // 
            this.btn_启动or暂停_动态IP.Location = new System.Drawing.Point(129, 57);
            this.btn_启动or暂停_动态IP.Size = new System.Drawing.Size(63, 23);
            this.btn_启动or暂停_动态IP.TabIndex = 3;
            this.btn_启动or暂停_动态IP.UseVisualStyleBackColor = true;
            this.btn_启动or暂停_动态IP.Click += new System.EventHandler(this.btn_启动or暂停_动态IP_Click);
            // 
            // lb_倒计时_动态IP
            // 
            this.lb_倒计时_动态IP.AutoSize = true;
            this.lb_倒计时_动态IP.BackColor = System.Drawing.Color.Transparent;
            this.lb_倒计时_动态IP.Location = new System.Drawing.Point(59, 121);
            this.lb_倒计时_动态IP.Size = new System.Drawing.Size(47, 12);
            this.lb_倒计时_动态IP.TabIndex = 66;
            // 
            // txt_日志_动态IP
            // 
            this.txt_日志_动态IP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日志_动态IP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_日志_动态IP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_日志_动态IP.Location = new System.Drawing.Point(3, 140);
            this.txt_日志_动态IP.Multiline = true;
            this.txt_日志_动态IP.ReadOnly = true;
            this.txt_日志_动态IP.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_日志_动态IP.Size = new System.Drawing.Size(609, 118);
            this.txt_日志_动态IP.TabIndex = 65;
            this.txt_日志_动态IP.TextChanged += new System.EventHandler(this.txt_日志_动态IP_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btn_新海账号设置);
            this.groupBox3.Controls.Add(this.lb_说明_新海账号);
            this.groupBox3.Location = new System.Drawing.Point(269, 3);
            this.groupBox3.Size = new System.Drawing.Size(343, 84);
            this.groupBox3.TabIndex = 69;
            this.groupBox3.TabStop = false;
            // 
            // btn_新海账号设置
            // 
            this.btn_新海账号设置.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_新海账号设置.Location = new System.Drawing.Point(19, 20);
            this.btn_新海账号设置.Size = new System.Drawing.Size(111, 23);
            this.btn_新海账号设置.TabIndex = 3;
            this.btn_新海账号设置.UseVisualStyleBackColor = true;
            this.btn_新海账号设置.Click += new System.EventHandler(this.btn_新海账号设置_Click);
            // 
            // lb_说明_新海账号
            // 
            this.lb_说明_新海账号.AutoSize = true;
            this.lb_说明_新海账号.Location = new System.Drawing.Point(136, 26);
            this.lb_说明_新海账号.Size = new System.Drawing.Size(65, 12);
            this.lb_说明_新海账号.TabIndex = 66;
            // 
            // lb_动态IP
            // 
            this.lb_动态IP.AutoSize = true;
            this.lb_动态IP.BackColor = System.Drawing.Color.Transparent;
            this.lb_动态IP.Location = new System.Drawing.Point(6, 119);
            this.lb_动态IP.Size = new System.Drawing.Size(49, 14);
            this.lb_动态IP.TabIndex = 50;
            // 
            // lb_启动状态_动态IP
            // 
            this.lb_启动状态_动态IP.AutoSize = true;
            this.lb_启动状态_动态IP.Location = new System.Drawing.Point(67, 61);
            this.lb_启动状态_动态IP.Size = new System.Drawing.Size(56, 16);
            this.lb_启动状态_动态IP.TabIndex = 66;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 63);
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 66;
            // 
            // tabPage_云备份
            // 
            this.tabPage_云备份.Controls.Add(this.btn_清空消息列表_云备份);
            this.tabPage_云备份.Controls.Add(this.btn_启动or暂停_云备份);
            this.tabPage_云备份.Controls.Add(this.btn_云备份管理);
            this.tabPage_云备份.Controls.Add(this.groupBox1);
            this.tabPage_云备份.Controls.Add(this.lb_倒计时_云备份);
            this.tabPage_云备份.Controls.Add(this.lb_启动状态_云备份);
            this.tabPage_云备份.Controls.Add(this.label1);
            this.tabPage_云备份.Controls.Add(this.lb_云备份);
            this.tabPage_云备份.Controls.Add(this.txt_日志_云备份);
            this.tabPage_云备份.Location = new System.Drawing.Point(4, 22);
            this.tabPage_云备份.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_云备份.Size = new System.Drawing.Size(615, 260);
            this.tabPage_云备份.TabIndex = 1;
            this.tabPage_云备份.UseVisualStyleBackColor = true;
            // 
            // btn_清空消息列表_云备份
            // 
            this.btn_清空消息列表_云备份.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空消息列表_云备份.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_清空消息列表_云备份.Location = new System.Drawing.Point(508, 115);
            this.btn_清空消息列表_云备份.Size = new System.Drawing.Size(104, 23);
            this.btn_清空消息列表_云备份.TabIndex = 70;
            this.btn_清空消息列表_云备份.UseVisualStyleBackColor = true;
            this.btn_清空消息列表_云备份.Click += new System.EventHandler(this.btn_清空消息列表_云备份_Click);
            // 
            // btn_启动or暂停_云备份
            // 
            this.btn_启动or暂停_云备份.Location = new System.Drawing.Point(129, 57);
            this.btn_启动or暂停_云备份.Size = new System.Drawing.Size(63, 23);
            this.btn_启动or暂停_云备份.TabIndex = 3;
            this.btn_启动or暂停_云备份.UseVisualStyleBackColor = true;
            this.btn_启动or暂停_云备份.Click += new System.EventHandler(this.btn_启动or暂停_云备份_Click);
            // 
            // btn_云备份管理
            // 
            this.btn_云备份管理.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_云备份管理.Location = new System.Drawing.Point(344, 113);
            this.btn_云备份管理.Size = new System.Drawing.Size(111, 23);
            this.btn_云备份管理.TabIndex = 3;
            this.btn_云备份管理.UseVisualStyleBackColor = true;
            this.btn_云备份管理.Click += new System.EventHandler(this.btn_云备份管理_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btn_卡号设置);
            this.groupBox1.Controls.Add(this.btn_用户安全密码);
            this.groupBox1.Controls.Add(this.btn_数据库连接);
            this.groupBox1.Controls.Add(this.lb_说明_卡号);
            this.groupBox1.Controls.Add(this.lb_说明_数据库连接);
            this.groupBox1.Location = new System.Drawing.Point(325, 3);
            this.groupBox1.Size = new System.Drawing.Size(287, 108);
            this.groupBox1.TabIndex = 69;
            this.groupBox1.TabStop = false;
            // 
            // btn_用户安全密码
            // 
            this.btn_用户安全密码.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_用户安全密码.Location = new System.Drawing.Point(19, 78);
            this.btn_用户安全密码.Size = new System.Drawing.Size(111, 23);
            this.btn_用户安全密码.TabIndex = 3;
            this.btn_用户安全密码.UseVisualStyleBackColor = true;
            this.btn_用户安全密码.Click += new System.EventHandler(this.btn_用户安全密码_Click);
            // 
            // lb_说明_卡号
            // 
            this.lb_说明_卡号.AutoSize = true;
            this.lb_说明_卡号.Location = new System.Drawing.Point(133, 55);
            this.lb_说明_卡号.Size = new System.Drawing.Size(65, 12);
            this.lb_说明_卡号.TabIndex = 66;
            // 
            // lb_说明_数据库连接
            // 
            this.lb_说明_数据库连接.AutoSize = true;
            this.lb_说明_数据库连接.Location = new System.Drawing.Point(133, 26);
            this.lb_说明_数据库连接.Size = new System.Drawing.Size(65, 12);
            this.lb_说明_数据库连接.TabIndex = 66;
            // 
            // lb_倒计时_云备份
            // 
            this.lb_倒计时_云备份.AutoSize = true;
            this.lb_倒计时_云备份.BackColor = System.Drawing.Color.Transparent;
            this.lb_倒计时_云备份.Location = new System.Drawing.Point(59, 121);
            this.lb_倒计时_云备份.Size = new System.Drawing.Size(47, 12);
            this.lb_倒计时_云备份.TabIndex = 68;
            // 
            // lb_启动状态_云备份
            // 
            this.lb_启动状态_云备份.AutoSize = true;
            this.lb_启动状态_云备份.Location = new System.Drawing.Point(67, 61);
            this.lb_启动状态_云备份.Size = new System.Drawing.Size(56, 16);
            this.lb_启动状态_云备份.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 63);
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 66;
            // 
            // lb_云备份
            // 
            this.lb_云备份.AutoSize = true;
            this.lb_云备份.BackColor = System.Drawing.Color.Transparent;
            this.lb_云备份.Location = new System.Drawing.Point(6, 119);
            this.lb_云备份.Size = new System.Drawing.Size(49, 14);
            this.lb_云备份.TabIndex = 67;
            // 
            // txt_日志_云备份
            // 
            this.txt_日志_云备份.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日志_云备份.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_日志_云备份.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_日志_云备份.Location = new System.Drawing.Point(3, 140);
            this.txt_日志_云备份.Multiline = true;
            this.txt_日志_云备份.ReadOnly = true;
            this.txt_日志_云备份.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_日志_云备份.Size = new System.Drawing.Size(609, 118);
            this.txt_日志_云备份.TabIndex = 66;
            this.txt_日志_云备份.TextChanged += new System.EventHandler(this.txt_日志_云备份_TextChanged);
            // 
            // tab_定时删除文件
            // 
            this.tab_定时删除文件.Controls.Add(this.btn_关闭定时删除);
            this.tab_定时删除文件.Controls.Add(this.label10);
            this.tab_定时删除文件.Controls.Add(this.num_SaveSize);
            this.tab_定时删除文件.Controls.Add(this.num_SaveDays);
            this.tab_定时删除文件.Controls.Add(this.dtp_删除时间);
            this.tab_定时删除文件.Controls.Add(this.label8);
            this.tab_定时删除文件.Controls.Add(this.label9);
            this.tab_定时删除文件.Controls.Add(this.label5);
            this.tab_定时删除文件.Controls.Add(this.num_delDays);
            this.tab_定时删除文件.Controls.Add(this.chk_定时删除);
            this.tab_定时删除文件.Controls.Add(this.label3);
            this.tab_定时删除文件.Controls.Add(this.label2);
            this.tab_定时删除文件.Controls.Add(this.label7);
            this.tab_定时删除文件.Controls.Add(this.label4);
            this.tab_定时删除文件.Controls.Add(this.txt_删除路径);
            this.tab_定时删除文件.Controls.Add(this.txt_定时删除记录);
            this.tab_定时删除文件.Controls.Add(this.btn_手工删除);
            this.tab_定时删除文件.Location = new System.Drawing.Point(4, 22);
            this.tab_定时删除文件.Padding = new System.Windows.Forms.Padding(3);
            this.tab_定时删除文件.Size = new System.Drawing.Size(615, 260);
            this.tab_定时删除文件.TabIndex = 2;
            this.tab_定时删除文件.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(335, 15);
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 75;
            // 
            // num_SaveSize
            // 
            this.num_SaveSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.num_SaveSize.Location = new System.Drawing.Point(243, 11);
            this.num_SaveSize.Size = new System.Drawing.Size(86, 21);
            this.num_SaveSize.TabIndex = 74;
            this.num_SaveSize.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // num_SaveDays
            // 
            this.num_SaveDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.num_SaveDays.Location = new System.Drawing.Point(243, 38);
            this.num_SaveDays.Size = new System.Drawing.Size(86, 21);
            this.num_SaveDays.TabIndex = 74;
            this.num_SaveDays.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // dtp_删除时间
            // 
            this.dtp_删除时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_删除时间.Location = new System.Drawing.Point(80, 10);
            this.dtp_删除时间.ShowUpDown = true;
            this.dtp_删除时间.Size = new System.Drawing.Size(86, 21);
            this.dtp_删除时间.TabIndex = 73;
            this.dtp_删除时间.Value = new System.DateTime(2018, 4, 25, 0, 1, 0, 0);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(335, 42);
            this.label8.Size = new System.Drawing.Size(173, 12);
            this.label8.TabIndex = 72;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(184, 15);
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 72;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(172, 42);
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 72;
            // 
            // num_delDays
            // 
            this.num_delDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.num_delDays.Location = new System.Drawing.Point(80, 38);
            this.num_delDays.Size = new System.Drawing.Size(86, 21);
            this.num_delDays.TabIndex = 71;
            this.num_delDays.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // chk_定时删除
            // 
            this.chk_定时删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_定时删除.AutoSize = true;
            this.chk_定时删除.BackColor = System.Drawing.Color.Transparent;
            this.chk_定时删除.Location = new System.Drawing.Point(535, 39);
            this.chk_定时删除.Size = new System.Drawing.Size(72, 16);
            this.chk_定时删除.TabIndex = 70;
            this.chk_定时删除.UseVisualStyleBackColor = false;
            this.chk_定时删除.CheckedChanged += new System.EventHandler(this.chk_定时删除_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 67);
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 69;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 16);
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 69;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(506, 67);
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 69;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 42);
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 69;
            // 
            // txt_删除路径
            // 
            this.txt_删除路径.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_删除路径.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_删除路径.Location = new System.Drawing.Point(80, 63);
            this.txt_删除路径.Size = new System.Drawing.Size(420, 21);
            this.txt_删除路径.TabIndex = 68;
            // 
            // txt_定时删除记录
            // 
            this.txt_定时删除记录.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_定时删除记录.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_定时删除记录.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_定时删除记录.Location = new System.Drawing.Point(3, 88);
            this.txt_定时删除记录.Multiline = true;
            this.txt_定时删除记录.ReadOnly = true;
            this.txt_定时删除记录.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_定时删除记录.Size = new System.Drawing.Size(609, 169);
            this.txt_定时删除记录.TabIndex = 67;
            // 
            // btn_手工删除
            // 
            this.btn_手工删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_手工删除.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_手工删除.Location = new System.Drawing.Point(496, 6);
            this.btn_手工删除.Size = new System.Drawing.Size(111, 23);
            this.btn_手工删除.TabIndex = 4;
            this.btn_手工删除.UseVisualStyleBackColor = true;
            this.btn_手工删除.Click += new System.EventHandler(this.btn_手工删除_Click);
            // 
            // timer_初始化读秒
            // 
            this.timer_初始化读秒.Interval = 1000;
            this.timer_初始化读秒.Tick += new System.EventHandler(this.timer_初始化读秒_Tick);
            // 
            // menu_菜单
            // 
            this.menu_菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.启动功能ToolStripMenuItem,
            this.系统ToolStripMenuItem});
            this.menu_菜单.Location = new System.Drawing.Point(0, 0);
            this.menu_菜单.Size = new System.Drawing.Size(629, 25);
            this.menu_菜单.TabIndex = 70;
            // 
            // 启动功能ToolStripMenuItem
            // 
            this.启动功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_云备份,
            this.MenuItem_动态IP});
            this.启动功能ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            // 
            // MenuItem_云备份
            // 
            this.MenuItem_云备份.CheckOnClick = true;
            this.MenuItem_云备份.Size = new System.Drawing.Size(152, 22);
            this.MenuItem_云备份.Click += new System.EventHandler(this.MenuItem_云备份_Click);
            // 
            // MenuItem_动态IP
            // 
            this.MenuItem_动态IP.CheckOnClick = true;
            this.MenuItem_动态IP.Size = new System.Drawing.Size(152, 22);
            this.MenuItem_动态IP.Click += new System.EventHandler(this.MenuItem_动态IP_Click);
            // 
            // 系统ToolStripMenuItem
            // 
            this.系统ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_修改密码});
            this.系统ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            // 
            // MenuItem_修改密码
            // 
            this.MenuItem_修改密码.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_修改密码.Click += new System.EventHandler(this.MenuItem_修改密码_Click);
            // 
            // toolTip_Main
            // 
            this.toolTip_Main.IsBalloon = true;
            // 
            // timer_动态IP倒计时
            // 
            this.timer_动态IP倒计时.Interval = 1000;
            this.timer_动态IP倒计时.Tick += new System.EventHandler(this.timer_动态IP倒计时_Tick);
            // 
            // timer_云备份倒计时
            // 
            this.timer_云备份倒计时.Interval = 1000;
            this.timer_云备份倒计时.Tick += new System.EventHandler(this.timer_云备份倒计时_Tick);
            // 
            // timer_定时清空文本内容
            // 
            this.timer_定时清空文本内容.Interval = 50000;
            this.timer_定时清空文本内容.Tick += new System.EventHandler(this.timer_定时清空文本内容_Tick);
            // 
            // timer_定时删除文件
            // 
            this.timer_定时删除文件.Interval = 55000;
            this.timer_定时删除文件.Tick += new System.EventHandler(this.timer_定时删除文件_Tick);
            // 
            // btn_关闭定时删除
            // 
            this.btn_关闭定时删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_关闭定时删除.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_关闭定时删除.Location = new System.Drawing.Point(446, 6);
            this.btn_关闭定时删除.Size = new System.Drawing.Size(44, 23);
            this.btn_关闭定时删除.TabIndex = 76;
            this.btn_关闭定时删除.UseVisualStyleBackColor = true;
            this.btn_关闭定时删除.Click += new System.EventHandler(this.btn_关闭定时删除_Click);
            // 
            // Frm_Server
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 398);
            this.Controls.Add(this.menu_菜单);
            this.Controls.Add(this.lb_标头);
            this.Controls.Add(this.panel_Main);
            this.MainMenuStrip = this.menu_菜单;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Server_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Server_Load);
            this.Shown += new System.EventHandler(this.Frm_Server_Shown);
            this.menu_功能菜单.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_读秒窗口.ResumeLayout(false);
            this.panel_读秒窗口.PerformLayout();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_动态IP.ResumeLayout(false);
            this.tabPage_动态IP.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage_云备份.ResumeLayout(false);
            this.tabPage_云备份.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tab_定时删除文件.ResumeLayout(false);
            this.tab_定时删除文件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SaveSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_SaveDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_delDays)).EndInit();
            this.menu_菜单.ResumeLayout(false);
            this.menu_菜单.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private System.Windows.Forms.ToolTip toolTip_Main;
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Label lb_标头;
        private System.Windows.Forms.MenuStrip menu_菜单;
        private System.Windows.Forms.ToolStripMenuItem 启动功能ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_云备份;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_动态IP;
        private System.Windows.Forms.ToolStripMenuItem 系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_修改密码;
        private System.Windows.Forms.Panel panel_读秒窗口;
        private System.Windows.Forms.Label lb_读秒窗口;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_云备份;
        private System.Windows.Forms.Label lb_倒计时_云备份;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lb_说明_新海账号;
        private System.Windows.Forms.Button btn_新海账号设置;
        private System.Windows.Forms.Button btn_修改设置;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_SaveDays;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_删除路径;
        private System.Windows.Forms.CheckBox chk_开机启动;
        private System.Windows.Forms.Button btn_手工删除;
        private System.Windows.Forms.Button btn_关闭定时删除;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtp_删除时间;
        private System.Windows.Forms.TextBox txt_定时删除记录;
        private System.Windows.Forms.CheckBox chk_定时删除;
        private System.Windows.Forms.NumericUpDown num_SaveSize;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tab_定时删除文件;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num_delDays;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_倒计时_动态IP;
        private System.Windows.Forms.Label lb_启动状态_云备份;
        private System.Windows.Forms.Label lb_说明_卡号;
        private System.Windows.Forms.Label lb_说明_数据库连接;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_用户安全密码;
        private System.Windows.Forms.Button btn_数据库连接;
        private System.Windows.Forms.Button btn_卡号设置;
        private System.Windows.Forms.Label lb_动态IP;
        private System.Windows.Forms.Label lb_云备份;
        private System.Windows.Forms.Button btn_云备份管理;
        private System.Windows.Forms.TextBox txt_日志_云备份;
        private System.Windows.Forms.Button btn_清空消息列表_云备份;
        private System.Windows.Forms.Button btn_启动or暂停_云备份;
        private System.Windows.Forms.TabPage tabPage_动态IP;
        private System.Windows.Forms.Button btn_清空消息列表_动态IP;
        private System.Windows.Forms.Label lb_启动状态_动态IP;
        private System.Windows.Forms.TextBox txt_日志_动态IP;
        private System.Windows.Forms.Button btn_启动or暂停_动态IP;
        private System.Windows.Forms.NotifyIcon NotifyIcon_托盘;
        private System.Windows.Forms.ContextMenuStrip menu_功能菜单;
        private System.Windows.Forms.ToolStripMenuItem mItem_打开窗口;
        private System.Windows.Forms.ToolStripMenuItem mItem_退出;
        private System.ComponentModel.BackgroundWorker backgroundWorker_发送动态IP;
        private System.Windows.Forms.Timer timer_动态IP倒计时;
        private System.ComponentModel.BackgroundWorker backgroundWorker_执行云备份;
        private System.Windows.Forms.Timer timer_云备份倒计时;
        private System.Windows.Forms.Timer timer_定时删除文件;
        private System.Windows.Forms.Timer timer_初始化读秒;
        private System.Windows.Forms.Timer timer_定时清空文本内容;
    }
}
