/*
 * Dialog for adding or editing one 资产 record, chosen by an icon from a fixed list of bank and
 * payment items. The caller sets _strOperatorType, and for "修改" also _oFinance_ZiChan, before
 * showing the form. On load, ShowTexts copies that object into the controls, or disables the panel
 * when the operation or record is missing. OK runs Save, which builds a fresh object from the
 * controls and passes it to 保存资产信息; only an empty result refreshes the list and closes the form
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    public class FrmD_InputZiChan : Frame.FrmBaseDialog
    {
        #region 自定义变量

        /// <summary>
        /// 当前执行的操作类型
        /// 如增加，更新
        /// </summary>
        public String _strOperatorType = "";

        /// <summary>
        /// 保存传入对象生成的对象
        /// </summary>
        public Parameters.o_Finance_ZiChan _oFinance_ZiChan;

        /// <summary>
        /// 调用此输入页面对象名称
        /// </summary>
        private string _strObjectName = "小资料仓库:资产";

        #endregion

        #region 控件

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_资产分类ID;
        private Frame.TextNumBox txt_资产分类ID;
        private System.Windows.Forms.Label lb_资产分类名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label1;
        private MyComboBox cb_图片编号;
        private DevComponents.Editors.ComboItem 工行;
        private DevComponents.Editors.ComboItem 建行;
        private DevComponents.Editors.ComboItem 农行;
        private DevComponents.Editors.ComboItem 中行;
        private DevComponents.Editors.ComboItem 其它;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_金额;
        private DevComponents.Editors.ComboItem 光大;
        private DevComponents.Editors.ComboItem 广发;
        private DevComponents.Editors.ComboItem 华夏;
        private DevComponents.Editors.ComboItem 交通;
        private DevComponents.Editors.ComboItem 民生;
        private DevComponents.Editors.ComboItem 浦发;
        private DevComponents.Editors.ComboItem 深发;
        private DevComponents.Editors.ComboItem 信合;
        private DevComponents.Editors.ComboItem 兴业;
        private DevComponents.Editors.ComboItem 邮政;
        private DevComponents.Editors.ComboItem 招商;
        private DevComponents.Editors.ComboItem 中信;
        private DevComponents.Editors.ComboItem 平安;
        private DevComponents.Editors.ComboItem 支付宝;
        private DevComponents.Editors.ComboItem 支票;
        private System.Windows.Forms.CheckBox chk_停用;

        #endregion

        #region 构造

        /// <summary>
        /// The caption and fields are filled in Load, so callers must set the public fields between
        /// construction and showing.
        /// </summary>
        public FrmD_InputZiChan()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok is set to DialogResult.None so the dialog stays open until Save succeeds and
        /// btn_Ok_Click closes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_资产分类ID = new System.Windows.Forms.Label();
            this.txt_资产分类ID = new Frame.TextNumBox();
            this.lb_资产分类名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_金额 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_图片编号 = new MyComboBox();
            this.工行 = new DevComponents.Editors.ComboItem();
            this.建行 = new DevComponents.Editors.ComboItem();
            this.农行 = new DevComponents.Editors.ComboItem();
            this.中行 = new DevComponents.Editors.ComboItem();
            this.光大 = new DevComponents.Editors.ComboItem();
            this.广发 = new DevComponents.Editors.ComboItem();
            this.华夏 = new DevComponents.Editors.ComboItem();
            this.交通 = new DevComponents.Editors.ComboItem();
            this.民生 = new DevComponents.Editors.ComboItem();
            this.浦发 = new DevComponents.Editors.ComboItem();
            this.深发 = new DevComponents.Editors.ComboItem();
            this.信合 = new DevComponents.Editors.ComboItem();
            this.兴业 = new DevComponents.Editors.ComboItem();
            this.邮政 = new DevComponents.Editors.ComboItem();
            this.招商 = new DevComponents.Editors.ComboItem();
            this.中信 = new DevComponents.Editors.ComboItem();
            this.平安 = new DevComponents.Editors.ComboItem();
            this.支付宝 = new DevComponents.Editors.ComboItem();
            this.支票 = new DevComponents.Editors.ComboItem();
            this.其它 = new DevComponents.Editors.ComboItem();
            this.chk_停用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 170);
            this.panel_Bottom.Size = new System.Drawing.Size(408, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(127, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(408, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(295, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(408, 40);
            this.lb_Caption.Text = "资产信息";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_停用);
            this.panel_Main.Controls.Add(this.cb_图片编号);
            this.panel_Main.Controls.Add(this.lb_资产分类名称);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_金额);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.lb_资产分类ID);
            this.panel_Main.Controls.Add(this.txt_资产分类ID);
            this.panel_Main.Size = new System.Drawing.Size(408, 221);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_资产分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_图片编号, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_停用, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_资产分类ID
            // 
            this.lb_资产分类ID.AutoSize = true;
            this.lb_资产分类ID.Location = new System.Drawing.Point(48, 194);
            this.lb_资产分类ID.Name = "lb_资产分类ID";
            this.lb_资产分类ID.Size = new System.Drawing.Size(77, 14);
            this.lb_资产分类ID.TabIndex = 34;
            this.lb_资产分类ID.Text = "资产分类ID";
            this.lb_资产分类ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_资产分类ID.Visible = false;
            // 
            // txt_资产分类ID
            // 
            this.txt_资产分类ID.allowDown = true;
            this.txt_资产分类ID.allowEnter = true;
            this.txt_资产分类ID.AllowNegative = true;
            this.txt_资产分类ID.allowUp = true;
            this.txt_资产分类ID.Border.Class = "TextBoxBorder";
            this.txt_资产分类ID.DecimalPlaces = 0;
            this.txt_资产分类ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_资产分类ID.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_资产分类ID.Location = new System.Drawing.Point(117, 192);
            this.txt_资产分类ID.Name = "txt_资产分类ID";
            this.txt_资产分类ID.Size = new System.Drawing.Size(187, 23);
            this.txt_资产分类ID.TabIndex = 2;
            this.txt_资产分类ID.Visible = false;
            // 
            // lb_资产分类名称
            // 
            this.lb_资产分类名称.AutoSize = true;
            this.lb_资产分类名称.Location = new System.Drawing.Point(16, 10);
            this.lb_资产分类名称.Name = "lb_资产分类名称";
            this.lb_资产分类名称.Size = new System.Drawing.Size(35, 14);
            this.lb_资产分类名称.TabIndex = 36;
            this.lb_资产分类名称.Text = "名称";
            this.lb_资产分类名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_名称.Location = new System.Drawing.Point(57, 6);
            this.txt_名称.MaxLength = 20;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(238, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.Location = new System.Drawing.Point(16, 41);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 38;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_备注.Location = new System.Drawing.Point(57, 36);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(308, 23);
            this.txt_备注.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 38;
            this.label1.Text = "图片";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_金额
            // 
            this.txt_金额.allowDown = true;
            this.txt_金额.allowEnter = true;
            this.txt_金额.AllowNegative = true;
            this.txt_金额.allowUp = true;
            this.txt_金额.Border.Class = "TextBoxBorder";
            this.txt_金额.DecimalPlaces = 0;
            this.txt_金额.FocusHighlightEnabled = true;
            this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_金额.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_金额.Location = new System.Drawing.Point(57, 129);
            this.txt_金额.MaxLength = 14;
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(308, 23);
            this.txt_金额.TabIndex = 1;
            this.txt_金额.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 38;
            this.label2.Text = "金额";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            // 
            // cb_图片编号
            // 
            this.cb_图片编号.Add_Space = false;
            this.cb_图片编号.allowDown = true;
            this.cb_图片编号.allowEnter = true;
            this.cb_图片编号.allowUp = true;
            this.cb_图片编号.ContentType = EnumContentType.none;
            this.cb_图片编号.DisplayMember = "Text";
            this.cb_图片编号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_图片编号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_图片编号.FormattingEnabled = true;
            this.cb_图片编号.IntegralHeight = false;
            this.cb_图片编号.ItemHeight = 17;
            this.cb_图片编号.Items.AddRange(new object[] {
            this.工行,
            this.建行,
            this.农行,
            this.中行,
            this.光大,
            this.广发,
            this.华夏,
            this.交通,
            this.民生,
            this.浦发,
            this.深发,
            this.信合,
            this.兴业,
            this.邮政,
            this.招商,
            this.中信,
            this.平安,
            this.支付宝,
            this.支票,
            this.其它});
            this.cb_图片编号.Location = new System.Drawing.Point(57, 66);
            this.cb_图片编号.MaxDropDownItems = 6;
            this.cb_图片编号.Name = "cb_图片编号";
            this.cb_图片编号.option = "";
            this.cb_图片编号.Size = new System.Drawing.Size(308, 23);
            this.cb_图片编号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_图片编号.TabIndex = 39;
            // 
            // 工行
            // 
            this.工行.Image = Properties.Resources.工行;
            this.工行.Text = "工行";
            this.工行.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 建行
            // 
            this.建行.Image = Properties.Resources.建行;
            this.建行.Text = "建行";
            this.建行.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 农行
            // 
            this.农行.Image = Properties.Resources.农行;
            this.农行.Text = "农行";
            this.农行.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 中行
            // 
            this.中行.Image = Properties.Resources.中行;
            this.中行.Text = "中行";
            this.中行.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 光大
            // 
            this.光大.Image = Properties.Resources.银行_光大;
            this.光大.Text = "光大";
            this.光大.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 广发
            // 
            this.广发.Image = Properties.Resources.银行_广发;
            this.广发.Text = "广发";
            this.广发.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 华夏
            // 
            this.华夏.Image = Properties.Resources.银行_华夏;
            this.华夏.Text = "华夏";
            this.华夏.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 交通
            // 
            this.交通.Image = Properties.Resources.银行_交通;
            this.交通.Text = "交通";
            this.交通.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 民生
            // 
            this.民生.Image = Properties.Resources.银行_民生;
            this.民生.Text = "民生";
            this.民生.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 浦发
            // 
            this.浦发.Image = Properties.Resources.银行_浦发;
            this.浦发.Text = "浦发";
            this.浦发.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 深发
            // 
            this.深发.Image = Properties.Resources.银行_深发;
            this.深发.Text = "深发";
            this.深发.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 信合
            // 
            this.信合.Image = Properties.Resources.银行_信合;
            this.信合.Text = "信合";
            this.信合.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 兴业
            // 
            this.兴业.Image = Properties.Resources.银行_兴业;
            this.兴业.Text = "兴业";
            this.兴业.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 邮政
            // 
            this.邮政.Image = Properties.Resources.银行_邮政;
            this.邮政.Text = "邮政";
            this.邮政.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 招商
            // 
            this.招商.Image = Properties.Resources.银行_招商;
            this.招商.Text = "招商";
            this.招商.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 中信
            // 
            this.中信.Image = Properties.Resources.银行_中信;
            this.中信.Text = "中信";
            this.中信.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 平安
            // 
            this.平安.Image = Properties.Resources.银行_平安;
            this.平安.Text = "平安";
            this.平安.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 支付宝
            // 
            this.支付宝.Image = Properties.Resources.银行_支付宝;
            this.支付宝.Text = "支付宝";
            this.支付宝.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 支票
            // 
            this.支票.Image = Properties.Resources.银行_支票;
            this.支票.Text = "支票";
            // 
            // 其它
            // 
            this.其它.Image = Properties.Resources.其它;
            this.其它.Text = "其它";
            this.其它.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chk_停用
            // 
            this.chk_停用.AutoSize = true;
            this.chk_停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_停用.Location = new System.Drawing.Point(311, 9);
            this.chk_停用.Name = "chk_停用";
            this.chk_停用.Size = new System.Drawing.Size(54, 18);
            this.chk_停用.TabIndex = 45;
            this.chk_停用.Text = "停用";
            this.chk_停用.UseVisualStyleBackColor = false;
            // 
            // FrmD_InputZiChan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 261);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputZiChan";
            this.Text = "资产";
            this.Load += new System.EventHandler(this.FrmD_InputZiChan_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region 事件

        #region 框体 ▄

        private void FrmD_InputZiChan_Load(object sender, EventArgs e)
        {
            // Raises the designer's item height of 17 so the bank icons are large enough to see in
            // the list.
            cb_图片编号.ItemHeight = 50;

            // Selects the first item ahead of ShowTexts so Save's cast of SelectedItem has an item
            // when no record is loaded.
            cb_图片编号.SelectedIndex = 0;

            ShowTexts();

            txt_名称.SelectAll();

            txt_名称.Focus();
        }

        #endregion

        #region 按钮 ▄

        /// <summary>
        /// 确认
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The list refresh and OK result happen only when Save returns true; errors and "取消"
            // leave the dialog open.
            if (Save())
            {
                ComRefresh_小资料仓库.Refresh_小资料仓库员工(".custom"); 

                this.DialogResult = DialogResult.OK;

                this.Close();
            }
        }

        #endregion

        #region 文本框 ▄

        #region txt_资产分类名称 ▄

        /// <summary>
        /// Enter in this box acts like pressing OK and runs the same Save path.
        /// </summary>
        private void txt_资产分类名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                btn_Ok.PerformClick();
            }
        }
        #endregion

        #endregion

        #endregion

        #region 方法

        #region 显示文本框的值（查看、更新时使用）
        /// <summary>
        /// 显示文本框的值
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";

            // With no operation type the whole input panel is disabled, so nothing can be saved.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "操作提示：未指定操作类型";

                this.panel_Main.Enabled = false;

                return;
            }

            // The caption joins the operation, the object name and a label; for "修改" it reads
            // "修改小资料仓库:资产:[编号:]".
            this.lb_Caption.Text = _strOperatorType + _strObjectName + ":[编号:" + "]";

            if (_strOperatorType == "修改" && _oFinance_ZiChan == null)
            {
                lb_Msg.Text = "操作提示：没有要修改的资产";

                this.panel_Main.Enabled = false;

                return;
            }

            if (_oFinance_ZiChan != null)
            {
                txt_资产分类ID.Text = _oFinance_ZiChan.资产分类ID.ToString();

                txt_名称.Text = _oFinance_ZiChan.名称.ToString();

                txt_备注.Text = _oFinance_ZiChan.备注.ToString();

                txt_金额.Text = _oFinance_ZiChan.金额.ToString();

                // Any 停用 value other than 1 leaves the box unchecked.
                chk_停用.Checked = _oFinance_ZiChan.停用 == 1 ? true : false;

                String strTemp = _oFinance_ZiChan.图片编号;

                // The prefix is 银行_ as in the icon resource names, or 银行 as Save writes it.
                if (strTemp.StartsWith("银行"))
                {
                    strTemp = strTemp.Remove(0, strTemp.StartsWith("银行_") ? 3 : 2);
                }

                // If no item text matches the stored name, index 0 stays selected.
                int iIndex = 0;

                for (int i = 0; i < cb_图片编号.Items.Count; i++)
                {
                    DevComponents.Editors.ComboItem oComItem = (DevComponents.Editors.ComboItem)cb_图片编号.Items[i];

                    if (oComItem.Text == strTemp)
                    {
                        iIndex = i;

                        break;
                    }
                }

                cb_图片编号.SelectedIndex = iIndex;
            }
        }
        #endregion

        #region 保存

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>bool:成功返回true,失败返回false</returns>
        private bool Save()
        {
            // strTemp holds the name of the field being read, so the catch message names the field
            // that failed.
            String strTemp = "", strBankList = "", strResult = "";

            _oFinance_ZiChan = new Parameters.o_Finance_ZiChan();

            try
            {
                if (_strOperatorType == "修改")
                {
                    strTemp = "资产分类ID";

                    // An empty ID box is parsed as Int32.MinValue instead of throwing.
                    _oFinance_ZiChan.资产分类ID = Int32.Parse(txt_资产分类ID.Text == "" ? Int32.MinValue.ToString() : txt_资产分类ID.Text);
                }

                strTemp = "资产未能保存，原因：";

                // Every record saved here gets the category "员工", whatever it had before.
                _oFinance_ZiChan.资产类别 = "员工";

                strTemp = "名称";

                _oFinance_ZiChan.名称 = txt_名称.Text;

                strTemp = "备注";

                _oFinance_ZiChan.备注 = txt_备注.Text;

                strTemp = "停用";

                _oFinance_ZiChan.停用 = chk_停用.Checked == true ? 1 : 0;

                strTemp = "图片";

                _oFinance_ZiChan.图片编号 = ((DevComponents.Editors.ComboItem)cb_图片编号.SelectedItem).Text;

                strBankList = "工行,建行,农行,中行,其它";

                // Contains is a substring test on the comma list: "光大" is absent and is stored as
                // "银行光大", while "工行" stays as it is, and ShowTexts strips the prefix when loading.
                if (!strBankList.Contains(_oFinance_ZiChan.图片编号))
                {
                    _oFinance_ZiChan.图片编号 = "银行" + _oFinance_ZiChan.图片编号;
                }
            }
            catch
            {
                MessageBox.Show(strTemp + "输入有误");

                return false;
            }

            strResult = Parameters.biz_Finance_ZiChan.保存资产信息(_oFinance_ZiChan);

            // "取消" returns false without a message.
            if (strResult == "取消")
            {
                return false;
            }

            // An empty string means the save succeeded; any other text is shown as the error.
            if (strResult == "")
            {
                return true;
            }

            MessageBox.Show(strResult);

            // When the error text mentions 名称, focus returns to the name box so it can be
            // corrected.
            if (strResult.Contains("名称"))
            {
                txt_名称.Focus();
            }

            return false;
        }
        #endregion

        #endregion
    }
}
