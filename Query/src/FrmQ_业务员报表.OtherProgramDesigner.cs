/*
 * Lays out the salesperson performance form. A top panel holds the date range, the group filter
 * controls and the statistic and upload buttons, and it sits above a tab control whose five tabs
 * each hold one read-only grid. InitializeComponent builds the controls and wires their events,
 * and Dispose releases the component container.
 */
using Common;
namespace Query
{
    partial class FrmQ_业务员报表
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
            // components is null if InitializeComponent never ran, so it is checked before Dispose
            // is called on it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in every case, so the form's child controls are released even
            // when there is no container.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_业务员报表));
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCalculateMax = new DevComponents.DotNetBar.ButtonX();
            this.柜组_CheckBox = new System.Windows.Forms.CheckBox();
            this.柜组_ComboBox = new System.Windows.Forms.ComboBox();
            this.柜组ComboBox = new Common.MyComboBox();
            this.bnt_upload = new DevComponents.DotNetBar.ButtonX();
            this.bnt_cal = new DevComponents.DotNetBar.ButtonX();
            this.dateInterval1 = new Common.DateInterval();
            this.barItemControlContainer1 = new Common.MyComboBox();
            this.barItemControlContainer2 = new Common.MyComboBox();
            this.sysMenu1 = new Frame.SysMenu();
            this.插入行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView收款终端 = new Frame.MyControls.MyDataGridView();
            this.dataGridView收款终端_Menu_1 = new Frame.MyControls.dgvMenu();
            this._TabControl = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridView_单品明细 = new Frame.MyControls.MyDataGridView();
            this.单品明细_DataGridView_Menu_1 = new Frame.MyControls.dgvMenu();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_按收款后单据的利润 = new Frame.MyControls.MyDataGridView();
            this.按收款后单据的利润_DataGridView_Menu_1 = new Frame.MyControls.dgvMenu();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridView_单据提成 = new Frame.MyControls.MyDataGridView();
            this.单据提成_DataGridView_Menu_1 = new Frame.MyControls.dgvMenu();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.myDataGridView2 = new Frame.MyControls.MyDataGridView();
            this.收款明细_dgvMenu = new Frame.MyControls.dgvMenu();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvInfo = new Frame.MyControls.MyDataGridView();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel1.SuspendLayout();
            this.sysMenu1.SuspendLayout();
            this.dataGridView收款终端_Menu_1.SuspendLayout();
            this._TabControl.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.单品明细_DataGridView_Menu_1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.按收款后单据的利润_DataGridView_Menu_1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.单据提成_DataGridView_Menu_1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.收款明细_dgvMenu.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.StatusBarBackground;
            this.expandableSplitter1.ExpandableControl = this.panel1;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(98)))), ((int)(((byte)(139)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(143)))), ((int)(((byte)(199)))));
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.White;
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.Empty;
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(98)))), ((int)(((byte)(139)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(98)))), ((int)(((byte)(139)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(118)))), ((int)(((byte)(181)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.White;
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 3;
            this.expandableSplitter1.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 267);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(999, 6);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCalculateMax);
            this.panel1.Controls.Add(this.柜组_CheckBox);
            this.panel1.Controls.Add(this.柜组_ComboBox);
            this.panel1.Controls.Add(this.柜组ComboBox);
            this.panel1.Controls.Add(this.bnt_upload);
            this.panel1.Controls.Add(this.bnt_cal);
            this.panel1.Controls.Add(this.dateInterval1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(999, 84);
            this.panel1.TabIndex = 4;
            // 
            // btnCalculateMax
            // 
            this.btnCalculateMax.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCalculateMax.Location = new System.Drawing.Point(602, 48);
            this.btnCalculateMax.Name = "btnCalculateMax";
            this.btnCalculateMax.Size = new System.Drawing.Size(103, 23);
            this.btnCalculateMax.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCalculateMax.TabIndex = 21;
            this.btnCalculateMax.Text = "一键计算20170725";
            this.btnCalculateMax.Visible = false;
            // 
            // 柜组_CheckBox
            // 
            this.柜组_CheckBox.Checked = true;
            this.柜组_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.柜组_CheckBox.Location = new System.Drawing.Point(440, 6);
            this.柜组_CheckBox.Name = "柜组_CheckBox";
            this.柜组_CheckBox.Size = new System.Drawing.Size(65, 29);
            this.柜组_CheckBox.TabIndex = 20;
            this.柜组_CheckBox.Text = "柜组";
            this.柜组_CheckBox.UseVisualStyleBackColor = true;
            // 
            // 柜组_ComboBox
            // 
            this.柜组_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.柜组_ComboBox.FormattingEnabled = true;
            this.柜组_ComboBox.ItemHeight = 12;
            this.柜组_ComboBox.Items.AddRange(new object[] {
            "全部柜组"});
            this.柜组_ComboBox.Location = new System.Drawing.Point(511, 8);
            this.柜组_ComboBox.Name = "柜组_ComboBox";
            this.柜组_ComboBox.Size = new System.Drawing.Size(84, 20);
            this.柜组_ComboBox.TabIndex = 19;
            // 
            // 柜组ComboBox
            // 
            this.柜组ComboBox.Add_Space = false;
            this.柜组ComboBox.allowDown = true;
            this.柜组ComboBox.allowEnter = true;
            this.柜组ComboBox.allowUp = true;
            this.柜组ComboBox.ContentType = Common.EnumContentType.String;
            this.柜组ComboBox.DisplayMember = "";
            this.柜组ComboBox.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.柜组ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.柜组ComboBox.FormattingEnabled = true;
            this.柜组ComboBox.ItemHeight = 12;
            this.柜组ComboBox.Items.AddRange(new object[] {
            ""});
            this.柜组ComboBox.Location = new System.Drawing.Point(511, 8);
            this.柜组ComboBox.Name = "柜组ComboBox";
            this.柜组ComboBox.option = "全部,";
            this.柜组ComboBox.Size = new System.Drawing.Size(84, 20);
            this.柜组ComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.柜组ComboBox.TabIndex = 18;
            this.柜组ComboBox.Visible = false;
            // 
            // bnt_upload
            // 
            this.bnt_upload.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bnt_upload.Location = new System.Drawing.Point(602, 11);
            this.bnt_upload.Name = "bnt_upload";
            this.bnt_upload.Size = new System.Drawing.Size(75, 23);
            this.bnt_upload.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bnt_upload.TabIndex = 17;
            this.bnt_upload.Text = "上传";
            this.bnt_upload.Visible = false;
            this.bnt_upload.Click += new System.EventHandler(this.bnt_upload_Click);
            // 
            // bnt_cal
            // 
            this.bnt_cal.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bnt_cal.Location = new System.Drawing.Point(702, 11);
            this.bnt_cal.Name = "bnt_cal";
            this.bnt_cal.Size = new System.Drawing.Size(75, 23);
            this.bnt_cal.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bnt_cal.TabIndex = 9;
            this.bnt_cal.Text = "统　计";
            this.bnt_cal.Click += new System.EventHandler(this.btnCal_Click);
            // 
            // dateInterval1
            // 
            this.dateInterval1._BeginDate = new System.DateTime(2016, 6, 27, 16, 5, 40, 0);
            this.dateInterval1._CurrentDate = new System.DateTime(2016, 6, 27, 16, 5, 40, 0);
            this.dateInterval1._EndDate = new System.DateTime(2016, 6, 27, 16, 5, 40, 0);
            this.dateInterval1._IsHorizontal = true;
            this.dateInterval1.BackColor = System.Drawing.SystemColors.Control;
            this.dateInterval1.Location = new System.Drawing.Point(4, 5);
            this.dateInterval1.Name = "dateInterval1";
            this.dateInterval1.Size = new System.Drawing.Size(420, 54);
            this.dateInterval1.TabIndex = 0;
            this.dateInterval1.Load += new System.EventHandler(this.dateInterval1_Load);
            // 
            // barItemControlContainer1
            // 
            this.barItemControlContainer1.Add_Space = false;
            this.barItemControlContainer1.allowDown = true;
            this.barItemControlContainer1.allowEnter = true;
            this.barItemControlContainer1.allowUp = true;
            this.barItemControlContainer1.ContentType = Common.EnumContentType.String;
            this.barItemControlContainer1.DisplayMember = "";
            this.barItemControlContainer1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.barItemControlContainer1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barItemControlContainer1.FormattingEnabled = true;
            this.barItemControlContainer1.ItemHeight = 12;
            this.barItemControlContainer1.Location = new System.Drawing.Point(1, 1);
            this.barItemControlContainer1.Name = "barItemControlContainer1";
            this.barItemControlContainer1.option = "";
            this.barItemControlContainer1.Size = new System.Drawing.Size(100, 20);
            this.barItemControlContainer1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barItemControlContainer1.TabIndex = 0;
            // 
            // barItemControlContainer2
            // 
            this.barItemControlContainer2.Add_Space = false;
            this.barItemControlContainer2.allowDown = true;
            this.barItemControlContainer2.allowEnter = true;
            this.barItemControlContainer2.allowUp = true;
            this.barItemControlContainer2.ContentType = Common.EnumContentType.String;
            this.barItemControlContainer2.DisplayMember = "";
            this.barItemControlContainer2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.barItemControlContainer2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barItemControlContainer2.FormattingEnabled = true;
            this.barItemControlContainer2.ItemHeight = 12;
            this.barItemControlContainer2.Location = new System.Drawing.Point(1, 1);
            this.barItemControlContainer2.Name = "barItemControlContainer2";
            this.barItemControlContainer2.option = "";
            this.barItemControlContainer2.Size = new System.Drawing.Size(100, 20);
            this.barItemControlContainer2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barItemControlContainer2.TabIndex = 0;
            // 
            // sysMenu1
            // 
            this.sysMenu1.AutoSize = false;
            this.sysMenu1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.sysMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入行ToolStripMenuItem,
            this.删除行ToolStripMenuItem});
            this.sysMenu1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sysMenu1.Name = "sysMenu1";
            this.sysMenu1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.sysMenu1.Size = new System.Drawing.Size(153, 53);
            // 
            // 插入行ToolStripMenuItem
            // 
            this.插入行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("插入行ToolStripMenuItem.Image")));
            this.插入行ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.插入行ToolStripMenuItem.Name = "插入行ToolStripMenuItem";
            this.插入行ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.插入行ToolStripMenuItem.Text = "插入行(&I)";
            this.插入行ToolStripMenuItem.Click += new System.EventHandler(this.menuItem插入行_Click);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除行ToolStripMenuItem.Image")));
            this.删除行ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.删除行ToolStripMenuItem.Text = "删除行(&D)";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.menuItem删除行_Click);
            // 
            // dataGridView收款终端
            // 
            this.dataGridView收款终端.CalculateCol = ((System.Collections.Generic.List<string>)(resources.GetObject("dataGridView收款终端.CalculateCol")));
            this.dataGridView收款终端.ContextMenuStrip = this.dataGridView收款终端_Menu_1;
            this.dataGridView收款终端.DgvName = null;
            this.dataGridView收款终端.dt_gdLoadProperty = null;
            this.dataGridView收款终端.isIdentityID = false;
            this.dataGridView收款终端.LastSelectRowIndex = ((int)(resources.GetObject("dataGridView收款终端.LastSelectRowIndex")));
            this.dataGridView收款终端.Location = new System.Drawing.Point(0, 0);
            this.dataGridView收款终端.Name = "dataGridView收款终端";
            this.dataGridView收款终端.ShowColSet = true;
            this.dataGridView收款终端.Tbl_ColSetting = null;
            this.dataGridView收款终端.ToolBtnProperty = null;
            this.dataGridView收款终端.uc_left = null;
            this.dataGridView收款终端.uc_Title = null;
            this.dataGridView收款终端.UIDataGridView = null;
            this.dataGridView收款终端.UserColSetting = null;
            this.dataGridView收款终端.UserName = null;
            // 
            // dataGridView收款终端_Menu_1
            // 
            this.dataGridView收款终端_Menu_1.AutoSize = false;
            this.dataGridView收款终端_Menu_1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.dataGridView收款终端_Menu_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入行ToolStripMenuItem});
            this.dataGridView收款终端_Menu_1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.dataGridView收款终端_Menu_1.Name = "materialMenu_1";
            this.dataGridView收款终端_Menu_1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.dataGridView收款终端_Menu_1.Size = new System.Drawing.Size(153, 53);
            // 
            // _TabControl
            // 
            this._TabControl.BackColor = System.Drawing.Color.Transparent;
            this._TabControl.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this._TabControl.CloseButtonVisible = true;
            this._TabControl.CloseButtonOnTabsVisible = true;
            this._TabControl.Controls.Add(this.tabControlPanel1);
            this._TabControl.Controls.Add(this.tabControlPanel2);
            this._TabControl.Controls.Add(this.tabControlPanel3);
            this._TabControl.Controls.Add(this.tabControlPanel4);
            this._TabControl.Controls.Add(this.tabControlPanel5);
            this._TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TabControl.FixedTabSize = new System.Drawing.Size(100, 22);
            this._TabControl.Location = new System.Drawing.Point(0, 84);
            this._TabControl.Name = "_TabControl";
            this._TabControl.SelectedTabIndex = 0;
            this._TabControl.SelectedTabFont = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this._TabControl.Size = new System.Drawing.Size(999, 183);
            this._TabControl.TabIndex = 21;
            this._TabControl.Tabs.Add(this.tabItem1);
            this._TabControl.Tabs.Add(this.tabItem2);
            this._TabControl.Tabs.Add(this.tabItem3);
            this._TabControl.Tabs.Add(this.tabItem4);
            this._TabControl.Tabs.Add(this.tabItem5);
            this._TabControl.Text = "tabControl2";
            this._TabControl.TabItemOpen += new System.EventHandler(this._TabControl_TabItemOpen);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dataGridView_单品明细);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(999, 158);
            this.tabControlPanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.tabControlPanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground2;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBorder;
            this.tabControlPanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // dataGridView_单品明细
            // 
            this.dataGridView_单品明细.AllowUserToAddRows = false;
            this.dataGridView_单品明细.AllowUserToDeleteRows = false;
            this.dataGridView_单品明细.AllowUserToOrderColumns = true;
            this.dataGridView_单品明细.AllowUserToResizeRows = false;
            this.dataGridView_单品明细.AutoGenerateColumns = false;
            this.dataGridView_单品明细.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_单品明细.CalculateCol = ((System.Collections.Generic.List<string>)(resources.GetObject("dataGridView_单品明细.CalculateCol")));
            this.dataGridView_单品明细.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_单品明细.ContextMenuStrip = this.单品明细_DataGridView_Menu_1;
            this.dataGridView_单品明细.DgvName = "Q_单品明细";
            this.dataGridView_单品明细.dt_gdLoadProperty = null;
            this.dataGridView_单品明细.isDelete = false;
            this.dataGridView_单品明细.isEdit = false;
            this.dataGridView_单品明细.isIdentityID = false;
            this.dataGridView_单品明细.isRight = false;
            this.dataGridView_单品明细.LastSelectRowIndex = ((int)(resources.GetObject("dataGridView_单品明细.LastSelectRowIndex")));
            this.dataGridView_单品明细.Location = new System.Drawing.Point(1, 1);
            this.dataGridView_单品明细.Name = "dataGridView_单品明细";
            this.dataGridView_单品明细.ReadOnly = true;
            this.dataGridView_单品明细.RowTemplate.Height = 23;
            this.dataGridView_单品明细.ShowColSet = true;
            this.dataGridView_单品明细.Size = new System.Drawing.Size(997, 156);
            this.dataGridView_单品明细.TabIndex = 0;
            this.dataGridView_单品明细.Tbl_ColSetting = null;
            this.dataGridView_单品明细.ToolBtnProperty = null;
            this.dataGridView_单品明细.uc_left = null;
            this.dataGridView_单品明细.uc_Title = null;
            this.dataGridView_单品明细.UIDataGridView = null;
            this.dataGridView_单品明细.UserColSetting = null;
            this.dataGridView_单品明细.UserName = null;
            // 
            // 单品明细_DataGridView_Menu_1
            // 
            this.单品明细_DataGridView_Menu_1.AutoSize = false;
            this.单品明细_DataGridView_Menu_1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.单品明细_DataGridView_Menu_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入行ToolStripMenuItem});
            this.单品明细_DataGridView_Menu_1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.单品明细_DataGridView_Menu_1.Name = "materialMenu_1";
            this.单品明细_DataGridView_Menu_1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.单品明细_DataGridView_Menu_1.Size = new System.Drawing.Size(153, 53);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "单品明细提成";
            this.tabItem1.Tooltip = "单品明细提成";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlPanel2.BackgroundImage")));
            this.tabControlPanel2.Controls.Add(this.dgv_按收款后单据的利润);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(999, 155);
            this.tabControlPanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.tabControlPanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground2;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBorder;
            this.tabControlPanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // dgv_按收款后单据的利润
            // 
            this.dgv_按收款后单据的利润.AllowUserToAddRows = false;
            this.dgv_按收款后单据的利润.AllowUserToDeleteRows = false;
            this.dgv_按收款后单据的利润.AllowUserToOrderColumns = true;
            this.dgv_按收款后单据的利润.AllowUserToResizeRows = false;
            this.dgv_按收款后单据的利润.AutoGenerateColumns = false;
            this.dgv_按收款后单据的利润.BackColor = System.Drawing.SystemColors.Window;
            this.dgv_按收款后单据的利润.BackgroundColor = System.Drawing.Color.White;
            this.dgv_按收款后单据的利润.CalculateCol = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv_按收款后单据的利润.CalculateCol")));
            this.dgv_按收款后单据的利润.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv_按收款后单据的利润.ContextMenuStrip = this.按收款后单据的利润_DataGridView_Menu_1;
            this.dgv_按收款后单据的利润.DgvName = "Q_退单明细";
            this.dgv_按收款后单据的利润.dt_gdLoadProperty = null;
            this.dgv_按收款后单据的利润.isDelete = false;
            this.dgv_按收款后单据的利润.isEdit = false;
            this.dgv_按收款后单据的利润.isIdentityID = false;
            this.dgv_按收款后单据的利润.isRight = false;
            this.dgv_按收款后单据的利润.LastSelectRowIndex = ((int)(resources.GetObject("dgv_按收款后单据的利润.LastSelectRowIndex")));
            this.dgv_按收款后单据的利润.Location = new System.Drawing.Point(1, 1);
            this.dgv_按收款后单据的利润.Name = "dgv_按收款后单据的利润";
            this.dgv_按收款后单据的利润.ReadOnly = true;
            this.dgv_按收款后单据的利润.RowTemplate.Height = 23;
            this.dgv_按收款后单据的利润.ShowColSet = true;
            this.dgv_按收款后单据的利润.Size = new System.Drawing.Size(997, 153);
            this.dgv_按收款后单据的利润.TabIndex = 1;
            this.dgv_按收款后单据的利润.Tbl_ColSetting = null;
            this.dgv_按收款后单据的利润.ToolBtnProperty = null;
            this.dgv_按收款后单据的利润.uc_left = null;
            this.dgv_按收款后单据的利润.uc_Title = null;
            this.dgv_按收款后单据的利润.UIDataGridView = null;
            this.dgv_按收款后单据的利润.UserColSetting = null;
            this.dgv_按收款后单据的利润.UserName = null;
            // 
            // 按收款后单据的利润_DataGridView_Menu_1
            // 
            this.按收款后单据的利润_DataGridView_Menu_1.AutoSize = false;
            this.按收款后单据的利润_DataGridView_Menu_1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.按收款后单据的利润_DataGridView_Menu_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入行ToolStripMenuItem});
            this.按收款后单据的利润_DataGridView_Menu_1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.按收款后单据的利润_DataGridView_Menu_1.Name = "materialMenu_1";
            this.按收款后单据的利润_DataGridView_Menu_1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.按收款后单据的利润_DataGridView_Menu_1.Size = new System.Drawing.Size(153, 53);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "按收款后单据的利润";
            this.tabItem2.Tooltip = "按收款后单据的利润";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlPanel3.BackgroundImage")));
            this.tabControlPanel3.Controls.Add(this.dataGridView_单据提成);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(999, 155);
            this.tabControlPanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.tabControlPanel3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground2;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBorder;
            this.tabControlPanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // dataGridView_单据提成
            // 
            this.dataGridView_单据提成.AllowUserToAddRows = false;
            this.dataGridView_单据提成.AllowUserToDeleteRows = false;
            this.dataGridView_单据提成.AllowUserToOrderColumns = true;
            this.dataGridView_单据提成.AllowUserToResizeRows = false;
            this.dataGridView_单据提成.AutoGenerateColumns = false;
            this.dataGridView_单据提成.BackColor = System.Drawing.SystemColors.Window;
            this.dataGridView_单据提成.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_单据提成.CalculateCol = ((System.Collections.Generic.List<string>)(resources.GetObject("dataGridView_单据提成.CalculateCol")));
            this.dataGridView_单据提成.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_单据提成.ContextMenuStrip = this.单据提成_DataGridView_Menu_1;
            this.dataGridView_单据提成.DgvName = "Q_单据明细";
            this.dataGridView_单据提成.dt_gdLoadProperty = null;
            this.dataGridView_单据提成.isDelete = false;
            this.dataGridView_单据提成.isEdit = false;
            this.dataGridView_单据提成.isIdentityID = false;
            this.dataGridView_单据提成.isRight = false;
            this.dataGridView_单据提成.LastSelectRowIndex = ((int)(resources.GetObject("dataGridView_单据提成.LastSelectRowIndex")));
            this.dataGridView_单据提成.Location = new System.Drawing.Point(1, 1);
            this.dataGridView_单据提成.Name = "dataGridView_单据提成";
            this.dataGridView_单据提成.ReadOnly = true;
            this.dataGridView_单据提成.RowTemplate.Height = 23;
            this.dataGridView_单据提成.ShowColSet = true;
            this.dataGridView_单据提成.Size = new System.Drawing.Size(997, 153);
            this.dataGridView_单据提成.TabIndex = 1;
            this.dataGridView_单据提成.Tbl_ColSetting = null;
            this.dataGridView_单据提成.ToolBtnProperty = null;
            this.dataGridView_单据提成.uc_left = null;
            this.dataGridView_单据提成.uc_Title = null;
            this.dataGridView_单据提成.UIDataGridView = null;
            this.dataGridView_单据提成.UserColSetting = null;
            this.dataGridView_单据提成.UserName = null;
            // 
            // 单据提成_DataGridView_Menu_1
            // 
            this.单据提成_DataGridView_Menu_1.AutoSize = false;
            this.单据提成_DataGridView_Menu_1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.单据提成_DataGridView_Menu_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入行ToolStripMenuItem});
            this.单据提成_DataGridView_Menu_1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.单据提成_DataGridView_Menu_1.Name = "materialMenu_1";
            this.单据提成_DataGridView_Menu_1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.单据提成_DataGridView_Menu_1.Size = new System.Drawing.Size(153, 53);
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "按单据提成查看";
            this.tabItem3.Tooltip = "按单据提成查看";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlPanel4.BackgroundImage")));
            this.tabControlPanel4.Controls.Add(this.myDataGridView2);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(999, 155);
            this.tabControlPanel4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.tabControlPanel4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground2;
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBorder;
            this.tabControlPanel4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // myDataGridView2
            // 
            this.myDataGridView2.AllowUserToAddRows = false;
            this.myDataGridView2.AllowUserToDeleteRows = false;
            this.myDataGridView2.AllowUserToOrderColumns = true;
            this.myDataGridView2.AllowUserToResizeRows = false;
            this.myDataGridView2.AutoGenerateColumns = false;
            this.myDataGridView2.BackColor = System.Drawing.SystemColors.Window;
            this.myDataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.myDataGridView2.CalculateCol = ((System.Collections.Generic.List<string>)(resources.GetObject("myDataGridView2.CalculateCol")));
            this.myDataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.myDataGridView2.ContextMenuStrip = this.收款明细_dgvMenu;
            this.myDataGridView2.DgvName = "Q_单据明细";
            this.myDataGridView2.dt_gdLoadProperty = null;
            this.myDataGridView2.isDelete = false;
            this.myDataGridView2.isEdit = false;
            this.myDataGridView2.isIdentityID = false;
            this.myDataGridView2.isRight = false;
            this.myDataGridView2.LastSelectRowIndex = ((int)(resources.GetObject("myDataGridView2.LastSelectRowIndex")));
            this.myDataGridView2.Location = new System.Drawing.Point(1, 1);
            this.myDataGridView2.Name = "myDataGridView2";
            this.myDataGridView2.ReadOnly = true;
            this.myDataGridView2.RowTemplate.Height = 23;
            this.myDataGridView2.ShowColSet = true;
            this.myDataGridView2.Size = new System.Drawing.Size(997, 153);
            this.myDataGridView2.TabIndex = 1;
            this.myDataGridView2.Tbl_ColSetting = null;
            this.myDataGridView2.ToolBtnProperty = null;
            this.myDataGridView2.uc_left = null;
            this.myDataGridView2.uc_Title = null;
            this.myDataGridView2.UIDataGridView = null;
            this.myDataGridView2.UserColSetting = null;
            this.myDataGridView2.UserName = null;
            // 
            // 收款明细_dgvMenu
            // 
            this.收款明细_dgvMenu.AutoSize = false;
            this.收款明细_dgvMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.收款明细_dgvMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入行ToolStripMenuItem});
            this.收款明细_dgvMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.收款明细_dgvMenu.Name = "materialMenu_1";
            this.收款明细_dgvMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.收款明细_dgvMenu.Size = new System.Drawing.Size(153, 53);
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "按收款提成查看";
            this.tabItem4.Tooltip = "按收款提成查看";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlPanel5.BackgroundImage")));
            this.tabControlPanel5.Controls.Add(this.dgvInfo);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(999, 155);
            this.tabControlPanel5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.tabControlPanel5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground2;
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBorder;
            this.tabControlPanel5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemText;
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItem5;
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToOrderColumns = true;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.AutoGenerateColumns = false;
            this.dgvInfo.BackColor = System.Drawing.SystemColors.Window;
            this.dgvInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvInfo.CalculateCol = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvInfo.CalculateCol")));
            this.dgvInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvInfo.DgvName = "Q_单据明细Text";
            this.dgvInfo.dt_gdLoadProperty = null;
            this.dgvInfo.isDelete = false;
            this.dgvInfo.isEdit = false;
            this.dgvInfo.isIdentityID = false;
            this.dgvInfo.isRight = false;
            this.dgvInfo.LastSelectRowIndex = ((int)(resources.GetObject("dgvInfo.LastSelectRowIndex")));
            this.dgvInfo.Location = new System.Drawing.Point(1, 1);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.ShowColSet = false;
            this.dgvInfo.Size = new System.Drawing.Size(997, 153);
            this.dgvInfo.TabIndex = 1;
            this.dgvInfo.Tbl_ColSetting = null;
            this.dgvInfo.ToolBtnProperty = null;
            this.dgvInfo.uc_left = null;
            this.dgvInfo.uc_Title = null;
            this.dgvInfo.UIDataGridView = null;
            this.dgvInfo.UserColSetting = null;
            this.dgvInfo.UserName = null;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "按经销查看";
            this.tabItem5.Tooltip = "按经销查看";
            // 
            // FrmQ_业务员报表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 267);
            this.Controls.Add(this._TabControl);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panel1);
            this.Name = "FrmQ_业务员报表";
            this.Text = "业绩统计";
            this.Load += new System.EventHandler(this.winClient_Load);
            this.panel1.ResumeLayout(false);
            this.sysMenu1.ResumeLayout(false);
            this.dataGridView收款终端_Menu_1.ResumeLayout(false);
            this._TabControl.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.单品明细_DataGridView_Menu_1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.按收款后单据的利润_DataGridView_Menu_1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.单据提成_DataGridView_Menu_1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.收款明细_dgvMenu.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Collapses and expands panel1, which is set as its ExpandableControl.
        /// </summary>
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private Common.DateInterval dateInterval1;
        private Common.MyComboBox barItemControlContainer1;
        private Common.MyComboBox barItemControlContainer2;
        private Frame.SysMenu sysMenu1;
        private System.Windows.Forms.ToolStripMenuItem 插入行ToolStripMenuItem;
        private Frame.MyControls.dgvMenu dataGridView收款终端_Menu_1;
        private Frame.MyControls.MyDataGridView dataGridView收款终端;
        private DevComponents.DotNetBar.ButtonX bnt_cal;
        private DevComponents.DotNetBar.TabControl _TabControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private Frame.MyControls.MyDataGridView dataGridView_单品明细;
        private Frame.MyControls.dgvMenu 单品明细_DataGridView_Menu_1;
        private Frame.MyControls.MyDataGridView dgv_按收款后单据的利润;
        private Frame.MyControls.dgvMenu 按收款后单据的利润_DataGridView_Menu_1;
        private Frame.MyControls.MyDataGridView dataGridView_单据提成;
        private Frame.MyControls.dgvMenu 单据提成_DataGridView_Menu_1;
        private Frame.MyControls.MyDataGridView myDataGridView2;
        private Frame.MyControls.dgvMenu 收款明细_dgvMenu;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabItem tabItem5;
        /// <summary>
        /// Unlike the other tab grids, it has no context menu and no column-settings option.
        /// </summary>
        private Frame.MyControls.MyDataGridView dgvInfo;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
        /// <summary>
        /// Hidden, and placed at the same point as 柜组_ComboBox, so only one of the two can be seen
        /// there.
        /// </summary>
        private Common.MyComboBox 柜组ComboBox;
        private DevComponents.DotNetBar.ButtonX bnt_upload;
        private System.Windows.Forms.CheckBox 柜组_CheckBox;
        /// <summary>
        /// A DropDownList that starts with the single item 全部柜组.
        /// </summary>
        private System.Windows.Forms.ComboBox 柜组_ComboBox;
        private DevComponents.DotNetBar.ButtonX btnCalculateMax;
    }
}
