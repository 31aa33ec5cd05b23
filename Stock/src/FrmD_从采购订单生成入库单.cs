/*
 * Lists approved purchase orders filtered by an entry-date range, an optional supplier and a text
 * search, and turns the selected order into an inbound stock document. On load the range runs from
 * midnight three days back to now, and the grid is filled. The refresh button and the supplier
 * toggle rebuild the list through refresh_List已审核. OK (the button or Enter) looks up the first
 * selected row's order ID and passes the order to Mod_订单.do_从采购订单生成入库单. On success it stores the
 * result in _oPiaoIn and closes with DialogResult.OK.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using Common;

#endregion

namespace Stock
{
    /// <summary>
    /// 从采购订单生成入库单
    /// </summary>
    public class FrmD_从采购订单生成入库单 : Frame.FrmBaseDialog
    {
        #region 窗体变量
        private System.ComponentModel.IContainer components;

        private PanelEx panel_查询条件;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单审核;
        #endregion

        #region InitializeComponent
        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #endregion

        #region Designer generated code
        

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_查询条件 = new DevComponents.DotNetBar.PanelEx();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_已审核订单查询 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_已审核 = new Common.DateInterval();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_订单审核 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.订单审核_订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_门店ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_查询条件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单审核)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 395);
            this.panel_Bottom.Size = new System.Drawing.Size(820, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(579, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(820, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(730, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(820, 40);
            this.lb_Caption.Text = "选择采购订单";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_订单审核);
            this.panel_Main.Controls.Add(this.panel_查询条件);
            this.panel_Main.Size = new System.Drawing.Size(820, 439);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_查询条件, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_订单审核, 0);
            // 
            // panel_查询条件
            // 
            this.panel_查询条件.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_查询条件.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_查询条件.Controls.Add(this.label6);
            this.panel_查询条件.Controls.Add(this.btn_已审核订单查询);
            this.panel_查询条件.Controls.Add(this.dtp_已审核);
            this.panel_查询条件.Controls.Add(this.txt_票号);
            this.panel_查询条件.Controls.Add(this.label8);
            this.panel_查询条件.Controls.Add(this.txt_供应商);
            this.panel_查询条件.Controls.Add(this.btn_供应商);
            this.panel_查询条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_查询条件.Location = new System.Drawing.Point(0, 0);
            this.panel_查询条件.Name = "panel_查询条件";
            this.panel_查询条件.Size = new System.Drawing.Size(820, 40);
            this.panel_查询条件.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_查询条件.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_查询条件.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_查询条件.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_查询条件.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_查询条件.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_查询条件.Style.GradientAngle = 90;
            this.panel_查询条件.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 14);
            this.label6.TabIndex = 74;
            this.label6.Text = "日期";
            // 
            // btn_已审核订单查询
            // 
            this.btn_已审核订单查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_已审核订单查询.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btn_已审核订单查询.Location = new System.Drawing.Point(738, 5);
            this.btn_已审核订单查询.Name = "btn_已审核订单查询";
            this.btn_已审核订单查询.Size = new System.Drawing.Size(73, 30);
            this.btn_已审核订单查询.TabIndex = 77;
            this.btn_已审核订单查询.Text = "刷新(&R)";
            this.btn_已审核订单查询.Click += new System.EventHandler(this.btn_已审核订单查询_Click);
            // 
            // dtp_已审核
            // 
            this.dtp_已审核._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_已审核._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_已审核._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_已审核._IsHorizontal = true;
            this.dtp_已审核.BackColor = System.Drawing.Color.Transparent;
            this.dtp_已审核.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_已审核.Location = new System.Drawing.Point(37, 10);
            this.dtp_已审核.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_已审核.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_已审核.Name = "dtp_已审核";
            this.dtp_已审核.Size = new System.Drawing.Size(320, 23);
            this.dtp_已审核.TabIndex = 73;
            // 
            // txt_票号
            // 
            // 
            // 
            // 
            this.txt_票号.Border.Class = "TextBoxBorder";
            this.txt_票号.FocusHighlightEnabled = true;
            this.txt_票号.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_票号.Location = new System.Drawing.Point(634, 10);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(100, 23);
            this.txt_票号.TabIndex = 76;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(539, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 14);
            this.label8.TabIndex = 75;
            this.label8.Text = "订单票号/公司";
            // 
            // txt_供应商
            // 
            // 
            // 
            // 
            this.txt_供应商.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_供应商.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Silver;
            this.txt_供应商.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_供应商.BackgroundStyle.Class = "";
            this.txt_供应商.LineColor = System.Drawing.Color.Silver;
            this.txt_供应商.Location = new System.Drawing.Point(435, 12);
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.Size = new System.Drawing.Size(100, 19);
            this.txt_供应商.TabIndex = 72;
            // 
            // btn_供应商
            // 
            this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_供应商.Location = new System.Drawing.Point(361, 9);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(70, 24);
            this.btn_供应商.TabIndex = 71;
            this.btn_供应商.Text = "供应商";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // dgv_订单审核
            // 
            this.dgv_订单审核.AllowUserToAddRows = false;
            this.dgv_订单审核.AllowUserToDeleteRows = false;
            this.dgv_订单审核.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_订单审核.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_订单审核.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_订单审核.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_订单审核.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单审核_订单票ID,
            this.订单审核_供应商ID,
            this.订单审核_录入日期,
            this.订单审核_票号,
            this.订单审核_品种数,
            this.订单审核_订单金额,
            this.订单审核_供应商名称,
            this.订单审核_经办人,
            this.订单审核_操作员,
            this.订单审核_单据号,
            this.订单审核_备注,
            this.订单审核_交货日期,
            this.订单审核_门店ID,
            this.订单审核_状态});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_订单审核.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_订单审核.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_订单审核.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_订单审核.Location = new System.Drawing.Point(0, 40);
            this.dgv_订单审核.Name = "dgv_订单审核";
            this.dgv_订单审核.ReadOnly = true;
            this.dgv_订单审核.RowHeadersWidth = 25;
            this.dgv_订单审核.RowTemplate.Height = 23;
            this.dgv_订单审核.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_订单审核.ShowCellToolTips = false;
            this.dgv_订单审核.Size = new System.Drawing.Size(820, 355);
            this.dgv_订单审核.TabIndex = 11;
            // 
            // 订单审核_订单票ID
            // 
            this.订单审核_订单票ID.DataPropertyName = "订单票ID";
            this.订单审核_订单票ID.HeaderText = "订单票ID";
            this.订单审核_订单票ID.Name = "订单审核_订单票ID";
            this.订单审核_订单票ID.ReadOnly = true;
            this.订单审核_订单票ID.Visible = false;
            // 
            // 订单审核_供应商ID
            // 
            this.订单审核_供应商ID.DataPropertyName = "供应商ID";
            this.订单审核_供应商ID.HeaderText = "供应商ID";
            this.订单审核_供应商ID.Name = "订单审核_供应商ID";
            this.订单审核_供应商ID.ReadOnly = true;
            this.订单审核_供应商ID.ToolTipText = "供应商ID";
            this.订单审核_供应商ID.Visible = false;
            // 
            // 订单审核_录入日期
            // 
            this.订单审核_录入日期.DataPropertyName = "录入日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.订单审核_录入日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.订单审核_录入日期.HeaderText = "录入日期";
            this.订单审核_录入日期.Name = "订单审核_录入日期";
            this.订单审核_录入日期.ReadOnly = true;
            this.订单审核_录入日期.Width = 80;
            // 
            // 订单审核_票号
            // 
            this.订单审核_票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.订单审核_票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.订单审核_票号.HeaderText = "票号";
            this.订单审核_票号.Name = "订单审核_票号";
            this.订单审核_票号.ReadOnly = true;
            this.订单审核_票号.ToolTipText = "订单票号";
            // 
            // 订单审核_品种数
            // 
            this.订单审核_品种数.DataPropertyName = "品种数";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.订单审核_品种数.DefaultCellStyle = dataGridViewCellStyle6;
            this.订单审核_品种数.HeaderText = "品种数";
            this.订单审核_品种数.Name = "订单审核_品种数";
            this.订单审核_品种数.ReadOnly = true;
            this.订单审核_品种数.ToolTipText = "品种数";
            this.订单审核_品种数.Width = 55;
            // 
            // 订单审核_订单金额
            // 
            this.订单审核_订单金额.DataPropertyName = "订单金额";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            this.订单审核_订单金额.DefaultCellStyle = dataGridViewCellStyle7;
            this.订单审核_订单金额.HeaderText = "订单金额";
            this.订单审核_订单金额.Name = "订单审核_订单金额";
            this.订单审核_订单金额.ReadOnly = true;
            this.订单审核_订单金额.Width = 75;
            // 
            // 订单审核_供应商名称
            // 
            this.订单审核_供应商名称.DataPropertyName = "供应商名称";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.订单审核_供应商名称.DefaultCellStyle = dataGridViewCellStyle8;
            this.订单审核_供应商名称.HeaderText = "供应商";
            this.订单审核_供应商名称.Name = "订单审核_供应商名称";
            this.订单审核_供应商名称.ReadOnly = true;
            this.订单审核_供应商名称.Width = 165;
            // 
            // 订单审核_经办人
            // 
            this.订单审核_经办人.DataPropertyName = "经办人";
            this.订单审核_经办人.HeaderText = "经办人";
            this.订单审核_经办人.Name = "订单审核_经办人";
            this.订单审核_经办人.ReadOnly = true;
            this.订单审核_经办人.Width = 70;
            // 
            // 订单审核_操作员
            // 
            this.订单审核_操作员.DataPropertyName = "操作员";
            this.订单审核_操作员.HeaderText = "操作员";
            this.订单审核_操作员.Name = "订单审核_操作员";
            this.订单审核_操作员.ReadOnly = true;
            this.订单审核_操作员.Visible = false;
            this.订单审核_操作员.Width = 70;
            // 
            // 订单审核_单据号
            // 
            this.订单审核_单据号.DataPropertyName = "单据号";
            this.订单审核_单据号.HeaderText = "单据号";
            this.订单审核_单据号.Name = "订单审核_单据号";
            this.订单审核_单据号.ReadOnly = true;
            this.订单审核_单据号.ToolTipText = "单据号";
            // 
            // 订单审核_备注
            // 
            this.订单审核_备注.DataPropertyName = "备注";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.订单审核_备注.DefaultCellStyle = dataGridViewCellStyle9;
            this.订单审核_备注.HeaderText = "备注";
            this.订单审核_备注.Name = "订单审核_备注";
            this.订单审核_备注.ReadOnly = true;
            this.订单审核_备注.ToolTipText = "备注";
            this.订单审核_备注.Visible = false;
            // 
            // 订单审核_交货日期
            // 
            this.订单审核_交货日期.DataPropertyName = "交货日期";
            dataGridViewCellStyle10.Format = "yyyy-MM-dd";
            dataGridViewCellStyle10.NullValue = null;
            this.订单审核_交货日期.DefaultCellStyle = dataGridViewCellStyle10;
            this.订单审核_交货日期.HeaderText = "交货日期";
            this.订单审核_交货日期.Name = "订单审核_交货日期";
            this.订单审核_交货日期.ReadOnly = true;
            this.订单审核_交货日期.ToolTipText = "订单交货日期";
            this.订单审核_交货日期.Width = 80;
            // 
            // 订单审核_门店ID
            // 
            this.订单审核_门店ID.DataPropertyName = "门店ID";
            this.订单审核_门店ID.HeaderText = "门店ID";
            this.订单审核_门店ID.Name = "订单审核_门店ID";
            this.订单审核_门店ID.ReadOnly = true;
            this.订单审核_门店ID.Visible = false;
            // 
            // 订单审核_状态
            // 
            this.订单审核_状态.DataPropertyName = "状态";
            this.订单审核_状态.HeaderText = "状态";
            this.订单审核_状态.Name = "订单审核_状态";
            this.订单审核_状态.ReadOnly = true;
            // 
            // FrmD_从采购订单生成入库单
            // 
            this.ClientSize = new System.Drawing.Size(820, 479);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_从采购订单生成入库单";
            this.Text = "从采购订单生成入库单";
            this.Load += new System.EventHandler(this.FrmD_从采购订单生成入库单_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_查询条件.ResumeLayout(false);
            this.panel_查询条件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单审核)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        #region 生成器变量
        private DataGridViewTextBoxColumn 订单审核_订单票ID;
        private DataGridViewTextBoxColumn 订单审核_供应商ID;
        private DataGridViewTextBoxColumn 订单审核_录入日期;
        private DataGridViewTextBoxColumn 订单审核_票号;
        private DataGridViewTextBoxColumn 订单审核_品种数;
        private DataGridViewTextBoxColumn 订单审核_订单金额;
        private DataGridViewTextBoxColumn 订单审核_供应商名称;
        private DataGridViewTextBoxColumn 订单审核_经办人;
        private DataGridViewTextBoxColumn 订单审核_操作员;
        private DataGridViewTextBoxColumn 订单审核_单据号;
        private DataGridViewTextBoxColumn 订单审核_备注;
        private DataGridViewTextBoxColumn 订单审核_交货日期;
        private DataGridViewTextBoxColumn 订单审核_门店ID;
        private DataGridViewTextBoxColumn 订单审核_状态;
        private System.Windows.Forms.Label label6;
        private ButtonX btn_已审核订单查询;
        private DateInterval dtp_已审核;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private System.Windows.Forms.Label label8;
        private Frame.MyControls.LableLine txt_供应商;
        private ButtonX btn_供应商;
        #endregion

        /// <summary>
        /// Assigned only after a successful generation in btn_Ok_Click, so it stays null when the
        /// dialog closes without one.
        /// </summary>
        public Parameters.o_Piao_In _oPiaoIn;

        #region 构造方法
        public FrmD_从采购订单生成入库单()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region 事件
        #region Load
        private void FrmD_从采购订单生成入库单_Load(object sender, EventArgs e)
        {
            // The designer columns bind through DataPropertyName, so auto-generation is off to
            // stop extra columns being added for every property of the bound objects.
            this.dgv_订单审核.AutoGenerateColumns = false;
            // Formatting with a fixed midnight time and parsing back drops the time of day. For
            // example, at 14:30 on day N the range starts at 00:00 on day N-3.
            this.dtp_已审核._BeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd 00:00:00"));
            this.dtp_已审核._EndDate = DateTime.Now; 
            this.refresh_List已审核();
        }
        #endregion
        #endregion

        private void btn_已审核订单查询_Click(object sender, EventArgs e)
        {
            this.refresh_List已审核();
        }

        /// <summary>
        /// Works as a toggle. If a supplier is shown, a click clears the filter and refreshes.
        /// Otherwise it opens the picker; on OK the supplier object goes into Tag, where
        /// refresh_List已审核 reads its ID, and the name goes into Text. Cancelling leaves everything
        /// unchanged and does not refresh.
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // A non-empty Text marks an active supplier filter, so Text and Tag must always be set
            // and cleared together.
            if (this.txt_供应商.Text != "")
            {
                this.txt_供应商.Text = "";
                this.txt_供应商.Tag = null;
                btn_供应商.Text = "供应商";
                this.refresh_List已审核();
                return;
            }
            Common.FrmD_ChooseSupplier oFrmD_ChooseSupplier = new Common.FrmD_ChooseSupplier();
            if (oFrmD_ChooseSupplier.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            else
            {
                this.txt_供应商.Tag = oFrmD_ChooseSupplier.oSupplier;
                this.txt_供应商.Text = oFrmD_ChooseSupplier.oSupplier.名称.ToString();
                btn_供应商.Text = "供应商(&O)";
                this.refresh_List已审核();
            }
        }

        #region 刷新订单列表
        /// <summary>
        /// Builds a where-clause string and queries matching orders. The date condition always
        /// comes first, so each later piece can begin with " and ". For example, supplier 5 and
        /// search text A'B add "and 供应商ID = 5 and (票号 like '%A''B%' or 供应商名称 like '%A''B%')".
        /// </summary>
        private void refresh_List已审核()
        {
            string whereStr = "";
            Parameters.os_Piao_In_Order o = null;
            DataSet dsSupplier = null;
            string filter = " and 审核状态 = 1 and 单据状态=0 and 退货=0 and 备注 not like '%盘点更改生成%'";

            // Cleared before querying, so a null result leaves the grid empty rather than showing
            // stale rows.
            this.dgv_订单审核.DataSource = null;

            string[] array = new string[6];
            array[0] = whereStr;
            array[1] = "录入日期" + " >='";
            array[2] = this.dtp_已审核._strBeginDate;
            array[3] = "' and " + "录入日期" + " <='";
            array[4] = this.dtp_已审核._strEndDate;
            array[5] = "'";
            whereStr = string.Concat(array);
            if (this.txt_供应商.Tag != null) // 供应商
                whereStr = whereStr + " and 供应商ID = " + ((Parameters.o_Supplier)this.txt_供应商.Tag).供应商ID;
            if (this.txt_票号.Text != "") // 票号
            {
                // Doubling single quotes lets the text sit inside the quoted LIKE literal.
                string 票号 = this.txt_票号.Text.Replace("'", "''");
                whereStr = whereStr + " and (" + "票号" + " like '%" + 票号 + "%' or 供应商名称 like '%" + 票号 + "%')";
            }
            // The warehouse limit applies only when LimitLibID is non-zero and chain mode is on.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                whereStr = whereStr + " and 仓库=" + Frame.global_Set.LimitLibID.ToString();
            whereStr = whereStr + filter;

            o = Parameters.biz_Piao_In_Order.Query_osByCond(whereStr);
            if (o == null)
                return;

            dsSupplier = (new Parameters.db_Supplier()).SelectAll();
            this.dgv_订单审核.DataSource = o.objs;

            // The supplier-name cell of each bound row is overwritten with the 触发进货 field of the
            // matching row in the full supplier table. A null ID or a missing match throws inside
            // the try, and the row keeps its bound value.
            foreach (DataGridViewRow row in this.dgv_订单审核.Rows)
            {
                try
                {
                    row.Cells["订单审核_供应商名称"].Value = (dsSupplier.Tables[0].Select("供应商ID=" + row.Cells["订单审核_供应商ID"].Value.ToString())[0]["触发进货"]).ToString();
                }
                catch (Exception) { }
            }
        }
        #endregion

        #region 确定按钮
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string _ids="";
            Parameters.o_Piao_In_Order _orderPiaoIn = null;
            Parameters.o_Piao_In oPiaoIn = null;

            if (dgv_订单审核.Rows.Count < 1)
            {
                MessageBox.Show("请选择订单进行生成！");
                return;
            }

            if (dgv_订单审核.SelectedRows.Count < 1)
            {
                MessageBox.Show("请选择订单进行生成！");
                return;
            }

            // Only the first entry of SelectedRows is used, even if several rows are selected.
            _ids = this.dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString();

            _orderPiaoIn = Parameters.biz_Piao_In_Order.Query_oByID(_ids);

            if (_orderPiaoIn == null)
            {
                MessageBox.Show("未找到该订单信息！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (Mod_订单.do_从采购订单生成入库单(_orderPiaoIn, out oPiaoIn) == false)
            {
                // btn_Ok has DialogResult None, so the dialog stays open here. It closes only
                // through the explicit OK path below.
                this.DialogResult = DialogResult.None;
                return;
            }

            _oPiaoIn = oPiaoIn;

            MessageBox.Show("生成入库单成功！");

            this.DialogResult = DialogResult.OK;

            this.Close();
        }
        #endregion

        /// <summary>
        /// Because Enter is taken here, pressing it in the ticket text box runs OK instead of a
        /// refresh.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter triggers OK whatever control has focus. Returning true stops the key from
                // reaching normal handling.
                this.btn_Ok.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
