namespace RightManage
{
    public partial class Frm_OperatorRight : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;





        #region Windows 窗体设计器生成的代码






        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_OperatorRight));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("系统图形");
            this.label1 = new System.Windows.Forms.Label();
            this.lb_业务说明 = new System.Windows.Forms.Label();
            this.tree_Menu = new System.Windows.Forms.TreeView();
            this.btn_SaveMenu = new DevComponents.DotNetBar.ButtonX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.lstv_operator = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.dg_Operator = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.操作员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgStyle_Operator = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.dg_BizRight = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.权限ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.权限类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.业务权限名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgStyle_BizRight = new System.Windows.Forms.DataGridTableStyle();
            this.dgCol_BizRight = new System.Windows.Forms.DataGridTextBoxColumn();
            this.restoreDirectory = new System.Windows.Forms.ColumnHeader();
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.lb_Business = new System.Windows.Forms.Label();
            this.panel_Close = new DevComponents.DotNetBar.PanelEx();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.check_All1 = new Frame.Check_All(this.components);
            this.btn_保存业务权限 = new DevComponents.DotNetBar.ButtonX();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("黑体", 15F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(246, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "权限管理";
            // 
            // lb_业务说明
            // 
            this.lb_业务说明.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_业务说明.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lb_业务说明.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_业务说明.Location = new System.Drawing.Point(486, 280);
            this.lb_业务说明.Name = "lb_业务说明";
            this.lb_业务说明.Size = new System.Drawing.Size(215, 57);
            this.lb_业务说明.TabIndex = 104;
            this.lb_业务说明.Text = "label4";
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tree_Menu.Location = new System.Drawing.Point(249, 29);
            this.tree_Menu.Name = "tree_Menu";
            treeNode1.Name = "系统图形";
            treeNode1.Text = "系统图形";
            this.tree_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tree_Menu.Size = new System.Drawing.Size(229, 305);
            this.tree_Menu.TabIndex = 106;
            this.tree_Menu.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterCheck);
            // 
            // btn_SaveMenu
            // 
            this.btn_SaveMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SaveMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SaveMenu.BackColor = System.Drawing.Color.Transparent;
            this.btn_SaveMenu.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_SaveMenu.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_SaveMenu.Location = new System.Drawing.Point(284, 343);
            this.btn_SaveMenu.Name = "btn_SaveMenu";
            this.btn_SaveMenu.Size = new System.Drawing.Size(140, 28);
            this.btn_SaveMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_SaveMenu.TabIndex = 105;
            this.btn_SaveMenu.Text = "保存权限";
            this.btn_SaveMenu.Click += new System.EventHandler(this.btn_SaveMenu_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btn_SaveMenu, "构造更改系统权限集合，只保存变更了的权限，如果将所有权限全部取消掉，将会权限为空，导致权限系统也不能访问，需要谨慎。");
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(483, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 99;
            this.label3.Text = "业务权限定义";
            this.label3.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.CloseButtonVisible = false;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(112)))), ((int)(((byte)(219)))));
            this.tabControl1.Location = new System.Drawing.Point(4, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.NavigationButtonsVisible = false;
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Underline);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(239, 311);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.TabStop = false;
            this.tabControl1.Text = "权限设置";
            this.tabControl1.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.AttachedControl = this.tabControlPanel1;
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.Text = "图形权限";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlPanel1.Controls.Add(this.btn_图形);
            this.tabControlPanel1.Controls.Add(this.lstv_operator);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.ShowFocusRectangle = false;
            this.tabControlPanel1.Size = new System.Drawing.Size(237, 305);
            this.tabControlPanel1.Style.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.Style.Shadow.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_图形;
            this.tabControlPanel1.Text = "图形权限";
            // 
            // btn_图形
            // 
            this.btn_图形.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_图形.BackColor = System.Drawing.Color.Transparent;
            this.btn_图形.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_图形.Location = new System.Drawing.Point(165, 3);
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Size = new System.Drawing.Size(35, 25);
            this.btn_图形.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_图形.TabIndex = 13;
            this.btn_图形.Text = "图形";
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            // 
            // lstv_operator
            // 
            this.lstv_operator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_operator.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_operator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_operator.FullRowSelect = true;
            this.lstv_operator.Location = new System.Drawing.Point(1, 1);
            this.lstv_operator.MultiSelect = false;
            this.lstv_operator.Name = "lstv_operator";
            this.lstv_operator.Size = new System.Drawing.Size(235, 303);
            this.lstv_operator.TabIndex = 3;
            this.lstv_operator.UseCompatibleStateImageBehavior = false;
            this.lstv_operator.View = System.Windows.Forms.View.Details;
            this.lstv_operator.Click += new System.EventHandler(this.lstv_operator_Click);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 150;
            // 
            // tabItem_表格
            // 
            this.tabItem_表格.AttachedControl = this.tabControlPanel2;
            this.tabItem_表格.Name = "tabItem_表格";
            this.tabItem_表格.Text = "表格权限";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlPanel2.Controls.Add(this.btn_表格);
            this.tabControlPanel2.Controls.Add(this.dg_Operator);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.ShowFocusRectangle = false;
            this.tabControlPanel2.Size = new System.Drawing.Size(237, 305);
            this.tabControlPanel2.Style.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.Style.Shadow.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_表格;
            this.tabControlPanel2.Text = "表格权限";
            // 
            // btn_表格
            // 
            this.btn_表格.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_表格.BackColor = System.Drawing.Color.Transparent;
            this.btn_表格.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_表格.Location = new System.Drawing.Point(204, 3);
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Size = new System.Drawing.Size(35, 25);
            this.btn_表格.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_表格.TabIndex = 12;
            this.btn_表格.Text = "表格";
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            // 
            // dg_Operator
            // 
            this.dg_Operator.AllowUserToAddRows = false;
            this.dg_Operator.AllowUserToDeleteRows = false;
            this.dg_Operator.ColumnHeadersHeight = 23;
            this.dg_Operator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.操作员ID,
            this.姓名});
            this.dg_Operator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_Operator.Location = new System.Drawing.Point(1, 1);
            this.dg_Operator.Name = "dg_Operator";
            this.dg_Operator.ReadOnly = true;
            this.dg_Operator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_Operator.Size = new System.Drawing.Size(235, 303);
            this.dg_Operator.TabIndex = 1;
            this.dg_Operator.CurrentCellChanged += new System.EventHandler(this.dg_Operator_CurrentCellChanged);
            // 
            // 操作员ID
            // 
            this.操作员ID.DataPropertyName = "操作员ID";
            this.操作员ID.HeaderText = "";
            this.操作员ID.Name = "操作员ID";
            this.操作员ID.ReadOnly = true;
            this.操作员ID.Visible = false;
            // 
            // 姓名
            // 
            this.姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.姓名.DataPropertyName = "姓名";
            this.姓名.HeaderText = "";
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            // 
            // dgStyle_Operator
            // 
            this.dgStyle_Operator.AlternatingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.dgStyle_Operator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgStyle_Operator.DataGrid = null;
            this.dgStyle_Operator.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn6});
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "";
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "";
            this.dataGridTextBoxColumn6.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 150;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.Location = new System.Drawing.Point(12, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 109;
            this.label2.Text = "系統操作员";
            // 
            // dg_BizRight
            // 
            this.dg_BizRight.AllowUserToAddRows = false;
            this.dg_BizRight.AllowUserToDeleteRows = false;
            this.dg_BizRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_BizRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.权限ID,
            this.权限类别,
            this.选中,
            this.业务权限名称});
            this.dg_BizRight.Location = new System.Drawing.Point(486, 30);
            this.dg_BizRight.Name = "dg_BizRight";
            this.dg_BizRight.RowHeadersVisible = false;
            this.dg_BizRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_BizRight.Size = new System.Drawing.Size(215, 251);
            this.dg_BizRight.TabIndex = 1;
            this.dg_BizRight.SelectionChanged += new System.EventHandler(this.dg_BizRight_SelectionChanged);
            // 
            // 权限ID
            // 
            this.权限ID.DataPropertyName = "权限ID";
            this.权限ID.HeaderText = "权限ID";
            this.权限ID.Name = "权限ID";
            this.权限ID.Visible = false;
            // 
            // 权限类别
            // 
            this.权限类别.DataPropertyName = "权限类别";
            this.权限类别.HeaderText = "权限类别";
            this.权限类别.Name = "权限类别";
            this.权限类别.Visible = false;
            // 
            // 选中
            // 
            this.选中.HeaderText = "";
            this.选中.Name = "选中";
            this.选中.FalseValue = "0";
            this.选中.TrueValue = "1";
            this.选中.Width = 45;
            // 
            // 业务权限名称
            // 
            this.业务权限名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.业务权限名称.DataPropertyName = "业务权限名称";
            this.业务权限名称.HeaderText = "";
            this.业务权限名称.Name = "业务权限名称";
            // 
            // dgStyle_BizRight
            // 
            this.dgStyle_BizRight.AlternatingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.dgStyle_BizRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgStyle_BizRight.DataGrid = null;
            this.dgStyle_BizRight.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dgCol_BizRight});
            // 
            // dgCol_BizRight
            // 
            this.dgCol_BizRight.Format = "";
            this.dgCol_BizRight.FormatInfo = null;
            this.dgCol_BizRight.HeaderText = "";
            // 
            // restoreDirectory
            // 
            this.restoreDirectory.Text = "";
            this.restoreDirectory.Width = 100;
            // 
            // panel_Top
            // 
            this.panel_Top.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.CanvasStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Controls.Add(this.lb_Business);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(721, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.StyleMouseDown.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.StyleMouseDown.BackColorGradientAngle = 90;
            this.panel_Top.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.StyleMouseOver.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.StyleMouseOver.BackColorGradientAngle = 90;
            this.panel_Top.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.TabIndex = 0;
            // 
            // lb_Caption
            // 
            this.lb_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lb_Caption.Image = global::RightManage.Properties.Resources.logo;
            this.lb_Caption.Location = new System.Drawing.Point(0, -26);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(721, 40);
            this.lb_Caption.TabIndex = 7;
            // 
            // lb_Business
            // 
            this.lb_Business.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lb_Business.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lb_Business.Image = ((System.Drawing.Image)(resources.GetObject("lb_Business.Image")));
            this.lb_Business.Location = new System.Drawing.Point(32, 10);
            this.lb_Business.Name = "lb_Business";
            this.lb_Business.Size = new System.Drawing.Size(153, 21);
            this.lb_Business.TabIndex = 8;
            // 
            // panel_Close
            // 
            this.panel_Close.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Close.CanvasStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Location = new System.Drawing.Point(607, 0);
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new System.Drawing.Size(114, 40);
            this.panel_Close.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Close.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Close.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel_Close.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Close.StyleMouseDown.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Close.StyleMouseDown.BackColorGradientAngle = 90;
            this.panel_Close.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel_Close.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Close.StyleMouseOver.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Close.StyleMouseOver.BackColorGradientAngle = 90;
            this.panel_Close.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel_Close.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Image = global::RightManage.Properties.Resources.btn_colose;
            this.btn_Close.Location = new System.Drawing.Point(5, 5);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(106, 26);
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Close.TabIndex = 7;
            this.btn_Close.TabStop = false;
            this.btn_Close.Text = "关闭";
            // 
            // panel_Main
            // 
            this.panel_Main.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Main.CanvasStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_Main.Controls.Add(this.check_All1);
            this.panel_Main.Controls.Add(this.btn_保存业务权限);
            this.panel_Main.Controls.Add(this.btn_SaveMenu);
            this.panel_Main.Controls.Add(this.lb_业务说明);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.dg_BizRight);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 40);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(721, 389);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColorGradientAngle = 90;
            this.panel_Main.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panel_Main.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(132)))), ((int)(((byte)(241)))));
            this.panel_Main.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.StyleMouseDown.BackColorGradientAngle = 90;
            this.panel_Main.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.StyleMouseOver.BackColorGradientAngle = 90;
            this.panel_Main.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.TabIndex = 1;
            // 
            // check_All1
            // 
            this.check_All1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_All1.BackColor = System.Drawing.Color.Transparent;
            this.check_All1.Checked = true;
            this.check_All1.Location = new System.Drawing.Point(528, 36);
            this.check_All1.Margin = new System.Windows.Forms.Padding(0);
            this.check_All1.Name = "check_All1";
            this.check_All1.Size = new System.Drawing.Size(15, 14);
            this.check_All1.TabIndex = 111;
            // 
            // btn_保存业务权限
            // 
            this.btn_保存业务权限.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存业务权限.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_保存业务权限.BackColor = System.Drawing.Color.Transparent;
            this.btn_保存业务权限.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_保存业务权限.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_保存业务权限.Location = new System.Drawing.Point(521, 343);
            this.btn_保存业务权限.Name = "btn_保存业务权限";
            this.btn_保存业务权限.Size = new System.Drawing.Size(140, 28);
            this.btn_保存业务权限.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_保存业务权限.TabIndex = 110;
            this.btn_保存业务权限.Text = "保存业务权限";
            this.btn_保存业务权限.Click += new System.EventHandler(this.btn_保存业务权限_Click);
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            // 
            // Frm_OperatorRight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScrollMargin = new System.Drawing.Size(5, 5);
            this.AutoScrollMinSize = new System.Drawing.Size(5, 5);
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(721, 429);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font("黑体", 10.5F);
            this.Name = "Frm_OperatorRight";
            this.Tag = "权限管理";
            this.Text = "权限管理";
            this.Load += new System.EventHandler(this.Frm_OperatorRight_Load);
            this.Shown += new System.EventHandler(this.Frm_OperatorRight_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.ListView lstv_operator;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dg_Operator;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private System.Windows.Forms.DataGridTableStyle dgStyle_Operator;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader restoreDirectory;
        private System.Windows.Forms.TreeView tree_Menu;
        private DevComponents.DotNetBar.ButtonX btn_SaveMenu;
        private System.Windows.Forms.Label lb_业务说明;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dg_BizRight;
        private System.Windows.Forms.DataGridTableStyle dgStyle_BizRight;
        private System.Windows.Forms.DataGridTextBoxColumn dgCol_BizRight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 权限ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 权限类别;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务权限名称;
        private DevComponents.DotNetBar.PanelEx panel_Top;
        private System.Windows.Forms.Label lb_Caption;
        private DevComponents.DotNetBar.PanelEx panel_Close;
        private DevComponents.DotNetBar.ButtonX btn_Close;
        private System.Windows.Forms.Label lb_Business;
        private DevComponents.DotNetBar.PanelEx panel_Main;
        private DevComponents.DotNetBar.ButtonX btn_保存业务权限;

        private Frame.Check_All check_All1;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private bool _IsInitOk;
    }
}
