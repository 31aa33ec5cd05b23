namespace ItemsSetting
{
    partial class FrmI_员工管理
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("ListViewGroup", System.Windows.Forms.HorizontalAlignment.Left);
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBox查询名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.MyDgv1 = new System.Windows.Forms.DataGridView();
            this.ckbUsing = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codes1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Names1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAppIDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.textBoxIDs = new Frame.TextBoxLine();
            this.textBox名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.textBox验证密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxIsUsing = new System.Windows.Forms.CheckBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx编码 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textBox密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LsttabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.lsvPermission = new System.Windows.Forms.ListView();
            this.ColumnName1 = new System.Windows.Forms.ColumnHeader();
            this.CAppID = new System.Windows.Forms.ColumnHeader();
            this.imageListListView1 = new System.Windows.Forms.ImageList(this.components);
            this.imageListListView2 = new System.Windows.Forms.ImageList(this.components);
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyDgv1)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxIDs
            // 
            this.textBoxIDs.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.textBoxIDs.Border.BorderBottomColor = global::System.Drawing.Color.Gray;
            this.textBoxIDs.Border.BorderBottomWidth = 1;
            this.textBoxIDs.Border.Class = "";
            this.textBoxIDs.LineColor = global::System.Drawing.Color.Gray;
            this.textBoxIDs.ReadOnly = true;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "新增";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.tabControlPanel4);
            this.tabControlPanel3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new global::System.Drawing.Point(0, 25);
            this.tabControlPanel3.Padding = new global::System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new global::System.Drawing.Size(442, 179);
            this.tabControlPanel3.TabIndex = 1;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "修改";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.labelX1);
            this.tabControlPanel4.Controls.Add(this.textBox查询名称);
            this.tabControlPanel4.Controls.Add(this.buttonX1);
            this.tabControlPanel4.Controls.Add(this.label1);
            this.tabControlPanel4.Controls.Add(this.tabControl1);
            this.tabControlPanel4.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new global::System.Drawing.Point(0, 25);
            this.tabControlPanel4.Padding = new global::System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new global::System.Drawing.Size(442, 179);
            this.tabControlPanel4.TabIndex = 2;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = global::System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new global::System.Drawing.Point(306, 92);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new global::System.Drawing.Size(29, 15);
            this.labelX1.TabIndex = 96;
            this.labelX1.Text = "姓名";
            // 
            // textBox查询名称
            // 
            // 
            // 
            // 
            this.textBox查询名称.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.textBox查询名称.Border.BorderBottomColor = global::System.Drawing.Color.Gray;
            this.textBox查询名称.Border.BorderBottomWidth = 1;
            this.textBox查询名称.Location = new global::System.Drawing.Point(343, 87);
            this.textBox查询名称.Name = "textBox查询名称";
            this.textBox查询名称.Size = new global::System.Drawing.Size(81, 25);
            this.textBox查询名称.TabIndex = 95;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = global::System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.Location = new global::System.Drawing.Point(358, 135);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new global::System.Drawing.Size(68, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 58;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new global::System.EventHandler(this.buttonX1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = global::System.Drawing.Color.Transparent;
            this.label1.Location = new global::System.Drawing.Point(267, 90);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(37, 15);
            this.label1.TabIndex = 94;
            this.label1.Text = "输入";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = global::System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabControl1.ControlBox.MenuBox.Name = "";
            this.tabControl1.ControlBox.Name = "";
            this.tabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControl1.ControlBox.CloseBox,
            this.tabControl1.ControlBox.MenuBox});
            this.tabControl1.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Location = new global::System.Drawing.Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new global::System.Drawing.Font("微软雅黑", 10.5F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new global::System.Drawing.Size(243, 177);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 5;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.LsttabItem3);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgvToolButton1);
            this.tabControlPanel2.Controls.Add(this.MyDgv1);
            this.tabControlPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new global::System.Drawing.Point(0, 25);
            this.tabControlPanel2.Padding = new global::System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new global::System.Drawing.Size(779, 368);
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.LsttabItem3;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.dgv_Using = this.MyDgv1;
            this.dgvToolButton1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.dgvToolButton1.ExcelCaption = "人员管理";
            this.dgvToolButton1.isToExcelAndPrint = false;
            this.dgvToolButton1.Location = new global::System.Drawing.Point(1, 1);
            this.dgvToolButton1.menuLocation = global::System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = null;
            this.dgvToolButton1.TheEndText = null;
            this.dgvToolButton1.TheHeaderText = "日期：制表者：midavia    单据尾部签名：";
            this.dgvToolButton1.Size = new global::System.Drawing.Size(777, 45);
            this.dgvToolButton1.TabIndex = 6;
            // 
            // MyDgv1
            // 
            this.MyDgv1.AllowUserToAddRows = false;
            this.MyDgv1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new global::System.Drawing.Font("微软雅黑", 10.5F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.MyDgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MyDgv1.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MyDgv1.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.ckbUsing,
            this.IDs,
            this.Codes1,
            this.Names1,
            this.CAppIDs,
            this.CreateNames,
            this.DateTimes});
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("微软雅黑", 10.5F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.MyDgv1.DefaultCellStyle = dataGridViewCellStyle2;
            this.MyDgv1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.MyDgv1.GridColor = global::System.Drawing.SystemColors.ControlDarkDark;
            this.MyDgv1.Location = new global::System.Drawing.Point(1, 46);
            this.MyDgv1.MultiSelect = false;
            this.MyDgv1.Name = "MyDgv1";
            this.MyDgv1.ReadOnly = true;
            this.MyDgv1.RowHeadersWidth = 40;
            this.MyDgv1.RowTemplate.Height = 23;
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MyDgv1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.MyDgv1.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MyDgv1.Size = new global::System.Drawing.Size(777, 321);
            this.MyDgv1.TabIndex = 5;
            this.MyDgv1.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.MyDgv1_CellDoubleClick);
            // 
            // ckbUsing
            // 
            this.ckbUsing.DataPropertyName = "IsUsing";
            this.ckbUsing.HeaderText = "启用";
            this.ckbUsing.Name = "ckbUsing";
            this.ckbUsing.ReadOnly = true;
            this.ckbUsing.Visible = false;
            // 
            // IDs
            // 
            this.IDs.DataPropertyName = "ID";
            this.IDs.HeaderText = "ID";
            this.IDs.Name = "IDs";
            this.IDs.ReadOnly = true;
            this.IDs.Visible = false;
            // 
            // Codes1
            // 
            this.Codes1.DataPropertyName = "Code";
            this.Codes1.HeaderText = "用户编码";
            this.Codes1.Name = "Codes1";
            this.Codes1.ReadOnly = true;
            this.Codes1.Width = 200;
            // 
            // Names1
            // 
            this.Names1.DataPropertyName = "Name";
            this.Names1.HeaderText = "用户名称";
            this.Names1.Name = "Names1";
            this.Names1.ReadOnly = true;
            this.Names1.Width = 200;
            // 
            // CAppIDs
            // 
            this.CAppIDs.DataPropertyName = "CAppIDs";
            this.CAppIDs.HeaderText = "维护产线";
            this.CAppIDs.Name = "CAppIDs";
            this.CAppIDs.ReadOnly = true;
            this.CAppIDs.Width = 200;
            // 
            // CreateNames
            // 
            this.CreateNames.DataPropertyName = "CreateName";
            this.CreateNames.HeaderText = "创建人";
            this.CreateNames.Name = "CreateNames";
            this.CreateNames.ReadOnly = true;
            // 
            // DateTimes
            // 
            this.DateTimes.DataPropertyName = "DateTime";
            this.DateTimes.HeaderText = "创建时间";
            this.DateTimes.Name = "DateTimes";
            this.DateTimes.ReadOnly = true;
            this.DateTimes.Width = 200;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.textBoxIDs);
            this.tabControlPanel1.Controls.Add(this.textBox名称);
            this.tabControlPanel1.Controls.Add(this.labelX9);
            this.tabControlPanel1.Controls.Add(this.labelX8);
            this.tabControlPanel1.Controls.Add(this.textBox验证密码);
            this.tabControlPanel1.Controls.Add(this.checkBoxIsUsing);
            this.tabControlPanel1.Controls.Add(this.labelX6);
            this.tabControlPanel1.Controls.Add(this.comboBoxEx编码);
            this.tabControlPanel1.Controls.Add(this.textBox密码);
            this.tabControlPanel1.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.tabControlPanel1.Location = new global::System.Drawing.Point(0, 25);
            this.tabControlPanel1.Padding = new global::System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new global::System.Drawing.Size(349, 368);
            this.tabControlPanel1.TabIndex = 2;
            this.tabControlPanel1.TabItem = this.tabItem3;
            // 
            // textBoxIDs
            // 
            this.textBoxIDs.Location = new global::System.Drawing.Point(175, 27);
            this.textBoxIDs.Name = "textBoxIDs";
            this.textBoxIDs.Size = new global::System.Drawing.Size(173, 26);
            this.textBoxIDs.TabIndex = 150;
            this.textBoxIDs.Visible = false;
            // 
            // textBox名称
            // 
            // 
            // 
            // 
            this.textBox名称.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.textBox名称.Border.BorderBottomColor = global::System.Drawing.Color.Gray;
            this.textBox名称.Border.BorderBottomWidth = 1;
            this.textBox名称.Location = new global::System.Drawing.Point(128, 82);
            this.textBox名称.Name = "textBox名称";
            this.textBox名称.Size = new global::System.Drawing.Size(215, 25);
            this.textBox名称.TabIndex = 149;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = global::System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new global::System.Drawing.Point(61, 190);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new global::System.Drawing.Size(59, 15);
            this.labelX9.TabIndex = 148;
            this.labelX9.Text = "验证密码:";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = global::System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new global::System.Drawing.Point(83, 85);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new global::System.Drawing.Size(37, 15);
            this.labelX8.TabIndex = 146;
            this.labelX8.Text = "名称:";
            // 
            // textBox验证密码
            // 
            // 
            // 
            // 
            this.textBox验证密码.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.textBox验证密码.Border.BorderBottomColor = global::System.Drawing.Color.Gray;
            this.textBox验证密码.Border.BorderBottomWidth = 1;
            this.textBox验证密码.Location = new global::System.Drawing.Point(128, 186);
            this.textBox验证密码.Name = "textBox验证密码";
            this.textBox验证密码.PasswordChar = '*';
            this.textBox验证密码.Size = new global::System.Drawing.Size(215, 25);
            this.textBox验证密码.TabIndex = 145;
            // 
            // checkBoxIsUsing
            // 
            this.checkBoxIsUsing.AutoSize = true;
            this.checkBoxIsUsing.BackColor = global::System.Drawing.Color.Transparent;
            this.checkBoxIsUsing.ForeColor = global::System.Drawing.Color.Black;
            this.checkBoxIsUsing.Location = new global::System.Drawing.Point(133, 286);
            this.checkBoxIsUsing.Name = "checkBoxIsUsing";
            this.checkBoxIsUsing.Size = new global::System.Drawing.Size(52, 19);
            this.checkBoxIsUsing.TabIndex = 144;
            this.checkBoxIsUsing.Text = "启用";
            this.checkBoxIsUsing.UseVisualStyleBackColor = false;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = global::System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new global::System.Drawing.Point(95, 135);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new global::System.Drawing.Size(25, 15);
            this.labelX6.TabIndex = 143;
            this.labelX6.Text = "密码";
            // 
            // comboBoxEx编码
            // 
            this.comboBoxEx编码.DisplayMember = "Text";
            this.comboBoxEx编码.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx编码.FormattingEnabled = true;
            this.comboBoxEx编码.ItemHeight = 19;
            this.comboBoxEx编码.Location = new global::System.Drawing.Point(128, 32);
            this.comboBoxEx编码.Name = "comboBoxEx编码";
            this.comboBoxEx编码.Size = new global::System.Drawing.Size(215, 25);
            this.comboBoxEx编码.TabIndex = 141;
            this.comboBoxEx编码.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxEx编码_SelectedIndexChanged);
            // 
            // textBox密码
            // 
            // 
            // 
            // 
            this.textBox密码.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.textBox密码.Border.BorderBottomColor = global::System.Drawing.Color.Gray;
            this.textBox密码.Border.BorderBottomWidth = 1;
            this.textBox密码.Location = new global::System.Drawing.Point(128, 132);
            this.textBox密码.Name = "textBox密码";
            this.textBox密码.PasswordChar = '*';
            this.textBox密码.Size = new global::System.Drawing.Size(215, 25);
            this.textBox密码.TabIndex = 142;
            // 
            // LsttabItem3
            // 
            this.LsttabItem3.AttachedControl = this.tabControlPanel2;
            this.LsttabItem3.Name = "LsttabItem3";
            this.LsttabItem3.Text = "员工列表";
            // 
            // lsvPermission
            // 
            this.lsvPermission.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvPermission.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.ColumnName1,
            this.CAppID});
            this.lsvPermission.Dock = global::System.Windows.Forms.DockStyle.Right;
            listViewGroup1.Header = "ListViewGroup";
            listViewGroup1.Name = "listViewGroup1";
            this.lsvPermission.Groups.AddRange(new global::System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lsvPermission.HideSelection = false;
            this.lsvPermission.LargeImageList = this.imageListListView1;
            this.lsvPermission.Location = new global::System.Drawing.Point(349, 25);
            this.lsvPermission.Name = "lsvPermission";
            this.lsvPermission.ShowItemToolTips = true;
            this.lsvPermission.Size = new global::System.Drawing.Size(430, 368);
            this.lsvPermission.TabIndex = 5;
            this.lsvPermission.TileSize = new global::System.Drawing.Size(72, 56);
            this.lsvPermission.UseCompatibleStateImageBehavior = false;
            // 
            // imageListListView1
            // 
            this.imageListListView1.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListListView1.ImageSize = new global::System.Drawing.Size(16, 16);
            this.imageListListView1.TransparentColor = global::System.Drawing.Color.Transparent;
            // 
            // imageListListView2
            // 
            this.imageListListView2.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListListView2.ImageSize = new global::System.Drawing.Size(16, 16);
            this.imageListListView2.TransparentColor = global::System.Drawing.Color.Transparent;
            // 
            // FrmI_员工管理
            // 
            this.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Client;
            this.AutoScaleBaseSize = new global::System.Drawing.Size(7, 15);
            this.ClientSize = new global::System.Drawing.Size(779, 393);
            this.Controls.Add(this.tabControlPanel2);
            this.Controls.Add(this.lsvPermission);
            this.Controls.Add(this.tabControlPanel1);
            this.Controls.Add(this.tabControlPanel3);
            this.Name = "FrmI_员工管理";
            this.Text = "人员管理";
            this.Load += new global::System.EventHandler(this.Frm_ItemMaint_Load);
            this.Shown += new global::System.EventHandler(this.FrmI_员工管理_Shown);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MyDgv1)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem LsttabItem3;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox密码;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx编码;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.ListView lsvPermission;
        private System.Windows.Forms.ImageList imageListListView1;
        private System.Windows.Forms.ColumnHeader ColumnName1;
        private System.Windows.Forms.ColumnHeader CAppID;
        private System.Windows.Forms.ImageList imageListListView2;
        private System.Windows.Forms.DataGridView MyDgv1;
        private System.Windows.Forms.CheckBox checkBoxIsUsing;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox验证密码;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox查询名称;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox名称;
        private Frame.TextBoxLine textBoxIDs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ckbUsing;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codes1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Names1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAppIDs;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateTimes;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
    }
}
