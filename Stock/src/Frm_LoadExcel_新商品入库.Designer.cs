namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_LoadExcel_新商品入库 declare and use are created, laid out plainly and wired here.
    partial class Frm_LoadExcel_新商品入库
    {
        private System.Windows.Forms.Panel panel_按钮;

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
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btn_选择分类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全不选 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全选 = new DevComponents.DotNetBar.ButtonX();
            this.分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk_启用商品分类管理 = new System.Windows.Forms.CheckBox();
            this._FrmD_SelectType = new Common.FrmD_SelectGoodsType();
            this.panel_按钮 = new System.Windows.Forms.Panel();
            this.panel_Main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.panel_按钮.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx1.SuspendLayout();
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
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem_第一步
            // 
            this.tabItem_第一步.Name = "tabItem_第一步";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tabItem_第二步
            // 
            this.tabItem_第二步.Name = "tabItem_第二步";
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Text = "";
            // 
            // panelEx1
            // 
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Size = new System.Drawing.Size(900, 36);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.分类ID,
            this.分类,
            this.分类编号,
            this.品名,
            this.规格,
            this.单位,
            this.数量,
            this.进价,
            this.零售价,
            this.批号,
            this.条码,
            this.商家编码,
            this.品牌,
            this.有效期,
            this.预警下限,
            this.默认进价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.最低限价,
            this.商品备注,
            this.备注});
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
            // lb_提示
            // 
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Text = "";
            this.lb_提示.AutoSize = true;
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "";
            // 
            // btn_选择分类
            // 
            this.btn_选择分类.Name = "btn_选择分类";
            this.btn_选择分类.Text = "选择分类";
            this.btn_选择分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择分类.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择分类.Click += new System.EventHandler(this.btn_选择分类_Click);
            // 
            // btn_全不选
            // 
            this.btn_全不选.Name = "btn_全不选";
            this.btn_全不选.Text = "全不选";
            this.btn_全不选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全不选.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_全不选.Click += new System.EventHandler(this.btn_全不选_Click);
            // 
            // btn_全选
            // 
            this.btn_全选.Name = "btn_全选";
            this.btn_全选.Text = "全选";
            this.btn_全选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全选.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_全选.Click += new System.EventHandler(this.btn_全选_Click);
            // 
            // 分类ID
            // 
            this.分类ID.HeaderText = "分类ID";
            this.分类ID.Name = "分类ID";
            this.分类ID.DataPropertyName = "分类ID";
            this.分类ID.Visible = false;
            // 
            // 分类
            // 
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.DataPropertyName = "分类";
            // 
            // 分类编号
            // 
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            this.分类编号.DataPropertyName = "分类编号";
            // 
            // 品名
            // 
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.DataPropertyName = "品名";
            // 
            // 规格
            // 
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.DataPropertyName = "规格";
            // 
            // 单位
            // 
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.DataPropertyName = "单位";
            // 
            // 数量
            // 
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.DataPropertyName = "数量";
            // 
            // 进价
            // 
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.DataPropertyName = "进价";
            // 
            // 零售价
            // 
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.DataPropertyName = "零售价";
            // 
            // 批号
            // 
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.DataPropertyName = "批号";
            // 
            // 条码
            // 
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.DataPropertyName = "条码";
            // 
            // 商家编码
            // 
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            // 
            // 品牌
            // 
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.DataPropertyName = "品牌";
            // 
            // 有效期
            // 
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            this.有效期.DataPropertyName = "有效期";
            // 
            // 预警下限
            // 
            this.预警下限.HeaderText = "预警下限";
            this.预警下限.Name = "预警下限";
            this.预警下限.DataPropertyName = "预警下限";
            // 
            // 默认进价
            // 
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            this.默认进价.DataPropertyName = "默认进价";
            // 
            // 参考售价1
            // 
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.DataPropertyName = "参考售价1";
            // 
            // 参考售价2
            // 
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.DataPropertyName = "参考售价2";
            // 
            // 参考售价3
            // 
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.DataPropertyName = "参考售价3";
            // 
            // 最低限价
            // 
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.DataPropertyName = "最低限价";
            // 
            // 商品备注
            // 
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.DataPropertyName = "商品备注";
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.DataPropertyName = "备注";
            // 
            // chk_启用商品分类管理
            // 
            this.chk_启用商品分类管理.Name = "chk_启用商品分类管理";
            this.chk_启用商品分类管理.Text = "启用商品分类管理";
            this.chk_启用商品分类管理.AutoSize = true;
            // 
            // _FrmD_SelectType
            // 
            this._FrmD_SelectType.Name = "_FrmD_SelectType";
            // 
            // panel_按钮
            // 
            this.panel_按钮.Name = "panel_按钮";
            this.panel_按钮.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_按钮.Size = new System.Drawing.Size(900, 40);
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
            this.tabControlPanel3.Controls.Add(this.panelEx1);
            this.tabControlPanel3.Controls.SetChildIndex(this.dgv_Main, 0);
            this.btn_全选.Location = new System.Drawing.Point(6, 6);
            this.btn_全选.Size = new System.Drawing.Size(80, 28);
            this.btn_全不选.Location = new System.Drawing.Point(92, 6);
            this.btn_全不选.Size = new System.Drawing.Size(80, 28);
            this.btn_选择分类.Location = new System.Drawing.Point(178, 6);
            this.btn_选择分类.Size = new System.Drawing.Size(80, 28);
            this.chk_启用商品分类管理.Location = new System.Drawing.Point(264, 6);
            this.lb_提示.Location = new System.Drawing.Point(360, 6);
            this.panelEx1.Controls.Add(this.lb_提示);
            this.panelEx1.Controls.Add(this.chk_启用商品分类管理);
            this.panelEx1.Controls.Add(this.btn_选择分类);
            this.panelEx1.Controls.Add(this.btn_全不选);
            this.panelEx1.Controls.Add(this.btn_全选);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第一步.Text = "第一步：选择Excel文件";
            this.tabItem_第二步.Text = "第二步：核对并导入";
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.SelectedTabIndex = 0;
            this.txt_Excel文件路径.Size = new System.Drawing.Size(400, 22);
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(540, 12);
            this.btn_查看模板.Location = new System.Drawing.Point(626, 12);
            this.label4.Location = new System.Drawing.Point(6, 46);
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(72, 46);
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(200, 22);
            this.labelX6.Location = new System.Drawing.Point(6, 80);
            this.labelX6.Size = new System.Drawing.Size(680, 22);
            this.labelX1.Location = new System.Drawing.Point(6, 106);
            this.labelX1.Size = new System.Drawing.Size(680, 22);
            this.txt_Excel文件路径.ReadOnly = true;
            this.btn_上一步.Enabled = false;
            this.btn_导入数据.Enabled = false;
            this.btn_全选.Visible = this.btn_全不选.Visible = this.btn_选择分类.Visible = this.chk_启用商品分类管理.Visible = this.lb_提示.Visible = false;
            this.dgv_Main.AllowUserToAddRows = false;
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Load += new System.EventHandler(this.Frm_LoadExcel_新商品入库_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_LoadExcel_新商品入库_FormClosed);
            this.Name = "Frm_LoadExcel_新商品入库";
            this.Text = "从Excel导入新商品";
            this.ClientSize = new System.Drawing.Size(900, 560);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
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
