/*
 * A dialog for adding or editing a points-redemption item. The caller sets _strOperatorType and,
 * when editing, _oSetJiFen before showing the form. On load, ShowTexts fills the boxes from that
 * object, or disables input when no operation type is set or an edit has no object. OK runs Save,
 * which builds a new o_SetJiFen from the boxes and hands it to biz_SetJiFen; a non-empty reply is
 * shown as an error and keeps the dialog open. Enter and the arrow keys move focus through the
 * visible boxes, and Enter in the last box presses OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public class FrmD_InputJiFen : FrmBaseDialog
    {
        #region 控件

        private System.ComponentModel.IContainer components;
        private Label lb_Msg;
        private Label lb_仓库ID;
        private TextNumBox txt_仓库ID;
        private Label label3;
        private Label label4;
        private Label label1;
        private TextNumBox txt_兑现商品;
        private TextNumBox txt_备注;
        private TextNumBox txt_消耗积分;
        private Label label2;
        private TextNumBox txt_设置ID;

        #endregion

        #region 传入属性

        /// <summary>
        /// Operation type set by the caller before load: blank locks the inputs, and "修改" makes
        /// Save read the hidden 设置ID box.
        /// </summary>
        public string _strOperatorType;

        /// <summary>
        /// Item being edited; Save replaces it with a fresh object built from the boxes, so after
        /// OK it holds the values sent for saving.
        /// </summary>
        public o_SetJiFen _oSetJiFen;

        #endregion

        #region 私有字段

        private string _strObjectName;

        #endregion

        #region 构造方法

        public FrmD_InputJiFen()
        {
            InitializeComponent();
            _strObjectName = "积分兑换";
            _strOperatorType = "";
        }

        #endregion

        #region 窗体设计

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lb_Msg = new Label();
            lb_仓库ID = new Label();
            txt_仓库ID = new TextNumBox();
            label3 = new Label();
            label4 = new Label();
            label1 = new Label();
            txt_兑现商品 = new TextNumBox();
            txt_备注 = new TextNumBox();
            txt_消耗积分 = new TextNumBox();
            txt_设置ID = new TextNumBox();
            label2 = new Label();
            panel_Bottom.SuspendLayout();
            panel_BottomBtn.SuspendLayout();
            panel_Top.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Main.SuspendLayout();
            SuspendLayout();
            // 
            // btn_Cancel
            // 
            btn_Cancel.Location = new Point(152, 9);
            btn_Cancel.Size = new Size(117, 35);
            // 
            // btn_Ok
            // 
            btn_Ok.DialogResult = DialogResult.None;
            btn_Ok.Location = new Point(28, 9);
            btn_Ok.Size = new Size(117, 35);
            btn_Ok.TabIndex = 0;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            panel_Bottom.Controls.Add(lb_Msg);
            panel_Bottom.Location = new Point(0, 123);
            panel_Bottom.Size = new Size(352, 51);
            panel_Bottom.TabIndex = 32;
            panel_Bottom.Controls.SetChildIndex(lb_Msg, 0);
            panel_Bottom.Controls.SetChildIndex(panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            panel_BottomBtn.Location = new Point(71, 0);
            panel_BottomBtn.Size = new Size(281, 51);
            // 
            // panel_Top
            // 
            panel_Top.Size = new Size(352, 40);
            panel_Top.Style.Alignment = StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = Color.White;
            panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            panel_Close.Location = new Point(340, 0);
            panel_Close.Size = new Size(12, 40);
            // 
            // btn_Close
            // 
            btn_Close.Size = new Size(4, 26);
            // 
            // lb_Caption
            // 
            lb_Caption.Size = new Size(352, 40);
            lb_Caption.Text = "积分商品";
            // 
            // panel_Main
            // 
            panel_Main.Controls.Add(label3);
            panel_Main.Controls.Add(label2);
            panel_Main.Controls.Add(label4);
            panel_Main.Controls.Add(label1);
            panel_Main.Controls.Add(txt_兑现商品);
            panel_Main.Controls.Add(txt_设置ID);
            panel_Main.Controls.Add(txt_备注);
            panel_Main.Controls.Add(txt_消耗积分);
            panel_Main.Controls.Add(lb_仓库ID);
            panel_Main.Controls.Add(txt_仓库ID);
            panel_Main.Size = new Size(352, 174);
            panel_Main.Style.Alignment = StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;
            panel_Main.TabIndex = 0;
            panel_Main.Controls.SetChildIndex(txt_仓库ID, 0);
            panel_Main.Controls.SetChildIndex(lb_仓库ID, 0);
            panel_Main.Controls.SetChildIndex(panel_Bottom, 0);
            panel_Main.Controls.SetChildIndex(txt_消耗积分, 0);
            panel_Main.Controls.SetChildIndex(txt_备注, 0);
            panel_Main.Controls.SetChildIndex(txt_设置ID, 0);
            panel_Main.Controls.SetChildIndex(txt_兑现商品, 0);
            panel_Main.Controls.SetChildIndex(label1, 0);
            panel_Main.Controls.SetChildIndex(label4, 0);
            panel_Main.Controls.SetChildIndex(label2, 0);
            panel_Main.Controls.SetChildIndex(label3, 0);
            // 
            // lb_Msg
            // 
            lb_Msg.AutoSize = true;
            lb_Msg.Location = new Point(14, 19);
            lb_Msg.Name = "lb_Msg";
            lb_Msg.Size = new Size(49, 14);
            lb_Msg.TabIndex = 6;
            lb_Msg.Text = "lb_Msg";
            // 
            // lb_仓库ID
            // 
            lb_仓库ID.AutoSize = true;
            lb_仓库ID.Location = new Point(48, 194);
            lb_仓库ID.Name = "lb_仓库ID";
            lb_仓库ID.Size = new Size(49, 14);
            lb_仓库ID.TabIndex = 34;
            lb_仓库ID.Text = "仓库ID";
            lb_仓库ID.TextAlign = ContentAlignment.MiddleRight;
            lb_仓库ID.Visible = false;
            // 
            // txt_仓库ID
            // 
            txt_仓库ID.allowDown = true;
            txt_仓库ID.allowEnter = true;
            txt_仓库ID.AllowNegative = true;
            txt_仓库ID.allowUp = true;
            txt_仓库ID.Border.Class = "TextBoxBorder";
            txt_仓库ID.DecimalPlaces = 0;
            txt_仓库ID.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            txt_仓库ID.InputType = TextNumBox.enumInputType.String;
            txt_仓库ID.Location = new Point(117, 192);
            txt_仓库ID.Name = "txt_仓库ID";
            txt_仓库ID.Size = new Size(187, 23);
            txt_仓库ID.TabIndex = 2;
            txt_仓库ID.Visible = false;
            // 
            // label3
            // 
            label3.Location = new Point(51, 12);
            label3.Name = "label3";
            label3.Size = new Size(94, 20);
            label3.TabIndex = 77;
            label3.Text = "标题";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Location = new Point(51, 70);
            label4.Name = "label4";
            label4.Size = new Size(94, 20);
            label4.TabIndex = 79;
            label4.Text = "目标";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.Location = new Point(51, 41);
            label1.Name = "label1";
            label1.Size = new Size(94, 20);
            label1.TabIndex = 78;
            label1.Text = "短信";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_兑现商品
            // 
            txt_兑现商品.allowDown = true;
            txt_兑现商品.allowEnter = true;
            txt_兑现商品.AllowNegative = true;
            txt_兑现商品.allowUp = true;
            txt_兑现商品.Border.Class = "TextBoxBorder";
            txt_兑现商品.DecimalPlaces = 0;
            txt_兑现商品.FocusHighlightEnabled = true;
            txt_兑现商品.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            txt_兑现商品.InputType = TextNumBox.enumInputType.String;
            txt_兑现商品.Location = new Point(148, 11);
            txt_兑现商品.MaxLength = 30;
            txt_兑现商品.Name = "txt_兑现商品";
            txt_兑现商品.Size = new Size(136, 23);
            txt_兑现商品.TabIndex = 0;
            txt_兑现商品.KeyDown += new KeyEventHandler(txt_兑现商品_KeyDown_1);
            // 
            // txt_备注
            // 
            txt_备注.allowDown = true;
            txt_备注.allowEnter = true;
            txt_备注.AllowNegative = true;
            txt_备注.allowUp = true;
            txt_备注.Border.Class = "TextBoxBorder";
            txt_备注.DecimalPlaces = 0;
            txt_备注.FocusHighlightEnabled = true;
            txt_备注.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            txt_备注.InputType = TextNumBox.enumInputType.String;
            txt_备注.Location = new Point(148, 69);
            txt_备注.MaxLength = 30;
            txt_备注.Name = "txt_备注";
            txt_备注.Size = new Size(136, 23);
            txt_备注.TabIndex = 2;
            txt_备注.KeyDown += new KeyEventHandler(txt_兑现商品_KeyDown);
            // 
            // txt_消耗积分
            // 
            txt_消耗积分.allowDown = true;
            txt_消耗积分.allowEnter = true;
            txt_消耗积分.AllowNegative = true;
            txt_消耗积分.allowUp = true;
            txt_消耗积分.Border.Class = "TextBoxBorder";
            txt_消耗积分.DecimalPlaces = 2;
            txt_消耗积分.FocusHighlightEnabled = true;
            txt_消耗积分.ImeMode = ImeMode.Disable;
            txt_消耗积分.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            txt_消耗积分.InputType = TextNumBox.enumInputType.小数;
            txt_消耗积分.Location = new Point(148, 40);
            txt_消耗积分.MaxLength = 14;
            txt_消耗积分.Name = "txt_消耗积分";
            txt_消耗积分.Size = new Size(136, 23);
            txt_消耗积分.TabIndex = 1;
            txt_消耗积分.TextChanged += new EventHandler(txt_消耗积分_TextChanged);
            txt_消耗积分.KeyDown += new KeyEventHandler(txt_消耗积分_KeyDown);
            // 
            // txt_设置ID
            // 
            txt_设置ID.allowDown = true;
            txt_设置ID.allowEnter = true;
            txt_设置ID.AllowNegative = true;
            txt_设置ID.allowUp = true;
            txt_设置ID.Border.Class = "TextBoxBorder";
            txt_设置ID.DecimalPlaces = 0;
            txt_设置ID.FocusHighlightEnabled = true;
            txt_设置ID.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            txt_设置ID.InputType = TextNumBox.enumInputType.整数;
            txt_设置ID.Location = new Point(148, 98);
            txt_设置ID.Name = "txt_设置ID";
            txt_设置ID.Size = new Size(136, 23);
            txt_设置ID.TabIndex = 76;
            txt_设置ID.Visible = false;
            // 
            // label2
            // 
            label2.Location = new Point(51, 99);
            label2.Name = "label2";
            label2.Size = new Size(94, 20);
            label2.TabIndex = 79;
            label2.Text = "设置ID";
            label2.TextAlign = ContentAlignment.MiddleRight;
            label2.Visible = false;
            // 
            // FrmD_InputJiFen
            // 
            AcceptButton = null;
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(352, 214);
            KeyPreview = true;
            Name = "FrmD_InputJiFen";
            Text = "积分商品设置";
            Load += new EventHandler(FrmD_InputSetJiFen_Load);
            panel_Bottom.ResumeLayout(false);
            panel_Bottom.PerformLayout();
            panel_BottomBtn.ResumeLayout(false);
            panel_Top.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            panel_Main.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #region 相应事件

        private void FrmD_InputSetJiFen_Load(Object sender, EventArgs e)
        {
            ShowTexts();
        }

        //确定
        private void btn_Ok_Click(Object sender, EventArgs e)
        {
            // btn_Ok has DialogResult None, so the form closes with OK only after Save succeeds.
            if (Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion

        #region 视图函数

        //显示文本
        private void ShowTexts()
        {
            lb_Msg.Text = "";

            // A blank type shows a prompt and disables the inputs before the caption is changed.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = @"请按确定键开始添加";
                panel_Main.Enabled = false;
                return;
            }

            lb_Caption.Text = _strOperatorType + _strObjectName + "要兑换的商品";

            // An edit without an object shows a wait message and locks the inputs.
            if ((_oSetJiFen == null) && (_strOperatorType == "修改"))
            {
                lb_Msg.Text = @"正在操作中，请稍候...";
                panel_Main.Enabled = false;
                return;
            }

            // Adding with no object leaves the boxes empty.
            if (_oSetJiFen == null)
            {
                return;
            }

            txt_设置ID.Text = _oSetJiFen.设置ID.ToString();
            txt_兑现商品.Text = _oSetJiFen.兑现商品.ToString();
            txt_备注.Text = _oSetJiFen.备注.ToString();
            txt_消耗积分.Text = _oSetJiFen.消耗积分.ToString(@"N2");
        }

        //保存
        private bool Save()
        {
            // strTem names the field being read, so the catch can say which input failed.
            string strTem = "";
            string strSql;

            _oSetJiFen = new o_SetJiFen();

            //获取数据

            try
            {
                if (_strOperatorType == "修改")
                {
                    strTem = "设置ID";
                    // An empty ID box becomes int.MinValue; text that int.Parse rejects throws and
                    // is reported as a 设置ID format error.
                    _oSetJiFen.设置ID = int.Parse(txt_设置ID.Text == "" ? int.MinValue.ToString() : txt_设置ID.Text);
                }

                strTem = "标题";
                _oSetJiFen.兑现商品 = txt_兑现商品.Text;

                strTem = "目标";
                _oSetJiFen.备注 = txt_备注.Text;

                strTem = "短信";
                _oSetJiFen.消耗积分 = DataType.strToDecimal(txt_消耗积分.Text);
            }
            catch
            {
                MessageBox.Show(strTem + "输入格式不正确");
                return false;
            }

            // An empty string means success; any other string is the message to show, and one
            // mentioning 标题 moves focus to the item box.
            strSql = biz_SetJiFen.保存设置积分商品(_oSetJiFen);

            if (strSql != "")
            {
                MessageBox.Show(strSql);
                if (strSql.Contains("标题"))
                {
                    txt_兑现商品.Focus();
                }
                return false;
            }

            return true;
        }

        //回车键响应
        private void txt_兑现商品_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                txt_消耗积分.SelectAll();
                txt_消耗积分.Focus();
            }
        }

        private void txt_消耗积分_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                txt_备注.SelectAll();
                txt_备注.Focus();
            }
            else if (e.KeyCode == Keys.Up)
            {
                txt_兑现商品.SelectAll();
                txt_兑现商品.Focus();
            }
        }

        private void txt_兑现商品_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_消耗积分_TextChanged(object sender, EventArgs e)
        {
            decimal tem = 0;
            // Any minus sign makes the handler replace the text with the negated parsed value in
            // N2 format, so a negative entry is turned positive.
            if (txt_消耗积分.Text.Contains("-"))
            {
                tem = DataType.decimal_from_obj(txt_消耗积分.Text);
                txt_消耗积分.Text = (-tem).ToString("N2");
            }
        }

        #endregion
    }
}
