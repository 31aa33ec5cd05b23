namespace Query
{
    partial class FrmQ_销售曲线图
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_销售曲线图));
            this.dtp_日期1 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.chk_销售金额 = new System.Windows.Forms.CheckBox();
            this.chk_数量 = new System.Windows.Forms.CheckBox();
            this.chk_利润 = new System.Windows.Forms.CheckBox();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.cb_统计类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_金额显示 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tree_Menu = new Common.GoodsTree(this.components);
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.cb_图形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_成本金额 = new System.Windows.Forms.CheckBox();
            this.btn_报表打印 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1020, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(930, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1020, 40);
            this.lb_Caption.Text = "销售曲线图";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_报表打印);
            this.panel_Main.Controls.Add(this.cb_图形状);
            this.panel_Main.Controls.Add(this.chk_成本金额);
            this.panel_Main.Controls.Add(this.splitContainer1);
            this.panel_Main.Controls.Add(this.cb_金额显示);
            this.panel_Main.Controls.Add(this.cb_统计类型);
            this.panel_Main.Controls.Add(this.chk_利润);
            this.panel_Main.Controls.Add(this.chk_数量);
            this.panel_Main.Controls.Add(this.chk_销售金额);
            this.panel_Main.Controls.Add(this.cb_显示数据值);
            this.panel_Main.Controls.Add(this.dtp_日期1);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(1020, 423);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dtp_日期1
            // 
            this.dtp_日期1._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期1._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期1._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期1._IsHorizontal = true;
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(37, 8);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 29;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(359, 7);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(60, 24);
            this.btn_查询.TabIndex = 31;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 30;
            this.label2.Text = "日期";
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_显示数据值.AutoSize = true;
            this.cb_显示数据值.Location = new System.Drawing.Point(419, 10);
            this.cb_显示数据值.Name = "cb_显示数据值";
            this.cb_显示数据值.Size = new System.Drawing.Size(82, 18);
            this.cb_显示数据值.TabIndex = 33;
            this.cb_显示数据值.Text = "显示数据值";
            this.cb_显示数据值.UseVisualStyleBackColor = true;
            this.cb_显示数据值.CheckedChanged += new System.EventHandler(this.cb_显示数据值_CheckedChanged_1);
            // 
            // chk_销售金额
            // 
            this.chk_销售金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_销售金额.AutoSize = true;
            this.chk_销售金额.Checked = true;
            this.chk_销售金额.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_销售金额.Location = new System.Drawing.Point(501, 11);
            this.chk_销售金额.Name = "chk_销售金额";
            this.chk_销售金额.Size = new System.Drawing.Size(82, 18);
            this.chk_销售金额.TabIndex = 33;
            this.chk_销售金额.Text = "销售金额";
            this.chk_销售金额.UseVisualStyleBackColor = true;
            this.chk_销售金额.CheckedChanged += new System.EventHandler(this.chk_销售金额_CheckedChanged);
            // 
            // chk_数量
            // 
            this.chk_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_数量.AutoSize = true;
            this.chk_数量.Checked = true;
            this.chk_数量.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_数量.Location = new System.Drawing.Point(588, 11);
            this.chk_数量.Name = "chk_数量";
            this.chk_数量.Size = new System.Drawing.Size(54, 18);
            this.chk_数量.TabIndex = 33;
            this.chk_数量.Text = "数量";
            this.chk_数量.UseVisualStyleBackColor = true;
            this.chk_数量.CheckedChanged += new System.EventHandler(this.chk_销售金额_CheckedChanged);
            // 
            // chk_利润
            // 
            this.chk_利润.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_利润.AutoSize = true;
            this.chk_利润.Checked = true;
            this.chk_利润.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_利润.Location = new System.Drawing.Point(644, 11);
            this.chk_利润.Name = "chk_利润";
            this.chk_利润.Size = new System.Drawing.Size(54, 18);
            this.chk_利润.TabIndex = 33;
            this.chk_利润.Text = "利润";
            this.chk_利润.UseVisualStyleBackColor = true;
            this.chk_利润.CheckedChanged += new System.EventHandler(this.chk_销售金额_CheckedChanged);
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_打印.Location = new System.Drawing.Point(803, 7);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(50, 24);
            this.btn_打印.TabIndex = 31;
            this.btn_打印.Text = "打印";
            this.btn_打印.CheckedChanged += new System.EventHandler(this.chk_销售金额_CheckedChanged);
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // cb_统计类型
            // 
            this.cb_统计类型.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_统计类型.DisplayMember = "Text";
            this.cb_统计类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_统计类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_统计类型.FormattingEnabled = true;
            this.cb_统计类型.ItemHeight = 17;
            this.cb_统计类型.Items.AddRange(new object[] {
            "按日统计",
            "按月统计"});
            this.cb_统计类型.Location = new System.Drawing.Point(830, 8);
            this.cb_统计类型.Name = "cb_统计类型";
            this.cb_统计类型.Size = new System.Drawing.Size(95, 23);
            this.cb_统计类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_统计类型.TabIndex = 34;
            this.cb_统计类型.SelectedIndexChanged += new System.EventHandler(this.cb_统计类型_SelectedIndexChanged);
            // 
            // cb_金额显示
            // 
            this.cb_金额显示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_金额显示.DisplayMember = "Text";
            this.cb_金额显示.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_金额显示.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_金额显示.FormattingEnabled = true;
            this.cb_金额显示.ItemHeight = 17;
            this.cb_金额显示.Items.AddRange(new object[] {
            "元",
            "万元"});
            this.cb_金额显示.Location = new System.Drawing.Point(927, 8);
            this.cb_金额显示.Name = "cb_金额显示";
            this.cb_金额显示.Size = new System.Drawing.Size(93, 23);
            this.cb_金额显示.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_金额显示.TabIndex = 34;
            this.cb_金额显示.SelectedIndexChanged += new System.EventHandler(this.cb_金额显示_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 37);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tree_Menu);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grid_view);
            this.splitContainer1.Panel2.Controls.Add(this.btn_打印);
            this.splitContainer1.Size = new System.Drawing.Size(1020, 386);
            this.splitContainer1.SplitterDistance = 156;
            this.splitContainer1.TabIndex = 36;
            // 
            // tree_Menu
            // 
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(0, 0);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(156, 386);
            this.tree_Menu.TabIndex = 0;
            this.tree_Menu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterSelect);
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 0);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(860, 386);
            this.grid_view.TabIndex = 32;
            // 
            // cb_图形状
            // 
            this.cb_图形状.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_图形状.DisplayMember = "Text";
            this.cb_图形状.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_图形状.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_图形状.FormattingEnabled = true;
            this.cb_图形状.ItemHeight = 17;
            this.cb_图形状.Items.AddRange(new object[] {
            "线条",
            "柱形"});
            this.cb_图形状.Location = new System.Drawing.Point(753, 8);
            this.cb_图形状.Name = "cb_图形状";
            this.cb_图形状.Size = new System.Drawing.Size(71, 23);
            this.cb_图形状.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_图形状.TabIndex = 69;
            this.cb_图形状.SelectedValueChanged += new System.EventHandler(this.cb_图形状_SelectedValueChanged);
            // 
            // chk_成本金额
            // 
            this.chk_成本金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_成本金额.AutoSize = true;
            this.chk_成本金额.Checked = true;
            this.chk_成本金额.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_成本金额.Location = new System.Drawing.Point(698, 11);
            this.chk_成本金额.Name = "chk_成本金额";
            this.chk_成本金额.Size = new System.Drawing.Size(54, 18);
            this.chk_成本金额.TabIndex = 70;
            this.chk_成本金额.Text = "成本金额";
            this.chk_成本金额.UseVisualStyleBackColor = true;
            this.chk_成本金额.CheckedChanged += new System.EventHandler(this.chk_销售金额_CheckedChanged);
            // 
            // btn_报表打印
            // 
            this.btn_报表打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_报表打印.Location = new System.Drawing.Point(420, 7);
            this.btn_报表打印.Name = "btn_报表打印";
            this.btn_报表打印.Size = new System.Drawing.Size(80, 24);
            this.btn_报表打印.TabIndex = 71;
            this.btn_报表打印.Text = "打印";
            this.btn_报表打印.Click += new System.EventHandler(this.btn_报表打印_Click);
            // 
            // FrmQ_销售曲线图
            // 
            this.ClientSize = new System.Drawing.Size(1020, 463);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_销售曲线图";
            this.Load += new System.EventHandler(this.FrmQ_销售曲线图_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.ResumeLayout(false);

        }

        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private System.Windows.Forms.CheckBox chk_利润;
        private System.Windows.Forms.CheckBox chk_数量;
        private System.Windows.Forms.CheckBox chk_销售金额;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_统计类型;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_金额显示;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Common.GoodsTree tree_Menu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_图形状;
        private System.Windows.Forms.CheckBox chk_成本金额;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private DevComponents.DotNetBar.ButtonX btn_报表打印;
    }
}
