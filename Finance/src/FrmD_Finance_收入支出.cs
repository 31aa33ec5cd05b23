/*
 * Records one income or expense entry for the business category held in _oJingYing, which the
 * caller must assign before the form loads because Load and OK both read it. Load sets the date
 * and its edit right, the picture, the asset category list and the captions. Enter moves focus
 * from date to asset category, amount, handler and remark, and Enter in the remark presses OK. The
 * amount's sign is forced to match income or expense as the user types. OK validates, confirms,
 * saves an o_FinanceRecord and can print it before closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Finance
{
   public class FrmD_Finance_收入支出 : Frame.FrmBaseDialog
   {
      #region 设计器变量
      private System.ComponentModel.IContainer components;
      private DevComponents.DotNetBar.LabelX labelX2;
      private DevComponents.DotNetBar.LabelX lb_资产分类;
      public Frame.TextNumBox txt_金额;
      private Frame.TextNumBox txt_经办人;
      private DevComponents.DotNetBar.Controls.ComboBoxEx cb_资产分类;
      private DevComponents.DotNetBar.LabelX lb_余额;
      private DevComponents.DotNetBar.LabelX lb_经办人;
      private DevComponents.DotNetBar.LabelX lb_备注;
      private DevComponents.DotNetBar.Controls.ReflectionImage img_Big;
      private DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput_日期;
      private DevComponents.DotNetBar.LabelX labelX1;
      private Common.MyComboBox txt_备注;
      private Common.btn_SmallDoc btn_小资料;
      private Frame.TextBoxLine txt_经营分类;
      private System.Windows.Forms.CheckBox chk_打印;
      protected override void Dispose( bool disposing )
      {
         if( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// btn_Ok has DialogResult None, so clicking it does not close the dialog; only a successful
      /// btn_Ok_Click sets DialogResult and closes it.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FrmD_Finance_收入支出 ) );
         this.labelX2 = new DevComponents.DotNetBar.LabelX();
         this.lb_资产分类 = new DevComponents.DotNetBar.LabelX();
         this.txt_金额 = new Frame.TextNumBox();
         this.txt_经办人 = new Frame.TextNumBox();
         this.cb_资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
         this.lb_余额 = new DevComponents.DotNetBar.LabelX();
         this.lb_经办人 = new DevComponents.DotNetBar.LabelX();
         this.lb_备注 = new DevComponents.DotNetBar.LabelX();
         this.txt_备注 = new Common.MyComboBox();
         this.img_Big = new DevComponents.DotNetBar.Controls.ReflectionImage();
         this.dateInput_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
         this.labelX1 = new DevComponents.DotNetBar.LabelX();
         this.chk_打印 = new System.Windows.Forms.CheckBox();
         this.btn_小资料 = new Common.btn_SmallDoc();
         this.txt_经营分类 = new Frame.TextBoxLine( this.components );
         this.panel_Bottom.SuspendLayout();
         this.panel_BottomBtn.SuspendLayout();
         this.panel_Top.SuspendLayout();
         this.panel_Close.SuspendLayout();
         this.panel_Main.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)( this.dateInput_日期 )).BeginInit();
         this.SuspendLayout();
         // 
         // btn_Cancel
         // 
         this.btn_Cancel.Location = new System.Drawing.Point( 130, 5 );
         // 
         // btn_Ok
         // 
         this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
         this.btn_Ok.Location = new System.Drawing.Point( 24, 5 );
         this.btn_Ok.Click += new System.EventHandler( this.btn_Ok_Click );
         // 
         // panel_Bottom
         // 
         this.panel_Bottom.Controls.Add( this.chk_打印 );
         this.panel_Bottom.Location = new System.Drawing.Point( 0, 223 );
         this.panel_Bottom.Size = new System.Drawing.Size( 457, 41 );
         this.panel_Bottom.Controls.SetChildIndex( this.chk_打印, 0 );
         this.panel_Bottom.Controls.SetChildIndex( this.panel_BottomBtn, 0 );
         // 
         // panel_BottomBtn
         // 
         this.panel_BottomBtn.Location = new System.Drawing.Point( 216, 0 );
         this.panel_BottomBtn.Size = new System.Drawing.Size( 241, 41 );
         // 
         // panel_Top
         // 
         this.panel_Top.Size = new System.Drawing.Size( 457, 40 );
         this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
         this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb( ((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))) );
         this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
         this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
         this.panel_Top.Style.GradientAngle = 90;
         // 
         // panel_Close
         // 
         this.panel_Close.Location = new System.Drawing.Point( 423, 0 );
         this.panel_Close.Size = new System.Drawing.Size( 34, 40 );
         // 
         // btn_Close
         // 
         this.btn_Close.Size = new System.Drawing.Size( 26, 26 );
         // 
         // lb_Caption
         // 
         this.lb_Caption.Size = new System.Drawing.Size( 457, 40 );
         this.lb_Caption.Text = "收入/支出";
         // 
         // panel_Main
         // 
         this.panel_Main.Controls.Add( this.txt_经营分类 );
         this.panel_Main.Controls.Add( this.img_Big );
         this.panel_Main.Controls.Add( this.btn_小资料 );
         this.panel_Main.Controls.Add( this.txt_备注 );
         this.panel_Main.Controls.Add( this.dateInput_日期 );
         this.panel_Main.Controls.Add( this.cb_资产分类 );
         this.panel_Main.Controls.Add( this.txt_金额 );
         this.panel_Main.Controls.Add( this.labelX1 );
         this.panel_Main.Controls.Add( this.labelX2 );
         this.panel_Main.Controls.Add( this.lb_资产分类 );
         this.panel_Main.Controls.Add( this.lb_余额 );
         this.panel_Main.Controls.Add( this.lb_经办人 );
         this.panel_Main.Controls.Add( this.txt_经办人 );
         this.panel_Main.Controls.Add( this.lb_备注 );
         this.panel_Main.Size = new System.Drawing.Size( 457, 264 );
         this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
         this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
         this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
         this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
         this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
         this.panel_Main.Style.GradientAngle = 90;
         this.panel_Main.Controls.SetChildIndex( this.lb_备注, 0 );
         this.panel_Main.Controls.SetChildIndex( this.txt_经办人, 0 );
         this.panel_Main.Controls.SetChildIndex( this.lb_经办人, 0 );
         this.panel_Main.Controls.SetChildIndex( this.lb_余额, 0 );
         this.panel_Main.Controls.SetChildIndex( this.lb_资产分类, 0 );
         this.panel_Main.Controls.SetChildIndex( this.labelX2, 0 );
         this.panel_Main.Controls.SetChildIndex( this.labelX1, 0 );
         this.panel_Main.Controls.SetChildIndex( this.txt_金额, 0 );
         this.panel_Main.Controls.SetChildIndex( this.cb_资产分类, 0 );
         this.panel_Main.Controls.SetChildIndex( this.dateInput_日期, 0 );
         this.panel_Main.Controls.SetChildIndex( this.txt_备注, 0 );
         this.panel_Main.Controls.SetChildIndex( this.btn_小资料, 0 );
         this.panel_Main.Controls.SetChildIndex( this.img_Big, 0 );
         this.panel_Main.Controls.SetChildIndex( this.txt_经营分类, 0 );
         this.panel_Main.Controls.SetChildIndex( this.panel_Bottom, 0 );
         // 
         // labelX2
         // 
         // 
         // 
         // 
         this.labelX2.BackgroundStyle.Class = "";
         this.labelX2.Location = new System.Drawing.Point( 161, 39 );
         this.labelX2.Name = "labelX2";
         this.labelX2.Size = new System.Drawing.Size( 56, 23 );
         this.labelX2.TabIndex = 6;
         this.labelX2.Text = "支出金额：";
         this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
         // 
         // lb_资产分类
         // 
         // 
         // 
         // 
         this.lb_资产分类.BackgroundStyle.Class = "";
         this.lb_资产分类.Location = new System.Drawing.Point( 161, 69 );
         this.lb_资产分类.Name = "lb_资产分类";
         this.lb_资产分类.Size = new System.Drawing.Size( 56, 23 );
         this.lb_资产分类.TabIndex = 6;
         this.lb_资产分类.Text = "资产分类：";
         this.lb_资产分类.TextAlignment = System.Drawing.StringAlignment.Far;
         // 
         // cb_资产分类
         // 
         this.cb_资产分类.DisplayMember = "Text";
         this.cb_资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cb_资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cb_资产分类.FormattingEnabled = true;
         this.cb_资产分类.IntegralHeight = false;
         this.cb_资产分类.ItemHeight = 17;
         this.cb_资产分类.Location = new System.Drawing.Point( 223, 67 );
         this.cb_资产分类.MaxDropDownItems = 3;
         this.cb_资产分类.Name = "cb_资产分类";
         this.cb_资产分类.Size = new System.Drawing.Size( 180, 23 );
         this.cb_资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.cb_资产分类.TabIndex = 1;
         this.cb_资产分类.KeyDown += new System.Windows.Forms.KeyEventHandler( this.cb_资产分类_KeyDown );
         // 
         // lb_余额
         // 
         // 
         // 
         // 
         this.lb_余额.BackgroundStyle.Class = "";
         this.lb_余额.Location = new System.Drawing.Point( 161, 129 );
         this.lb_余额.Name = "lb_余额";
         this.lb_余额.Size = new System.Drawing.Size( 56, 23 );
         this.lb_余额.TabIndex = 6;
         this.lb_余额.Text = "余额：";
         this.lb_余额.TextAlignment = System.Drawing.StringAlignment.Far;
         // 
         // txt_金额
         // 
         this.txt_金额.allowDown = true;
         this.txt_金额.allowEnter = true;
         this.txt_金额.AllowNegative = true;
         this.txt_金额.allowUp = true;
         // 
         // 
         // 
         this.txt_金额.Border.Class = "TextBoxBorder";
         this.txt_金额.DecimalPlaces = 2;
         this.txt_金额.FocusHighlightEnabled = true;
         this.txt_金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
         this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
         this.txt_金额.InputType = Frame.TextNumBox.enumInputType.小数;
         this.txt_金额.Location = new System.Drawing.Point( 223, 127 );
         this.txt_金额.MaxLength = 14;
         this.txt_金额.Name = "txt_金额";
         this.txt_金额.Size = new System.Drawing.Size( 180, 23 );
         this.txt_金额.TabIndex = 2;
         this.txt_金额.TextChanged += new System.EventHandler( this.txt_金额_TextChanged );
         this.txt_金额.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txt_金额_KeyDown );
         // 
         // lb_经办人
         // 
         // 
         // 
         // 
         this.lb_经办人.BackgroundStyle.Class = "";
         this.lb_经办人.Location = new System.Drawing.Point( 161, 158 );
         this.lb_经办人.Name = "lb_经办人";
         this.lb_经办人.Size = new System.Drawing.Size( 56, 23 );
         this.lb_经办人.TabIndex = 6;
         this.lb_经办人.Text = "经办人：";
         this.lb_经办人.TextAlignment = System.Drawing.StringAlignment.Far;
         // 
         // lb_备注
         // 
         // 
         // 
         // 
         this.lb_备注.BackgroundStyle.Class = "";
         this.lb_备注.Location = new System.Drawing.Point( 161, 187 );
         this.lb_备注.Name = "lb_备注";
         this.lb_备注.Size = new System.Drawing.Size( 56, 23 );
         this.lb_备注.TabIndex = 6;
         this.lb_备注.Text = "备注：";
         this.lb_备注.TextAlignment = System.Drawing.StringAlignment.Far;
         // 
         // txt_经办人
         // 
         this.txt_经办人.allowDown = true;
         this.txt_经办人.allowEnter = true;
         this.txt_经办人.AllowNegative = true;
         this.txt_经办人.allowUp = true;
         // 
         // 
         // 
         this.txt_经办人.Border.Class = "TextBoxBorder";
         this.txt_经办人.DecimalPlaces = 0;
         this.txt_经办人.FocusHighlightEnabled = true;
         this.txt_经办人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
         this.txt_经办人.InputType = Frame.TextNumBox.enumInputType.不限制;
         this.txt_经办人.Location = new System.Drawing.Point( 223, 156 );
         this.txt_经办人.MaxLength = 20;
         this.txt_经办人.Name = "txt_经办人";
         this.txt_经办人.Size = new System.Drawing.Size( 180, 23 );
         this.txt_经办人.TabIndex = 3;
         this.txt_经办人.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txt_经办人_KeyDown );
         // 
         // img_Big
         // 
         // 
         // 
         // 
         this.img_Big.BackgroundStyle.Class = "";
         this.img_Big.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
         this.img_Big.Image = ( ( System.Drawing.Image )( resources.GetObject( "img_Big.Image" ) ) );
         this.img_Big.Location = new System.Drawing.Point( 31, 9 );
         this.img_Big.Name = "img_Big";
         this.img_Big.Size = new System.Drawing.Size( 106, 131 );
         this.img_Big.TabIndex = 7;
         // 
         // labelX1
         // 
         // 
         // 
         // 
         this.labelX1.BackgroundStyle.Class = "";
         this.labelX1.Location = new System.Drawing.Point( 161, 9 );
         this.labelX1.Name = "labelX1";
         this.labelX1.Size = new System.Drawing.Size( 56, 23 );
         this.labelX1.TabIndex = 6;
         this.labelX1.Text = "日期：";
         this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
         // 
         // dateInput_日期
         // 
         this.dateInput_日期.AllowEmptyState = false;
         // 
         // 
         // 
         this.dateInput_日期.BackgroundStyle.Class = "DateTimeInputBackground";
         this.dateInput_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
         this.dateInput_日期.ButtonDropDown.Visible = true;
         this.dateInput_日期.CustomFormat = "yyyy-MM-dd";
         this.dateInput_日期.FocusHighlightEnabled = true;
         this.dateInput_日期.Font = new System.Drawing.Font( "微软雅黑", 10F );
         this.dateInput_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
         this.dateInput_日期.Location = new System.Drawing.Point( 223, 9 );
         // 
         // 
         // 
         this.dateInput_日期.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
         // 
         // 
         // 
         this.dateInput_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
         this.dateInput_日期.MonthCalendar.BackgroundStyle.Class = "";
         // 
         // 
         // 
         this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
         this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
         this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
         this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
         this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
         this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
         this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
         this.dateInput_日期.MonthCalendar.DisplayMonth = new DateTime( 2010, 6, 1, 0, 0, 0, 0 );
         this.dateInput_日期.MonthCalendar.MarkedDates = new DateTime[0];
         this.dateInput_日期.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
         // 
         // 
         // 
         this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
         this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
         this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
         this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
         this.dateInput_日期.MonthCalendar.TodayButtonVisible = true;
         this.dateInput_日期.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
         this.dateInput_日期.Name = "dateInput_日期";
         this.dateInput_日期.Size = new System.Drawing.Size( 180, 23 );
         this.dateInput_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.dateInput_日期.TabIndex = 0;
         this.dateInput_日期.KeyDown += new System.Windows.Forms.KeyEventHandler( this.dateInput_日期_KeyDown );
         // 
         // txt_经营分类
         // 
         this.txt_经营分类.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
         // 
         // 
         // 
         this.txt_经营分类.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
         this.txt_经营分类.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.txt_经营分类.Border.BorderBottomWidth = 1;
         this.txt_经营分类.Border.Class = "TextBoxBorder";
         this.txt_经营分类.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.txt_经营分类.Location = new System.Drawing.Point( 223, 38 );
         this.txt_经营分类.Name = "txt_经营分类";
         this.txt_经营分类.ReadOnly = true;
         this.txt_经营分类.Size = new System.Drawing.Size( 180, 17 );
         this.txt_经营分类.TabIndex = 11;
         // 
         // btn_小资料
         // 
         this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
         this.btn_小资料.Location = new System.Drawing.Point( 404, 183 );
         this.btn_小资料.Margin = new System.Windows.Forms.Padding( 6, 6, 6, 6 );
         this.btn_小资料.Name = "btn_小资料";
         this.btn_小资料.Set_绑定MyComboBox = this.txt_备注;
         this.btn_小资料.Set_资料分类 = Common.Small_Class.收支备注;
         this.btn_小资料.Size = new System.Drawing.Size( 38, 31 );
         this.btn_小资料.TabIndex = 5;
         // 
         // txt_备注
         // 
         this.txt_备注.Add_Space = false;
         this.txt_备注.allowDown = true;
         this.txt_备注.allowEnter = true;
         this.txt_备注.allowUp = true;
         this.txt_备注.ContentType = Common.EnumContentType.字符;
         this.txt_备注.DisplayMember = "Text";
         this.txt_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.txt_备注.FormattingEnabled = true;
         this.txt_备注.ItemHeight = 17;
         this.txt_备注.Location = new System.Drawing.Point( 223, 185 );
         this.txt_备注.MaxLength = 200;
         this.txt_备注.Name = "txt_备注";
         this.txt_备注.option = "";
         this.txt_备注.Size = new System.Drawing.Size( 179, 23 );
         this.txt_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
         this.txt_备注.TabIndex = 4;
         this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txt_备注_KeyDown_1 );
         // 
         // chk_打印
         // 
         this.chk_打印.AutoSize = true;
         this.chk_打印.Location = new System.Drawing.Point( 5, 12 );
         this.chk_打印.Name = "chk_打印";
         this.chk_打印.Size = new System.Drawing.Size( 96, 18 );
         this.chk_打印.TabIndex = 6;
         this.chk_打印.Text = "记录完成打印";
         this.chk_打印.UseVisualStyleBackColor = true;
         // 
         // FrmD_Finance_收入支出
         // 
         this.AcceptButton = null;
         this.ClientSize = new System.Drawing.Size( 457, 304 );
         this.Font = new System.Drawing.Font( "微软雅黑", 10.5F );
         this.KeyPreview = true;
         this.Name = "FrmD_Finance_收入支出";
         this.Text = "";
         this.Load += new System.EventHandler( this.FrmD_Finance_收入支出_Load );
         this.Shown += new System.EventHandler( this.FrmD_Finance_收入支出_Shown );
         this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.FrmD_FinanceRecord_KeyDown );
         this.panel_Bottom.ResumeLayout( false );
         this.panel_Bottom.PerformLayout();
         this.panel_BottomBtn.ResumeLayout( false );
         this.panel_Top.ResumeLayout( false );
         this.panel_Close.ResumeLayout( false );
         this.panel_Main.ResumeLayout( false );
         ((System.ComponentModel.ISupportInitialize)( this.dateInput_日期 )).EndInit();
         this.ResumeLayout( false );

      }
      #endregion
      public FrmD_Finance_收入支出() {
         this.InitializeComponent();
      }

      //--设计器引用变量
      public Parameters.o_Finance_JingYing _oJingYing;

      //--模块变量
      bool _IsHave_日期修改权;

      private void FrmD_Finance_收入支出_Load( object sender, EventArgs e )
      {
         #region 日期修改权
         // Without this right the date box is disabled below, so the entry keeps the CurrentDate
         // value.
         _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight( "记录财务", "日期修改权" );
         #endregion

         this.InitImages();
         this.Init资产分类();
         // Set after the items are filled, replacing the designer's 17 so each image item gets a
         // 50-pixel row.
         this.cb_资产分类.ItemHeight = 50;

         //--备注设置
         this.txt_备注.option = "无";
         // option is set before Text is cleared, so the remark box starts empty with option "无".
         this.txt_备注.Text = "";

         //--日期录入
         this.dateInput_日期.Value = Parameters.Biz_Common.CurrentDate();
         this.dateInput_日期.Enabled = _IsHave_日期修改权;

         this.lb_资产分类.Text = _oJingYing.收入或支出;
         this.lb_Caption.Text = "录入" + _oJingYing.收入或支出;

         #region 经营分类
         if( _oJingYing != null ) {
            txt_经营分类.Text = _oJingYing.名称;
         }
         #endregion
      }
      /// <summary>
      /// Focus is set in Shown rather than Load because a control cannot take focus before the form
      /// is visible.
      /// </summary>
      void FrmD_Finance_收入支出_Shown( object sender, EventArgs e )
      {
         this.cb_资产分类.Focus();
      }
      /// <summary>
      /// A null _oJingYing gets the general finance picture. A value other than "收入" or "支出" keeps
      /// the designer image.
      /// </summary>
      private void InitImages() {

         if( _oJingYing == null ) {
            this.img_Big.Image = Common.CommonBiz.GetImageResource( "专业财务" );
         }
         else {
            if( _oJingYing.收入或支出 == "收入" ) {
               this.img_Big.Image = Common.CommonBiz.GetImageResource( "收入" );
            }
            if( _oJingYing.收入或支出 == "支出" ) {
               this.img_Big.Image = Common.CommonBiz.GetImageResource( "支出" );
            }
         }
      }
      /// <summary>
      /// Adds one ComboItem per asset category, sorted by name, then selects the first item. An
      /// empty or null result leaves the list empty with no selection, and OK then stops at the
      /// first check.
      /// </summary>
      private void Init资产分类() {
         Parameters.os_Finance_ZiChan os = Parameters.biz_Finance_ZiChan.Query_osByCond( " order by 名称 asc " );
         if( os != null && os.objs != null && os.objs.Length > 0 ) {
            DevComponents.Editors.ComboItem item;
            foreach( Parameters.o_Finance_ZiChan item_o in os.objs ) {
               item = new DevComponents.Editors.ComboItem();
               item.Text = item_o.名称;
               item.Image = Common.CommonBiz.GetImageResource( item_o.图片编号 );
               item.TextLineAlignment = StringAlignment.Center;
               this.cb_资产分类.Items.Add( item );
            }
         }

         if( this.cb_资产分类.Items.Count > 0 ) {
            this.cb_资产分类.SelectedIndex = 0;
         }
      }
      void btn_Ok_Click( object sender, EventArgs e )
      {
         #region 验证
         if( this.cb_资产分类.Text == ""  ) {
            MessageBox.Show( "请选择资产分类" ,"警告" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
            cb_资产分类.Focus();
            return;
         }
         // Single quotes are doubled so a name containing ' stays inside the SQL literal. No row
         // means the join found only rows with 父ID 54, which is reported as a category no longer
         // in use.
         Parameters.o_Finance_ZiChan oz = Parameters.biz_Finance_ZiChan.Query_oByCond( string.Format( "select * from IM_Finance_资产分类 a left join IM_Finance_资产分类 b on a.图片编号=b.图片编号 where a.名称='{0}' and b.父ID!=54" , cb_资产分类.Text.Replace( "'" , "''" ) ) );
         if( oz == null) {
            MessageBox.Show( "请选择使用状态的资产分类。\r\n您选择的已经停止使用。" , "警告" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
            cb_资产分类.Focus();
            return;
         }

         if( txt_备注.Text.Length > 200 ) {
            MessageBox.Show( "备注内容不能大于200个字符" );
            txt_备注.Select();
            return;
         }

         //--金额
         if( txt_金额.Text == "" ) {
            MessageBox.Show( "金额不能为“0”" , "警告" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
            txt_金额.Focus();
            return;
         }
         // Zero passes here, so an expense may be saved as 0. TextChanged has usually made the
         // amount non-positive already.
         if( _oJingYing.收入或支出 == "支出" ) {
            if( Frame.DataType.decimal_from_obj( txt_金额.Text ) > 0 ) {
               MessageBox.Show( "支出金额不能大于“0”" , "警告" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
               txt_金额.Focus();
               return;
            }
         }

         if( !Frame.DateFun.continue_DateError( this.dateInput_日期.Value ) ) {
            return;
         }

         DateTime nowDate = DateTime.Now;
         // ts.Days truncates toward zero. A date 400 days back gives 400 and prompts: OK returns
         // to editing, Cancel continues.
         TimeSpan ts = nowDate.Subtract( this.dateInput_日期.Value );
         if( Math.Abs( ts.Days ) > 365 ) {
            if( MessageBox.Show( "您录入的日期间隔时间超过365天,是否返回修改？",
                                 "",
                                 MessageBoxButtons.OKCancel ) == DialogResult.OK ) {
               return;
            }
         }

         if( MessageBox.Show( "是否确定保存？" , "警告" , MessageBoxButtons.OKCancel , MessageBoxIcon.Information ) == DialogResult.Cancel ) {
            return;
         }

         #endregion

         // 金额 keeps its sign, negative for expenses, and 余额 is sent as 0.
         Parameters.o_FinanceRecord o = new Parameters.o_FinanceRecord();
         o.日期 = this.dateInput_日期.Value.Date;
         o.收入或支出 = _oJingYing.收入或支出;
         o.操作员 = Frame.global_Set.sNowOperatorName;
         o.备注 = this.txt_备注.Text;
         o.经办人 = this.txt_经办人.Text;
         o.经营分类ID = _oJingYing.经营分类ID;
         o.资产分类ID = oz.资产分类ID;
         o.金额 = Frame.DataType.decimal_from_obj( this.txt_金额.Text );
         o.余额 = 0;

         // An empty string means success. Any other text is shown as the error, and the dialog
         // stays open for correction.
         string str = ( string )Parameters.Biz_Finance.Save_FinanceRecord_收支( o );
         if( str != "" ) {
            MessageBox.Show( str , "警告" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
            return;
         }

         //--检测打印
         if( chk_打印.Checked ) {
            // Printing happens only after a successful save and uses the record's 费用记录ID read from
            // o after the save call.
            Common.ToPrint.print_收入支出打印( o.费用记录ID.ToString() );
         }

         this.DialogResult = System.Windows.Forms.DialogResult.OK;
      }

      private void FrmD_FinanceRecord_KeyDown( object sender , KeyEventArgs e )
      {
         // KeyPreview is true, so Escape cancels from any focused control.
         if( e.KeyCode == Keys.Escape ) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         }
      }

      private void dateInput_日期_KeyDown( object sender , KeyEventArgs e ) {
         if( e.KeyCode == Keys.Enter ) {
            this.cb_资产分类.Focus();
         }
      }
      private void cb_资产分类_KeyDown(object sender, KeyEventArgs e)
      {
         if( e.KeyCode == Keys.Return ) {
            // The whole amount is selected before focusing, so typing replaces the old value
            // instead of appending.
            this.txt_金额.Select( 0 , this.txt_金额.Text.Length );
            this.txt_金额.Focus();
         }
      }

      private void txt_金额_KeyDown(object sender, KeyEventArgs e)
      {
         if( e.KeyCode == Keys.Return ) {
            this.txt_经办人.Focus();
         }
      }

      private void txt_经办人_KeyDown( object sender , KeyEventArgs e )
      {
         if( e.KeyCode == Keys.Return ) {
            this.txt_备注.Focus();
         }
      }

      private void txt_备注_KeyDown( object sender , KeyEventArgs e )
      {
         if( e.KeyCode == Keys.Return ) {
            btn_Ok.PerformClick();
         }
      }

      private void txt_金额_TextChanged( object sender , EventArgs e )
      {
         if( _oJingYing != null ) {
            decimal JinE = Frame.DataType.strToDecimal( this.txt_金额.Text );
            // Setting Text here raises TextChanged again, but the sign is already right on that
            // pass, so it stops after one flip. For example, typing 5 in a 支出 entry gives "-5",
            // with the caret kept after the typed digits.
            if( ( _oJingYing.收入或支出 == "收入" && JinE < 0 ) || ( _oJingYing.收入或支出 == "支出" && JinE > 0 ) ) {
               JinE = -JinE;
               // The caret is kept as a distance from the end. For "5" with the caret at 1,
               // fromEnd is 0; the new text "-5" puts it at 2.
               int fromEnd = this.txt_金额.Text.Length - this.txt_金额.SelectionStart;
               // For income, TrimStart removes every leading '-'. For expense, one '-' is
               // prefixed.
               this.txt_金额.Text = JinE > 0 ? this.txt_金额.Text.TrimStart( '-' ) : "-" + this.txt_金额.Text;
               this.txt_金额.Select( Math.Max( 0 , this.txt_金额.Text.Length - fromEnd ) , 0 );
            }
         }
      }

      /// <summary>
      /// This is the remark handler wired in the designer, so Enter in the remark box runs
      /// btn_Ok_Click.
      /// </summary>
      private void txt_备注_KeyDown_1( object sender , KeyEventArgs e )
      {
         if( e.KeyCode == Keys.Return ) {
            btn_Ok.PerformClick();
         }
      }

   }
}
