namespace Frame.MyControls
{
	partial class Frm_统计
	{
		///// <summary>
		///// Required designer variable.
		///// </summary>
		private System.ComponentModel.IContainer components = null;

		///// <summary>
		///// Clean up any resources being used.
		///// </summary>
		///// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if ( components != null )
                {
                    components.Dispose();
                }
			}
            base.Dispose( disposing );
		}

		public Frm_统计()
		{
			InitializeComponent();
		}

		///// <summary>
		///// Required method for Designer support - do not modify
		///// the contents of this method with the code editor.
		///// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.clst_统计条件 = new System.Windows.Forms.CheckedListBox();
            this.clst_统计项目 = new System.Windows.Forms.CheckedListBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler( this.btn_Ok_Click );
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point( 0, 401 );
            this.panel_Bottom.Size = new System.Drawing.Size( 679, 44 );
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point( 438, 0 );
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size( 679, 40 );
            this.lb_Caption.Text = "统计";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point( 582, 0 );
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size( 679, 40 );
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 227 ) ) ) ), ( ( int ) ( ( ( byte ) ( 239 ) ) ) ), ( ( int ) ( ( ( byte ) ( 255 ) ) ) ) );
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add( this.clst_统计项目 );
            this.panel_Main.Controls.Add( this.clst_统计条件 );
            this.panel_Main.Controls.Add( this.label2 );
            this.panel_Main.Controls.Add( this.label1 );
            this.panel_Main.Size = new System.Drawing.Size( 679, 445 );
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex( this.label1, 0 );
            this.panel_Main.Controls.SetChildIndex( this.panel_Bottom, 0 );
            this.panel_Main.Controls.SetChildIndex( this.label2, 0 );
            this.panel_Main.Controls.SetChildIndex( this.clst_统计条件, 0 );
            this.panel_Main.Controls.SetChildIndex( this.clst_统计项目, 0 );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 23, 3 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 49, 14 );
            this.label1.TabIndex = 6;
            this.label1.Text = "统计条件";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 373, 3 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 63, 14 );
            this.label2.TabIndex = 7;
            this.label2.Text = "包含的项目";
            // 
            // clst_统计条件
            // 
            this.clst_统计条件.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.clst_统计条件.CheckOnClick = true;
            this.clst_统计条件.FormattingEnabled = true;
            this.clst_统计条件.Location = new System.Drawing.Point( 26, 23 );
            this.clst_统计条件.Name = "clst_统计条件";
            this.clst_统计条件.Size = new System.Drawing.Size( 291, 364 );
            this.clst_统计条件.TabIndex = 8;
            // 
            // clst_统计项目
            // 
            this.clst_统计项目.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.clst_统计项目.CheckOnClick = true;
            this.clst_统计项目.FormattingEnabled = true;
            this.clst_统计项目.Location = new System.Drawing.Point( 367, 23 );
            this.clst_统计项目.Name = "clst_统计项目";
            this.clst_统计项目.Size = new System.Drawing.Size( 291, 364 );
            this.clst_统计项目.TabIndex = 9;
            // 
            // Frm_统计
            // 
            this.ClientSize = new System.Drawing.Size( 679, 485 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "Frm_统计";
            this.Text = "统计";
            this.Load += new System.EventHandler( this.Frm_统计_Load );
            this.panel_Bottom.ResumeLayout( false );
            this.panel_BottomBtn.ResumeLayout( false );
            this.panel_Close.ResumeLayout( false );
            this.panel_Top.ResumeLayout( false );
            this.panel_Main.ResumeLayout( false );
            this.panel_Main.PerformLayout();
            this.ResumeLayout( false );

		}

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox clst_统计项目;
        private System.Windows.Forms.CheckedListBox clst_统计条件;
	}
}
