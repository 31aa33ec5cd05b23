namespace WxZhiFu
{
    partial class Frm_微信支付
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
            this.btn_支付 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_支付码 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_付款金额 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_微信单号 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_商户订单号 = new System.Windows.Forms.TextBox();
            this.btn_生成商户订单号 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_支付
            // 
            this.btn_支付.Location = new System.Drawing.Point(155, 128);
            this.btn_支付.Name = "btn_支付";
            this.btn_支付.Size = new System.Drawing.Size(86, 23);
            this.btn_支付.TabIndex = 3;
            this.btn_支付.Text = "";
            this.btn_支付.UseVisualStyleBackColor = true;
            this.btn_支付.Click += new System.EventHandler(this.btn_支付_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(111, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "";
            // 
            // txt_支付码
            // 
            this.txt_支付码.Location = new System.Drawing.Point(155, 96);
            this.txt_支付码.Name = "txt_支付码";
            this.txt_支付码.Size = new System.Drawing.Size(319, 21);
            this.txt_支付码.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(99, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "";
            // 
            // txt_付款金额
            // 
            this.txt_付款金额.Location = new System.Drawing.Point(155, 69);
            this.txt_付款金额.Name = "txt_付款金额";
            this.txt_付款金额.Size = new System.Drawing.Size(319, 21);
            this.txt_付款金额.TabIndex = 1;
            this.txt_付款金额.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(77, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "";
            // 
            // txt_微信单号
            // 
            this.txt_微信单号.Location = new System.Drawing.Point(155, 157);
            this.txt_微信单号.Name = "txt_微信单号";
            this.txt_微信单号.Size = new System.Drawing.Size(319, 21);
            this.txt_微信单号.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(87, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // txt_商户订单号
            // 
            this.txt_商户订单号.Location = new System.Drawing.Point(155, 42);
            this.txt_商户订单号.Name = "txt_商户订单号";
            this.txt_商户订单号.Size = new System.Drawing.Size(319, 21);
            this.txt_商户订单号.TabIndex = 1;
            // 
            // btn_生成商户订单号
            // 
            this.btn_生成商户订单号.Location = new System.Drawing.Point(480, 40);
            this.btn_生成商户订单号.Name = "btn_生成商户订单号";
            this.btn_生成商户订单号.Size = new System.Drawing.Size(103, 23);
            this.btn_生成商户订单号.TabIndex = 3;
            this.btn_生成商户订单号.Text = "";
            this.btn_生成商户订单号.UseVisualStyleBackColor = true;
            this.btn_生成商户订单号.Click += new System.EventHandler(this.btn_生成商户订单号_Click);
            // 
            // Frm_微信支付
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 194);
            this.Controls.Add(this.btn_生成商户订单号);
            this.Controls.Add(this.btn_支付);
            this.Controls.Add(this.txt_付款金额);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_商户订单号);
            this.Controls.Add(this.txt_微信单号);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_支付码);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Name = "Frm_微信支付";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_微信支付_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_支付;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_支付码;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_付款金额;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_微信单号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_商户订单号;
        private System.Windows.Forms.Button btn_生成商户订单号;
    }
}
