using System.Windows.Forms;
namespace Frame.Database
{
    partial class SG_Manager
    {
        public SG_Manager()
        {
            InitializeComponent();
            // The connection test fills this in and hands it on to 帐套管理.
            _conMsg = new ConnectMsg();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.rb_使用主机名称 = new System.Windows.Forms.RadioButton();
            this.txt_主机名称 = new Frame.TextNumBox();
            this.btn_搜索局域网内主机 = new DevComponents.DotNetBar.ButtonX();
            this.rb_使用新海账号 = new System.Windows.Forms.RadioButton();
            this.rb_租用服务器 = new System.Windows.Forms.RadioButton();
            this.lb_客户端_输入账号 = new System.Windows.Forms.Label();
            this.txt_客户端_输入账号 = new Frame.TextNumBox();
            this.lb_客户端_输入密码 = new System.Windows.Forms.Label();
            this.txt_客户端_输入密码 = new Frame.TextNumBox();
            this.btn_客户端_获取服务器外网IP = new DevComponents.DotNetBar.ButtonX();
            this.btn_自动连接_租用服务器 = new DevComponents.DotNetBar.ButtonX();
            this.label13 = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lb_客户端_数据库用户名 = new System.Windows.Forms.Label();
            this.txt_数据库用户名 = new Frame.TextNumBox();
            this.lb_客户端_数据库密码 = new System.Windows.Forms.Label();
            this.txt_数据库密码 = new Frame.TextNumBox();
            this.lb_客户端_数据库端口号 = new System.Windows.Forms.Label();
            this.txt_实例名或端口号 = new Frame.TextNumBox();
            this.lb_实例名或端口号_提示1 = new System.Windows.Forms.Label();
            this.lb_实例名或端口号_提示2 = new System.Windows.Forms.Label();
            this.lb_连接超时_提示1 = new System.Windows.Forms.Label();
            this.txt_连接超时_秒 = new Frame.TextNumBox();
            this.lb_连接超时_提示2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_连接测试_数据库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_帐套管理 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改密码 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_客户端 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_开启防火墙 = new DevComponents.DotNetBar.ButtonX();
            this.btn_关闭防火墙 = new DevComponents.DotNetBar.ButtonX();
            this.btn_添加防火墙端口规则 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除防火墙端口规则 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_互联网服务器_发送IP = new DevComponents.DotNetBar.ButtonX();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel9.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(560, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(470, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(560, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.panel_Main.Size = new System.Drawing.Size(560, 400);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_Main.CanReorderTabs = false;
            this.tabControl_Main.Controls.Add(this.tabControlPanel9);
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Controls.Add(this.tabControlPanel8);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(560, 400);
            this.tabControl_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl_Main.TabIndex = 0;
            this.tabControl_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_Main.Tabs.Add(this.tabItem_客户端);
            this.tabControl_Main.Tabs.Add(this.tabItem1);
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.Controls.Add(this.panelEx1);
            this.tabControlPanel9.Controls.Add(this.panelEx2);
            this.tabControlPanel9.Controls.Add(this.btn_连接测试_数据库);
            this.tabControlPanel9.Controls.Add(this.btn_帐套管理);
            this.tabControlPanel9.Controls.Add(this.btn_修改密码);
            this.tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel9.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel9.Size = new System.Drawing.Size(560, 373);
            this.tabControlPanel9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel9.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel9.Style.GradientAngle = 90;
            this.tabControlPanel9.TabIndex = 1;
            this.tabControlPanel9.TabItem = this.tabItem_客户端;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.rb_使用主机名称);
            this.panelEx1.Controls.Add(this.txt_主机名称);
            this.panelEx1.Controls.Add(this.btn_搜索局域网内主机);
            this.panelEx1.Controls.Add(this.rb_使用新海账号);
            this.panelEx1.Controls.Add(this.rb_租用服务器);
            this.panelEx1.Controls.Add(this.lb_客户端_输入账号);
            this.panelEx1.Controls.Add(this.txt_客户端_输入账号);
            this.panelEx1.Controls.Add(this.lb_客户端_输入密码);
            this.panelEx1.Controls.Add(this.txt_客户端_输入密码);
            this.panelEx1.Controls.Add(this.btn_客户端_获取服务器外网IP);
            this.panelEx1.Controls.Add(this.btn_自动连接_租用服务器);
            this.panelEx1.Controls.Add(this.label13);
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Location = new System.Drawing.Point(10, 10);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(540, 130);
            this.panelEx1.TabIndex = 2;
            // 
            // rb_使用主机名称
            // 
            this.rb_使用主机名称.BackColor = System.Drawing.Color.Transparent;
            this.rb_使用主机名称.Location = new System.Drawing.Point(10, 8);
            this.rb_使用主机名称.Name = "rb_使用主机名称";
            this.rb_使用主机名称.Size = new System.Drawing.Size(125, 21);
            this.rb_使用主机名称.TabIndex = 3;
            this.rb_使用主机名称.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // txt_主机名称
            // 
            this.txt_主机名称.Border.Class = "TextBoxBorder";
            this.txt_主机名称.Location = new System.Drawing.Point(140, 7);
            this.txt_主机名称.Name = "txt_主机名称";
            this.txt_主机名称.Size = new System.Drawing.Size(230, 23);
            this.txt_主机名称.TabIndex = 4;
            // 
            // btn_搜索局域网内主机
            // 
            this.btn_搜索局域网内主机.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_搜索局域网内主机.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_搜索局域网内主机.Location = new System.Drawing.Point(380, 6);
            this.btn_搜索局域网内主机.Name = "btn_搜索局域网内主机";
            this.btn_搜索局域网内主机.Size = new System.Drawing.Size(150, 25);
            this.btn_搜索局域网内主机.TabIndex = 5;
            // 
            // rb_使用新海账号
            // 
            this.rb_使用新海账号.BackColor = System.Drawing.Color.Transparent;
            this.rb_使用新海账号.Location = new System.Drawing.Point(10, 40);
            this.rb_使用新海账号.Name = "rb_使用新海账号";
            this.rb_使用新海账号.Size = new System.Drawing.Size(125, 21);
            this.rb_使用新海账号.TabIndex = 6;
            this.rb_使用新海账号.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // rb_租用服务器
            // 
            this.rb_租用服务器.BackColor = System.Drawing.Color.Transparent;
            this.rb_租用服务器.Location = new System.Drawing.Point(10, 72);
            this.rb_租用服务器.Name = "rb_租用服务器";
            this.rb_租用服务器.Size = new System.Drawing.Size(125, 21);
            this.rb_租用服务器.TabIndex = 7;
            this.rb_租用服务器.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // lb_客户端_输入账号
            // 
            this.lb_客户端_输入账号.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_输入账号.Location = new System.Drawing.Point(140, 40);
            this.lb_客户端_输入账号.Name = "lb_客户端_输入账号";
            this.lb_客户端_输入账号.Size = new System.Drawing.Size(70, 21);
            this.lb_客户端_输入账号.TabIndex = 8;
            this.lb_客户端_输入账号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_客户端_输入账号
            // 
            this.txt_客户端_输入账号.Border.Class = "TextBoxBorder";
            this.txt_客户端_输入账号.Location = new System.Drawing.Point(215, 39);
            this.txt_客户端_输入账号.Name = "txt_客户端_输入账号";
            this.txt_客户端_输入账号.Size = new System.Drawing.Size(155, 23);
            this.txt_客户端_输入账号.TabIndex = 9;
            // 
            // lb_客户端_输入密码
            // 
            this.lb_客户端_输入密码.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_输入密码.Location = new System.Drawing.Point(140, 72);
            this.lb_客户端_输入密码.Name = "lb_客户端_输入密码";
            this.lb_客户端_输入密码.Size = new System.Drawing.Size(70, 21);
            this.lb_客户端_输入密码.TabIndex = 10;
            this.lb_客户端_输入密码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_客户端_输入密码
            // 
            this.txt_客户端_输入密码.Border.Class = "TextBoxBorder";
            this.txt_客户端_输入密码.PasswordChar = '*';
            this.txt_客户端_输入密码.Location = new System.Drawing.Point(215, 71);
            this.txt_客户端_输入密码.Name = "txt_客户端_输入密码";
            this.txt_客户端_输入密码.Size = new System.Drawing.Size(155, 23);
            this.txt_客户端_输入密码.TabIndex = 11;
            // 
            // btn_客户端_获取服务器外网IP
            // 
            this.btn_客户端_获取服务器外网IP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_客户端_获取服务器外网IP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_客户端_获取服务器外网IP.Location = new System.Drawing.Point(380, 38);
            this.btn_客户端_获取服务器外网IP.Name = "btn_客户端_获取服务器外网IP";
            this.btn_客户端_获取服务器外网IP.Size = new System.Drawing.Size(150, 25);
            this.btn_客户端_获取服务器外网IP.TabIndex = 12;
            this.btn_客户端_获取服务器外网IP.Click += new System.EventHandler(this.btn_获取服务器外网IP_Click);
            // 
            // btn_自动连接_租用服务器
            // 
            this.btn_自动连接_租用服务器.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_自动连接_租用服务器.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_自动连接_租用服务器.Location = new System.Drawing.Point(380, 70);
            this.btn_自动连接_租用服务器.Name = "btn_自动连接_租用服务器";
            this.btn_自动连接_租用服务器.Size = new System.Drawing.Size(150, 25);
            this.btn_自动连接_租用服务器.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(10, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(520, 21);
            this.label13.TabIndex = 14;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.lb_客户端_数据库用户名);
            this.panelEx2.Controls.Add(this.txt_数据库用户名);
            this.panelEx2.Controls.Add(this.lb_客户端_数据库密码);
            this.panelEx2.Controls.Add(this.txt_数据库密码);
            this.panelEx2.Controls.Add(this.lb_客户端_数据库端口号);
            this.panelEx2.Controls.Add(this.txt_实例名或端口号);
            this.panelEx2.Controls.Add(this.lb_实例名或端口号_提示1);
            this.panelEx2.Controls.Add(this.lb_实例名或端口号_提示2);
            this.panelEx2.Controls.Add(this.lb_连接超时_提示1);
            this.panelEx2.Controls.Add(this.txt_连接超时_秒);
            this.panelEx2.Controls.Add(this.lb_连接超时_提示2);
            this.panelEx2.Controls.Add(this.label14);
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Location = new System.Drawing.Point(10, 148);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(540, 176);
            this.panelEx2.TabIndex = 15;
            // 
            // lb_客户端_数据库用户名
            // 
            this.lb_客户端_数据库用户名.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_数据库用户名.Location = new System.Drawing.Point(10, 8);
            this.lb_客户端_数据库用户名.Name = "lb_客户端_数据库用户名";
            this.lb_客户端_数据库用户名.Size = new System.Drawing.Size(110, 21);
            this.lb_客户端_数据库用户名.TabIndex = 16;
            this.lb_客户端_数据库用户名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_数据库用户名
            // 
            this.txt_数据库用户名.Border.Class = "TextBoxBorder";
            this.txt_数据库用户名.Location = new System.Drawing.Point(125, 7);
            this.txt_数据库用户名.Name = "txt_数据库用户名";
            this.txt_数据库用户名.Size = new System.Drawing.Size(150, 23);
            this.txt_数据库用户名.TabIndex = 17;
            // 
            // lb_客户端_数据库密码
            // 
            this.lb_客户端_数据库密码.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_数据库密码.Location = new System.Drawing.Point(10, 38);
            this.lb_客户端_数据库密码.Name = "lb_客户端_数据库密码";
            this.lb_客户端_数据库密码.Size = new System.Drawing.Size(110, 21);
            this.lb_客户端_数据库密码.TabIndex = 18;
            this.lb_客户端_数据库密码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_数据库密码
            // 
            this.txt_数据库密码.Border.Class = "TextBoxBorder";
            this.txt_数据库密码.PasswordChar = '*';
            this.txt_数据库密码.Location = new System.Drawing.Point(125, 37);
            this.txt_数据库密码.Name = "txt_数据库密码";
            this.txt_数据库密码.Size = new System.Drawing.Size(150, 23);
            this.txt_数据库密码.TabIndex = 19;
            // 
            // lb_客户端_数据库端口号
            // 
            this.lb_客户端_数据库端口号.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_数据库端口号.Location = new System.Drawing.Point(10, 68);
            this.lb_客户端_数据库端口号.Name = "lb_客户端_数据库端口号";
            this.lb_客户端_数据库端口号.Size = new System.Drawing.Size(110, 21);
            this.lb_客户端_数据库端口号.TabIndex = 20;
            this.lb_客户端_数据库端口号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_实例名或端口号
            // 
            this.txt_实例名或端口号.Border.Class = "TextBoxBorder";
            this.txt_实例名或端口号.Location = new System.Drawing.Point(125, 67);
            this.txt_实例名或端口号.Name = "txt_实例名或端口号";
            this.txt_实例名或端口号.Size = new System.Drawing.Size(150, 23);
            this.txt_实例名或端口号.TabIndex = 21;
            // 
            // lb_实例名或端口号_提示1
            // 
            this.lb_实例名或端口号_提示1.BackColor = System.Drawing.Color.Transparent;
            this.lb_实例名或端口号_提示1.Location = new System.Drawing.Point(280, 68);
            this.lb_实例名或端口号_提示1.Name = "lb_实例名或端口号_提示1";
            this.lb_实例名或端口号_提示1.Size = new System.Drawing.Size(250, 21);
            this.lb_实例名或端口号_提示1.TabIndex = 22;
            this.lb_实例名或端口号_提示1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_实例名或端口号_提示2
            // 
            this.lb_实例名或端口号_提示2.BackColor = System.Drawing.Color.Transparent;
            this.lb_实例名或端口号_提示2.Location = new System.Drawing.Point(125, 92);
            this.lb_实例名或端口号_提示2.Name = "lb_实例名或端口号_提示2";
            this.lb_实例名或端口号_提示2.Size = new System.Drawing.Size(405, 21);
            this.lb_实例名或端口号_提示2.TabIndex = 23;
            this.lb_实例名或端口号_提示2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_连接超时_提示1
            // 
            this.lb_连接超时_提示1.BackColor = System.Drawing.Color.Transparent;
            this.lb_连接超时_提示1.Location = new System.Drawing.Point(10, 120);
            this.lb_连接超时_提示1.Name = "lb_连接超时_提示1";
            this.lb_连接超时_提示1.Size = new System.Drawing.Size(110, 21);
            this.lb_连接超时_提示1.TabIndex = 24;
            this.lb_连接超时_提示1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_连接超时_秒
            // 
            this.txt_连接超时_秒.Border.Class = "TextBoxBorder";
            this.txt_连接超时_秒.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_连接超时_秒.AllowNegative = false;
            this.txt_连接超时_秒.Location = new System.Drawing.Point(125, 119);
            this.txt_连接超时_秒.Name = "txt_连接超时_秒";
            this.txt_连接超时_秒.Size = new System.Drawing.Size(60, 23);
            this.txt_连接超时_秒.TabIndex = 25;
            // 
            // lb_连接超时_提示2
            // 
            this.lb_连接超时_提示2.BackColor = System.Drawing.Color.Transparent;
            this.lb_连接超时_提示2.Location = new System.Drawing.Point(190, 120);
            this.lb_连接超时_提示2.Name = "lb_连接超时_提示2";
            this.lb_连接超时_提示2.Size = new System.Drawing.Size(340, 21);
            this.lb_连接超时_提示2.TabIndex = 26;
            this.lb_连接超时_提示2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(10, 148);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(520, 21);
            this.label14.TabIndex = 27;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_连接测试_数据库
            // 
            this.btn_连接测试_数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_连接测试_数据库.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_连接测试_数据库.Location = new System.Drawing.Point(10, 334);
            this.btn_连接测试_数据库.Name = "btn_连接测试_数据库";
            this.btn_连接测试_数据库.Size = new System.Drawing.Size(120, 28);
            this.btn_连接测试_数据库.TabIndex = 28;
            this.btn_连接测试_数据库.Click += new System.EventHandler(this.btn_连接测试_数据库_Click);
            // 
            // btn_帐套管理
            // 
            this.btn_帐套管理.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_帐套管理.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_帐套管理.Location = new System.Drawing.Point(140, 334);
            this.btn_帐套管理.Name = "btn_帐套管理";
            this.btn_帐套管理.Size = new System.Drawing.Size(120, 28);
            this.btn_帐套管理.TabIndex = 29;
            this.btn_帐套管理.Click += new System.EventHandler(this.btn_帐套管理_Click);
            // 
            // btn_修改密码
            // 
            this.btn_修改密码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改密码.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改密码.Location = new System.Drawing.Point(270, 334);
            this.btn_修改密码.Name = "btn_修改密码";
            this.btn_修改密码.Size = new System.Drawing.Size(120, 28);
            this.btn_修改密码.TabIndex = 30;
            // 
            // tabItem_客户端
            // 
            this.tabItem_客户端.AttachedControl = this.tabControlPanel9;
            this.tabItem_客户端.Name = "tabItem_客户端";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.btn_开启防火墙);
            this.tabControlPanel1.Controls.Add(this.btn_关闭防火墙);
            this.tabControlPanel1.Controls.Add(this.btn_添加防火墙端口规则);
            this.tabControlPanel1.Controls.Add(this.btn_删除防火墙端口规则);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(560, 373);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 31;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(540, 21);
            this.label1.TabIndex = 32;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(540, 21);
            this.label3.TabIndex = 33;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_开启防火墙
            // 
            this.btn_开启防火墙.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_开启防火墙.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_开启防火墙.Location = new System.Drawing.Point(10, 76);
            this.btn_开启防火墙.Name = "btn_开启防火墙";
            this.btn_开启防火墙.Size = new System.Drawing.Size(125, 28);
            this.btn_开启防火墙.TabIndex = 34;
            // 
            // btn_关闭防火墙
            // 
            this.btn_关闭防火墙.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关闭防火墙.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_关闭防火墙.Location = new System.Drawing.Point(145, 76);
            this.btn_关闭防火墙.Name = "btn_关闭防火墙";
            this.btn_关闭防火墙.Size = new System.Drawing.Size(125, 28);
            this.btn_关闭防火墙.TabIndex = 35;
            // 
            // btn_添加防火墙端口规则
            // 
            this.btn_添加防火墙端口规则.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加防火墙端口规则.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加防火墙端口规则.Location = new System.Drawing.Point(280, 76);
            this.btn_添加防火墙端口规则.Name = "btn_添加防火墙端口规则";
            this.btn_添加防火墙端口规则.Size = new System.Drawing.Size(130, 28);
            this.btn_添加防火墙端口规则.TabIndex = 36;
            // 
            // btn_删除防火墙端口规则
            // 
            this.btn_删除防火墙端口规则.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除防火墙端口规则.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除防火墙端口规则.Location = new System.Drawing.Point(420, 76);
            this.btn_删除防火墙端口规则.Name = "btn_删除防火墙端口规则";
            this.btn_删除防火墙端口规则.Size = new System.Drawing.Size(130, 28);
            this.btn_删除防火墙端口规则.TabIndex = 37;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.label2);
            this.tabControlPanel8.Controls.Add(this.label6);
            this.tabControlPanel8.Controls.Add(this.btn_互联网服务器_发送IP);
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(560, 373);
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 38;
            // This panel has no tab of its own, so it stays hidden.
            this.tabControlPanel8.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(540, 21);
            this.label2.TabIndex = 39;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(10, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(540, 21);
            this.label6.TabIndex = 40;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_互联网服务器_发送IP
            // 
            this.btn_互联网服务器_发送IP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_互联网服务器_发送IP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_互联网服务器_发送IP.Location = new System.Drawing.Point(10, 76);
            this.btn_互联网服务器_发送IP.Name = "btn_互联网服务器_发送IP";
            this.btn_互联网服务器_发送IP.Size = new System.Drawing.Size(150, 28);
            this.btn_互联网服务器_发送IP.TabIndex = 41;
            // 
            // SG_Manager
            // 
            this.ClientSize = new System.Drawing.Size(560, 440);
            this.Name = "SG_Manager";
            this.Load += new System.EventHandler(this.SG_Manager_Load);
            this.Shown += new System.EventHandler(this.SG_Manager_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SG_Manager_FormClosing);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabControlPanel9.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
