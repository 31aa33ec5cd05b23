namespace ItemsSetting
{
    partial class FrmI_员工管理
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("组别一", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("全部员工", System.Windows.Forms.HorizontalAlignment.Left);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnl_Right = new System.Windows.Forms.Panel();
            this.pnl_Fill = new System.Windows.Forms.Panel();
            this.pnl_Content = new System.Windows.Forms.Panel();
            this.tab_员工管理 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.listView1 = new System.Windows.Forms.ListView();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_列印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_添加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_人员信息 = new System.Windows.Forms.RadioButton();
            this.comboTree1 = new DevComponents.Editors.ComboTree();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnl_Right.SuspendLayout();
            this.pnl_Fill.SuspendLayout();
            this.pnl_Content.SuspendLayout();
            this.tab_员工管理.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.Images.Add("Add", global::ItemsSetting.Resource1.Add);
            this.imageList1.Images.Add("Edit", global::ItemsSetting.Resource1.Edit);
            this.imageList1.Images.Add("unfield", global::ItemsSetting.Resource1.unfield);
            this.imageList1.Images.Add("btn_print", global::ItemsSetting.Resource1.btn_print);
            this.imageList1.Images.Add("Delete", global::ItemsSetting.Resource1.Delete);
            // 
            // pnl_Right
            // 
            this.pnl_Right.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnl_Right.Controls.Add(this.pnl_Fill);
            this.pnl_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Right.Location = new System.Drawing.Point(191, 100);
            this.pnl_Right.Name = "pnl_Right";
            this.pnl_Right.Size = new System.Drawing.Size(861, 473);
            this.pnl_Right.TabIndex = 1;
            // 
            // pnl_Fill
            // 
            this.pnl_Fill.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnl_Fill.Controls.Add(this.pnl_Content);
            this.pnl_Fill.Controls.Add(this.btn_修改);
            this.pnl_Fill.Controls.Add(this.btn_列印);
            this.pnl_Fill.Controls.Add(this.btn_清空);
            this.pnl_Fill.Controls.Add(this.btn_删除);
            this.pnl_Fill.Controls.Add(this.btn_添加);
            this.pnl_Fill.Controls.Add(this.btn_人员信息);
            this.pnl_Fill.Controls.Add(this.comboTree1);
            this.pnl_Fill.Controls.Add(this.panelEx1);
            this.pnl_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Fill.Location = new System.Drawing.Point(0, 0);
            this.pnl_Fill.Name = "pnl_Fill";
            this.pnl_Fill.Size = new System.Drawing.Size(861, 473);
            this.pnl_Fill.TabIndex = 0;
            // 
            // pnl_Content
            // 
            this.pnl_Content.AutoScroll = true;
            this.pnl_Content.Controls.Add(this.tab_员工管理);
            this.pnl_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Content.Location = new System.Drawing.Point(0, 54);
            this.pnl_Content.Name = "pnl_Content";
            this.pnl_Content.Size = new System.Drawing.Size(861, 419);
            this.pnl_Content.TabIndex = 2;
            // 
            // tab_员工管理
            // 
            this.tab_员工管理.CanReorderTabs = true;
            this.tab_员工管理.Controls.Add(this.tabControlPanel1);
            this.tab_员工管理.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_员工管理.Location = new System.Drawing.Point(0, 0);
            this.tab_员工管理.Name = "tab_员工管理";
            this.tab_员工管理.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tab_员工管理.SelectedTabIndex = 0;
            this.tab_员工管理.Size = new System.Drawing.Size(861, 419);
            this.tab_员工管理.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tab_员工管理.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.tab_员工管理.TabIndex = 0;
            this.tab_员工管理.Tabs.Add(this.tabItem1);
            this.tab_员工管理.Text = "tabControl1";
            this.tab_员工管理.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_员工管理_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.listView1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(861, 390);
            this.tabControlPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "人员信息";
            // 
            // listView1
            // 
            this.listView1.BackgroundImage = global::ItemsSetting.Resource1.ccc;
            this.listView1.BackgroundImageTiled = true;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.listView1.Location = new System.Drawing.Point(1, 1);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(859, 388);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.BackColor = System.Drawing.Color.GhostWhite;
            this.btn_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_修改.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btn_修改.ForeColor = System.Drawing.Color.Black;
            this.btn_修改.Location = new System.Drawing.Point(408, 11);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(85, 32);
            this.btn_修改.TabIndex = 24;
            this.btn_修改.Text = "修改";
            this.btn_修改.TextColor = System.Drawing.Color.Black;
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_列印
            // 
            this.btn_列印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_列印.BackColor = System.Drawing.Color.GhostWhite;
            this.btn_列印.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_列印.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btn_列印.ForeColor = System.Drawing.Color.Black;
            this.btn_列印.Location = new System.Drawing.Point(208, 11);
            this.btn_列印.Name = "btn_列印";
            this.btn_列印.Size = new System.Drawing.Size(85, 32);
            this.btn_列印.TabIndex = 20;
            this.btn_列印.Text = "列印";
            this.btn_列印.TextColor = System.Drawing.Color.Black;
            this.btn_列印.Click += new System.EventHandler(this.btn_列印_Click);
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.BackColor = System.Drawing.Color.GhostWhite;
            this.btn_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_清空.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.btn_清空.ForeColor = System.Drawing.Color.Black;
            this.btn_清空.Location = new System.Drawing.Point(318, 11);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(85, 32);
            this.btn_清空.TabIndex = 23;
            this.btn_清空.Text = "清空";
            this.btn_清空.TextColor = System.Drawing.Color.Black;
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.BackColor = System.Drawing.Color.GhostWhite;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_删除.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btn_删除.ForeColor = System.Drawing.Color.Black;
            this.btn_删除.Location = new System.Drawing.Point(498, 11);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(99, 32);
            this.btn_删除.TabIndex = 22;
            this.btn_删除.Text = "删除";
            this.btn_删除.TextColor = System.Drawing.Color.Black;
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_添加
            // 
            this.btn_添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加.BackColor = System.Drawing.Color.GhostWhite;
            this.btn_添加.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_添加.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btn_添加.ForeColor = System.Drawing.Color.Black;
            this.btn_添加.Location = new System.Drawing.Point(600, 11);
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Size = new System.Drawing.Size(113, 32);
            this.btn_添加.TabIndex = 21;
            this.btn_添加.Text = "添加员工";
            this.btn_添加.TextColor = System.Drawing.Color.Black;
            this.btn_添加.Click += new System.EventHandler(this.btn_添加员工_Click);
            // 
            // btn_人员信息
            // 
            this.btn_人员信息.AutoSize = true;
            this.btn_人员信息.Location = new System.Drawing.Point(0, 0);
            this.btn_人员信息.Name = "btn_人员信息";
            this.btn_人员信息.Size = new System.Drawing.Size(14, 13);
            this.btn_人员信息.TabIndex = 0;
            this.btn_人员信息.TabStop = true;
            this.btn_人员信息.Text = "人员信息";
            this.btn_人员信息.UseVisualStyleBackColor = true;
            this.btn_人员信息.Click += new System.EventHandler(this.btn_人员信息_Click);
            // 
            // comboTree1
            // 
            this.comboTree1.Location = new System.Drawing.Point(0, 17);
            this.comboTree1.Name = "comboTree1";
            this.comboTree1.Size = new System.Drawing.Size(121, 31);
            this.comboTree1.TabIndex = 1;
            this.comboTree1.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(861, 54);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // FrmI_员工管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 573);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Right);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 20.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmI_员工管理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "员工管理";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.pnl_Right, 0);
            this.pnl_Right.ResumeLayout(false);
            this.pnl_Fill.ResumeLayout(false);
            this.pnl_Fill.PerformLayout();
            this.pnl_Content.ResumeLayout(false);
            this.tab_员工管理.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pnl_Right;
        private System.Windows.Forms.Panel pnl_Fill;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.RadioButton btn_人员信息;
        private DevComponents.Editors.ComboTree comboTree1;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_列印;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_添加;
        private System.Windows.Forms.Panel pnl_Content;
        private DevComponents.DotNetBar.TabControl tab_员工管理;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.ListView listView1;
    }
}
