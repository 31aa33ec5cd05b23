namespace RightManage
{
    partial class FrmD_InputOperator
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lb_Msg = new System.Windows.Forms.Label();
            this.chk_是否停用 = new System.Windows.Forms.CheckBox();
            this.txt_有效日期 = new Frame.MyControls.MyDateBox();
            this.txt_Password = new Frame.TextNumBox();
            this.txt_操作员ID = new Frame.TextNumBox();
            this.txt_输入码 = new Frame.TextNumBox();
            this.txt_姓名 = new Frame.TextNumBox();
            this.txt_联系方式 = new Frame.TextNumBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_输入码 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_销售优惠限额 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_权限类别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_本机使用 = new System.Windows.Forms.CheckBox();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 205);
            this.panel_Bottom.Size = new System.Drawing.Size(581, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(300, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(581, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(468, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(581, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_权限类别);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.label12);
            this.panel_Main.Controls.Add(this.txt_输入码);
            this.panel_Main.Controls.Add(this.lb_输入码);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.label11);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.chk_本机使用);
            this.panel_Main.Controls.Add(this.chk_是否停用);
            this.panel_Main.Controls.Add(this.txt_有效日期);
            this.panel_Main.Controls.Add(this.txt_销售优惠限额);
            this.panel_Main.Controls.Add(this.txt_Password);
            this.panel_Main.Controls.Add(this.txt_操作员ID);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.txt_联系方式);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(581, 256);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_操作员ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Password, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_销售优惠限额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_有效日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_是否停用, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本机使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label11, 0);
            this.panel_Main.Controls.SetChildIndex(this.label9, 0);
            this.panel_Main.Controls.SetChildIndex(this.label10, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_输入码, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_输入码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label12, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_权限类别, 0);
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
            // chk_是否停用
            // 
            this.chk_是否停用.AutoSize = true;
            this.chk_是否停用.Location = new System.Drawing.Point(399, 71);
            this.chk_是否停用.Name = "chk_是否停用";
            this.chk_是否停用.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_是否停用.Size = new System.Drawing.Size(110, 18);
            this.chk_是否停用.TabIndex = 5;
            this.chk_是否停用.Text = "";
            this.chk_是否停用.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_是否停用.UseVisualStyleBackColor = true;
            this.chk_是否停用.CheckedChanged += new System.EventHandler(this.chk_是否停用_CheckedChanged);
            this.chk_是否停用.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_是否停用_KeyDown);
            // 
            // txt_有效日期
            // 
            this.txt_有效日期.allowDown = true;
            this.txt_有效日期.allowEnter = true;
            this.txt_有效日期.allowUp = true;
            this.txt_有效日期.BackgroundStyle.Class = "";
            this.txt_有效日期.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_有效日期.Location = new System.Drawing.Point(398, 127);
            this.txt_有效日期.Mask = "";
            this.txt_有效日期.Name = "txt_有效日期";
            this.txt_有效日期.Size = new System.Drawing.Size(170, 23);
            this.txt_有效日期.TabIndex = 9;
            this.txt_有效日期.Text = "";
            this.txt_有效日期.value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.txt_有效日期.Visible = false;
            // 
            // txt_Password
            // 
            this.txt_Password.allowDown = true;
            this.txt_Password.allowEnter = true;
            this.txt_Password.AllowNegative = true;
            this.txt_Password.allowUp = true;
            this.txt_Password.Border.Class = "TextBoxBorder";
            this.txt_Password.DecimalPlaces = 0;
            this.txt_Password.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.无限制;
            this.txt_Password.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_Password.Location = new System.Drawing.Point(114, 127);
            this.txt_Password.MaxLength = 64;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(169, 23);
            this.txt_Password.TabIndex = 7;
            this.txt_Password.Visible = false;
            // 
            // txt_操作员ID
            // 
            this.txt_操作员ID.allowDown = true;
            this.txt_操作员ID.allowEnter = true;
            this.txt_操作员ID.AllowNegative = true;
            this.txt_操作员ID.allowUp = true;
            this.txt_操作员ID.Border.Class = "TextBoxBorder";
            this.txt_操作员ID.DecimalPlaces = 0;
            this.txt_操作员ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.无限制;
            this.txt_操作员ID.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_操作员ID.Location = new System.Drawing.Point(114, 156);
            this.txt_操作员ID.MaxLength = 9;
            this.txt_操作员ID.Name = "txt_操作员ID";
            this.txt_操作员ID.Size = new System.Drawing.Size(170, 23);
            this.txt_操作员ID.TabIndex = 8;
            this.txt_操作员ID.Visible = false;
            // 
            // txt_输入码
            // 
            this.txt_输入码.allowDown = true;
            this.txt_输入码.allowEnter = true;
            this.txt_输入码.AllowNegative = true;
            this.txt_输入码.allowUp = true;
            this.txt_输入码.Border.Class = "TextBoxBorder";
            this.txt_输入码.DecimalPlaces = 0;
            this.txt_输入码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.无限制;
            this.txt_输入码.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_输入码.Location = new System.Drawing.Point(114, 39);
            this.txt_输入码.MaxLength = 20;
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new System.Drawing.Size(170, 23);
            this.txt_输入码.TabIndex = 1;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.无限制;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_姓名.Location = new System.Drawing.Point(114, 10);
            this.txt_姓名.MaxLength = 40;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(170, 23);
            this.txt_姓名.TabIndex = 0;
            this.txt_姓名.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // txt_联系方式
            // 
            this.txt_联系方式.allowDown = true;
            this.txt_联系方式.allowEnter = true;
            this.txt_联系方式.AllowNegative = true;
            this.txt_联系方式.allowUp = true;
            this.txt_联系方式.Border.Class = "TextBoxBorder";
            this.txt_联系方式.DecimalPlaces = 0;
            this.txt_联系方式.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.无限制;
            this.txt_联系方式.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_联系方式.Location = new System.Drawing.Point(399, 10);
            this.txt_联系方式.MaxLength = 30;
            this.txt_联系方式.Name = "txt_联系方式";
            this.txt_联系方式.Size = new System.Drawing.Size(170, 23);
            this.txt_联系方式.TabIndex = 3;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.无限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_备注.Location = new System.Drawing.Point(114, 98);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(170, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_顾客备注_KeyDown);
            // 
            // lb_输入码
            // 
            this.lb_输入码.Location = new System.Drawing.Point(14, 40);
            this.lb_输入码.Name = "lb_输入码";
            this.lb_输入码.Size = new System.Drawing.Size(94, 20);
            this.lb_输入码.TabIndex = 46;
            this.lb_输入码.Text = "";
            this.lb_输入码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(297, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 46;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 46;
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 20);
            this.label4.TabIndex = 46;
            this.label4.Text = "";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(297, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 20);
            this.label6.TabIndex = 46;
            this.label6.Text = "";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(14, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 20);
            this.label9.TabIndex = 46;
            this.label9.Text = "";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(14, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 20);
            this.label10.TabIndex = 46;
            this.label10.Text = "";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(297, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 20);
            this.label11.TabIndex = 46;
            this.label11.Text = "";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(14, 157);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 20);
            this.label12.TabIndex = 46;
            this.label12.Text = "";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Visible = false;
            // 
            // txt_销售优惠限额
            // 
            this.txt_销售优惠限额.allowDown = true;
            this.txt_销售优惠限额.allowEnter = true;
            this.txt_销售优惠限额.AllowNegative = true;
            this.txt_销售优惠限额.allowUp = true;
            this.txt_销售优惠限额.Border.Class = "TextBoxBorder";
            this.txt_销售优惠限额.DecimalPlaces = 0;
            this.txt_销售优惠限额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.无限制;
            this.txt_销售优惠限额.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_销售优惠限额.Location = new System.Drawing.Point(399, 39);
            this.txt_销售优惠限额.MaxLength = 14;
            this.txt_销售优惠限额.Name = "txt_销售优惠限额";
            this.txt_销售优惠限额.Size = new System.Drawing.Size(170, 23);
            this.txt_销售优惠限额.TabIndex = 4;
            // 
            // label5
            // 
            this.balloonTipBase.SetBalloonCaption(this.label5, null);
            this.balloonTipBase.SetBalloonText(this.label5, "");
            this.label5.Location = new System.Drawing.Point(297, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 20);
            this.label5.TabIndex = 46;
            this.label5.Text = "";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_性别
            // 
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
            "",
            ""});
            this.cb_性别.Location = new System.Drawing.Point(114, 69);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(169, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 48;
            // 
            // cb_权限类别
            // 
            this.cb_权限类别.DisplayMember = "Text";
            this.cb_权限类别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_权限类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_权限类别.FormattingEnabled = true;
            this.cb_权限类别.ItemHeight = 17;
            this.cb_权限类别.Items.AddRange(new object[] {
            ""});
            this.cb_权限类别.Location = new System.Drawing.Point(397, 157);
            this.cb_权限类别.Name = "cb_权限类别";
            this.cb_权限类别.Size = new System.Drawing.Size(172, 23);
            this.cb_权限类别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_权限类别.TabIndex = 49;
            this.cb_权限类别.Visible = false;
            // 
            // chk_本机使用
            // 
            this.chk_本机使用.AutoSize = true;
            this.chk_本机使用.Location = new System.Drawing.Point(400, 95);
            this.chk_本机使用.Name = "chk_本机使用";
            this.chk_本机使用.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_本机使用.Size = new System.Drawing.Size(82, 18);
            this.chk_本机使用.TabIndex = 5;
            this.chk_本机使用.Text = "";
            this.chk_本机使用.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_本机使用.UseVisualStyleBackColor = true;
            this.chk_本机使用.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_是否停用_KeyDown);
            // 
            // FrmD_InputOperator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 296);
            this.Font = new System.Drawing.Font("", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputOperator";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputOperator_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.CheckBox chk_是否停用;
        private Frame.MyControls.MyDateBox txt_有效日期;
        private Frame.TextNumBox txt_Password;
        private Frame.TextNumBox txt_操作员ID;
        private Frame.TextNumBox txt_输入码;
        private Frame.TextNumBox txt_姓名;
        private Frame.TextNumBox txt_联系方式;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_输入码;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_销售优惠限额;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_权限类别;
        private System.Windows.Forms.CheckBox chk_本机使用;
    }
}
