namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_LoadExcel_采购入库商品导入 declare and use are created, laid out plainly and wired here.
    partial class Frm_LoadExcel_采购入库商品导入
    {
        private System.Windows.Forms.Panel panel_按钮;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 通用名;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new Frame.TextBoxLine();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.panel_匹配商品 = new System.Windows.Forms.Panel();
            this.txt_匹配方式 = new Frame.TextNumBox();
            this.lb_匹配商品方式 = new System.Windows.Forms.Label();
            this.btn_开始匹配 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.lb_提示1 = new System.Windows.Forms.Label();
            this.btn_导入说明 = new DevComponents.DotNetBar.ButtonX();
            this.lb_提示2 = new System.Windows.Forms.Label();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.匹配 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_按钮 = new System.Windows.Forms.Panel();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.通用名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.panel_按钮.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panel_匹配商品.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_选择Excel文件位置
            // 
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Text = "选择文件";
            this.btn_选择Excel文件位置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择Excel文件位置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // cb_ExcelWorkSheet
            // 
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "Excel文件";
            this.label3.AutoSize = true;
            // 
            // txt_Excel文件路径
            // 
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "工作表";
            this.label4.AutoSize = true;
            // 
            // btn_上一步
            // 
            this.btn_上一步.Name = "btn_上一步";
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上一步.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            // 
            // btn_下一步
            // 
            this.btn_下一步.Name = "btn_下一步";
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下一步.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Text = "";
            // 
            // panelEx1
            // 
            this.panelEx1.Name = "panelEx1";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.匹配,
            this.分类,
            this.品名,
            this.品牌,
            this.规格,
            this.单位,
            this.条码,
            this.商家编码,
            this.数量,
            this.序列号,
            this.进价,
            this.金额,
            this.批号,
            this.有效期,
            this.备注,
            this.零售价,
            this.零售金额,
            this.供应商,
            this.订单编号,
            this.业务单据号,
            this.通用名});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.RowHeadersWidth = 24;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // btn_查看模板
            // 
            this.btn_查看模板.Name = "btn_查看模板";
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看模板.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            // 
            // panel_匹配商品
            // 
            this.panel_匹配商品.Name = "panel_匹配商品";
            this.panel_匹配商品.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_匹配商品.Size = new System.Drawing.Size(900, 64);
            // 
            // txt_匹配方式
            // 
            this.txt_匹配方式.Name = "txt_匹配方式";
            // 
            // lb_匹配商品方式
            // 
            this.lb_匹配商品方式.Name = "lb_匹配商品方式";
            this.lb_匹配商品方式.Text = "匹配方式";
            this.lb_匹配商品方式.AutoSize = true;
            // 
            // btn_开始匹配
            // 
            this.btn_开始匹配.Name = "btn_开始匹配";
            this.btn_开始匹配.Text = "开始匹配";
            this.btn_开始匹配.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_开始匹配.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_开始匹配.Click += new System.EventHandler(this.btn_开始匹配_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Text = "修改";
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // lb_提示1
            // 
            this.lb_提示1.Name = "lb_提示1";
            this.lb_提示1.Text = "";
            this.lb_提示1.AutoSize = true;
            // 
            // btn_导入说明
            // 
            this.btn_导入说明.Name = "btn_导入说明";
            this.btn_导入说明.Text = "导入说明";
            this.btn_导入说明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入说明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导入说明.Click += new System.EventHandler(this.btn_导入说明_Click);
            // 
            // lb_提示2
            // 
            this.lb_提示2.Name = "lb_提示2";
            this.lb_提示2.Text = "";
            this.lb_提示2.AutoSize = true;
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "";
            // 
            // 商品ID
            // 
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 匹配
            // 
            this.匹配.HeaderText = "匹配";
            this.匹配.Name = "匹配";
            // 
            // 分类
            // 
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            // 
            // 品名
            // 
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            // 
            // 品牌
            // 
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            // 
            // 规格
            // 
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            // 
            // 单位
            // 
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            // 
            // 条码
            // 
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            // 
            // 商家编码
            // 
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            // 
            // 数量
            // 
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            // 
            // 序列号
            // 
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            // 
            // 进价
            // 
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            // 
            // 金额
            // 
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            // 
            // 批号
            // 
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            // 
            // 有效期
            // 
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // panel_按钮
            // 
            this.panel_按钮.Name = "panel_按钮";
            this.panel_按钮.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_按钮.Size = new System.Drawing.Size(900, 40);
            // 
            // 零售价
            // 
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            // 
            // 零售金额
            // 
            this.零售金额.HeaderText = "零售金额";
            this.零售金额.Name = "零售金额";
            // 
            // 供应商
            // 
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            // 
            // 订单编号
            // 
            this.订单编号.HeaderText = "订单编号";
            this.订单编号.Name = "订单编号";
            // 
            // 业务单据号
            // 
            this.业务单据号.HeaderText = "业务单据号";
            this.业务单据号.Name = "业务单据号";
            // 
            // 通用名
            // 
            this.通用名.HeaderText = "通用名";
            this.通用名.Name = "通用名";
            this.panel_Main.Controls.Add(this.panel_按钮);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.btn_上一步.Location = new System.Drawing.Point(6, 6);
            this.btn_上一步.Size = new System.Drawing.Size(80, 28);
            this.btn_下一步.Location = new System.Drawing.Point(92, 6);
            this.btn_下一步.Size = new System.Drawing.Size(80, 28);
            this.btn_导入数据.Location = new System.Drawing.Point(178, 6);
            this.btn_导入数据.Size = new System.Drawing.Size(80, 28);
            this.panel_按钮.Controls.Add(this.btn_导入数据);
            this.panel_按钮.Controls.Add(this.btn_下一步);
            this.panel_按钮.Controls.Add(this.btn_上一步);
            this.label3.Location = new System.Drawing.Point(6, 12);
            this.txt_Excel文件路径.Location = new System.Drawing.Point(72, 12);
            this.txt_Excel文件路径.Size = new System.Drawing.Size(120, 22);
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(198, 12);
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(80, 28);
            this.btn_查看模板.Location = new System.Drawing.Point(284, 12);
            this.btn_查看模板.Size = new System.Drawing.Size(80, 28);
            this.label4.Location = new System.Drawing.Point(370, 12);
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(436, 12);
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(120, 22);
            this.labelX6.Location = new System.Drawing.Point(562, 12);
            this.labelX6.Size = new System.Drawing.Size(60, 22);
            this.labelX1.Location = new System.Drawing.Point(628, 12);
            this.labelX1.Size = new System.Drawing.Size(60, 22);
            this.tabControlPanel2.Controls.Add(this.labelX1);
            this.tabControlPanel2.Controls.Add(this.labelX6);
            this.tabControlPanel2.Controls.Add(this.cb_ExcelWorkSheet);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.btn_查看模板);
            this.tabControlPanel2.Controls.Add(this.btn_选择Excel文件位置);
            this.tabControlPanel2.Controls.Add(this.txt_Excel文件路径);
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Controls.Add(this.panel_匹配商品);
            this.tabControlPanel3.Controls.SetChildIndex(this.dgv_Main, 0);
            this.lb_匹配商品方式.Location = new System.Drawing.Point(6, 6);
            this.txt_匹配方式.Location = new System.Drawing.Point(72, 6);
            this.txt_匹配方式.Size = new System.Drawing.Size(120, 22);
            this.btn_修改.Location = new System.Drawing.Point(198, 6);
            this.btn_修改.Size = new System.Drawing.Size(80, 28);
            this.btn_开始匹配.Location = new System.Drawing.Point(284, 6);
            this.btn_开始匹配.Size = new System.Drawing.Size(80, 28);
            this.btn_导入说明.Location = new System.Drawing.Point(370, 6);
            this.btn_导入说明.Size = new System.Drawing.Size(80, 28);
            this.lb_提示1.Location = new System.Drawing.Point(456, 6);
            this.lb_提示2.Location = new System.Drawing.Point(522, 6);
            this.panel_匹配商品.Controls.Add(this.lb_提示2);
            this.panel_匹配商品.Controls.Add(this.lb_提示1);
            this.panel_匹配商品.Controls.Add(this.btn_导入说明);
            this.panel_匹配商品.Controls.Add(this.btn_开始匹配);
            this.panel_匹配商品.Controls.Add(this.btn_修改);
            this.panel_匹配商品.Controls.Add(this.txt_匹配方式);
            this.panel_匹配商品.Controls.Add(this.lb_匹配商品方式);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第一步.Text = "第一步：选择Excel文件";
            this.tabItem_第二步.Text = "第二步：匹配商品";
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.SelectedTabIndex = 0;
            this.txt_Excel文件路径.Size = new System.Drawing.Size(400, 22);
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(540, 12);
            this.btn_查看模板.Location = new System.Drawing.Point(626, 12);
            this.label4.Location = new System.Drawing.Point(6, 46);
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(72, 46);
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(200, 22);
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelX6.Location = new System.Drawing.Point(6, 80);
            this.labelX6.Size = new System.Drawing.Size(680, 22);
            this.labelX1.Location = new System.Drawing.Point(6, 106);
            this.labelX1.Size = new System.Drawing.Size(680, 22);
            this.txt_匹配方式.Size = new System.Drawing.Size(240, 22);
            this.lb_提示1.Location = new System.Drawing.Point(6, 40);
            this.lb_提示2.Location = new System.Drawing.Point(300, 40);
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.ReadOnly = true;
            this.btn_上一步.Enabled = false;
            this.btn_导入数据.Enabled = false;
            this.Load += new System.EventHandler(this.Frm_LoadExcel_采购入库商品导入_Load);
            this.Name = "Frm_LoadExcel_采购入库商品导入";
            this.Text = "从Excel导入采购入库商品";
            this.ClientSize = new System.Drawing.Size(900, 560);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_匹配商品.ResumeLayout(false);
            this.panel_匹配商品.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.panel_按钮.ResumeLayout(false);
            this.panel_按钮.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
