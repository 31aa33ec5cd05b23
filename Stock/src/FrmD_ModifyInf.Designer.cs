namespace Stock
{
    partial class FrmD_ModifyInf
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
            this.lb_InfName = new DevComponents.DotNetBar.LabelX();
            this.lb_Name = new DevComponents.DotNetBar.LabelX();
            this.txt_Input = new Frame.TextNumBox();
            this.lb_InfValue = new DevComponents.DotNetBar.LabelX();
            this.txt_折扣 = new Frame.TextNumBox();
            this.lb_折扣 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 186);
            this.panel_Bottom.Size = new System.Drawing.Size(310, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(69, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(310, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(300, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(2, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(310, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_折扣);
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.lb_InfName);
            this.panel_Main.Controls.Add(this.lb_InfValue);
            this.panel_Main.Controls.Add(this.lb_Name);
            this.panel_Main.Controls.Add(this.txt_Input);
            this.panel_Main.Size = new System.Drawing.Size(310, 230);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_Input, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Name, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_InfValue, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_InfName, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            // 
            // lb_InfName
            // 
            this.lb_InfName.BackgroundStyle.Class = "";
            this.lb_InfName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_InfName.Location = new System.Drawing.Point(34, 16);
            this.lb_InfName.Name = "lb_InfName";
            this.lb_InfName.Size = new System.Drawing.Size(106, 91);
            this.lb_InfName.TabIndex = 6;
            this.lb_InfName.Text = "labelX";
            this.lb_InfName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_Name
            // 
            this.lb_Name.BackgroundStyle.Class = "";
            this.lb_Name.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Name.Location = new System.Drawing.Point(34, 113);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(81, 23);
            this.lb_Name.TabIndex = 7;
            this.lb_Name.Text = "名称";
            // 
            // txt_Input
            // 
            this.txt_Input.allowDown = true;
            this.txt_Input.allowEnter = true;
            this.txt_Input.AllowNegative = true;
            this.txt_Input.allowUp = true;
            this.txt_Input.Border.Class = "TextBoxBorder";
            this.txt_Input.DecimalPlaces = 4;
            this.txt_Input.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Input.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Input.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_Input.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_Input.Location = new System.Drawing.Point(146, 111);
            this.txt_Input.Name = "txt_Input";
            this.txt_Input.Size = new System.Drawing.Size(138, 26);
            this.txt_Input.TabIndex = 0;
            this.txt_Input.TextChanged += new System.EventHandler(this.txt_Input_TextChanged);
            this.txt_Input.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Input_KeyDown);
            // 
            // lb_InfValue
            // 
            this.lb_InfValue.BackgroundStyle.Class = "";
            this.lb_InfValue.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_InfValue.Location = new System.Drawing.Point(146, 16);
            this.lb_InfValue.Name = "lb_InfValue";
            this.lb_InfValue.Size = new System.Drawing.Size(138, 91);
            this.lb_InfValue.TabIndex = 6;
            this.lb_InfValue.Text = "labelX";
            // 
            // txt_折扣
            // 
            this.txt_折扣.allowDown = true;
            this.txt_折扣.allowEnter = true;
            this.txt_折扣.AllowNegative = true;
            this.txt_折扣.allowUp = true;
            this.txt_折扣.Border.Class = "TextBoxBorder";
            this.txt_折扣.DecimalPlaces = 0;
            this.txt_折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_折扣.Location = new System.Drawing.Point(146, 144);
            this.txt_折扣.MaxLength = 2;
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(138, 23);
            this.txt_折扣.TabIndex = 8;
            this.txt_折扣.Visible = false;
            this.txt_折扣.TextChanged += new System.EventHandler(this.txt_折扣_TextChanged);
            this.txt_折扣.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_折扣_KeyDown);
            // 
            // lb_折扣
            // 
            this.lb_折扣.BackgroundStyle.Class = "";
            this.lb_折扣.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_折扣.Location = new System.Drawing.Point(34, 144);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Size = new System.Drawing.Size(81, 23);
            this.lb_折扣.TabIndex = 9;
            this.lb_折扣.Text = "折扣:";
            this.lb_折扣.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(121, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "0.";
            this.label1.Visible = false;
            // 
            // FrmD_ModifyInf
            // 
            this.ClientSize = new System.Drawing.Size(310, 270);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_ModifyInf";
            this.Load += new System.EventHandler(this.FrmD_ModifyInf_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lb_Name;
        private Frame.TextNumBox txt_Input;
        private DevComponents.DotNetBar.LabelX lb_InfName;
        private DevComponents.DotNetBar.LabelX lb_InfValue;
        private Frame.TextNumBox txt_折扣;
        private DevComponents.DotNetBar.LabelX lb_折扣;
        private System.Windows.Forms.Label label1;
    }
}
