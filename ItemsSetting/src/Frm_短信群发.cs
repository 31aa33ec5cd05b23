/*
 * A Windows Forms screen for sending an SMS to many recipients. Phone numbers come from one of two
 * tabs: a list of "phone,name" entries filled from picker dialogs, or free text with one number
 * per line. Before sending, the screen checks the message and the platform account, checks the
 * balance, removes duplicate numbers and replaces the "$姓名$" marker per recipient. It then hands
 * index-aligned content and number lists to a progress dialog. The same `SendMessage` instance
 * handles registration, balance queries and account checks, with credentials read from and stored
 * to `global_Set`.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using Frame;
using System.Text.RegularExpressions;

namespace ItemsSetting
{
    public class Frm_短信群发 : FrmBaseFrame
    {
        /// <summary>
        /// Container for components created with it in InitializeComponent, such as the tab items;
        /// it is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        /// Builds the layout. The message box is capped at 130 characters, and the overlay panel
        /// with the registration tab starts hidden until "➔" is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_短信内容 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_调取 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_字数 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_短信内容 = new System.Windows.Forms.RichTextBox();
            this.btn_发送短信 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_显示注册 = new DevComponents.DotNetBar.ButtonX();
            this.list_手机号码_会员顾客 = new System.Windows.Forms.ListBox();
            this.tabControl_手机号码 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_添加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_会员顾客 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_手机号码_自定义 = new System.Windows.Forms.RichTextBox();
            this.tabItem_自定义 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_活动面板 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl_注册充值 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_企业代码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_提示注册 = new DevComponents.DotNetBar.LabelX();
            this.txt_密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_注册 = new DevComponents.DotNetBar.ButtonX();
            this.label22 = new System.Windows.Forms.Label();
            this.tabItem_注册 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_关闭活动面板 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_短信内容.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_手机号码)).BeginInit();
            this.tabControl_手机号码.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panel_活动面板.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_注册充值)).BeginInit();
            this.tabControl_注册充值.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(580, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(490, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(580, 40);
            this.lb_Caption.Text = "短信群发";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_活动面板);
            this.panel_Main.Controls.Add(this.tabControl_手机号码);
            this.panel_Main.Controls.Add(this.btn_显示注册);
            this.panel_Main.Controls.Add(this.panel_短信内容);
            this.panel_Main.Controls.Add(this.buttonX1);
            this.panel_Main.Size = new System.Drawing.Size(580, 375);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_短信内容
            // 
            this.panel_短信内容.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_短信内容.BackColor = System.Drawing.Color.Transparent;
            this.panel_短信内容.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_短信内容.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_短信内容.Controls.Add(this.btn_调取);
            this.panel_短信内容.Controls.Add(this.btn_保存);
            this.panel_短信内容.Controls.Add(this.label3);
            this.panel_短信内容.Controls.Add(this.lb_字数);
            this.panel_短信内容.Controls.Add(this.label2);
            this.panel_短信内容.Controls.Add(this.lb_顾客名称);
            this.panel_短信内容.Controls.Add(this.txt_短信内容);
            this.panel_短信内容.Controls.Add(this.btn_发送短信);
            this.panel_短信内容.DrawTitleBox = false;
            this.panel_短信内容.Location = new System.Drawing.Point(261, 6);
            this.panel_短信内容.Name = "panel_短信内容";
            this.panel_短信内容.Size = new System.Drawing.Size(316, 327);
            // 
            // 
            // 
            this.panel_短信内容.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_短信内容.Style.BackColorGradientAngle = 90;
            this.panel_短信内容.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_短信内容.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderBottomWidth = 1;
            this.panel_短信内容.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_短信内容.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderLeftWidth = 1;
            this.panel_短信内容.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderRightWidth = 1;
            this.panel_短信内容.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel_短信内容.Style.BorderTopWidth = 1;
            this.panel_短信内容.Style.Class = "";
            this.panel_短信内容.Style.CornerDiameter = 4;
            this.panel_短信内容.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel_短信内容.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel_短信内容.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_短信内容.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panel_短信内容.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.panel_短信内容.StyleMouseOver.Class = "";
            this.panel_短信内容.TabIndex = 3;
            this.panel_短信内容.Text = "短信内容";
            // 
            // btn_调取
            // 
            this.btn_调取.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_调取.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_调取.Font = new System.Drawing.Font("宋体", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_调取.Location = new System.Drawing.Point(77, 271);
            this.btn_调取.Name = "btn_调取";
            this.btn_调取.Size = new System.Drawing.Size(62, 25);
            this.btn_调取.TabIndex = 36;
            this.btn_调取.Text = "调取";
            this.btn_调取.Click += new System.EventHandler(this.btn_调取_Click);
            // 
            // btn_保存
            // 
            this.btn_保存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_保存.Font = new System.Drawing.Font("宋体", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_保存.Location = new System.Drawing.Point(15, 271);
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Size = new System.Drawing.Size(54, 25);
            this.btn_保存.TabIndex = 35;
            this.btn_保存.Text = "保存";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(13, 244);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(305, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "标记：$会员或顾客“姓名”$，系统将自动调取数据库信息";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_字数
            // 
            this.lb_字数.AutoSize = true;
            this.lb_字数.Font = new System.Drawing.Font("宋体", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_字数.ForeColor = System.Drawing.Color.Red;
            this.lb_字数.Location = new System.Drawing.Point(255, 195);
            this.lb_字数.Name = "lb_字数";
            this.lb_字数.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_字数.Size = new System.Drawing.Size(47, 12);
            this.lb_字数.TabIndex = 32;
            this.lb_字数.Text = "0";
            this.lb_字数.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(-2, 214);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(263, 24);
            this.label2.TabIndex = 31;
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Font = new System.Drawing.Font("宋体", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_顾客名称.ForeColor = System.Drawing.Color.Gray;
            this.lb_顾客名称.Location = new System.Drawing.Point(-2, 195);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_顾客名称.Size = new System.Drawing.Size(215, 12);
            this.lb_顾客名称.TabIndex = 30;
            this.lb_顾客名称.Text = "";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_短信内容
            // 
            this.txt_短信内容.Location = new System.Drawing.Point(3, 5);
            this.txt_短信内容.MaxLength = 130;
            this.txt_短信内容.Name = "txt_短信内容";
            this.txt_短信内容.Size = new System.Drawing.Size(308, 186);
            this.txt_短信内容.TabIndex = 1;
            this.txt_短信内容.Text = "";
            this.txt_短信内容.TextChanged += new System.EventHandler(this.txt_短信内容_TextChanged);
            // 
            // btn_发送短信
            // 
            this.btn_发送短信.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_发送短信.Location = new System.Drawing.Point(210, 267);
            this.btn_发送短信.Name = "btn_发送短信";
            this.btn_发送短信.Size = new System.Drawing.Size(94, 33);
            this.btn_发送短信.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_发送短信.TabIndex = 2;
            this.btn_发送短信.Text = "发送短信";
            this.btn_发送短信.Click += new System.EventHandler(this.btn_发送短信_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.Location = new System.Drawing.Point(364, 336);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 33);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "余额";
            this.buttonX1.Click += new System.EventHandler(this.btn_显示余额_Click);
            // 
            // btn_显示注册
            // 
            this.btn_显示注册.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_显示注册.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_显示注册.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_显示注册.Location = new System.Drawing.Point(451, 336);
            this.btn_显示注册.Name = "btn_显示注册";
            this.btn_显示注册.Size = new System.Drawing.Size(75, 33);
            this.btn_显示注册.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_显示注册.TabIndex = 2;
            this.btn_显示注册.Text = "➔";
            this.btn_显示注册.Click += new System.EventHandler(this.btn_显示注册_Click);
            // 
            // list_手机号码_会员顾客
            // 
            this.list_手机号码_会员顾客.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.list_手机号码_会员顾客.FormattingEnabled = true;
            this.list_手机号码_会员顾客.ItemHeight = 14;
            this.list_手机号码_会员顾客.Location = new System.Drawing.Point(1, 1);
            this.list_手机号码_会员顾客.Name = "list_手机号码_会员顾客";
            this.list_手机号码_会员顾客.Size = new System.Drawing.Size(250, 298);
            this.list_手机号码_会员顾客.TabIndex = 100;
            // 
            // tabControl_手机号码
            // 
            this.tabControl_手机号码.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_手机号码.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_手机号码.CanReorderTabs = true;
            this.tabControl_手机号码.Controls.Add(this.tabControlPanel1);
            this.tabControl_手机号码.Controls.Add(this.tabControlPanel4);
            this.tabControl_手机号码.Location = new System.Drawing.Point(4, 7);
            this.tabControl_手机号码.Name = "tabControl_手机号码";
            this.tabControl_手机号码.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_手机号码.SelectedTabIndex = 0;
            this.tabControl_手机号码.Size = new System.Drawing.Size(252, 365);
            this.tabControl_手机号码.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl_手机号码.TabIndex = 102;
            this.tabControl_手机号码.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_手机号码.Tabs.Add(this.tabItem_会员顾客);
            this.tabControl_手机号码.Tabs.Add(this.tabItem_自定义);
            this.tabControl_手机号码.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.btn_添加);
            this.tabControlPanel1.Controls.Add(this.btn_清空);
            this.tabControlPanel1.Controls.Add(this.btn_删除);
            this.tabControlPanel1.Controls.Add(this.list_手机号码_会员顾客);
            this.tabControlPanel1.Controls.Add(this.btn_新增);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(252, 338);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_会员顾客;
            // 
            // btn_添加
            // 
            this.btn_添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_添加.BackColor = System.Drawing.Color.Transparent;
            this.btn_添加.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加.Location = new System.Drawing.Point(2, 308);
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Size = new System.Drawing.Size(53, 24);
            this.btn_添加.TabIndex = 102;
            this.btn_添加.Text = "添加";
            this.btn_添加.Click += new System.EventHandler(this.btn_添加_Click);
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空.BackColor = System.Drawing.Color.Transparent;
            this.btn_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_清空.Location = new System.Drawing.Point(192, 308);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(52, 24);
            this.btn_清空.TabIndex = 101;
            this.btn_清空.Text = "清空";
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.BackColor = System.Drawing.Color.Transparent;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(137, 308);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(50, 24);
            this.btn_删除.TabIndex = 99;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.BackColor = System.Drawing.Color.Transparent;
            this.btn_新增.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新增.Location = new System.Drawing.Point(60, 308);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(72, 24);
            this.btn_新增.TabIndex = 99;
            this.btn_新增.Text = "绑定完成";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // tabItem_会员顾客
            // 
            this.tabItem_会员顾客.AttachedControl = this.tabControlPanel1;
            this.tabItem_会员顾客.Name = "tabItem_会员顾客";
            this.tabItem_会员顾客.Text = "会员/顾客";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.txt_手机号码_自定义);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(252, 338);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 2;
            this.tabControlPanel4.TabItem = this.tabItem_自定义;
            // 
            // txt_手机号码_自定义
            // 
            this.txt_手机号码_自定义.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_手机号码_自定义.Location = new System.Drawing.Point(1, 1);
            this.txt_手机号码_自定义.MaxLength = 900000;
            this.txt_手机号码_自定义.Name = "txt_手机号码_自定义";
            this.txt_手机号码_自定义.Size = new System.Drawing.Size(250, 336);
            this.txt_手机号码_自定义.TabIndex = 0;
            this.txt_手机号码_自定义.Text = "";
            this.txt_手机号码_自定义.Enter += new System.EventHandler(this.txt_手机号码_自定义_Enter);
            this.txt_手机号码_自定义.Leave += new System.EventHandler(this.txt_手机号码_自定义_Leave);
            // 
            // tabItem_自定义
            // 
            this.tabItem_自定义.AttachedControl = this.tabControlPanel4;
            this.tabItem_自定义.Name = "tabItem_自定义";
            this.tabItem_自定义.Text = "自定义";
            // 
            // panel_活动面板
            // 
            this.panel_活动面板.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_活动面板.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_活动面板.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panel_活动面板.Controls.Add(this.tabControl_注册充值);
            this.panel_活动面板.Controls.Add(this.btn_关闭活动面板);
            this.panel_活动面板.Location = new System.Drawing.Point(101, 3);
            this.panel_活动面板.Name = "panel_活动面板";
            this.panel_活动面板.Size = new System.Drawing.Size(381, 349);
            this.panel_活动面板.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_活动面板.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_活动面板.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_活动面板.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_活动面板.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_活动面板.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_活动面板.Style.GradientAngle = 90;
            this.panel_活动面板.TabIndex = 103;
            this.panel_活动面板.Visible = false;
            // 
            // tabControl_注册充值
            // 
            this.tabControl_注册充值.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_注册充值.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_注册充值.CanReorderTabs = true;
            this.tabControl_注册充值.Controls.Add(this.tabControlPanel2);
            this.tabControl_注册充值.Location = new System.Drawing.Point(12, 40);
            this.tabControl_注册充值.Name = "tabControl_注册充值";
            this.tabControl_注册充值.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_注册充值.SelectedTabIndex = 2;
            this.tabControl_注册充值.Size = new System.Drawing.Size(351, 288);
            this.tabControl_注册充值.Style = DevComponents.DotNetBar.eTabStripStyle.Flat;
            this.tabControl_注册充值.TabIndex = 99;
            this.tabControl_注册充值.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_注册充值.Tabs.Add(this.tabItem_注册);
            this.tabControl_注册充值.Text = "注册与充值";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.txt_企业代码);
            this.tabControlPanel2.Controls.Add(this.label1);
            this.tabControlPanel2.Controls.Add(this.lb_提示注册);
            this.tabControlPanel2.Controls.Add(this.txt_密码);
            this.tabControlPanel2.Controls.Add(this.btn_注册);
            this.tabControlPanel2.Controls.Add(this.label22);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(351, 261);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_注册;
            // 
            // txt_企业代码
            // 
            this.txt_企业代码.Border.Class = "TextBoxBorder";
            this.txt_企业代码.Location = new System.Drawing.Point(109, 61);
            this.txt_企业代码.MaxLength = 20;
            this.txt_企业代码.Name = "txt_企业代码";
            this.txt_企业代码.Size = new System.Drawing.Size(172, 23);
            this.txt_企业代码.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(40, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 51;
            this.label1.Text = "企业代码：";
            // 
            // lb_提示注册
            // 
            this.lb_提示注册.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lb_提示注册.BackgroundStyle.Class = "";
            this.lb_提示注册.Font = new System.Drawing.Font("宋体", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示注册.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lb_提示注册.Location = new System.Drawing.Point(13, 212);
            this.lb_提示注册.Name = "lb_提示注册";
            this.lb_提示注册.Size = new System.Drawing.Size(322, 41);
            this.lb_提示注册.TabIndex = 50;
            this.lb_提示注册.Text = "请输入短信平台的企业代码和密码，注册后即可发送短信。";
            this.lb_提示注册.WordWrap = true;
            // 
            // txt_密码
            // 
            this.txt_密码.Border.Class = "TextBoxBorder";
            this.txt_密码.Location = new System.Drawing.Point(109, 96);
            this.txt_密码.MaxLength = 20;
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size(172, 23);
            this.txt_密码.TabIndex = 49;
            // 
            // btn_注册
            // 
            this.btn_注册.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_注册.BackColor = System.Drawing.Color.Transparent;
            this.btn_注册.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btn_注册.Location = new System.Drawing.Point(109, 135);
            this.btn_注册.Name = "btn_注册";
            this.btn_注册.Size = new System.Drawing.Size(81, 28);
            this.btn_注册.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.btn_注册.TabIndex = 47;
            this.btn_注册.Text = "注册";
            this.btn_注册.Click += new System.EventHandler(this.btn_注册_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(68, 101);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 14);
            this.label22.TabIndex = 42;
            this.label22.Text = "密码：";
            // 
            // tabItem_注册
            // 
            this.tabItem_注册.AttachedControl = this.tabControlPanel2;
            this.tabItem_注册.Name = "tabItem_注册";
            this.tabItem_注册.Text = "注册";
            this.tabItem_注册.Visible = false;
            // 
            // btn_关闭活动面板
            // 
            this.btn_关闭活动面板.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关闭活动面板.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_关闭活动面板.Location = new System.Drawing.Point(318, 7);
            this.btn_关闭活动面板.Name = "btn_关闭活动面板";
            this.btn_关闭活动面板.Size = new System.Drawing.Size(57, 24);
            this.btn_关闭活动面板.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_关闭活动面板.TabIndex = 98;
            this.btn_关闭活动面板.Text = "×取消";
            this.btn_关闭活动面板.Click += new System.EventHandler(this.btn_关闭活动面板_Click);
            // 
            // Frm_短信群发
            // 
            this.ClientSize = new System.Drawing.Size(580, 415);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_短信群发";
            this.Text = "短信群发";
            this.Load += new System.EventHandler(this.Frm_短信群发_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_短信内容.ResumeLayout(false);
            this.panel_短信内容.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_手机号码)).EndInit();
            this.tabControl_手机号码.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panel_活动面板.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_注册充值)).EndInit();
            this.tabControl_注册充值.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel panel_短信内容;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_发送短信;
        private System.Windows.Forms.RichTextBox txt_短信内容;
        private DevComponents.DotNetBar.ButtonX btn_显示注册;
        private DevComponents.DotNetBar.TabControl tabControl_手机号码;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.ListBox list_手机号码_会员顾客;
        private DevComponents.DotNetBar.TabItem tabItem_会员顾客;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_自定义;
        private DevComponents.DotNetBar.PanelEx panel_活动面板;
        private DevComponents.DotNetBar.TabControl tabControl_注册充值;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_企业代码;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX lb_提示注册;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_密码;
        private DevComponents.DotNetBar.ButtonX btn_注册;
        private System.Windows.Forms.Label label22;
        private DevComponents.DotNetBar.TabItem tabItem_注册;
        private DevComponents.DotNetBar.ButtonX btn_关闭活动面板;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_顾客名称;
        private System.Windows.Forms.RichTextBox txt_手机号码_自定义;
        private System.Windows.Forms.Label lb_字数;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.ButtonX btn_添加;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_调取;
        private DevComponents.DotNetBar.ButtonX btn_保存;

        /// <summary>
        /// Shared client for every platform call on this screen: registration, account checks and
        /// balance queries.
        /// </summary>
        private SendMessage sendMessage = new SendMessage();
        /// <summary>
        /// Reset and recounted on each custom-tab scan in get_手机号码字符串(); it counts lines that fail
        /// checkPhone, blank lines and the hint text included.
        /// </summary>
        private int _count_自定义手机号码有问题的数量;

        public Frm_短信群发()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the last message from the registry, falling back to the box's current text. It
        /// fills the account fields from global settings and shows the character count.
        /// </summary>
        private void Frm_短信群发_Load(object sender, EventArgs e)
        {
            string str_短信内容 = CommonX.LoadReg("ItemsSetting", "短信内容", "短信内容", txt_短信内容.Text);
            txt_短信内容.Text = str_短信内容;
            txt_企业代码.Text = global_Set.qydm_短信群发;
            txt_密码.Text = global_Set.pw_短信群发;
            lb_字数.Text = "共" + txt_短信内容.Text.Length + "字";
        }

        /// <summary>
        /// Hides the registration tab before showing the requested one, so only one item shows when
        /// the overlay opens.
        /// </summary>
        private void Show_活动面板项(DevComponents.DotNetBar.TabItem currTabItem)
        {
            tabItem_注册.Visible = false;
            currTabItem.Visible = true;
            panel_活动面板.Visible = true;
        }

        private void btn_关闭活动面板_Click(object sender, EventArgs e)
        {
            panel_活动面板.Visible = false;
        }

        private void panel_活动面板_Leave(object sender, EventArgs e)
        {
            panel_活动面板.Visible = false;
        }

        /// <summary>
        /// Reloads the fields from global settings each time, which discards unsaved edits made
        /// before the overlay was closed.
        /// </summary>
        private void btn_显示注册_Click(object sender, EventArgs e)
        {
            Show_活动面板项(tabItem_注册);
            txt_企业代码.Text = global_Set.qydm_短信群发;
            txt_密码.Text = global_Set.pw_短信群发;
        }

        /// <summary>
        /// Clears the hint text when the box gains focus. Any content containing "每行一个" is treated
        /// as the hint and wiped.
        /// </summary>
        private void txt_手机号码_自定义_Enter(object sender, EventArgs e)
        {
            if (txt_手机号码_自定义.Text.Contains("每行一个"))
            {
                txt_手机号码_自定义.Text = "";
            }
        }

        /// <summary>
        /// Puts the hint back only when the box is left blank. The designer starts the box empty,
        /// so the hint first appears after the first leave.
        /// </summary>
        private void txt_手机号码_自定义_Leave(object sender, EventArgs e)
        {
            if (txt_手机号码_自定义.Text.Trim() == "")
            {
                txt_手机号码_自定义.Text = "每行一个手机号码";
            }
        }

        /// <summary>
        /// Both fields must be non-blank. The credentials are stored in global settings whatever
        /// number the call returns, and only an exception skips storing. A failed local save is
        /// reported separately.
        /// </summary>
        private void btn_注册_Click(object sender, EventArgs e)
        {
            if (txt_企业代码.Text.Trim() == "")
            {
                MessageBox.Show("请输入企业代码！");
                return;
            }
            if (txt_密码.Text.Trim() == "")
            {
                MessageBox.Show("请输入密码！");
                return;
            }
            try
            {
                int int_结果 = sendMessage.Reg_注册(txt_企业代码.Text, txt_企业代码.Text, txt_密码.Text);
                MessageBox.Show("注册结果：" + int_结果.ToString());
                global_Set.qydm_短信群发 = txt_企业代码.Text;
                global_Set.sn_短信群发 = txt_企业代码.Text;
                global_Set.pw_短信群发 = txt_密码.Text;
                if (!global_Set.SaveAll_LocalSetting())
                {
                    MessageBox.Show("保存设置失败！");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Verifies the account first; that step shows its own message and returns false on
        /// failure. Any exception from the balance query is shown as a message box.
        /// </summary>
        private void btn_显示余额_Click(object sender, EventArgs e)
        {
            if (!Check_企业代码及密码())
            {
                return;
            }
            try
            {
                string str_余额 = "短信余额：" + sendMessage.Accout_余额().ToString();
                MessageBox.Show(str_余额);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Passes the numbers currently collected to the picker so it can see them, then appends
        /// every entry it returns when the dialog ends with OK.
        /// </summary>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_选择手机号码 frm = new FrmD_选择手机号码();
            frm._str_手机号s = get_手机号码字符串();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            for (int i = 0; i < frm._array_会员顾客.Count; i++)
            {
                list_手机号码_会员顾客.Items.Add(frm._array_会员顾客[i]);
            }
        }

        /// <summary>
        /// Does nothing when nothing is selected. After removing the entry, focus returns to the
        /// list so another delete can follow.
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (list_手机号码_会员顾客.SelectedIndex < 0)
            {
                return;
            }
            list_手机号码_会员顾客.Items.RemoveAt(list_手机号码_会员顾客.SelectedIndex);
            list_手机号码_会员顾客.Select();
        }

        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要清空所有手机号码吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            list_手机号码_会员顾客.Items.Clear();
        }

        /// <summary>
        /// Adds an entry in the same "phone,name" form that the parsing helpers split on the first
        /// comma. Any result other than Cancel adds the entry.
        /// </summary>
        private void btn_添加_Click(object sender, EventArgs e)
        {
            FrmD_添加手机号 frm = new FrmD_添加手机号();
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            list_手机号码_会员顾客.Items.Add(frm.str_手机号 + "," + frm.str_姓名);
        }

        /// <summary>
        /// Returns "" when sending may go ahead, otherwise the message to show, and it moves focus
        /// to the control at fault. A signature in full-width brackets is required, and text that
        /// becomes exactly "" once signatures are removed counts as empty. For example, "【店】" alone
        /// is rejected, while "【店】您好" passes.
        /// </summary>
        private string checkBefore_发送短信(string str_短信内容, string str_手机号码)
        {
            if (str_短信内容.Trim() == "")
            {
                txt_短信内容.Focus();
                return "短信内容不能为空！";
            }
            if (!Regex.IsMatch(str_短信内容, "【.*?】"))
            {
                txt_短信内容.Focus();
                return "短信内容必须包含签名，如【签名】！";
            }
            string str_去签名 = Regex.Replace(str_短信内容, "【.*?】", "");
            if (str_去签名 == "")
            {
                txt_短信内容.Focus();
                return "短信内容不能为空！";
            }
            // Which prompt and focus target to use depends on the tab selected at the moment of
            // sending.
            if (str_手机号码.Trim() == "")
            {
                if (tabControl_手机号码.SelectedTab == tabItem_会员顾客)
                {
                    list_手机号码_会员顾客.Focus();
                    return "请添加会员或顾客的手机号码！";
                }
                txt_手机号码_自定义.Focus();
                return "请输入手机号码！";
            }
            int index_左 = str_短信内容.IndexOf("【");
            int index_右 = str_短信内容.IndexOf("】");
            if (index_左 < 0 || index_右 < 0)
            {
                return "短信内容必须包含签名，如【签名】！";
            }
            return "";
        }

        /// <summary>
        /// Requires a stored platform account and password, then calls the registration service
        /// again as a live check. Any exception is shown and turns into false.
        /// </summary>
        private bool Check_企业代码及密码()
        {
            if (global_Set.sn_短信群发.Trim() == "" || global_Set.pw_短信群发.Trim() == "")
            {
                MessageBox.Show("请先注册短信平台账号！");
                return false;
            }
            try
            {
                sendMessage.Reg_注册(global_Set.sn_短信群发, global_Set.sn_短信群发, txt_密码.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the message to the registry before any check, so it persists even if sending stops
        /// early.
        /// </summary>
        private void btn_发送短信_Click(object sender, EventArgs e)
        {
            CommonX.SaveReg("ItemsSetting", "短信内容", "短信内容", txt_短信内容.Text);
            if (!Check_企业代码及密码())
            {
                return;
            }
            // Disabled so the user cannot click again while sending. Every early return below
            // re-enables it.
            btn_发送短信.Enabled = false;
            string str_手机号码 = get_手机号码字符串();
            string str_提示 = checkBefore_发送短信(txt_短信内容.Text, str_手机号码);
            if (str_提示 != "")
            {
                MessageBox.Show(str_提示);
                btn_发送短信.Enabled = true;
                return;
            }

            List<string> list_手机号 = new List<string>();
            // The joined string is never empty here, because the pre-send check rejects an empty
            // number string.
            string[] array_手机号 = str_手机号码.Split(new char[] { ',' });
            for (int i = 0; i < array_手机号.Length; i++)
            {
                list_手机号.Add(array_手机号[i]);
            }

            int int_余额 = 0;
            try
            {
                int_余额 = sendMessage.Accout_余额();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                btn_发送短信.Enabled = true;
                return;
            }
            // Counted before duplicates are removed. A message over 65 characters costs two per
            // number: for 3 numbers and 70 characters the need is 6. A balance of exactly 6 is
            // still refused, because the test is >=.
            int int_需要条数 = list_手机号.Count;
            if (txt_短信内容.Text.Length > 65)
            {
                int_需要条数 *= 2;
            }
            if (int_需要条数 >= int_余额)
            {
                MessageBox.Show("短信余额为" + int_余额 + "条，本次需要发送" + int_需要条数 + "条，余额不足！");
                btn_发送短信.Enabled = true;
                return;
            }

            // Keeps the first occurrence order, so content built below lines up index by index
            // with the numbers passed to the progress form.
            list_手机号 = del_重复手机号(list_手机号);
            List<string> list_短信内容 = new List<string>();
            for (int i = 0; i < list_手机号.Count; i++)
            {
                string str_内容 = txt_短信内容.Text;
                string str_名称 = get_会员顾客名称(list_手机号[i]);
                // On the custom tab, or for a number with no list entry, the name is "", so the
                // marker is simply removed.
                str_内容 = str_内容.Replace("$姓名$", str_名称);
                list_短信内容.Add(str_内容);
            }

            FrmD_短信发送进度 frm = new FrmD_短信发送进度();
            frm._list_短信内容 = list_短信内容;
            frm._list_手机号 = list_手机号;
            // Tells the progress form whether the messages differ per recipient.
            frm._is_标记了顾客名称 = txt_短信内容.Text.Contains("$姓名$");
            frm.ShowDialog();
            btn_发送短信.Enabled = true;
        }

        /// <summary>
        /// Returns the valid numbers on the selected tab, joined with commas and with no leading or
        /// trailing comma. It returns "" when none pass checkPhone or neither tab is selected.
        /// </summary>
        private string get_手机号码字符串()
        {
            if (tabControl_手机号码.SelectedTab == tabItem_会员顾客)
            {
                string str_手机号码 = "";
                int count = 0;
                for (int i = 0; i < list_手机号码_会员顾客.Items.Count; i++)
                {
                    // The overload taking an entry returns "" for entries without a comma or with
                    // a phone part that is not 11 characters, and checkPhone then skips them.
                    string str_手机号 = get_手机号码字符串(list_手机号码_会员顾客.Items[i].ToString());
                    if (!checkPhone(str_手机号))
                    {
                        continue;
                    }
                    if (count == 0)
                    {
                        str_手机号码 = str_手机号;
                    }
                    else
                    {
                        str_手机号码 = str_手机号码 + "," + str_手机号;
                    }
                    count++;
                }
                return str_手机号码.Trim(new char[] { ',' });
            }
            if (tabControl_手机号码.SelectedTab == tabItem_自定义)
            {
                string str_手机号码 = "";
                _count_自定义手机号码有问题的数量 = 0;
                for (int i = 0; i < txt_手机号码_自定义.Lines.Length; i++)
                {
                    string str_手机号 = txt_手机号码_自定义.Lines[i].ToString().Trim();
                    if (checkPhone(str_手机号))
                    {
                        // Each number is prefixed with a comma, and the trim below removes the
                        // leading one: ",138...,139..." becomes "138...,139...".
                        str_手机号码 = str_手机号码 + "," + str_手机号;
                    }
                    else
                    {
                        _count_自定义手机号码有问题的数量++;
                    }
                }
                return str_手机号码.Trim(new char[] { ',' });
            }
            return "";
        }

        /// <summary>
        /// Looks up the name of the first list entry whose phone part equals the number. Later
        /// entries with the same number but another name are ignored.
        /// </summary>
        private string get_会员顾客名称(string str_手机号码)
        {
            if (tabControl_手机号码.SelectedTab != tabItem_会员顾客)
            {
                return "";
            }
            for (int i = 0; i < list_手机号码_会员顾客.Items.Count; i++)
            {
                string str_手机号 = get_手机号码字符串(list_手机号码_会员顾客.Items[i].ToString());
                string str_名称 = get_名称字符串(list_手机号码_会员顾客.Items[i].ToString());
                if (str_手机号码 == str_手机号)
                {
                    return str_名称;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the text after the first comma: "13800000000,张三" gives "张三". It returns "" when
        /// there is no comma.
        /// </summary>
        private string get_名称字符串(string str)
        {
            string str_结果 = str;
            int index = str_结果.IndexOf(",");
            if (index < 0)
            {
                return "";
            }
            str_结果 = str_结果.Substring(index + 1);
            return str_结果;
        }

        /// <summary>
        /// Returns the text before the first comma only when it has exactly 11 characters:
        /// "13800000000,张三" gives "13800000000". A shorter or longer part gives "".
        /// </summary>
        private string get_手机号码字符串(string str)
        {
            string str_结果 = str;
            int index = str_结果.IndexOf(",");
            if (index < 0)
            {
                return "";
            }
            str_结果 = str_结果.Substring(0, index);
            if (str_结果.Length != 11)
            {
                return "";
            }
            return str_结果;
        }

        /// <summary>
        /// Counts comma-separated parts after stripping edge commas. "" gives 0 and ",a,b," gives
        /// 2, but an inner empty part such as "a,,b" still counts as 3.
        /// </summary>
        private int get_手机数量(string str_手机号)
        {
            if (str_手机号 == "")
            {
                return 0;
            }
            str_手机号 = str_手机号.Trim(new char[] { ',' });
            string[] array_手机号 = str_手机号.Split(new char[] { ',' });
            return array_手机号.Length;
        }

        /// <summary>
        /// Accepts exactly 11 ASCII digits starting with 1; the pattern is anchored, so spaces or
        /// extra characters fail.
        /// </summary>
        private bool checkPhone(string number)
        {
            if (Regex.IsMatch(number, @"^1\d{10}$"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs in quadratic time by scanning the kept list for each number. It reports how many
        /// numbers were removed only when at least one was: 5 numbers with 2 repeats gives a
        /// message saying 3 will be sent.
        /// </summary>
        private List<string> del_重复手机号(List<string> list)
        {
            List<string> list_结果 = new List<string>();
            bool is_重复;
            foreach (string str_手机号 in list)
            {
                is_重复 = false;
                foreach (string str_已有 in list_结果)
                {
                    if (str_已有 == str_手机号)
                    {
                        is_重复 = true;
                        break;
                    }
                }
                if (!is_重复)
                {
                    list_结果.Add(str_手机号);
                }
            }
            if (list.Count != list_结果.Count)
            {
                MessageBox.Show(list.Count + "个号码中有" + (list.Count - list_结果.Count) + "个重复号码，已去除，实际发送" + list_结果.Count + "个号码。");
            }
            return list_结果;
        }

        /// <summary>
        /// Length counts every character, including the signature and an unreplaced "$姓名$" marker.
        /// </summary>
        private void txt_短信内容_TextChanged(object sender, EventArgs e)
        {
            lb_字数.Text = "共" + txt_短信内容.Text.Length + "字";
        }

        /// <summary>
        /// Blank content is refused. The save dialog receives the exact text, untrimmed.
        /// </summary>
        private void btn_保存_Click(object sender, EventArgs e)
        {
            if (txt_短信内容.Text.Trim() == "")
            {
                MessageBox.Show("短信内容为空，无法保存！");
                return;
            }
            FrmD_保存短信内容 frm = new FrmD_保存短信内容();
            frm.str_短信内容 = txt_短信内容.Text;
            frm.ShowDialog();
        }

        /// <summary>
        /// Replaces the current message only when the picker ends with OK; the count label then
        /// updates through TextChanged.
        /// </summary>
        private void btn_调取_Click(object sender, EventArgs e)
        {
            FrmD_选择短信 frm = new FrmD_选择短信();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txt_短信内容.Text = frm.str_短信内容;
            }
        }
    }
}
