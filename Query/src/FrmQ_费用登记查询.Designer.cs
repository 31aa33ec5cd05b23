namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_费用登记查询 declare and use are created and laid out here.
    partial class FrmQ_费用登记查询
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_资产;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_经营;
        private DevComponents.DotNetBar.TabItem tabItem_资产;
        private DevComponents.DotNetBar.TabItem tabItem_经营;
        private System.Windows.Forms.TreeView tree_资产;
        private System.Windows.Forms.TreeView tree_经营;
        private System.Windows.Forms.Panel panel_资产;
        private System.Windows.Forms.Panel panel_经营;
        private System.Windows.Forms.Label label_日期资产;
        private System.Windows.Forms.Label label_日期经营;
        private Common.DateInterval date_日期资产;
        private Common.DateInterval date_日期经营;
        private System.Windows.Forms.CheckBox chk_显示作废项资产;
        private System.Windows.Forms.CheckBox chk_显示作废项经营;
        private Common.MagicQuery Query_资产分类;
        private Common.MagicQuery query_经营分类;
        private Frame.TextBoxLine txt_资产合计;
        private Frame.TextBoxLine txt_经营合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资产;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_经营;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_资产 = new DevComponents.DotNetBar.TabControlPanel();
            this.tree_资产 = new System.Windows.Forms.TreeView();
            this.panel_资产 = new System.Windows.Forms.Panel();
            this.label_日期资产 = new System.Windows.Forms.Label();
            this.date_日期资产 = new Common.DateInterval();
            this.chk_显示作废项资产 = new System.Windows.Forms.CheckBox();
            this.Query_资产分类 = new Common.MagicQuery();
            this.txt_资产合计 = new Frame.TextBoxLine();
            this.dgv_资产 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel_经营 = new DevComponents.DotNetBar.TabControlPanel();
            this.tree_经营 = new System.Windows.Forms.TreeView();
            this.panel_经营 = new System.Windows.Forms.Panel();
            this.label_日期经营 = new System.Windows.Forms.Label();
            this.date_日期经营 = new Common.DateInterval();
            this.chk_显示作废项经营 = new System.Windows.Forms.CheckBox();
            this.query_经营分类 = new Common.MagicQuery();
            this.txt_经营合计 = new Frame.TextBoxLine();
            this.dgv_经营 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem_资产 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_经营 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabControlPanel_资产
            // 
            this.tabControlPanel_资产.Name = "tabControlPanel_资产";
            this.tabControlPanel_资产.Text = "资产";
            this.tabControlPanel_资产.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_资产.TabItem = this.tabItem_资产;
            this.tabItem_资产.AttachedControl = this.tabControlPanel_资产;
            this.tabItem_资产.Name = "tabItem_资产";
            this.tabItem_资产.Text = "资产";
            this.tabControl_Main.Tabs.Add(this.tabItem_资产);
            // 
            // tree_资产
            // 
            this.tree_资产.Name = "tree_资产";
            this.tree_资产.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree_资产.Size = new System.Drawing.Size(200, 400);
            this.tree_资产.AfterSelect += this.tree_资产_AfterSelect;
            // 
            // panel_资产
            // 
            this.panel_资产.Name = "panel_资产";
            this.panel_资产.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_资产.Size = new System.Drawing.Size(800, 34);
            // 
            // label_日期资产
            // 
            this.label_日期资产.Name = "label_日期资产";
            this.label_日期资产.Text = "日期";
            this.label_日期资产.AutoSize = true;
            this.label_日期资产.Location = new System.Drawing.Point(6, 6);
            // 
            // date_日期资产
            // 
            this.date_日期资产.Name = "date_日期资产";
            this.date_日期资产.Size = new System.Drawing.Size(320, 23);
            this.date_日期资产.Location = new System.Drawing.Point(72, 6);
            // 
            // chk_显示作废项资产
            // 
            this.chk_显示作废项资产.Name = "chk_显示作废项资产";
            this.chk_显示作废项资产.Text = "显示作废项";
            this.chk_显示作废项资产.AutoSize = true;
            this.chk_显示作废项资产.Location = new System.Drawing.Point(398, 6);
            this.chk_显示作废项资产.CheckedChanged += this.chk_显示作废项资产_CheckedChanged;
            this.panel_资产.Controls.Add(this.chk_显示作废项资产);
            this.panel_资产.Controls.Add(this.date_日期资产);
            this.panel_资产.Controls.Add(this.label_日期资产);
            // 
            // Query_资产分类
            // 
            this.Query_资产分类.Name = "Query_资产分类";
            this.Query_资产分类.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_资产分类.Size = new System.Drawing.Size(800, 30);
            this.Query_资产分类.dgv_Using = this.dgv_资产;
            this.Query_资产分类.MagicQuery查询事件 += this.Query_资产分类_MagicQuery查询事件;
            // 
            // txt_资产合计
            // 
            this.txt_资产合计.Name = "txt_资产合计";
            this.txt_资产合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_资产合计.Size = new System.Drawing.Size(800, 22);
            this.txt_资产合计.ReadOnly = true;
            // 
            // dgv_资产
            // 
            this.dgv_资产.Name = "dgv_资产";
            this.dgv_资产.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_资产.ReadOnly = true;
            this.dgv_资产.AllowUserToAddRows = false;
            this.dgv_资产.VisibleChanged += this.dgv_资产_VisibleChanged;
            this.tabControlPanel_资产.Controls.Add(this.dgv_资产);
            this.tabControlPanel_资产.Controls.Add(this.txt_资产合计);
            this.tabControlPanel_资产.Controls.Add(this.Query_资产分类);
            this.tabControlPanel_资产.Controls.Add(this.panel_资产);
            this.tabControlPanel_资产.Controls.Add(this.tree_资产);
            // 
            // tabControlPanel_经营
            // 
            this.tabControlPanel_经营.Name = "tabControlPanel_经营";
            this.tabControlPanel_经营.Text = "经营";
            this.tabControlPanel_经营.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_经营.TabItem = this.tabItem_经营;
            this.tabItem_经营.AttachedControl = this.tabControlPanel_经营;
            this.tabItem_经营.Name = "tabItem_经营";
            this.tabItem_经营.Text = "经营";
            this.tabControl_Main.Tabs.Add(this.tabItem_经营);
            // 
            // tree_经营
            // 
            this.tree_经营.Name = "tree_经营";
            this.tree_经营.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree_经营.Size = new System.Drawing.Size(200, 400);
            this.tree_经营.AfterSelect += this.tree_经营_AfterSelect;
            // 
            // panel_经营
            // 
            this.panel_经营.Name = "panel_经营";
            this.panel_经营.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_经营.Size = new System.Drawing.Size(800, 34);
            // 
            // label_日期经营
            // 
            this.label_日期经营.Name = "label_日期经营";
            this.label_日期经营.Text = "日期";
            this.label_日期经营.AutoSize = true;
            this.label_日期经营.Location = new System.Drawing.Point(6, 6);
            // 
            // date_日期经营
            // 
            this.date_日期经营.Name = "date_日期经营";
            this.date_日期经营.Size = new System.Drawing.Size(320, 23);
            this.date_日期经营.Location = new System.Drawing.Point(72, 6);
            // 
            // chk_显示作废项经营
            // 
            this.chk_显示作废项经营.Name = "chk_显示作废项经营";
            this.chk_显示作废项经营.Text = "显示作废项";
            this.chk_显示作废项经营.AutoSize = true;
            this.chk_显示作废项经营.Location = new System.Drawing.Point(398, 6);
            this.chk_显示作废项经营.CheckedChanged += this.chk_显示作废项经营_CheckedChanged;
            this.panel_经营.Controls.Add(this.chk_显示作废项经营);
            this.panel_经营.Controls.Add(this.date_日期经营);
            this.panel_经营.Controls.Add(this.label_日期经营);
            // 
            // query_经营分类
            // 
            this.query_经营分类.Name = "query_经营分类";
            this.query_经营分类.Dock = System.Windows.Forms.DockStyle.Top;
            this.query_经营分类.Size = new System.Drawing.Size(800, 30);
            this.query_经营分类.dgv_Using = this.dgv_经营;
            this.query_经营分类.MagicQuery查询事件 += this.query_经营分类_MagicQuery查询事件;
            // 
            // txt_经营合计
            // 
            this.txt_经营合计.Name = "txt_经营合计";
            this.txt_经营合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_经营合计.Size = new System.Drawing.Size(800, 22);
            this.txt_经营合计.ReadOnly = true;
            // 
            // dgv_经营
            // 
            this.dgv_经营.Name = "dgv_经营";
            this.dgv_经营.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_经营.ReadOnly = true;
            this.dgv_经营.AllowUserToAddRows = false;
            this.dgv_经营.VisibleChanged += this.dgv_经营_VisibleChanged;
            this.tabControlPanel_经营.Controls.Add(this.dgv_经营);
            this.tabControlPanel_经营.Controls.Add(this.txt_经营合计);
            this.tabControlPanel_经营.Controls.Add(this.query_经营分类);
            this.tabControlPanel_经营.Controls.Add(this.panel_经营);
            this.tabControlPanel_经营.Controls.Add(this.tree_经营);
            this.tabControl_Main.Controls.Add(this.tabControlPanel_资产);
            this.tabControl_Main.Controls.Add(this.tabControlPanel_经营);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            // 
            // FrmQ_费用登记查询
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_费用登记查询";
            this.Text = "费用登记查询";
            this.lb_Caption.Text = "费用登记查询";
            this.Load += this.FrmQ_费用登记查询_Load;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
