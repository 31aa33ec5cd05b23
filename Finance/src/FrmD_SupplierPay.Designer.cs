using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame.MyControls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Finance
{
	public partial class FrmD_SupplierPay : Frame.FrmBaseDialog
	{
		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			label2 = new Label();
			lb_名称 = new Label();
			lb_应付额 = new Label();
			label6 = new Label();
			label7 = new Label();
			label8 = new Label();
			txt_付款人 = new Frame.TextNumBox();
			txt_收款人 = new Frame.TextNumBox();
			label11 = new Label();
			txt_备注 = new Frame.TextNumBox();
			cb_付款方式 = new Common.MyComboBox();
			label12 = new Label();
			lb_付款 = new Label();
			label10 = new Label();
			dtp_日期 = new DateTimeInput();
			txt_名称 = new Frame.MyControls.LableLine(components);
			txt_金额 = new Frame.MyControls.LableLine(components);
			txt_欠款额 = new Frame.MyControls.LableLine(components);
			txt_实际付款 = new Frame.MyControls.LableLine(components);
			txt_优惠额 = new Frame.MyControls.LableLine(components);
			dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
			入库票ID = new DataGridViewTextBoxColumn();
			日期 = new DataGridViewTextBoxColumn();
			票号 = new DataGridViewTextBoxColumn();
			名称 = new DataGridViewTextBoxColumn();
			品种数 = new DataGridViewTextBoxColumn();
			入库金额 = new DataGridViewTextBoxColumn();
			欠款额 = new DataGridViewTextBoxColumn();
			付款额 = new DataGridViewTextBoxColumn();
			优惠额 = new DataGridViewTextBoxColumn();
			入库方式 = new DataGridViewTextBoxColumn();
			付款方式 = new DataGridViewTextBoxColumn();
			采购员 = new DataGridViewTextBoxColumn();
			chk_收付款后打印 = new CheckBox();
			label1 = new Label();
			btn_银行设置 = new DevComponents.DotNetBar.ButtonX();
			lb_显示预付款 = new Label();
			txt_显示预付款 = new Frame.MyControls.LableLine(components);
			btn_自动填金额 = new DevComponents.DotNetBar.ButtonX();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dtp_日期).BeginInit();
			((System.ComponentModel.ISupportInitialize)dgv_Main).BeginInit();
			this.SuspendLayout();
			//
			//btn_Cancel
			//
			this.btn_Cancel.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			//
			//btn_Ok
			//
			this.btn_Ok.DialogResult = DialogResult.None;
			this.btn_Ok.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_Ok.Text = "合并显示";
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			//
			//panel_Bottom
			//
			this.panel_Bottom.Controls.Add(this.chk_收付款后打印);
			this.panel_Bottom.Location = new System.Drawing.Point(0, 494);
			this.panel_Bottom.Size = new System.Drawing.Size(702, 44);
			this.panel_Bottom.TabIndex = 20;
			this.panel_Bottom.Controls.SetChildIndex(this.chk_收付款后打印, 0);
			this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
			//
			//panel_BottomBtn
			//
			this.panel_BottomBtn.Location = new System.Drawing.Point(461, 0);
			//
			//panel_Top
			//
			this.panel_Top.Size = new System.Drawing.Size(702, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			//
			//panel_Close
			//
			this.panel_Close.Location = new System.Drawing.Point(612, 0);
			//
			//lb_Caption
			//
			this.lb_Caption.Size = new System.Drawing.Size(702, 40);
			//
			//panel_Main
			//
			this.panel_Main.Controls.Add(this.btn_自动填金额);
			this.panel_Main.Controls.Add(this.btn_银行设置);
			this.panel_Main.Controls.Add(this.dgv_Main);
			this.panel_Main.Controls.Add(this.txt_优惠额);
			this.panel_Main.Controls.Add(this.txt_实际付款);
			this.panel_Main.Controls.Add(this.txt_欠款额);
			this.panel_Main.Controls.Add(this.txt_显示预付款);
			this.panel_Main.Controls.Add(this.txt_金额);
			this.panel_Main.Controls.Add(this.txt_名称);
			this.panel_Main.Controls.Add(this.dtp_日期);
			this.panel_Main.Controls.Add(this.cb_付款方式);
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Controls.Add(this.lb_名称);
			this.panel_Main.Controls.Add(this.txt_备注);
			this.panel_Main.Controls.Add(this.label10);
			this.panel_Main.Controls.Add(this.label7);
			this.panel_Main.Controls.Add(this.label6);
			this.panel_Main.Controls.Add(this.lb_显示预付款);
			this.panel_Main.Controls.Add(this.label1);
			this.panel_Main.Controls.Add(this.lb_应付额);
			this.panel_Main.Controls.Add(this.label12);
			this.panel_Main.Controls.Add(this.lb_付款);
			this.panel_Main.Controls.Add(this.txt_收款人);
			this.panel_Main.Controls.Add(this.label11);
			this.panel_Main.Controls.Add(this.label8);
			this.panel_Main.Controls.Add(this.txt_付款人);
			this.panel_Main.Size = new System.Drawing.Size(702, 538);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.TabIndex = 0;
			this.panel_Main.Controls.SetChildIndex(this.txt_付款人, 0);
			this.panel_Main.Controls.SetChildIndex(this.label8, 0);
			this.panel_Main.Controls.SetChildIndex(this.label11, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_收款人, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_付款, 0);
			this.panel_Main.Controls.SetChildIndex(this.label12, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_应付额, 0);
			this.panel_Main.Controls.SetChildIndex(this.label1, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_显示预付款, 0);
			this.panel_Main.Controls.SetChildIndex(this.label6, 0);
			this.panel_Main.Controls.SetChildIndex(this.label7, 0);
			this.panel_Main.Controls.SetChildIndex(this.label10, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
			this.panel_Main.Controls.SetChildIndex(this.label2, 0);
			this.panel_Main.Controls.SetChildIndex(this.cb_付款方式, 0);
			this.panel_Main.Controls.SetChildIndex(this.dtp_日期, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_金额, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_显示预付款, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_欠款额, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_实际付款, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_优惠额, 0);
			this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
			this.panel_Main.Controls.SetChildIndex(this.btn_银行设置, 0);
			this.panel_Main.Controls.SetChildIndex(this.btn_自动填金额, 0);
			//
			//label2
			//
			this.label2.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.label2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new Point(12, 365);
			this.label2.Name = "label2";
			this.label2.Size = new Size(90, 18);
			this.label2.TabIndex = 15;
			this.label2.Text = "付款日期：";
			this.label2.TextAlign = ContentAlignment.MiddleRight;
			//
			//lb_名称
			//
			this.lb_名称.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_名称.Location = new Point(25, 10);
			this.lb_名称.Name = "lb_名称";
			this.lb_名称.Size = new Size(90, 18);
			this.lb_名称.TabIndex = 6;
			this.lb_名称.Text = "单位名称：";
			this.lb_名称.TextAlign = ContentAlignment.MiddleRight;
			//
			//lb_应付额
			//
			this.lb_应付额.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_应付额.Location = new Point(20, 43);
			this.lb_应付额.Name = "lb_应付额";
			this.lb_应付额.Size = new Size(90, 18);
			this.lb_应付额.TabIndex = 6;
			this.lb_应付额.Text = "0.00";
			this.lb_应付额.TextAlign = ContentAlignment.MiddleRight;
			//
			//label6
			//
			this.label6.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.label6.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label6.Location = new Point(12, 334);
			this.label6.Name = "label6";
			this.label6.Size = new Size(90, 18);
			this.label6.TabIndex = 6;
			this.label6.Text = "付款方式";
			this.label6.TextAlign = ContentAlignment.MiddleRight;
			//
			//label7
			//
			this.label7.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.label7.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label7.Location = new Point(12, 397);
			this.label7.Name = "label7";
			this.label7.Size = new Size(90, 18);
			this.label7.TabIndex = 6;
			this.label7.Text = "实际付款：";
			this.label7.TextAlign = ContentAlignment.MiddleRight;
			//
			//label8
			//
			this.label8.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.label8.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label8.Location = new Point(12, 429);
			this.label8.Name = "label8";
			this.label8.Size = new Size(90, 18);
			this.label8.TabIndex = 6;
			this.label8.Text = "付款人：";
			this.label8.TextAlign = ContentAlignment.MiddleRight;
			//
			//txt_付款人
			//
			this.txt_付款人.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.txt_付款人.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_付款人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
			this.txt_付款人.InputType = Frame.TextNumBox.enumInputType.不限制;
			this.txt_付款人.Location = new System.Drawing.Point(103, 393);
			this.txt_付款人.MaxLength = 20;
			this.txt_付款人.Name = "txt_付款人";
			this.txt_付款人.Size = new Size(226, 26);
			this.txt_付款人.TabIndex = 2;
			//
			//txt_收款人
			//
			this.txt_收款人.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.txt_收款人.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_收款人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
			this.txt_收款人.InputType = Frame.TextNumBox.enumInputType.不限制;
			this.txt_收款人.Location = new System.Drawing.Point(103, 425);
			this.txt_收款人.MaxLength = 20;
			this.txt_收款人.Name = "txt_收款人";
			this.txt_收款人.Size = new Size(226, 26);
			this.txt_收款人.TabIndex = 3;
			//
			//label11
			//
			this.label11.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.label11.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label11.Location = new Point(12, 461);
			this.label11.Name = "label11";
			this.label11.Size = new Size(90, 18);
			this.label11.TabIndex = 6;
			this.label11.Text = "添加备注：";
			this.label11.TextAlign = ContentAlignment.MiddleRight;
			//
			//txt_备注
			//
			this.txt_备注.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.txt_备注.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
			this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
			this.txt_备注.Location = new System.Drawing.Point(103, 457);
			this.txt_备注.MaxLength = 200;
			this.txt_备注.Name = "txt_备注";
			this.txt_备注.Size = new Size(536, 26);
			this.txt_备注.TabIndex = 4;
			this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
			//
			//cb_付款方式
			//
			this.cb_付款方式.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.cb_付款方式.ContentType = Common.EnumContentType.FinanceItem;
			this.cb_付款方式.DrawMode = DrawMode.OwnerDrawFixed;
			this.cb_付款方式.DropDownHeight = 200;
			this.cb_付款方式.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb_付款方式.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cb_付款方式.FormattingEnabled = true;
			this.cb_付款方式.IntegralHeight = false;
			this.cb_付款方式.ItemHeight = 20;
			this.cb_付款方式.Location = new System.Drawing.Point(103, 330);
			this.cb_付款方式.Name = "cb_付款方式";
			this.cb_付款方式.Size = new Size(226, 26);
			this.cb_付款方式.TabIndex = 1;
			this.cb_付款方式.SelectedIndexChanged += new System.EventHandler(this.cb_付款方式_SelectedIndexChanged);
			//
			//label12
			//
			this.label12.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.label12.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label12.Location = new Point(431, 397);
			this.label12.Name = "label12";
			this.label12.Size = new Size(75, 18);
			this.label12.TabIndex = 6;
			this.label12.Text = "优惠额";
			this.label12.TextAlign = ContentAlignment.MiddleRight;
			//
			//lb_付款
			//
			this.lb_付款.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.lb_付款.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_付款.Location = new Point(431, 365);
			this.lb_付款.Name = "lb_付款";
			this.lb_付款.Size = new Size(75, 18);
			this.lb_付款.TabIndex = 6;
			this.lb_付款.Text = "付款总额：";
			this.lb_付款.TextAlign = ContentAlignment.MiddleRight;
			//
			//label10
			//
			this.label10.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.label10.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label10.Location = new Point(416, 429);
			this.label10.Name = "label10";
			this.label10.Size = new Size(90, 18);
			this.label10.TabIndex = 6;
			this.label10.Text = "应付额'-'表示原单补缴。";
			this.label10.TextAlign = ContentAlignment.MiddleRight;
			//
			//dtp_日期
			//
			this.dtp_日期.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dtp_日期.ButtonDropDown.Visible = true;
			this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.dtp_日期.Location = new System.Drawing.Point(103, 361);
			this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
			this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
			this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
			this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.dtp_日期.Name = "dtp_日期";
			this.dtp_日期.Size = new Size(226, 26);
			this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.dtp_日期.TabIndex = 21;
			//
			//txt_名称
			//
			this.txt_名称.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_名称.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_名称.BackgroundStyle.BorderBottomWidth = 1;
			this.txt_名称.BackgroundStyle.Class = "";
			this.txt_名称.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_名称.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_名称.Location = new System.Drawing.Point(119, 8);
			this.txt_名称.Name = "txt_名称";
			this.txt_名称.Size = new Size(520, 23);
			this.txt_名称.TabIndex = 74;
			this.txt_名称.Text = "检验合计:";
			//
			//txt_金额
			//
			this.txt_金额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_金额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_金额.BackgroundStyle.BorderBottomWidth = 1;
			this.txt_金额.BackgroundStyle.Class = "";
			this.txt_金额.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_金额.ForeColor = System.Drawing.Color.Blue;
			this.txt_金额.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_金额.Location = new System.Drawing.Point(119, 41);
			this.txt_金额.Name = "txt_金额";
			this.txt_金额.Size = new Size(130, 23);
			this.txt_金额.TabIndex = 74;
			this.txt_金额.Text = "检验合计:";
			//
			//txt_欠款额
			//
			this.txt_欠款额.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.txt_欠款额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_欠款额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_欠款额.BackgroundStyle.BorderBottomWidth = 1;
			this.txt_欠款额.BackgroundStyle.Class = "";
			this.txt_欠款额.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_欠款额.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_欠款额.Location = new System.Drawing.Point(509, 427);
			this.txt_欠款额.Name = "txt_欠款额";
			this.txt_欠款额.Size = new Size(130, 23);
			this.txt_欠款额.TabIndex = 74;
			this.txt_欠款额.Text = "检验合计:";
			this.txt_欠款额.TextAlignment = System.Drawing.StringAlignment.Far;
			//
			//txt_实际付款
			//
			this.txt_实际付款.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.txt_实际付款.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_实际付款.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_实际付款.BackgroundStyle.BorderBottomWidth = 1;
			this.txt_实际付款.BackgroundStyle.Class = "";
			this.txt_实际付款.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_实际付款.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_实际付款.Location = new System.Drawing.Point(509, 363);
			this.txt_实际付款.Name = "txt_实际付款";
			this.txt_实际付款.Size = new Size(130, 23);
			this.txt_实际付款.TabIndex = 74;
			this.txt_实际付款.Text = "检验合计:";
			this.txt_实际付款.TextAlignment = System.Drawing.StringAlignment.Far;
			//
			//txt_优惠额
			//
			this.txt_优惠额.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.txt_优惠额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_优惠额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_优惠额.BackgroundStyle.BorderBottomWidth = 1;
			this.txt_优惠额.BackgroundStyle.Class = "";
			this.txt_优惠额.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_优惠额.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_优惠额.Location = new System.Drawing.Point(509, 395);
			this.txt_优惠额.Name = "txt_优惠额";
			this.txt_优惠额.Size = new Size(130, 23);
			this.txt_优惠额.TabIndex = 74;
			this.txt_优惠额.Text = "检验合计:";
			this.txt_优惠额.TextAlignment = System.Drawing.StringAlignment.Far;
			//
			//dgv_Main
			//
			this.dgv_Main.AllowUserToAddRows = false;
			this.dgv_Main.AllowUserToDeleteRows = false;
			this.dgv_Main.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] { this.入库票ID, this.日期, this.票号, this.名称, this.品种数, this.入库金额, this.欠款额, this.付款额, this.优惠额, this.入库方式, this.付款方式, this.采购员 });
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_Main.EditMode = DataGridViewEditMode.EditOnEnter;
			this.dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
			this.dgv_Main.Location = new System.Drawing.Point(0, 67);
			this.dgv_Main.MultiSelect = false;
			this.dgv_Main.Name = "dgv_Main";
			this.dgv_Main.RowHeadersWidth = 25;
			this.dgv_Main.RowTemplate.Height = 23;
			this.dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dgv_Main.Size = new System.Drawing.Size(702, 233);
			this.dgv_Main.TabIndex = 0;
			this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_票_CellValidated);
			this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_票_CellValueChanged);
			this.dgv_Main.Enter += new System.EventHandler(this.dgv_票_Enter);
			//
			//入库票ID
			//
			this.入库票ID.DataPropertyName = "入库票ID";
			this.入库票ID.HeaderText = "入库票ID";
			this.入库票ID.Name = "入库票ID";
			this.入库票ID.ReadOnly = true;
			this.入库票ID.Visible = false;
			//
			//日期
			//
			this.日期.DataPropertyName = "日期";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.BackColor = Color.FromArgb(224, 224, 224);
			this.日期.DefaultCellStyle = dataGridViewCellStyle3;
			this.日期.HeaderText = "日期";
			this.日期.Name = "日期";
			this.日期.ReadOnly = true;
			this.日期.Width = 80;
			//
			//票号
			//
			this.票号.DataPropertyName = "票号";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = Color.FromArgb(224, 224, 224);
			this.票号.DefaultCellStyle = dataGridViewCellStyle4;
			this.票号.HeaderText = "票号";
			this.票号.Name = "票号";
			this.票号.ReadOnly = true;
			//
			//名称
			//
			this.名称.DataPropertyName = "名称";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = Color.FromArgb(224, 224, 224);
			this.名称.DefaultCellStyle = dataGridViewCellStyle5;
			this.名称.HeaderText = "名 称";
			this.名称.Name = "名称";
			this.名称.ReadOnly = true;
			this.名称.Visible = false;
			this.名称.Width = 165;
			//
			//品种数
			//
			this.品种数.DataPropertyName = "品种数";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.BackColor = Color.FromArgb(224, 224, 224);
			this.品种数.DefaultCellStyle = dataGridViewCellStyle6;
			this.品种数.HeaderText = "品种数";
			this.品种数.Name = "品种数";
			this.品种数.ReadOnly = true;
			this.品种数.Width = 55;
			//
			//入库金额
			//
			this.入库金额.DataPropertyName = "入库金额";
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.BackColor = Color.FromArgb(224, 224, 224);
			this.入库金额.DefaultCellStyle = dataGridViewCellStyle7;
			this.入库金额.HeaderText = "入库金额";
			this.入库金额.Name = "入库金额";
			this.入库金额.ReadOnly = true;
			this.入库金额.Width = 75;
			//
			//欠款额
			//
			this.欠款额.DataPropertyName = "欠款额";
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.BackColor = Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle8.ForeColor = Color.Red;
			dataGridViewCellStyle8.SelectionForeColor = Color.Red;
			this.欠款额.DefaultCellStyle = dataGridViewCellStyle8;
			this.欠款额.HeaderText = "欠款额";
			this.欠款额.Name = "欠款额";
			this.欠款额.ReadOnly = true;
			this.欠款额.Width = 75;
			//
			//付款额
			//
			this.付款额.DataPropertyName = "付款额";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.付款额.DefaultCellStyle = dataGridViewCellStyle9;
			this.付款额.HeaderText = "付款额";
			this.付款额.Name = "付款额";
			this.付款额.Width = 75;
			//
			//优惠额
			//
			this.优惠额.DataPropertyName = "优惠额";
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.优惠额.DefaultCellStyle = dataGridViewCellStyle10;
			this.优惠额.HeaderText = "优惠额";
			this.优惠额.Name = "优惠额";
			this.优惠额.Width = 75;
			//
			//入库方式
			//
			this.入库方式.DataPropertyName = "入库方式";
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = Color.FromArgb(224, 224, 224);
			this.入库方式.DefaultCellStyle = dataGridViewCellStyle11;
			this.入库方式.HeaderText = "入库方式";
			this.入库方式.Name = "入库方式";
			this.入库方式.ReadOnly = true;
			this.入库方式.Visible = false;
			this.入库方式.Width = 70;
			//
			//付款方式
			//
			this.付款方式.DataPropertyName = "付款方式";
			dataGridViewCellStyle12.BackColor = Color.FromArgb(224, 224, 224);
			this.付款方式.DefaultCellStyle = dataGridViewCellStyle12;
			this.付款方式.HeaderText = "付款方式";
			this.付款方式.Name = "付款方式";
			this.付款方式.ReadOnly = true;
			this.付款方式.Width = 70;
			//
			//采购员
			//
			this.采购员.DataPropertyName = "采购员";
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = Color.FromArgb(224, 224, 224);
			this.采购员.DefaultCellStyle = dataGridViewCellStyle13;
			this.采购员.HeaderText = "采购员";
			this.采购员.Name = "采购员";
			this.采购员.ReadOnly = true;
			this.采购员.Width = 70;
			//
			//chk_收付款后打印
			//
			this.chk_收付款后打印.AutoSize = true;
			this.chk_收付款后打印.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chk_收付款后打印.Location = new Point(12, 14);
			this.chk_收付款后打印.Name = "chk_收付款后打印";
			this.chk_收付款后打印.Size = new Size(203, 20);
			this.chk_收付款后打印.TabIndex = 6;
			this.chk_收付款后打印.Text = "收付款成功后立即打印报表";
			this.chk_收付款后打印.UseVisualStyleBackColor = true;
			//
			//label1
			//
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new Point(448, 50);
			this.label1.Name = "label1";
			this.label1.Size = new Size(245, 14);
			this.label1.TabIndex = 6;
			this.label1.Text = "正数为预付、负数为补缴款。";
			this.label1.TextAlign = ContentAlignment.MiddleRight;
			//
			//btn_银行设置
			//
			this.btn_银行设置.AccessibleRole = AccessibleRole.PushButton;
			this.btn_银行设置.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.btn_银行设置.Location = new System.Drawing.Point(331, 331);
			this.btn_银行设置.Name = "btn_银行设置";
			this.btn_银行设置.Size = new System.Drawing.Size(28, 23);
			this.btn_银行设置.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btn_银行设置.TabIndex = 163;
			this.btn_银行设置.Text = "…";
			this.btn_银行设置.Click += new System.EventHandler(this.btn_银行设置_Click);
			//
			//lb_显示预付款
			//
			this.lb_显示预付款.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.lb_显示预付款.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_显示预付款.Location = new Point(416, 334);
			this.lb_显示预付款.Name = "lb_显示预付款";
			this.lb_显示预付款.Size = new Size(90, 18);
			this.lb_显示预付款.TabIndex = 6;
			this.lb_显示预付款.Text = "预付款合计：";
			this.lb_显示预付款.TextAlign = ContentAlignment.MiddleRight;
			this.lb_显示预付款.Visible = false;
			//
			//txt_显示预付款
			//
			this.txt_显示预付款.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
			this.txt_显示预付款.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_显示预付款.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_显示预付款.BackgroundStyle.BorderBottomWidth = 1;
			this.txt_显示预付款.BackgroundStyle.Class = "";
			this.txt_显示预付款.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_显示预付款.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txt_显示预付款.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.txt_显示预付款.Location = new System.Drawing.Point(509, 332);
			this.txt_显示预付款.Name = "txt_显示预付款";
			this.txt_显示预付款.Size = new Size(130, 23);
			this.txt_显示预付款.TabIndex = 74;
			this.txt_显示预付款.Text = "检验合计:";
			this.txt_显示预付款.Visible = false;
			//
			//btn_自动填金额
			//
			this.btn_自动填金额.AccessibleRole = AccessibleRole.PushButton;
			this.btn_自动填金额.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btn_自动填金额.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
			this.btn_自动填金额.Font = new System.Drawing.Font("微软雅黑", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_自动填金额.Location = new System.Drawing.Point(599, 304);
			this.btn_自动填金额.Name = "btn_自动填金额";
			this.btn_自动填金额.Size = new Size(96, 24);
			this.btn_自动填金额.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.btn_自动填金额.TabIndex = 164;
			this.btn_自动填金额.Text = "金额平账";
			this.btn_自动填金额.Click += new System.EventHandler(this.btn_自动填金额_Click);
			//
			//FrmD_SupplierPay
			//
			this.AcceptButton = null;
			this.ClientSize = new Size(702, 578);
			this.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Name = "FrmD_SupplierPay";
			this.Text = "货款汇总";
			this.Load += new System.EventHandler(this.FrmD_SupplierPay_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Bottom.PerformLayout();
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dtp_日期).EndInit();
			((System.ComponentModel.ISupportInitialize)dgv_Main).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion
		private Container components;
		internal ButtonX btn_银行设置;
		private Label label1;
		internal Label lb_应付额;
		internal Label label7;
		internal Label label11;
		internal Label label8;
		internal Label lb_显示预付款;
		internal Label label10;
		internal Label label6;
		internal Label label12;
		internal Frame.TextNumBox txt_备注;
		internal DateTimeInput dtp_日期;
		internal Common.MyComboBox cb_付款方式;
		internal Frame.TextNumBox txt_收款人;
		internal Frame.TextNumBox txt_付款人;
		internal Label lb_名称;
		internal Label lb_付款;
		internal CheckBox chk_收付款后打印;
		internal Frame.MyControls.LableLine txt_金额;
		internal Frame.MyControls.LableLine txt_名称;
		internal Frame.MyControls.LableLine txt_优惠额;
		internal Frame.MyControls.LableLine txt_显示预付款;
		internal Frame.MyControls.LableLine txt_实际付款;
		internal Frame.MyControls.LableLine txt_欠款额;
		internal ButtonX btn_自动填金额;
		internal Label label2;
		internal DataGridViewX dgv_Main;
		internal DataGridViewTextBoxColumn 入库票ID;
		internal DataGridViewTextBoxColumn 日期;
		internal DataGridViewTextBoxColumn 票号;
		internal DataGridViewTextBoxColumn 名称;
		internal DataGridViewTextBoxColumn 品种数;
		internal DataGridViewTextBoxColumn 入库金额;
		internal DataGridViewTextBoxColumn 欠款额;
		internal DataGridViewTextBoxColumn 付款额;
		internal DataGridViewTextBoxColumn 优惠额;
		internal DataGridViewTextBoxColumn 入库方式;
		internal DataGridViewTextBoxColumn 付款方式;
		internal DataGridViewTextBoxColumn 采购员;
	}
}
