namespace Common
{
    partial class FrmD_InputSerial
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_序列号末 = new Frame.TextNumBox();
            this.txt_序列号始 = new Frame.TextNumBox();
            this.txt_单个序列号 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_批量删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_单个添加 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_数量表格 = new System.Windows.Forms.Label();
            this.btn_批量添加 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabItem_表格模式 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_数量文本 = new System.Windows.Forms.Label();
            this.list_序列号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem_文本模式 = new DevComponents.DotNetBar.TabItem(this.components);
            this.rb_表格模式 = new System.Windows.Forms.RadioButton();
            this.rb_文本模式 = new System.Windows.Forms.RadioButton();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(122, 3);
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(6, 3);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.rb_文本模式);
            this.panel_Bottom.Controls.Add(this.rb_表格模式);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 284);
            this.panel_Bottom.Size = new System.Drawing.Size(472, 39);
            this.panel_Bottom.Controls.SetChildIndex(this.rb_表格模式, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.rb_文本模式, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(239, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(233, 39);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(472, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(382, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(472, 40);
            this.lb_Caption.Text = "输入序列号";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.panel_Main.Size = new System.Drawing.Size(472, 323);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tab_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tab_Main
            // 
            this.tab_Main.BackColor = System.Drawing.Color.Transparent;
            this.tab_Main.CanReorderTabs = true;
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Location = new System.Drawing.Point(0, 0);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(472, 323);
            this.tab_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tab_Main.TabIndex = 44;
            this.tab_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Main.Tabs.Add(this.tabItem_表格模式);
            this.tab_Main.Tabs.Add(this.tabItem_文本模式);
            this.tab_Main.Text = "tab_Main";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.txt_序列号末);
            this.tabControlPanel3.Controls.Add(this.txt_序列号始);
            this.tabControlPanel3.Controls.Add(this.txt_单个序列号);
            this.tabControlPanel3.Controls.Add(this.label4);
            this.tabControlPanel3.Controls.Add(this.btn_批量删除);
            this.tabControlPanel3.Controls.Add(this.btn_单个添加);
            this.tabControlPanel3.Controls.Add(this.label3);
            this.tabControlPanel3.Controls.Add(this.label2);
            this.tabControlPanel3.Controls.Add(this.lb_数量表格);
            this.tabControlPanel3.Controls.Add(this.btn_批量添加);
            this.tabControlPanel3.Controls.Add(this.label1);
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(472, 296);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem_表格模式;
            // 
            // txt_序列号末
            // 
            this.txt_序列号末.allowDown = true;
            this.txt_序列号末.allowEnter = true;
            this.txt_序列号末.AllowNegative = true;
            this.txt_序列号末.allowUp = true;
            this.txt_序列号末.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_序列号末.Border.Class = "TextBoxBorder";
            this.txt_序列号末.DecimalPlaces = 0;
            this.txt_序列号末.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_序列号末.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_序列号末.Location = new System.Drawing.Point(270, 179);
            this.txt_序列号末.Name = "txt_序列号末";
            this.txt_序列号末.Size = new System.Drawing.Size(115, 23);
            this.txt_序列号末.TabIndex = 57;
            this.txt_序列号末.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号末_KeyDown);
            // 
            // txt_序列号始
            // 
            this.txt_序列号始.allowDown = true;
            this.txt_序列号始.allowEnter = true;
            this.txt_序列号始.AllowNegative = true;
            this.txt_序列号始.allowUp = true;
            this.txt_序列号始.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_序列号始.Border.Class = "TextBoxBorder";
            this.txt_序列号始.DecimalPlaces = 0;
            this.txt_序列号始.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_序列号始.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_序列号始.Location = new System.Drawing.Point(270, 150);
            this.txt_序列号始.Name = "txt_序列号始";
            this.txt_序列号始.Size = new System.Drawing.Size(115, 23);
            this.txt_序列号始.TabIndex = 56;
            this.txt_序列号始.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号始_KeyDown);
            // 
            // txt_单个序列号
            // 
            this.txt_单个序列号.allowDown = true;
            this.txt_单个序列号.allowEnter = true;
            this.txt_单个序列号.AllowNegative = true;
            this.txt_单个序列号.allowUp = true;
            this.txt_单个序列号.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_单个序列号.Border.Class = "TextBoxBorder";
            this.txt_单个序列号.DecimalPlaces = 0;
            this.txt_单个序列号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_单个序列号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_单个序列号.Location = new System.Drawing.Point(270, 44);
            this.txt_单个序列号.Name = "txt_单个序列号";
            this.txt_单个序列号.Size = new System.Drawing.Size(115, 23);
            this.txt_单个序列号.TabIndex = 55;
            this.txt_单个序列号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单个序列号_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(247, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 54;
            this.label4.Text = "至";
            // 
            // btn_批量删除
            // 
            this.btn_批量删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_批量删除.BackColor = System.Drawing.Color.Transparent;
            this.btn_批量删除.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_批量删除.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_批量删除.Location = new System.Drawing.Point(366, 217);
            this.btn_批量删除.Name = "c";
            this.btn_批量删除.Size = new System.Drawing.Size(91, 24);
            this.btn_批量删除.TabIndex = 47;
            this.btn_批量删除.Text = "批量删除";
            this.btn_批量删除.Click += new System.EventHandler(this.btn_批量删除_Click);
            // 
            // btn_单个添加
            // 
            this.btn_单个添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_单个添加.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_单个添加.Location = new System.Drawing.Point(386, 43);
            this.btn_单个添加.Name = "btn_单个添加";
            this.btn_单个添加.Size = new System.Drawing.Size(71, 24);
            this.btn_单个添加.TabIndex = 53;
            this.btn_单个添加.Text = "添加";
            this.btn_单个添加.Click += new System.EventHandler(this.btn_单个添加_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(267, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 52;
            this.label3.Text = "批量添加";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(267, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 51;
            this.label2.Text = "单个添加";
            // 
            // lb_数量表格
            // 
            this.lb_数量表格.AutoSize = true;
            this.lb_数量表格.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量表格.Location = new System.Drawing.Point(4, 6);
            this.lb_数量表格.Name = "lb_数量表格";
            this.lb_数量表格.Size = new System.Drawing.Size(98, 14);
            this.lb_数量表格.TabIndex = 49;
            this.lb_数量表格.Text = "序列号个数：0";
            // 
            // btn_批量添加
            // 
            this.btn_批量添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量添加.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_批量添加.Location = new System.Drawing.Point(386, 150);
            this.btn_批量添加.Name = "btn_批量添加";
            this.btn_批量添加.Size = new System.Drawing.Size(71, 24);
            this.btn_批量添加.TabIndex = 47;
            this.btn_批量添加.Text = "批量添加";
            this.btn_批量添加.Click += new System.EventHandler(this.btn_批量添加_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(246, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "至";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序列号,
            this.btn_删除});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(0, 24);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(233, 234);
            this.dgv_Main.TabIndex = 44;
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // btn_删除
            // 
            this.btn_删除.HeaderText = "删除";
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.ReadOnly = true;
            this.btn_删除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_删除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btn_删除.Text = "删除";
            this.btn_删除.UseColumnTextForButtonValue = true;
            this.btn_删除.Width = 50;
            // 
            // tabItem_表格模式
            // 
            this.tabItem_表格模式.AttachedControl = this.tabControlPanel3;
            this.tabItem_表格模式.Name = "tabItem_表格模式";
            this.tabItem_表格模式.Text = "表格模式";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.AutoScroll = true;
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.lb_数量文本);
            this.tabControlPanel2.Controls.Add(this.list_序列号);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(472, 296);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_文本模式;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label5.Location = new System.Drawing.Point(343, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 12);
            this.label5.TabIndex = 53;
            this.label5.Text = "至";
            // 
            // lb_数量文本
            // 
            this.lb_数量文本.AutoSize = true;
            this.lb_数量文本.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量文本.Location = new System.Drawing.Point(4, 6);
            this.lb_数量文本.Name = "lb_数量文本";
            this.lb_数量文本.Size = new System.Drawing.Size(98, 14);
            this.lb_数量文本.TabIndex = 52;
            this.lb_数量文本.Text = "序列号个数：0";
            // 
            // list_序列号
            // 
            this.list_序列号.AcceptsReturn = true;
            this.list_序列号.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.list_序列号.Border.Class = "TextBoxBorder";
            this.list_序列号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.list_序列号.Location = new System.Drawing.Point(0, 28);
            this.list_序列号.Multiline = true;
            this.list_序列号.Name = "list_序列号";
            this.list_序列号.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.list_序列号.Size = new System.Drawing.Size(471, 247);
            this.list_序列号.TabIndex = 51;
            this.list_序列号.TextChanged += new System.EventHandler(this.list_序列号_TextChanged);
            // 
            // tabItem_文本模式
            // 
            this.tabItem_文本模式.AttachedControl = this.tabControlPanel2;
            this.tabItem_文本模式.Name = "tabItem_文本模式";
            this.tabItem_文本模式.Text = "文本模式";
            // 
            // rb_表格模式
            // 
            this.rb_表格模式.AutoSize = true;
            this.rb_表格模式.Checked = true;
            this.rb_表格模式.Location = new System.Drawing.Point(12, 11);
            this.rb_表格模式.Name = "rb_表格模式";
            this.rb_表格模式.Size = new System.Drawing.Size(81, 18);
            this.rb_表格模式.TabIndex = 6;
            this.rb_表格模式.TabStop = true;
            this.rb_表格模式.Text = "表格模式";
            this.rb_表格模式.UseVisualStyleBackColor = true;
            this.rb_表格模式.CheckedChanged += new System.EventHandler(this.rb_表格模式_CheckedChanged);
            // 
            // rb_文本模式
            // 
            this.rb_文本模式.AutoSize = true;
            this.rb_文本模式.Location = new System.Drawing.Point(109, 11);
            this.rb_文本模式.Name = "rb_文本模式";
            this.rb_文本模式.Size = new System.Drawing.Size(81, 18);
            this.rb_文本模式.TabIndex = 7;
            this.rb_文本模式.TabStop = true;
            this.rb_文本模式.Text = "文本模式";
            this.rb_文本模式.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputSerial
            // 
            this.AcceptButton = null;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(472, 363);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_InputSerial";
            this.Text = "FrmD_Input";
            this.Load += new System.EventHandler(this.FrmD_InputSerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.tab_Main.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_文本模式;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_表格模式;
        private System.Windows.Forms.Label lb_数量表格;
        private DevComponents.DotNetBar.ButtonX btn_批量添加;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_单个添加;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX list_序列号;
        private System.Windows.Forms.Label lb_数量文本;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.ButtonX btn_批量删除;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除;
        private System.Windows.Forms.RadioButton rb_表格模式;
        private System.Windows.Forms.RadioButton rb_文本模式;
        private Frame.TextNumBox txt_单个序列号;
        private Frame.TextNumBox txt_序列号始;
        private Frame.TextNumBox txt_序列号末;


    }
}
