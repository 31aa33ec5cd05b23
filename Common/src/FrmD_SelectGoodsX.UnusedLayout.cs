namespace Common
{
    partial class FrmD_SelectGoodsX
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_SelectGoodsX));
            this.panel = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewXGoods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsTop = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiD_Goods_A = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGoodsEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelpCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQueryCondition = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiColumnFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSpliter = new System.Windows.Forms.ToolStripSeparator();
            this.lblControl = new Frame.MyControls.LableLine();
            this.Splitter1 = new System.Windows.Forms.Splitter();
            this.ribbonControlTop = new DevComponents.DotNetBar.RibbonControl();
            this.btnLookAuth = new DevComponents.DotNetBar.ButtonItem();
            this.btnBack = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.btnSubmitEffect = new DevComponents.DotNetBar.ButtonItem();
            this.btnPartsType = new DevComponents.DotNetBar.ButtonItem();
            this.btnControl = new Frame.MyButton();
            this.btnChoice = new Frame.MyButton();
            this.bLblEmpty = new Frame.MyControls.BorderLabel();
            this.rbNull = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.txtB_TreeType_T = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxCondition = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDefalutInfo = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.grpCondition = new System.Windows.Forms.GroupBox();
            this.lblCondition = new System.Windows.Forms.Label();
            this.tvTreeViewBaseInfo = new Common.GoodsTree(this.components);
            this.lblDisplayColumn = new DevComponents.DotNetBar.LabelX();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXGoods)).BeginInit();
            this.cmsTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlTop)).BeginInit();
            this.grpCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel.Controls.Add(this.dataGridViewXGoods);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(313, 154);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(742, 512);
            this.panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.panel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(199)))), ((int)(((byte)(217)))));
            this.panel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.panel.Style.GradientAngle = 90;
            this.panel.TabIndex = 12;
            // 
            // dataGridViewXGoods
            // 
            this.dataGridViewXGoods.AllowUserToAddRows = false;
            this.dataGridViewXGoods.AllowUserToDeleteRows = false;
            this.dataGridViewXGoods.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewXGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewXGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsID});
            this.dataGridViewXGoods.ContextMenuStrip = this.cmsTop;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewXGoods.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewXGoods.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridViewXGoods.HighlightSelectedColumnHeaders = false;
            this.dataGridViewXGoods.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewXGoods.MultiSelect = false;
            this.dataGridViewXGoods.Name = "dataGridViewXGoods";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXGoods.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewXGoods.RowHeadersWidth = 27;
            this.dataGridViewXGoods.RowTemplate.Height = 21;
            this.dataGridViewXGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXGoods.Size = new System.Drawing.Size(742, 512);
            this.dataGridViewXGoods.TabIndex = 0;
            this.dataGridViewXGoods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewXGoods_CellDoubleClick);
            this.dataGridViewXGoods.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewXGoods_CellMouseDown);
            this.dataGridViewXGoods.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewXGoods_RowPostPaint);
            this.dataGridViewXGoods.CurrentCellChanged += new System.EventHandler(this.dataGridViewXGoods_CurrentCellChanged);
            this.dataGridViewXGoods.SelectionChanged += new System.EventHandler(this.dataGridViewXGoods_SelectionChanged);
            // 
            // GoodsID
            // 
            this.GoodsID.DataPropertyName = "GoodsName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.GoodsID.DefaultCellStyle = dataGridViewCellStyle6;
            this.GoodsID.HeaderText = "商品";
            this.GoodsID.Name = "GoodsID";
            this.GoodsID.ReadOnly = true;
            this.GoodsID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodsID.Width = 450;
            // 
            // cmsTop
            // 
            this.cmsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiD_Goods_A,
            this.tsmiGoodsEdit,
            this.tsmiHelpCenter,
            this.tsmiQueryCondition,
            this.tsmiColumnFormat,
            this.tsmiSpliter});
            this.cmsTop.Name = "cms_Top";
            this.cmsTop.Size = new System.Drawing.Size(131, 126);
            // 
            // tsmiD_Goods_A
            // 
            this.tsmiD_Goods_A.Name = "tsmiD_Goods_A";
            this.tsmiD_Goods_A.Size = new System.Drawing.Size(130, 22);
            this.tsmiD_Goods_A.Text = "商品管理";
            this.tsmiD_Goods_A.Visible = false;
            this.tsmiD_Goods_A.Click += new System.EventHandler(this.tsmiD_Goods_A_Click);
            // 
            // tsmiGoodsEdit
            // 
            this.tsmiGoodsEdit.Name = "tsmiGoodsEdit";
            this.tsmiGoodsEdit.Size = new System.Drawing.Size(130, 22);
            this.tsmiGoodsEdit.Text = "商品修改";
            this.tsmiGoodsEdit.Visible = false;
            this.tsmiGoodsEdit.Click += new System.EventHandler(this.tsmiGoodsEdit_Click);
            // 
            // tsmiHelpCenter
            // 
            this.tsmiHelpCenter.Name = "tsmiHelpCenter";
            this.tsmiHelpCenter.Size = new System.Drawing.Size(130, 22);
            this.tsmiHelpCenter.Text = "帮助中心";
            this.tsmiHelpCenter.Visible = false;
            this.tsmiHelpCenter.Click += new System.EventHandler(this.tsmiHelpCenter_Click);
            // 
            // tsmiQueryCondition
            // 
            this.tsmiQueryCondition.Name = "tsmiQueryCondition";
            this.tsmiQueryCondition.Size = new System.Drawing.Size(130, 22);
            this.tsmiQueryCondition.Text = "查询条件";
            this.tsmiQueryCondition.Click += new System.EventHandler(this.tsmiQueryCondition_Click);
            // 
            // tsmiColumnFormat
            // 
            this.tsmiColumnFormat.Name = "tsmiColumnFormat";
            this.tsmiColumnFormat.Size = new System.Drawing.Size(130, 22);
            this.tsmiColumnFormat.Text = "列显格式";
            this.tsmiColumnFormat.Click += new System.EventHandler(this.tsmiColumnFormat_Click);
            // 
            // tsmiSpliter
            // 
            this.tsmiSpliter.Name = "tsmiSpliter";
            this.tsmiSpliter.Size = new System.Drawing.Size(127, 6);
            // 
            // lblControl
            // 
            this.lblControl.Caption = "";
            this.lblControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblControl.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblControl.Image = ((System.Drawing.Image)(resources.GetObject("lblControl.Image")));
            this.lblControl.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblControl.LineColor = System.Drawing.Color.White;
            this.lblControl.Location = new System.Drawing.Point(0, 154);
            this.lblControl.Name = "lblControl";
            this.lblControl.Size = new System.Drawing.Size(8, 512);
            this.lblControl.TabIndex = 13;
            this.lblControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Splitter1
            // 
            this.Splitter1.BackColor = System.Drawing.Color.White;
            this.Splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Splitter1.BackgroundImage")));
            this.Splitter1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Splitter1.Location = new System.Drawing.Point(313, 666);
            this.Splitter1.MinExtra = 150;
            this.Splitter1.MinSize = 0;
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(733, 5);
            this.Splitter1.TabIndex = 14;
            this.Splitter1.TabStop = false;
            // 
            // ribbonControlTop
            // 
            this.ribbonControlTop.BackgroundStyle.Class = "";
            this.ribbonControlTop.CaptionVisible = true;
            this.ribbonControlTop.CommandLayout = DevComponents.DotNetBar.eCommandLayout.Horizontal;
            this.ribbonControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControlTop.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLookAuth,
            this.btnBack,
            this.btnExit,
            this.btnSubmitEffect,
            this.btnPartsType});
            this.ribbonControlTop.KeyTipsFont = new System.Drawing.Font("Tahoma", 10F);
            this.ribbonControlTop.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlTop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ribbonControlTop.Name = "ribbonControlTop";
            this.ribbonControlTop.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLookAuth,
            this.btnBack,
            this.btnExit,
            this.btnSubmitEffect,
            this.btnPartsType});
            this.ribbonControlTop.RecentItemsBackgroundStyle.Class = "";
            this.ribbonControlTop.ShowItemToolTips = false;
            this.ribbonControlTop.Size = new System.Drawing.Size(1055, 64);
            this.ribbonControlTop.SystemText.QatDialogAddButton = "添加(&A) >>";
            this.ribbonControlTop.SystemText.QatDialogCancelButton = "取消";
            this.ribbonControlTop.SystemText.QatDialogCaption = "自定义快速访问工具栏";
            this.ribbonControlTop.SystemText.QatDialogCategoriesLabel = "从下处选择命令(&C):";
            this.ribbonControlTop.SystemText.QatDialogOkButton = "确定";
            this.ribbonControlTop.SystemText.QatDialogPlacementCheckbox = "在功能区下方显示快速访问工具栏(&S)";
            this.ribbonControlTop.SystemText.QatDialogRemoveButton = "删除(&R) <<";
            this.ribbonControlTop.TabGroupHeight = 14;
            this.ribbonControlTop.TabIndex = 0;
            this.ribbonControlTop.Text = "ribbonControl1";
            // 
            // btnLookAuth
            // 
            this.btnLookAuth.Image = ((System.Drawing.Image)(resources.GetObject("btnLookAuth.Image")));
            this.btnLookAuth.ImagePaddingHorizontal = 10;
            this.btnLookAuth.ImagePaddingVertical = 5;
            this.btnLookAuth.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnLookAuth.Name = "btnLookAuth";
            this.btnLookAuth.SubItemsExpandWidth = 14;
            this.btnLookAuth.Text = "查看权限";
            // 
            // btnBack
            // 
            this.btnBack.BeginGroup = true;
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.ImagePaddingHorizontal = 10;
            this.btnBack.ImagePaddingVertical = 5;
            this.btnBack.Name = "btnBack";
            this.btnBack.SubItemsExpandWidth = 14;
            this.btnBack.Text = "上一页";
            // 
            // btnExit
            // 
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImagePaddingHorizontal = 10;
            this.btnExit.ImagePaddingVertical = 5;
            this.btnExit.Name = "btnExit";
            this.btnExit.SubItemsExpandWidth = 14;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSubmitEffect
            // 
            this.btnSubmitEffect.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmitEffect.Image")));
            this.btnSubmitEffect.ImagePaddingHorizontal = 10;
            this.btnSubmitEffect.ImagePaddingVertical = 5;
            this.btnSubmitEffect.Name = "btnSubmitEffect";
            this.btnSubmitEffect.SubItemsExpandWidth = 14;
            this.btnSubmitEffect.Text = "提交生效";
            this.btnSubmitEffect.Visible = false;
            // 
            // btnPartsType
            // 
            this.btnPartsType.Image = ((System.Drawing.Image)(resources.GetObject("btnPartsType.Image")));
            this.btnPartsType.ImagePaddingHorizontal = 10;
            this.btnPartsType.ImagePaddingVertical = 5;
            this.btnPartsType.Name = "btnPartsType";
            this.btnPartsType.SubItemsExpandWidth = 14;
            this.btnPartsType.Text = "配件分类";
            this.btnPartsType.Visible = false;
            this.btnPartsType.Click += new System.EventHandler(this.btnPartsType_Click);
            // 
            // btnControl
            // 
            this.btnControl.BackColor = System.Drawing.Color.Transparent;
            this.btnControl.ButtonColor = System.Drawing.Color.LightPink;
            this.btnControl.ButtonText = "显示树";
            this.btnControl.GlowColor = System.Drawing.Color.CadetBlue;
            this.btnControl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnControl.isClickRoule = false;
            this.btnControl.isRoule = false;
            this.btnControl.labelClickHanderl = null;
            this.btnControl.Location = new System.Drawing.Point(821, 254);
            this.btnControl.Name = "btnControl";
            this.btnControl.Size = new System.Drawing.Size(100, 100);
            this.btnControl.TabIndex = 103;
            this.btnControl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnControl.Click += new System.EventHandler(this.btnControl_Click);
            // 
            // btnChoice
            // 
            this.btnChoice.BackColor = System.Drawing.Color.Transparent;
            this.btnChoice.ButtonColor = System.Drawing.Color.LightPink;
            this.btnChoice.ButtonText = "选 择";
            this.btnChoice.GlowColor = System.Drawing.Color.CadetBlue;
            this.btnChoice.Image = ((System.Drawing.Image)(resources.GetObject("btnChoice.Image")));
            this.btnChoice.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnChoice.isClickRoule = false;
            this.btnChoice.isRoule = false;
            this.btnChoice.labelClickHanderl = null;
            this.btnChoice.Location = new System.Drawing.Point(915, 604);
            this.btnChoice.Name = "btnChoice";
            this.btnChoice.Size = new System.Drawing.Size(76, 67);
            this.btnChoice.TabIndex = 1;
            this.btnChoice.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnChoice.Click += new System.EventHandler(this.btnChoice_Click);
            // 
            // bLblEmpty
            // 
            this.bLblEmpty.BackColor = System.Drawing.Color.Transparent;
            this.bLblEmpty.BorderColor = System.Drawing.Color.LightPink;
            this.bLblEmpty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bLblEmpty.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.bLblEmpty.Location = new System.Drawing.Point(195, 553);
            this.bLblEmpty.Name = "bLblEmpty";
            this.bLblEmpty.Size = new System.Drawing.Size(65, 20);
            this.bLblEmpty.TabIndex = 111;
            this.bLblEmpty.Text = "清空";
            this.bLblEmpty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bLblEmpty.Click += new System.EventHandler(this.bLblEmpty_Click);
            // 
            // rbNull
            // 
            this.rbNull.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.rbNull.Location = new System.Drawing.Point(178, 545);
            this.rbNull.Name = "rbNull";
            this.rbNull.Size = new System.Drawing.Size(76, 32);
            this.rbNull.TabIndex = 7;
            this.rbNull.TabStop = true;
            this.rbNull.Text = "无分支";
            this.rbNull.UseVisualStyleBackColor = true;
            this.rbNull.CheckedChanged += new System.EventHandler(this.rbNull_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.rbAll.Location = new System.Drawing.Point(101, 545);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(68, 32);
            this.rbAll.TabIndex = 6;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全部";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // txtB_TreeType_T
            // 
            this.txtB_TreeType_T.Border.Class = "TextBoxBorder";
            this.txtB_TreeType_T.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtB_TreeType_T.DisabledBackColor = System.Drawing.Color.White;
            this.txtB_TreeType_T.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtB_TreeType_T.ForeColor = System.Drawing.Color.Black;
            this.txtB_TreeType_T.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtB_TreeType_T.Location = new System.Drawing.Point(325, 96);
            this.txtB_TreeType_T.MaxLength = 15;
            this.txtB_TreeType_T.Name = "txtB_TreeType_T";
            this.txtB_TreeType_T.Size = new System.Drawing.Size(220, 23);
            this.txtB_TreeType_T.TabIndex = 0;
            this.txtB_TreeType_T.TextChanged += new System.EventHandler(this.txtB_TreeType_T_TextChanged);
            // 
            // cbxCondition
            // 
            this.cbxCondition.AllowDrop = true;
            this.cbxCondition.DisabledBackColor = System.Drawing.Color.White;
            this.cbxCondition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCondition.FormattingEnabled = true;
            this.cbxCondition.ItemHeight = 17;
            this.cbxCondition.Items.AddRange(new object[] {
            new DevComponents.Editors.ComboItem("0", "库存未满"),
            new DevComponents.Editors.ComboItem("1", "库存已满"),
            new DevComponents.Editors.ComboItem("2", "无条件")});
            this.cbxCondition.Location = new System.Drawing.Point(170, 44);
            this.cbxCondition.Name = "cbxCondition";
            this.cbxCondition.Size = new System.Drawing.Size(102, 23);
            this.cbxCondition.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbxCondition.TabIndex = 1;
            // 
            // lblDefalutInfo
            // 
            this.lblDefalutInfo.AutoSize = true;
            this.lblDefalutInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblDefalutInfo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDefalutInfo.ForeColor = System.Drawing.Color.Black;
            this.lblDefalutInfo.Location = new System.Drawing.Point(179, 490);
            this.lblDefalutInfo.Name = "lblDefalutInfo";
            this.lblDefalutInfo.Size = new System.Drawing.Size(90, 17);
            this.lblDefalutInfo.TabIndex = 9;
            this.lblDefalutInfo.Text = "         0 | 0";
            // 
            // lblTop
            // 
            this.lblTop.BackColor = System.Drawing.Color.Transparent;
            this.lblTop.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTop.Location = new System.Drawing.Point(325, 123);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(220, 1);
            this.lblTop.TabIndex = 15;
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpCondition
            // 
            this.grpCondition.Controls.Add(this.lblCondition);
            this.grpCondition.Controls.Add(this.cbxCondition);
            this.grpCondition.Controls.Add(this.lblTop);
            this.grpCondition.Controls.Add(this.txtB_TreeType_T);
            this.grpCondition.Controls.Add(this.tvTreeViewBaseInfo);
            this.grpCondition.Controls.Add(this.lblDisplayColumn);
            this.grpCondition.Controls.Add(this.rbAll);
            this.grpCondition.Controls.Add(this.rbNull);
            this.grpCondition.Controls.Add(this.bLblEmpty);
            this.grpCondition.Controls.Add(this.btnControl);
            this.grpCondition.Controls.Add(this.btnChoice);
            this.grpCondition.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpCondition.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.grpCondition.Location = new System.Drawing.Point(8, 154);
            this.grpCondition.Name = "grpCondition";
            this.grpCondition.Size = new System.Drawing.Size(305, 512);
            this.grpCondition.TabIndex = 155;
            this.grpCondition.TabStop = false;
            // 
            // lblCondition
            // 
            this.lblCondition.AutoSize = true;
            this.lblCondition.Location = new System.Drawing.Point(53, 47);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(103, 17);
            this.lblCondition.TabIndex = 167;
            this.lblCondition.Text = "         ：查询条件";
            // 
            // tvTreeViewBaseInfo
            // 
            this.tvTreeViewBaseInfo.BackColor = System.Drawing.Color.CadetBlue;
            this.tvTreeViewBaseInfo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tvTreeViewBaseInfo.ForeColor = System.Drawing.Color.White;
            this.tvTreeViewBaseInfo.HideSelection = false;
            this.tvTreeViewBaseInfo.ItemHeight = 25;
            this.tvTreeViewBaseInfo.Location = new System.Drawing.Point(25, 140);
            this.tvTreeViewBaseInfo.Name = "tvTreeViewBaseInfo";
            this.tvTreeViewBaseInfo.PathSeparator = "\\";
            this.tvTreeViewBaseInfo.ShowRootLines = false;
            this.tvTreeViewBaseInfo.Size = new System.Drawing.Size(211, 364);
            this.tvTreeViewBaseInfo.TabIndex = 160;
            this.tvTreeViewBaseInfo.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTreeViewBaseInfo_AfterSelect);
            this.tvTreeViewBaseInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvTreeViewBaseInfo_KeyDown);
            // 
            // lblDisplayColumn
            // 
            this.lblDisplayColumn.BackgroundStyle.Class = "";
            this.lblDisplayColumn.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDisplayColumn.ForeColor = System.Drawing.Color.Black;
            this.lblDisplayColumn.Location = new System.Drawing.Point(23, 102);
            this.lblDisplayColumn.Name = "lblDisplayColumn";
            this.lblDisplayColumn.Size = new System.Drawing.Size(248, 23);
            this.lblDisplayColumn.TabIndex = 18;
            this.lblDisplayColumn.Text = "查询条件：";
            // 
            // FrmD_SelectGoodsX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Caption = "商品选择";
            this.ClientSize = new System.Drawing.Size(1055, 671);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.Splitter1);
            this.Controls.Add(this.lblDefalutInfo);
            this.Controls.Add(this.grpCondition);
            this.Controls.Add(this.lblControl);
            this.Controls.Add(this.ribbonControlTop);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_SelectGoodsX";
            this.ShowIcon = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_SelectGoods_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_SelectGoods_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_SelectGoods_KeyDown);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXGoods)).EndInit();
            this.cmsTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlTop)).EndInit();
            this.grpCondition.ResumeLayout(false);
            this.grpCondition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panel;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXGoods;
        private Frame.MyControls.BorderLabel bLblEmpty;
        private System.Windows.Forms.RadioButton rbNull;
        private System.Windows.Forms.RadioButton rbAll;
        private DevComponents.DotNetBar.LabelX lblDisplayColumn;
        private DevComponents.DotNetBar.RibbonControl ribbonControlTop;
        private DevComponents.DotNetBar.ButtonItem btnLookAuth;
        private DevComponents.DotNetBar.ButtonItem btnBack;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private Frame.MyControls.LableLine lblControl;
        private DevComponents.DotNetBar.ButtonItem btnSubmitEffect;
        private DevComponents.DotNetBar.ButtonItem btnPartsType;
        private System.Windows.Forms.Splitter Splitter1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtB_TreeType_T;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCondition;
        private System.Windows.Forms.Label lblDefalutInfo;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.GroupBox grpCondition;
        private GoodsTree tvTreeViewBaseInfo;
        private Frame.MyButton btnControl;
        private Frame.MyButton btnChoice;
        private System.Windows.Forms.Label lblCondition;
        private System.Windows.Forms.ContextMenuStrip cmsTop;
        private System.Windows.Forms.ToolStripMenuItem tsmiD_Goods_A;
        private System.Windows.Forms.ToolStripMenuItem tsmiGoodsEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelpCenter;
        private System.Windows.Forms.ToolStripMenuItem tsmiQueryCondition;
        private System.Windows.Forms.ToolStripSeparator tsmiSpliter;
        private System.Windows.Forms.ToolStripMenuItem tsmiColumnFormat;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsID;
    }
}
