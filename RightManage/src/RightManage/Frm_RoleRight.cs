namespace RightManage
{
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Parameters;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar;

    /// <summary>
    /// Screen for one role at a time: the menu tree and business-right grid show what the selected
    /// role holds, and the two operator grids list operators for that role. Every action reads the
    /// role at iNowPoint.
    /// </summary>
    public class Frm_RoleRight : FrmBaseFrame
    {
        
        private IContainer components;

       
        private ButtonX btn_AddOperator;
        private ButtonX btn_AddRight;
        private ButtonX btn_DecOperator;
        private ButtonX btn_DecRight;
        private ButtonX btn_SaveMenu;
        private ComboBoxEx cb_BizRight;
        private DataGrid dg_BizRight;
        private DataGrid dg_Operator1;
        private DataGrid dg_Operator2;
        private DataGrid dg_Role;
        private DataGridTextBoxColumn dgCol_Operator1_1;
        private DataGridTextBoxColumn dgCol_Operator1_2;
        private DataGridTextBoxColumn dgCol_Operator2_1;
        private DataGridTextBoxColumn dgCol_Operator2_2;
        private DataGridTableStyle dgStyle_Operator1;
        private DataGridTableStyle dgStyle_Operator2;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn6;
        /// <summary>
        /// Index into os_Roles1.objs of the role shown. It starts at -1 and only becomes 0 once
        /// roles are loaded, so -1 means nothing has been shown yet.
        /// </summary>
        private int iNowPoint;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private os_Role os_Roles1;
        private os_Operator os_Operator1;
        private os_Operator os_Operator2;
        private os_Right os_BizRight;
        private os_Right os_MenuRight;
        private DevComponents.DotNetBar.TabControl tab_Right;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_角色拥有的权限;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_角色包含的操作员;
        private System.Windows.Forms.ToolTip toolTip1;
        private TreeView tree_Menu;

        public Frm_RoleRight()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dg_Role_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this.NoAnyRole())
            {
                return;
            }
            // Only a change of row reloads the tabs. Moving between the columns of the same row
            // raises this event too but is ignored. Starting at -1 makes the first row change
            // always load.
            if (this.iNowPoint != this.dg_Role.CurrentRowIndex)
            {
                this.iNowPoint = this.dg_Role.CurrentRowIndex;
            }
            else
            {
                return;
            }
            this.dg_Role.Select(this.dg_Role.CurrentRowIndex);
            this.ShowAll(this.os_Roles1.objs[this.iNowPoint].角色ID);
        }

        private System.Windows.Forms.TreeNode FindNodeExt(System.Windows.Forms.TreeNode tnParent, int iRightID)
        {
            System.Windows.Forms.TreeNode node = null;
            if (tnParent == null)
            {
                return node;
            }
            // The root's Tag is null until Load sets it, and any Tag that is not numeric throws
            // here. The catch lets the search go on into that node's children.
            try
            {
                if (int.Parse((string)tnParent.Tag) == iRightID)
                {
                    // Finding a node also checks it, and the search stops at the first match.
                    // ShowTab_RoleRight relies on this side effect and ignores the returned node.
                    tnParent.Checked = true;
                    return tnParent;
                }
            }
            catch
            {
            }
            foreach (System.Windows.Forms.TreeNode node3 in tnParent.Nodes)
            {
                node = this.FindNodeExt(node3, iRightID);
                if (node != null)
                {
                    break;
                }
            }
            return node;
        }

        private void Frm_RoleRight_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.iNowPoint = -1;
            this.ReadAll_Roles();
            this.ReadAll_BizRights();
            this.ReadAll_MenuTree();
            // Must run after the tree is built and before any save or search. SaveTreeAll and
            // SetParentsCheck tell the root apart by this "0".
            this.tree_Menu.Nodes[0].Tag = "0";
            this.tree_Menu.Nodes[0].Expand();
            // iNowPoint stays -1 when ReadAll_Roles found no roles, and then nothing is shown.
            if (this.iNowPoint < 0)
            {
                return;
            }
            if (!this.NoAnyRole())
            {
                this.ShowAll(this.os_Roles1.objs[this.iNowPoint].角色ID);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("汽车4S店管理系统");
            this.tree_Menu = new System.Windows.Forms.TreeView();
            this.dg_Role = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dg_BizRight = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cb_BizRight = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_AddRight = new DevComponents.DotNetBar.ButtonX();
            this.btn_DecRight = new DevComponents.DotNetBar.ButtonX();
            this.btn_SaveMenu = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dg_Operator2 = new System.Windows.Forms.DataGrid();
            this.dgStyle_Operator2 = new System.Windows.Forms.DataGridTableStyle();
            this.dgCol_Operator2_1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgCol_Operator2_2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btn_DecOperator = new DevComponents.DotNetBar.ButtonX();
            this.btn_AddOperator = new DevComponents.DotNetBar.ButtonX();
            this.dg_Operator1 = new System.Windows.Forms.DataGrid();
            this.dgStyle_Operator1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgCol_Operator1_1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgCol_Operator1_2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tab_Right = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_角色拥有的权限 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_角色包含的操作员 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Right)).BeginInit();
            this.tab_Right.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            this.btn_Close.Location = new System.Drawing.Point(6, 9);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            this.lb_Caption.Size = new System.Drawing.Size(696, 40);
            this.lb_Caption.Text = "功能权限管理";
            this.panel_Main.Controls.Add(this.tab_Right);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.dg_Role);
            this.panel_Main.Size = new System.Drawing.Size(696, 413);
            this.panel_Close.Location = new System.Drawing.Point(583, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            this.dataGridTableStyle1.DataGrid = this.dg_BizRight;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn2 });
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "o_Right";
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "功能权限";
            this.dataGridTextBoxColumn2.MappingName = "功能权限";
            this.dataGridTextBoxColumn2.Width = 160;
            this.dataGridTableStyle3.DataGrid = this.dg_Role;
            this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dataGridTextBoxColumn6, this.dataGridTextBoxColumn1 });
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "o_Role";
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "角色";
            this.dataGridTextBoxColumn6.MappingName = "角色";
            this.dataGridTextBoxColumn6.Width = 75;
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "角色ID";
            this.dataGridTextBoxColumn1.MappingName = "角色ID";
            this.dataGridTextBoxColumn1.Width = 65;
            this.dg_Role.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_Role.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Role.CaptionVisible = false;
            this.dg_Role.DataMember = "";
            this.dg_Role.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Role.Location = new System.Drawing.Point(9, 46);
            this.dg_Role.Name = "dg_Role";
            this.dg_Role.ReadOnly = true;
            this.dg_Role.Size = new System.Drawing.Size(243, 343);
            this.dg_Role.TabIndex = 14;
            this.dg_Role.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dataGridTableStyle3 });
            this.dg_Role.CurrentCellChanged += new System.EventHandler(this.dg_Role_CurrentCellChanged);
            this.dgStyle_Operator1.DataGrid = this.dg_Operator1;
            this.dgStyle_Operator1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dgCol_Operator1_1, this.dgCol_Operator1_2 });
            this.dgStyle_Operator1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStyle_Operator1.MappingName = "o_Operator";
            this.dgCol_Operator1_1.Format = "";
            this.dgCol_Operator1_1.FormatInfo = null;
            this.dgCol_Operator1_1.HeaderText = "ID";
            this.dgCol_Operator1_1.MappingName = "ID";
            this.dgCol_Operator1_1.Width = 70;
            this.dgCol_Operator1_2.Format = "";
            this.dgCol_Operator1_2.FormatInfo = null;
            this.dgCol_Operator1_2.HeaderText = "姓名";
            this.dgCol_Operator1_2.MappingName = "姓名";
            this.dgCol_Operator1_2.Width = 70;
            this.dgStyle_Operator2.DataGrid = this.dg_Operator2;
            this.dgStyle_Operator2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.dgCol_Operator2_1, this.dgCol_Operator2_2 });
            this.dgStyle_Operator2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStyle_Operator2.MappingName = "o_Operator";
            this.dgCol_Operator2_1.Format = "";
            this.dgCol_Operator2_1.FormatInfo = null;
            this.dgCol_Operator2_1.HeaderText = "ID";
            this.dgCol_Operator2_1.MappingName = "ID";
            this.dgCol_Operator2_1.Width = 70;
            this.dgCol_Operator2_2.Format = "";
            this.dgCol_Operator2_2.FormatInfo = null;
            this.dgCol_Operator2_2.HeaderText = "姓名";
            this.dgCol_Operator2_2.MappingName = "姓名";
            this.dgCol_Operator2_2.Width = 70;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "角色";
            this.label2.Location = new System.Drawing.Point(9, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 19);
            this.label2.TabIndex = 16;
            this.label2.Text = "获取权限菜单";
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(163, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 19);
            this.label3.TabIndex = 16;
            this.label3.Text = "业务权限";
            this.btn_AddOperator.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddOperator.Location = new System.Drawing.Point(261, 19);
            this.btn_AddOperator.Name = "btn_AddOperator";
            this.btn_AddOperator.Size = new System.Drawing.Size(84, 28);
            this.btn_AddOperator.TabIndex = 16;
            this.btn_AddOperator.Text = "选入";
            this.toolTip1.SetToolTip(this.btn_AddOperator, "将左侧的操作员选入所选角色中");
            this.btn_AddOperator.Click += new System.EventHandler(this.btn_AddOperator_Click);
            this.btn_DecOperator.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DecOperator.Location = new System.Drawing.Point(261, 65);
            this.btn_DecOperator.Name = "btn_DecOperator";
            this.btn_DecOperator.Size = new System.Drawing.Size(84, 28);
            this.btn_DecOperator.TabIndex = 17;
            this.btn_DecOperator.Text = "移出";
            this.toolTip1.SetToolTip(this.btn_DecOperator, "将所选角色中的操作员移出");
            this.btn_DecOperator.Click += new System.EventHandler(this.btn_DecOperator_Click);
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.FullRowSelect = true;
            this.tree_Menu.ItemHeight = 18;
            this.tree_Menu.Location = new System.Drawing.Point(4, 33);
            this.tree_Menu.Name = "tree_Menu";
            treeNode1.Name = "";
            treeNode1.Text = "汽车4S店管理系统";
            this.tree_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode1 });
            this.tree_Menu.Size = new System.Drawing.Size(150, 256);
            this.tree_Menu.TabIndex = 13;
            this.tree_Menu.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterCheck);
            this.btn_SaveMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SaveMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SaveMenu.Location = new System.Drawing.Point(4, 298);
            this.btn_SaveMenu.Name = "btn_SaveMenu";
            this.btn_SaveMenu.Size = new System.Drawing.Size(140, 28);
            this.btn_SaveMenu.TabIndex = 18;
            this.btn_SaveMenu.Text = "保存菜单权限(&S)";
            this.toolTip1.SetToolTip(this.btn_SaveMenu, "保存对菜单的操作权限");
            this.btn_SaveMenu.Click += new System.EventHandler(this.btn_SaveMenu_Click);
            this.btn_DecRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DecRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DecRight.Location = new System.Drawing.Point(387, 298);
            this.btn_DecRight.Name = "btn_DecRight";
            this.btn_DecRight.Size = new System.Drawing.Size(47, 28);
            this.btn_DecRight.TabIndex = 19;
            this.btn_DecRight.Text = "不选";
            this.toolTip1.SetToolTip(this.btn_DecRight, "将所选择的权限移出所选角色拥有的权限范围");
            this.btn_DecRight.Click += new System.EventHandler(this.btn_DecRight_Click);
            this.btn_AddRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddRight.Location = new System.Drawing.Point(331, 298);
            this.btn_AddRight.Name = "btn_AddRight";
            this.btn_AddRight.Size = new System.Drawing.Size(47, 28);
            this.btn_AddRight.TabIndex = 20;
            this.btn_AddRight.Text = "选择";
            this.toolTip1.SetToolTip(this.btn_AddRight, "将所选择的权限加入所选角色拥有的权限范围");
            this.btn_AddRight.Click += new System.EventHandler(this.btn_AddRight_Click);
            this.cb_BizRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_BizRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_BizRight.Location = new System.Drawing.Point(163, 298);
            this.cb_BizRight.Name = "cb_BizRight";
            this.cb_BizRight.Size = new System.Drawing.Size(159, 22);
            this.cb_BizRight.TabIndex = 21;
            this.dg_BizRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_BizRight.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_BizRight.CaptionText = "业务权限";
            this.dg_BizRight.CaptionVisible = false;
            this.dg_BizRight.DataMember = "";
            this.dg_BizRight.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_BizRight.Location = new System.Drawing.Point(163, 33);
            this.dg_BizRight.Name = "dg_BizRight";
            this.dg_BizRight.PreferredRowHeight = 19;
            this.dg_BizRight.ReadOnly = true;
            this.dg_BizRight.Size = new System.Drawing.Size(271, 256);
            this.dg_BizRight.TabIndex = 22;
            this.dg_BizRight.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dataGridTableStyle1 });
            this.dg_Operator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_Operator1.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Operator1.CaptionVisible = false;
            this.dg_Operator1.DataMember = "";
            this.dg_Operator1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Operator1.Location = new System.Drawing.Point(27, 19);
            this.dg_Operator1.Name = "dg_Operator1";
            this.dg_Operator1.ReadOnly = true;
            this.dg_Operator1.Size = new System.Drawing.Size(224, 277);
            this.dg_Operator1.TabIndex = 15;
            this.dg_Operator1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dgStyle_Operator1 });
            this.dg_Operator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_Operator2.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Operator2.CaptionVisible = false;
            this.dg_Operator2.DataMember = "";
            this.dg_Operator2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Operator2.Location = new System.Drawing.Point(354, 19);
            this.dg_Operator2.Name = "dg_Operator2";
            this.dg_Operator2.ReadOnly = true;
            this.dg_Operator2.Size = new System.Drawing.Size(224, 277);
            this.dg_Operator2.TabIndex = 18;
            this.dg_Operator2.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dgStyle_Operator2 });
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(27, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 18);
            this.label4.TabIndex = 19;
            this.label4.Text = "可选操作员";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(354, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 18);
            this.label5.TabIndex = 20;
            this.label5.Text = "角色已有操作员";
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(27, 315);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(327, 18);
            this.label6.TabIndex = 21;
            this.label6.Text = "说明：选操作员时按住 \"ctrl\" 或 \"shift\" 可多选";
            this.tab_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_Right.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tab_Right.CanReorderTabs = true;
            this.tab_Right.Controls.Add(this.tabControlPanel1);
            this.tab_Right.Controls.Add(this.tabControlPanel2);
            this.tab_Right.Location = new System.Drawing.Point(258, 18);
            this.tab_Right.Name = "tab_Right";
            this.tab_Right.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Right.SelectedTabIndex = 0;
            this.tab_Right.Size = new System.Drawing.Size(435, 371);
            this.tab_Right.TabIndex = 18;
            this.tab_Right.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Right.Tabs.Add(this.tp_角色拥有的权限);
            this.tab_Right.Tabs.Add(this.tp_角色包含的操作员);
            this.tab_Right.Text = "tab_Right";
            this.tab_Right.SelectedTabChanged += this.tab_Right_SelectedIndexChanged;
            this.tabControlPanel1.Controls.Add(this.dg_BizRight);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.cb_BizRight);
            this.tabControlPanel1.Controls.Add(this.tree_Menu);
            this.tabControlPanel1.Controls.Add(this.btn_AddRight);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.btn_DecRight);
            this.tabControlPanel1.Controls.Add(this.btn_SaveMenu);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(435, 343);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(144, 156, 187);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(230, 233, 240);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tp_角色拥有的权限;
            this.tp_角色拥有的权限.AttachedControl = this.tabControlPanel1;
            this.tp_角色拥有的权限.Name = "tp_角色拥有的权限";
            this.tp_角色拥有的权限.Text = "角色拥有的权限";
            this.tabControlPanel2.Controls.Add(this.label6);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.dg_Operator1);
            this.tabControlPanel2.Controls.Add(this.btn_AddOperator);
            this.tabControlPanel2.Controls.Add(this.dg_Operator2);
            this.tabControlPanel2.Controls.Add(this.btn_DecOperator);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(435, 343);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(144, 156, 187);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(230, 233, 240);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tp_角色包含的操作员;
            this.tp_角色包含的操作员.AttachedControl = this.tabControlPanel2;
            this.tp_角色包含的操作员.Name = "tp_角色包含的操作员";
            this.tp_角色包含的操作员.Text = "角色包含的操作员";
            // 
            // Frm_RoleRight
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(696, 453);
            this.Name = "Frm_RoleRight";
            this.Text = "功能权限管理";
            this.Load += new System.EventHandler(this.Frm_RoleRight_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dg_Role).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dg_BizRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dg_Operator2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dg_Operator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tab_Right).EndInit();
            this.tab_Right.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private bool NoAnyRole()
        {
            // True when the query returned null, was not valid, or returned zero roles. Handlers
            // check this before indexing objs with iNowPoint.
            return ((this.os_Roles1 == null) || (!this.os_Roles1.isValid || (this.os_Roles1.objs.Length < 1)));
        }

        private void ReadAll_BizRights()
        {
            os_Right rights = biz_Right.QueryByCond("SELECT * FROM 权限 ", "");
            if ((rights == null) || !rights.isValid)
            {
                return;
            }
            // If the query fails, the combo box keeps no items, and btn_AddRight_Click then
            // returns early.
            this.cb_BizRight.DataSource = rights.objs;
            this.cb_BizRight.DisplayMember = "功能权限";
            this.cb_BizRight.ValueMember = "权限ID";
        }

        private void ReadAll_MenuTree()
        {
            db_Right right = new db_Right();
            System.Data.DataSet set = right.SelectByCond("菜单", "");
            if ((set != null) && (set.Tables[0] != null))
            {
                System.Data.DataView view = set.Tables[0].DefaultView;
                view.Sort = "上级菜单ID asc";
                System.Data.DataRowView[] viewArray = view.FindRows(0);
                if (viewArray.Length > 0)
                {
                    TreeNode node = null;
                    System.Data.DataRowView[] viewArray2 = viewArray;
                    for (int i = 0; i < viewArray2.Length; i++)
                    {
                        System.Data.DataRowView view2 = viewArray2[i];
                        node = this.tree_Menu.Nodes[0].Nodes.Add(view2.Row["权限"].ToString());
                        node.Tag = view2.Row["权限ID"].ToString();
                        node.Checked = false;
                        this.CreateTreeNode(view, node);
                    }
                }
            }
        }


        private void CreateTreeNode(System.Data.DataView dv, TreeNode tnParent)
        {
            TreeNode node = null;
            // Rows are looked up with the parent node's Tag string, matched against the DataView's
            // sort key.
            System.Data.DataRowView[] viewArray2 = dv.FindRows(tnParent.Tag);
            for (int j = 0; j < viewArray2.Length; j++)
            {
                System.Data.DataRowView view2 = viewArray2[j];
                node = tnParent.Nodes.Add(view2.Row["权限"].ToString());
                node.Tag = view2.Row["权限ID"].ToString();
                node.Checked = false;
                this.CreateTreeNode(dv, node);
            }
        }

        private void ReadAll_Roles()
        {
            this.os_Roles1 = biz_Role.QueryAll();
            if (!this.NoAnyRole())
            {
                this.dg_Role.DataSource = this.os_Roles1.objs;
                this.dg_Role.CurrentRowIndex = 0;
                this.iNowPoint = 0;
            }
        }

        private void SaveTreeAll(System.Windows.Forms.TreeNode tnParent, o_RoleRight objTmp, ref int iAddCount, ref int iDelCount)
        {
            // The root ("0") is not a right and is never written. Every other node is saved,
            // checked or not, so Save both adds and removes rows. A node whose Tag is not numeric
            // makes int.Parse throw.
            if ((string)tnParent.Tag != "0")
            {
                objTmp.权限ID = int.Parse((string)tnParent.Tag);
                // The same objTmp is reused for every node, with only 权限ID changed. A node counts
                // toward the totals only when SaveIt returns true.
                bool flag = biz_RoleRight.SaveIt(objTmp, tnParent.Checked);
                if (flag)
                {
                    if (tnParent.Checked)
                    {
                        iAddCount++;
                    }
                    else
                    {
                        iDelCount++;
                    }
                }
            }
            foreach (System.Windows.Forms.TreeNode node in tnParent.Nodes)
            {
                this.SaveTreeAll(node, objTmp, ref iAddCount, ref iDelCount);
            }
        }


        private void SetNodeCheck(System.Windows.Forms.TreeNode tn, bool Checked)
        {
            if (tn != null)
            {
                foreach (System.Windows.Forms.TreeNode node in tn.Nodes)
                {
                    node.Checked = Checked;
                    this.SetNodeCheck(node, Checked);
                }
            }
        }

        private void SetParentsCheck(System.Windows.Forms.TreeNode tn)
        {
            if (tn != null)
            {
                if (tn.Parent == null)
                {
                    return;
                }
                // The root is tagged "0" and is never checked here, so the climb stops below it.
                if ((string)tn.Parent.Tag != "0")
                {
                    tn.Parent.Checked = true;
                    this.SetParentsCheck(tn.Parent);
                }
            }
        }

        

        private void SetTreeAll(System.Windows.Forms.TreeNode tnParent, bool chked)
        {
            tnParent.Checked = chked;
            foreach (System.Windows.Forms.TreeNode node in tnParent.Nodes)
            {
                this.SetTreeAll(node, chked);
            }
        }

        private void ShowAll(int iRoleID)
        {
            // The tab is picked by its caption text, so renaming the tab means changing this
            // string as well.
            if (this.tab_Right.SelectedTab.Text == "角色拥有的权限")
            {
                this.ShowTab_RoleRight(iRoleID);
            }
            else
            {
                this.ShowTab_RoleOperator(iRoleID);
            }
        }

        private void ShowTab_RoleOperationRight(string RoleID)
        {
            this.os_BizRight = biz_Right.QueryByCond("SELECT * FROM 权限 ", RoleID);
            if ((this.os_BizRight == null) || !this.os_BizRight.isValid)
            {
                this.dg_BizRight.DataSource = null;
            }
            else
            {
                this.dg_BizRight.DataSource = this.os_BizRight.objs;
            }
        }

        private void ShowTab_RoleOperator(int iRoleID)
        {
            this.os_Operator1 = biz_Operator.QueryByRoleID(iRoleID.ToString(), "");
            this.os_Operator2 = biz_Operator.QueryByRoleID(iRoleID.ToString(), "Like");
            if ((this.os_Operator1 == null) || !this.os_Operator1.isValid)
            {
                this.dg_Operator1.DataSource = null;
            }
            else
            {
                this.dg_Operator1.DataSource = this.os_Operator1.objs;
            }
            if ((this.os_Operator2 == null) || !this.os_Operator2.isValid)
            {
                this.dg_Operator2.DataSource = null;
            }
            else
            {
                this.dg_Operator2.DataSource = this.os_Operator2.objs;
            }
        }

        private void ShowTab_RoleRight(int iRoleID)
        {
            this.os_MenuRight = biz_Right.QueryByCond("菜单", iRoleID.ToString());
            this.os_BizRight = biz_Right.QueryByCond("SELECT * FROM 权限 ", iRoleID.ToString());
            // Clear every box first, so ticks left over from the previously shown role do not stay
            // on.
            this.SetTreeAll(this.tree_Menu.Nodes[0], false);
            if ((this.os_MenuRight != null) && this.os_MenuRight.isValid)
            {
                for (int i = 0; i < this.os_MenuRight.objs.Length; i++)
                {
                    int iRightID = this.os_MenuRight.objs[i].权限ID;
                    this.FindNodeExt(this.tree_Menu.Nodes[0], iRightID);
                }
            }
            if ((this.os_BizRight == null) || !this.os_BizRight.isValid)
            {
                this.dg_BizRight.DataSource = null;
            }
            else
            {
                this.dg_BizRight.DataSource = this.os_BizRight.objs;
            }
        }

        private void btn_AddOperator_Click(object sender, EventArgs e)
        {
            o_OperatorRole objTmp = null;
            if (this.os_Operator2 == null)
            {
                return;
            }
            objTmp = new o_OperatorRole();
            objTmp.角色ID = this.os_Roles1.objs[this.iNowPoint].角色ID;
            objTmp.权限值 = "98";
            for (int i = 0; i < this.os_Operator2.objs.Length; i++)
            {
                // Row i of the grid is taken to be objs[i]. This holds only while the grid stays
                // bound to that same array.
                if (this.dg_Operator2.IsSelected(i))
                {
                    objTmp.操作员ID = this.os_Operator2.objs[i].操作员ID;
                    string str = this.os_Operator2.objs[i].姓名;
                    // Each selected operator is added on its own. A failure shows a message and
                    // the loop goes on with the next one.
                    if (!biz_OperatorRole.Add(objTmp))
                    {
                        MessageBox.Show("将操作员" + str + "增加到选定角色时发生异常：");
                    }
                }
            }
            // Reloads whichever tab is visible, so both operator grids show the result.
            this.ShowAll(this.os_Roles1.objs[this.iNowPoint].角色ID);
        }

        private void btn_DecOperator_Click(object sender, EventArgs e)
        {
            if (this.os_Operator1 == null)
            {
                return;
            }
            int iRoleID = this.os_Roles1.objs[this.iNowPoint].角色ID;
            string RoleID = iRoleID.ToString();
            string str2 = "";
            for (int i = 0; i < this.os_Operator1.objs.Length; i++)
            {
                if (this.dg_Operator1.IsSelected(i))
                {
                    int iOperID = this.os_Operator1.objs[i].操作员ID;
                    str2 = iOperID.ToString();
                    if (!biz_OperatorRole.Delete(RoleID, str2))
                    {
                        MessageBox.Show("将操作员" + str2 + "从选定角色时发生异常：");
                    }
                }
            }
            this.ShowAll(this.os_Roles1.objs[this.iNowPoint].角色ID);
        }

        private void btn_AddRight_Click(object sender, EventArgs e)
        {
            o_RoleRight objTmp;
            if (this.NoAnyRole())
            {
                return;
            }
            // SelectedValue is the 权限ID of the chosen entry (see ValueMember). An empty list has
            // nothing to parse.
            if (this.cb_BizRight.Items.Count < 1)
            {
                return;
            }
            objTmp = new o_RoleRight
            {
                权限ID = int.Parse(this.cb_BizRight.SelectedValue.ToString()),
                角色ID = this.os_Roles1.objs[this.iNowPoint].角色ID
            };
            objTmp.权限值 = "98";
            if (!biz_RoleRight.Add(objTmp))
            {
                MessageBox.Show("修改权限数据时发生异常：");
            }
            else
            {
                // Only the business-right grid is reloaded. The menu tree and its unsaved ticks
                // stay as they are.
                this.ShowTab_RoleOperationRight(this.os_Roles1.objs[this.iNowPoint].角色ID.ToString());
            }
        }

        private void btn_DecRight_Click(object sender, EventArgs e)
        {
            if (this.NoAnyRole())
            {
                return;
            }
            if ((this.os_BizRight == null) || !this.os_BizRight.isValid)
            {
                return;
            }
            if (this.dg_BizRight.CurrentRowIndex < 0)
            {
                return;
            }
            // CurrentRowIndex indexes os_BizRight, which is the array the grid is bound to. The
            // row is checked against -1 above.
            int iRightID = this.os_BizRight.objs[this.dg_BizRight.CurrentRowIndex].权限ID;
            string RightID = iRightID.ToString();
            string RoleID = this.os_Roles1.objs[this.iNowPoint].角色ID.ToString();
            if (!biz_RoleRight.Delete(RoleID, RightID))
            {
                MessageBox.Show("删除权限数据时发生异常：");
            }
            else
            {
                this.ShowTab_RoleOperationRight(this.os_Roles1.objs[this.iNowPoint].角色ID.ToString());
            }
        }

        private void btn_SaveMenu_Click(object sender, EventArgs e)
        {
            o_RoleRight objTmp;
            if (this.tree_Menu.Nodes[0] == null)
            {
                return;
            }
            else if (!this.NoAnyRole())
            {
                objTmp = new o_RoleRight
                {
                    角色ID = this.os_Roles1.objs[this.iNowPoint].角色ID
                };
                objTmp.权限值 = "98";
                int iAddCount = 0;
                int iDelCount = 0;
                // Counts are passed by ref through the recursion and reported once the whole tree
                // has been walked. With no role loaded, Save does nothing and shows no message.
                this.SaveTreeAll(this.tree_Menu.Nodes[0], objTmp, ref iAddCount, ref iDelCount);
                MessageBox.Show(string.Concat(new object[] { "操作完毕！新增", iAddCount, "条权限记录；删除", iDelCount, "条权限记录。" }));
            }
        }

        private void tab_Right_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.NoAnyRole())
            {
                return;
            }
            this.ShowAll(this.os_Roles1.objs[this.iNowPoint].角色ID);
        }

        private void tree_Menu_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked in code raises AfterCheck with TreeViewAction.Unknown. Skipping
            // those events keeps the cascades below from re-entering this handler once for every
            // node they touch.
            if (e.Action != TreeViewAction.Unknown)
            {
                // Checking or clearing a node does the same to its whole subtree. Only checking
                // also climbs upward, so a checked entry never sits under an unchecked parent,
                // while clearing a child leaves its parents as they are.
                this.SetNodeCheck(e.Node, e.Node.Checked);
                if (e.Node.Checked)
                {
                    this.SetParentsCheck(e.Node);
                }
            }
        }


    }
}
