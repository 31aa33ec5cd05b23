namespace ItemsSetting
{
    partial class FrmD_批量设置单品提成
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_百分比提成 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_单品提成 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_单品提成);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_百分比提成);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(385, 132);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_百分比提成, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_单品提成, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(385, 40);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(385, 40);
            this.lb_Caption.Text = "批量设置提成";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(295, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(144, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 88);
            this.panel_Bottom.Size = new System.Drawing.Size(385, 44);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.Text = "百分比提成:";
            // 
            // txt_百分比提成
            // 
            this.txt_百分比提成.DecimalPlaces = 2;
            this.txt_百分比提成.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_百分比提成.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_百分比提成.Location = new System.Drawing.Point(128, 20);
            this.txt_百分比提成.Name = "txt_百分比提成";
            this.txt_百分比提成.Size = new System.Drawing.Size(149, 23);
            this.txt_百分比提成.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.Text = "单品提成:";
            // 
            // txt_单品提成
            // 
            this.txt_单品提成.DecimalPlaces = 2;
            this.txt_单品提成.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_单品提成.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_单品提成.Location = new System.Drawing.Point(128, 52);
            this.txt_单品提成.Name = "txt_单品提成";
            this.txt_单品提成.Size = new System.Drawing.Size(149, 23);
            this.txt_单品提成.TabIndex = 2;
            // 
            // FrmD_批量设置单品提成
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 172);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_批量设置单品提成";
            this.Text = "批量设置提成";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_百分比提成;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_单品提成;
    }
}
