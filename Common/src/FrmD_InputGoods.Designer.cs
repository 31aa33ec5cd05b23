namespace Common
{
    partial class FrmD_InputGoods
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.lb_规格 = new System.Windows.Forms.Label();
            this.txt_规格 = new Frame.TextNumBox();
            this.lb_单位 = new System.Windows.Forms.Label();
            this.lb_零售价 = new System.Windows.Forms.Label();
            this.txt_零售价 = new Frame.TextNumBox();
            this.lb_参考售价 = new System.Windows.Forms.Label();
            this.txt_参考售价 = new Frame.TextNumBox();
            this.lb_特价 = new System.Windows.Forms.Label();
            this.txt_特价 = new Frame.TextNumBox();
            this.lb_预警下限 = new System.Windows.Forms.Label();
            this.txt_预警下限 = new Frame.TextNumBox();
            this.lb_品牌 = new System.Windows.Forms.Label();
            this.lb_商品备注 = new System.Windows.Forms.Label();
            this.btn_多条码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_是否特价商品 = new System.Windows.Forms.CheckBox();
            this.cb_单位 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_商品资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.txt_商品分类 = new Frame.MyControls.LableLine(this.components);
            this.cb_副单位 = new Common.MyComboBox();
            this.lb_副单位 = new System.Windows.Forms.Label();
            this.txt_副单位比率 = new Frame.TextNumBox();
            this.panel_副单位 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_主单位 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_进价 = new System.Windows.Forms.Panel();
            this.lb_最新进价 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_品牌 = new Common.MyComboBox();
            this.btn_SmallDoc1 = new Common.btn_SmallDoc();
            this.txt_普通限价 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_最低限价 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_默认进价 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_图片 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_删除图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.pic_商品 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_不计算库存 = new System.Windows.Forms.CheckBox();
            this.txt_参考售价2 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_参考售价3 = new Frame.TextNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_商品折扣 = new Frame.TextNumBox();
            this.lab商品折扣提示 = new System.Windows.Forms.Label();
            this.lb_关于售价 = new System.Windows.Forms.LinkLabel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_设置多单位 = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_售价_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_单位_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_规格_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_售价_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_售价_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_单位_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_规格_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_单位_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_规格_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lb_换算说明_上级商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_上级商品 = new Frame.TextNumBox();
            this.txt_单位2_当前商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_下级商品 = new Frame.TextNumBox();
            this.lb_单位2_下级商品 = new System.Windows.Forms.Label();
            this.lb_换算说明_下级商品 = new System.Windows.Forms.Label();
            this.txt_规格_上级商品 = new Frame.TextNumBox();
            this.txt_售价_上级商品 = new Frame.TextNumBox();
            this.txt_售价_下级商品 = new Frame.TextNumBox();
            this.txt_规格_下级商品 = new Frame.TextNumBox();
            this.cb_单位_上级商品 = new Common.MyComboBox();
            this.btn_编辑单位_上级商品 = new Common.btn_SmallDoc();
            this.btn_编辑单位_下级商品 = new Common.btn_SmallDoc();
            this.cb_单位_下级商品 = new Common.MyComboBox();
            this.cb_选择上级商品 = new Common.MyComboBox();
            this.cb_选择下级商品 = new Common.MyComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.Panel_上级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel_下级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_关于多单位的说明 = new System.Windows.Forms.Label();
            this.txt_商品备注 = new Frame.TextNumBox();
            this.txt_积分金额 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_商家编码 = new Frame.TextNumBox();
            this.label27 = new System.Windows.Forms.Label();
            this.chk_设置上级商品 = new System.Windows.Forms.CheckBox();
            this.chk_设置下级商品 = new System.Windows.Forms.CheckBox();
            this.chk_启用序列号 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.Panel_上级商品.SuspendLayout();
            this.panel_下级商品.SuspendLayout();
            this.panel_副单位.SuspendLayout();
            this.panel_进价.SuspendLayout();
            this.bar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 418);
            this.panel_Bottom.Size = new System.Drawing.Size(640, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(399, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(640, 40);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(640, 40);
            this.lb_Caption.Text = "商品信息";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(640, 462);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(640, 418);
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem_商品资料);
            this.tabControl1.Tabs.Add(this.tab_图片);
            this.tabControl1.Tabs.Add(this.tabItem_设置多单位);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.txt_品名);
            this.tabControlPanel1.Controls.Add(this.lb_品名);
            this.tabControlPanel1.Controls.Add(this.lb_分类);
            this.tabControlPanel1.Controls.Add(this.lb_拼音码);
            this.tabControlPanel1.Controls.Add(this.txt_拼音码);
            this.tabControlPanel1.Controls.Add(this.lb_条码);
            this.tabControlPanel1.Controls.Add(this.txt_条码);
            this.tabControlPanel1.Controls.Add(this.lb_规格);
            this.tabControlPanel1.Controls.Add(this.txt_规格);
            this.tabControlPanel1.Controls.Add(this.lb_单位);
            this.tabControlPanel1.Controls.Add(this.lb_零售价);
            this.tabControlPanel1.Controls.Add(this.txt_零售价);
            this.tabControlPanel1.Controls.Add(this.lb_参考售价);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价);
            this.tabControlPanel1.Controls.Add(this.lb_特价);
            this.tabControlPanel1.Controls.Add(this.txt_特价);
            this.tabControlPanel1.Controls.Add(this.lb_预警下限);
            this.tabControlPanel1.Controls.Add(this.txt_预警下限);
            this.tabControlPanel1.Controls.Add(this.lb_品牌);
            this.tabControlPanel1.Controls.Add(this.lb_商品备注);
            this.tabControlPanel1.Controls.Add(this.btn_多条码);
            this.tabControlPanel1.Controls.Add(this.chk_已停用);
            this.tabControlPanel1.Controls.Add(this.chk_是否特价商品);
            this.tabControlPanel1.Controls.Add(this.cb_单位);
            this.tabControlPanel1.Controls.Add(this.btn_小资料);
            this.tabControlPanel1.Controls.Add(this.btn_商品分类);
            this.tabControlPanel1.Controls.Add(this.txt_商品分类);
            this.tabControlPanel1.Controls.Add(this.panel_副单位);
            this.tabControlPanel1.Controls.Add(this.panel_进价);
            this.tabControlPanel1.Controls.Add(this.cb_品牌);
            this.tabControlPanel1.Controls.Add(this.btn_SmallDoc1);
            this.tabControlPanel1.Controls.Add(this.txt_普通限价);
            this.tabControlPanel1.Controls.Add(this.label6);
            this.tabControlPanel1.Controls.Add(this.txt_最低限价);
            this.tabControlPanel1.Controls.Add(this.label5);
            this.tabControlPanel1.Controls.Add(this.txt_默认进价);
            this.tabControlPanel1.Controls.Add(this.label7);
            this.tabControlPanel1.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel1.Controls.Add(this.chk_不计算库存);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价2);
            this.tabControlPanel1.Controls.Add(this.label10);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价3);
            this.tabControlPanel1.Controls.Add(this.label11);
            this.tabControlPanel1.Controls.Add(this.label12);
            this.tabControlPanel1.Controls.Add(this.txt_商品折扣);
            this.tabControlPanel1.Controls.Add(this.lab商品折扣提示);
            this.tabControlPanel1.Controls.Add(this.lb_关于售价);
            this.tabControlPanel1.Controls.Add(this.txt_商品备注);
            this.tabControlPanel1.Controls.Add(this.txt_积分金额);
            this.tabControlPanel1.Controls.Add(this.label13);
            this.tabControlPanel1.Controls.Add(this.label14);
            this.tabControlPanel1.Controls.Add(this.txt_商家编码);
            this.tabControlPanel1.Controls.Add(this.label27);
            this.tabControlPanel1.Controls.Add(this.chk_启用序列号);
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Size = new System.Drawing.Size(640, 392);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem_商品资料;
            this.tabControlPanel1.TabIndex = 0;
            // 
            // tabItem_商品资料
            // 
            this.tabItem_商品资料.AttachedControl = this.tabControlPanel1;
            this.tabItem_商品资料.Name = "tabItem_商品资料";
            this.tabItem_商品资料.Text = "商品资料";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.bar1);
            this.tabControlPanel3.Controls.Add(this.pic_商品);
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Size = new System.Drawing.Size(640, 392);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tab_图片;
            this.tabControlPanel3.TabIndex = 1;
            // 
            // tab_图片
            // 
            this.tab_图片.AttachedControl = this.tabControlPanel3;
            this.tab_图片.Name = "tab_图片";
            this.tab_图片.Text = "商品图片";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.groupPanel1);
            this.tabControlPanel4.Controls.Add(this.Panel_上级商品);
            this.tabControlPanel4.Controls.Add(this.panel_下级商品);
            this.tabControlPanel4.Controls.Add(this.lb_关于多单位的说明);
            this.tabControlPanel4.Controls.Add(this.chk_设置上级商品);
            this.tabControlPanel4.Controls.Add(this.chk_设置下级商品);
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Size = new System.Drawing.Size(640, 392);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.TabItem = this.tabItem_设置多单位;
            this.tabControlPanel4.TabIndex = 2;
            // 
            // tabItem_设置多单位
            // 
            this.tabItem_设置多单位.AttachedControl = this.tabControlPanel4;
            this.tabItem_设置多单位.Name = "tabItem_设置多单位";
            this.tabItem_设置多单位.Text = "设置多单位";
            // 
            // txt_品名
            // 
            this.txt_品名.Border.Class = "TextBoxBorder";
            this.txt_品名.Location = new System.Drawing.Point(92, 42);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(180, 23);
            this.txt_品名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_品名.MaxLength = 50;
            this.txt_品名.TabIndex = 6;
            this.txt_品名.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // lb_品名
            // 
            this.lb_品名.AutoSize = true;
            this.lb_品名.BackColor = System.Drawing.Color.Transparent;
            this.lb_品名.Location = new System.Drawing.Point(12, 46);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(70, 14);
            this.lb_品名.Text = "品名：";
            this.lb_品名.TabIndex = 9;
            // 
            // lb_分类
            // 
            this.lb_分类.AutoSize = true;
            this.lb_分类.BackColor = System.Drawing.Color.Transparent;
            this.lb_分类.Location = new System.Drawing.Point(12, 16);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(70, 14);
            this.lb_分类.Text = "分类：";
            this.lb_分类.TabIndex = 4;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.BackColor = System.Drawing.Color.Transparent;
            this.lb_拼音码.Location = new System.Drawing.Point(322, 46);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(70, 14);
            this.lb_拼音码.Text = "拼音码：";
            this.lb_拼音码.TabIndex = 10;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.Location = new System.Drawing.Point(402, 42);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(130, 23);
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.MaxLength = 20;
            this.txt_拼音码.TabIndex = 7;
            // 
            // lb_条码
            // 
            this.lb_条码.AutoSize = true;
            this.lb_条码.BackColor = System.Drawing.Color.Transparent;
            this.lb_条码.Location = new System.Drawing.Point(322, 16);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(70, 14);
            this.lb_条码.Text = "条码：";
            this.lb_条码.TabIndex = 5;
            // 
            // txt_条码
            // 
            this.txt_条码.Border.Class = "TextBoxBorder";
            this.txt_条码.Location = new System.Drawing.Point(402, 12);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(130, 23);
            this.txt_条码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_条码.MaxLength = 200;
            this.txt_条码.TabIndex = 2;
            // 
            // lb_规格
            // 
            this.lb_规格.AutoSize = true;
            this.lb_规格.BackColor = System.Drawing.Color.Transparent;
            this.lb_规格.Location = new System.Drawing.Point(12, 76);
            this.lb_规格.Name = "lb_规格";
            this.lb_规格.Size = new System.Drawing.Size(70, 14);
            this.lb_规格.Text = "规格：";
            this.lb_规格.TabIndex = 13;
            // 
            // txt_规格
            // 
            this.txt_规格.Border.Class = "TextBoxBorder";
            this.txt_规格.Location = new System.Drawing.Point(92, 72);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(180, 23);
            this.txt_规格.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_规格.MaxLength = 50;
            this.txt_规格.TabIndex = 11;
            // 
            // lb_单位
            // 
            this.lb_单位.AutoSize = true;
            this.lb_单位.BackColor = System.Drawing.Color.Transparent;
            this.lb_单位.Location = new System.Drawing.Point(12, 106);
            this.lb_单位.Name = "lb_单位";
            this.lb_单位.Size = new System.Drawing.Size(70, 14);
            this.lb_单位.Text = "单位：";
            this.lb_单位.TabIndex = 19;
            // 
            // lb_零售价
            // 
            this.lb_零售价.AutoSize = true;
            this.lb_零售价.BackColor = System.Drawing.Color.Transparent;
            this.lb_零售价.Location = new System.Drawing.Point(12, 166);
            this.lb_零售价.Name = "lb_零售价";
            this.lb_零售价.Size = new System.Drawing.Size(70, 14);
            this.lb_零售价.Text = "零售价：";
            this.lb_零售价.TabIndex = 24;
            // 
            // txt_零售价
            // 
            this.txt_零售价.Border.Class = "TextBoxBorder";
            this.txt_零售价.Location = new System.Drawing.Point(92, 162);
            this.txt_零售价.Name = "txt_零售价";
            this.txt_零售价.Size = new System.Drawing.Size(180, 23);
            this.txt_零售价.DecimalPlaces = 4;
            this.txt_零售价.AllowNegative = false;
            this.txt_零售价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_零售价.TabIndex = 22;
            // 
            // lb_参考售价
            // 
            this.lb_参考售价.AutoSize = true;
            this.lb_参考售价.BackColor = System.Drawing.Color.Transparent;
            this.lb_参考售价.Location = new System.Drawing.Point(12, 196);
            this.lb_参考售价.Name = "lb_参考售价";
            this.lb_参考售价.Size = new System.Drawing.Size(70, 14);
            this.lb_参考售价.Text = "参考售价：";
            this.lb_参考售价.TabIndex = 28;
            // 
            // txt_参考售价
            // 
            this.txt_参考售价.Border.Class = "TextBoxBorder";
            this.txt_参考售价.Location = new System.Drawing.Point(92, 192);
            this.txt_参考售价.Name = "txt_参考售价";
            this.txt_参考售价.Size = new System.Drawing.Size(180, 23);
            this.txt_参考售价.DecimalPlaces = 4;
            this.txt_参考售价.AllowNegative = false;
            this.txt_参考售价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_参考售价.TabIndex = 26;
            // 
            // lb_特价
            // 
            this.lb_特价.AutoSize = true;
            this.lb_特价.BackColor = System.Drawing.Color.Transparent;
            this.lb_特价.Location = new System.Drawing.Point(322, 166);
            this.lb_特价.Name = "lb_特价";
            this.lb_特价.Size = new System.Drawing.Size(70, 14);
            this.lb_特价.Text = "特价：";
            this.lb_特价.TabIndex = 25;
            // 
            // txt_特价
            // 
            this.txt_特价.Border.Class = "TextBoxBorder";
            this.txt_特价.Location = new System.Drawing.Point(402, 162);
            this.txt_特价.Name = "txt_特价";
            this.txt_特价.Size = new System.Drawing.Size(180, 23);
            this.txt_特价.DecimalPlaces = 4;
            this.txt_特价.AllowNegative = false;
            this.txt_特价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_特价.TabIndex = 23;
            // 
            // lb_预警下限
            // 
            this.lb_预警下限.AutoSize = true;
            this.lb_预警下限.BackColor = System.Drawing.Color.Transparent;
            this.lb_预警下限.Location = new System.Drawing.Point(322, 286);
            this.lb_预警下限.Name = "lb_预警下限";
            this.lb_预警下限.Size = new System.Drawing.Size(70, 14);
            this.lb_预警下限.Text = "预警下限：";
            this.lb_预警下限.TabIndex = 42;
            // 
            // txt_预警下限
            // 
            this.txt_预警下限.Border.Class = "TextBoxBorder";
            this.txt_预警下限.Location = new System.Drawing.Point(402, 282);
            this.txt_预警下限.Name = "txt_预警下限";
            this.txt_预警下限.Size = new System.Drawing.Size(180, 23);
            this.txt_预警下限.DecimalPlaces = 4;
            this.txt_预警下限.AllowNegative = false;
            this.txt_预警下限.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_预警下限.TabIndex = 40;
            // 
            // lb_品牌
            // 
            this.lb_品牌.AutoSize = true;
            this.lb_品牌.BackColor = System.Drawing.Color.Transparent;
            this.lb_品牌.Location = new System.Drawing.Point(322, 106);
            this.lb_品牌.Name = "lb_品牌";
            this.lb_品牌.Size = new System.Drawing.Size(70, 14);
            this.lb_品牌.Text = "品牌：";
            this.lb_品牌.TabIndex = 20;
            // 
            // lb_商品备注
            // 
            this.lb_商品备注.AutoSize = true;
            this.lb_商品备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_商品备注.Location = new System.Drawing.Point(12, 376);
            this.lb_商品备注.Name = "lb_商品备注";
            this.lb_商品备注.Size = new System.Drawing.Size(70, 14);
            this.lb_商品备注.Text = "商品备注：";
            this.lb_商品备注.TabIndex = 52;
            // 
            // btn_多条码
            // 
            this.btn_多条码.Location = new System.Drawing.Point(534, 12);
            this.btn_多条码.Name = "btn_多条码";
            this.btn_多条码.Size = new System.Drawing.Size(48, 23);
            this.btn_多条码.Text = "多条码";
            this.btn_多条码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_多条码.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_多条码.TabIndex = 3;
            this.btn_多条码.Click += new System.EventHandler(this.btn_多条码_Click);
            // 
            // chk_已停用
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.Location = new System.Drawing.Point(402, 342);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(70, 18);
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_已停用.UseVisualStyleBackColor = false;
            this.chk_已停用.TabIndex = 49;
            // 
            // chk_是否特价商品
            // 
            this.chk_是否特价商品.AutoSize = true;
            this.chk_是否特价商品.Location = new System.Drawing.Point(92, 342);
            this.chk_是否特价商品.Name = "chk_是否特价商品";
            this.chk_是否特价商品.Size = new System.Drawing.Size(90, 18);
            this.chk_是否特价商品.Text = "特价商品";
            this.chk_是否特价商品.BackColor = System.Drawing.Color.Transparent;
            this.chk_是否特价商品.UseVisualStyleBackColor = false;
            this.chk_是否特价商品.TabIndex = 47;
            // 
            // cb_单位
            // 
            this.cb_单位.ItemHeight = 17;
            this.cb_单位.FormattingEnabled = true;
            this.cb_单位.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_单位.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_单位.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_单位.option = "单位";
            this.cb_单位.Location = new System.Drawing.Point(92, 102);
            this.cb_单位.Name = "cb_单位";
            this.cb_单位.Size = new System.Drawing.Size(150, 23);
            this.cb_单位.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_单位.TabIndex = 15;
            this.cb_单位.TextChanged += new System.EventHandler(this.cb_单位_TextChanged);
            // 
            // btn_小资料
            // 
            this.btn_小资料.Location = new System.Drawing.Point(244, 102);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.Set_绑定MyComboBox = this.cb_单位;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.单位;
            this.btn_小资料.TabIndex = 16;
            // 
            // bar1
            // 
            this.bar1.Controls.Add(this.btn_删除图片);
            this.bar1.Controls.Add(this.btn_选择图片);
            this.bar1.Controls.Add(this.label2);
            this.bar1.Controls.Add(this.label8);
            this.bar1.Location = new System.Drawing.Point(0, 330);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(620, 32);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.AntiAlias = true;
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabStop = false;
            this.bar1.TabIndex = 1;
            // 
            // btn_商品分类
            // 
            this.btn_商品分类.Location = new System.Drawing.Point(244, 12);
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Size = new System.Drawing.Size(28, 23);
            this.btn_商品分类.Text = "…";
            this.btn_商品分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品分类.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_商品分类.TabIndex = 1;
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            // 
            // txt_商品分类
            // 
            this.txt_商品分类.BackgroundStyle.Class = "";
            this.txt_商品分类.Location = new System.Drawing.Point(92, 12);
            this.txt_商品分类.Name = "txt_商品分类";
            this.txt_商品分类.Size = new System.Drawing.Size(150, 23);
            this.txt_商品分类.TabIndex = 0;
            // 
            // cb_副单位
            // 
            this.cb_副单位.ItemHeight = 17;
            this.cb_副单位.FormattingEnabled = true;
            this.cb_副单位.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_副单位.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_副单位.Add_Space = true;
            this.cb_副单位.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_副单位.option = "单位";
            this.cb_副单位.Location = new System.Drawing.Point(92, 0);
            this.cb_副单位.Name = "cb_副单位";
            this.cb_副单位.Size = new System.Drawing.Size(150, 23);
            this.cb_副单位.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_副单位.TabIndex = 0;
            // 
            // lb_副单位
            // 
            this.lb_副单位.AutoSize = true;
            this.lb_副单位.BackColor = System.Drawing.Color.Transparent;
            this.lb_副单位.Location = new System.Drawing.Point(12, 4);
            this.lb_副单位.Name = "lb_副单位";
            this.lb_副单位.Size = new System.Drawing.Size(70, 14);
            this.lb_副单位.Text = "副单位：";
            this.lb_副单位.TabIndex = 2;
            // 
            // txt_副单位比率
            // 
            this.txt_副单位比率.Border.Class = "TextBoxBorder";
            this.txt_副单位比率.Location = new System.Drawing.Point(398, 0);
            this.txt_副单位比率.Name = "txt_副单位比率";
            this.txt_副单位比率.Size = new System.Drawing.Size(90, 23);
            this.txt_副单位比率.DecimalPlaces = 4;
            this.txt_副单位比率.AllowNegative = false;
            this.txt_副单位比率.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_副单位比率.TabIndex = 1;
            // 
            // panel_副单位
            // 
            this.panel_副单位.Controls.Add(this.cb_副单位);
            this.panel_副单位.Controls.Add(this.lb_副单位);
            this.panel_副单位.Controls.Add(this.txt_副单位比率);
            this.panel_副单位.Controls.Add(this.label3);
            this.panel_副单位.Controls.Add(this.lb_主单位);
            this.panel_副单位.Controls.Add(this.label1);
            this.panel_副单位.Controls.Add(this.label4);
            this.panel_副单位.Location = new System.Drawing.Point(0, 132);
            this.panel_副单位.Name = "panel_副单位";
            this.panel_副单位.Size = new System.Drawing.Size(620, 28);
            this.panel_副单位.BackColor = System.Drawing.Color.Transparent;
            this.panel_副单位.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(492, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.Text = "副单位";
            this.label3.TabIndex = 6;
            // 
            // lb_主单位
            // 
            this.lb_主单位.AutoSize = true;
            this.lb_主单位.BackColor = System.Drawing.Color.Transparent;
            this.lb_主单位.Location = new System.Drawing.Point(336, 4);
            this.lb_主单位.Name = "lb_主单位";
            this.lb_主单位.Size = new System.Drawing.Size(70, 14);
            this.lb_主单位.Text = "";
            this.lb_主单位.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(322, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.Text = "1";
            this.label1.TabIndex = 3;
            // 
            // panel_进价
            // 
            this.panel_进价.Controls.Add(this.lb_最新进价);
            this.panel_进价.Controls.Add(this.label9);
            this.panel_进价.Location = new System.Drawing.Point(312, 312);
            this.panel_进价.Name = "panel_进价";
            this.panel_进价.Size = new System.Drawing.Size(300, 26);
            this.panel_进价.BackColor = System.Drawing.Color.Transparent;
            this.panel_进价.Visible = false;
            this.panel_进价.TabIndex = 44;
            // 
            // lb_最新进价
            // 
            this.lb_最新进价.AutoSize = true;
            this.lb_最新进价.BackColor = System.Drawing.Color.Transparent;
            this.lb_最新进价.Location = new System.Drawing.Point(90, 4);
            this.lb_最新进价.Name = "lb_最新进价";
            this.lb_最新进价.Size = new System.Drawing.Size(70, 14);
            this.lb_最新进价.Text = "0";
            this.lb_最新进价.ForeColor = System.Drawing.Color.Blue;
            this.lb_最新进价.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(382, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 14);
            this.label4.Text = "=";
            this.label4.TabIndex = 5;
            // 
            // cb_品牌
            // 
            this.cb_品牌.ItemHeight = 17;
            this.cb_品牌.FormattingEnabled = true;
            this.cb_品牌.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_品牌.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_品牌.Add_Space = true;
            this.cb_品牌.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_品牌.option = "商品品牌";
            this.cb_品牌.Location = new System.Drawing.Point(402, 102);
            this.cb_品牌.Name = "cb_品牌";
            this.cb_品牌.Size = new System.Drawing.Size(150, 23);
            this.cb_品牌.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_品牌.TabIndex = 17;
            // 
            // btn_SmallDoc1
            // 
            this.btn_SmallDoc1.Location = new System.Drawing.Point(554, 102);
            this.btn_SmallDoc1.Name = "btn_SmallDoc1";
            this.btn_SmallDoc1.Size = new System.Drawing.Size(28, 23);
            this.btn_SmallDoc1.Set_绑定MyComboBox = this.cb_品牌;
            this.btn_SmallDoc1.Set_资料分类 = Common.Small_Class.商品品牌;
            this.btn_SmallDoc1.TabIndex = 18;
            // 
            // txt_普通限价
            // 
            this.txt_普通限价.Border.Class = "TextBoxBorder";
            this.txt_普通限价.Location = new System.Drawing.Point(402, 252);
            this.txt_普通限价.Name = "txt_普通限价";
            this.txt_普通限价.Size = new System.Drawing.Size(180, 23);
            this.txt_普通限价.DecimalPlaces = 4;
            this.txt_普通限价.AllowNegative = false;
            this.txt_普通限价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_普通限价.TabIndex = 36;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(322, 256);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.Text = "普通限价：";
            this.label6.TabIndex = 38;
            // 
            // txt_最低限价
            // 
            this.txt_最低限价.Border.Class = "TextBoxBorder";
            this.txt_最低限价.Location = new System.Drawing.Point(92, 282);
            this.txt_最低限价.Name = "txt_最低限价";
            this.txt_最低限价.Size = new System.Drawing.Size(180, 23);
            this.txt_最低限价.DecimalPlaces = 4;
            this.txt_最低限价.AllowNegative = false;
            this.txt_最低限价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_最低限价.TabIndex = 39;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 286);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.Text = "最低限价：";
            this.label5.TabIndex = 41;
            // 
            // txt_默认进价
            // 
            this.txt_默认进价.Border.Class = "TextBoxBorder";
            this.txt_默认进价.Location = new System.Drawing.Point(92, 252);
            this.txt_默认进价.Name = "txt_默认进价";
            this.txt_默认进价.Size = new System.Drawing.Size(180, 23);
            this.txt_默认进价.DecimalPlaces = 4;
            this.txt_默认进价.AllowNegative = false;
            this.txt_默认进价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_默认进价.TabIndex = 35;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(12, 256);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 14);
            this.label7.Text = "默认进价：";
            this.label7.TabIndex = 37;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(10, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 14);
            this.label9.Text = "最新进价：";
            this.label9.TabIndex = 0;
            // 
            // btn_删除图片
            // 
            this.btn_删除图片.Location = new System.Drawing.Point(104, 4);
            this.btn_删除图片.Name = "btn_删除图片";
            this.btn_删除图片.Size = new System.Drawing.Size(90, 23);
            this.btn_删除图片.Text = "删除图片";
            this.btn_删除图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除图片.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除图片.TabIndex = 1;
            this.btn_删除图片.Click += new System.EventHandler(this.btn_删除图片_Click);
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.Location = new System.Drawing.Point(8, 4);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Size = new System.Drawing.Size(90, 23);
            this.btn_选择图片.Text = "选择图片";
            this.btn_选择图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择图片.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择图片.TabIndex = 0;
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            // 
            // pic_商品
            // 
            this.pic_商品.Location = new System.Drawing.Point(0, 0);
            this.pic_商品.Name = "pic_商品";
            this.pic_商品.Size = new System.Drawing.Size(620, 330);
            this.pic_商品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_商品.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_商品.TabStop = false;
            this.pic_商品.BackColor = System.Drawing.Color.White;
            this.pic_商品.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.Text = "图片：";
            this.label2.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(250, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 14);
            this.label8.Text = "jpg、bmp、png";
            this.label8.TabIndex = 3;
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(534, 42);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(48, 23);
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_生成拼音码.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_生成拼音码.TabIndex = 8;
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // chk_不计算库存
            // 
            this.chk_不计算库存.AutoSize = true;
            this.chk_不计算库存.Location = new System.Drawing.Point(202, 342);
            this.chk_不计算库存.Name = "chk_不计算库存";
            this.chk_不计算库存.Size = new System.Drawing.Size(100, 18);
            this.chk_不计算库存.Text = "不计算库存";
            this.chk_不计算库存.BackColor = System.Drawing.Color.Transparent;
            this.chk_不计算库存.UseVisualStyleBackColor = false;
            this.chk_不计算库存.TabIndex = 48;
            // 
            // txt_参考售价2
            // 
            this.txt_参考售价2.Border.Class = "TextBoxBorder";
            this.txt_参考售价2.Location = new System.Drawing.Point(402, 192);
            this.txt_参考售价2.Name = "txt_参考售价2";
            this.txt_参考售价2.Size = new System.Drawing.Size(180, 23);
            this.txt_参考售价2.DecimalPlaces = 4;
            this.txt_参考售价2.AllowNegative = false;
            this.txt_参考售价2.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_参考售价2.TabIndex = 27;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(322, 196);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 14);
            this.label10.Text = "参考售价2：";
            this.label10.TabIndex = 29;
            // 
            // txt_参考售价3
            // 
            this.txt_参考售价3.Border.Class = "TextBoxBorder";
            this.txt_参考售价3.Location = new System.Drawing.Point(92, 222);
            this.txt_参考售价3.Name = "txt_参考售价3";
            this.txt_参考售价3.Size = new System.Drawing.Size(180, 23);
            this.txt_参考售价3.DecimalPlaces = 4;
            this.txt_参考售价3.AllowNegative = false;
            this.txt_参考售价3.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_参考售价3.TabIndex = 30;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(12, 226);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 14);
            this.label11.Text = "参考售价3：";
            this.label11.TabIndex = 32;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(322, 226);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 14);
            this.label12.Text = "商品折扣：";
            this.label12.TabIndex = 33;
            // 
            // txt_商品折扣
            // 
            this.txt_商品折扣.Border.Class = "TextBoxBorder";
            this.txt_商品折扣.Location = new System.Drawing.Point(402, 222);
            this.txt_商品折扣.Name = "txt_商品折扣";
            this.txt_商品折扣.Size = new System.Drawing.Size(120, 23);
            this.txt_商品折扣.DecimalPlaces = 4;
            this.txt_商品折扣.AllowNegative = false;
            this.txt_商品折扣.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_商品折扣.TabIndex = 31;
            // 
            // lab商品折扣提示
            // 
            this.lab商品折扣提示.AutoSize = true;
            this.lab商品折扣提示.BackColor = System.Drawing.Color.Transparent;
            this.lab商品折扣提示.Location = new System.Drawing.Point(526, 226);
            this.lab商品折扣提示.Name = "lab商品折扣提示";
            this.lab商品折扣提示.Size = new System.Drawing.Size(70, 14);
            this.lab商品折扣提示.Text = "(0～1)";
            this.lab商品折扣提示.TabIndex = 34;
            // 
            // lb_关于售价
            // 
            this.lb_关于售价.Location = new System.Drawing.Point(92, 406);
            this.lb_关于售价.Name = "lb_关于售价";
            this.lb_关于售价.Size = new System.Drawing.Size(80, 14);
            this.lb_关于售价.Text = "关于售价";
            this.lb_关于售价.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lb_关于售价.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lb_关于售价.TabStop = false;
            this.lb_关于售价.TabIndex = 53;
            this.lb_关于售价.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于售价_LinkClicked);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.lb_品名_当前商品);
            this.groupPanel1.Controls.Add(this.label19);
            this.groupPanel1.Controls.Add(this.label18);
            this.groupPanel1.Controls.Add(this.label17);
            this.groupPanel1.Controls.Add(this.lb_售价_当前商品);
            this.groupPanel1.Controls.Add(this.lb_单位_当前商品);
            this.groupPanel1.Controls.Add(this.lb_规格_当前商品);
            this.groupPanel1.Controls.Add(this.label15);
            this.groupPanel1.Location = new System.Drawing.Point(10, 28);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(190, 190);
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Text = "当前商品";
            this.groupPanel1.TabIndex = 2;
            // 
            // lb_品名_当前商品
            // 
            this.lb_品名_当前商品.AutoSize = true;
            this.lb_品名_当前商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_品名_当前商品.Location = new System.Drawing.Point(52, 8);
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            this.lb_品名_当前商品.Size = new System.Drawing.Size(70, 14);
            this.lb_品名_当前商品.Text = "";
            this.lb_品名_当前商品.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(8, 100);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 14);
            this.label19.Text = "售价：";
            this.label19.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(8, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 14);
            this.label18.Text = "单位：";
            this.label18.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(8, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 14);
            this.label17.Text = "规格：";
            this.label17.TabIndex = 3;
            // 
            // lb_售价_当前商品
            // 
            this.lb_售价_当前商品.BackgroundStyle.Class = "";
            this.lb_售价_当前商品.Location = new System.Drawing.Point(52, 96);
            this.lb_售价_当前商品.Name = "lb_售价_当前商品";
            this.lb_售价_当前商品.Size = new System.Drawing.Size(120, 23);
            this.lb_售价_当前商品.TabIndex = 6;
            // 
            // lb_单位_当前商品
            // 
            this.lb_单位_当前商品.BackgroundStyle.Class = "";
            this.lb_单位_当前商品.Location = new System.Drawing.Point(52, 66);
            this.lb_单位_当前商品.Name = "lb_单位_当前商品";
            this.lb_单位_当前商品.Size = new System.Drawing.Size(120, 23);
            this.lb_单位_当前商品.TabIndex = 4;
            // 
            // lb_规格_当前商品
            // 
            this.lb_规格_当前商品.BackgroundStyle.Class = "";
            this.lb_规格_当前商品.Location = new System.Drawing.Point(52, 36);
            this.lb_规格_当前商品.Name = "lb_规格_当前商品";
            this.lb_规格_当前商品.Size = new System.Drawing.Size(120, 23);
            this.lb_规格_当前商品.TabIndex = 2;
            // 
            // lb_售价_下级商品
            // 
            this.lb_售价_下级商品.BackgroundStyle.Class = "";
            this.lb_售价_下级商品.Location = new System.Drawing.Point(46, 216);
            this.lb_售价_下级商品.Name = "lb_售价_下级商品";
            this.lb_售价_下级商品.Size = new System.Drawing.Size(140, 23);
            this.lb_售价_下级商品.TabIndex = 14;
            // 
            // lb_售价_上级商品
            // 
            this.lb_售价_上级商品.BackgroundStyle.Class = "";
            this.lb_售价_上级商品.Location = new System.Drawing.Point(46, 216);
            this.lb_售价_上级商品.Name = "lb_售价_上级商品";
            this.lb_售价_上级商品.Size = new System.Drawing.Size(140, 23);
            this.lb_售价_上级商品.TabIndex = 14;
            // 
            // lb_单位_上级商品
            // 
            this.lb_单位_上级商品.BackgroundStyle.Class = "";
            this.lb_单位_上级商品.Location = new System.Drawing.Point(46, 188);
            this.lb_单位_上级商品.Name = "lb_单位_上级商品";
            this.lb_单位_上级商品.Size = new System.Drawing.Size(140, 23);
            this.lb_单位_上级商品.TabIndex = 13;
            // 
            // lb_规格_上级商品
            // 
            this.lb_规格_上级商品.BackgroundStyle.Class = "";
            this.lb_规格_上级商品.Location = new System.Drawing.Point(46, 160);
            this.lb_规格_上级商品.Name = "lb_规格_上级商品";
            this.lb_规格_上级商品.Size = new System.Drawing.Size(140, 23);
            this.lb_规格_上级商品.TabIndex = 12;
            // 
            // lb_单位_下级商品
            // 
            this.lb_单位_下级商品.BackgroundStyle.Class = "";
            this.lb_单位_下级商品.Location = new System.Drawing.Point(46, 188);
            this.lb_单位_下级商品.Name = "lb_单位_下级商品";
            this.lb_单位_下级商品.Size = new System.Drawing.Size(140, 23);
            this.lb_单位_下级商品.TabIndex = 13;
            // 
            // lb_规格_下级商品
            // 
            this.lb_规格_下级商品.BackgroundStyle.Class = "";
            this.lb_规格_下级商品.Location = new System.Drawing.Point(46, 160);
            this.lb_规格_下级商品.Name = "lb_规格_下级商品";
            this.lb_规格_下级商品.Size = new System.Drawing.Size(140, 23);
            this.lb_规格_下级商品.TabIndex = 12;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(4, 68);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 14);
            this.label24.Text = "单位：";
            this.label24.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(4, 68);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 14);
            this.label21.Text = "单位：";
            this.label21.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(4, 38);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 14);
            this.label23.Text = "规格：";
            this.label23.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(4, 98);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 14);
            this.label22.Text = "售价：";
            this.label22.TabIndex = 8;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(4, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 14);
            this.label20.Text = "规格：";
            this.label20.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(8, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 14);
            this.label15.Text = "品名：";
            this.label15.TabIndex = 0;
            // 
            // lb_换算说明_上级商品
            // 
            this.lb_换算说明_上级商品.AutoSize = true;
            this.lb_换算说明_上级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_换算说明_上级商品.Location = new System.Drawing.Point(4, 128);
            this.lb_换算说明_上级商品.Name = "lb_换算说明_上级商品";
            this.lb_换算说明_上级商品.Size = new System.Drawing.Size(70, 14);
            this.lb_换算说明_上级商品.Text = "1件=";
            this.lb_换算说明_上级商品.TabIndex = 10;
            // 
            // txt_换算比例_上级商品
            // 
            this.txt_换算比例_上级商品.Border.Class = "TextBoxBorder";
            this.txt_换算比例_上级商品.Location = new System.Drawing.Point(60, 124);
            this.txt_换算比例_上级商品.Name = "txt_换算比例_上级商品";
            this.txt_换算比例_上级商品.Size = new System.Drawing.Size(80, 23);
            this.txt_换算比例_上级商品.DecimalPlaces = 4;
            this.txt_换算比例_上级商品.AllowNegative = false;
            this.txt_换算比例_上级商品.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_换算比例_上级商品.TabIndex = 9;
            // 
            // txt_单位2_当前商品
            // 
            this.txt_单位2_当前商品.AutoSize = true;
            this.txt_单位2_当前商品.BackColor = System.Drawing.Color.Transparent;
            this.txt_单位2_当前商品.Location = new System.Drawing.Point(144, 128);
            this.txt_单位2_当前商品.Name = "txt_单位2_当前商品";
            this.txt_单位2_当前商品.Size = new System.Drawing.Size(70, 14);
            this.txt_单位2_当前商品.Text = "";
            this.txt_单位2_当前商品.TabIndex = 11;
            // 
            // txt_换算比例_下级商品
            // 
            this.txt_换算比例_下级商品.Border.Class = "TextBoxBorder";
            this.txt_换算比例_下级商品.Location = new System.Drawing.Point(60, 124);
            this.txt_换算比例_下级商品.Name = "txt_换算比例_下级商品";
            this.txt_换算比例_下级商品.Size = new System.Drawing.Size(80, 23);
            this.txt_换算比例_下级商品.DecimalPlaces = 4;
            this.txt_换算比例_下级商品.AllowNegative = false;
            this.txt_换算比例_下级商品.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_换算比例_下级商品.TabIndex = 9;
            // 
            // lb_单位2_下级商品
            // 
            this.lb_单位2_下级商品.AutoSize = true;
            this.lb_单位2_下级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_单位2_下级商品.Location = new System.Drawing.Point(144, 128);
            this.lb_单位2_下级商品.Name = "lb_单位2_下级商品";
            this.lb_单位2_下级商品.Size = new System.Drawing.Size(70, 14);
            this.lb_单位2_下级商品.Text = "";
            this.lb_单位2_下级商品.TabIndex = 11;
            // 
            // lb_换算说明_下级商品
            // 
            this.lb_换算说明_下级商品.AutoSize = true;
            this.lb_换算说明_下级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_换算说明_下级商品.Location = new System.Drawing.Point(4, 128);
            this.lb_换算说明_下级商品.Name = "lb_换算说明_下级商品";
            this.lb_换算说明_下级商品.Size = new System.Drawing.Size(70, 14);
            this.lb_换算说明_下级商品.Text = "1件=";
            this.lb_换算说明_下级商品.TabIndex = 10;
            // 
            // txt_规格_上级商品
            // 
            this.txt_规格_上级商品.Border.Class = "TextBoxBorder";
            this.txt_规格_上级商品.Location = new System.Drawing.Point(46, 34);
            this.txt_规格_上级商品.Name = "txt_规格_上级商品";
            this.txt_规格_上级商品.Size = new System.Drawing.Size(140, 23);
            this.txt_规格_上级商品.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_规格_上级商品.MaxLength = 50;
            this.txt_规格_上级商品.TabIndex = 2;
            this.txt_规格_上级商品.TextChanged += new System.EventHandler(this.txt_规格_上级商品_TextChanged);
            // 
            // txt_售价_上级商品
            // 
            this.txt_售价_上级商品.Border.Class = "TextBoxBorder";
            this.txt_售价_上级商品.Location = new System.Drawing.Point(46, 94);
            this.txt_售价_上级商品.Name = "txt_售价_上级商品";
            this.txt_售价_上级商品.Size = new System.Drawing.Size(140, 23);
            this.txt_售价_上级商品.DecimalPlaces = 4;
            this.txt_售价_上级商品.AllowNegative = false;
            this.txt_售价_上级商品.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_售价_上级商品.TabIndex = 7;
            // 
            // txt_售价_下级商品
            // 
            this.txt_售价_下级商品.Border.Class = "TextBoxBorder";
            this.txt_售价_下级商品.Location = new System.Drawing.Point(46, 94);
            this.txt_售价_下级商品.Name = "txt_售价_下级商品";
            this.txt_售价_下级商品.Size = new System.Drawing.Size(140, 23);
            this.txt_售价_下级商品.DecimalPlaces = 4;
            this.txt_售价_下级商品.AllowNegative = false;
            this.txt_售价_下级商品.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_售价_下级商品.TabIndex = 7;
            // 
            // txt_规格_下级商品
            // 
            this.txt_规格_下级商品.Border.Class = "TextBoxBorder";
            this.txt_规格_下级商品.Location = new System.Drawing.Point(46, 34);
            this.txt_规格_下级商品.Name = "txt_规格_下级商品";
            this.txt_规格_下级商品.Size = new System.Drawing.Size(140, 23);
            this.txt_规格_下级商品.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_规格_下级商品.MaxLength = 50;
            this.txt_规格_下级商品.TabIndex = 2;
            this.txt_规格_下级商品.TextChanged += new System.EventHandler(this.txt_规格_下级商品_TextChanged);
            // 
            // cb_单位_上级商品
            // 
            this.cb_单位_上级商品.ItemHeight = 17;
            this.cb_单位_上级商品.FormattingEnabled = true;
            this.cb_单位_上级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_单位_上级商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_单位_上级商品.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_单位_上级商品.option = "单位";
            this.cb_单位_上级商品.Location = new System.Drawing.Point(46, 64);
            this.cb_单位_上级商品.Name = "cb_单位_上级商品";
            this.cb_单位_上级商品.Size = new System.Drawing.Size(110, 23);
            this.cb_单位_上级商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_单位_上级商品.TabIndex = 4;
            this.cb_单位_上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_上级商品_SelectedIndexChanged);
            this.cb_单位_上级商品.TextChanged += new System.EventHandler(this.cb_单位_上级商品_TextChanged);
            // 
            // btn_编辑单位_上级商品
            // 
            this.btn_编辑单位_上级商品.Location = new System.Drawing.Point(158, 64);
            this.btn_编辑单位_上级商品.Name = "btn_编辑单位_上级商品";
            this.btn_编辑单位_上级商品.Size = new System.Drawing.Size(28, 23);
            this.btn_编辑单位_上级商品.Set_绑定MyComboBox = this.cb_单位_上级商品;
            this.btn_编辑单位_上级商品.Set_资料分类 = Common.Small_Class.单位;
            this.btn_编辑单位_上级商品.TabIndex = 5;
            // 
            // btn_编辑单位_下级商品
            // 
            this.btn_编辑单位_下级商品.Location = new System.Drawing.Point(158, 64);
            this.btn_编辑单位_下级商品.Name = "btn_编辑单位_下级商品";
            this.btn_编辑单位_下级商品.Size = new System.Drawing.Size(28, 23);
            this.btn_编辑单位_下级商品.Set_绑定MyComboBox = this.cb_单位_下级商品;
            this.btn_编辑单位_下级商品.Set_资料分类 = Common.Small_Class.单位;
            this.btn_编辑单位_下级商品.TabIndex = 5;
            // 
            // cb_单位_下级商品
            // 
            this.cb_单位_下级商品.ItemHeight = 17;
            this.cb_单位_下级商品.FormattingEnabled = true;
            this.cb_单位_下级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_单位_下级商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_单位_下级商品.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_单位_下级商品.option = "单位";
            this.cb_单位_下级商品.Location = new System.Drawing.Point(46, 64);
            this.cb_单位_下级商品.Name = "cb_单位_下级商品";
            this.cb_单位_下级商品.Size = new System.Drawing.Size(110, 23);
            this.cb_单位_下级商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_单位_下级商品.TabIndex = 4;
            this.cb_单位_下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_下级商品_SelectedIndexChanged);
            this.cb_单位_下级商品.TextChanged += new System.EventHandler(this.cb_单位_下级商品_TextChanged);
            // 
            // cb_选择上级商品
            // 
            this.cb_选择上级商品.ItemHeight = 17;
            this.cb_选择上级商品.FormattingEnabled = true;
            this.cb_选择上级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选择上级商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_选择上级商品.ContentType = Common.EnumContentType.none;
            this.cb_选择上级商品.Location = new System.Drawing.Point(46, 4);
            this.cb_选择上级商品.Name = "cb_选择上级商品";
            this.cb_选择上级商品.Size = new System.Drawing.Size(140, 23);
            this.cb_选择上级商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_选择上级商品.TabIndex = 0;
            this.cb_选择上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择上级商品_SelectedIndexChanged);
            // 
            // cb_选择下级商品
            // 
            this.cb_选择下级商品.ItemHeight = 17;
            this.cb_选择下级商品.FormattingEnabled = true;
            this.cb_选择下级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选择下级商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_选择下级商品.ContentType = Common.EnumContentType.none;
            this.cb_选择下级商品.Location = new System.Drawing.Point(46, 4);
            this.cb_选择下级商品.Name = "cb_选择下级商品";
            this.cb_选择下级商品.Size = new System.Drawing.Size(140, 23);
            this.cb_选择下级商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_选择下级商品.TabIndex = 0;
            this.cb_选择下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择下级商品_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(4, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 14);
            this.label16.Text = "商品：";
            this.label16.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(4, 98);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 14);
            this.label26.Text = "售价：";
            this.label26.TabIndex = 8;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(4, 8);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 14);
            this.label25.Text = "商品：";
            this.label25.TabIndex = 1;
            // 
            // Panel_上级商品
            // 
            this.Panel_上级商品.Controls.Add(this.lb_售价_上级商品);
            this.Panel_上级商品.Controls.Add(this.lb_单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.lb_规格_上级商品);
            this.Panel_上级商品.Controls.Add(this.label21);
            this.Panel_上级商品.Controls.Add(this.label22);
            this.Panel_上级商品.Controls.Add(this.label20);
            this.Panel_上级商品.Controls.Add(this.lb_换算说明_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_换算比例_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_单位2_当前商品);
            this.Panel_上级商品.Controls.Add(this.txt_规格_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_售价_上级商品);
            this.Panel_上级商品.Controls.Add(this.cb_单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.btn_编辑单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.cb_选择上级商品);
            this.Panel_上级商品.Controls.Add(this.label16);
            this.Panel_上级商品.Location = new System.Drawing.Point(210, 28);
            this.Panel_上级商品.Name = "Panel_上级商品";
            this.Panel_上级商品.Size = new System.Drawing.Size(200, 290);
            this.Panel_上级商品.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_上级商品.Visible = false;
            this.Panel_上级商品.TabIndex = 3;
            // 
            // panel_下级商品
            // 
            this.panel_下级商品.Controls.Add(this.lb_售价_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_单位_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_规格_下级商品);
            this.panel_下级商品.Controls.Add(this.label24);
            this.panel_下级商品.Controls.Add(this.label23);
            this.panel_下级商品.Controls.Add(this.txt_换算比例_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_单位2_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_换算说明_下级商品);
            this.panel_下级商品.Controls.Add(this.txt_售价_下级商品);
            this.panel_下级商品.Controls.Add(this.txt_规格_下级商品);
            this.panel_下级商品.Controls.Add(this.btn_编辑单位_下级商品);
            this.panel_下级商品.Controls.Add(this.cb_单位_下级商品);
            this.panel_下级商品.Controls.Add(this.cb_选择下级商品);
            this.panel_下级商品.Controls.Add(this.label26);
            this.panel_下级商品.Controls.Add(this.label25);
            this.panel_下级商品.Location = new System.Drawing.Point(420, 28);
            this.panel_下级商品.Name = "panel_下级商品";
            this.panel_下级商品.Size = new System.Drawing.Size(200, 290);
            this.panel_下级商品.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_下级商品.Visible = false;
            this.panel_下级商品.TabIndex = 4;
            // 
            // lb_关于多单位的说明
            // 
            this.lb_关于多单位的说明.Location = new System.Drawing.Point(10, 230);
            this.lb_关于多单位的说明.Name = "lb_关于多单位的说明";
            this.lb_关于多单位的说明.Size = new System.Drawing.Size(190, 90);
            this.lb_关于多单位的说明.Text = "同一品名的大小单位商品在这里设置换算比例，拆分与合并按此比例换算。";
            this.lb_关于多单位的说明.BackColor = System.Drawing.Color.Transparent;
            this.lb_关于多单位的说明.TabIndex = 5;
            // 
            // txt_商品备注
            // 
            this.txt_商品备注.Border.Class = "TextBoxBorder";
            this.txt_商品备注.Location = new System.Drawing.Point(92, 372);
            this.txt_商品备注.Name = "txt_商品备注";
            this.txt_商品备注.Size = new System.Drawing.Size(490, 23);
            this.txt_商品备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_商品备注.MaxLength = 200;
            this.txt_商品备注.TabIndex = 51;
            this.txt_商品备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品备注_KeyDown);
            // 
            // txt_积分金额
            // 
            this.txt_积分金额.Border.Class = "TextBoxBorder";
            this.txt_积分金额.Location = new System.Drawing.Point(92, 312);
            this.txt_积分金额.Name = "txt_积分金额";
            this.txt_积分金额.Size = new System.Drawing.Size(180, 23);
            this.txt_积分金额.DecimalPlaces = 4;
            this.txt_积分金额.AllowNegative = false;
            this.txt_积分金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_积分金额.TabIndex = 43;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(12, 316);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 14);
            this.label13.Text = "积分金额：";
            this.label13.TabIndex = 45;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(276, 316);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 14);
            this.label14.Text = "元";
            this.label14.TabIndex = 46;
            // 
            // txt_商家编码
            // 
            this.txt_商家编码.Border.Class = "TextBoxBorder";
            this.txt_商家编码.Location = new System.Drawing.Point(402, 72);
            this.txt_商家编码.Name = "txt_商家编码";
            this.txt_商家编码.Size = new System.Drawing.Size(180, 23);
            this.txt_商家编码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_商家编码.MaxLength = 50;
            this.txt_商家编码.TabIndex = 12;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(322, 76);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 14);
            this.label27.Text = "商家编码：";
            this.label27.TabIndex = 14;
            // 
            // chk_设置上级商品
            // 
            this.chk_设置上级商品.AutoSize = true;
            this.chk_设置上级商品.Location = new System.Drawing.Point(210, 6);
            this.chk_设置上级商品.Name = "chk_设置上级商品";
            this.chk_设置上级商品.Size = new System.Drawing.Size(150, 18);
            this.chk_设置上级商品.Text = "设置上级商品(大单位)";
            this.chk_设置上级商品.BackColor = System.Drawing.Color.Transparent;
            this.chk_设置上级商品.UseVisualStyleBackColor = false;
            this.chk_设置上级商品.TabIndex = 0;
            this.chk_设置上级商品.CheckedChanged += new System.EventHandler(this.chk_设置上级商品_CheckedChanged);
            // 
            // chk_设置下级商品
            // 
            this.chk_设置下级商品.AutoSize = true;
            this.chk_设置下级商品.Location = new System.Drawing.Point(420, 6);
            this.chk_设置下级商品.Name = "chk_设置下级商品";
            this.chk_设置下级商品.Size = new System.Drawing.Size(150, 18);
            this.chk_设置下级商品.Text = "设置下级商品(小单位)";
            this.chk_设置下级商品.BackColor = System.Drawing.Color.Transparent;
            this.chk_设置下级商品.UseVisualStyleBackColor = false;
            this.chk_设置下级商品.TabIndex = 1;
            this.chk_设置下级商品.CheckedChanged += new System.EventHandler(this.chk_设置下级商品_CheckedChanged);
            // 
            // chk_启用序列号
            // 
            this.chk_启用序列号.AutoSize = true;
            this.chk_启用序列号.Location = new System.Drawing.Point(492, 342);
            this.chk_启用序列号.Name = "chk_启用序列号";
            this.chk_启用序列号.Size = new System.Drawing.Size(100, 18);
            this.chk_启用序列号.Text = "启用序列号";
            this.chk_启用序列号.BackColor = System.Drawing.Color.Transparent;
            this.chk_启用序列号.UseVisualStyleBackColor = false;
            this.chk_启用序列号.TabIndex = 50;
            // 
            // lb_Msg
            // 
            this.lb_Msg.Location = new System.Drawing.Point(10, 15);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(300, 14);
            this.lb_Msg.Text = "";
            this.lb_Msg.BackColor = System.Drawing.Color.Transparent;
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            this.lb_Msg.TabIndex = 0;
            // 
            // FrmD_InputGoods
            // 
            this.ClientSize = new System.Drawing.Size(640, 502);
            this.Name = "FrmD_InputGoods";
            this.Text = "商品信息";
            this.Load += new System.EventHandler(this.FrmD_InputGoods_Load);
            this.Shown += new System.EventHandler(this.FrmD_InputGoods_Shown);
            this.bar1.ResumeLayout(false);
            this.bar1.PerformLayout();
            this.panel_进价.ResumeLayout(false);
            this.panel_进价.PerformLayout();
            this.panel_副单位.ResumeLayout(false);
            this.panel_副单位.PerformLayout();
            this.panel_下级商品.ResumeLayout(false);
            this.panel_下级商品.PerformLayout();
            this.Panel_上级商品.ResumeLayout(false);
            this.Panel_上级商品.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_品名;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_规格;
        private Frame.TextNumBox txt_规格;
        private System.Windows.Forms.Label lb_单位;
        private System.Windows.Forms.Label lb_零售价;
        private Frame.TextNumBox txt_零售价;
        private System.Windows.Forms.Label lb_参考售价;
        private Frame.TextNumBox txt_参考售价;
        private System.Windows.Forms.Label lb_特价;
        private Frame.TextNumBox txt_特价;
        private System.Windows.Forms.Label lb_预警下限;
        private Frame.TextNumBox txt_预警下限;
        private System.Windows.Forms.Label lb_品牌;
        private System.Windows.Forms.Label lb_商品备注;
        private DevComponents.DotNetBar.ButtonX btn_多条码;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_是否特价商品;
        private Common.MyComboBox cb_单位;
        private Common.btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_商品资料;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private Frame.MyControls.LableLine txt_商品分类;
        private Common.MyComboBox cb_副单位;
        private System.Windows.Forms.Label lb_副单位;
        private Frame.TextNumBox txt_副单位比率;
        private System.Windows.Forms.Panel panel_副单位;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_主单位;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_进价;
        private System.Windows.Forms.Label lb_最新进价;
        private System.Windows.Forms.Label label4;
        private Common.MyComboBox cb_品牌;
        private Common.btn_SmallDoc btn_SmallDoc1;
        private Frame.TextNumBox txt_普通限价;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_最低限价;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_默认进价;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_图片;
        private DevComponents.DotNetBar.ButtonX btn_删除图片;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private System.Windows.Forms.PictureBox pic_商品;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private System.Windows.Forms.CheckBox chk_不计算库存;
        private Frame.TextNumBox txt_参考售价2;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_参考售价3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Frame.TextNumBox txt_商品折扣;
        private System.Windows.Forms.Label lab商品折扣提示;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_设置多单位;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private Frame.TextNumBox txt_换算比例_上级商品;
        private System.Windows.Forms.Label txt_单位2_当前商品;
        private Frame.TextNumBox txt_换算比例_下级商品;
        private System.Windows.Forms.Label lb_单位2_下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private Frame.TextNumBox txt_规格_上级商品;
        private Frame.TextNumBox txt_售价_上级商品;
        private Frame.TextNumBox txt_售价_下级商品;
        private Frame.TextNumBox txt_规格_下级商品;
        private Common.MyComboBox cb_单位_上级商品;
        private Common.btn_SmallDoc btn_编辑单位_上级商品;
        private Common.btn_SmallDoc btn_编辑单位_下级商品;
        private Common.MyComboBox cb_单位_下级商品;
        private Common.MyComboBox cb_选择上级商品;
        private Common.MyComboBox cb_选择下级商品;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_上级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel panel_下级商品;
        private System.Windows.Forms.Label lb_关于多单位的说明;
        private Frame.TextNumBox txt_商品备注;
        private Frame.TextNumBox txt_积分金额;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_商家编码;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.CheckBox chk_设置上级商品;
        public System.Windows.Forms.CheckBox chk_设置下级商品;
        private System.Windows.Forms.CheckBox chk_启用序列号;
    }
}
