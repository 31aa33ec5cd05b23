/*
 * A Windows Forms screen that checks every customer's advance-payment balance against a recomputed
 * total and lists the customers where they differ. Star_搜素异常预收 loads the customer table and builds
 * an empty result table bound to the upper grid. Check_预收与统计预收 then walks the customers from
 * _当前数组下标, adding mismatches through Add_异常预收. The button's caption acts as the state (start,
 * pause, resume, finish, reset), and pausing works because the loop pumps messages. Selecting a
 * result row loads that customer's advance-payment ledger into the lower grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Finance
{
    public class FrmQ_查询异常预收 : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_预收差异;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Button btn_控制进度条;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客ID;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票据来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计预收款;

        #region 变量
        /// <summary>
        /// Index of the next customer row to check. It survives a pause so a resume continues from
        /// there, and Clear_变量 resets it to 0.
        /// </summary>
        private int _当前数组下标 = 0;

        //预收异常
        private DataTable _dt_顾客预收 = null;
        /// <summary>
        /// Mismatched customers only, bound to dgv_预收差异. Its column names match the grid columns'
        /// DataPropertyName values.
        /// </summary>
        private DataTable _dt_预收差异 = null;
        /// <summary>
        /// The checking loop reads this on each pass. A pause click sets it to false while the loop
        /// is still running inside an earlier click.
        /// </summary>
        private Boolean _bl_执行 = true;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking gives each panel its place: dgv_往来 is added first with Fill, so it takes the
        /// space left below the two Top-docked controls.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_预收差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_顾客ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票据来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_预收差异)).BeginInit();
            this.pl_进度条.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(734, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(644, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(734, 40);
            this.lb_Caption.Text = "异常预收";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_往来);
            this.panel_Main.Controls.Add(this.dgv_预收差异);
            this.panel_Main.Controls.Add(this.pl_进度条);
            this.panel_Main.Size = new System.Drawing.Size(734, 428);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dgv_预收差异
            // 
            this.dgv_预收差异.AllowUserToAddRows = false;
            this.dgv_预收差异.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_预收差异.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_预收差异.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_预收差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.条码,
            this.预收款,
            this.期初预收额,
            this.统计预收款});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_预收差异.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_预收差异.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_预收差异.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_预收差异.Location = new System.Drawing.Point(0, 35);
            this.dgv_预收差异.MultiSelect = false;
            this.dgv_预收差异.Name = "dgv_预收差异";
            this.dgv_预收差异.ReadOnly = true;
            this.dgv_预收差异.RowHeadersWidth = 25;
            this.dgv_预收差异.RowTemplate.Height = 23;
            this.dgv_预收差异.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_预收差异.Size = new System.Drawing.Size(734, 169);
            this.dgv_预收差异.TabIndex = 97;
            this.dgv_预收差异.SelectionChanged += new System.EventHandler(this.dgv_预收差异_SelectionChanged);
            // 
            // pl_进度条
            // 
            this.pl_进度条.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl_进度条.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.label1);
            this.pl_进度条.Controls.Add(this.txt_顾客ID);
            this.pl_进度条.Controls.Add(this.progressBar);
            this.pl_进度条.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_进度条.Location = new System.Drawing.Point(0, 0);
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Size = new System.Drawing.Size(734, 35);
            this.pl_进度条.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl_进度条.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pl_进度条.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pl_进度条.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl_进度条.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pl_进度条.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pl_进度条.Style.GradientAngle = 90;
            this.pl_进度条.TabIndex = 96;
            // 
            // lb_检索位置
            // 
            this.lb_检索位置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_检索位置.BackgroundStyle.Class = "";
            this.lb_检索位置.Location = new System.Drawing.Point(549, 7);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Size = new System.Drawing.Size(185, 23);
            this.lb_检索位置.TabIndex = 2;
            // 
            // btn_控制进度条
            // 
            this.btn_控制进度条.Location = new System.Drawing.Point(235, 8);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Size = new System.Drawing.Size(91, 23);
            this.btn_控制进度条.TabIndex = 1;
            this.btn_控制进度条.Text = "开始检查";
            this.btn_控制进度条.UseVisualStyleBackColor = true;
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 110;
            this.label1.Text = "起始顾客：";
            // 
            // txt_顾客ID
            // 
            this.txt_顾客ID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_顾客ID.Border.Class = "TextBoxBorder";
            this.txt_顾客ID.FocusHighlightEnabled = true;
            this.txt_顾客ID.Location = new System.Drawing.Point(85, 7);
            this.txt_顾客ID.Name = "txt_顾客ID";
            this.txt_顾客ID.Size = new System.Drawing.Size(144, 23);
            this.txt_顾客ID.TabIndex = 109;
            this.txt_顾客ID.WatermarkText = "请输入顾客条码";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.Location = new System.Drawing.Point(332, 5);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(211, 26);
            this.progressBar.TabIndex = 0;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.记录ID,
            this.来往单位ID,
            this.日期_往来记录,
            this.票号,
            this.票据来源,
            this.记录类型,
            this.付款额,
            this.收款额,
            this.操作员_往来记录});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_往来.Location = new System.Drawing.Point(0, 204);
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidth = 25;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(734, 224);
            this.dgv_往来.TabIndex = 98;
            // 
            // 记录ID
            // 
            this.记录ID.DataPropertyName = "记录ID";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.记录ID.DefaultCellStyle = dataGridViewCellStyle5;
            this.记录ID.HeaderText = "记录ID";
            this.记录ID.Name = "记录ID";
            this.记录ID.ReadOnly = true;
            this.记录ID.Visible = false;
            // 
            // 来往单位ID
            // 
            this.来往单位ID.DataPropertyName = "来往单位ID";
            this.来往单位ID.HeaderText = "来往单位ID";
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            this.来往单位ID.Visible = false;
            // 
            // 日期_往来记录
            // 
            this.日期_往来记录.DataPropertyName = "日期";
            dataGridViewCellStyle6.Format = "d";
            this.日期_往来记录.DefaultCellStyle = dataGridViewCellStyle6;
            this.日期_往来记录.HeaderText = "日期";
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            this.日期_往来记录.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle7;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 票据来源
            // 
            this.票据来源.DataPropertyName = "票据来源";
            this.票据来源.HeaderText = "票据来源";
            this.票据来源.Name = "票据来源";
            this.票据来源.ReadOnly = true;
            this.票据来源.Visible = false;
            this.票据来源.Width = 70;
            // 
            // 记录类型
            // 
            this.记录类型.DataPropertyName = "记录类型";
            this.记录类型.HeaderText = "记录类型";
            this.记录类型.Name = "记录类型";
            this.记录类型.ReadOnly = true;
            this.记录类型.Width = 70;
            // 
            // 付款额
            // 
            this.付款额.DataPropertyName = "付款额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "n2";
            this.付款额.DefaultCellStyle = dataGridViewCellStyle8;
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            this.付款额.ReadOnly = true;
            // 
            // 收款额
            // 
            this.收款额.DataPropertyName = "收款额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "n2";
            this.收款额.DefaultCellStyle = dataGridViewCellStyle9;
            this.收款额.HeaderText = "收款额";
            this.收款额.Name = "收款额";
            this.收款额.ReadOnly = true;
            // 
            // 操作员_往来记录
            // 
            this.操作员_往来记录.DataPropertyName = "操作员";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员_往来记录.DefaultCellStyle = dataGridViewCellStyle10;
            this.操作员_往来记录.HeaderText = "操作员";
            this.操作员_往来记录.Name = "操作员_往来记录";
            this.操作员_往来记录.ReadOnly = true;
            this.操作员_往来记录.Width = 70;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "顾客条码";
            this.条码.HeaderText = "顾客条码";
            this.条码.Name = "顾客条码";
            this.条码.ReadOnly = true;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "n2";
            this.预收款.DefaultCellStyle = dataGridViewCellStyle11;
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            this.预收款.ReadOnly = true;
            // 
            // 期初预收额
            // 
            this.期初预收额.DataPropertyName = "期初预收额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "n2";
            this.期初预收额.DefaultCellStyle = dataGridViewCellStyle12;
            this.期初预收额.HeaderText = "期初预收额";
            this.期初预收额.Name = "期初预收额";
            this.期初预收额.ReadOnly = true;
            this.期初预收额.Width = 90;
            // 
            // 统计预收款
            // 
            this.统计预收款.DataPropertyName = "统计预收款";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "n2";
            this.统计预收款.DefaultCellStyle = dataGridViewCellStyle13;
            this.统计预收款.HeaderText = "统计预收款";
            this.统计预收款.Name = "统计预收款";
            this.统计预收款.ReadOnly = true;
            // 
            // FrmQ_查询异常预收
            // 
            this.ClientSize = new System.Drawing.Size(734, 468);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmQ_查询异常预收";
            this.Text = "异常预收";
            this.Load += new System.EventHandler(this.FrmQ_查询异常预收_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_预收差异)).EndInit();
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            this.ResumeLayout(false);
        }

        #region 初始化
        public FrmQ_查询异常预收()
        {
            InitializeComponent();
        }

        private void FrmQ_查询异常预收_Load(object sender, EventArgs e)
        {
            // Turned off so only the designer columns appear, each bound by its DataPropertyName.
            this.dgv_预收差异.AutoGenerateColumns = false;
            this.dgv_往来.AutoGenerateColumns = false;
        }
        #endregion      

        #region 搜索异常预收
        private void Star_搜素异常预收()
        {
            // A non-empty box that strToInt does not turn into a positive number stops the start.
            // An empty box means check from the first customer.
            if (txt_顾客ID.Text.Trim() != "" && Frame.DataType.strToInt(txt_顾客ID.Text.Trim()) <= 0)
            {
                MessageBox.Show("没查到客户！");
                return;
            }
            // The box stays locked for the whole run so the starting customer cannot change
            // mid-scan. Clear_变量 unlocks it.
            this.txt_顾客ID.Enabled = false;

            //查询预收情况//
            _dt_顾客预收 = Common.CheckData.Get_全部顾客();
            if (_dt_顾客预收 == null)
            {
                return;
            }
            progressBar.Minimum = 0;
            // One step per customer, so Value equals Maximum only once the last row has been
            // counted.
            progressBar.Maximum = _dt_顾客预收.Rows.Count;
            progressBar.Step = 1;

            //生成表//
            _dt_预收差异 = new DataTable();
            _dt_预收差异.Columns.Add("顾客名称");
            _dt_预收差异.Columns.Add("顾客ID");
            _dt_预收差异.Columns.Add("顾客条码");
            _dt_预收差异.Columns.Add("预收款", System.Type.GetType("System.Decimal"));
            _dt_预收差异.Columns.Add("期初预收额", System.Type.GetType("System.Decimal"));
            _dt_预收差异.Columns.Add("统计预收款", System.Type.GetType("System.Decimal"));
            dgv_预收差异.DataSource = _dt_预收差异;
        }
        #endregion

        #region 检查
        private void Check_预收与统计预收()
        {
            // The starting customer ID typed by the user. A value of 0 or less means no skipping.
            int int_行数 = Frame.DataType.strToInt(this.txt_顾客ID.Text.Trim());
            decimal deci_统计预收额 = 0;
            decimal deci_预收款;
            decimal deci_期初预收额;
            if (_dt_顾客预收 == null)
            {
                return;
            }
            int i;
            for (i = _当前数组下标; i < _dt_顾客预收.Rows.Count; i++)
            {
                // Pumping messages repaints the bar and also lets a pause click run inside this
                // loop, clearing _bl_执行 before the next test.
                System.Windows.Forms.Application.DoEvents();//显示进度条
                if (!_bl_执行)
                {
                    break;
                }
                // Rows are skipped only while nothing has been checked yet, since the first
                // checked row moves _当前数组下标 to at least 1. Example: with 100 typed and IDs 98, 99,
                // 100, rows 0 and 1 are skipped (Value 1, then 2), and row 2 is checked. After it,
                // Value is 3 and the index is 3.
                if (int_行数 > 0 && _当前数组下标 < 1)
                {
                    if (Frame.DataType.int_from_obj(this._dt_顾客预收.Rows[i]["顾客ID"]) < int_行数)
                    {
                        this.progressBar.Value = i + 1;
                        continue;
                    }
                    this.progressBar.Value = i;
                }
                lb_检索位置.Text = "正在检索顾客：" + this._dt_顾客预收.Rows[i]["顾客ID"].ToString();
                deci_预收款 = Frame.DataType.decimal_from_obj(this._dt_顾客预收.Rows[i]["预收款"]);
                deci_期初预收额 = Frame.DataType.decimal_from_obj(this._dt_顾客预收.Rows[i]["期初预收额"]);
                // Check_预收 returns false for a mismatch and writes the computed total into
                // deci_统计预收额 through ref.
                if (!Common.CheckData.Check_预收(this._dt_顾客预收.Rows[i]["顾客ID"].ToString(), deci_预收款, deci_期初预收额, ref deci_统计预收额))
                {
                    Add_异常预收(i, deci_统计预收额);
                }
                this.progressBar.Value = i + 1;
                _当前数组下标 = i + 1;
            }
            // After a pause break the bar is below Maximum, so the caption stays "继续搜索".
            if (progressBar.Value == progressBar.Maximum)
            {
                btn_控制进度条.Text = "完成搜索";
                lb_检索位置.Text = "检索完成";
            }
        }

        /// <summary>
        /// Copies the customer row at index i into the result table, along with the recomputed
        /// total. The new row shows in the upper grid through its binding.
        /// </summary>
        private void Add_异常预收(int i, decimal deci_统计预收额)
        {
            DataRow dr = this._dt_预收差异.NewRow();
            dr["顾客条码"] = this._dt_顾客预收.Rows[i]["顾客条码"];
            dr["统计预收款"] = deci_统计预收额;
            dr["顾客名称"] = this._dt_顾客预收.Rows[i]["顾客名称"];
            dr["预收款"] = this._dt_顾客预收.Rows[i]["预收款"];
            dr["顾客ID"] = this._dt_顾客预收.Rows[i]["顾客ID"];
            dr["期初预收额"] = this._dt_顾客预收.Rows[i]["期初预收额"];
            this._dt_预收差异.Rows.Add(dr);
        }
        #endregion

        #region 开始检查按钮
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            if (btn_控制进度条.Text == "开始检查")
            {
                Star_搜素异常预收();
                // With zero customers, Maximum and Value are both 0, so the run ends here and the
                // caption stays "开始检查".
                if (_dt_顾客预收 == null || progressBar.Value == progressBar.Maximum)
                {
                    return;
                }
                _bl_执行 = true;
                btn_控制进度条.Text = "暂停搜索";
                // Runs synchronously inside this click. The caption is set before the call so that
                // a click during the loop reaches the pause branch.
                Check_预收与统计预收();
            }
            else if (btn_控制进度条.Text == "暂停搜索")
            {
                _bl_执行 = false;
                btn_控制进度条.Text = "继续搜索";
            }
            else if (btn_控制进度条.Text == "继续搜索")
            {
                _bl_执行 = true;
                btn_控制进度条.Text = "暂停搜索";
                Check_预收与统计预收();
            }
            else if (btn_控制进度条.Text == "完成搜索")
            {
                // Reached only after a full pass. It empties both grids and all state so the next
                // start begins from row 0.
                Clear_变量();
                btn_控制进度条.Text = "开始检查";
            }
        }

        private void Clear_变量()
        {
            _当前数组下标 = 0;
            _dt_顾客预收 = null;
            _dt_预收差异 = null;
            _bl_执行 = true;
            progressBar.Value = 0;
            this.txt_顾客ID.Enabled = true;
            dgv_预收差异.DataSource = null;
            dgv_往来.DataSource = null;
            lb_检索位置.Text = "";
        }
        #endregion

        /// <summary>
        /// Clearing the grids in Clear_变量 raises this with no current row, which leads to the
        /// empty-ID path.
        /// </summary>
        private void dgv_预收差异_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_预收差异.CurrentRow == null)
            {
                ReFresh_顾客预收明细("");
                return;
            }
            // Reads the grid column named 顾客ID, which is bound to the result table's 顾客ID field.
            String str_顾客ID = Frame.DataType.string_from_obj(this.dgv_预收差异.CurrentRow.Cells["顾客ID"].Value);
            ReFresh_顾客预收明细(str_顾客ID);
        }

        private void ReFresh_顾客预收明细(String str_顾客ID)
        {
            if (str_顾客ID == "")
            {
                dgv_往来.DataSource = null;
                return;
            }
            int int_顾客ID;
            // Only a value that parses as an int reaches the filter text passed to the ledger
            // query. Anything else just empties the lower grid.
            if (!int.TryParse(str_顾客ID, out int_顾客ID))
            {
                dgv_往来.DataSource = null;
                return;
            }
            Parameters.db_YingSF_rec db_YingSF_REC = new Parameters.db_YingSF_rec();
            DataSet _ds = db_YingSF_REC.Select_预收往来记录(" and 来往单位ID='" + int_顾客ID.ToString() + "'");
            if (_ds != null)
            {
                // Only the first table of the returned set is shown.
                DataTable dt = _ds.Tables[0];
                dgv_往来.DataSource = dt;
            }
            else
            {
                dgv_往来.DataSource = null;
            }
        }
    }
}
