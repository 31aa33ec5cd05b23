namespace Stock
{
	partial class FrmD_工艺模板编辑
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
            this.isRecord1 = new System.Data.DataTable();
            this.isRecord2 = new System.Data.DataTable();
            this.btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.btn_save = new DevComponents.DotNetBar.ButtonX();
            this.btn_close = new DevComponents.DotNetBar.ButtonX();
            this.groupBox_Master = new System.Windows.Forms.GroupBox();
            this.txt_备注 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new DevComponents.DotNetBar.StyleLabel();
            this.checkBox_是否停用 = new System.Windows.Forms.CheckBox();
            this.txt_名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new DevComponents.DotNetBar.StyleLabel();
            this.label1 = new DevComponents.DotNetBar.StyleLabel();
            this.groupBox_Detail = new System.Windows.Forms.GroupBox();
            this.gc_InoutLib = new System.Windows.Forms.DataGridView();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Add = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.isRecord1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isRecord2)).BeginInit();
            this.groupBox_Master.SuspendLayout();
            this.groupBox_Detail.SuspendLayout();
            this.SuspendLayout();
            // 
            // isRecord1
            // 
            this.isRecord1.TableName = "isRecord";
            // 
            // isRecord2
            // 
            this.isRecord2.TableName = "isRecord";
            // 
            // btn_delete
            // 
            this.btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_delete.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_delete.ImageAlign = DevComponents.DotNetBar.eButtonImageAlignment.Far;
            this.btn_delete.ImageTextSpacing = 5;
            this.btn_delete.Location = new System.Drawing.Point(240, 155);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(90, 27);
            this.btn_delete.TabIndex = 13;
            this.btn_delete.Text = "删 除";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_save
            // 
            this.btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_save.ImageAlign = DevComponents.DotNetBar.eButtonImageAlignment.Far;
            this.btn_save.ImageTextSpacing = 5;
            this.btn_save.Location = new System.Drawing.Point(450, 155);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 27);
            this.btn_save.TabIndex = 13;
            this.btn_save.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.ImageAlign = DevComponents.DotNetBar.eButtonImageAlignment.Far;
            this.btn_close.ImageTextSpacing = 5;
            this.btn_close.Location = new System.Drawing.Point(660, 155);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 27);
            this.btn_close.TabIndex = 13;
            this.btn_close.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // groupBox_Master
            // 
            this.groupBox_Master.Controls.Add(this.txt_备注);
            this.groupBox_Master.Controls.Add(this.label4);
            this.groupBox_Master.Controls.Add(this.checkBox_是否停用);
            this.groupBox_Master.Controls.Add(this.txt_名称);
            this.groupBox_Master.Controls.Add(this.label2);
            this.groupBox_Master.Controls.Add(this.label1);
            this.groupBox_Master.Location = new System.Drawing.Point(1, 41);
            this.groupBox_Master.Name = "groupBox_Master";
            this.groupBox_Master.Size = new System.Drawing.Size(974, 88);
            this.groupBox_Master.TabIndex = 14;
            this.groupBox_Master.TabStop = false;
            this.groupBox_Master.Text = "基本信息";
            // 
            // txt_备注
            // 
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.ButtonAutoComplete.IsSearchDropDown = false;
            this.txt_备注.Location = new System.Drawing.Point(72, 49);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(556, 21);
            this.txt_备注.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.BackgroundStyle.Class = "";
            this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label4.Location = new System.Drawing.Point(12, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 25);
            this.label4.TabIndex = 30;
            this.label4.Text = "备    注";
            // 
            // checkBox_是否停用
            // 
            this.checkBox_是否停用.AutoSize = true;
            this.checkBox_是否停用.Location = new System.Drawing.Point(351, 21);
            this.checkBox_是否停用.Name = "checkBox_是否停用";
            this.checkBox_是否停用.Size = new System.Drawing.Size(72, 17);
            this.checkBox_是否停用.TabIndex = 29;
            this.checkBox_是否停用.Text = "是否停用";
            this.checkBox_是否停用.UseVisualStyleBackColor = true;
            // 
            // txt_名称
            // 
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.ButtonAutoComplete.IsSearchDropDown = false;
            this.txt_名称.Location = new System.Drawing.Point(72, 17);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(195, 21);
            this.txt_名称.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 25);
            this.label2.TabIndex = 28;
            this.label2.Text = "名     称";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(309, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 30);
            this.label1.TabIndex = 27;
            // 
            // groupBox_Detail
            // 
            this.groupBox_Detail.Controls.Add(this.gc_InoutLib);
            this.groupBox_Detail.Location = new System.Drawing.Point(0, 135);
            this.groupBox_Detail.Name = "groupBox_Detail";
            this.groupBox_Detail.Size = new System.Drawing.Size(964, 372);
            this.groupBox_Detail.TabIndex = 13;
            this.groupBox_Detail.TabStop = false;
            this.groupBox_Detail.Text = "商品明细";
            // 
            // gc_InoutLib
            // 
            this.gc_InoutLib.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gc_InoutLib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.仓库ID});
            this.gc_InoutLib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_InoutLib.Location = new System.Drawing.Point(4, 17);
            this.gc_InoutLib.Name = "gc_InoutLib";
            this.gc_InoutLib.RowHeadersWidth = 30;
            this.gc_InoutLib.RowTemplate.Height = 21;
            this.gc_InoutLib.Size = new System.Drawing.Size(956, 351);
            this.gc_InoutLib.TabIndex = 12;
            this.gc_InoutLib.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gc_InoutLib_CellBeginEdit);
            this.gc_InoutLib.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gc_InoutLib_CellMouseClick);
            this.gc_InoutLib.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gc_InoutLib_DataError);
            this.gc_InoutLib.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.gc_InoutLib_RowValidated);
            this.gc_InoutLib.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gc_InoutLib_RowsAdded);
            this.gc_InoutLib.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.gc_InoutLib_CellValidated);
            // 
            // 仓库ID
            // 
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.Visible = false;
            // 
            // btn_Add
            // 
            this.btn_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Add.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Add.ImageAlign = DevComponents.DotNetBar.eButtonImageAlignment.Far;
            this.btn_Add.ImageTextSpacing = 5;
            this.btn_Add.Location = new System.Drawing.Point(30, 155);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(90, 27);
            this.btn_Add.TabIndex = 0;
            this.btn_Add.Text = "新 增";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // FrmD_工艺模板编辑
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 523);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.groupBox_Master);
            this.Controls.Add(this.groupBox_Detail);
            this.Name = "FrmD_工艺模板编辑";
            this.Text = "工艺模板编辑";
            ((System.ComponentModel.ISupportInitialize)(this.isRecord1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isRecord2)).EndInit();
            this.groupBox_Master.ResumeLayout(false);
            this.groupBox_Master.PerformLayout();
            this.groupBox_Detail.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private System.Data.DataTable isRecord1;
        private System.Data.DataTable isRecord2;
        private DevComponents.DotNetBar.ButtonX btn_delete;
        private DevComponents.DotNetBar.ButtonX btn_save;
        private DevComponents.DotNetBar.ButtonX btn_close;
        private System.Windows.Forms.GroupBox groupBox_Master;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备注;
        private DevComponents.DotNetBar.StyleLabel label4;
        private System.Windows.Forms.CheckBox checkBox_是否停用;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_名称;
        private DevComponents.DotNetBar.StyleLabel label2;
        private DevComponents.DotNetBar.StyleLabel label1;
        private System.Windows.Forms.GroupBox groupBox_Detail;
        private System.Windows.Forms.DataGridView gc_InoutLib;
        private DevComponents.DotNetBar.ButtonX btn_Add;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
		
	}
}
