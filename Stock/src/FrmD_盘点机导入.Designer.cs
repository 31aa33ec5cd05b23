using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stock
{
    partial class FrmD_盘点机导入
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_选择文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.txt_文件路径 = new Frame.TextBoxLine(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_分割方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.条码 = new DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.导入提示 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_列表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_读数 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_数量列 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_码列 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.rb_按数量和 = new System.Windows.Forms.RadioButton();
            this.rb_按原数量 = new System.Windows.Forms.RadioButton();
            this.rb_按导入数量 = new System.Windows.Forms.RadioButton();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_列表)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(656, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(746, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(746, 40);
            this.lb_Caption.Text = "盘点机导入";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.rb_按数量和);
            this.panel_Main.Controls.Add(this.rb_按原数量);
            this.panel_Main.Controls.Add(this.rb_按导入数量);
            this.panel_Main.Controls.Add(this.dgv_列表);
            this.panel_Main.Controls.Add(this.cb_数量列);
            this.panel_Main.Controls.Add(this.dgvToolButton1);
            this.panel_Main.Controls.Add(this.cb_码列);
            this.panel_Main.Controls.Add(this.cb_分割方式);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.btn_读数);
            this.panel_Main.Controls.Add(this.txt_文件路径);
            this.panel_Main.Controls.Add(this.btn_选择文件位置);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Size = new System.Drawing.Size(746, 441);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_选择文件位置, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_文件路径, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_读数, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_分割方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_码列, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgvToolButton1, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_数量列, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_列表, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_按导入数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_按原数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_按数量和, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label5);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 397);
            this.panel_Bottom.Size = new System.Drawing.Size(746, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label5, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Text = "确定(&O)";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(505, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(20, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 82;
            this.label3.Text = "文件:";
            // 
            // btn_选择文件位置
            // 
            this.btn_选择文件位置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择文件位置.Location = new System.Drawing.Point(594, 15);
            this.btn_选择文件位置.Name = "btn_选择文件位置";
            this.btn_选择文件位置.Size = new System.Drawing.Size(75, 25);
            this.btn_选择文件位置.TabIndex = 81;
            this.btn_选择文件位置.Text = "文件(&B)";
            this.btn_选择文件位置.Click += new System.EventHandler(this.btn_选择文件位置_Click);
            // 
            // txt_文件路径
            // 
            this.txt_文件路径.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txt_文件路径.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_文件路径.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_文件路径.Border.BorderBottomWidth = 1;
            this.txt_文件路径.Border.Class = "TextBoxBorder";
            this.txt_文件路径.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_文件路径.Location = new System.Drawing.Point(61, 23);
            this.txt_文件路径.Name = "txt_文件路径";
            this.txt_文件路径.ReadOnly = true;
            this.txt_文件路径.Size = new System.Drawing.Size(526, 17);
            this.txt_文件路径.TabIndex = 83;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(452, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 121;
            this.label4.Text = "第";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(305, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 121;
            this.label2.Text = "第";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(339, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 121;
            this.label1.Text = "列";
            // 
            // cb_分割方式
            // 
            this.cb_分割方式.DisplayMember = "Text";
            this.cb_分割方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_分割方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_分割方式.FormattingEnabled = true;
            this.cb_分割方式.ItemHeight = 17;
            this.cb_分割方式.Items.AddRange(new object[] {
            "TAB",
            "逗号",
            "空格",
            "分号(;)"});
            this.cb_分割方式.Location = new System.Drawing.Point(61, 56);
            this.cb_分割方式.Name = "cb_分割方式";
            this.cb_分割方式.Size = new System.Drawing.Size(109, 23);
            this.cb_分割方式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_分割方式.TabIndex = 124;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 14);
            this.label8.TabIndex = 123;
            this.label8.Text = "分隔符:";
            // 
            // btn_读数
            // 
            this.btn_读数.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_读数.Location = new System.Drawing.Point(593, 54);
            this.btn_读数.Name = "btn_读数";
            this.btn_读数.Size = new System.Drawing.Size(75, 25);
            this.btn_读数.TabIndex = 81;
            this.btn_读数.Text = "读取(&R)";
            this.btn_读数.Click += new System.EventHandler(this.btn_读数_Click);
            // 
            // dgv_列表
            // 
            this.dgv_列表.AllowUserToAddRows = false;
            this.dgv_列表.AllowUserToDeleteRows = false;
            this.dgv_列表.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dgv_列表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.条码,
            this.数量,
            this.导入提示});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_列表.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_列表.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_列表.Location = new System.Drawing.Point(61, 87);
            this.dgv_列表.MultiSelect = false;
            this.dgv_列表.Name = "dgv_列表";
            this.dgv_列表.ReadOnly = true;
            this.dgv_列表.RowHeadersWidth = 25;
            this.dgv_列表.RowTemplate.Height = 23;
            this.dgv_列表.Size = new System.Drawing.Size(526, 291);
            this.dgv_列表.TabIndex = 125;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Width = 120;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.数量.DefaultCellStyle = dataGridViewCellStyle2;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.Width = 120;
            // 
            // 导入提示
            // 
            this.导入提示.HeaderText = "导入提示";
            this.导入提示.Name = "导入提示";
            this.导入提示.ReadOnly = true;
            this.导入提示.Width = 235;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(329, 14);
            this.label5.TabIndex = 124;
            this.label5.Text = "将需要导入的数据，批量复制到此窗口中，点击“读取”按钮";
            // 
            // cb_码列
            // 
            this.cb_码列.DisplayMember = "Text";
            this.cb_码列.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_码列.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_码列.FormattingEnabled = true;
            this.cb_码列.ItemHeight = 17;
            this.cb_码列.Items.AddRange(new object[] {
            "第一列",
            "第二列",
            "第三列",
            "第四列",
            "第五列"});
            this.cb_码列.Location = new System.Drawing.Point(246, 56);
            this.cb_码列.Name = "cb_码列";
            this.cb_码列.Size = new System.Drawing.Size(60, 23);
            this.cb_码列.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_码列.TabIndex = 126;
            this.cb_码列.SelectedIndexChanged += new System.EventHandler(this.cb_码列_SelectedIndexChanged);
            // 
            // cb_数量列
            // 
            this.cb_数量列.DisplayMember = "Text";
            this.cb_数量列.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数量列.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量列.FormattingEnabled = true;
            this.cb_数量列.ItemHeight = 17;
            this.cb_数量列.Items.AddRange(new object[] {
            "第一列",
            "第二列",
            "第三列",
            "第四列",
            "第五列"});
            this.cb_数量列.Location = new System.Drawing.Point(398, 56);
            this.cb_数量列.Name = "cb_数量列";
            this.cb_数量列.Size = new System.Drawing.Size(56, 23);
            this.cb_数量列.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数量列.TabIndex = 126;
            this.cb_数量列.SelectedIndexChanged += new System.EventHandler(this.cb_数量列_SelectedIndexChanged);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.dgvToolButton1.dgv_Using = this.dgv_列表;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(597, 355);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dgvToolButton1.TabIndex = 127;
            this.dgvToolButton1.Text = "Excel与打印";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 128;
            this.label6.Text = "列设置为";
            // 
            // rb_按导入数量
            // 
            this.rb_按导入数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_按导入数量.AutoSize = true;
            this.balloonTipBase.SetBalloonCaption(this.rb_按导入数量, null);
            this.balloonTipBase.SetBalloonText(this.rb_按导入数量, "以导入文件中的数量作为盘点数量");
            this.rb_按导入数量.Location = new System.Drawing.Point(595, 262);
            this.rb_按导入数量.Name = "rb_按导入数量";
            this.rb_按导入数量.Size = new System.Drawing.Size(95, 18);
            this.rb_按导入数量.TabIndex = 130;
            this.rb_按导入数量.Text = "按导入数量";
            this.rb_按导入数量.UseVisualStyleBackColor = true;
            // 
            // rb_按原数量
            // 
            this.rb_按原数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_按原数量.AutoSize = true;
            this.balloonTipBase.SetBalloonCaption(this.rb_按原数量, null);
            this.balloonTipBase.SetBalloonText(this.rb_按原数量, "保留原有的盘点数量不变");
            this.rb_按原数量.Location = new System.Drawing.Point(594, 286);
            this.rb_按原数量.Name = "rb_按原数量";
            this.rb_按原数量.Size = new System.Drawing.Size(81, 18);
            this.rb_按原数量.TabIndex = 130;
            this.rb_按原数量.Text = "按原数量";
            this.rb_按原数量.UseVisualStyleBackColor = true;
            // 
            // rb_按数量和
            // 
            this.rb_按数量和.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_按数量和.AutoSize = true;
            this.balloonTipBase.SetBalloonCaption(this.rb_按数量和, null);
            this.balloonTipBase.SetBalloonText(this.rb_按数量和, "将导入数量累加到原有的盘点数量上");
            this.rb_按数量和.Checked = true;
            this.rb_按数量和.Location = new System.Drawing.Point(596, 310);
            this.rb_按数量和.Name = "rb_按数量和";
            this.rb_按数量和.Size = new System.Drawing.Size(81, 18);
            this.rb_按数量和.TabIndex = 130;
            this.rb_按数量和.TabStop = true;
            this.rb_按数量和.Text = "按数量和";
            this.rb_按数量和.UseVisualStyleBackColor = true;
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Location = new System.Drawing.Point(590, 213);
            this.lb_提示.MaximumSize = new System.Drawing.Size(150, 0);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(147, 42);
            this.lb_提示.TabIndex = 131;
            this.lb_提示.Text = "提示：\r\n按数量和，是将条码相同的数据进行数量相加;\r\n按导入数量，是以导入文件的数量为最终";
            // 
            // FrmD_盘点机导入
            // 
            this.ClientSize = new System.Drawing.Size(746, 481);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_盘点机导入";
            this.Text = "盘点机导入";
            this.Load += new System.EventHandler(this.FrmD_盘点机导入_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_列表)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_选择文件位置;
        private Frame.TextBoxLine txt_文件路径;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分割方式;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_列表;
        private DevComponents.DotNetBar.ButtonX btn_读数;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数量列;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_码列;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rb_按数量和;
        private System.Windows.Forms.RadioButton rb_按原数量;
        private System.Windows.Forms.RadioButton rb_按导入数量;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 导入提示;
        private Label lb_提示;
    }
}
