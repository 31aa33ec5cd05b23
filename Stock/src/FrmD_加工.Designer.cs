namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmD_加工 declare and use are created, laid out plainly and wired here.
    partial class FrmD_加工
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgv_原料 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panel_right = new System.Windows.Forms.Panel();
            this.dgv_产品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_原料金额 = new Frame.MyControls.LableLine(this.components);
            this.txt_产品金额 = new Frame.MyControls.LableLine(this.components);
            this.txt_加工数量 = new Frame.TextNumBox();
            this.btn_计算 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lb_按钮提示 = new DevComponents.DotNetBar.LabelX();
            this.cb_加工后仓库 = new Common.MyComboBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cb_备注 = new Common.MyComboBox();
            this.txt_备注 = new Frame.MyControls.LableLine(this.components);
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.工艺明细ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期_产品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_原料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_计算成本进价 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panel_Main.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // dgv_原料
            // 
            this.dgv_原料.Name = "dgv_原料";
            this.dgv_原料.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID_原料,
            this.商品ID_原料,
            this.品名_原料,
            this.规格_原料,
            this.单位_原料,
            this.品牌_原料,
            this.数量_原料,
            this.进价_原料,
            this.批号_原料,
            this.仓库ID,
            this.仓库});
            this.dgv_原料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_原料.RowHeadersWidth = 24;
            this.dgv_原料.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_原料.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_原料_CellEndEdit);
            this.dgv_原料.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_原料_CellValidating);
            // 
            // panel6
            // 
            this.panel6.Name = "panel6";
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Size = new System.Drawing.Size(900, 64);
            // 
            // labelX5
            // 
            this.labelX5.Name = "labelX5";
            this.labelX5.Text = "原料";
            // 
            // panel7
            // 
            this.panel7.Name = "panel7";
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Size = new System.Drawing.Size(900, 34);
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Text = "原料金额";
            // 
            // panel_right
            // 
            this.panel_right.Name = "panel_right";
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // dgv_产品
            // 
            this.dgv_产品.Name = "dgv_产品";
            this.dgv_产品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.工艺明细ID_产品,
            this.商品ID_产品,
            this.品名_产品,
            this.规格_产品,
            this.单位_产品,
            this.品牌_产品,
            this.数量_产品,
            this.进价,
            this.批号,
            this.有效期_产品});
            this.dgv_产品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_产品.RowHeadersWidth = 24;
            this.dgv_产品.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_产品.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_产品_CellEndEdit);
            this.dgv_产品.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_产品_CellValidating);
            this.dgv_产品.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_产品_CellValueChanged);
            this.dgv_产品.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_产品_EditingControlShowing);
            // 
            // panel8
            // 
            this.panel8.Name = "panel8";
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Size = new System.Drawing.Size(900, 34);
            // 
            // labelX7
            // 
            this.labelX7.Name = "labelX7";
            this.labelX7.Text = "产品";
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "加工数量";
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "产品金额";
            // 
            // lb_备注
            // 
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Text = "";
            this.lb_备注.AutoSize = true;
            // 
            // txt_原料金额
            // 
            this.txt_原料金额.Name = "txt_原料金额";
            // 
            // txt_产品金额
            // 
            this.txt_产品金额.Name = "txt_产品金额";
            // 
            // txt_加工数量
            // 
            this.txt_加工数量.Name = "txt_加工数量";
            // 
            // btn_计算
            // 
            this.btn_计算.Name = "btn_计算";
            this.btn_计算.Text = "计算";
            this.btn_计算.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_计算.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_计算.Click += new System.EventHandler(this.btn_计算_Click);
            // 
            // labelX3
            // 
            this.labelX3.Name = "labelX3";
            this.labelX3.Text = "加工后仓库";
            // 
            // lb_按钮提示
            // 
            this.lb_按钮提示.Name = "lb_按钮提示";
            this.lb_按钮提示.Text = "输入加工数量后点计算";
            // 
            // cb_加工后仓库
            // 
            this.cb_加工后仓库.Name = "cb_加工后仓库";
            // 
            // labelX4
            // 
            this.labelX4.Name = "labelX4";
            this.labelX4.Text = "备注";
            // 
            // cb_备注
            // 
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.Leave += new System.EventHandler(this.cb_备注_Leave);
            this.cb_备注.MouseLeave += new System.EventHandler(this.cb_备注_MouseLeave);
            this.cb_备注.TextChanged += new System.EventHandler(this.cb_备注_TextChanged);
            // 
            // txt_备注
            // 
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.MouseEnter += new System.EventHandler(this.txt_备注_MouseEnter);
            // 
            // btn_小资料
            // 
            this.btn_小资料.Name = "btn_小资料";
            // 
            // lb_提示
            // 
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Text = "产品只有一行时才能按原料金额计算";
            this.lb_提示.AutoSize = true;
            // 
            // 工艺明细ID_产品
            // 
            this.工艺明细ID_产品.HeaderText = "工艺明细ID_产品";
            this.工艺明细ID_产品.Name = "工艺明细ID_产品";
            this.工艺明细ID_产品.DataPropertyName = "工艺明细ID";
            // 
            // 商品ID_产品
            // 
            this.商品ID_产品.HeaderText = "商品ID_产品";
            this.商品ID_产品.Name = "商品ID_产品";
            this.商品ID_产品.DataPropertyName = "商品ID";
            // 
            // 品名_产品
            // 
            this.品名_产品.HeaderText = "品名_产品";
            this.品名_产品.Name = "品名_产品";
            this.品名_产品.DataPropertyName = "品名";
            // 
            // 规格_产品
            // 
            this.规格_产品.HeaderText = "规格_产品";
            this.规格_产品.Name = "规格_产品";
            this.规格_产品.DataPropertyName = "规格";
            // 
            // 单位_产品
            // 
            this.单位_产品.HeaderText = "单位_产品";
            this.单位_产品.Name = "单位_产品";
            this.单位_产品.DataPropertyName = "单位";
            // 
            // 品牌_产品
            // 
            this.品牌_产品.HeaderText = "品牌_产品";
            this.品牌_产品.Name = "品牌_产品";
            this.品牌_产品.DataPropertyName = "品牌";
            // 
            // 数量_产品
            // 
            this.数量_产品.HeaderText = "数量_产品";
            this.数量_产品.Name = "数量_产品";
            this.数量_产品.DataPropertyName = "数量";
            // 
            // 进价
            // 
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.DataPropertyName = "进价";
            // 
            // 批号
            // 
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.DataPropertyName = "批号";
            // 
            // 有效期_产品
            // 
            this.有效期_产品.HeaderText = "有效期_产品";
            this.有效期_产品.Name = "有效期_产品";
            this.有效期_产品.DataPropertyName = "有效期";
            // 
            // 库存ID_原料
            // 
            this.库存ID_原料.HeaderText = "库存ID_原料";
            this.库存ID_原料.Name = "库存ID_原料";
            this.库存ID_原料.DataPropertyName = "库存ID_原料";
            // 
            // 商品ID_原料
            // 
            this.商品ID_原料.HeaderText = "商品ID_原料";
            this.商品ID_原料.Name = "商品ID_原料";
            this.商品ID_原料.DataPropertyName = "商品ID_原料";
            // 
            // 品名_原料
            // 
            this.品名_原料.HeaderText = "品名_原料";
            this.品名_原料.Name = "品名_原料";
            this.品名_原料.DataPropertyName = "品名_原料";
            // 
            // 规格_原料
            // 
            this.规格_原料.HeaderText = "规格_原料";
            this.规格_原料.Name = "规格_原料";
            this.规格_原料.DataPropertyName = "规格_原料";
            // 
            // 单位_原料
            // 
            this.单位_原料.HeaderText = "单位_原料";
            this.单位_原料.Name = "单位_原料";
            this.单位_原料.DataPropertyName = "单位_原料";
            // 
            // 品牌_原料
            // 
            this.品牌_原料.HeaderText = "品牌_原料";
            this.品牌_原料.Name = "品牌_原料";
            this.品牌_原料.DataPropertyName = "品牌_原料";
            // 
            // 数量_原料
            // 
            this.数量_原料.HeaderText = "数量_原料";
            this.数量_原料.Name = "数量_原料";
            this.数量_原料.DataPropertyName = "数量_原料";
            // 
            // 进价_原料
            // 
            this.进价_原料.HeaderText = "进价_原料";
            this.进价_原料.Name = "进价_原料";
            this.进价_原料.DataPropertyName = "进价_原料";
            // 
            // 批号_原料
            // 
            this.批号_原料.HeaderText = "批号_原料";
            this.批号_原料.Name = "批号_原料";
            this.批号_原料.DataPropertyName = "批号_原料";
            // 
            // 仓库ID
            // 
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.Visible = false;
            // 
            // 仓库
            // 
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.DataPropertyName = "仓库";
            // 
            // btn_计算成本进价
            // 
            this.btn_计算成本进价.Name = "btn_计算成本进价";
            this.btn_计算成本进价.Text = "计算成本进价";
            this.btn_计算成本进价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_计算成本进价.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_计算成本进价.Click += new System.EventHandler(this.btn_计算成本进价_Click);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "日期";
            this.label2.AutoSize = true;
            // 
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            this.panel_Main.Controls.Add(this.tableLayoutPanel2);
            this.panel_Main.Controls.Add(this.panel6);
            this.panel_Main.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            this.labelX1.Location = new System.Drawing.Point(6, 6);
            this.labelX1.Size = new System.Drawing.Size(60, 22);
            this.txt_加工数量.Location = new System.Drawing.Point(72, 6);
            this.txt_加工数量.Size = new System.Drawing.Size(120, 22);
            this.btn_计算.Location = new System.Drawing.Point(198, 6);
            this.btn_计算.Size = new System.Drawing.Size(80, 28);
            this.labelX3.Location = new System.Drawing.Point(284, 6);
            this.labelX3.Size = new System.Drawing.Size(60, 22);
            this.cb_加工后仓库.Location = new System.Drawing.Point(350, 6);
            this.cb_加工后仓库.Size = new System.Drawing.Size(120, 22);
            this.label2.Location = new System.Drawing.Point(476, 6);
            this.dtp_日期.Location = new System.Drawing.Point(542, 6);
            this.dtp_日期.Size = new System.Drawing.Size(120, 22);
            this.labelX4.Location = new System.Drawing.Point(668, 6);
            this.labelX4.Size = new System.Drawing.Size(60, 22);
            this.cb_备注.Location = new System.Drawing.Point(734, 6);
            this.cb_备注.Size = new System.Drawing.Size(120, 22);
            this.txt_备注.Location = new System.Drawing.Point(6, 40);
            this.txt_备注.Size = new System.Drawing.Size(120, 22);
            this.btn_小资料.Location = new System.Drawing.Point(132, 40);
            this.btn_小资料.Size = new System.Drawing.Size(24, 22);
            this.lb_备注.Location = new System.Drawing.Point(162, 40);
            this.lb_按钮提示.Location = new System.Drawing.Point(228, 40);
            this.lb_按钮提示.Size = new System.Drawing.Size(60, 22);
            this.panel6.Controls.Add(this.lb_按钮提示);
            this.panel6.Controls.Add(this.lb_备注);
            this.panel6.Controls.Add(this.btn_小资料);
            this.panel6.Controls.Add(this.txt_备注);
            this.panel6.Controls.Add(this.cb_备注);
            this.panel6.Controls.Add(this.labelX4);
            this.panel6.Controls.Add(this.dtp_日期);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.cb_加工后仓库);
            this.panel6.Controls.Add(this.labelX3);
            this.panel6.Controls.Add(this.btn_计算);
            this.panel6.Controls.Add(this.txt_加工数量);
            this.panel6.Controls.Add(this.labelX1);
            this.panel3.Controls.Add(this.dgv_原料);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.SetChildIndex(this.dgv_原料, 0);
            this.labelX5.Location = new System.Drawing.Point(6, 6);
            this.labelX5.Size = new System.Drawing.Size(60, 22);
            this.labelX6.Location = new System.Drawing.Point(72, 6);
            this.labelX6.Size = new System.Drawing.Size(60, 22);
            this.txt_原料金额.Location = new System.Drawing.Point(138, 6);
            this.txt_原料金额.Size = new System.Drawing.Size(120, 22);
            this.panel7.Controls.Add(this.txt_原料金额);
            this.panel7.Controls.Add(this.labelX6);
            this.panel7.Controls.Add(this.labelX5);
            this.panel_right.Controls.Add(this.dgv_产品);
            this.panel_right.Controls.Add(this.panel8);
            this.panel_right.Controls.SetChildIndex(this.dgv_产品, 0);
            this.labelX7.Location = new System.Drawing.Point(6, 6);
            this.labelX7.Size = new System.Drawing.Size(60, 22);
            this.labelX2.Location = new System.Drawing.Point(72, 6);
            this.labelX2.Size = new System.Drawing.Size(60, 22);
            this.txt_产品金额.Location = new System.Drawing.Point(138, 6);
            this.txt_产品金额.Size = new System.Drawing.Size(120, 22);
            this.btn_计算成本进价.Location = new System.Drawing.Point(264, 6);
            this.btn_计算成本进价.Size = new System.Drawing.Size(80, 28);
            this.lb_提示.Location = new System.Drawing.Point(350, 6);
            this.panel8.Controls.Add(this.lb_提示);
            this.panel8.Controls.Add(this.btn_计算成本进价);
            this.panel8.Controls.Add(this.txt_产品金额);
            this.panel8.Controls.Add(this.labelX2);
            this.panel8.Controls.Add(this.labelX7);
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel_right, 1, 0);
            this.dgv_产品.AutoGenerateColumns = false;
            this.dgv_原料.AllowUserToAddRows = false;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_加工后仓库.ContentType = Common.EnumContentType.仓库;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.Load += new System.EventHandler(this.FrmD_加工_Load);
            this.Name = "FrmD_加工";
            this.Text = "加工";
            this.ClientSize = new System.Drawing.Size(980, 560);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel_right.ResumeLayout(false);
            this.panel_right.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
