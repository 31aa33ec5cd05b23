/*
 * Lays out the upload form: a top panel holding the title label and the open-file button, and a
 * tab holding the read-only dgv_Sample grid. Each grid column binds by DataPropertyName to a field
 * such as newPtCode or StoreCode. Dispose releases the designer component container.
 */
namespace Stock
{
    partial class Frm_LoadExcel_新商品入库
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on the Dispose() path; the finalizer path
            // passes false and skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's cleanup runs on both paths.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LoadExcel_新商品入库));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_OpenFile = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label1_Title = new System.Windows.Forms.Label();
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Sample = new System.Windows.Forms.DataGridView();
            this.newPtCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newPtName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newPtSpecifications = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newComCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newPtPackSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newPtUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newPoBuyUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newPoSalesPackSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newPoSalesUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StoreCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StoreName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newPtExMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItemSample = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelEx1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Sample)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OpenFile
            // 
            resources.ApplyResources(this.btn_OpenFile, "btn_OpenFile");
            this.btn_OpenFile.BackColor = System.Drawing.Color.Transparent;
            this.btn_OpenFile.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_OpenFile.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OpenFile.FocusCuesEnabled = false;
            this.btn_OpenFile.Image = global::Stock.Properties.Resources.open;
            this.btn_OpenFile.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btn_OpenFile.Name = "btn_OpenFile";
            this.btn_OpenFile.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_OpenFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_OpenFile.Click += new System.EventHandler(this.btn_OpenFile_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.White;
            this.panelEx1.Controls.Add(this.label1_Title);
            this.panelEx1.Controls.Add(this.btn_OpenFile);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.ForeColor = System.Drawing.Color.White;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(160)))), ((int)(((byte)(245)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(186)))), ((int)(((byte)(250)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(195)))), ((int)(((byte)(250)))));
            this.panelEx1.Style.CornerDiameter = 2;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx1.Style.TextColor.Color = System.Drawing.Color.White;
            this.panelEx1.Style.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Text = "panelEx1";
            // 
            // label1_Title
            // 
            resources.ApplyResources(this.label1_Title, "label1_Title");
            this.label1_Title.BackColor = System.Drawing.Color.Transparent;
            this.label1_Title.Name = "label1_Title";
            // 
            // tabControl
            // 
            this.tabControl.CanReorderTabs = true;
            this.tabControl.Controls.Add(this.tabControlPanel3);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabFont = null;
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.tabControl.TabCloseButtonHot = global::Stock.Properties.Resources.excelDgv;
            this.tabControl.Tabs.Add(this.tabItemSample);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.tabControlPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabControlPanel3.Controls.Add(this.dgv_Sample);
            resources.ApplyResources(this.tabControlPanel3, "tabControlPanel3");
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.TextColor.Color = System.Drawing.Color.Black;
            this.tabControlPanel3.Style.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.tabControlPanel3.TabIndex = 5;
            this.tabControlPanel3.TabItem = this.tabItemSample;
            // 
            // dgv_Sample
            // 
            this.dgv_Sample.AllowUserToAddRows = false;
            this.dgv_Sample.AllowUserToDeleteRows = false;
            this.dgv_Sample.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Sample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_Sample.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Simsun", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_Sample.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Sample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Sample.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.newPtCode,
            this.newPtName,
            this.newPtSpecifications,
            this.newComCode,
            this.dataGridViewTextBoxColumn1,
            this.newPtPackSpec,
            this.newPtUnit,
            this.newPoBuyUnit,
            this.newPoSalesPackSpec,
            this.newPoSalesUnit,
            this.StoreCode,
            this.StoreName,
            this.newPtExMemo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Simsun", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Sample.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgv_Sample, "dgv_Sample");
            this.dgv_Sample.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_Sample.Name = "dgv_Sample";
            this.dgv_Sample.ReadOnly = true;
            this.dgv_Sample.RowHeadersWidth = 15;
            this.dgv_Sample.RowTemplate.Height = 23;
            this.dgv_Sample.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Sample.StandardTab = true;
            // 
            // newPtCode
            // 
            this.newPtCode.DataPropertyName = "newPtCode";
            this.newPtCode.HeaderText = "商品编码";
            this.newPtCode.Name = "newPtCode";
            this.newPtCode.ReadOnly = true;
            // 
            // newPtName
            // 
            this.newPtName.DataPropertyName = "newPtName";
            this.newPtName.HeaderText = "商品名称";
            this.newPtName.Name = "newPtName";
            this.newPtName.ReadOnly = true;
            // 
            // newPtSpecifications
            // 
            this.newPtSpecifications.DataPropertyName = "newPtSpecifications";
            this.newPtSpecifications.HeaderText = "商品规格";
            this.newPtSpecifications.Name = "newPtSpecifications";
            this.newPtSpecifications.ReadOnly = true;
            // 
            // newComCode
            // 
            this.newComCode.DataPropertyName = "newComCode";
            this.newComCode.HeaderText = "商品厂家编码";
            this.newComCode.Name = "newComCode";
            this.newComCode.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "newComName";
            this.dataGridViewTextBoxColumn1.HeaderText = "包装规格";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // newPtPackSpec
            // 
            this.newPtPackSpec.DataPropertyName = "newPtPackSpec";
            this.newPtPackSpec.HeaderText = "单位";
            this.newPtPackSpec.Name = "newPtPackSpec";
            this.newPtPackSpec.ReadOnly = true;
            // 
            // newPtUnit
            // 
            this.newPtUnit.DataPropertyName = "newPtUnit";
            this.newPtUnit.HeaderText = "商品单位";
            this.newPtUnit.Name = "newPtUnit";
            this.newPtUnit.ReadOnly = true;
            // 
            // newPoBuyUnit
            // 
            this.newPoBuyUnit.DataPropertyName = "newPoBuyUnit";
            this.newPoBuyUnit.HeaderText = "采购单位包装规格";
            this.newPoBuyUnit.Name = "newPoBuyUnit";
            this.newPoBuyUnit.ReadOnly = true;
            // 
            // newPoSalesPackSpec
            // 
            this.newPoSalesPackSpec.DataPropertyName = "newPoSalesPackSpec";
            this.newPoSalesPackSpec.HeaderText = "销售单位";
            this.newPoSalesPackSpec.Name = "newPoSalesPackSpec";
            this.newPoSalesPackSpec.ReadOnly = true;
            // 
            // newPoSalesUnit
            // 
            this.newPoSalesUnit.DataPropertyName = "newPoSalesUnit";
            this.newPoSalesUnit.HeaderText = "销售单位包装规格";
            this.newPoSalesUnit.Name = "newPoSalesUnit";
            this.newPoSalesUnit.ReadOnly = true;
            // 
            // StoreCode
            // 
            this.StoreCode.DataPropertyName = "StoreCode";
            this.StoreCode.HeaderText = "仓库编码";
            this.StoreCode.Name = "StoreCode";
            this.StoreCode.ReadOnly = true;
            // 
            // StoreName
            // 
            this.StoreName.DataPropertyName = "StoreName";
            this.StoreName.HeaderText = "仓库名称";
            this.StoreName.Name = "StoreName";
            this.StoreName.ReadOnly = true;
            // 
            // newPtExMemo
            // 
            this.newPtExMemo.DataPropertyName = "newPtExMemo";
            this.newPtExMemo.HeaderText = "备注";
            this.newPtExMemo.Name = "newPtExMemo";
            this.newPtExMemo.ReadOnly = true;
            // 
            // tabItemSample
            // 
            this.tabItemSample.AttachedControl = this.tabControlPanel3;
            this.tabItemSample.Name = "tabItemSample";
            resources.ApplyResources(this.tabItemSample, "tabItemSample");
            // 
            // Frm_LoadExcel_新商品入库
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            resources.ApplyResources(this, "$this");
            this.CancelButton = null;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelEx1);
            this.Name = "Frm_LoadExcel_新商品入库";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_LoadExcel_新商品入库_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panelEx1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Sample)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These fields are created and wired in InitializeComponent; btn_OpenFile's Click runs
        /// btn_OpenFile_Click.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_OpenFile;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label1_Title;
        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItemSample;
        /// <summary>
        /// The grid is read-only and blocks user adds and deletes, so its rows can only come from
        /// code or a bound source.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_Sample;
        private System.Windows.Forms.DataGridViewTextBoxColumn newPtCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn newPtName;
        private System.Windows.Forms.DataGridViewTextBoxColumn newPtSpecifications;
        private System.Windows.Forms.DataGridViewTextBoxColumn newComCode;
        /// <summary>
        /// This column keeps a designer-default name but binds to the newComName field.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn newPtPackSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn newPtUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn newPoBuyUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn newPoSalesPackSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn newPoSalesUnit;
        /// <summary>
        /// This column binds to the StoreCode field that GetExeclInfo fills from the StoreCode
        /// setting.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn StoreCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StoreName;
        private System.Windows.Forms.DataGridViewTextBoxColumn newPtExMemo;
    }
}
