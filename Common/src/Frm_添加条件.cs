/*
 * Collects one filter condition as a comparison operator chosen from a drop-down and a value typed
 * into a box. Assigning DataType rebuilds the operator list and the value box's input mode for
 * numeric, text or date columns, so it must be set before the form is shown. The OK handler checks
 * the operator and the value against that type and closes with DialogResult.OK only when both
 * pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public class Frm_添加条件 : Frame.FrmBaseDialog
    {
        public int _iDgv当前列;
        public int _iDgv当前行;
        Type _DataType;
        /// <summary>
        /// Compared in btn_Ok_Click with "SString", "SString1" and "SString2", which switch date
        /// checking to a digits-and-dots pattern.
        /// </summary>
        public string format;
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.LabelX lb_列名;
        public MyComboBox cb_符号;
        private DevComponents.Editors.ComboItem 等于;
        private DevComponents.Editors.ComboItem 大于;
        private DevComponents.Editors.ComboItem 大于等于;
        private DevComponents.Editors.ComboItem 小于;
        private DevComponents.Editors.ComboItem 小于等于;
        private DevComponents.Editors.ComboItem 不等于;
        private DevComponents.Editors.ComboItem 开头;
        private DevComponents.Editors.ComboItem 包含;
        public Frame.TextNumBox txt_条件值;
        public Frame.TextNumBox txt_dgv列名;
        private DevComponents.Editors.ComboItem 等于_数值;
        private DevComponents.Editors.ComboItem 不等于_数值;

        public Type DataType
        {
            get { return _DataType; }
            set
            {
                _DataType = value;
                // Each assignment rebuilds the operator list, even when the type is unchanged.
                set控件数据类型();
            }
        }

        public Frm_添加条件()
        {
            InitializeComponent();
        }

        //设置控件数据类型
        private void set控件数据类型()
        {
            // Clearing first keeps repeated assignments from piling up items. A type other than
            // int, decimal, double, string or DateTime leaves the list empty with no selection,
            // and OK then refuses it.
            cb_符号.Items.Clear();
            if (_DataType == typeof(int) || _DataType == typeof(decimal) || _DataType == typeof(double))
            {
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
                // Numeric and date columns get the symbolic items (=, <>), while text columns get
                // the word items.
                cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 });
            }
            if (_DataType == typeof(string))
            {
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.String;
                cb_符号.Items.AddRange(new object[] { 包含, 等于, 开头, 不等于 });
            }
            if (_DataType == typeof(DateTime))
            {
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.String;
                cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 });
            }
            if (cb_符号.Items.Count > 0)
                cb_符号.SelectedIndex = 0;
        }

        //确认
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (cb_符号.SelectedIndex < 0)
            {
                MessageBox.Show("请选择 运算符 !");
                return;
            }

            if (_DataType == typeof(int) || _DataType == typeof(decimal))
            {
                try
                {
                    // The result is discarded, because only parse success matters: "12.5" passes
                    // and "abc" shows the retry message.
                    decimal.Parse(txt_条件值.Text);
                }
                catch
                {
                    MessageBox.Show("请重新输入条件值  !");
                    return;
                }
            }

            if (_DataType == typeof(DateTime))
            {
                try
                {
                    // The default pattern needs a four-digit year not starting with 0, then a
                    // hyphen and a month digit at the start of the text.
                    string strRegula = @"^[1-9]\d{3}-\d{1,2}";
                    //default
                    if (format == "SString" || format == "SString1" || format == "SString2")
                    {
                        strRegula = @"^[0-9.]+$";
                    }

                    if (!System.Text.RegularExpressions.Regex.IsMatch(txt_条件值.Text, strRegula))
                        throw new Exception("请重新输入条件值  !");
                    DateTime.Parse(txt_条件值.Text);

                    // The SString formats must also contain a dot, so a bare run of digits is
                    // rejected even if it matched the pattern.
                    if (format == "SString" || format == "SString1" || format == "SString2")
                    {
                        if (!txt_条件值.Text.Contains("."))
                            throw new Exception("请重新输入条件值  !");
                    }
                }
                catch
                {
                    // A pattern mismatch, a DateTime.Parse failure and a missing dot all land
                    // here, with a message chosen by format.
                    if (format == "SString" || format == "SString1" || format == "SString2")
                        MessageBox.Show("请重新输入条件值  !");
                    else
                        MessageBox.Show("请重新输入条件值、日期格式[2012-02-02]  !");
                    return;
                }
            }

            // btn_Ok has DialogResult None, so the form closes with OK only through this line
            // after validation.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.txt_条件值 = new Frame.TextNumBox();
            this.txt_dgv列名 = new Frame.TextNumBox();
            this.cb_符号 = new MyComboBox();
            this.包含 = new DevComponents.Editors.ComboItem();
            this.等于 = new DevComponents.Editors.ComboItem();
            this.开头 = new DevComponents.Editors.ComboItem();
            this.不等于 = new DevComponents.Editors.ComboItem();
            this.等于_数值 = new DevComponents.Editors.ComboItem();
            this.不等于_数值 = new DevComponents.Editors.ComboItem();
            this.大于 = new DevComponents.Editors.ComboItem();
            this.大于等于 = new DevComponents.Editors.ComboItem();
            this.小于 = new DevComponents.Editors.ComboItem();
            this.小于等于 = new DevComponents.Editors.ComboItem();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(14, 3);
            this.btn_Cancel.Size = new System.Drawing.Size(52, 24);
            this.btn_Cancel.Visible = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(124, 3);
            this.btn_Ok.Size = new System.Drawing.Size(88, 24);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.txt_dgv列名);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 47);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 38);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_dgv列名, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 38);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(426, 0);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 0);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(89, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 0);
            this.lb_Caption.Text = "添加条件";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_条件值);
            this.panel_Main.Controls.Add(this.lb_列名);
            this.panel_Main.Controls.Add(this.cb_符号);
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Size = new System.Drawing.Size(426, 85);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_符号, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_列名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条件值, 0);
            // 
            // lb_列名
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(3, 23);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(99, 19);
            this.lb_列名.TabIndex = 8;
            this.lb_列名.Text = "列名";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = true;
            this.txt_条件值.allowEnter = true;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = true;
            this.txt_条件值.Border.Class = "TextBoxBorder";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_条件值.Location = new System.Drawing.Point(177, 19);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(235, 23);
            this.txt_条件值.TabIndex = 6;
            // 
            // txt_dgv列名
            // 
            this.txt_dgv列名.allowDown = true;
            this.txt_dgv列名.allowEnter = true;
            this.txt_dgv列名.AllowNegative = true;
            this.txt_dgv列名.allowUp = true;
            this.txt_dgv列名.Border.Class = "TextBoxBorder";
            this.txt_dgv列名.DecimalPlaces = 0;
            this.txt_dgv列名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_dgv列名.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_dgv列名.Location = new System.Drawing.Point(13, 4);
            this.txt_dgv列名.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dgv列名.Name = "txt_dgv列名";
            this.txt_dgv列名.Size = new System.Drawing.Size(82, 23);
            this.txt_dgv列名.TabIndex = 7;
            this.txt_dgv列名.Visible = false;
            // 
            // cb_符号
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = true;
            this.cb_符号.allowEnter = true;
            this.cb_符号.allowUp = true;
            this.cb_符号.ContentType = EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_符号.FormattingEnabled = true;
            this.cb_符号.ItemHeight = 17;
            this.cb_符号.Items.AddRange(new object[] {
            this.包含,
            this.等于,
            this.开头,
            this.不等于,
            this.等于_数值,
            this.不等于_数值,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于});
            this.cb_符号.Location = new System.Drawing.Point(102, 19);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(75, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_符号.TabIndex = 7;
            // 
            // 包含
            // 
            this.包含.Text = "包含";
            // 
            // 等于
            // 
            this.等于.Text = "等于";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // 不等于
            // 
            this.不等于.Text = "不等于";
            // 
            // 等于_数值
            // 
            this.等于_数值.Text = "=";
            // 
            // 不等于_数值
            // 
            this.不等于_数值.Text = "<>";
            // 
            // 大于
            // 
            this.大于.Text = ">";
            // 
            // 大于等于
            // 
            this.大于等于.Text = ">=";
            // 
            // 小于
            // 
            this.小于.Text = "<";
            // 
            // 小于等于
            // 
            this.小于等于.Text = "<=";
            // 
            // Frm_添加条件
            // 
            this.ClientSize = new System.Drawing.Size(426, 85);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_添加条件";
            this.Text = "添加条件";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
