/*
 * Shows a filterable list of customers with their receivables and opens an embedded payment form
 * for the selected one. Each filter change (name or pinyin text on Enter, the customer tree, the
 * query control) runs RefreshData, which builds one WHERE clause and rebinds the grid. Clicking 收款
 * or double-clicking a row takes a per-customer busy state, then fills the form with a
 * Frm_CustomerPiaoPay in a hidden container. When that container is hidden again, the busy state
 * is released and the list is reloaded if a payment was made. An optional lower panel hosts a
 * transactions form that follows the selected row's customer ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;
using Common;

namespace Finance
{
    public class Frm_CustomerPay : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_名称;
        private DevComponents.DotNetBar.ButtonX btn_收款;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel panel_List;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel_往来记录;
        private System.Windows.Forms.CheckBox chk_往来记录;
        private DevComponents.DotNetBar.ButtonX btn_查询异常应收;
        private System.Windows.Forms.Panel panel_合计;
        private Common.CustomerTree custTree;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_应收额条件;
        private Common.MagicQuery Query_顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否默认顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;

        /// <summary>
        /// Transactions form embedded in panel_往来记录 by Frm_CustomerPay_Load; RefreshAll on it is
        /// called with i_顾客ID whenever the shown customer changes.
        /// </summary>
        private FrmQ_往来记录_应收 FrmQ往来记录应收 = new FrmQ_往来记录_应收();
        /// <summary>
        /// Customer whose transactions are shown; 0 means no customer, either because nothing is
        /// selected or the list is empty.
        /// </summary>
        private int i_顾客ID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the customer tree on the left, the filters along the top, and the grid with its
        /// totals bar above the hidden transactions panel. The hidden payment container is added
        /// straight to the form. The hidden 顾客ID column is the value the handlers read from each
        /// row.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_名称 = new Frame.TextNumBox();
            this.btn_收款 = new DevComponents.DotNetBar.ButtonX();
            this.panel = new System.Windows.Forms.Panel();
            this.panel_List = new System.Windows.Forms.Panel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_合计 = new System.Windows.Forms.Panel();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_往来记录 = new System.Windows.Forms.Panel();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.chk_往来记录 = new System.Windows.Forms.CheckBox();
            this.btn_查询异常应收 = new DevComponents.DotNetBar.ButtonX();
            this.custTree = new Common.CustomerTree(this.components);
            this.cb_应收额条件 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.Query_顾客 = new Common.MagicQuery();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否允许欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否默认顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel.SuspendLayout();
            this.panel_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_合计.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(944, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(831, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(944, 40);
            this.lb_Caption.Text = "顾客收款";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.Query_顾客);
            this.panel_Main.Controls.Add(this.cb_应收额条件);
            this.panel_Main.Controls.Add(this.custTree);
            this.panel_Main.Controls.Add(this.btn_查询异常应收);
            this.panel_Main.Controls.Add(this.chk_往来记录);
            this.panel_Main.Controls.Add(this.panel);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_拼音码);
            this.panel_Main.Controls.Add(this.lb_拼音码);
            this.panel_Main.Controls.Add(this.lb_顾客名称);
            this.panel_Main.Controls.Add(this.btn_收款);
            this.panel_Main.Size = new System.Drawing.Size(944, 455);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(3, 9);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 37;
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(181, 9);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客名称.TabIndex = 35;
            this.lb_顾客名称.Text = "名称";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.AllowNegative = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(55, 5);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(106, 23);
            this.txt_拼音码.TabIndex = 34;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(216, 5);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(106, 23);
            this.txt_名称.TabIndex = 33;
            this.txt_名称.TextChanged += new System.EventHandler(this.txt_名称_TextChanged);
            this.txt_名称.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_名称_KeyDown);
            // 
            // btn_收款
            // 
            this.btn_收款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_收款.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_收款.Location = new System.Drawing.Point(819, 33);
            this.btn_收款.Name = "btn_收款";
            this.btn_收款.Size = new System.Drawing.Size(111, 36);
            this.btn_收款.TabIndex = 36;
            this.btn_收款.Text = "收款";
            this.btn_收款.Click += new System.EventHandler(this.btn_收款_Click);
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.Controls.Add(this.panel_List);
            this.panel.Controls.Add(this.splitter1);
            this.panel.Controls.Add(this.panel_往来记录);
            this.panel.Location = new System.Drawing.Point(200, 33);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(614, 422);
            this.panel.TabIndex = 39;
            // 
            // panel_List
            // 
            this.panel_List.Controls.Add(this.dgv_Main);
            this.panel_List.Controls.Add(this.panel_合计);
            this.panel_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_List.Location = new System.Drawing.Point(0, 0);
            this.panel_List.Name = "panel_List";
            this.panel_List.Size = new System.Drawing.Size(614, 146);
            this.panel_List.TabIndex = 2;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.应收额,
            this.预收款,
            this.顾客类型,
            this.积分,
            this.联系电话,
            this.顾客地址,
            this.是否允许欠款,
            this.是否默认顾客,
            this.已停用,
            this.证件号码,
            this.顾客备注,
            this.拼音码,
            this.条码,
            this.默认业务员});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.ShowCellToolTips = false;
            this.dgv_Main.Size = new System.Drawing.Size(614, 117);
            this.dgv_Main.TabIndex = 32;
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            this.dgv_Main.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Main_MouseDoubleClick);
            // 
            // panel_合计
            // 
            this.panel_合计.Controls.Add(this.txt_合计);
            this.panel_合计.Controls.Add(this.label1);
            this.panel_合计.Controls.Add(this.dgvToolButton1);
            this.panel_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计.Location = new System.Drawing.Point(0, 117);
            this.panel_合计.Name = "panel_合计";
            this.panel_合计.Size = new System.Drawing.Size(614, 29);
            this.panel_合计.TabIndex = 33;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(200, 220, 255);
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(37, 8);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(498, 17);
            this.txt_合计.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 30;
            this.label1.Text = "合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(542, 4);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton1.TabIndex = 31;
            this.dgvToolButton1.Text = "导出打印";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 146);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(614, 3);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // panel_往来记录
            // 
            this.panel_往来记录.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_往来记录.Location = new System.Drawing.Point(0, 149);
            this.panel_往来记录.Name = "panel_往来记录";
            this.panel_往来记录.Size = new System.Drawing.Size(614, 273);
            this.panel_往来记录.TabIndex = 0;
            this.panel_往来记录.Visible = false;
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BackColor = System.Drawing.Color.Transparent;
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(736, 268);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(168, 55);
            this.panel_编辑窗口容器.TabIndex = 11;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_编辑窗口容器_VisibleChanged);
            // 
            // chk_往来记录
            // 
            this.chk_往来记录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_往来记录.AutoSize = true;
            this.chk_往来记录.Location = new System.Drawing.Point(820, 83);
            this.chk_往来记录.Name = "chk_往来记录";
            this.chk_往来记录.Size = new System.Drawing.Size(110, 18);
            this.chk_往来记录.TabIndex = 40;
            this.chk_往来记录.Text = "显示往来记录";
            this.chk_往来记录.UseVisualStyleBackColor = true;
            this.chk_往来记录.CheckedChanged += new System.EventHandler(this.chk_往来记录_CheckedChanged);
            // 
            // btn_查询异常应收
            // 
            this.btn_查询异常应收.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询异常应收.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查询异常应收.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询异常应收.Location = new System.Drawing.Point(814, 429);
            this.btn_查询异常应收.Name = "btn_查询异常应收";
            this.btn_查询异常应收.Size = new System.Drawing.Size(126, 23);
            this.btn_查询异常应收.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询异常应收.TabIndex = 41;
            this.btn_查询异常应收.Text = "查询异常应收";
            this.btn_查询异常应收.Click += new System.EventHandler(this.btn_查询异常应收_Click);
            // 
            // custTree
            // 
            this.custTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.custTree.canEditTree = true;
            this.custTree.HideSelection = false;
            this.custTree.ItemHeight = 20;
            this.custTree.Location = new System.Drawing.Point(0, 34);
            this.custTree.Name = "custTree";
            this.custTree.Size = new System.Drawing.Size(194, 418);
            this.custTree.TabIndex = 44;
            this.custTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.custTree_AfterSelect);
            // 
            // cb_应收额条件
            // 
            this.cb_应收额条件.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_应收额条件.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_应收额条件.FormattingEnabled = true;
            this.cb_应收额条件.ItemHeight = 17;
            this.cb_应收额条件.Items.AddRange(new object[] {
            "全部",
            "不为0"});
            this.cb_应收额条件.Location = new System.Drawing.Point(328, 5);
            this.cb_应收额条件.Name = "cb_应收额条件";
            this.cb_应收额条件.Size = new System.Drawing.Size(174, 23);
            this.cb_应收额条件.TabIndex = 45;
            // 
            // Query_顾客
            // 
            this.Query_顾客.BackColor = System.Drawing.Color.Transparent;
            this.Query_顾客.dgv_Using = this.dgv_Main;
            this.Query_顾客.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Query_顾客.is横向 = true;
            this.Query_顾客.Location = new System.Drawing.Point(517, 6);
            this.Query_顾客.Name = "Query_顾客";
            this.Query_顾客.NoShowColumns = "顾客ID";
            this.Query_顾客.Size = new System.Drawing.Size(178, 24);
            this.Query_顾客.TabIndex = 73;
            this.Query_顾客.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_顾客_MagicQuery查询事件);
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 120;
            // 
            // 应收额
            // 
            this.应收额.DataPropertyName = "应收额";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Blue;
            this.应收额.DefaultCellStyle = dataGridViewCellStyle4;
            this.应收额.HeaderText = "应收额";
            this.应收额.Name = "应收额";
            this.应收额.ReadOnly = true;
            this.应收额.Width = 75;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.预收款.DefaultCellStyle = dataGridViewCellStyle5;
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            this.预收款.ReadOnly = true;
            this.预收款.Visible = false;
            this.预收款.Width = 75;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客类型.DefaultCellStyle = dataGridViewCellStyle6;
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            this.顾客类型.ToolTipText = "顾客类型";
            this.顾客类型.Width = 80;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.积分.DefaultCellStyle = dataGridViewCellStyle7;
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            this.积分.Width = 70;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle8;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            this.联系电话.ToolTipText = "联系电话";
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客地址.DefaultCellStyle = dataGridViewCellStyle9;
            this.顾客地址.HeaderText = "地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            this.顾客地址.Width = 120;
            // 
            // 是否允许欠款
            // 
            this.是否允许欠款.DataPropertyName = "是否允许欠款";
            this.是否允许欠款.HeaderText = "允许欠款";
            this.是否允许欠款.Name = "是否允许欠款";
            this.是否允许欠款.ReadOnly = true;
            this.是否允许欠款.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否允许欠款.ToolTipText = "是否允许欠款";
            this.是否允许欠款.Width = 70;
            // 
            // 是否默认顾客
            // 
            this.是否默认顾客.DataPropertyName = "是否默认顾客";
            this.是否默认顾客.HeaderText = "默认顾客";
            this.是否默认顾客.Name = "是否默认顾客";
            this.是否默认顾客.ReadOnly = true;
            this.是否默认顾客.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否默认顾客.ToolTipText = "是否默认顾客";
            this.是否默认顾客.Width = 70;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.ToolTipText = "是否已停用";
            this.已停用.Width = 55;
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = "证件号码";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.证件号码.DefaultCellStyle = dataGridViewCellStyle10;
            this.证件号码.HeaderText = "证件号码";
            this.证件号码.Name = "证件号码";
            this.证件号码.ReadOnly = true;
            this.证件号码.Visible = false;
            this.证件号码.Width = 145;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客备注.DefaultCellStyle = dataGridViewCellStyle11;
            this.顾客备注.HeaderText = "备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            this.顾客备注.Visible = false;
            this.顾客备注.Width = 120;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle12;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            this.拼音码.Width = 65;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle13;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Visible = false;
            this.条码.Width = 70;
            // 
            // 默认业务员
            // 
            this.默认业务员.DataPropertyName = "默认业务员";
            this.默认业务员.HeaderText = "默认业务员";
            this.默认业务员.Name = "默认业务员";
            this.默认业务员.ReadOnly = true;
            this.默认业务员.ToolTipText = "默认业务员";
            // 
            // Frm_CustomerPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 495);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_CustomerPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "顾客收款";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CustomerPay_FormClosing);
            this.Load += new System.EventHandler(this.Frm_CustomerPay_Load);
            this.Shown += new System.EventHandler(this.Frm_CustomerPay_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.panel_编辑窗口容器, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_合计.ResumeLayout(false);
            this.panel_合计.PerformLayout();
            this.ResumeLayout(false);
        }

        #region 初始化
        public Frm_CustomerPay()
        {
            InitializeComponent();
            // The constructor then sets a fixed starting size and position (200×50 at left 1, top
            // 100).
            this.SetAll_双缓存();
            this.Width = 200;
            this.Height = 50;
            this.Left = 1;
            this.Top = 100;
        }
        private void Frm_CustomerPay_Load(object sender, EventArgs e)
        {
            // Turning column generation off keeps the grid to the designer columns, which bind by
            // DataPropertyName; extra result columns stay unseen.
            this.dgv_Main.AutoGenerateColumns = false;
            custTree.Refresh_Tree();
            // Index 0 is "全部", so the first load applies no receivable filter.
            cb_应收额条件.SelectedIndex = 0;
            // TopLevel must be false before the form is added to a panel, because WinForms refuses
            // to parent a top-level control.
            FrmQ往来记录应收.TopLevel = false;
            FrmQ往来记录应收.FormBorderStyle = FormBorderStyle.None;
            panel_往来记录.Controls.Add(FrmQ往来记录应收);
            // When the embedded form raises Boiled, the customer list is reloaded so receivables
            // reflect the change.
            FrmQ往来记录应收.Boiled += new FrmQ_往来记录_应收.BoiledEventHandler(_作废_Boiled);
            FrmQ往来记录应收.Show();
            FrmQ往来记录应收.Dock = DockStyle.Fill;
            Query_顾客.refresh_Dgv所有列();
        }

        private void Frm_CustomerPay_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the tree, the combo selection and the embedded form exist before
            // the first query.
            this.RefreshData();
        }

        void _作废_Boiled(object sender)
        {
            if (this.FrmQ往来记录应收 != null)
            {
                RefreshData();
            }
        }
        #endregion
        #region  刷新
        private void RefreshData()
        {
            // The clause starts with "1=1" so each filter can append " and …" without checking
            // whether it is first. For example, name 张 with "不为0" gives " where 1=1  and  顾客名称
            // like '%张%'  and 应收额 <> 0".
            string strSql = (" where 1=1 ");
            Parameters.db_Customer tt = new Parameters.db_Customer();
            DataSet ds = new DataSet();

            if(txt_名称.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the SQL string literal.
                strSql = strSql + " and  顾客名称 like '%" + this.txt_名称.Text.Trim().Replace("'", "''") + "%' ";
            }
            if(txt_拼音码.Text.Trim() != "")
            {
                strSql = strSql + " and  拼音码 like '%" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%' ";
            }
            if ((cb_应收额条件.Text == "不为0"))
            {
                strSql = strSql + " and 应收额 <> 0";
            }
            // The root node (level 0), or a node without a tag, adds no category filter.
            if (custTree.SelectedNode != null && custTree.SelectedNode.Level != 0 && custTree.SelectedNode.Tag != null)
            {
                Parameters.o_CustomerTree oo = (Parameters.o_CustomerTree)custTree.SelectedNode.Tag;
                if (oo.分类ID > 0)
                {
                    // Prefix match: code "01" also selects customers in subcategories such as
                    // "0102".
                    strSql = strSql + "and 分类编号 like '" + oo.分类编号 + "%' ";
                }
            }
            if (Query_顾客.getWhere() != "")
            {
                strSql = strSql + " and " + Query_顾客.getWhere();
            }
            ds = tt.SelectCustomerByCond(strSql );
            if (ds != null && ds.Tables [ 0].Rows .Count  >0)
            {
                dgv_Main.DataSource = ds.Tables[(0)];
                // The summary text shows the row count plus the sum of the 应收额 column from the
                // grid.
                txt_合计.Text = "应收账款：" + (ds.Tables[0].Rows.Count).ToString() + "个顾客 " + Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "应收额", "");
            }
            else
            {
                // With no rows, the grid is cleared, and the transactions form is reset to
                // customer 0 so it shows no stale records.
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                i_顾客ID = 0;
                FrmQ往来记录应收.RefreshAll(i_顾客ID);
            }
            // Copies the summary into the export/print button so it appears as the closing text of
            // exports.
            dgvToolButton1.TheEndText = txt_合计.Text;
        }
        #endregion
        #region 录入销售款
        private void btn_收款_Click(object sender, EventArgs e)        //收款
        {
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            // Reads the hidden ID column; an empty ID or an unknown customer ends the click
            // silently.
            string strppchh = dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString();
            if (strppchh.Trim() == "")
            {
                return;
            }
            Parameters.o_Customer _oCustomer = Parameters.biz_Customer.Query_oByID(strppchh);
            if (_oCustomer == null)
            {
                return;
            }
            int i_等待秒数 = 0;
            // A true result means a receipt is still printing for this customer, and the remaining
            // wait written into i_等待秒数 is reported. Otherwise the busy state is claimed, and
            // failure means another user holds it.
            if (Parameters.My_System.忙状态控制.TestBusy_收付款(((Parameters.My_System.BusyState_收付款.允许打印小票)), _oCustomer.顾客ID, ref i_等待秒数))
            {
                MessageBox.Show("已经收款,打印小票," + i_等待秒数 + "秒钟后可以继续操作!");
                return;
            }
            else
            {
                if (!Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.允许打印小票, _oCustomer.顾客ID))
                {

                    MessageBox.Show("有人收款,劳驾稍候一会儿!");
                    return;

                }

            }
            // The container starts at 1×1 and undocked, and fills the form only after the payment
            // form is inside it.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.None;
            this.panel_编辑窗口容器.Controls.Clear();
            this.panel_编辑窗口容器.Visible = true;
            // A new payment form is created per click and kept in _FrmPay for the visibility and
            // closing handlers.
            _FrmPay = new Frm_CustomerPiaoPay();
            _FrmPay.TopLevel = false;
            _FrmPay._oCustomer = _oCustomer;
            _FrmPay.Show();
            this.panel_编辑窗口容器.Controls.Add(_FrmPay);
            this._FrmPay.Dock = System.Windows.Forms.DockStyle.Fill;
            // The title bar is hidden while paying, and panel_编辑窗口容器_VisibleChanged shows it
            // again.
            this.panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cursor = Cursors.Default;
            this.panel_编辑窗口容器.Focus();
        }
        #endregion

        /// <summary>
        /// Payment form currently or last hosted in the container; null until the first payment is
        /// opened.
        /// </summary>
        Frm_CustomerPiaoPay _FrmPay;
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // Only the hide transition does work: it restores the title bar, reloads if _Is_已经收款
            // is set, and releases the busy state claimed in btn_收款_Click.
            if (!this.panel_编辑窗口容器.Visible)
            {
                this.panel_Top.Visible = true;
                if (_FrmPay != null)
                {
                    if (_FrmPay._Is_已经收款)
                    {
                        this.RefreshData();
                    }
                }
                if (!Parameters.My_System.忙状态控制.CancelBusy_收付款(((Parameters.My_System.BusyState_收付款.允许打印小票))))
                {
                    MessageBox.Show("解除收款忙状态失败!");
                }

            }
           
        }
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // Transaction lookups are skipped while the panel is hidden, and
            // chk_往来记录_CheckedChanged catches up when it is shown.
            if (this.panel_往来记录.Visible == false)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow != null)
            {
                if (this.dgv_Main.Rows[this.dgv_Main.CurrentRow.Index].Cells["顾客ID"].Value != null)
                {
                    i_顾客ID = Frame.DataType.int_from_obj(this.dgv_Main.Rows[this.dgv_Main.CurrentRow.Index].Cells["顾客ID"].Value);
                }
                else
                {
                    i_顾客ID = 0;
                }
            }
            else
            {
                i_顾客ID = 0;
            }
            FrmQ往来记录应收.RefreshAll(i_顾客ID);
        }
        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            // Writes the filtered text back into the box, which raises TextChanged again.
            this.txt_名称.Text = Common.CommonBiz.To_过滤特殊字符(this.txt_名称.Text);
        }
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            this.txt_拼音码.Text = Common.CommonBiz.To_过滤特殊字符(this.txt_拼音码.Text);
        }

        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            // Showing transactions loads the current row's customer (0 if none) and hides the
            // totals bar. Unchecking reverses both.
            if (this.chk_往来记录.Checked)
            {
                this.panel_往来记录.Visible = true;
                if (this.dgv_Main.CurrentRow != null)
                {
                    if (this.dgv_Main.Rows[this.dgv_Main.CurrentRow.Index].Cells["顾客ID"].Value != null)
                    {
                        i_顾客ID = Frame.DataType.int_from_obj(this.dgv_Main.Rows[this.dgv_Main.CurrentRow.Index].Cells["顾客ID"].Value);
                    }
                    else
                    {
                        i_顾客ID = 0;
                    }
                }
                else
                {
                    i_顾客ID = 0;
                }
                FrmQ往来记录应收.RefreshAll(i_顾客ID);
                this.panel_合计.Visible = false;
            }
            else
            {
                this.panel_往来记录.Visible = false;
                this.panel_合计.Visible = true;
            }
        }
        /// <summary>
        /// 双击打开收款界面进行收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses the 收款 button's checks and busy-state handling for the double-clicked row.
            this.btn_收款.PerformClick();
        }

        private void btn_查询异常应收_Click(object sender, EventArgs e)
        {
            FrmQ_查询异常应收 frmQ_查询异常应收 = new FrmQ_查询异常应收();
            // Modal, so this form waits until the abnormal receivables window closes.
            frmQ_查询异常应收.ShowDialog();
        }
        private void Frm_CustomerPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the payment form is expected to hide the container. If it is still visible
            // afterwards, the close is cancelled and the payment stays open.
            if (this.panel_编辑窗口容器.Visible)
            {
                if (_FrmPay != null)
                {
                    _FrmPay.Close();
                    if (this.panel_编辑窗口容器.Visible)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any node selection reruns the query with that node's category prefix.
            RefreshData();
        }

        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            // Text boxes filter only on Enter, not on every keystroke.
            if (e.KeyCode == Keys.Enter)
            {
                RefreshData();
            }
        }

        private void txt_名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RefreshData();
            }
        }

        private void Query_顾客_MagicQuery查询事件()
        {
            // Raised by the query control, whose extra condition RefreshData reads through
            // getWhere.
            RefreshData();
        }

    }
}
