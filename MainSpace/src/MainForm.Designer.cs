namespace MainSpace
{
    partial class MainForm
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.styleManagerMain = new DevComponents.DotNetBar.StyleManager();
            this.m_MainMenu = new System.Windows.Forms.MenuStrip();
            this.menu_导航 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Calculator = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Register = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_About = new System.Windows.Forms.ToolStripMenuItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.menu_Windows = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Windows1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Windows2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Windows3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPanel_ToolBar = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btn_资金 = new DevComponents.DotNetBar.ButtonX();
            this.btn_应收 = new DevComponents.DotNetBar.ButtonX();
            this.btn_应付 = new DevComponents.DotNetBar.ButtonX();
            this.btn_库存 = new DevComponents.DotNetBar.ButtonX();
            this.panel_TabBg = new DevComponents.DotNetBar.PanelEx();
            this.tabStrip_Nav = new DevComponents.DotNetBar.TabStrip();
            this.lb_About = new DevComponents.DotNetBar.LabelX();
            this.bar_Status = new DevComponents.DotNetBar.Bar();
            this.labelItem_日期 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_操作员 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_数据库 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_提示信息 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_公司 = new DevComponents.DotNetBar.LabelItem();
            this.timer_定时执行云备份 = new System.Windows.Forms.Timer(this.components);
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_云服务 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_宣传 = new System.ComponentModel.BackgroundWorker();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.tim_TestDog = new System.Windows.Forms.Timer(this.components);
            this.m_MainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar_Status)).BeginInit();
            this.menu_导航.SuspendLayout();
            this.tabPanel_ToolBar.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panel_TabBg.SuspendLayout();
            this.tabStrip_Nav.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleManagerMain
            // 
            this.styleManagerMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Blue;
            // 
            // m_MainMenu
            // 
            this.m_MainMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.m_MainMenu.BackColor = System.Drawing.SystemColors.Control;
            this.m_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Windows,
            this.menu_Help});
            this.m_MainMenu.Location = new System.Drawing.Point(0, 0);
            this.m_MainMenu.Name = "m_MainMenu";
            this.m_MainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.m_MainMenu.Size = new System.Drawing.Size(892, 25);
            this.m_MainMenu.TabIndex = 9;
            this.m_MainMenu.Text = "m_MainMenu";
            // 
            // menu_导航
            // 
            this.menu_导航.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Close,
            this.toolStripSeparator2,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.menu_导航.Name = "menu_导航";
            this.menu_导航.Size = new System.Drawing.Size(125, 98);
            // 
            // MenuItem_Close
            // 
            this.MenuItem_Close.Name = "MenuItem_Close";
            this.MenuItem_Close.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_Close.Text = "关闭当前(&X)";
            this.MenuItem_Close.Visible = false;
            this.MenuItem_Close.Click += new System.EventHandler(this.MenuItem_Close_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem2.Text = "关闭全部(&A)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.menu_CloseAll_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem3.Text = "关闭其他(&E)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.menu_CloseOthers_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem4.Text = "选择...(&S)";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.menu_Windows3_Click);
            // 
            // menu_Help
            // 
            this.menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Calculator,
            this.menu_Register,
            this.toolStripSeparator1,
            this.menu_About});
            this.menu_Help.Name = "menu_Help";
            this.menu_Help.Size = new System.Drawing.Size(61, 21);
            this.menu_Help.Text = "帮助(&H)";
            // 
            // menu_Calculator
            // 
            this.menu_Calculator.Name = "menu_Calculator";
            this.menu_Calculator.Size = new System.Drawing.Size(133, 22);
            this.menu_Calculator.Text = "计算器(&C)";
            this.menu_Calculator.Click += new System.EventHandler(this.menu_Calculator_Click);
            // 
            // menu_Register
            // 
            this.menu_Register.Name = "menu_Register";
            this.menu_Register.Size = new System.Drawing.Size(133, 22);
            this.menu_Register.Text = "向导(&R)";
            this.menu_Register.Click += new System.EventHandler(this.menu_Register_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(130, 6);
            // 
            // menu_About
            // 
            this.menu_About.Name = "menu_About";
            this.menu_About.Size = new System.Drawing.Size(133, 22);
            this.menu_About.Text = "关于(&A)";
            this.menu_About.Click += new System.EventHandler(this.menu_About_Click);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX1.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelX1.Location = new System.Drawing.Point(3, 3);
            this.labelX1.Margin = new System.Windows.Forms.Padding(0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(2, 60);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.labelX1.TabIndex = 11;
            // 
            // menu_Windows
            // 
            this.menu_Windows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Windows1,
            this.toolStripSeparator3,
            this.menu_Windows2,
            this.menu_Windows3});
            this.menu_Windows.Name = "menu_Windows";
            this.menu_Windows.Size = new System.Drawing.Size(64, 21);
            this.menu_Windows.Text = "窗口(&W)";
            // 
            // menu_Windows1
            // 
            this.menu_Windows1.Name = "menu_Windows1";
            this.menu_Windows1.Size = new System.Drawing.Size(144, 22);
            this.menu_Windows1.Text = "重置布局(&G)";
            this.menu_Windows1.Click += new System.EventHandler(this.menu_Windows1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(141, 6);
            // 
            // menu_Windows2
            // 
            this.menu_Windows2.Name = "menu_Windows2";
            this.menu_Windows2.Size = new System.Drawing.Size(144, 22);
            this.menu_Windows2.Text = "关闭全部(&C)";
            this.menu_Windows2.Click += new System.EventHandler(this.menu_Windows2_Click);
            // 
            // menu_Windows3
            // 
            this.menu_Windows3.Name = "menu_Windows3";
            this.menu_Windows3.Size = new System.Drawing.Size(144, 22);
            this.menu_Windows3.Text = "关闭其他(&E)";
            this.menu_Windows3.Click += new System.EventHandler(this.menu_Windows3_Click);
            // 
            // tabPanel_ToolBar
            // 
            this.tabPanel_ToolBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.tabPanel_ToolBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabPanel_ToolBar.Controls.Add(this.panelEx1);
            this.tabPanel_ToolBar.Controls.Add(this.panelEx2);
            this.tabPanel_ToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPanel_ToolBar.Location = new System.Drawing.Point(0, 25);
            this.tabPanel_ToolBar.Margin = new System.Windows.Forms.Padding(0);
            this.tabPanel_ToolBar.Name = "tabPanel_ToolBar";
            this.tabPanel_ToolBar.Size = new System.Drawing.Size(892, 62);
            this.tabPanel_ToolBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabPanel_ToolBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tabPanel_ToolBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tabPanel_ToolBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPanel_ToolBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tabPanel_ToolBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.tabPanel_ToolBar.Style.GradientAngle = 90;
            this.tabPanel_ToolBar.TabIndex = 19;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panel_TabBg);
            this.panelEx1.Controls.Add(this.tabStrip_Nav);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(573, 62);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 22;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btn_应付);
            this.panelEx2.Controls.Add(this.btn_应收);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.btn_库存);
            this.panelEx2.Controls.Add(this.btn_资金);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(573, 0);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(319, 62);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Alpha = ((byte)(100));
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 20;
            // 
            // btn_资金
            // 
            this.btn_资金.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_资金.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_资金.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_资金.Font = new System.Drawing.Font("微软雅黑", 9.25F);
            this.btn_资金.Image = ((System.Drawing.Image)(resources.GetObject("btn_资金.Image")));
            this.btn_资金.ImageFixedSize = new System.Drawing.Size(40, 30);
            this.btn_资金.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_资金.ImageTextSpacing = 0;
            this.btn_资金.Location = new System.Drawing.Point(83, 0);
            this.btn_资金.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.btn_资金.Name = "btn_资金";
            this.btn_资金.Size = new System.Drawing.Size(76, 60);
            this.btn_资金.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_资金.TabIndex = 12;
            this.btn_资金.Text = "资金";
            this.btn_资金.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_资金.MouseEnter += new System.EventHandler(this.btn_四个按钮_MouseEnter);
            this.btn_资金.MouseLeave += new System.EventHandler(this.btn_四个按钮_MouseLeave);
            this.btn_资金.Click += new System.EventHandler(this.btn_四个按钮_Click);
            // 
            // btn_应收
            // 
            this.btn_应收.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_应收.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_应收.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_应收.Font = new System.Drawing.Font("微软雅黑", 9.25F);
            this.btn_应收.Image = ((System.Drawing.Image)(resources.GetObject("btn_应收.Image")));
            this.btn_应收.ImageFixedSize = new System.Drawing.Size(40, 30);
            this.btn_应收.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_应收.ImageTextSpacing = 0;
            this.btn_应收.Location = new System.Drawing.Point(161, 0);
            this.btn_应收.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btn_应收.Name = "btn_应收";
            this.btn_应收.Size = new System.Drawing.Size(76, 60);
            this.btn_应收.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_应收.TabIndex = 12;
            this.btn_应收.Text = "应收";
            this.btn_应收.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_应收.MouseEnter += new System.EventHandler(this.btn_四个按钮_MouseEnter);
            this.btn_应收.MouseLeave += new System.EventHandler(this.btn_四个按钮_MouseLeave);
            this.btn_应收.Click += new System.EventHandler(this.btn_四个按钮_Click);
            // 
            // btn_应付
            // 
            this.btn_应付.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_应付.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_应付.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_应付.Font = new System.Drawing.Font("微软雅黑", 9.25F);
            this.btn_应付.Image = ((System.Drawing.Image)(resources.GetObject("btn_应付.Image")));
            this.btn_应付.ImageFixedSize = new System.Drawing.Size(40, 30);
            this.btn_应付.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_应付.ImageTextSpacing = 0;
            this.btn_应付.Location = new System.Drawing.Point(239, 0);
            this.btn_应付.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_应付.Name = "btn_应付";
            this.btn_应付.Size = new System.Drawing.Size(76, 60);
            this.btn_应付.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_应付.TabIndex = 12;
            this.btn_应付.Text = "应付";
            this.btn_应付.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_应付.MouseEnter += new System.EventHandler(this.btn_四个按钮_MouseEnter);
            this.btn_应付.MouseLeave += new System.EventHandler(this.btn_四个按钮_MouseLeave);
            this.btn_应付.Click += new System.EventHandler(this.btn_四个按钮_Click);
            // 
            // btn_库存
            // 
            this.btn_库存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_库存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_库存.BackColor = System.Drawing.Color.Transparent;
            this.btn_库存.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_库存.Font = new System.Drawing.Font("微软雅黑", 9.25F);
            this.btn_库存.Image = ((System.Drawing.Image)(resources.GetObject("btn_库存.Image")));
            this.btn_库存.ImageFixedSize = new System.Drawing.Size(40, 30);
            this.btn_库存.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_库存.ImageTextSpacing = 0;
            this.btn_库存.Location = new System.Drawing.Point(5, 0);
            this.btn_库存.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_库存.Name = "btn_库存";
            this.btn_库存.Size = new System.Drawing.Size(76, 60);
            this.btn_库存.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_库存.TabIndex = 11;
            this.btn_库存.Text = "库存";
            this.btn_库存.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_库存.MouseEnter += new System.EventHandler(this.btn_四个按钮_MouseEnter);
            this.btn_库存.MouseLeave += new System.EventHandler(this.btn_四个按钮_MouseLeave);
            this.btn_库存.Click += new System.EventHandler(this.btn_四个按钮_Click);
            // 
            // panel_TabBg
            // 
            this.panel_TabBg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_TabBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_TabBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_TabBg.Controls.Add(this.lb_About);
            this.panel_TabBg.Location = new System.Drawing.Point(445, 0);
            this.panel_TabBg.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TabBg.Name = "panel_TabBg";
            this.panel_TabBg.Size = new System.Drawing.Size(128, 60);
            this.panel_TabBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_TabBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_TabBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_TabBg.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_TabBg.Style.BackgroundImage")));
            this.panel_TabBg.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.BottomRight;
            this.panel_TabBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_TabBg.Style.BorderWidth = 0;
            this.panel_TabBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_TabBg.Style.GradientAngle = 90;
            this.panel_TabBg.TabIndex = 21;
            // 
            // tabStrip_Nav
            // 
            this.tabStrip_Nav.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabStrip_Nav.AutoSelectAttachedControl = true;
            this.tabStrip_Nav.CanReorderTabs = true;
            this.tabStrip_Nav.CloseButtonOnTabsAlwaysDisplayed = false;
            this.tabStrip_Nav.CloseButtonOnTabsVisible = true;
            this.tabStrip_Nav.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabStrip_Nav.CloseButtonVisible = false;
            this.tabStrip_Nav.ColorScheme.TabBackground = System.Drawing.Color.Transparent;
            this.tabStrip_Nav.ColorScheme.TabBackground2 = System.Drawing.Color.Transparent;
            this.tabStrip_Nav.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(249))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(220)))), ((int)(((byte)(248))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(245))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(247))))), 1F)});
            this.tabStrip_Nav.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(235))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(168))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(218)))), ((int)(((byte)(89))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(141))))), 1F)});
            this.tabStrip_Nav.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254))))), 1F)});
            this.tabStrip_Nav.ContextMenuStrip = this.menu_导航;
            this.tabStrip_Nav.Dock = System.Windows.Forms.DockStyle.None;
            this.tabStrip_Nav.Location = new System.Drawing.Point(0, 0);
            this.tabStrip_Nav.Margin = new System.Windows.Forms.Padding(0);
            this.tabStrip_Nav.Name = "tabStrip_Nav";
            this.tabStrip_Nav.SelectedTab = null;
            this.tabStrip_Nav.Size = new System.Drawing.Size(448, 62);
            this.tabStrip_Nav.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabStrip_Nav.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.tabStrip_Nav.TabIndex = 13;
            // 
            // lb_About
            // 
            this.lb_About.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_About.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_About.BackgroundStyle.Class = "";
            this.lb_About.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_About.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_About.Font = new System.Drawing.Font("微软雅黑", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_About.Location = new System.Drawing.Point(4, 4);
            this.lb_About.Name = "lb_About";
            this.lb_About.Size = new System.Drawing.Size(124, 53);
            this.lb_About.TabIndex = 0;
            this.lb_About.Click += new System.EventHandler(this.menu_About_Click);
            // 
            // bar_Status
            // 
            this.bar_Status.AccessibleDescription = "DotNetBar Bar (bar_Status)";
            this.bar_Status.AccessibleName = "DotNetBar Bar";
            this.bar_Status.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.bar_Status.AntiAlias = true;
            this.bar_Status.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar_Status.Font = new System.Drawing.Font("微软雅黑", 8.25F);
            this.bar_Status.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.bar_Status.IsMaximized = false;
            this.bar_Status.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem_日期,
            this.labelItem_操作员,
            this.labelItem_数据库,
            this.labelItem_提示信息,
            this.labelItem_公司});
            this.bar_Status.ItemSpacing = 2;
            this.bar_Status.Location = new System.Drawing.Point(0, 448);
            this.bar_Status.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.bar_Status.Name = "bar_Status";
            this.bar_Status.Size = new System.Drawing.Size(892, 25);
            this.bar_Status.Stretch = true;
            this.bar_Status.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar_Status.TabIndex = 17;
            this.bar_Status.TabStop = false;
            this.bar_Status.Text = "bar_Status";
            this.bar_Status.Visible = false;
            // 
            // labelItem_日期
            // 
            this.labelItem_日期.Name = "labelItem_日期";
            this.labelItem_日期.PaddingBottom = 4;
            this.labelItem_日期.PaddingTop = 4;
            this.labelItem_日期.Width = 120;

            // 
            // labelItem_操作员
            // 
            this.labelItem_操作员.BeginGroup = true;
            this.labelItem_操作员.Name = "labelItem_操作员";
            this.labelItem_操作员.PaddingBottom = 4;
            this.labelItem_操作员.PaddingTop = 4;
            this.labelItem_操作员.Width = 120;
            // 
            // labelItem_数据库
            // 
            this.labelItem_数据库.BeginGroup = true;
            this.labelItem_数据库.Name = "labelItem_数据库";
            this.labelItem_数据库.PaddingBottom = 4;
            this.labelItem_数据库.PaddingTop = 4;
            this.labelItem_数据库.Width = 500;
            // 
            // labelItem_提示信息
            // 
            this.labelItem_提示信息.BeginGroup = true;
            this.labelItem_提示信息.Name = "labelItem_提示信息";
            this.labelItem_提示信息.PaddingBottom = 4;
            this.labelItem_提示信息.PaddingTop = 4;
            this.labelItem_提示信息.Stretch = true;
            // 
            // labelItem_公司
            // 
            this.labelItem_公司.BeginGroup = true;
            this.labelItem_公司.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelItem_公司.Name = "labelItem_公司";
            this.labelItem_公司.PaddingBottom = 4;
            this.labelItem_公司.PaddingTop = 4;
            this.labelItem_公司.Width = 200;
            this.labelItem_公司.Click += new System.EventHandler(this.labelItem_公司_Click);
            // 
            // timer_定时执行云备份
            // 
            this.timer_定时执行云备份.Enabled = true;
            this.timer_定时执行云备份.Interval = 300000;
            // 
            // tim_Action
            // 
            this.tim_Action.Interval = 2000;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            // 
            // backgroundWorker_云服务
            // 
            this.backgroundWorker_云服务.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_云服务_DoWork);
            this.backgroundWorker_云服务.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_云服务_RunWorkerCompleted);
            // 
            // backgroundWorker_宣传
            // 
            this.backgroundWorker_宣传.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_宣传_DoWork);
            this.backgroundWorker_宣传.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_宣传_RunWorkerCompleted);
            // 
            // balloonTip1
            // 
            this.balloonTip1.AutoCloseTimeOut = 10;
            this.balloonTip1.ShowCloseButton = false;
            // 
            // tim_TestDog
            // 
            this.tim_TestDog.Interval = 10000;
            this.tim_TestDog.Tick += new System.EventHandler(this.tim_TestDog_Tick);
            // 
            // MainForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(892, 473);
            this.Controls.Add(this.tabPanel_ToolBar);
            this.Controls.Add(this.m_MainMenu);
            this.Controls.Add(this.bar_Status);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.m_MainMenu;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "弈城财务";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.menu_导航.ResumeLayout(false);
            this.m_MainMenu.ResumeLayout(false);
            this.m_MainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar_Status)).EndInit();
            this.tabPanel_ToolBar.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panel_TabBg.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.tabStrip_Nav.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip m_MainMenu;
        public DevComponents.DotNetBar.LabelItem labelItem_日期;
        public DevComponents.DotNetBar.LabelItem labelItem_操作员;
        public DevComponents.DotNetBar.LabelItem labelItem_提示信息;
        public DevComponents.DotNetBar.LabelItem labelItem_公司;
        public DevComponents.DotNetBar.LabelItem labelItem_数据库;
        public DevComponents.DotNetBar.StyleManager styleManagerMain;
        public DevComponents.DotNetBar.Bar bar_Status;
        public System.Windows.Forms.Timer timer_定时执行云备份;
        public System.Windows.Forms.Timer tim_Action;
        private System.ComponentModel.BackgroundWorker backgroundWorker_云服务;
        private System.ComponentModel.BackgroundWorker backgroundWorker_宣传;
        private System.Windows.Forms.ContextMenuStrip menu_导航;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        public DevComponents.DotNetBar.TabStrip tabStrip_Nav;
        private System.Windows.Forms.ToolStripMenuItem menu_Help;
        private System.Windows.Forms.ToolStripMenuItem menu_Register;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menu_About;
        private DevComponents.DotNetBar.LabelX lb_About;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows2;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows3;
        private DevComponents.DotNetBar.PanelEx tabPanel_ToolBar;
        private DevComponents.DotNetBar.PanelEx panel_TabBg;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btn_资金;
        private DevComponents.DotNetBar.ButtonX btn_应收;
        private DevComponents.DotNetBar.ButtonX btn_应付;
        private DevComponents.DotNetBar.ButtonX btn_库存;
        private System.Windows.Forms.ToolStripMenuItem menu_Calculator;
        public DevComponents.DotNetBar.BalloonTip balloonTip1;
        public System.Windows.Forms.Timer tim_TestDog;

    }
}
