namespace Common
{
    partial class FrmD_批量添加商品
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_采购入库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_销售出库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_调库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_订单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.lb_数量_入库 = new System.Windows.Forms.Label();
            this.txt_数量_入库 = new Frame.TextNumBox();
            this.lb_批号_入库 = new System.Windows.Forms.Label();
            this.txt_批号_入库 = new Frame.TextNumBox();
            this.lb_进价_入库 = new System.Windows.Forms.Label();
            this.txt_进价_入库 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_数量_出库 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_单价_出库 = new Frame.TextNumBox();
            this.rb_正常销售 = new System.Windows.Forms.RadioButton();
            this.rb_赠品销售 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_数量_调库 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_数量_订单 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_价格_订单 = new Frame.TextNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 130);
            this.panel_Bottom.Size = new System.Drawing.Size(360, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(119, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(360, 40);
            this.lb_Caption.Text = "批量添加商品";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.panel_Main.Size = new System.Drawing.Size(360, 174);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tab_Main, 0);
            // 
            // tab_Main
            // 
            this.tab_Main.BackColor = System.Drawing.Color.Transparent;
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Controls.Add(this.tabControlPanel4);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Location = new System.Drawing.Point(0, 0);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(360, 130);
            this.tab_Main.TabIndex = 0;
            this.tab_Main.Tabs.Add(this.tabItem_采购入库);
            this.tab_Main.Tabs.Add(this.tabItem_销售出库);
            this.tab_Main.Tabs.Add(this.tabItem_调库);
            this.tab_Main.Tabs.Add(this.tabItem_订单);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.lb_数量_入库);
            this.tabControlPanel1.Controls.Add(this.txt_数量_入库);
            this.tabControlPanel1.Controls.Add(this.lb_批号_入库);
            this.tabControlPanel1.Controls.Add(this.txt_批号_入库);
            this.tabControlPanel1.Controls.Add(this.lb_进价_入库);
            this.tabControlPanel1.Controls.Add(this.txt_进价_入库);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Size = new System.Drawing.Size(360, 104);
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_采购入库;
            // 
            // tabItem_采购入库
            // 
            this.tabItem_采购入库.AttachedControl = this.tabControlPanel1;
            this.tabItem_采购入库.Name = "tabItem_采购入库";
            this.tabItem_采购入库.Text = "入库";
            this.tabItem_采购入库.Visible = false;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label2);
            this.tabControlPanel2.Controls.Add(this.txt_数量_出库);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.txt_单价_出库);
            this.tabControlPanel2.Controls.Add(this.rb_正常销售);
            this.tabControlPanel2.Controls.Add(this.rb_赠品销售);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Size = new System.Drawing.Size(360, 104);
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_销售出库;
            // 
            // tabItem_销售出库
            // 
            this.tabItem_销售出库.AttachedControl = this.tabControlPanel2;
            this.tabItem_销售出库.Name = "tabItem_销售出库";
            this.tabItem_销售出库.Text = "出库";
            this.tabItem_销售出库.Visible = false;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.label3);
            this.tabControlPanel3.Controls.Add(this.txt_数量_调库);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Size = new System.Drawing.Size(360, 104);
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem_调库;
            // 
            // tabItem_调库
            // 
            this.tabItem_调库.AttachedControl = this.tabControlPanel3;
            this.tabItem_调库.Name = "tabItem_调库";
            this.tabItem_调库.Text = "调库";
            this.tabItem_调库.Visible = false;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.label5);
            this.tabControlPanel4.Controls.Add(this.txt_数量_订单);
            this.tabControlPanel4.Controls.Add(this.label4);
            this.tabControlPanel4.Controls.Add(this.txt_价格_订单);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Size = new System.Drawing.Size(360, 104);
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem_订单;
            // 
            // tabItem_订单
            // 
            this.tabItem_订单.AttachedControl = this.tabControlPanel4;
            this.tabItem_订单.Name = "tabItem_订单";
            this.tabItem_订单.Text = "订单";
            this.tabItem_订单.Visible = false;
            // 
            // lb_数量_入库
            // 
            this.lb_数量_入库.AutoSize = true;
            this.lb_数量_入库.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量_入库.Location = new System.Drawing.Point(20, 18);
            this.lb_数量_入库.Name = "lb_数量_入库";
            this.lb_数量_入库.Size = new System.Drawing.Size(49, 14);
            this.lb_数量_入库.Text = "数量：";
            this.lb_数量_入库.TabIndex = 1;
            // 
            // txt_数量_入库
            // 
            this.txt_数量_入库.allowEnter = false;
            this.txt_数量_入库.AllowNegative = true;
            this.txt_数量_入库.Border.Class = "TextBoxBorder";
            this.txt_数量_入库.DecimalPlaces = 4;
            this.txt_数量_入库.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_数量_入库.Location = new System.Drawing.Point(80, 14);
            this.txt_数量_入库.Name = "txt_数量_入库";
            this.txt_数量_入库.Size = new System.Drawing.Size(150, 23);
            this.txt_数量_入库.TabIndex = 2;
            this.txt_数量_入库.TextChanged += new System.EventHandler(this.txt_数量_入库_TextChanged);
            this.txt_数量_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_入库_KeyDown);
            // 
            // lb_批号_入库
            // 
            this.lb_批号_入库.AutoSize = true;
            this.lb_批号_入库.BackColor = System.Drawing.Color.Transparent;
            this.lb_批号_入库.Location = new System.Drawing.Point(20, 48);
            this.lb_批号_入库.Name = "lb_批号_入库";
            this.lb_批号_入库.Size = new System.Drawing.Size(49, 14);
            this.lb_批号_入库.Text = "批号：";
            this.lb_批号_入库.TabIndex = 3;
            // 
            // txt_批号_入库
            // 
            this.txt_批号_入库.allowEnter = false;
            this.txt_批号_入库.AllowNegative = true;
            this.txt_批号_入库.Border.Class = "TextBoxBorder";
            this.txt_批号_入库.DecimalPlaces = 4;
            this.txt_批号_入库.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_批号_入库.Location = new System.Drawing.Point(80, 44);
            this.txt_批号_入库.Name = "txt_批号_入库";
            this.txt_批号_入库.Size = new System.Drawing.Size(150, 23);
            this.txt_批号_入库.MaxLength = 50;
            this.txt_批号_入库.TabIndex = 4;
            this.txt_批号_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_批号_入库_KeyDown);
            // 
            // lb_进价_入库
            // 
            this.lb_进价_入库.AutoSize = true;
            this.lb_进价_入库.BackColor = System.Drawing.Color.Transparent;
            this.lb_进价_入库.Location = new System.Drawing.Point(20, 78);
            this.lb_进价_入库.Name = "lb_进价_入库";
            this.lb_进价_入库.Size = new System.Drawing.Size(49, 14);
            this.lb_进价_入库.Text = "进价：";
            this.lb_进价_入库.TabIndex = 5;
            // 
            // txt_进价_入库
            // 
            this.txt_进价_入库.allowEnter = false;
            this.txt_进价_入库.AllowNegative = true;
            this.txt_进价_入库.Border.Class = "TextBoxBorder";
            this.txt_进价_入库.DecimalPlaces = 4;
            this.txt_进价_入库.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_进价_入库.Location = new System.Drawing.Point(80, 74);
            this.txt_进价_入库.Name = "txt_进价_入库";
            this.txt_进价_入库.Size = new System.Drawing.Size(150, 23);
            this.txt_进价_入库.TabIndex = 6;
            this.txt_进价_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_进价_入库_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(20, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.Text = "数量：";
            this.label2.TabIndex = 7;
            // 
            // txt_数量_出库
            // 
            this.txt_数量_出库.allowEnter = false;
            this.txt_数量_出库.AllowNegative = true;
            this.txt_数量_出库.Border.Class = "TextBoxBorder";
            this.txt_数量_出库.DecimalPlaces = 4;
            this.txt_数量_出库.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_数量_出库.Location = new System.Drawing.Point(80, 14);
            this.txt_数量_出库.Name = "txt_数量_出库";
            this.txt_数量_出库.Size = new System.Drawing.Size(150, 23);
            this.txt_数量_出库.TabIndex = 8;
            this.txt_数量_出库.TextChanged += new System.EventHandler(this.txt_数量_出库_TextChanged);
            this.txt_数量_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_出库_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.Text = "单价：";
            this.label1.TabIndex = 9;
            // 
            // txt_单价_出库
            // 
            this.txt_单价_出库.allowEnter = false;
            this.txt_单价_出库.AllowNegative = false;
            this.txt_单价_出库.Border.Class = "TextBoxBorder";
            this.txt_单价_出库.DecimalPlaces = 4;
            this.txt_单价_出库.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_单价_出库.Location = new System.Drawing.Point(80, 44);
            this.txt_单价_出库.Name = "txt_单价_出库";
            this.txt_单价_出库.Size = new System.Drawing.Size(150, 23);
            this.txt_单价_出库.TabIndex = 10;
            this.txt_单价_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单价_出库_KeyDown);
            // 
            // rb_正常销售
            // 
            this.rb_正常销售.AutoSize = true;
            this.rb_正常销售.BackColor = System.Drawing.Color.Transparent;
            this.rb_正常销售.Checked = true;
            this.rb_正常销售.Location = new System.Drawing.Point(80, 78);
            this.rb_正常销售.Name = "rb_正常销售";
            this.rb_正常销售.Size = new System.Drawing.Size(74, 18);
            this.rb_正常销售.TabStop = true;
            this.rb_正常销售.Text = "正常销售";
            this.rb_正常销售.UseVisualStyleBackColor = false;
            this.rb_正常销售.TabIndex = 11;
            this.rb_正常销售.CheckedChanged += new System.EventHandler(this.rb_正常销售_CheckedChanged);
            // 
            // rb_赠品销售
            // 
            this.rb_赠品销售.AutoSize = true;
            this.rb_赠品销售.BackColor = System.Drawing.Color.Transparent;
            this.rb_赠品销售.Location = new System.Drawing.Point(160, 78);
            this.rb_赠品销售.Name = "rb_赠品销售";
            this.rb_赠品销售.Size = new System.Drawing.Size(74, 18);
            this.rb_赠品销售.Text = "赠品销售";
            this.rb_赠品销售.UseVisualStyleBackColor = false;
            this.rb_赠品销售.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(20, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.Text = "数量：";
            this.label3.TabIndex = 13;
            // 
            // txt_数量_调库
            // 
            this.txt_数量_调库.allowEnter = false;
            this.txt_数量_调库.AllowNegative = true;
            this.txt_数量_调库.Border.Class = "TextBoxBorder";
            this.txt_数量_调库.DecimalPlaces = 4;
            this.txt_数量_调库.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_数量_调库.Location = new System.Drawing.Point(80, 14);
            this.txt_数量_调库.Name = "txt_数量_调库";
            this.txt_数量_调库.Size = new System.Drawing.Size(150, 23);
            this.txt_数量_调库.TabIndex = 14;
            this.txt_数量_调库.TextChanged += new System.EventHandler(this.txt_数量_调库_TextChanged);
            this.txt_数量_调库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_调库_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(20, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.Text = "数量：";
            this.label5.TabIndex = 15;
            // 
            // txt_数量_订单
            // 
            this.txt_数量_订单.allowEnter = false;
            this.txt_数量_订单.AllowNegative = true;
            this.txt_数量_订单.Border.Class = "TextBoxBorder";
            this.txt_数量_订单.DecimalPlaces = 4;
            this.txt_数量_订单.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_数量_订单.Location = new System.Drawing.Point(80, 14);
            this.txt_数量_订单.Name = "txt_数量_订单";
            this.txt_数量_订单.Size = new System.Drawing.Size(150, 23);
            this.txt_数量_订单.TabIndex = 16;
            this.txt_数量_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_订单_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(20, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.Text = "价格：";
            this.label4.TabIndex = 17;
            // 
            // txt_价格_订单
            // 
            this.txt_价格_订单.allowEnter = false;
            this.txt_价格_订单.AllowNegative = false;
            this.txt_价格_订单.Border.Class = "TextBoxBorder";
            this.txt_价格_订单.DecimalPlaces = 4;
            this.txt_价格_订单.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_价格_订单.Location = new System.Drawing.Point(80, 44);
            this.txt_价格_订单.Name = "txt_价格_订单";
            this.txt_价格_订单.Size = new System.Drawing.Size(150, 23);
            this.txt_价格_订单.TabIndex = 18;
            this.txt_价格_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_价格_订单_KeyDown);
            // 
            // FrmD_批量添加商品
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(360, 214);
            this.Name = "FrmD_批量添加商品";
            this.Text = "批量添加商品";
            this.Load += new System.EventHandler(this.FrmD_批量添加商品_Load);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            this.tab_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
