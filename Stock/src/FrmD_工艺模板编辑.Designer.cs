namespace Stock
{
    partial class FrmD_工艺模板编辑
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgv_原料 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.工艺明细ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工艺ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btn_增加原料 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_加工前右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_设置仓库 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_设置 = new DevComponents.DotNetBar.ButtonX();
            this.panel_right = new System.Windows.Forms.Panel();
            this.txt_备注 = new Frame.TextNumBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.bnt_增加产品 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_产品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.工艺明细ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.工艺ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.删除_产品 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.chk_停用 = new System.Windows.Forms.CheckBox();
            this.txt_工艺名称 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lb_开户地点 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).BeginInit();
            this.panel7.SuspendLayout();
            this.contextMenuStrip_加工前右键菜单.SuspendLayout();
            this.panel_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel_right, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(24, 154);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(596, 350);
            this.tableLayoutPanel2.TabIndex = 38;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Info;
            this.panel3.Controls.Add(this.dgv_原料);
            this.panel3.Controls.Add(this.labelX5);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(298, 350);
            this.panel3.TabIndex = 33;
            // 
            // dgv_原料
            // 
            this.dgv_原料.AllowUserToAddRows = false;
            this.dgv_原料.AllowUserToDeleteRows = false;
            this.dgv_原料.AllowUserToResizeRows = false;
            this.dgv_原料.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_原料.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_原料.ColumnHeadersHeight = 35;
            this.dgv_原料.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.工艺明细ID_原料,
            this.工艺ID_原料,
            this.商品ID_原料,
            this.品名_原料,
            this.规格_原料,
            this.单位_原料,
            this.品牌_原料,
            this.数量_原料,
            this.仓库,
            this.仓库ID});
            this.dgv_原料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_原料.Location = new System.Drawing.Point(0, 0);
            this.dgv_原料.Name = "dgv_原料";
            this.dgv_原料.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv_原料.RowHeadersWidth = 20;
            this.dgv_原料.RowTemplate.Height = 25;
            this.dgv_原料.Size = new System.Drawing.Size(298, 300);
            this.dgv_原料.TabIndex = 9;
            // 
            // 工艺明细ID_原料
            // 
            this.工艺明细ID_原料.HeaderText = "编号";
            this.工艺明细ID_原料.Name = "工艺明细ID_原料";
            this.工艺明细ID_原料.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.工艺明细ID_原料.Visible = false;
            // 
            // 工艺ID_原料
            // 
            this.工艺ID_原料.HeaderText = "Column8";
            this.工艺ID_原料.Name = "工艺ID_原料";
            this.工艺ID_原料.Visible = false;
            // 
            // 商品ID_原料
            // 
            this.商品ID_原料.HeaderText = "Column9";
            this.商品ID_原料.Name = "商品ID_原料";
            this.商品ID_原料.Visible = false;
            // 
            // 品名_原料
            // 
            this.品名_原料.HeaderText = "品名";
            this.品名_原料.Name = "品名_原料";
            this.品名_原料.Width = 150;
            // 
            // 规格_原料
            // 
            this.规格_原料.HeaderText = "规格";
            this.规格_原料.Name = "规格_原料";
            this.规格_原料.Width = 130;
            // 
            // 单位_原料
            // 
            this.单位_原料.HeaderText = "单位";
            this.单位_原料.Name = "单位_原料";
            this.单位_原料.Width = 80;
            // 
            // 品牌_原料
            // 
            this.品牌_原料.HeaderText = "品牌";
            this.品牌_原料.Name = "品牌_原料";
            this.品牌_原料.Width = 130;
            // 
            // 数量_原料
            // 
            this.数量_原料.HeaderText = "数量";
            this.数量_原料.Name = "数量_原料";
            // 
            // 仓库
            // 
            this.仓库.HeaderText = "操作";
            this.仓库.Name = "仓库";
            this.仓库.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.仓库.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.仓库.Width = 60;
            // 
            // 仓库ID
            // 
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.Visible = false;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.SystemColors.Control;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labelX5.Location = new System.Drawing.Point(0, 0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(298, 35);
            this.labelX5.TabIndex = 14;
            this.labelX5.Text = "   原料：";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btn_增加原料);
            this.panel7.Controls.Add(this.btn_设置);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 300);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(298, 50);
            this.panel7.TabIndex = 13;
            // 
            // btn_增加原料
            // 
            this.btn_增加原料.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_增加原料.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_增加原料.Location = new System.Drawing.Point(9, 14);
            this.btn_增加原料.Name = "btn_增加原料";
            this.btn_增加原料.Size = new System.Drawing.Size(78, 24);
            this.btn_增加原料.TabIndex = 7;
            this.btn_增加原料.Text = "增加原料";
            this.btn_增加原料.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_增加原料.Click += new System.EventHandler(this.btn_选择原料_Click);
            // 
            // contextMenuStrip_加工前右键菜单
            // 
            this.contextMenuStrip_加工前右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_删除,
            this.ToolStripMenuItem_设置仓库});
            this.contextMenuStrip_加工前右键菜单.Name = "contextMenuStrip_加工前右键菜单";
            this.contextMenuStrip_加工前右键菜单.Size = new System.Drawing.Size(111, 48);
            // 
            // ToolStripMenuItem_删除
            // 
            this.ToolStripMenuItem_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.ToolStripMenuItem_删除.Name = "ToolStripMenuItem_删除";
            this.ToolStripMenuItem_删除.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_删除.Text = "删除";
            // 
            // ToolStripMenuItem_设置仓库
            // 
            this.ToolStripMenuItem_设置仓库.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.ToolStripMenuItem_设置仓库.Name = "ToolStripMenuItem_设置仓库";
            this.ToolStripMenuItem_设置仓库.Size = new System.Drawing.Size(110, 22);
            this.ToolStripMenuItem_设置仓库.Text = "设置仓库";
            // 
            // btn_设置
            // 
            this.btn_设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设置.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_设置.Location = new System.Drawing.Point(119, 14);
            this.btn_设置.Name = "btn_设置";
            this.btn_设置.Size = new System.Drawing.Size(100, 24);
            this.btn_设置.TabIndex = 26;
            this.btn_设置.Text = "批量设置仓库";
            this.btn_设置.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // panel_right
            // 
            this.panel_right.BackColor = System.Drawing.SystemColors.Info;
            this.panel_right.Controls.Add(this.txt_备注);
            this.panel_right.Controls.Add(this.labelX7);
            this.panel_right.Controls.Add(this.bnt_增加产品);
            this.panel_right.Controls.Add(this.dgv_产品);
            this.panel_right.Location = new System.Drawing.Point(298, 0);
            this.panel_right.Margin = new System.Windows.Forms.Padding(0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(298, 350);
            this.panel_right.TabIndex = 32;
            // 
            // txt_备注
            // 
            this.txt_备注.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txt_备注.BackColor = System.Drawing.SystemColors.Control;
            this.txt_备注.Border.Class = "TextBoxBorder";
            // 
            // 
            // 
            this.txt_备注.ButtonCustom.Visible = true;
            this.txt_备注.Location = new System.Drawing.Point(55, 5);
            this.txt_备注.Multiline = true;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(238, 70);
            this.txt_备注.TabIndex = 15;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.SystemColors.Control;
            this.labelX7.Location = new System.Drawing.Point(3, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(65, 28);
            this.labelX7.TabIndex = 14;
            this.labelX7.Text = "备注:";
            // 
            // bnt_增加产品
            // 
            this.bnt_增加产品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bnt_增加产品.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.bnt_增加产品.Location = new System.Drawing.Point(3, 111);
            this.bnt_增加产品.Name = "bnt_增加产品";
            this.bnt_增加产品.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bnt_增加产品.Size = new System.Drawing.Size(78, 24);
            this.bnt_增加产品.TabIndex = 10;
            this.bnt_增加产品.Text = "增加产品";
            this.bnt_增加产品.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.bnt_增加产品.Click += new System.EventHandler(this.bnt_增加产品_Click);
            // 
            // dgv_产品
            // 
            this.dgv_产品.AllowUserToAddRows = false;
            this.dgv_产品.AllowUserToDeleteRows = false;
            this.dgv_产品.AllowUserToResizeRows = false;
            this.dgv_产品.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_产品.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_产品.ColumnHeadersHeight = 35;
            this.dgv_产品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.工艺明细ID_产品,
            this.工艺ID_产品,
            this.商品ID_产品,
            this.品名_产品,
            this.规格_产品,
            this.单位_产品,
            this.品牌_产品,
            this.数量_产品,
            this.删除_产品});
            this.dgv_产品.Location = new System.Drawing.Point(0, 150);
            this.dgv_产品.Name = "dgv_产品";
            this.dgv_产品.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv_产品.RowHeadersWidth = 20;
            this.dgv_产品.RowTemplate.Height = 25;
            this.dgv_产品.Size = new System.Drawing.Size(298, 198);
            this.dgv_产品.TabIndex = 9;
            // 
            // 工艺明细ID_产品
            // 
            this.工艺明细ID_产品.HeaderText = "Column1";
            this.工艺明细ID_产品.Name = "工艺明细ID_产品";
            this.工艺明细ID_产品.Visible = false;
            // 
            // 工艺ID_产品
            // 
            this.工艺ID_产品.HeaderText = "Column1";
            this.工艺ID_产品.Name = "工艺ID_产品";
            this.工艺ID_产品.Visible = false;
            // 
            // 商品ID_产品
            // 
            this.商品ID_产品.HeaderText = "Column1";
            this.商品ID_产品.Name = "商品ID_产品";
            this.商品ID_产品.Visible = false;
            // 
            // 品名_产品
            // 
            this.品名_产品.HeaderText = "品名";
            this.品名_产品.Name = "品名_产品";
            this.品名_产品.Width = 150;
            // 
            // 规格_产品
            // 
            this.规格_产品.HeaderText = "规格";
            this.规格_产品.Name = "规格_产品";
            this.规格_产品.Width = 130;
            // 
            // 单位_产品
            // 
            this.单位_产品.HeaderText = "单位";
            this.单位_产品.Name = "单位_产品";
            this.单位_产品.Width = 80;
            // 
            // 品牌_产品
            // 
            this.品牌_产品.HeaderText = "品牌";
            this.品牌_产品.Name = "品牌_产品";
            this.品牌_产品.Width = 130;
            // 
            // 数量_产品
            // 
            this.数量_产品.HeaderText = "数量";
            this.数量_产品.Name = "数量_产品";
            // 
            // 删除_产品
            // 
            this.删除_产品.HeaderText = "操作";
            this.删除_产品.Name = "删除_产品";
            this.删除_产品.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.删除_产品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.删除_产品.Width = 60;
            // 
            // chk_停用
            // 
            this.chk_停用.AutoSize = true;
            this.chk_停用.ImeMode = System.Windows.Forms.ImeMode.On;
            this.chk_停用.Location = new System.Drawing.Point(487, 68);
            this.chk_停用.Name = "chk_停用";
            this.chk_停用.Size = new System.Drawing.Size(72, 16);
            this.chk_停用.TabIndex = 44;
            this.chk_停用.Text = "立即停用";
            this.chk_停用.UseVisualStyleBackColor = true;
            // 
            // txt_工艺名称
            // 
            this.txt_工艺名称.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txt_工艺名称.BackColor = System.Drawing.Color.White;
            this.txt_工艺名称.Border.Class = "TextBoxBorder";
            // 
            // 
            // 
            this.txt_工艺名称.ButtonCustom.Visible = true;
            this.txt_工艺名称.Location = new System.Drawing.Point(387, 25);
            this.txt_工艺名称.Name = "txt_工艺名称";
            this.txt_工艺名称.Size = new System.Drawing.Size(320, 22);
            this.txt_工艺名称.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(373, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 43;
            this.label1.Text = "*";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(313, 25);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(92, 25);
            this.labelX6.TabIndex = 14;
            this.labelX6.Text = "模板名称:";
            // 
            // lb_开户地点
            // 
            this.lb_开户地点.AutoSize = true;
            this.lb_开户地点.ForeColor = System.Drawing.Color.Red;
            this.lb_开户地点.Location = new System.Drawing.Point(703, 31);
            this.lb_开户地点.Name = "lb_开户地点";
            this.lb_开户地点.Size = new System.Drawing.Size(11, 12);
            this.lb_开户地点.TabIndex = 43;
            this.lb_开户地点.Text = "*";
            // 
            // FrmD_工艺模板编辑
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 603);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.chk_停用);
            this.Controls.Add(this.txt_工艺名称);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.lb_开户地点);
            this.Name = "FrmD_工艺模板编辑";
            this.Load += new System.EventHandler(this.FrmD_工艺模板编辑_Load);
            this.Shown += new System.EventHandler(this.FrmD_工艺模板编辑_Shown);
            this.Controls.SetChildIndex(this.lb_开户地点, 0);
            this.Controls.SetChildIndex(this.labelX6, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txt_工艺名称, 0);
            this.Controls.SetChildIndex(this.chk_停用, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).EndInit();
            this.panel7.ResumeLayout(false);
            this.contextMenuStrip_加工前右键菜单.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_原料;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btn_增加原料;
        private System.Windows.Forms.Label lb_开户地点;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.ButtonX bnt_增加产品;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_产品;
        private System.Windows.Forms.CheckBox chk_停用;
        private Frame.TextNumBox txt_工艺名称;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_加工前右键菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_删除;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_设置仓库;
        private DevComponents.DotNetBar.ButtonX btn_设置;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺明细ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺明细ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
        private System.Windows.Forms.DataGridViewButtonColumn 删除_产品;
    }
}
