namespace Query
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmQ_采购排行榜 declare and use are created and laid out here.
    partial class FrmQ_采购排行榜
    {
        private System.ComponentModel.IContainer components;
        private string _str_供应商ID_票;
        private string _str_供应商ID_明细;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private Common.GoodsTree Tree_Goods_商品排行;
        private System.Windows.Forms.Panel panel_商品排行;
        private System.Windows.Forms.Label label_商品排行;
        private Common.DateInterval dtp_商品排行;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.TextBoxLine txt_商品排行;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品排行;
        private Common.GoodsTree TreeGoods_分类排行;
        private System.Windows.Forms.Panel panel_分类排行;
        private System.Windows.Forms.Label label_分类排行;
        private Common.DateInterval dtp_分类排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_分类排行;
        private Frame.TextBoxLine txt_分类排行;
        private System.Windows.Forms.Panel panel_分类排行帐;
        private System.Windows.Forms.Label label_分类排行帐;
        private Common.DateInterval dtp_分类排行_帐;
        private Frame.TextBoxLine txt_合计分类排行帐;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分类排行;
        private System.Windows.Forms.Panel panel_供应商排行;
        private System.Windows.Forms.Label label_供应商排行;
        private Common.DateInterval dtp_供应商排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_供应商排行;
        private Frame.TextBoxLine txt_供应商排行;
        private System.Windows.Forms.Panel panel_供应商明细;
        private System.Windows.Forms.Panel panel_供应商明细条件;
        private System.Windows.Forms.RadioButton rb_列票;
        private System.Windows.Forms.RadioButton rb_列明细;
        private Common.DateInterval dtp_供应商排行_票;
        private Frame.MyControls.dgvToolButton dgvToolButton_票;
        private Frame.MyControls.dgvToolButton dgvToolButton_明细;
        private Frame.TextBoxLine txt_合计票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_供应商排行;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.Tree_Goods_商品排行 = new Common.GoodsTree(this.components);
            this.panel_商品排行 = new System.Windows.Forms.Panel();
            this.label_商品排行 = new System.Windows.Forms.Label();
            this.dtp_商品排行 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.txt_商品排行 = new Frame.TextBoxLine();
            this.dgv_商品排行 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.TreeGoods_分类排行 = new Common.GoodsTree(this.components);
            this.panel_分类排行 = new System.Windows.Forms.Panel();
            this.label_分类排行 = new System.Windows.Forms.Label();
            this.dtp_分类排行 = new Common.DateInterval();
            this.btn_查询_分类排行 = new DevComponents.DotNetBar.ButtonX();
            this.txt_分类排行 = new Frame.TextBoxLine();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_分类排行帐 = new System.Windows.Forms.Panel();
            this.label_分类排行帐 = new System.Windows.Forms.Label();
            this.dtp_分类排行_帐 = new Common.DateInterval();
            this.txt_合计分类排行帐 = new Frame.TextBoxLine();
            this.dgv_分类排行 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_供应商排行 = new System.Windows.Forms.Panel();
            this.label_供应商排行 = new System.Windows.Forms.Label();
            this.dtp_供应商排行 = new Common.DateInterval();
            this.btn_查询_供应商排行 = new DevComponents.DotNetBar.ButtonX();
            this.txt_供应商排行 = new Frame.TextBoxLine();
            this.panel_供应商明细 = new System.Windows.Forms.Panel();
            this.panel_供应商明细条件 = new System.Windows.Forms.Panel();
            this.rb_列票 = new System.Windows.Forms.RadioButton();
            this.rb_列明细 = new System.Windows.Forms.RadioButton();
            this.dtp_供应商排行_票 = new Common.DateInterval();
            this.dgvToolButton_票 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton_明细 = new Frame.MyControls.dgvToolButton();
            this.txt_合计票 = new Frame.TextBoxLine();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_供应商排行 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.SelectedTabChanged += this.tabControl1_SelectedTabChanged;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Text = "商品排行";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "商品排行";
            this.tabControl1.Tabs.Add(this.tabItem1);
            // 
            // Tree_Goods_商品排行
            // 
            this.Tree_Goods_商品排行.Name = "Tree_Goods_商品排行";
            this.Tree_Goods_商品排行.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods_商品排行.Size = new System.Drawing.Size(180, 400);
            this.Tree_Goods_商品排行.AfterSelect += this.Tree_Goods_AfterSelect;
            // 
            // panel_商品排行
            // 
            this.panel_商品排行.Name = "panel_商品排行";
            this.panel_商品排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_商品排行.Size = new System.Drawing.Size(800, 34);
            // 
            // label_商品排行
            // 
            this.label_商品排行.Name = "label_商品排行";
            this.label_商品排行.Text = "日期";
            this.label_商品排行.AutoSize = true;
            this.label_商品排行.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_商品排行
            // 
            this.dtp_商品排行.Name = "dtp_商品排行";
            this.dtp_商品排行.Size = new System.Drawing.Size(320, 23);
            this.dtp_商品排行.Location = new System.Drawing.Point(72, 6);
            // 
            // btn_查询
            // 
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.Location = new System.Drawing.Point(398, 6);
            this.btn_查询.Click += this.btn_查询_Click;
            this.panel_商品排行.Controls.Add(this.btn_查询);
            this.panel_商品排行.Controls.Add(this.dtp_商品排行);
            this.panel_商品排行.Controls.Add(this.label_商品排行);
            // 
            // txt_商品排行
            // 
            this.txt_商品排行.Name = "txt_商品排行";
            this.txt_商品排行.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_商品排行.Size = new System.Drawing.Size(800, 22);
            this.txt_商品排行.ReadOnly = true;
            // 
            // dgv_商品排行
            // 
            this.dgv_商品排行.Name = "dgv_商品排行";
            this.dgv_商品排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_商品排行.ReadOnly = true;
            this.tabControlPanel1.Controls.Add(this.dgv_商品排行);
            this.tabControlPanel1.Controls.Add(this.txt_商品排行);
            this.tabControlPanel1.Controls.Add(this.panel_商品排行);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods_商品排行);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Text = "分类排行";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "分类排行";
            this.tabControl1.Tabs.Add(this.tabItem2);
            // 
            // TreeGoods_分类排行
            // 
            this.TreeGoods_分类排行.Name = "TreeGoods_分类排行";
            this.TreeGoods_分类排行.Dock = System.Windows.Forms.DockStyle.Left;
            this.TreeGoods_分类排行.Size = new System.Drawing.Size(180, 400);
            this.TreeGoods_分类排行.AfterSelect += this.TreeGoods_分类排行_AfterSelect;
            // 
            // panel_分类排行
            // 
            this.panel_分类排行.Name = "panel_分类排行";
            this.panel_分类排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_分类排行.Size = new System.Drawing.Size(800, 34);
            // 
            // label_分类排行
            // 
            this.label_分类排行.Name = "label_分类排行";
            this.label_分类排行.Text = "日期";
            this.label_分类排行.AutoSize = true;
            this.label_分类排行.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_分类排行
            // 
            this.dtp_分类排行.Name = "dtp_分类排行";
            this.dtp_分类排行.Size = new System.Drawing.Size(320, 23);
            this.dtp_分类排行.Location = new System.Drawing.Point(72, 6);
            // 
            // btn_查询_分类排行
            // 
            this.btn_查询_分类排行.Name = "btn_查询_分类排行";
            this.btn_查询_分类排行.Text = "查询";
            this.btn_查询_分类排行.Size = new System.Drawing.Size(75, 23);
            this.btn_查询_分类排行.Location = new System.Drawing.Point(398, 6);
            this.btn_查询_分类排行.Click += this.btn_查询_分类排行_Click;
            this.panel_分类排行.Controls.Add(this.btn_查询_分类排行);
            this.panel_分类排行.Controls.Add(this.dtp_分类排行);
            this.panel_分类排行.Controls.Add(this.label_分类排行);
            // 
            // txt_分类排行
            // 
            this.txt_分类排行.Name = "txt_分类排行";
            this.txt_分类排行.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_分类排行.Size = new System.Drawing.Size(800, 22);
            this.txt_分类排行.ReadOnly = true;
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_全部明细.Size = new System.Drawing.Size(800, 200);
            this.dgv_全部明细.ReadOnly = true;
            // 
            // panel_分类排行帐
            // 
            this.panel_分类排行帐.Name = "panel_分类排行帐";
            this.panel_分类排行帐.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_分类排行帐.Size = new System.Drawing.Size(800, 30);
            // 
            // label_分类排行帐
            // 
            this.label_分类排行帐.Name = "label_分类排行帐";
            this.label_分类排行帐.Text = "明细";
            this.label_分类排行帐.AutoSize = true;
            this.label_分类排行帐.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_分类排行_帐
            // 
            this.dtp_分类排行_帐.Name = "dtp_分类排行_帐";
            this.dtp_分类排行_帐.Size = new System.Drawing.Size(320, 23);
            this.dtp_分类排行_帐.Location = new System.Drawing.Point(72, 6);
            // 
            // txt_合计分类排行帐
            // 
            this.txt_合计分类排行帐.Name = "txt_合计分类排行帐";
            this.txt_合计分类排行帐.Size = new System.Drawing.Size(300, 22);
            this.txt_合计分类排行帐.Location = new System.Drawing.Point(398, 6);
            this.txt_合计分类排行帐.ReadOnly = true;
            this.panel_分类排行帐.Controls.Add(this.txt_合计分类排行帐);
            this.panel_分类排行帐.Controls.Add(this.dtp_分类排行_帐);
            this.panel_分类排行帐.Controls.Add(this.label_分类排行帐);
            // 
            // dgv_分类排行
            // 
            this.dgv_分类排行.Name = "dgv_分类排行";
            this.dgv_分类排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_分类排行.ReadOnly = true;
            this.dgv_分类排行.SelectionChanged += this.dgv_分类排行_SelectionChanged;
            this.tabControlPanel2.Controls.Add(this.dgv_分类排行);
            this.tabControlPanel2.Controls.Add(this.panel_分类排行帐);
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.txt_分类排行);
            this.tabControlPanel2.Controls.Add(this.panel_分类排行);
            this.tabControlPanel2.Controls.Add(this.TreeGoods_分类排行);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Text = "供应商排行";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "供应商排行";
            this.tabControl1.Tabs.Add(this.tabItem3);
            // 
            // panel_供应商排行
            // 
            this.panel_供应商排行.Name = "panel_供应商排行";
            this.panel_供应商排行.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_供应商排行.Size = new System.Drawing.Size(800, 34);
            // 
            // label_供应商排行
            // 
            this.label_供应商排行.Name = "label_供应商排行";
            this.label_供应商排行.Text = "日期";
            this.label_供应商排行.AutoSize = true;
            this.label_供应商排行.Location = new System.Drawing.Point(6, 6);
            // 
            // dtp_供应商排行
            // 
            this.dtp_供应商排行.Name = "dtp_供应商排行";
            this.dtp_供应商排行.Size = new System.Drawing.Size(320, 23);
            this.dtp_供应商排行.Location = new System.Drawing.Point(72, 6);
            // 
            // btn_查询_供应商排行
            // 
            this.btn_查询_供应商排行.Name = "btn_查询_供应商排行";
            this.btn_查询_供应商排行.Text = "查询";
            this.btn_查询_供应商排行.Size = new System.Drawing.Size(75, 23);
            this.btn_查询_供应商排行.Location = new System.Drawing.Point(398, 6);
            this.btn_查询_供应商排行.Click += this.btn_查询_供应商排行_Click;
            this.panel_供应商排行.Controls.Add(this.btn_查询_供应商排行);
            this.panel_供应商排行.Controls.Add(this.dtp_供应商排行);
            this.panel_供应商排行.Controls.Add(this.label_供应商排行);
            // 
            // txt_供应商排行
            // 
            this.txt_供应商排行.Name = "txt_供应商排行";
            this.txt_供应商排行.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_供应商排行.Size = new System.Drawing.Size(800, 22);
            this.txt_供应商排行.ReadOnly = true;
            // 
            // panel_供应商明细
            // 
            this.panel_供应商明细.Name = "panel_供应商明细";
            this.panel_供应商明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_供应商明细.Size = new System.Drawing.Size(800, 250);
            // 
            // panel_供应商明细条件
            // 
            this.panel_供应商明细条件.Name = "panel_供应商明细条件";
            this.panel_供应商明细条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_供应商明细条件.Size = new System.Drawing.Size(800, 30);
            // 
            // rb_列票
            // 
            this.rb_列票.Name = "rb_列票";
            this.rb_列票.Text = "列票";
            this.rb_列票.AutoSize = true;
            this.rb_列票.Location = new System.Drawing.Point(6, 6);
            this.rb_列票.Checked = true;
            this.rb_列票.CheckedChanged += this.rb_列票_CheckedChanged;
            // 
            // rb_列明细
            // 
            this.rb_列明细.Name = "rb_列明细";
            this.rb_列明细.Text = "列明细";
            this.rb_列明细.AutoSize = true;
            this.rb_列明细.Location = new System.Drawing.Point(92, 6);
            this.rb_列明细.CheckedChanged += this.rb_列明细_CheckedChanged;
            // 
            // dtp_供应商排行_票
            // 
            this.dtp_供应商排行_票.Name = "dtp_供应商排行_票";
            this.dtp_供应商排行_票.Size = new System.Drawing.Size(320, 23);
            this.dtp_供应商排行_票.Location = new System.Drawing.Point(178, 6);
            // 
            // dgvToolButton_票
            // 
            this.dgvToolButton_票.Name = "dgvToolButton_票";
            this.dgvToolButton_票.Text = "工具";
            this.dgvToolButton_票.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_票.Location = new System.Drawing.Point(504, 6);
            this.dgvToolButton_票.dgv_Using = this.dgv_票;
            // 
            // dgvToolButton_明细
            // 
            this.dgvToolButton_明细.Name = "dgvToolButton_明细";
            this.dgvToolButton_明细.Text = "工具";
            this.dgvToolButton_明细.Size = new System.Drawing.Size(60, 23);
            this.dgvToolButton_明细.Location = new System.Drawing.Point(570, 6);
            this.dgvToolButton_明细.dgv_Using = this.dgv_明细;
            this.dgvToolButton_明细.Visible = false;
            this.panel_供应商明细条件.Controls.Add(this.dgvToolButton_明细);
            this.panel_供应商明细条件.Controls.Add(this.dgvToolButton_票);
            this.panel_供应商明细条件.Controls.Add(this.dtp_供应商排行_票);
            this.panel_供应商明细条件.Controls.Add(this.rb_列明细);
            this.panel_供应商明细条件.Controls.Add(this.rb_列票);
            // 
            // txt_合计票
            // 
            this.txt_合计票.Name = "txt_合计票";
            this.txt_合计票.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计票.Size = new System.Drawing.Size(800, 22);
            this.txt_合计票.ReadOnly = true;
            // 
            // dgv_票
            // 
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.ReadOnly = true;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "票ID", HeaderText = "票ID", DataPropertyName = "票ID" } });
            this.dgv_票.DoubleClick += this.dgv_票_DoubleClick;
            this.dgv_票.CellMouseUp += this.dgv_票_CellMouseUp;
            // 
            // dgv_明细
            // 
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.Visible = false;
            this.panel_供应商明细.Controls.Add(this.dgv_票);
            this.panel_供应商明细.Controls.Add(this.dgv_明细);
            this.panel_供应商明细.Controls.Add(this.txt_合计票);
            this.panel_供应商明细.Controls.Add(this.panel_供应商明细条件);
            // 
            // dgv_供应商排行
            // 
            this.dgv_供应商排行.Name = "dgv_供应商排行";
            this.dgv_供应商排行.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_供应商排行.ReadOnly = true;
            this.dgv_供应商排行.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "供应商ID", HeaderText = "供应商ID", DataPropertyName = "供应商ID" } });
            this.dgv_供应商排行.SelectionChanged += this.dgv_供应商排行_SelectionChanged;
            this.tabControlPanel3.Controls.Add(this.dgv_供应商排行);
            this.tabControlPanel3.Controls.Add(this.panel_供应商明细);
            this.tabControlPanel3.Controls.Add(this.txt_供应商排行);
            this.tabControlPanel3.Controls.Add(this.panel_供应商排行);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_采购排行榜
            // 
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "FrmQ_采购排行榜";
            this.Text = "采购排行榜";
            this.lb_Caption.Text = "采购排行榜";
            this.Load += this.FrmQ_采购排行榜_Load;
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
