using Common;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Frame;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
namespace Finance
{
    public partial class FrmD_CustomerPay : global::Frame.FrmBaseDialog
    {
       internal static void AddEditingControlShowing(object target, object handler)
       {
          (( DataGridView ) target).EditingControlShowing += ( DataGridViewEditingControlShowingEventHandler ) handler;
       }
       internal static void AddEnter(object target, object handler)
       {
          (( Control ) target).Enter += ( EventHandler ) handler;
       }
       internal static void SetColumnDataPropertyName(object target, object value)
       {
          (( DataGridViewColumn ) target).DataPropertyName = ( string ) value;
       }
       internal static void SetColumnHeaderText(object target, object value)
       {
          (( DataGridViewColumn ) target).HeaderText = ( string ) value;
       }
       internal static void SetColumnName(object target, object value)
       {
          (( DataGridViewColumn ) target).Name = ( string ) value;
       }
       internal static void SetBandReadOnly(object target, bool value)
       {
          (( DataGridViewBand ) target).ReadOnly = value;
       }
       internal static void SetBandVisible(object target, bool value)
       {
          (( DataGridViewBand ) target).Visible = value;
       }
       internal static void SetColumnWidth(object target, int value)
       {
          (( DataGridViewColumn ) target).Width = value;
       }
       internal static void SetCellStyleFormat(object target, object value)
       {
          (( DataGridViewCellStyle ) target).Format = ( string ) value;
       }
       internal static void SetBandDefaultCellStyle(object target, object value)
       {
          (( DataGridViewBand ) target).DefaultCellStyle = ( DataGridViewCellStyle ) value;
       }
       internal static Color GetBlueColor()
       {
          return Color.Blue;
       }
       internal static void SetMaxInputLength(object target, int value)
       {
          (( DataGridViewTextBoxColumn ) target).MaxInputLength = value;
       }
       internal static void SetAutoSize(object target, bool value)
       {
          (( Control ) target).AutoSize = value;
       }
       internal static void SetUseVisualStyleBackColor(object target, bool value)
       {
          (( ButtonBase ) target).UseVisualStyleBackColor = value;
       }
       internal static void AddCheckedChanged(object target, object handler)
       {
          (( CheckBox ) target).CheckedChanged += ( EventHandler ) handler;
       }
       internal static void SetAccessibleRole(object target, AccessibleRole value)
       {
          (( Control ) target).AccessibleRole = value;
       }
       internal static void SetButtonColorTable(object target, eButtonColor value)
       {
          (( ButtonX ) target).ColorTable = value;
       }
       internal static void SetAcceptButton(object target, object value)
       {
          (( Form ) target).AcceptButton = ( IButtonControl ) value;
       }
       internal static void SetClientSize(object target, Size value)
       {
          (( Form ) target).ClientSize = value;
       }
       internal static void SetFormBorderStyle(object target, FormBorderStyle value)
       {
          (( Form ) target).FormBorderStyle = value;
       }
       internal static void SetKeyPreview(object target, bool value)
       {
          (( Form ) target).KeyPreview = value;
       }
       internal static void SetControlName(object target, object value)
       {
          (( Control ) target).Name = ( string ) value;
       }
       internal static void AddLoad(object target, object handler)
       {
          (( Form ) target).Load += ( EventHandler ) handler;
       }
       internal static void ResumeControlLayout(object target, bool performLayout)
       {
          (( Control ) target).ResumeLayout(performLayout);
       }
       internal static void PerformControlLayout(object target)
       {
          (( Control ) target).PerformLayout();
       }
       internal static void EndInit(object target)
       {
          (( ISupportInitialize ) target).EndInit();
       }
       internal static void ResumeFormLayout(object target, bool performLayout)
       {
          (( Control ) target).ResumeLayout(performLayout);
       }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            label2 = new Label();
            lb_名称 = new Label();
            lb_应收付额 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            txt_付款人 = new Frame.TextNumBox();
            txt_收款人 = new Frame.TextNumBox();
            label11 = new Label();
            txt_备注 = new Frame.TextNumBox();
            cb_付款方式 = new Common.MyComboBox();
            label12 = new Label();
            lb_收付款 = new Label();
            label10 = new Label();
            dtp_日期 = new DateTimeInput();
            txt_名称 = new Frame.MyControls.LableLine(components);
            txt_金额 = new Frame.MyControls.LableLine(components);
            txt_欠款额 = new Frame.MyControls.LableLine(components);
            txt_实际付款 = new Frame.MyControls.LableLine(components);
            txt_优惠额 = new Frame.MyControls.LableLine(components);
            dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            销售票ID = new DataGridViewTextBoxColumn();
            顾客ID = new DataGridViewTextBoxColumn();
            日期 = new DataGridViewTextBoxColumn();
            票号 = new DataGridViewTextBoxColumn();
            品种数 = new DataGridViewTextBoxColumn();
            销售金额 = new DataGridViewTextBoxColumn();
            欠款额 = new DataGridViewTextBoxColumn();
            收款额 = new DataGridViewTextBoxColumn();
            优惠额 = new DataGridViewTextBoxColumn();
            成本金额 = new DataGridViewTextBoxColumn();
            利润 = new DataGridViewTextBoxColumn();
            销售方式 = new DataGridViewTextBoxColumn();
            付款方式 = new DataGridViewTextBoxColumn();
            业务员 = new DataGridViewTextBoxColumn();
            操作员 = new DataGridViewTextBoxColumn();
            收款员 = new DataGridViewTextBoxColumn();
            备注1 = new DataGridViewTextBoxColumn();
            chk_收付款后打印 = new CheckBox();
            label1 = new Label();
            btn_银行设置 = new DevComponents.DotNetBar.ButtonX();
            lb_预付金额 = new Label();
            txt_预付金额 = new Frame.MyControls.LableLine(components);
            btn_自动填金额 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtp_日期).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv_票).BeginInit();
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
            this.panel_Main.Controls.Add(this.dgv_票);
            this.panel_Main.Controls.Add(this.txt_优惠额);
            this.panel_Main.Controls.Add(this.txt_实际付款);
            this.panel_Main.Controls.Add(this.txt_欠款额);
            this.panel_Main.Controls.Add(this.txt_预付金额);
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
            this.panel_Main.Controls.Add(this.lb_预付金额);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_应收付额);
            this.panel_Main.Controls.Add(this.label12);
            this.panel_Main.Controls.Add(this.lb_收付款);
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
            this.panel_Main.Controls.SetChildIndex(this.lb_收付款, 0);
            this.panel_Main.Controls.SetChildIndex(this.label12, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_应收付额, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_预付金额, 0);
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
            this.panel_Main.Controls.SetChildIndex(this.txt_预付金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_欠款额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_实际付款, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_优惠额, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_票, 0);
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
            this.label2.Text = "收款日期：";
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
            //lb_应收付额
            //
            this.lb_应收付额.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_应收付额.Location = new Point(20, 43);
            this.lb_应收付额.Name = "lb_应收付额";
            this.lb_应收付额.Size = new Size(90, 18);
            this.lb_应收付额.TabIndex = 6;
            this.lb_应收付额.Text = "0.00";
            this.lb_应收付额.TextAlign = ContentAlignment.MiddleRight;
            //
            //label6
            //
            this.label6.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(12, 334);
            this.label6.Name = "label6";
            this.label6.Size = new Size(90, 18);
            this.label6.TabIndex = 6;
            this.label6.Text = "收款方式";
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
            this.label7.Text = "实际收款：";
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
            //lb_收付款
            //
            this.lb_收付款.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
            this.lb_收付款.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_收付款.Location = new Point(431, 365);
            this.lb_收付款.Name = "lb_收付款";
            this.lb_收付款.Size = new Size(75, 18);
            this.lb_收付款.TabIndex = 6;
            this.lb_收付款.Text = "收款总额：";
            this.lb_收付款.TextAlign = ContentAlignment.MiddleRight;
            //
            //label10
            //
            this.label10.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new Point(416, 429);
            this.label10.Name = "label10";
            this.label10.Size = new Size(90, 18);
            this.label10.TabIndex = 6;
            this.label10.Text = "应收额'-'表示原单补缴。";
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
            //dgv_票
            //
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5f);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_票.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new DataGridViewColumn[] { this.销售票ID, this.顾客ID, this.日期, this.票号, this.品种数, this.销售金额, this.欠款额, this.收款额, this.优惠额, this.成本金额, this.利润, this.销售方式, this.付款方式, this.业务员, this.操作员, this.收款员, this.备注1 });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5f);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_票.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_票.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv_票.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_票.Location = new System.Drawing.Point(0, 67);
            this.dgv_票.MultiSelect = false;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgv_票.Size = new System.Drawing.Size(702, 233);
            this.dgv_票.TabIndex = 0;
            this.dgv_票.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_票_CellValidated);
            this.dgv_票.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_票_CellValueChanged);
            this.dgv_票.Enter += new System.EventHandler(this.dgv_票_Enter);
            this.dgv_票.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_票_EditingControlShowing);
            //
            //销售票ID
            //
            this.销售票ID.DataPropertyName = "销售票ID";
            this.销售票ID.HeaderText = "销售票ID";
            this.销售票ID.Name = "销售票ID";
            this.销售票ID.ReadOnly = true;
            this.销售票ID.Visible = false;
            this.销售票ID.Width = 75;
            //
            //顾客ID
            //
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            this.顾客ID.Width = 75;
            //
            //日期
            //
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 75;
            //
            //票号
            //
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            this.票号.Width = 75;
            //
            //品种数
            //
            this.品种数.DataPropertyName = "品种数";
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            this.品种数.Width = 75;
            //
            //销售金额
            //
            this.销售金额.DataPropertyName = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.Name = "销售金额";
            this.销售金额.ReadOnly = true;
            this.销售金额.Width = 75;
            //
            //欠款额
            //
            this.欠款额.DataPropertyName = "欠款额";
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.欠款额.ReadOnly = true;
            this.欠款额.Width = 75;
            //
            //收款额
            //
            this.收款额.DataPropertyName = "收款额";
            this.收款额.HeaderText = "收款额";
            this.收款额.Name = "收款额";
            this.收款额.Width = 75;
            //
            //优惠额
            //
            this.优惠额.DataPropertyName = "优惠额";
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.Name = "优惠额";
            this.优惠额.Width = 75;
            //
            //成本金额
            //
            this.成本金额.DataPropertyName = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.Name = "成本金额";
            this.成本金额.ReadOnly = true;
            this.成本金额.Visible = false;
            this.成本金额.Width = 75;
            //
            //利润
            //
            this.利润.DataPropertyName = "利润";
            this.利润.HeaderText = "利润";
            this.利润.Name = "利润";
            this.利润.ReadOnly = true;
            this.利润.Visible = false;
            this.利润.Width = 75;
            //
            //销售方式
            //
            this.销售方式.DataPropertyName = "销售方式";
            this.销售方式.HeaderText = "销售方式";
            this.销售方式.Name = "销售方式";
            this.销售方式.ReadOnly = true;
            this.销售方式.Width = 75;
            //
            //付款方式
            //
            this.付款方式.DataPropertyName = "收款方式";
            this.付款方式.HeaderText = "收款方式";
            this.付款方式.Name = "收款方式";
            this.付款方式.ReadOnly = true;
            this.付款方式.Width = 75;
            //
            //业务员
            //
            this.业务员.DataPropertyName = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            this.业务员.ReadOnly = true;
            this.业务员.Width = 75;
            //
            //操作员
            //
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.Visible = false;
            this.操作员.Width = 75;
            //
            //收款员
            //
            this.收款员.DataPropertyName = "收款员";
            this.收款员.HeaderText = "收款员";
            this.收款员.Name = "收款员";
            this.收款员.ReadOnly = true;
            this.收款员.Visible = false;
            this.收款员.Width = 75;
            //
            //备注1
            //
            this.备注1.DataPropertyName = "备注";
            this.备注1.HeaderText = "备注";
            this.备注1.Name = "备注1";
            this.备注1.ReadOnly = true;
            this.备注1.Width = 75;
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
            this.chk_收付款后打印.CheckedChanged += new System.EventHandler(this.chk_收付款后打印_CheckedChanged);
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
            //lb_预付金额
            //
            this.lb_预付金额.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
            this.lb_预付金额.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_预付金额.Location = new Point(416, 334);
            this.lb_预付金额.Name = "lb_预付金额";
            this.lb_预付金额.Size = new Size(90, 18);
            this.lb_预付金额.TabIndex = 6;
            this.lb_预付金额.Text = "预收款合计：";
            this.lb_预付金额.TextAlign = ContentAlignment.MiddleRight;
            this.lb_预付金额.Visible = false;
            //
            //txt_预付金额
            //
            this.txt_预付金额.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
            this.txt_预付金额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_预付金额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_预付金额.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_预付金额.BackgroundStyle.Class = "";
            this.txt_预付金额.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_预付金额.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_预付金额.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_预付金额.Location = new System.Drawing.Point(509, 332);
            this.txt_预付金额.Name = "txt_预付金额";
            this.txt_预付金额.Size = new Size(130, 23);
            this.txt_预付金额.TabIndex = 74;
            this.txt_预付金额.Text = "检验合计:";
            this.txt_预付金额.Visible = false;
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
            //FrmD_CustomerPay
            //
            this.AcceptButton = null;
            this.ClientSize = new Size(702, 578);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5f);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "FrmD_CustomerPay";
            this.Text = "货款汇总";
            this.Load += new System.EventHandler(this.FrmD_CustomerPay_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtp_日期).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv_票).EndInit();
            this.ResumeLayout(false);
        }
    }
}
