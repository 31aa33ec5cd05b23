/*
 * Windows Forms screen for looking up one customer, showing their details and point balance, and
 * listing their point adjustment and redemption records in a grid with a totals line. The search
 * button, or Enter in the code box, opens a customer chooser. The chosen ID is stored in
 * _strCustomerID, then ShowText reloads the customer and calls RefreshData to bind the grid. The
 * adjust and redeem buttons refuse to run without a selected customer; otherwise they open a modal
 * dialog and reload everything when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Frame;
using Parameters;
namespace Stock
{
    public class Frm_JiFen : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lb_顾客地址;
        private Frame.MyControls.LableLine txt_顾客地址;
        private System.Windows.Forms.Label lb_顾客备注;
        private Frame.MyControls.LableLine txt_顾客备注;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.LableLine txt_顾客名称;
        private System.Windows.Forms.Label lb_条码;
        private Frame.MyControls.LableLine txt_条码;
        private System.Windows.Forms.Label lb_证件号码;
        private Frame.MyControls.LableLine txt_证件号码;
        private System.Windows.Forms.Label lb_所属区域;
        private System.Windows.Forms.Label lb_顾客类型;
        private Frame.MyControls.LableLine txt_所属区域;
        private System.Windows.Forms.Label lb_积分;
        private Frame.MyControls.LableLine txt_积分;
        private System.Windows.Forms.Label lb_开户日期;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.MyControls.LableLine txt_联系电话;
        private Frame.MyControls.LableLine cb_顾客类型;
        private Frame.MyControls.LableLine dtp_开户日期;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_拼音码;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_DuiXian;
        private DevComponents.DotNetBar.ButtonX btn_积分兑现;
        private DevComponents.DotNetBar.ButtonX btn_积分调整;
        private System.Windows.Forms.Label lb_积分兑现调整记录;
        private System.Windows.Forms.Label label2;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 兑现记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分调整;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分兑现;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 兑现商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// Selected customer's ID as text, where an empty string means none is selected. Only
        /// checkCustomer sets it, and RefreshData and both action buttons test it for empty.
        /// </summary>
        private string _strCustomerID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: customer fields on the left panel, and on the right a read-only,
        /// full-row-select grid whose hidden first column carries the record ID. It also wires the
        /// three buttons, the Enter key in the code box and the form's Load event.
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
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_顾客地址 = new System.Windows.Forms.Label();
            this.txt_顾客地址 = new Frame.MyControls.LableLine(this.components);
            this.lb_顾客备注 = new System.Windows.Forms.Label();
            this.txt_顾客备注 = new Frame.MyControls.LableLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_顾客名称 = new Frame.MyControls.LableLine(this.components);
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.MyControls.LableLine(this.components);
            this.lb_证件号码 = new System.Windows.Forms.Label();
            this.txt_证件号码 = new Frame.MyControls.LableLine(this.components);
            this.lb_所属区域 = new System.Windows.Forms.Label();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
            this.txt_所属区域 = new Frame.MyControls.LableLine(this.components);
            this.lb_积分 = new System.Windows.Forms.Label();
            this.txt_积分 = new Frame.MyControls.LableLine(this.components);
            this.lb_开户日期 = new System.Windows.Forms.Label();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.MyControls.LableLine(this.components);
            this.cb_顾客类型 = new Frame.MyControls.LableLine(this.components);
            this.dtp_开户日期 = new Frame.MyControls.LableLine(this.components);
            this.dgv_DuiXian = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_积分兑现调整记录 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_积分兑现 = new DevComponents.DotNetBar.ButtonX();
            this.btn_积分调整 = new DevComponents.DotNetBar.ButtonX();
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.兑现记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分调整 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分兑现 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.兑现商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DuiXian)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(553, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(650, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(650, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgvToolButton2);
            this.panel_Main.Controls.Add(this.txt_票合计);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.lb_积分兑现调整记录);
            this.panel_Main.Controls.Add(this.dgv_DuiXian);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Size = new System.Drawing.Size(650, 456);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(206, 19);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(100, 23);
            this.btn_查询.TabIndex = 29;
            this.btn_查询.Text = "";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lb_证件号码);
            this.panelEx1.Controls.Add(this.txt_联系电话);
            this.panelEx1.Controls.Add(this.lb_顾客类型);
            this.panelEx1.Controls.Add(this.btn_积分兑现);
            this.panelEx1.Controls.Add(this.btn_积分调整);
            this.panelEx1.Controls.Add(this.txt_证件号码);
            this.panelEx1.Controls.Add(this.txt_顾客名称);
            this.panelEx1.Controls.Add(this.lb_条码);
            this.panelEx1.Controls.Add(this.lb_顾客备注);
            this.panelEx1.Controls.Add(this.txt_拼音码);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.lb_开户日期);
            this.panelEx1.Controls.Add(this.txt_所属区域);
            this.panelEx1.Controls.Add(this.dtp_开户日期);
            this.panelEx1.Controls.Add(this.lb_联系电话);
            this.panelEx1.Controls.Add(this.txt_条码);
            this.panelEx1.Controls.Add(this.lb_积分);
            this.panelEx1.Controls.Add(this.txt_积分);
            this.panelEx1.Controls.Add(this.lb_所属区域);
            this.panelEx1.Controls.Add(this.btn_查询);
            this.panelEx1.Controls.Add(this.lb_顾客地址);
            this.panelEx1.Controls.Add(this.txt_顾客地址);
            this.panelEx1.Controls.Add(this.cb_顾客类型);
            this.panelEx1.Controls.Add(this.txt_顾客备注);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Location = new System.Drawing.Point(3, 44);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(344, 412);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 79;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Border.Class = "";
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.AllowNegative = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_拼音码.Location = new System.Drawing.Point(119, 19);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(83, 23);
            this.txt_拼音码.TabIndex = 56;
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(21, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 21);
            this.label3.TabIndex = 68;
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客地址
            // 
            this.lb_顾客地址.Location = new System.Drawing.Point(21, 193);
            this.lb_顾客地址.Name = "lb_顾客地址";
            this.lb_顾客地址.Size = new System.Drawing.Size(94, 21);
            this.lb_顾客地址.TabIndex = 77;
            this.lb_顾客地址.Text = "";
            this.lb_顾客地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客地址
            // 
            this.txt_顾客地址.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客地址.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客地址.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客地址.BackgroundStyle.Class = "";
            this.txt_顾客地址.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客地址.Location = new System.Drawing.Point(119, 192);
            this.txt_顾客地址.Name = "txt_顾客地址";
            this.txt_顾客地址.Size = new System.Drawing.Size(187, 23);
            this.txt_顾客地址.TabIndex = 61;
            // 
            // lb_顾客备注
            // 
            this.lb_顾客备注.Location = new System.Drawing.Point(21, 310);
            this.lb_顾客备注.Name = "lb_顾客备注";
            this.lb_顾客备注.Size = new System.Drawing.Size(94, 20);
            this.lb_顾客备注.TabIndex = 78;
            this.lb_顾客备注.Text = "";
            this.lb_顾客备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客备注
            // 
            this.txt_顾客备注.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客备注.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客备注.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客备注.BackgroundStyle.Class = "";
            this.txt_顾客备注.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客备注.Location = new System.Drawing.Point(119, 309);
            this.txt_顾客备注.Name = "txt_顾客备注";
            this.txt_顾客备注.Size = new System.Drawing.Size(187, 23);
            this.txt_顾客备注.TabIndex = 63;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 67;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客名称.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客名称.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客名称.BackgroundStyle.Class = "";
            this.txt_顾客名称.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客名称.Location = new System.Drawing.Point(119, 48);
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(187, 23);
            this.txt_顾客名称.TabIndex = 55;
            // 
            // lb_条码
            // 
            this.lb_条码.Location = new System.Drawing.Point(21, 78);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(94, 20);
            this.lb_条码.TabIndex = 69;
            this.lb_条码.Text = "";
            this.lb_条码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_条码
            // 
            this.txt_条码.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_条码.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_条码.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_条码.BackgroundStyle.Class = "";
            this.txt_条码.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_条码.Location = new System.Drawing.Point(119, 77);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(187, 23);
            this.txt_条码.TabIndex = 57;
            // 
            // lb_证件号码
            // 
            this.lb_证件号码.Location = new System.Drawing.Point(21, 107);
            this.lb_证件号码.Name = "lb_证件号码";
            this.lb_证件号码.Size = new System.Drawing.Size(94, 21);
            this.lb_证件号码.TabIndex = 70;
            this.lb_证件号码.Text = "";
            this.lb_证件号码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_证件号码
            // 
            this.txt_证件号码.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_证件号码.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_证件号码.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_证件号码.BackgroundStyle.Class = "";
            this.txt_证件号码.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_证件号码.Location = new System.Drawing.Point(119, 106);
            this.txt_证件号码.Name = "txt_证件号码";
            this.txt_证件号码.Size = new System.Drawing.Size(187, 23);
            this.txt_证件号码.TabIndex = 58;
            // 
            // lb_所属区域
            // 
            this.lb_所属区域.Location = new System.Drawing.Point(21, 135);
            this.lb_所属区域.Name = "lb_所属区域";
            this.lb_所属区域.Size = new System.Drawing.Size(94, 20);
            this.lb_所属区域.TabIndex = 72;
            this.lb_所属区域.Text = "";
            this.lb_所属区域.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.Location = new System.Drawing.Point(21, 252);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(94, 20);
            this.lb_顾客类型.TabIndex = 71;
            this.lb_顾客类型.Text = "";
            this.lb_顾客类型.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_所属区域
            // 
            this.txt_所属区域.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_所属区域.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_所属区域.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_所属区域.BackgroundStyle.Class = "";
            this.txt_所属区域.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_所属区域.Location = new System.Drawing.Point(119, 134);
            this.txt_所属区域.Name = "txt_所属区域";
            this.txt_所属区域.Size = new System.Drawing.Size(187, 23);
            this.txt_所属区域.TabIndex = 59;
            // 
            // lb_积分
            // 
            this.lb_积分.Location = new System.Drawing.Point(21, 281);
            this.lb_积分.Name = "lb_积分";
            this.lb_积分.Size = new System.Drawing.Size(94, 21);
            this.lb_积分.TabIndex = 73;
            this.lb_积分.Text = "";
            this.lb_积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_积分
            // 
            this.txt_积分.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_积分.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_积分.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_积分.BackgroundStyle.Class = "";
            this.txt_积分.ForeColor = System.Drawing.Color.Red;
            this.txt_积分.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_积分.Location = new System.Drawing.Point(119, 280);
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.Size = new System.Drawing.Size(187, 23);
            this.txt_积分.TabIndex = 62;
            // 
            // lb_开户日期
            // 
            this.lb_开户日期.Location = new System.Drawing.Point(21, 223);
            this.lb_开户日期.Name = "lb_开户日期";
            this.lb_开户日期.Size = new System.Drawing.Size(94, 20);
            this.lb_开户日期.TabIndex = 74;
            this.lb_开户日期.Text = "";
            this.lb_开户日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(21, 164);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(94, 20);
            this.lb_联系电话.TabIndex = 75;
            this.lb_联系电话.Text = "";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_联系电话.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_联系电话.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_联系电话.BackgroundStyle.Class = "";
            this.txt_联系电话.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_联系电话.Location = new System.Drawing.Point(119, 163);
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(187, 23);
            this.txt_联系电话.TabIndex = 60;
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cb_顾客类型.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cb_顾客类型.BackgroundStyle.BorderBottomWidth = 1;
            this.cb_顾客类型.BackgroundStyle.Class = "";
            this.cb_顾客类型.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cb_顾客类型.Location = new System.Drawing.Point(119, 249);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.Size = new System.Drawing.Size(187, 23);
            this.cb_顾客类型.TabIndex = 61;
            // 
            // dtp_开户日期
            // 
            this.dtp_开户日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_开户日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dtp_开户日期.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_开户日期.BackgroundStyle.Class = "";
            this.dtp_开户日期.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dtp_开户日期.Location = new System.Drawing.Point(119, 221);
            this.dtp_开户日期.Name = "dtp_开户日期";
            this.dtp_开户日期.Size = new System.Drawing.Size(187, 23);
            this.dtp_开户日期.TabIndex = 61;
            // 
            // btn_积分兑现
            // 
            this.btn_积分兑现.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分兑现.Location = new System.Drawing.Point(206, 370);
            this.btn_积分兑现.Name = "btn_积分兑现";
            this.btn_积分兑现.Size = new System.Drawing.Size(100, 23);
            this.btn_积分兑现.TabIndex = 29;
            this.btn_积分兑现.Text = "";
            this.btn_积分兑现.Click += new System.EventHandler(this.btn_积分兑现设置_Click);
            // 
            // btn_积分调整
            // 
            this.btn_积分调整.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分调整.Location = new System.Drawing.Point(56, 370);
            this.btn_积分调整.Name = "btn_积分调整";
            this.btn_积分调整.Size = new System.Drawing.Size(100, 23);
            this.btn_积分调整.TabIndex = 29;
            this.btn_积分调整.Text = "";
            this.btn_积分调整.Click += new System.EventHandler(this.btn_积分调整设置_Click);
            // 
            // dgv_DuiXian
            // 
            this.dgv_DuiXian.AllowUserToAddRows = false;
            this.dgv_DuiXian.AllowUserToDeleteRows = false;
            this.dgv_DuiXian.AllowUserToResizeRows = false;
            this.dgv_DuiXian.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DuiXian.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DuiXian.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_DuiXian.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.兑现记录ID,
            this.日期,
            this.积分调整,
            this.积分兑现,
            this.积分余额,
            this.兑现商品,
            this.操作员,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DuiXian.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_DuiXian.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_DuiXian.Location = new System.Drawing.Point(353, 44);
            this.dgv_DuiXian.MultiSelect = false;
            this.dgv_DuiXian.Name = "dgv_DuiXian";
            this.dgv_DuiXian.ReadOnly = true;
            this.dgv_DuiXian.RowHeadersWidth = 25;
            this.dgv_DuiXian.RowTemplate.Height = 23;
            this.dgv_DuiXian.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_DuiXian.Size = new System.Drawing.Size(297, 378);
            this.dgv_DuiXian.TabIndex = 80;
            // 
            // 兑现记录ID
            // 
            this.兑现记录ID.DataPropertyName = "兑现记录ID";
            this.兑现记录ID.HeaderText = "兑现记录ID";
            this.兑现记录ID.Name = "兑现记录ID";
            this.兑现记录ID.ReadOnly = true;
            this.兑现记录ID.Visible = false;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "";
            this.日期.DefaultCellStyle = dataGridViewCellStyle3;
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 80;
            // 
            // 积分调整
            // 
            this.积分调整.DataPropertyName = "积分调整";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "";
            this.积分调整.DefaultCellStyle = dataGridViewCellStyle4;
            this.积分调整.HeaderText = "积分调整";
            this.积分调整.Name = "积分调整";
            this.积分调整.ReadOnly = true;
            this.积分调整.Width = 70;
            // 
            // 积分兑现
            // 
            this.积分兑现.DataPropertyName = "积分兑现";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "";
            this.积分兑现.DefaultCellStyle = dataGridViewCellStyle5;
            this.积分兑现.HeaderText = "积分兑现";
            this.积分兑现.Name = "积分兑现";
            this.积分兑现.ReadOnly = true;
            this.积分兑现.Width = 70;
            // 
            // 积分余额
            // 
            this.积分余额.DataPropertyName = "积分余额";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "#,##0.00";
            this.积分余额.DefaultCellStyle = dataGridViewCellStyle6;
            this.积分余额.HeaderText = "积分余额";
            this.积分余额.Name = "积分余额";
            this.积分余额.ReadOnly = true;
            this.积分余额.Width = 70;
            // 
            // 兑现商品
            // 
            this.兑现商品.DataPropertyName = "兑现商品";
            this.兑现商品.HeaderText = "兑现商品";
            this.兑现商品.Name = "兑现商品";
            this.兑现商品.ReadOnly = true;
            this.兑现商品.Width = 160;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.Width = 55;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // lb_积分兑现调整记录
            // 
            this.lb_积分兑现调整记录.Location = new System.Drawing.Point(353, 13);
            this.lb_积分兑现调整记录.Name = "lb_积分兑现调整记录";
            this.lb_积分兑现调整记录.Size = new System.Drawing.Size(134, 20);
            this.lb_积分兑现调整记录.TabIndex = 67;
            this.lb_积分兑现调整记录.Text = "";
            this.lb_积分兑现调整记录.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(353, 433);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 89;
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_票合计
            // 
            this.txt_票合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_票合计.BackColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.txt_票合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票合计.Border.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_票合计.Border.BorderBottomWidth = 1;
            this.txt_票合计.Border.Class = "";
            this.txt_票合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_票合计.Location = new System.Drawing.Point(387, 432);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(179, 17);
            this.txt_票合计.TabIndex = 88;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton2.dgv_Using = this.dgv_DuiXian;
            this.dgvToolButton2.ExcelCaption = null;
            this.dgvToolButton2.isToExcelAndPrint = true;
            this.dgvToolButton2.Location = new System.Drawing.Point(572, 429);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton2.TabIndex = 90;
            this.dgvToolButton2.Text = "";
            // 
            // Frm_JiFen
            // 
            this.ClientSize = new System.Drawing.Size(650, 496);
            this.Name = "Frm_JiFen";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_JiFen_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DuiXian)).EndInit();
            this.ResumeLayout(false);
        }

        public Frm_JiFen()
        {
            InitializeComponent();
            _strCustomerID = "";
        }
        private void Frm_JiFen_Load(object sender, EventArgs e)
        {
            // With auto-generation off, the grid shows only the designer's eight columns, matched
            // to result columns by DataPropertyName; any other result columns are not shown.
            dgv_DuiXian.AutoGenerateColumns = false;
            // Only the adjust button is gated by the operator's "积分调整" right on this form; the
            // redeem button is not checked here.
            bool isVisible = biz_Right.os_NowOperatorRights.HaveRight("Frm_JiFen", "积分调整");
            btn_积分调整.Enabled = isVisible;
        }
        private void ShowText()
        {
            // The customer is read from the data layer on every call, so values changed by a
            // dialog show up here. If the lookup returns null, nothing changes: the fields keep
            // their old text and the grid is not refreshed.
            o_Customer o_Cu = Parameters.biz_Customer.Query_oByID(_strCustomerID);
            if (o_Cu != null)
            {
                txt_顾客名称.Text = o_Cu.顾客名称.ToString();
                txt_拼音码.Text = o_Cu.拼音码.ToString();
                txt_条码.Text = o_Cu.条码.ToString();
                txt_证件号码.Text = o_Cu.证件号码.ToString();
                txt_联系电话.Text = o_Cu.联系电话.ToString();

                int oTyepID = o_Cu.顾客类型ID;
                o_CustomerType oType = Parameters.biz_CustomerType.Query_oByID(oTyepID.ToString());

                // A type ID with no matching type record shows as an empty type name.
                cb_顾客类型.Text = (oType != null) ? oType.类型名称 : "";
                txt_所属区域.Text = o_Cu.所属区域.ToString();
                txt_顾客地址.Text = o_Cu.顾客地址.ToString();
                txt_顾客备注.Text = o_Cu.顾客备注.ToString();
                dtp_开户日期.Text = o_Cu.开户日期.ToString();
                // For example, a balance of 1234.5 displays as "1,234.50".
                txt_积分.Text = o_Cu.积分.ToString("#,##0.00");
                RefreshData();
            }
        }
        private void ClearText()
        {
            txt_顾客名称.Text = "";
            txt_拼音码.Text = "";
            txt_条码.Text = "";
            txt_证件号码.Text = "";
            txt_联系电话.Text = "";
            cb_顾客类型.Text = "";
            txt_所属区域.Text = "";
            txt_顾客地址.Text = "";
            txt_顾客备注.Text = "";
            dtp_开户日期.Text = "";
            txt_积分.Text = "";
        }

        private void RefreshData()
        {
            if (_strCustomerID == "")
            {
                return;
            }
            db_JiFen_DuiXian db_dz = new db_JiFen_DuiXian();
            DataSet ds = db_dz.SelectJiFenByCond("Where 客户ID=" + _strCustomerID, 0);
            // A null result clears the grid but leaves the totals line holding the previous
            // customer's text.
            if (ds == null)
            {
                dgv_DuiXian.DataSource = null;
                return;
            }
            else
            {
                dgv_DuiXian.DataSource = ds.Tables[0];
            }
            // Because user-added rows are disabled, RowCount equals the number of records. For
            // example, adjustment rows of 100 and 50 plus one redemption of 30 give
            // "兑现记录3笔、积分150.00、兑现30.00".
            txt_票合计.Text = "兑现记录" + dgv_DuiXian.RowCount + "笔"
            + "、积分" + CommFun.GetSumFrom_Dgv(dgv_DuiXian, "积分调整", "").ToString("#,##0.00")
            + "、兑现" + CommFun.GetSumFrom_Dgv(dgv_DuiXian, "积分兑现", "").ToString("#,##0.00") + "";
        }



        private void btn_查询_Click(object sender, EventArgs e)
        {
            checkCustomer();
        }
        private void checkCustomer()
        {
            FrmD_ChooseCustomer fm = new FrmD_ChooseCustomer();
            // The chooser starts filtered by the trimmed contents of the code box.
            fm.sPIM = txt_拼音码.Text.Trim();
            if (fm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (fm.oCustomer == null)
            {
                return;
            }
            // Picking the default customer is rejected with a message, and the previous selection
            // stays in place.
            if (fm.oCustomer.是否默认顾客 == 1)
            {
                MessageBox.Show("无此顾客，请重新选择贰 ");
                return;
            }
            // The ID must be stored before ShowText, because ShowText and RefreshData both read
            // it.
            _strCustomerID = fm.oCustomer.顾客ID.ToString();
            ShowText();
        }

        private void btn_积分调整设置_Click(object sender, EventArgs e)
        {
            o_Customer o_Cu = null;
            // There are two guards: one for no selection, and one for a customer who can no longer
            // be found by the stored ID.
            if (_strCustomerID != "")
            {
                o_Cu = Parameters.biz_Customer.Query_oByID(_strCustomerID);
            }
            else
            {
                MessageBox.Show("先选择一个顾客吧");
                txt_拼音码.Focus();
                return;
            }

            if (o_Cu == null)
            {
                MessageBox.Show("先选择一个顾客吧");
                txt_拼音码.Focus();
                return;
            }

            FrmD_积分调整 fm = new FrmD_积分调整();
            fm._oCustomer = o_Cu;
            // The screen reloads whatever the dialog's result. Since ShowText calls RefreshData
            // itself, the grid is queried twice here.
            fm.ShowDialog();
            RefreshData();
            ShowText();
        }

        private void btn_积分兑现设置_Click(object sender, EventArgs e)
        {
            o_Customer o_Cu = null;
            if (_strCustomerID != "")
            {
                o_Cu = biz_Customer.Query_oByID(_strCustomerID);
            }
            else
            {
                MessageBox.Show("先选择一个顾客吧");
                txt_拼音码.Focus();
                return;
            }

            if (o_Cu == null)
            {
                MessageBox.Show("先选择一个顾客吧");
                txt_拼音码.Focus();
                return;
            }

            // Follows the same guard and reload sequence as the adjustment handler, but opens the
            // redemption dialog.
            FrmD_积分兑现 fm = new FrmD_积分兑现();
            fm._oCustomer = o_Cu;
            fm.ShowDialog();
            RefreshData();
            ShowText();
        }

        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same chooser lookup as the search button.
            if (e.KeyCode == Keys.Enter)
            {
                checkCustomer();
            }
        }
    }
}
