/*
 * Lets a user spend a customer's points on an item configured for redemption. On load it shows the
 * customer's points, fills the item list from the configured items and shows the first item's unit
 * cost. Changing the item or the quantity recomputes the points used as unit cost times quantity.
 * OK checks the input, then records the redemption and keeps the dialog open if the save returns a
 * message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Stock
{
    public class FrmD_积分兑现 : Frame.FrmBaseDialog
    {
        #region  窗体变量
        private IContainer components;
        private Label lb_兑现商品;
        private MyComboBox cb_兑现商品;
        private Label lb_备注;
        private Label lb_使用积分;
        private Label lb_顾客积分;
        private Frame.MyControls.LableLine txt_使用积分;
        private Frame.MyControls.LableLine txt_顾客积分;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_兑现数量;
        private Label label1;
        /// <summary>
        /// Customer whose points are spent. The caller must set it before the form loads, since
        /// Load reads its points and OK refuses to save while it is null.
        /// </summary>
        public o_Customer _oCustomer;
        /// <summary>
        /// Item currently selected, fetched again on each selection change. It is null when the
        /// lookup finds nothing, and the quantity handler then counts the cost as zero.
        /// </summary>
        private o_SetJiFen _oSetJiFen;
        #endregion
        #region  Dispose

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
        #endregion

        #region  设计器支持所需代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_兑现商品 = new System.Windows.Forms.Label();
            this.cb_兑现商品 = new Common.MyComboBox();
            this.txt_兑现数量 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_顾客积分 = new System.Windows.Forms.Label();
            this.txt_顾客积分 = new Frame.MyControls.LableLine(this.components);
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_使用积分 = new System.Windows.Forms.Label();
            this.txt_使用积分 = new Frame.MyControls.LableLine(this.components);
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_兑现商品);
            this.panel_Main.Controls.Add(this.cb_兑现商品);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_使用积分);
            this.panel_Main.Controls.Add(this.lb_顾客积分);
            this.panel_Main.Controls.Add(this.txt_使用积分);
            this.panel_Main.Controls.Add(this.txt_顾客积分);
            this.panel_Main.Controls.Add(this.txt_兑现数量);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(367, 222);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_兑现数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_顾客积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_使用积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_顾客积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_使用积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_兑现商品, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_兑现商品, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(367, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(126, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 178);
            this.panel_Bottom.Size = new System.Drawing.Size(367, 44);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(270, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(367, 40);
            this.lb_Caption.Text = "积分兑现";
            // 
            // cb_兑现商品
            // 
            this.cb_兑现商品.Add_Space = false;
            this.cb_兑现商品.allowDown = true;
            this.cb_兑现商品.allowEnter = true;
            this.cb_兑现商品.allowUp = true;
            this.cb_兑现商品.ContentType = Common.EnumContentType.Str;
            this.cb_兑现商品.DisplayMember = null;
            this.cb_兑现商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_兑现商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_兑现商品.FormattingEnabled = true;
            this.cb_兑现商品.ItemHeight = 17;
            this.cb_兑现商品.Location = new System.Drawing.Point(112, 42);
            this.cb_兑现商品.Name = "cb_兑现商品";
            this.cb_兑现商品.option = null;
            this.cb_兑现商品.Size = new System.Drawing.Size(173, 23);
            this.cb_兑现商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_兑现商品.TabIndex = 0;
            this.cb_兑现商品.SelectedIndexChanged += new System.EventHandler(this.cb_兑现商品_SelectedIndexChanged);
            // 
            // lb_兑现商品
            // 
            this.lb_兑现商品.AutoSize = true;
            this.lb_兑现商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_兑现商品.Location = new System.Drawing.Point(43, 46);
            this.lb_兑现商品.Name = "lb_兑现商品";
            this.lb_兑现商品.Size = new System.Drawing.Size(63, 14);
            this.lb_兑现商品.TabIndex = 66;
            this.lb_兑现商品.Text = "兑现商品：";
            this.lb_兑现商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_兑现数量
            // 
            this.txt_兑现数量.allowDown = true;
            this.txt_兑现数量.allowEnter = true;
            this.txt_兑现数量.allowUp = true;
            this.txt_兑现数量.AllowNegative = true;
            this.txt_兑现数量.Border.Class = "TextBoxBorder";
            this.txt_兑现数量.DecimalPlaces = 0;
            this.txt_兑现数量.FocusHighlightEnabled = true;
            this.txt_兑现数量.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_兑现数量.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_兑现数量.Location = new System.Drawing.Point(112, 74);
            this.txt_兑现数量.Name = "txt_兑现数量";
            this.txt_兑现数量.Size = new System.Drawing.Size(173, 23);
            this.txt_兑现数量.TabIndex = 1;
            this.txt_兑现数量.Text = "0";
            this.txt_兑现数量.TextChanged += new System.EventHandler(this.txt_兑现数量_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(43, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 63;
            this.label1.Text = "兑现数量：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客积分
            // 
            this.lb_顾客积分.AutoSize = true;
            this.lb_顾客积分.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客积分.Location = new System.Drawing.Point(43, 14);
            this.lb_顾客积分.Name = "lb_顾客积分";
            this.lb_顾客积分.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客积分.TabIndex = 64;
            this.lb_顾客积分.Text = "顾客积分：";
            this.lb_顾客积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客积分
            // 
            this.txt_顾客积分.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.txt_顾客积分.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客积分.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客积分.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客积分.BackgroundStyle.Class = "";
            this.txt_顾客积分.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客积分.Location = new System.Drawing.Point(112, 10);
            this.txt_顾客积分.Name = "txt_顾客积分";
            this.txt_顾客积分.Size = new System.Drawing.Size(173, 23);
            this.txt_顾客积分.TabIndex = 70;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_备注.Location = new System.Drawing.Point(71, 142);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 65;
            this.lb_备注.Text = "备注：";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(112, 138);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(173, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // lb_使用积分
            // 
            this.lb_使用积分.AutoSize = true;
            this.lb_使用积分.BackColor = System.Drawing.Color.Transparent;
            this.lb_使用积分.Location = new System.Drawing.Point(43, 110);
            this.lb_使用积分.Name = "lb_使用积分";
            this.lb_使用积分.Size = new System.Drawing.Size(63, 14);
            this.lb_使用积分.TabIndex = 63;
            this.lb_使用积分.Text = "使用积分：";
            this.lb_使用积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_使用积分
            // 
            this.txt_使用积分.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.txt_使用积分.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_使用积分.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_使用积分.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_使用积分.BackgroundStyle.Class = "";
            this.txt_使用积分.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_使用积分.Location = new System.Drawing.Point(112, 106);
            this.txt_使用积分.Name = "txt_使用积分";
            this.txt_使用积分.Size = new System.Drawing.Size(173, 23);
            this.txt_使用积分.TabIndex = 69;
            // 
            // FrmD_积分兑现
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(367, 262);
            this.Name = "FrmD_积分兑现";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_SetJiFen_Load);
            this.Shown += new System.EventHandler(this.FrmD_SetJiFen_Shown);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region  构造和 窗口事件 

        public FrmD_积分兑现()
        {
            InitializeComponent();
        }

        private void FrmD_SetJiFen_Load(object sender, EventArgs e)
        {
            txt_顾客积分.Text = _oCustomer == null ? "" : _oCustomer.积分.ToString();

            var data = biz_SetJiFen.QueryAll();
            // A null result leaves the item list empty and skips the cost display.
            if (data == null)
            {
                MessageBox.Show("未设置积分兑换商品");
                return;
            }
            cb_兑现商品.DataSource = data.objs;
            cb_兑现商品.DisplayMember = "sys_SetJiFen_Name";
            cb_兑现商品.ValueMember = "sys_SetJiFen_ID";
            // Selecting the first row assumes the list has at least one item. Its unit cost is
            // then shown without multiplying by the quantity.
            cb_兑现商品.SelectedIndex = 0;
            _oSetJiFen = biz_SetJiFen.Query_oByID(Frame.DataType.int_from_obj(cb_兑现商品.SelectedValue).ToString());
            if (_oSetJiFen != null)
            {
                txt_使用积分.Text = _oSetJiFen.消耗积分.ToString();
            }
        }

        private void FrmD_SetJiFen_Shown(object sender, EventArgs e)
        {
            cb_兑现商品.Focus();
        }
        #endregion

        #region  默认事件 


        private void cb_兑现商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            _oSetJiFen = biz_SetJiFen.Query_oByID(Frame.DataType.int_from_obj(cb_兑现商品.SelectedValue).ToString());
            decimal mm = _oSetJiFen != null ? _oSetJiFen.消耗积分 : 0;  //兑换总积分
            // Points used are unit cost times quantity. For example, a cost of 50 with quantity 3
            // shows 150.
            mm = mm * Frame.DataType.strToDecimal(txt_兑现数量.Text);
            txt_使用积分.Text = mm.ToString();
        }

        private void txt_兑现数量_TextChanged(object sender, EventArgs e)
        {
            // Uses the same formula as the selection handler with the item already cached, so no
            // new lookup happens while typing.
            decimal mm = _oSetJiFen != null ? _oSetJiFen.消耗积分 : 0;  //兑换总积分
            mm = mm * Frame.DataType.strToDecimal(txt_兑现数量.Text);
            txt_使用积分.Text = mm.ToString();
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the remark box submits the dialog.
            if (e.KeyCode == Keys.Return)
                btn_Ok.PerformClick();
        }

        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 合法性验证
            if (_oCustomer == null)
            {
                MessageBox.Show("读取顾客信息错误");
                // Setting DialogResult to None keeps the dialog open so the user can correct the
                // input.
                DialogResult = DialogResult.None;
                return;
            }
            // The item is looked up again so the saved cost matches the current selection.
            _oSetJiFen = biz_SetJiFen.Query_oByID(Frame.DataType.int_from_obj(cb_兑现商品.SelectedValue).ToString());
            if (_oSetJiFen == null)
            {
                MessageBox.Show("未选择兑现商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.None;
                return;
            }
            decimal jifen = _oSetJiFen.消耗积分;
            decimal shuliang = Frame.DataType.strToDecimal(txt_兑现数量.Text);
            // Rejects quantities below one, including the default 0 and negatives, which the box
            // allows.
            if (shuliang < 1)
            {
                MessageBox.Show("兑现数量不能小于1");
                txt_兑现数量.Focus();
                DialogResult = DialogResult.None;
                return;
            }
            #endregion
            jifen = jifen * shuliang;
            txt_使用积分.Text = jifen.ToString();
            // The description joins the item name and quantity with '*', such as a name followed
            // by *3. The total points are passed separately.
            string rusult = Parameters.XiaoShou.积分.SaveJiFenDuiHuan(_oCustomer.顾客ID.ToString(), cb_兑现商品.Text + "*" + shuliang.ToString(),
                 jifen, txt_备注.Text, "积分兑现");
            // A non-blank return is shown as an error. Only a blank one lets the handler finish
            // without resetting DialogResult.
            if (rusult .Trim()  != "")
            {
                MessageBox.Show(rusult);
                DialogResult = DialogResult.None;
                return;
            }
        }
    }
}
