using System;
using System.Windows.Forms;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Layout;
using BaseObject=Parameters.BaseObject;
namespace Finance
{
    partial class Frm_SuppliePiaoPay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SuppliePiaoPay));
            DevComponents.DotNetBar.ElementStyle elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label84 = new DevComponents.DotNetBar.LabelX();
            this.btn_select_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.txb_供应商 = new Frame.TextBoxLine();
            this.label17 = new DevComponents.DotNetBar.LabelX();
            this.ucPanel1 = new Frame.MyControls.ucPanel();
            this.dataGridView1 = new Frame.MyControls.dgvToolButton();
            this.合计1 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dgv_TotalOfMyReceipt = new DevComponents.DotNetBar.LabelX();
            this.lbl_TotalMoney_应收 = new DevComponents.DotNetBar.LabelX();
            this.ucPanel5 = new Frame.MyControls.ucPanel();
            this.dateInterval1 = new Common.DateInterval();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTimeInput2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.sbtn_Print = new DevComponents.DotNetBar.ButtonX();
            this.sbtn_ThisYear = new DevComponents.DotNetBar.ButtonX();
            this.sbtn_ThisMonth = new DevComponents.DotNetBar.ButtonX();
            this.sbtn_Priview = new DevComponents.DotNetBar.ButtonX();
            this.sbtn_LastMonth = new DevComponents.DotNetBar.ButtonX();
            this.sbtn_Today = new DevComponents.DotNetBar.ButtonX();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEx1)).BeginInit();
            this.ucPanel1.SuspendLayout();
            this.ucPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ShowLabel
            // 
            this._ShowLabel.Location = new System.Drawing.Point(364, 3);
            this._ShowLabel.Size = new System.Drawing.Size(256, 24);
            // 
            // _Panel_UP_Left
            // 
            this._Panel_UP_Left.Size = new System.Drawing.Size(360, 31);
            // 
            // labl_浏览
            // 
            this.labl_浏览.Location = new System.Drawing.Point(37, 3);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.AutoScrollMinSize = new System.Drawing.Size(1226, 0);
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.panel3.Controls.Add(this.comboBoxEx1);
            this.panel3.Controls.Add(this.label84);
            this.panel3.Controls.Add(this.btn_select_供应商);
            this.panel3.Controls.Add(this.txb_供应商);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(587, 116);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(202, 440);
            this.panel3.TabIndex = 5;
            this.panel3.Visible = false;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "";
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 16;
            this.comboBoxEx1.Items.AddRange(new object[] {
            "应付供应商",
            "已付供应商"});
            this.comboBoxEx1.Location = new System.Drawing.Point(39, 44);
            this.comboBoxEx1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(147, 22);
            this.comboBoxEx1.TabIndex = 15;
            this.comboBoxEx1.SelectedValueChanged += new System.EventHandler(this.comboBoxEx1_SelectedValueChanged);
            // 
            // label84
            // 
            // 
            // 
            // 
            this.label84.BackgroundStyle.Class = "";
            this.label84.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label84.Location = new System.Drawing.Point(4, 43);
            this.label84.Margin = new System.Windows.Forms.Padding(0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(34, 24);
            this.label84.TabIndex = 14;
            this.label84.Text = "类型:";
            this.label84.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btn_select_供应商
            // 
            this.btn_select_供应商.ForeColor = System.Drawing.Color.Black;
            this.btn_select_供应商.Location = new System.Drawing.Point(147, 9);
            this.btn_select_供应商.Margin = new System.Windows.Forms.Padding(4);
            this.btn_select_供应商.Name = "btn_select_供应商";
            this.btn_select_供应商.Size = new System.Drawing.Size(24, 24);
            this.btn_select_供应商.TabIndex = 7;
            this.btn_select_供应商.Text = "...";
            this.btn_select_供应商.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Near;
            this.btn_select_供应商.Click += new System.EventHandler(this.btn_select_供应商_Click);
            // 
            // txb_供应商
            // 
            this.txb_供应商.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.txb_供应商.Border.Class = "TextBoxBorder";
            this.txb_供应商.ForeColor = System.Drawing.Color.Black;
            this.txb_供应商.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(183)))), ((int)(((byte)(227)))));
            this.txb_供应商.Location = new System.Drawing.Point(39, 9);
            this.txb_供应商.Margin = new System.Windows.Forms.Padding(4);
            this.txb_供应商.Name = "txb_供应商";
            this.txb_供应商.ReadOnly = true;
            this.txb_供应商.Size = new System.Drawing.Size(105, 25);
            this.txb_供应商.TabIndex = 6;
            this.txb_供应商.TabStop = false;
            // 
            // label17
            // 
            // 
            // 
            // 
            this.label17.BackgroundStyle.Class = "";
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label17.Location = new System.Drawing.Point(0, 9);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 24);
            this.label17.TabIndex = 0;
            this.label17.Text = "供应商:";
            this.label17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ucPanel1
            // 
            this.ucPanel1.BackColor = System.Drawing.Color.White;
            this.ucPanel1.BackgroundStyle.Class = "";
            this.ucPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.ucPanel1.Controls.Add(this.dataGridView1);
            this.ucPanel1.Controls.Add(this.合计1);
            this.ucPanel1.Controls.Add(this.label1);
            this.ucPanel1.Controls.Add(this.labelX1);
            this.ucPanel1.Controls.Add(this.dgv_TotalOfMyReceipt);
            this.ucPanel1.Controls.Add(this.lbl_TotalMoney_应收);
            this.ucPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanel1.Location = new System.Drawing.Point(0, 116);
            this.ucPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.ucPanel1.Name = "ucPanel1";
            this.ucPanel1.Size = new System.Drawing.Size(587, 440);
            this.ucPanel1.TabIndex = 6;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowEditToAddData = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.dgv_Using = null;
            this.dataGridView1.ExcelCaption = null;
            this.dataGridView1.isToExcelAndPrint = true;
            this.dataGridView1.Location = new System.Drawing.Point(-1, -1);
            this.dataGridView1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Right;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NoShowColumns = null;
            this.dataGridView1.Size = new System.Drawing.Size(587, 415);
            this.dataGridView1.TabIndex = 26;
            this.dataGridView1.TheEndText = null;
            this.dataGridView1.TheEndText_Collection = null;
            this.dataGridView1.TheHeaderText = null;
            // 
            // 合计1
            // 
            // 
            // 
            // 
            this.合计1.BackgroundStyle.Class = "";
            this.合计1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.合计1.Location = new System.Drawing.Point(112, 414);
            this.合计1.Margin = new System.Windows.Forms.Padding(4);
            this.合计1.Name = "合计1";
            this.合计1.Size = new System.Drawing.Size(233, 24);
            this.合计1.TabIndex = 18;
            this.合计1.Text = "合计[注：...日期为原始单据的输入日期]";
            // 
            // label1
            // 
            // 
            // 
            // 
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.label1.Location = new System.Drawing.Point(3, 416);
            this.label1.Margin = new System.Windows.Forms.Padding(4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 24);
            this.label1.TabIndex = 17;
            this.label1.Text = "合计[注：无...]:";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(563, 49);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(15, 20);
            this.labelX1.TabIndex = 1;
            this.labelX1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelX1_MouseDoubleClick);
            // 
            // dgv_TotalOfMyReceipt
            // 
            this.dgv_TotalOfMyReceipt.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.dgv_TotalOfMyReceipt.BackgroundStyle.Class = "";
            this.dgv_TotalOfMyReceipt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.dgv_TotalOfMyReceipt.ForeColor = System.Drawing.Color.Red;
            this.dgv_TotalOfMyReceipt.Location = new System.Drawing.Point(389, 43);
            this.dgv_TotalOfMyReceipt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgv_TotalOfMyReceipt.Name = "dgv_TotalOfMyReceipt";
            this.dgv_TotalOfMyReceipt.Size = new System.Drawing.Size(80, 44);
            this.dgv_TotalOfMyReceipt.TabIndex = 2;
            // 
            // lbl_TotalMoney_应收
            // 
            this.lbl_TotalMoney_应收.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_TotalMoney_应收.BackgroundStyle.Class = "";
            this.lbl_TotalMoney_应收.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lbl_TotalMoney_应收.Location = new System.Drawing.Point(236, 16);
            this.lbl_TotalMoney_应收.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbl_TotalMoney_应收.Name = "lbl_TotalMoney_应收";
            this.lbl_TotalMoney_应收.Size = new System.Drawing.Size(114, 20);
            this.lbl_TotalMoney_应收.TabIndex = 0;
            this.lbl_TotalMoney_应收.Text = "labelX1";
            // 
            // ucPanel5
            // 
            this.ucPanel5.BackgroundStyle.Class = "";
            this.ucPanel5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.ucPanel5.Controls.Add(this.sbtn_Priview);
            this.ucPanel5.Controls.Add(this.sbtn_Print);
            this.ucPanel5.Controls.Add(this.sbtn_ThisYear);
            this.ucPanel5.Controls.Add(this.sbtn_ThisMonth);
            this.ucPanel5.Controls.Add(this.dateInterval1);
            this.ucPanel5.Controls.Add(this.dateTimeInput1);
            this.ucPanel5.Controls.Add(this.dateTimeInput2);
            this.ucPanel5.Controls.Add(this.labelX2);
            this.ucPanel5.Controls.Add(this.sbtn_LastMonth);
            this.ucPanel5.Controls.Add(this.sbtn_Today);
            this.ucPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPanel5.Location = new System.Drawing.Point(0, 34);
            this.ucPanel5.Margin = new System.Windows.Forms.Padding(4);
            this.ucPanel5.Name = "ucPanel5";
            this.ucPanel5.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucPanel5.Size = new System.Drawing.Size(789, 82);
            this.ucPanel5.TabIndex = 31;
            this.ucPanel5.Text = "tlpPanel3";
            // 
            // dateInterval1
            // 
            this.dateInterval1._BeginDate = new System.DateTime(2010, 11, 5, 12, 53, 9, 984);
            this.dateInterval1._CurrentDate = new System.DateTime(2012, 9, 26, 11, 31, 22, 921);
            this.dateInterval1._EndDate = new System.DateTime(2010, 11, 12, 12, 53, 9, 984);
            this.dateInterval1._IsHorizontal = true;
            this.dateInterval1.Location = new System.Drawing.Point(4, 41);
            this.dateInterval1.Margin = new System.Windows.Forms.Padding(4);
            this.dateInterval1.Name = "dateInterval1";
            this.dateInterval1.Size = new System.Drawing.Size(331, 31);
            this.dateInterval1.TabIndex = 10;
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "yyyy-MM-dd";
            this.dateTimeInput1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.dateTimeInput1.IsPopupCalendarOpen = false;
            this.dateTimeInput1.Location = new System.Drawing.Point(75, 3);
            this.dateTimeInput1.Margin = new System.Windows.Forms.Padding(4);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.TextColor = System.Drawing.Color.Black;
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderBottomWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(226)))));
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderLeftWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderRightWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2008, 3, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.ShowWeekNumbers = true;
            this.dateTimeInput1.MonthCalendar.TitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(185)))), ((int)(((byte)(228)))));
            this.dateTimeInput1.MonthCalendar.TitleStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.TitleStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dateTimeInput1.MonthCalendar.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.dateTimeInput1.MonthCalendar.TitleStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(226)))));
            this.dateTimeInput1.MonthCalendar.TitleStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TitleStyle.TextColor = System.Drawing.Color.Black;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.TrailingForeColor = System.Drawing.Color.Black;
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(123, 25);
            this.dateTimeInput1.TabIndex = 7;
            this.dateTimeInput1.Value = new System.DateTime(2009, 5, 5, 12, 14, 0, 0);
            this.dateTimeInput1.ValueChanged += new System.EventHandler(this.dateTimeInput1_ValueChanged);
            // 
            // dateTimeInput2
            // 
            this.dateTimeInput2.BackgroundStyle.Class = "";
            this.dateTimeInput2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput2.ButtonDropDown.Visible = true;
            this.dateTimeInput2.CustomFormat = "yyyy-MM-dd";
            this.dateTimeInput2.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.dateTimeInput2.IsPopupCalendarOpen = false;
            this.dateTimeInput2.Location = new System.Drawing.Point(75, 42);
            this.dateTimeInput2.Margin = new System.Windows.Forms.Padding(4);
            // 
            // 
            // 
            this.dateTimeInput2.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.dateTimeInput2.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.BackgroundStyle.TextColor = System.Drawing.Color.Black;
            this.dateTimeInput2.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderBottomWidth = 1;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(226)))));
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderLeftWidth = 1;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderRightWidth = 1;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateTimeInput2.MonthCalendar.DisplayMonth = new System.DateTime(2008, 3, 1, 0, 0, 0, 0);
            this.dateTimeInput2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.ShowWeekNumbers = true;
            this.dateTimeInput2.MonthCalendar.TitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(185)))), ((int)(((byte)(228)))));
            this.dateTimeInput2.MonthCalendar.TitleStyle.BackColorGradientAngle = 90;
            this.dateTimeInput2.MonthCalendar.TitleStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dateTimeInput2.MonthCalendar.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.dateTimeInput2.MonthCalendar.TitleStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(226)))));
            this.dateTimeInput2.MonthCalendar.TitleStyle.Class = "";
            this.dateTimeInput2.MonthCalendar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.TitleStyle.TextColor = System.Drawing.Color.Black;
            this.dateTimeInput2.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput2.MonthCalendar.TrailingForeColor = System.Drawing.Color.Black;
            this.dateTimeInput2.Name = "dateTimeInput2";
            this.dateTimeInput2.Size = new System.Drawing.Size(123, 25);
            this.dateTimeInput2.TabIndex = 8;
            this.dateTimeInput2.Value = new System.DateTime(2009, 5, 5, 0, 0, 0, 0);
            this.dateTimeInput2.ValueChanged += new System.EventHandler(this.dateTimeInput2_ValueChanged);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX2.Location = new System.Drawing.Point(4, 2);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(62, 29);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "关键日期:";
            // 
            // sbtn_Print
            // 
            this.sbtn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.sbtn_Print.Location = new System.Drawing.Point(572, 40);
            this.sbtn_Print.Name = "sbtn_Print";
            this.sbtn_Print.Size = new System.Drawing.Size(102, 28);
            this.sbtn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sbtn_Print.TabIndex = 13;
            this.sbtn_Print.Text = "打印";
            this.sbtn_Print.Visible = false;
            this.sbtn_Print.Click += new System.EventHandler(this.sbtn_Print_Click);
            // 
            // sbtn_ThisYear
            // 
            this.sbtn_ThisYear.Location = new System.Drawing.Point(341, 2);
            this.sbtn_ThisYear.Name = "sbtn_ThisYear";
            this.sbtn_ThisYear.Size = new System.Drawing.Size(69, 24);
            this.sbtn_ThisYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sbtn_ThisYear.TabIndex = 12;
            this.sbtn_ThisYear.Text = "今年";
            this.sbtn_ThisYear.Click += new System.EventHandler(this.sbtn_ThisYear_Click);
            // 
            // sbtn_ThisMonth
            // 
            this.sbtn_ThisMonth.Location = new System.Drawing.Point(263, 2);
            this.sbtn_ThisMonth.Name = "sbtn_ThisMonth";
            this.sbtn_ThisMonth.Size = new System.Drawing.Size(69, 24);
            this.sbtn_ThisMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sbtn_ThisMonth.TabIndex = 11;
            this.sbtn_ThisMonth.Text = "本月";
            this.sbtn_ThisMonth.Click += new System.EventHandler(this.sbtn_ThisMonth_Click);
            // 
            // sbtn_Priview
            // 
            this.sbtn_Priview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.sbtn_Priview.Location = new System.Drawing.Point(572, 5);
            this.sbtn_Priview.Name = "sbtn_Priview";
            this.sbtn_Priview.Size = new System.Drawing.Size(102, 28);
            this.sbtn_Priview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sbtn_Priview.TabIndex = 14;
            this.sbtn_Priview.Text = "打印设置";
            this.sbtn_Priview.Visible = false;
            this.sbtn_Priview.Click += new System.EventHandler(this.sbtn_Priview_Click);
            // 
            // sbtn_LastMonth
            // 
            this.sbtn_LastMonth.Location = new System.Drawing.Point(485, 2);
            this.sbtn_LastMonth.Name = "sbtn_LastMonth";
            this.sbtn_LastMonth.Size = new System.Drawing.Size(69, 24);
            this.sbtn_LastMonth.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sbtn_LastMonth.TabIndex = 15;
            this.sbtn_LastMonth.Text = "上月";
            this.sbtn_LastMonth.Click += new System.EventHandler(this.sbtn_LastMonth_Click);
            // 
            // sbtn_Today
            // 
            this.sbtn_Today.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.sbtn_Today.FocusCuesEnabled = false;
            this.sbtn_Today.Location = new System.Drawing.Point(413, 2);
            this.sbtn_Today.Name = "sbtn_Today";
            this.sbtn_Today.Size = new System.Drawing.Size(69, 24);
            this.sbtn_Today.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sbtn_Today.TabIndex = 16;
            this.sbtn_Today.Text = "今天";
            this.sbtn_Today.Click += new System.EventHandler(this.sbtn_Today_Click);
            // 
            // Frm_SuppliePiaoPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 556);
            this.Controls.Add(this.ucPanel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ucPanel5);
            this.Icon = global::Finance.Properties.Resources.Icon1;
            this.Name = "Frm_SuppliePiaoPay";
            this.SetSkinHeight = 50;
            this.Text = "供应商往来明细";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_SuppliePiaoPay_FormClosed);
            this.Load += new System.EventHandler(this.Frm_SuppliePiaoPay_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEx1)).EndInit();
            this.ucPanel1.ResumeLayout(false);
            this.ucPanel1.PerformLayout();
            this.ucPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panel3;
        private LabelX label17;
        ButtonX btn_select_供应商;
        Frame.TextBoxLine txb_供应商;
        private LabelX label84;
        private Frame.MyControls.ucPanel ucPanel1;
        private Frame.MyControls.ucPanel ucPanel5;
        private Common.DateInterval dateInterval1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput2;
        private LabelX labelX2;
        ButtonX sbtn_Print;
        private ButtonX sbtn_ThisYear;
        private ButtonX sbtn_ThisMonth;
        private ButtonX sbtn_Priview;
        private ButtonX sbtn_LastMonth;
        private ButtonX sbtn_Today;
        private LabelX labelX1;
        private LabelX lbl_TotalMoney_应收;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private LabelX dgv_TotalOfMyReceipt;
        private LabelX label1;
        private LabelX 合计1;
        public Frame.MyControls.dgvToolButton dataGridView1;
    }
}
