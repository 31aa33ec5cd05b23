namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_分批盘点 declare and use are created and laid out here.
    partial class Frm_分批盘点
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Libs = new DevComponents.DotNetBar.TabStrip();
            this.tabC_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_仓库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_汇总 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_全部库存明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_A1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_A2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.lb_保存提示 = new DevComponents.DotNetBar.LabelX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_A1 = new System.Windows.Forms.Panel();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.btn_工具 = new Frame.MyControls.dgvToolButton(this.components);
            this.lb_alt_s = new System.Windows.Forms.Label();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_第一步 = new DevComponents.DotNetBar.LabelX();
            this.btn_新建批盘点 = new DevComponents.DotNetBar.ButtonX();
            this.lb_第二步 = new DevComponents.DotNetBar.LabelX();
            this.btn_录入盘点数 = new DevComponents.DotNetBar.ButtonX();
            this.btn_录入复盘数 = new DevComponents.DotNetBar.ButtonX();
            this.lb_第三步 = new DevComponents.DotNetBar.LabelX();
            this.btn_修正库存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存盘点表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印盘点表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印复盘表 = new DevComponents.DotNetBar.ButtonX();
            this.chk_显示无差异行 = new System.Windows.Forms.CheckBox();
            this.lb_边框1 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框2 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框3 = new DevComponents.DotNetBar.LabelX();
            this.lb_边框4 = new DevComponents.DotNetBar.LabelX();
            this.lb_ColorFirst = new System.Windows.Forms.Label();
            this.lb_ColorSecond = new System.Windows.Forms.Label();
            this.lb_ColorThird = new System.Windows.Forms.Label();
            this.lb_ColorFourth = new System.Windows.Forms.Label();
            this.panel_批信息 = new System.Windows.Forms.Panel();
            this.lb_批信息 = new DevComponents.DotNetBar.LabelX();
            this.btn_修改批 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除批 = new DevComponents.DotNetBar.ButtonX();
            this.CountBar = new Common.MyCountBar();
            this.panel_Libs = new System.Windows.Forms.Panel();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panel_汇总批信息 = new System.Windows.Forms.Panel();
            this.dgv_PiInf = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btn_刷新各仓库汇总 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Detail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_A2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_A3 = new System.Windows.Forms.Panel();
            this.btn_刷新全部库存明细 = new DevComponents.DotNetBar.ButtonX();
            this.盘点明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盘点批ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盘点数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.差异数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位比率 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_盘点批ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_盘点ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_批名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_开始时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_盘点人员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_商品条件 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_盘点进度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.汇总_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部盘点明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部盘点批ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部盘点_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部盘点数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部差异数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.全部操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // tab_Libs
            // 
            this.tab_Libs.Name = "tab_Libs";
            this.tab_Libs.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab_Libs.Size = new System.Drawing.Size(800, 32);
            // 
            // tabC_Main
            // 
            this.tabC_Main.Name = "tabC_Main";
            this.tabC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC_Main.Controls.Add(this.tabControlPanel1);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC_Main.Controls.Add(this.tabControlPanel2);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC_Main.Controls.Add(this.tabControlPanel3);
            // 
            // tabItem_仓库
            // 
            this.tabItem_仓库.Name = "tabItem_仓库";
            this.tabItem_仓库.Text = "仓库";
            // 
            // tabItem_汇总
            // 
            this.tabItem_汇总.Name = "tabItem_汇总";
            this.tabItem_汇总.Text = "汇总";
            // 
            // tabItem_全部库存明细
            // 
            this.tabItem_全部库存明细.Name = "tabItem_全部库存明细";
            this.tabItem_全部库存明细.Text = "全部库存明细";
            // 
            // tabItem_A1
            // 
            this.tabItem_A1.Name = "tabItem_A1";
            this.tabItem_A1.Text = "A1";
            // 
            // tabItem_A2
            // 
            this.tabItem_A2.Name = "tabItem_A2";
            this.tabItem_A2.Text = "A2";
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // tabItem2
            // 
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "tabItem2";
            // 
            // lb_保存提示
            // 
            this.lb_保存提示.Name = "lb_保存提示";
            this.lb_保存提示.Text = "";
            this.lb_保存提示.Location = new System.Drawing.Point(300, 200);
            this.lb_保存提示.Size = new System.Drawing.Size(260, 23);
            this.lb_保存提示.Visible = false;
            this.tabControlPanel1.Controls.Add(this.lb_保存提示);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.盘点明细ID,
            this.盘点批ID,
            this.商品ID,
            this.供应商ID,
            this.品名,
            this.品牌,
            this.规格,
            this.单位,
            this.批号,
            this.条码,
            this.供应商,
            this.库存数量,
            this.盘点数量,
            this.差异数量,
            this.操作员,
            this.商品备注,
            this.副单位比率,
            this.修改标志});
            this.dgv_Main.RowPostPaint += this.dgv_Main_RowPostPaint;
            this.dgv_Main.CellValueChanged += this.dgv_Main_CellValueChanged;
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            // 
            // panel_A1
            // 
            this.panel_A1.Name = "panel_A1";
            this.panel_A1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A1.Size = new System.Drawing.Size(800, 34);
            this.tabControlPanel1.Controls.Add(this.panel_A1);
            // 
            // lb_合计
            // 
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Text = "合计";
            this.lb_合计.Location = new System.Drawing.Point(6, 9);
            this.lb_合计.Size = new System.Drawing.Size(40, 23);
            this.panel_A1.Controls.Add(this.lb_合计);
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Location = new System.Drawing.Point(50, 6);
            this.txt_合计.Size = new System.Drawing.Size(420, 23);
            this.panel_A1.Controls.Add(this.txt_合计);
            // 
            // btn_工具
            // 
            this.btn_工具.Name = "btn_工具";
            this.btn_工具.Text = "表格";
            this.btn_工具.Location = new System.Drawing.Point(476, 5);
            this.btn_工具.Size = new System.Drawing.Size(60, 23);
            this.panel_A1.Controls.Add(this.btn_工具);
            // 
            // lb_alt_s
            // 
            this.lb_alt_s.Name = "lb_alt_s";
            this.lb_alt_s.Text = "";
            this.lb_alt_s.Location = new System.Drawing.Point(542, 9);
            this.lb_alt_s.Size = new System.Drawing.Size(60, 23);
            this.panel_A1.Controls.Add(this.lb_alt_s);
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "初始";
            this.labelX1.Location = new System.Drawing.Point(606, 6);
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.panel_A1.Controls.Add(this.labelX1);
            // 
            // labelX3
            // 
            this.labelX3.Name = "labelX3";
            this.labelX3.Text = "盘点";
            this.labelX3.Location = new System.Drawing.Point(670, 6);
            this.labelX3.Size = new System.Drawing.Size(60, 23);
            this.panel_A1.Controls.Add(this.labelX3);
            // 
            // labelX4
            // 
            this.labelX4.Name = "labelX4";
            this.labelX4.Text = "复盘";
            this.labelX4.Location = new System.Drawing.Point(734, 6);
            this.labelX4.Size = new System.Drawing.Size(60, 23);
            this.panel_A1.Controls.Add(this.labelX4);
            // 
            // labelX5
            // 
            this.labelX5.Name = "labelX5";
            this.labelX5.Text = "完成";
            this.labelX5.Location = new System.Drawing.Point(798, 6);
            this.labelX5.Size = new System.Drawing.Size(60, 23);
            this.panel_A1.Controls.Add(this.labelX5);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Size = new System.Drawing.Size(800, 74);
            this.tabControlPanel1.Controls.Add(this.groupPanel1);
            // 
            // lb_第一步
            // 
            this.lb_第一步.Name = "lb_第一步";
            this.lb_第一步.Text = "第一步";
            this.lb_第一步.Location = new System.Drawing.Point(6, 4);
            this.lb_第一步.Size = new System.Drawing.Size(60, 23);
            this.groupPanel1.Controls.Add(this.lb_第一步);
            // 
            // btn_新建批盘点
            // 
            this.btn_新建批盘点.Name = "btn_新建批盘点";
            this.btn_新建批盘点.Text = "新建批盘点";
            this.btn_新建批盘点.Location = new System.Drawing.Point(6, 30);
            this.btn_新建批盘点.Size = new System.Drawing.Size(90, 23);
            this.btn_新建批盘点.Click += this.btn_新建批盘点_Click;
            this.groupPanel1.Controls.Add(this.btn_新建批盘点);
            // 
            // lb_第二步
            // 
            this.lb_第二步.Name = "lb_第二步";
            this.lb_第二步.Text = "第二步";
            this.lb_第二步.Location = new System.Drawing.Point(110, 4);
            this.lb_第二步.Size = new System.Drawing.Size(60, 23);
            this.groupPanel1.Controls.Add(this.lb_第二步);
            // 
            // btn_录入盘点数
            // 
            this.btn_录入盘点数.Name = "btn_录入盘点数";
            this.btn_录入盘点数.Text = "录入盘点数";
            this.btn_录入盘点数.Location = new System.Drawing.Point(110, 30);
            this.btn_录入盘点数.Size = new System.Drawing.Size(90, 23);
            this.btn_录入盘点数.Click += this.btn_录入盘点数_Click;
            this.groupPanel1.Controls.Add(this.btn_录入盘点数);
            // 
            // btn_录入复盘数
            // 
            this.btn_录入复盘数.Name = "btn_录入复盘数";
            this.btn_录入复盘数.Text = "录入复盘数";
            this.btn_录入复盘数.Location = new System.Drawing.Point(206, 30);
            this.btn_录入复盘数.Size = new System.Drawing.Size(90, 23);
            this.btn_录入复盘数.Click += this.btn_录入复盘数_Click;
            this.groupPanel1.Controls.Add(this.btn_录入复盘数);
            // 
            // lb_第三步
            // 
            this.lb_第三步.Name = "lb_第三步";
            this.lb_第三步.Text = "第三步";
            this.lb_第三步.Location = new System.Drawing.Point(310, 4);
            this.lb_第三步.Size = new System.Drawing.Size(60, 23);
            this.groupPanel1.Controls.Add(this.lb_第三步);
            // 
            // btn_修正库存
            // 
            this.btn_修正库存.Name = "btn_修正库存";
            this.btn_修正库存.Text = "修正库存";
            this.btn_修正库存.Location = new System.Drawing.Point(310, 30);
            this.btn_修正库存.Size = new System.Drawing.Size(90, 23);
            this.groupPanel1.Controls.Add(this.btn_修正库存);
            // 
            // btn_保存盘点表
            // 
            this.btn_保存盘点表.Name = "btn_保存盘点表";
            this.btn_保存盘点表.Text = "保存盘点表";
            this.btn_保存盘点表.Location = new System.Drawing.Point(406, 30);
            this.btn_保存盘点表.Size = new System.Drawing.Size(90, 23);
            this.btn_保存盘点表.Click += this.btn_保存盘点表_Click;
            this.groupPanel1.Controls.Add(this.btn_保存盘点表);
            // 
            // btn_打印盘点表
            // 
            this.btn_打印盘点表.Name = "btn_打印盘点表";
            this.btn_打印盘点表.Text = "打印盘点表";
            this.btn_打印盘点表.Location = new System.Drawing.Point(502, 30);
            this.btn_打印盘点表.Size = new System.Drawing.Size(90, 23);
            this.btn_打印盘点表.Click += this.btn_打印盘点表_Click;
            this.btn_打印盘点表.MouseEnter += this.btn_打印盘点表_MouseEnter;
            this.groupPanel1.Controls.Add(this.btn_打印盘点表);
            // 
            // btn_打印复盘表
            // 
            this.btn_打印复盘表.Name = "btn_打印复盘表";
            this.btn_打印复盘表.Text = "打印复盘表";
            this.btn_打印复盘表.Location = new System.Drawing.Point(598, 30);
            this.btn_打印复盘表.Size = new System.Drawing.Size(90, 23);
            this.btn_打印复盘表.Click += this.btn_打印复盘表_Click;
            this.groupPanel1.Controls.Add(this.btn_打印复盘表);
            // 
            // chk_显示无差异行
            // 
            this.chk_显示无差异行.Name = "chk_显示无差异行";
            this.chk_显示无差异行.Text = "显示无差异行";
            this.chk_显示无差异行.Location = new System.Drawing.Point(694, 33);
            this.chk_显示无差异行.Size = new System.Drawing.Size(110, 23);
            this.chk_显示无差异行.CheckedChanged += this.chk_显示无差异行_CheckedChanged;
            this.groupPanel1.Controls.Add(this.chk_显示无差异行);
            // 
            // lb_边框1
            // 
            this.lb_边框1.Name = "lb_边框1";
            this.lb_边框1.Text = "";
            this.lb_边框1.Location = new System.Drawing.Point(4, 28);
            this.lb_边框1.Size = new System.Drawing.Size(94, 27);
            this.groupPanel1.Controls.Add(this.lb_边框1);
            // 
            // lb_边框2
            // 
            this.lb_边框2.Name = "lb_边框2";
            this.lb_边框2.Text = "";
            this.lb_边框2.Location = new System.Drawing.Point(108, 28);
            this.lb_边框2.Size = new System.Drawing.Size(190, 27);
            this.groupPanel1.Controls.Add(this.lb_边框2);
            // 
            // lb_边框3
            // 
            this.lb_边框3.Name = "lb_边框3";
            this.lb_边框3.Text = "";
            this.lb_边框3.Location = new System.Drawing.Point(308, 28);
            this.lb_边框3.Size = new System.Drawing.Size(94, 27);
            this.groupPanel1.Controls.Add(this.lb_边框3);
            // 
            // lb_边框4
            // 
            this.lb_边框4.Name = "lb_边框4";
            this.lb_边框4.Text = "";
            this.lb_边框4.Location = new System.Drawing.Point(404, 28);
            this.lb_边框4.Size = new System.Drawing.Size(94, 27);
            this.groupPanel1.Controls.Add(this.lb_边框4);
            // 
            // lb_ColorFirst
            // 
            this.lb_ColorFirst.Name = "lb_ColorFirst";
            this.lb_ColorFirst.Text = "";
            this.lb_ColorFirst.Location = new System.Drawing.Point(820, 6);
            this.lb_ColorFirst.Size = new System.Drawing.Size(16, 12);
            this.lb_ColorFirst.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.groupPanel1.Controls.Add(this.lb_ColorFirst);
            // 
            // lb_ColorSecond
            // 
            this.lb_ColorSecond.Name = "lb_ColorSecond";
            this.lb_ColorSecond.Text = "";
            this.lb_ColorSecond.Location = new System.Drawing.Point(840, 6);
            this.lb_ColorSecond.Size = new System.Drawing.Size(16, 12);
            this.lb_ColorSecond.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.groupPanel1.Controls.Add(this.lb_ColorSecond);
            // 
            // lb_ColorThird
            // 
            this.lb_ColorThird.Name = "lb_ColorThird";
            this.lb_ColorThird.Text = "";
            this.lb_ColorThird.Location = new System.Drawing.Point(860, 6);
            this.lb_ColorThird.Size = new System.Drawing.Size(16, 12);
            this.lb_ColorThird.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.groupPanel1.Controls.Add(this.lb_ColorThird);
            // 
            // lb_ColorFourth
            // 
            this.lb_ColorFourth.Name = "lb_ColorFourth";
            this.lb_ColorFourth.Text = "";
            this.lb_ColorFourth.Location = new System.Drawing.Point(880, 6);
            this.lb_ColorFourth.Size = new System.Drawing.Size(16, 12);
            this.lb_ColorFourth.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.groupPanel1.Controls.Add(this.lb_ColorFourth);
            // 
            // panel_批信息
            // 
            this.panel_批信息.Name = "panel_批信息";
            this.panel_批信息.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_批信息.Size = new System.Drawing.Size(800, 28);
            this.panel_批信息.MouseEnter += this.panel_批信息_MouseEnter;
            this.tabControlPanel1.Controls.Add(this.panel_批信息);
            // 
            // lb_批信息
            // 
            this.lb_批信息.Name = "lb_批信息";
            this.lb_批信息.Text = "";
            this.lb_批信息.Location = new System.Drawing.Point(6, 3);
            this.lb_批信息.Size = new System.Drawing.Size(600, 23);
            this.lb_批信息.MouseLeave += this.lb_批信息_MouseLeave;
            this.panel_批信息.Controls.Add(this.lb_批信息);
            // 
            // btn_修改批
            // 
            this.btn_修改批.Name = "btn_修改批";
            this.btn_修改批.Text = "修改批";
            this.btn_修改批.Location = new System.Drawing.Point(612, 2);
            this.btn_修改批.Size = new System.Drawing.Size(70, 23);
            this.btn_修改批.MouseLeave += this.btn_修改批_MouseLeave;
            this.btn_修改批.Click += this.btn_修改批_Click;
            this.panel_批信息.Controls.Add(this.btn_修改批);
            // 
            // btn_删除批
            // 
            this.btn_删除批.Name = "btn_删除批";
            this.btn_删除批.Text = "删除批";
            this.btn_删除批.Location = new System.Drawing.Point(688, 2);
            this.btn_删除批.Size = new System.Drawing.Size(70, 23);
            this.btn_删除批.Click += this.btn_删除批_Click;
            this.panel_批信息.Controls.Add(this.btn_删除批);
            // 
            // CountBar
            // 
            this.CountBar.Name = "CountBar";
            this.CountBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.CountBar.Size = new System.Drawing.Size(800, 40);
            this.CountBar.Lb_RemainEnable = true;
            this.CountBar.RemainText = "新建盘点批";
            this.tabControlPanel1.Controls.Add(this.CountBar);
            // 
            // panel_Libs
            // 
            this.panel_Libs.Name = "panel_Libs";
            this.panel_Libs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Libs.AutoScroll = true;
            this.tabControlPanel2.Controls.Add(this.panel_Libs);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter1.Size = new System.Drawing.Size(800, 4);
            this.tabControlPanel2.Controls.Add(this.expandableSplitter1);
            // 
            // panel_汇总批信息
            // 
            this.panel_汇总批信息.Name = "panel_汇总批信息";
            this.panel_汇总批信息.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_汇总批信息.Size = new System.Drawing.Size(800, 200);
            this.tabControlPanel2.Controls.Add(this.panel_汇总批信息);
            // 
            // dgv_PiInf
            // 
            this.dgv_PiInf.Name = "dgv_PiInf";
            this.dgv_PiInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_PiInf.AutoGenerateColumns = false;
            this.dgv_PiInf.AllowUserToAddRows = false;
            this.dgv_PiInf.ReadOnly = true;
            this.dgv_PiInf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.汇总_盘点批ID,
            this.汇总_盘点ID,
            this.汇总_仓库ID,
            this.汇总_仓库,
            this.汇总_批名称,
            this.汇总_开始时间,
            this.汇总_盘点人员,
            this.汇总_商品条件,
            this.汇总_盘点进度,
            this.汇总_备注});
            this.panel_汇总批信息.Controls.Add(this.dgv_PiInf);
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "盘点批信息";
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX2.Size = new System.Drawing.Size(800, 22);
            this.panel_汇总批信息.Controls.Add(this.labelX2);
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Text = "各仓库盘点进度";
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX6.Size = new System.Drawing.Size(800, 22);
            this.tabControlPanel2.Controls.Add(this.labelX6);
            // 
            // btn_刷新各仓库汇总
            // 
            this.btn_刷新各仓库汇总.Name = "btn_刷新各仓库汇总";
            this.btn_刷新各仓库汇总.Text = "刷新各仓库汇总";
            this.btn_刷新各仓库汇总.Location = new System.Drawing.Point(760, 2);
            this.btn_刷新各仓库汇总.Size = new System.Drawing.Size(110, 23);
            this.btn_刷新各仓库汇总.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_刷新各仓库汇总.Click += this.btn_刷新各仓库汇总_Click;
            this.tabControlPanel2.Controls.Add(this.btn_刷新各仓库汇总);
            // 
            // dgv_Detail
            // 
            this.dgv_Detail.Name = "dgv_Detail";
            this.dgv_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Detail.AllowUserToAddRows = false;
            this.dgv_Detail.ReadOnly = true;
            this.dgv_Detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.全部盘点明细ID,
            this.全部盘点批ID,
            this.全部商品ID,
            this.全部品名,
            this.全部品牌,
            this.全部规格,
            this.全部单位,
            this.全部批号,
            this.全部盘点_条码,
            this.供应商_全部,
            this.全部库存数量,
            this.全部盘点数量,
            this.全部差异数量,
            this.全部操作员});
            this.tabControlPanel3.Controls.Add(this.dgv_Detail);
            // 
            // panel_A2
            // 
            this.panel_A2.Name = "panel_A2";
            this.panel_A2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A2.Size = new System.Drawing.Size(800, 34);
            this.tabControlPanel3.Controls.Add(this.panel_A2);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "合计";
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.panel_A2.Controls.Add(this.label1);
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.Location = new System.Drawing.Point(50, 6);
            this.txt_明细合计.Size = new System.Drawing.Size(480, 23);
            this.panel_A2.Controls.Add(this.txt_明细合计);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Text = "表格";
            this.dgvToolButton1.Location = new System.Drawing.Point(536, 5);
            this.dgvToolButton1.Size = new System.Drawing.Size(60, 23);
            this.panel_A2.Controls.Add(this.dgvToolButton1);
            // 
            // panel_A3
            // 
            this.panel_A3.Name = "panel_A3";
            this.panel_A3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_A3.Size = new System.Drawing.Size(800, 34);
            this.tabControlPanel3.Controls.Add(this.panel_A3);
            // 
            // btn_刷新全部库存明细
            // 
            this.btn_刷新全部库存明细.Name = "btn_刷新全部库存明细";
            this.btn_刷新全部库存明细.Text = "刷新全部库存明细";
            this.btn_刷新全部库存明细.Location = new System.Drawing.Point(6, 5);
            this.btn_刷新全部库存明细.Size = new System.Drawing.Size(120, 23);
            this.btn_刷新全部库存明细.Click += this.btn_刷新全部库存明细_Click;
            this.panel_A3.Controls.Add(this.btn_刷新全部库存明细);
            // 
            // 盘点明细ID
            // 
            this.盘点明细ID.Name = "盘点明细ID";
            this.盘点明细ID.HeaderText = "盘点明细ID";
            this.盘点明细ID.DataPropertyName = "盘点明细ID";
            // 
            // 盘点批ID
            // 
            this.盘点批ID.Name = "盘点批ID";
            this.盘点批ID.HeaderText = "盘点批ID";
            this.盘点批ID.DataPropertyName = "盘点批ID";
            // 
            // 商品ID
            // 
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            // 
            // 供应商ID
            // 
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.DataPropertyName = "供应商ID";
            // 
            // 品名
            // 
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.DataPropertyName = "品名";
            // 
            // 品牌
            // 
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            // 
            // 规格
            // 
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.DataPropertyName = "规格";
            // 
            // 单位
            // 
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            // 
            // 批号
            // 
            this.批号.Name = "批号";
            this.批号.HeaderText = "批号";
            this.批号.DataPropertyName = "批号";
            // 
            // 条码
            // 
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            // 
            // 供应商
            // 
            this.供应商.Name = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.DataPropertyName = "供应商";
            // 
            // 库存数量
            // 
            this.库存数量.Name = "库存数量";
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.DataPropertyName = "库存数量";
            // 
            // 盘点数量
            // 
            this.盘点数量.Name = "盘点数量";
            this.盘点数量.HeaderText = "盘点数量";
            this.盘点数量.DataPropertyName = "盘点数量";
            // 
            // 差异数量
            // 
            this.差异数量.Name = "差异数量";
            this.差异数量.HeaderText = "差异数量";
            this.差异数量.DataPropertyName = "差异数量";
            // 
            // 操作员
            // 
            this.操作员.Name = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.DataPropertyName = "操作员";
            // 
            // 商品备注
            // 
            this.商品备注.Name = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.DataPropertyName = "商品备注";
            // 
            // 副单位比率
            // 
            this.副单位比率.Name = "副单位比率";
            this.副单位比率.HeaderText = "副单位比率";
            this.副单位比率.DataPropertyName = "副单位比率";
            // 
            // 修改标志
            // 
            this.修改标志.Name = "修改标志";
            this.修改标志.HeaderText = "修改标志";
            this.修改标志.DataPropertyName = "修改标志";
            // 
            // 汇总_盘点批ID
            // 
            this.汇总_盘点批ID.Name = "汇总_盘点批ID";
            this.汇总_盘点批ID.HeaderText = "汇总_盘点批ID";
            this.汇总_盘点批ID.DataPropertyName = "汇总_盘点批ID";
            // 
            // 汇总_盘点ID
            // 
            this.汇总_盘点ID.Name = "汇总_盘点ID";
            this.汇总_盘点ID.HeaderText = "汇总_盘点ID";
            this.汇总_盘点ID.DataPropertyName = "汇总_盘点ID";
            // 
            // 汇总_仓库ID
            // 
            this.汇总_仓库ID.Name = "汇总_仓库ID";
            this.汇总_仓库ID.HeaderText = "汇总_仓库ID";
            this.汇总_仓库ID.DataPropertyName = "汇总_仓库ID";
            // 
            // 汇总_仓库
            // 
            this.汇总_仓库.Name = "汇总_仓库";
            this.汇总_仓库.HeaderText = "汇总_仓库";
            this.汇总_仓库.DataPropertyName = "汇总_仓库";
            // 
            // 汇总_批名称
            // 
            this.汇总_批名称.Name = "汇总_批名称";
            this.汇总_批名称.HeaderText = "汇总_批名称";
            this.汇总_批名称.DataPropertyName = "汇总_批名称";
            // 
            // 汇总_开始时间
            // 
            this.汇总_开始时间.Name = "汇总_开始时间";
            this.汇总_开始时间.HeaderText = "汇总_开始时间";
            this.汇总_开始时间.DataPropertyName = "汇总_开始时间";
            // 
            // 汇总_盘点人员
            // 
            this.汇总_盘点人员.Name = "汇总_盘点人员";
            this.汇总_盘点人员.HeaderText = "汇总_盘点人员";
            this.汇总_盘点人员.DataPropertyName = "汇总_盘点人员";
            // 
            // 汇总_商品条件
            // 
            this.汇总_商品条件.Name = "汇总_商品条件";
            this.汇总_商品条件.HeaderText = "汇总_商品条件";
            this.汇总_商品条件.DataPropertyName = "汇总_商品条件";
            // 
            // 汇总_盘点进度
            // 
            this.汇总_盘点进度.Name = "汇总_盘点进度";
            this.汇总_盘点进度.HeaderText = "汇总_盘点进度";
            this.汇总_盘点进度.DataPropertyName = "汇总_盘点进度";
            // 
            // 汇总_备注
            // 
            this.汇总_备注.Name = "汇总_备注";
            this.汇总_备注.HeaderText = "汇总_备注";
            this.汇总_备注.DataPropertyName = "汇总_备注";
            // 
            // 全部盘点明细ID
            // 
            this.全部盘点明细ID.Name = "全部盘点明细ID";
            this.全部盘点明细ID.HeaderText = "全部盘点明细ID";
            this.全部盘点明细ID.DataPropertyName = "全部盘点明细ID";
            // 
            // 全部盘点批ID
            // 
            this.全部盘点批ID.Name = "全部盘点批ID";
            this.全部盘点批ID.HeaderText = "全部盘点批ID";
            this.全部盘点批ID.DataPropertyName = "全部盘点批ID";
            // 
            // 全部商品ID
            // 
            this.全部商品ID.Name = "全部商品ID";
            this.全部商品ID.HeaderText = "全部商品ID";
            this.全部商品ID.DataPropertyName = "全部商品ID";
            // 
            // 全部品名
            // 
            this.全部品名.Name = "全部品名";
            this.全部品名.HeaderText = "全部品名";
            this.全部品名.DataPropertyName = "全部品名";
            // 
            // 全部品牌
            // 
            this.全部品牌.Name = "全部品牌";
            this.全部品牌.HeaderText = "全部品牌";
            this.全部品牌.DataPropertyName = "全部品牌";
            // 
            // 全部规格
            // 
            this.全部规格.Name = "全部规格";
            this.全部规格.HeaderText = "全部规格";
            this.全部规格.DataPropertyName = "全部规格";
            // 
            // 全部单位
            // 
            this.全部单位.Name = "全部单位";
            this.全部单位.HeaderText = "全部单位";
            this.全部单位.DataPropertyName = "全部单位";
            // 
            // 全部批号
            // 
            this.全部批号.Name = "全部批号";
            this.全部批号.HeaderText = "全部批号";
            this.全部批号.DataPropertyName = "全部批号";
            // 
            // 全部盘点_条码
            // 
            this.全部盘点_条码.Name = "全部盘点_条码";
            this.全部盘点_条码.HeaderText = "全部盘点_条码";
            this.全部盘点_条码.DataPropertyName = "全部盘点_条码";
            // 
            // 供应商_全部
            // 
            this.供应商_全部.Name = "供应商_全部";
            this.供应商_全部.HeaderText = "供应商_全部";
            this.供应商_全部.DataPropertyName = "供应商_全部";
            // 
            // 全部库存数量
            // 
            this.全部库存数量.Name = "全部库存数量";
            this.全部库存数量.HeaderText = "全部库存数量";
            this.全部库存数量.DataPropertyName = "全部库存数量";
            // 
            // 全部盘点数量
            // 
            this.全部盘点数量.Name = "全部盘点数量";
            this.全部盘点数量.HeaderText = "全部盘点数量";
            this.全部盘点数量.DataPropertyName = "全部盘点数量";
            // 
            // 全部差异数量
            // 
            this.全部差异数量.Name = "全部差异数量";
            this.全部差异数量.HeaderText = "全部差异数量";
            this.全部差异数量.DataPropertyName = "全部差异数量";
            // 
            // 全部操作员
            // 
            this.全部操作员.Name = "全部操作员";
            this.全部操作员.HeaderText = "全部操作员";
            this.全部操作员.DataPropertyName = "全部操作员";
            // 
            // Frm_分批盘点
            // 
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.panel_Main.Controls.Add(this.tabC_Main);
            this.panel_Main.Controls.Add(this.tab_Libs);
            this.Name = "Frm_分批盘点";
            this.Text = "分批盘点";
            this.tabC_Main.Tabs.Add(this.tabItem_仓库);
            this.tabC_Main.Tabs.Add(this.tabItem_汇总);
            this.tabC_Main.Tabs.Add(this.tabItem_全部库存明细);
            this.tabItem_仓库.AttachedControl = this.tabControlPanel1;
            this.tabItem_汇总.AttachedControl = this.tabControlPanel2;
            this.tabItem_全部库存明细.AttachedControl = this.tabControlPanel3;
            this.tabControlPanel1.TabItem = this.tabItem_仓库;
            this.tabControlPanel2.TabItem = this.tabItem_汇总;
            this.tabControlPanel3.TabItem = this.tabItem_全部库存明细;
            this.tab_Libs.SelectedTabChanged += this.tab_Libs_SelectedTabChanged;
            this.CountBar.SelectedItemChanged += this.CountBar_SelectedItemChanged;
            this.CountBar.ItemMouseEnter += this.CountBar_ItemMouseEnter;
            this.CountBar.ItemMouseLeave += this.CountBar_ItemMouseLeave;
            this.Load += this.Frm_CheckLib_Edit_Load;
            this.FormClosing += this.Frm_CheckLib_Edit_FormClosing;
            this.FormClosed += this.Frm_CheckLib_Edit_FormClosed;
            this.汇总_盘点批ID.DataPropertyName = "盘点批ID";
            this.汇总_盘点ID.DataPropertyName = "盘点ID";
            this.汇总_仓库ID.DataPropertyName = "仓库ID";
            this.汇总_仓库.DataPropertyName = "仓库";
            this.汇总_批名称.DataPropertyName = "批名称";
            this.汇总_开始时间.DataPropertyName = "开始时间";
            this.汇总_盘点人员.DataPropertyName = "盘点人员";
            this.汇总_商品条件.DataPropertyName = "商品条件";
            this.汇总_盘点进度.DataPropertyName = "盘点进度";
            this.汇总_备注.DataPropertyName = "备注";
            this.盘点明细ID.Visible = false;
            this.盘点批ID.Visible = false;
            this.商品ID.Visible = false;
            this.供应商ID.Visible = false;
            this.副单位比率.Visible = false;
            this.修改标志.Visible = false;
            this.汇总_盘点批ID.Visible = false;
            this.汇总_盘点ID.Visible = false;
            this.汇总_仓库ID.Visible = false;
            this.全部盘点明细ID.Visible = false;
            this.全部盘点批ID.Visible = false;
            this.全部商品ID.Visible = false;
            this.盘点明细ID.ReadOnly = true;
            this.盘点批ID.ReadOnly = true;
            this.商品ID.ReadOnly = true;
            this.供应商ID.ReadOnly = true;
            this.品名.ReadOnly = true;
            this.品牌.ReadOnly = true;
            this.规格.ReadOnly = true;
            this.单位.ReadOnly = true;
            this.批号.ReadOnly = true;
            this.条码.ReadOnly = true;
            this.供应商.ReadOnly = true;
            this.库存数量.ReadOnly = true;
            this.差异数量.ReadOnly = true;
            this.操作员.ReadOnly = true;
            this.商品备注.ReadOnly = true;
            this.副单位比率.ReadOnly = true;
            this.修改标志.ReadOnly = true;
            this.ResumeLayout(false);
        }
    }
}
