/*
 * Adds or edits one small-reference item with a category, name, order number and remark. The
 * caller sets _strOperatorType, _strSmallDocType and _oItem before showing the dialog. Load checks
 * them and either fills the fields or disables editing. OK copies the fields into the item,
 * validates them, saves through biz_doc_small_items, calls the shared refresh and closes with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// Summary description for FrmInput.
    /// </summary>
    public class FrmD_InputSmallDoc : FrmBaseDialog
    {
        /// <summary>
        /// "新增小资料" makes OK build a new item. Any other non-blank value edits _oItem in place.
        /// Blank disables the editor on load.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Compared trimmed against _oItem.类别 on load, and shown in the read-only category box
        /// whose text is written back into the item on save.
        /// </summary>
        public string _strSmallDocType = "";

        public o_doc_small_items _oItem;

        private System.ComponentModel.IContainer components;
        private Panel panel_Edit;
        private TextNumBox txt_Order;
        private TextNumBox txt_Name;
        private TextNumBox txt_Remark;
        private TextBox txt_分类;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label lb_Msg;

        public FrmD_InputSmallDoc()
        {
            InitializeComponent();
        }

        private void FrmD_InputSmallDoc_Load(object sender, System.EventArgs e)
        {
            lb_Msg.Text = "";
            // Missing setup disables only panel_Edit, so the fields cannot be edited.
            if (_strOperatorType.Trim() == "" || _strSmallDocType.Trim() == "")
            {
                lb_Msg.Text = "未指定分类";
                panel_Edit.Enabled = false;
                return;
            }
            lb_Caption.Text = _strOperatorType + " 小资料/分类 ";
            txt_分类.Text = _strSmallDocType;
            // The caller must supply an _oItem whose category matches (a seed in add mode, the
            // stored item in edit mode); its values prefill the form, otherwise the form stays
            // disabled.
            if (_oItem == null || _oItem.类别.Trim() != _strSmallDocType.Trim())
            {
                lb_Msg.Text = "无内容可用来初始化此卡片";
                // panel_Bottom is a child of panel_Main, so this also disables the OK button area,
                // not just the fields.
                panel_Main.Enabled = false;
                return;
            }
            txt_Name.Text = _oItem.名称;
            txt_Order.Text = _oItem.序号.ToString();
            txt_Remark.Text = _oItem.备注;
            // Selecting the whole name lets the first keystroke replace it.
            txt_Name.SelectAll();
            txt_Name.Focus();
        }

        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            string strError;
            // In add mode a fresh item replaces the seed, so the seed object itself is never saved
            // or changed.
            if (_strOperatorType == "新增小资料")
                _oItem = new o_doc_small_items();

            // Values are copied before validation, so after a failed check _oItem already holds
            // the typed text.
            _oItem.类别 = txt_分类.Text;
            _oItem.名称 = txt_Name.Text;
            // MaxLength 9 keeps any integer entry, even 999999999 or -99999999, within int range.
            _oItem.序号 = DataType.strToInt(txt_Order.Text);
            _oItem.备注 = txt_Remark.Text;

            // Only this category also requires an order number; when both fields are empty, the
            // order box gets focus because it is focused last.
            if (txt_分类.Text == "保密材料")
            {
                if (txt_Name.Text.Trim() == "" || txt_Order.Text.Trim() == "")
                {
                    MessageBox.Show("资料的序号不能为空");
                    if (txt_Name.Text.Trim() == "")
                        txt_Name.Focus();
                    if (txt_Order.Text.Trim() == "")
                        txt_Order.Focus();
                    return;
                }
            }
            else if (txt_Name.Text.Trim() == "")
            {
                MessageBox.Show("资料名称不能为空");
                txt_Name.Focus();
                return;
            }

            // Any non-empty string returned is treated as an error message. Only an empty string
            // counts as success.
            strError = biz_doc_small_items.保存小资料(_oItem);
            if (strError != "")
            {
                MessageBox.Show(strError);
                // The field to focus is picked from words in the error text; if both match, name
                // wins.
                if (strError.Contains("分类"))
                    txt_分类.Focus();
                if (strError.Contains("名称"))
                    txt_Name.Focus();
                return;
            }
            // Reached only after validation and the save both succeed. Setting DialogResult to OK
            // lets the caller tell a save from a cancel.
            ComRefresh_小资料仓库.Refresh_小资料仓库员工("");
            this.DialogResult= DialogResult.OK;
            this.Close();
        }

        private void txt_Remark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the remark box submits through the same validation path.
                btn_Ok.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok's DialogResult is None, so a failed check leaves the dialog open. The click
        /// handler sets OK itself only after saving. The order box accepts only integers and at
        /// most 9 characters, and the name and remark boxes allow 20 characters each.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Edit = new System.Windows.Forms.Panel();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.txt_分类 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Order = new Frame.TextNumBox();
            this.txt_Name = new Frame.TextNumBox();
            this.txt_Remark = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 147);
            this.panel_Bottom.Size = new System.Drawing.Size(440, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(199, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(440, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(428, 0);
            this.panel_Close.Size = new System.Drawing.Size(12, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(4, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(440, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Edit);
            this.panel_Main.Size = new System.Drawing.Size(440, 191);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Edit, 0);
            // 
            // panel_Edit
            // 
            this.panel_Edit.Controls.Add(this.lb_Msg);
            this.panel_Edit.Controls.Add(this.txt_分类);
            this.panel_Edit.Controls.Add(this.label4);
            this.panel_Edit.Controls.Add(this.label3);
            this.panel_Edit.Controls.Add(this.label2);
            this.panel_Edit.Controls.Add(this.txt_Order);
            this.panel_Edit.Controls.Add(this.txt_Name);
            this.panel_Edit.Controls.Add(this.txt_Remark);
            this.panel_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Edit.Location = new System.Drawing.Point(0, 0);
            this.panel_Edit.Name = "panel_Edit";
            this.panel_Edit.Size = new System.Drawing.Size(440, 147);
            this.panel_Edit.TabIndex = 0;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(46, 122);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // txt_分类
            // 
            this.txt_分类.BackColor = System.Drawing.Color.FromArgb(222, 235, 255);
            this.txt_分类.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_分类.Location = new System.Drawing.Point(89, 10);
            this.txt_分类.Name = "txt_分类";
            this.txt_分类.ReadOnly = true;
            this.txt_分类.Size = new System.Drawing.Size(148, 16);
            this.txt_分类.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(46, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "备注";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "序号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "名称";
            // 
            // txt_Order
            // 
            this.txt_Order.allowDown = true;
            this.txt_Order.allowEnter = true;
            this.txt_Order.AllowNegative = true;
            this.txt_Order.allowUp = true;
            this.txt_Order.Border.Class = "TextBoxBorder";
            this.txt_Order.DecimalPlaces = 0;
            this.txt_Order.FocusHighlightEnabled = true;
            this.txt_Order.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Order.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_Order.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_Order.Location = new System.Drawing.Point(87, 65);
            this.txt_Order.MaxLength = 9;
            this.txt_Order.Name = "txt_Order";
            this.txt_Order.Size = new System.Drawing.Size(299, 23);
            this.txt_Order.TabIndex = 1;
            // 
            // txt_Name
            // 
            this.txt_Name.allowDown = true;
            this.txt_Name.allowEnter = true;
            this.txt_Name.AllowNegative = true;
            this.txt_Name.allowUp = true;
            this.txt_Name.Border.Class = "TextBoxBorder";
            this.txt_Name.DecimalPlaces = 0;
            this.txt_Name.FocusHighlightEnabled = true;
            this.txt_Name.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_Name.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_Name.Location = new System.Drawing.Point(87, 36);
            this.txt_Name.MaxLength = 20;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(299, 23);
            this.txt_Name.TabIndex = 0;
            // 
            // txt_Remark
            // 
            this.txt_Remark.allowDown = true;
            this.txt_Remark.allowEnter = true;
            this.txt_Remark.AllowNegative = true;
            this.txt_Remark.allowUp = true;
            this.txt_Remark.Border.Class = "TextBoxBorder";
            this.txt_Remark.DecimalPlaces = 0;
            this.txt_Remark.FocusHighlightEnabled = true;
            this.txt_Remark.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_Remark.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_Remark.Location = new System.Drawing.Point(87, 94);
            this.txt_Remark.MaxLength = 20;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(299, 23);
            this.txt_Remark.TabIndex = 2;
            this.txt_Remark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Remark_KeyDown);
            // 
            // FrmD_InputSmallDoc
            // 
            this.ClientSize = new System.Drawing.Size(440, 231);
            this.Name = "FrmD_InputSmallDoc";
            this.Text = " 更改小资料/分类 ";
            this.Load += new System.EventHandler(this.FrmD_InputSmallDoc_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Edit.ResumeLayout(false);
            this.panel_Edit.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
