using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label4 = new Label();
            this.txt_品名或拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgv_加工记录 = new Frame.DataGridViewEx();
            this.label3 = new Label();
            this.txt_加工记录合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.dtp_日期 = new Common.DateInterval();
            this.btn_查找 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new Label();
            this.tab_记录 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_left = new Panel();
            this.panel_up = new Panel();
            this.dgv_双窗口 = new Frame.DataGridViewEx();
            this.工艺ID_双窗口 = new DataGridViewTextBoxColumn();
            this.名称_双窗口 = new DataGridViewTextBoxColumn();
            this.加工前数量 = new DataGridViewTextBoxColumn();
            this.加工后数量 = new DataGridViewTextBoxColumn();
            this.停用_双窗口 = new DataGridViewTextBoxColumn();
            this.说明_双窗口 = new DataGridViewTextBoxColumn();
            this.dgv_main = new Frame.DataGridViewEx();
            this.工艺ID = new DataGridViewTextBoxColumn();
            this.名称 = new DataGridViewTextBoxColumn();
            this.品名_原料 = new DataGridViewTextBoxColumn();
            this.数量_原料 = new DataGridViewTextBoxColumn();
            this.单位_原料 = new DataGridViewTextBoxColumn();
            this.品名_产品 = new DataGridViewTextBoxColumn();
            this.数量_产品 = new DataGridViewTextBoxColumn();
            this.单位_产品 = new DataGridViewTextBoxColumn();
            this.是否停用 = new DataGridViewTextBoxColumn();
            this.panel_up_合计 = new Panel();
            this.dgvToolButton_单窗口 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgvToolButton_双窗口 = new Frame.MyControls.dgvToolButton(this.components);
            this.label1 = new Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.panel_显示方式 = new Panel();
            this.btn_模板查询 = new DevComponents.DotNetBar.ButtonX();
            this.lb_品名 = new Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.radio_单窗口显示 = new RadioButton();
            this.radio_双窗口显示 = new RadioButton();
            this.panel_down = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.dgv_加工前明细 = new Frame.DataGridViewEx();
            this.品名_加工前 = new DataGridViewTextBoxColumn();
            this.规格_加工前 = new DataGridViewTextBoxColumn();
            this.数量_加工前 = new DataGridViewTextBoxColumn();
            this.单位_加工前 = new DataGridViewTextBoxColumn();
            this.dgv_加工后明细 = new Frame.DataGridViewEx();
            this.品名_加工后 = new DataGridViewTextBoxColumn();
            this.规格_加工后 = new DataGridViewTextBoxColumn();
            this.数量_加工后 = new DataGridViewTextBoxColumn();
            this.单位_加工后 = new DataGridViewTextBoxColumn();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.panel_right = new Panel();
            this.chk_批量删除 = new System.Windows.Forms.CheckBox();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.chk_显示停用工艺 = new System.Windows.Forms.CheckBox();
            this.btn_新增模板 = new DevComponents.DotNetBar.ButtonX();
            this.btn_加工 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改模板 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除模板 = new DevComponents.DotNetBar.ButtonX();
            this.tab_模板 = new DevComponents.DotNetBar.TabItem(this.components);
            this.转换票ID = new DataGridViewTextBoxColumn();
            this.日期 = new DataGridViewTextBoxColumn();
            this.品名_查询原料 = new DataGridViewTextBoxColumn();
            this.规格_查询原料 = new DataGridViewTextBoxColumn();
            this.单位_查询原料 = new DataGridViewTextBoxColumn();
            this.数量_查询原料 = new DataGridViewTextBoxColumn();
            this.进价_查询原料 = new DataGridViewTextBoxColumn();
            this.批号_查询原料 = new DataGridViewTextBoxColumn();
            this.前仓库 = new DataGridViewTextBoxColumn();
            this.供应商_查询原料 = new DataGridViewTextBoxColumn();
            this.品名_查询产品 = new DataGridViewTextBoxColumn();
            this.规格_查询产品 = new DataGridViewTextBoxColumn();
            this.单位_查询产品 = new DataGridViewTextBoxColumn();
            this.数量_查询产品 = new DataGridViewTextBoxColumn();
            this.进价_查询产品 = new DataGridViewTextBoxColumn();
            this.批号_查询产品 = new DataGridViewTextBoxColumn();
            this.后仓库 = new DataGridViewTextBoxColumn();
            this.供应商_查询产品 = new DataGridViewTextBoxColumn();
            this.说明 = new DataGridViewTextBoxColumn();
            this.票号 = new DataGridViewTextBoxColumn();
            this.操作员 = new DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((ISupportInitialize)(this.dgv_加工记录)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_up.SuspendLayout();
            ((ISupportInitialize)(this.dgv_双窗口)).BeginInit();
            ((ISupportInitialize)(this.dgv_main)).BeginInit();
            this.panel_up_合计.SuspendLayout();
            this.panel_显示方式.SuspendLayout();
            this.panel_down.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.dgv_加工前明细)).BeginInit();
            ((ISupportInitialize)(this.dgv_加工后明细)).BeginInit();
            this.panel_right.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1028, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(938, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1028, 40);
            this.lb_Caption.Text = "加工工艺管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(1028, 536);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1028, 536);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tab_模板);
            this.tabControl1.Tabs.Add(this.tab_记录);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.txt_品名或拼音码);
            this.tabControlPanel2.Controls.Add(this.dgv_加工记录);
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.txt_加工记录合计);
            this.tabControlPanel2.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel2.Controls.Add(this.dtp_日期);
            this.tabControlPanel2.Controls.Add(this.btn_查找);
            this.tabControlPanel2.Controls.Add(this.label2);
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Location = new Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1028, 509);
            this.tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab_记录;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new Point(395, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 90;
            this.label4.Text = "品名";
            // 
            // txt_品名或拼音码
            // 
            this.txt_品名或拼音码.Border.Class = "TextBoxBorder";
            this.txt_品名或拼音码.FocusHighlightEnabled = true;
            this.txt_品名或拼音码.ImeMode = ImeMode.NoControl;
            this.txt_品名或拼音码.Location = new Point(436, 18);
            this.txt_品名或拼音码.Name = "txt_品名或拼音码";
            this.txt_品名或拼音码.Size = new System.Drawing.Size(168, 23);
            this.txt_品名或拼音码.TabIndex = 89;
            this.txt_品名或拼音码.WatermarkText = "请输入拼音码或查询品名";
            // 
            // dgv_加工记录
            // 
            this.dgv_加工记录.AllowDrop = true;
            this.dgv_加工记录.AllowUserToAddRows = false;
            this.dgv_加工记录.AllowUserToDeleteRows = false;
            this.dgv_加工记录.AllowUserToResizeRows = false;
            this.dgv_加工记录.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dgv_加工记录.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            this.dgv_加工记录.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_加工记录.ColumnHeadersHeight = 38;
            this.dgv_加工记录.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_加工记录.Columns.AddRange(new DataGridViewColumn[] {
            this.转换票ID,
            this.日期,
            this.品名_查询原料,
            this.规格_查询原料,
            this.单位_查询原料,
            this.数量_查询原料,
            this.进价_查询原料,
            this.批号_查询原料,
            this.前仓库,
            this.供应商_查询原料,
            this.品名_查询产品,
            this.规格_查询产品,
            this.单位_查询产品,
            this.数量_查询产品,
            this.进价_查询产品,
            this.批号_查询产品,
            this.后仓库,
            this.供应商_查询产品,
            this.说明,
            this.票号,
            this.操作员});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_加工记录.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_加工记录.BackgroundColor = Color.FromArgb(208, 215, 229);
            this.dgv_加工记录.Location = new Point(1, 47);
            this.dgv_加工记录.MultiSelect = false;
            this.dgv_加工记录.Name = "dgv_加工记录";
            this.dgv_加工记录.ReadOnly = true;
            this.dgv_加工记录.RowHeadersWidth = 25;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv_加工记录.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_加工记录.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_加工记录.RowTemplate.Height = 23;
            this.dgv_加工记录.RowTemplate.Resizable = DataGridViewTriState.True;
            this.dgv_加工记录.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_加工记录.Size = new System.Drawing.Size(1024, 424);
            this.dgv_加工记录.TabIndex = 88;
            this.dgv_加工记录.Sorted += new EventHandler(this.dgv_加工记录_Sorted);
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new Point(10, 487);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 87;
            this.label3.Text = "合计";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_加工记录合计
            // 
            this.txt_加工记录合计.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txt_加工记录合计.BackColor = Color.FromArgb(157, 188, 227);
            this.txt_加工记录合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_加工记录合计.Border.BorderBottomColor = Color.FromArgb(0, 0, 0);
            this.txt_加工记录合计.Border.BorderBottomWidth = 1;
            this.txt_加工记录合计.ForeColor = Color.FromArgb(0, 0, 0);
            this.txt_加工记录合计.Location = new Point(51, 487);
            this.txt_加工记录合计.Name = "txt_加工记录合计";
            this.txt_加工记录合计.ReadOnly = true;
            this.txt_加工记录合计.Size = new System.Drawing.Size(892, 17);
            this.txt_加工记录合计.TabIndex = 86;
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.dgvToolButton2.Location = new Point(949, 481);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 24);
            this.dgvToolButton2.TabIndex = 85;
            // 
            // dtp_日期
            // 
            this.dtp_日期._CurrentDate = new DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new Point(47, 18);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 50;
            // 
            // btn_查找
            // 
            this.btn_查找.AccessibleRole = AccessibleRole.PushButton;
            this.btn_查找.Location = new Point(610, 18);
            this.btn_查找.Name = "btn_查找";
            this.btn_查找.Size = new System.Drawing.Size(80, 24);
            this.btn_查找.TabIndex = 54;
            this.btn_查找.Text = "查　　找";
            this.btn_查找.Click += new EventHandler(this.btn_查找_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new Point(12, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 52;
            this.label2.Text = "日期";
            // 
            // tab_记录
            // 
            this.tab_记录.AttachedControl = this.tabControlPanel2;
            this.tab_记录.Name = "tab_记录";
            this.tab_记录.Text = "加工记录";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panel_left);
            this.tabControlPanel1.Controls.Add(this.btn_打印);
            this.tabControlPanel1.Controls.Add(this.panel_right);
            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.Location = new Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1028, 509);
            this.tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab_模板;
            // 
            // panel_left
            // 
            this.panel_left.BackColor = System.Drawing.Color.Transparent;
            this.panel_left.Controls.Add(this.panel_up);
            this.panel_left.Controls.Add(this.panel_down);
            this.panel_left.Dock = DockStyle.Fill;
            this.panel_left.Location = new Point(1, 1);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(877, 507);
            this.panel_left.TabIndex = 54;
            // 
            // panel_up
            // 
            this.panel_up.Controls.Add(this.dgv_双窗口);
            this.panel_up.Controls.Add(this.dgv_main);
            this.panel_up.Controls.Add(this.panel_up_合计);
            this.panel_up.Controls.Add(this.panel_显示方式);
            this.panel_up.Dock = DockStyle.Fill;
            this.panel_up.Location = new Point(0, 0);
            this.panel_up.Name = "panel_up";
            this.panel_up.Size = new System.Drawing.Size(877, 289);
            this.panel_up.TabIndex = 53;
            // 
            // dgv_双窗口
            // 
            this.dgv_双窗口.AllowUserToAddRows = false;
            this.dgv_双窗口.AllowUserToDeleteRows = false;
            this.dgv_双窗口.AllowUserToResizeRows = false;
            this.dgv_双窗口.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgv_双窗口.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_双窗口.ColumnHeadersHeight = 38;
            this.dgv_双窗口.Columns.AddRange(new DataGridViewColumn[] {
            this.工艺ID_双窗口,
            this.名称_双窗口,
            this.加工前数量,
            this.加工后数量,
            this.停用_双窗口,
            this.说明_双窗口});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgv_双窗口.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_双窗口.BackgroundColor = Color.FromArgb(208, 215, 229);
            this.dgv_双窗口.Location = new Point(8, 68);
            this.dgv_双窗口.MultiSelect = false;
            this.dgv_双窗口.Name = "dgv_双窗口";
            this.dgv_双窗口.RowHeadersWidth = 25;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgv_双窗口.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_双窗口.RowTemplate.Height = 23;
            this.dgv_双窗口.RowTemplate.ReadOnly = true;
            this.dgv_双窗口.RowTemplate.Resizable = DataGridViewTriState.True;
            this.dgv_双窗口.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_双窗口.Size = new System.Drawing.Size(346, 146);
            this.dgv_双窗口.TabIndex = 54;
            this.dgv_双窗口.Visible = false;
            this.dgv_双窗口.SelectionChanged += new EventHandler(this.dgv_双窗口_SelectionChanged);
            // 
            // 工艺ID_双窗口
            // 
            this.工艺ID_双窗口.DataPropertyName = "工艺ID";
            this.工艺ID_双窗口.HeaderText = "工艺ID";
            this.工艺ID_双窗口.Name = "工艺ID_双窗口";
            this.工艺ID_双窗口.Visible = false;
            // 
            // 名称_双窗口
            // 
            this.名称_双窗口.DataPropertyName = "工艺名称";
            this.名称_双窗口.HeaderText = "名称";
            this.名称_双窗口.Name = "名称_双窗口";
            this.名称_双窗口.Width = 130;
            // 
            // 加工前数量
            // 
            this.加工前数量.DataPropertyName = "加工前数量";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.加工前数量.DefaultCellStyle = dataGridViewCellStyle7;
            this.加工前数量.HeaderText = "加工前数量";
            this.加工前数量.Name = "加工前数量";
            this.加工前数量.Width = 120;
            // 
            // 加工后数量
            // 
            this.加工后数量.DataPropertyName = "加工后数量";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.加工后数量.DefaultCellStyle = dataGridViewCellStyle8;
            this.加工后数量.HeaderText = "加工后数量";
            this.加工后数量.Name = "加工后数量";
            this.加工后数量.Width = 120;
            // 
            // 停用_双窗口
            // 
            this.停用_双窗口.DataPropertyName = "是否停用";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.停用_双窗口.DefaultCellStyle = dataGridViewCellStyle9;
            this.停用_双窗口.HeaderText = "停用";
            this.停用_双窗口.Name = "停用_双窗口";
            this.停用_双窗口.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.停用_双窗口.Width = 50;
            // 
            // 说明_双窗口
            // 
            this.说明_双窗口.DataPropertyName = "备注";
            this.说明_双窗口.HeaderText = "说明";
            this.说明_双窗口.Name = "说明_双窗口";
            // 
            // dgv_main
            // 
            this.dgv_main.AllowUserToAddRows = false;
            this.dgv_main.AllowUserToDeleteRows = false;
            this.dgv_main.AllowUserToResizeRows = false;
            this.dgv_main.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dgv_main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_main.ColumnHeadersHeight = 38;
            this.dgv_main.Columns.AddRange(new DataGridViewColumn[] {
            this.工艺ID,
            this.名称,
            this.品名_原料,
            this.数量_原料,
            this.单位_原料,
            this.品名_产品,
            this.数量_产品,
            this.单位_产品,
            this.是否停用});
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.dgv_main.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_main.Dock = DockStyle.Fill;
            this.dgv_main.BackgroundColor = Color.FromArgb(208, 215, 229);
            this.dgv_main.Location = new Point(0, 29);
            this.dgv_main.MultiSelect = false;
            this.dgv_main.Name = "dgv_main";
            this.dgv_main.RowHeadersWidth = 25;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.dgv_main.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_main.RowTemplate.Height = 23;
            this.dgv_main.RowTemplate.ReadOnly = true;
            this.dgv_main.RowTemplate.Resizable = DataGridViewTriState.True;
            this.dgv_main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_main.Size = new System.Drawing.Size(877, 228);
            this.dgv_main.TabIndex = 48;
            this.dgv_main.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_main_CellDoubleClick);
            // 
            // 工艺ID
            // 
            this.工艺ID.DataPropertyName = "工艺ID";
            this.工艺ID.HeaderText = "工艺ID";
            this.工艺ID.Name = "工艺ID";
            this.工艺ID.Visible = false;
            // 
            // 名称
            // 
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.Width = 130;
            // 
            // 品名_原料
            // 
            this.品名_原料.HeaderText = "品名";
            this.品名_原料.Name = "品名_原料";
            this.品名_原料.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.品名_原料.Width = 170;
            // 
            // 数量_原料
            // 
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.数量_原料.DefaultCellStyle = dataGridViewCellStyle13;
            this.数量_原料.HeaderText = "数量";
            this.数量_原料.Name = "数量_原料";
            this.数量_原料.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.数量_原料.Width = 70;
            // 
            // 单位_原料
            // 
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.单位_原料.DefaultCellStyle = dataGridViewCellStyle14;
            this.单位_原料.HeaderText = "单位";
            this.单位_原料.Name = "单位_原料";
            this.单位_原料.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.单位_原料.Width = 50;
            // 
            // 品名_产品
            // 
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.品名_产品.DefaultCellStyle = dataGridViewCellStyle15;
            this.品名_产品.HeaderText = "品名";
            this.品名_产品.Name = "品名_产品";
            this.品名_产品.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.品名_产品.Width = 170;
            // 
            // 数量_产品
            // 
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.数量_产品.DefaultCellStyle = dataGridViewCellStyle16;
            this.数量_产品.HeaderText = "数量";
            this.数量_产品.Name = "数量_产品";
            this.数量_产品.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.数量_产品.Width = 70;
            // 
            // 单位_产品
            // 
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.单位_产品.DefaultCellStyle = dataGridViewCellStyle17;
            this.单位_产品.HeaderText = "单位";
            this.单位_产品.Name = "单位_产品";
            this.单位_产品.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.单位_产品.Width = 50;
            // 
            // 是否停用
            // 
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.是否停用.DefaultCellStyle = dataGridViewCellStyle18;
            this.是否停用.HeaderText = "停用";
            this.是否停用.Name = "是否停用";
            this.是否停用.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.是否停用.Width = 50;
            // 
            // panel_up_合计
            // 
            this.panel_up_合计.Controls.Add(this.dgvToolButton_单窗口);
            this.panel_up_合计.Controls.Add(this.dgvToolButton_双窗口);
            this.panel_up_合计.Controls.Add(this.label1);
            this.panel_up_合计.Controls.Add(this.txt_合计);
            this.panel_up_合计.Dock = DockStyle.Bottom;
            this.panel_up_合计.Location = new Point(0, 257);
            this.panel_up_合计.Name = "panel_up_合计";
            this.panel_up_合计.Size = new System.Drawing.Size(877, 32);
            this.panel_up_合计.TabIndex = 53;
            // 
            // dgvToolButton_单窗口
            // 
            this.dgvToolButton_单窗口.AccessibleRole = AccessibleRole.PushButton;
            this.dgvToolButton_单窗口.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.dgvToolButton_单窗口.Location = new Point(789, 6);
            this.dgvToolButton_单窗口.Name = "dgvToolButton_单窗口";
            this.dgvToolButton_单窗口.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton_单窗口.TabIndex = 46;
            // 
            // dgvToolButton_双窗口
            // 
            this.dgvToolButton_双窗口.AccessibleRole = AccessibleRole.PushButton;
            this.dgvToolButton_双窗口.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.dgvToolButton_双窗口.Location = new Point(789, 6);
            this.dgvToolButton_双窗口.Name = "dgvToolButton_双窗口";
            this.dgvToolButton_双窗口.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton_双窗口.TabIndex = 55;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 45;
            this.label1.Text = "合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txt_合计.BackColor = Color.FromArgb(157, 188, 227);
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.ForeColor = Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new Point(44, 11);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(729, 17);
            this.txt_合计.TabIndex = 44;
            // 
            // panel_显示方式
            // 
            this.panel_显示方式.BackColor = System.Drawing.Color.Transparent;
            this.panel_显示方式.Controls.Add(this.btn_模板查询);
            this.panel_显示方式.Controls.Add(this.lb_品名);
            this.panel_显示方式.Controls.Add(this.txt_品名);
            this.panel_显示方式.Controls.Add(this.radio_单窗口显示);
            this.panel_显示方式.Controls.Add(this.radio_双窗口显示);
            this.panel_显示方式.Dock = DockStyle.Top;
            this.panel_显示方式.Location = new Point(0, 0);
            this.panel_显示方式.Name = "panel_显示方式";
            this.panel_显示方式.Size = new System.Drawing.Size(877, 29);
            this.panel_显示方式.TabIndex = 52;
            // 
            // btn_模板查询
            // 
            this.btn_模板查询.AccessibleRole = AccessibleRole.PushButton;
            this.btn_模板查询.Location = new Point(219, 2);
            this.btn_模板查询.Name = "btn_模板查询";
            this.btn_模板查询.Size = new System.Drawing.Size(80, 24);
            this.btn_模板查询.TabIndex = 55;
            this.btn_模板查询.Text = "查　　找";
            this.btn_模板查询.Click += new EventHandler(this.btn_模板查询_Click);
            // 
            // lb_品名
            // 
            this.lb_品名.AutoSize = true;
            this.lb_品名.Location = new Point(20, 7);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(49, 14);
            this.lb_品名.TabIndex = 53;
            this.lb_品名.Text = "品名";
            // 
            // txt_品名
            // 
            this.txt_品名.Border.Class = "TextBoxBorder";
            this.txt_品名.Location = new Point(75, 3);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(121, 23);
            this.txt_品名.TabIndex = 52;
            this.txt_品名.KeyDown += new KeyEventHandler(this.txt_品名_KeyDown);
            // 
            // radio_单窗口显示
            // 
            this.radio_单窗口显示.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.radio_单窗口显示.AutoSize = true;
            this.radio_单窗口显示.BackColor = System.Drawing.Color.Transparent;
            this.radio_单窗口显示.Checked = true;
            this.radio_单窗口显示.Location = new Point(674, 2);
            this.radio_单窗口显示.Name = "radio_单窗口显示";
            this.radio_单窗口显示.Size = new System.Drawing.Size(95, 18);
            this.radio_单窗口显示.TabIndex = 50;
            this.radio_单窗口显示.TabStop = true;
            this.radio_单窗口显示.Text = "单窗口显示";
            this.radio_单窗口显示.UseVisualStyleBackColor = false;
            this.radio_单窗口显示.CheckedChanged += new EventHandler(this.radio_单窗口显示_CheckedChanged);
            // 
            // radio_双窗口显示
            // 
            this.radio_双窗口显示.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.radio_双窗口显示.AutoSize = true;
            this.radio_双窗口显示.BackColor = System.Drawing.Color.Transparent;
            this.radio_双窗口显示.Location = new Point(775, 2);
            this.radio_双窗口显示.Name = "radio_双窗口显示";
            this.radio_双窗口显示.Size = new System.Drawing.Size(95, 18);
            this.radio_双窗口显示.TabIndex = 51;
            this.radio_双窗口显示.Text = "双窗口显示";
            this.radio_双窗口显示.UseVisualStyleBackColor = false;
            // 
            // panel_down
            // 
            this.panel_down.Controls.Add(this.splitContainer1);
            this.panel_down.Dock = DockStyle.Bottom;
            this.panel_down.Location = new Point(0, 289);
            this.panel_down.Name = "panel_down";
            this.panel_down.Size = new System.Drawing.Size(877, 218);
            this.panel_down.TabIndex = 54;
            this.panel_down.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgv_加工前明细);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv_加工后明细);
            this.splitContainer1.Size = new System.Drawing.Size(877, 218);
            this.splitContainer1.SplitterDistance = 441;
            this.splitContainer1.TabIndex = 48;
            // 
            // dgv_加工前明细
            // 
            this.dgv_加工前明细.AllowUserToAddRows = false;
            this.dgv_加工前明细.AllowUserToDeleteRows = false;
            this.dgv_加工前明细.AllowUserToResizeRows = false;
            this.dgv_加工前明细.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle19.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            this.dgv_加工前明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgv_加工前明细.ColumnHeadersHeight = 38;
            this.dgv_加工前明细.Columns.AddRange(new DataGridViewColumn[] {
            this.品名_加工前,
            this.规格_加工前,
            this.数量_加工前,
            this.单位_加工前});
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle20.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            this.dgv_加工前明细.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgv_加工前明细.Dock = DockStyle.Fill;
            this.dgv_加工前明细.BackgroundColor = Color.FromArgb(208, 215, 229);
            this.dgv_加工前明细.Location = new Point(0, 0);
            this.dgv_加工前明细.MultiSelect = false;
            this.dgv_加工前明细.Name = "dgv_加工前明细";
            this.dgv_加工前明细.RowHeadersWidth = 25;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            this.dgv_加工前明细.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgv_加工前明细.RowTemplate.Height = 23;
            this.dgv_加工前明细.RowTemplate.ReadOnly = true;
            this.dgv_加工前明细.RowTemplate.Resizable = DataGridViewTriState.True;
            this.dgv_加工前明细.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_加工前明细.Size = new System.Drawing.Size(441, 218);
            this.dgv_加工前明细.TabIndex = 48;
            // 
            // 品名_加工前
            // 
            this.品名_加工前.DataPropertyName = "品名";
            this.品名_加工前.HeaderText = "品名";
            this.品名_加工前.Name = "品名_加工前";
            this.品名_加工前.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.品名_加工前.Width = 170;
            // 
            // 规格_加工前
            // 
            this.规格_加工前.DataPropertyName = "规格";
            this.规格_加工前.HeaderText = "规格";
            this.规格_加工前.Name = "规格_加工前";
            // 
            // 数量_加工前
            // 
            this.数量_加工前.DataPropertyName = "数量";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.NullValue = null;
            this.数量_加工前.DefaultCellStyle = dataGridViewCellStyle22;
            this.数量_加工前.HeaderText = "数量";
            this.数量_加工前.Name = "数量_加工前";
            this.数量_加工前.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.数量_加工前.Width = 80;
            // 
            // 单位_加工前
            // 
            this.单位_加工前.DataPropertyName = "单位";
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.单位_加工前.DefaultCellStyle = dataGridViewCellStyle23;
            this.单位_加工前.HeaderText = "单位";
            this.单位_加工前.Name = "单位_加工前";
            this.单位_加工前.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.单位_加工前.Width = 130;
            // 
            // dgv_加工后明细
            // 
            this.dgv_加工后明细.AllowUserToAddRows = false;
            this.dgv_加工后明细.AllowUserToDeleteRows = false;
            this.dgv_加工后明细.AllowUserToResizeRows = false;
            this.dgv_加工后明细.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle24.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.True;
            this.dgv_加工后明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgv_加工后明细.ColumnHeadersHeight = 38;
            this.dgv_加工后明细.Columns.AddRange(new DataGridViewColumn[] {
            this.品名_加工后,
            this.规格_加工后,
            this.数量_加工后,
            this.单位_加工后});
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle25.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.False;
            this.dgv_加工后明细.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgv_加工后明细.Dock = DockStyle.Fill;
            this.dgv_加工后明细.BackgroundColor = Color.FromArgb(208, 215, 229);
            this.dgv_加工后明细.Location = new Point(0, 0);
            this.dgv_加工后明细.MultiSelect = false;
            this.dgv_加工后明细.Name = "dgv_加工后明细";
            this.dgv_加工后明细.RowHeadersWidth = 25;
            dataGridViewCellStyle26.WrapMode = DataGridViewTriState.True;
            this.dgv_加工后明细.RowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dgv_加工后明细.RowTemplate.Height = 23;
            this.dgv_加工后明细.RowTemplate.ReadOnly = true;
            this.dgv_加工后明细.RowTemplate.Resizable = DataGridViewTriState.True;
            this.dgv_加工后明细.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_加工后明细.Size = new System.Drawing.Size(432, 218);
            this.dgv_加工后明细.TabIndex = 49;
            // 
            // 品名_加工后
            // 
            this.品名_加工后.DataPropertyName = "品名";
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.品名_加工后.DefaultCellStyle = dataGridViewCellStyle27;
            this.品名_加工后.HeaderText = "品名";
            this.品名_加工后.Name = "品名_加工后";
            this.品名_加工后.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.品名_加工后.Width = 170;
            // 
            // 规格_加工后
            // 
            this.规格_加工后.DataPropertyName = "规格";
            this.规格_加工后.HeaderText = "规格";
            this.规格_加工后.Name = "规格_加工后";
            // 
            // 数量_加工后
            // 
            this.数量_加工后.DataPropertyName = "数量";
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.NullValue = null;
            this.数量_加工后.DefaultCellStyle = dataGridViewCellStyle28;
            this.数量_加工后.HeaderText = "数量";
            this.数量_加工后.Name = "数量_加工后";
            this.数量_加工后.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.数量_加工后.Width = 80;
            // 
            // 单位_加工后
            // 
            this.单位_加工后.DataPropertyName = "单位";
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.单位_加工后.DefaultCellStyle = dataGridViewCellStyle29;
            this.单位_加工后.HeaderText = "单位";
            this.单位_加工后.Name = "单位_加工后";
            this.单位_加工后.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.单位_加工后.Width = 130;
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = AccessibleRole.PushButton;
            this.btn_打印.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_打印.Location = new Point(895, 481);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(120, 25);
            this.btn_打印.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打印.TabIndex = 49;
            this.btn_打印.Text = "打印列表内容";
            this.btn_打印.Click += new EventHandler(this.btn_打印_Click);
            // 
            // panel_right
            // 
            this.panel_right.BackColor = System.Drawing.Color.Transparent;
            this.panel_right.Controls.Add(this.chk_批量删除);
            this.panel_right.Controls.Add(this.btn_复制新增);
            this.panel_right.Controls.Add(this.chk_显示停用工艺);
            this.panel_right.Controls.Add(this.btn_新增模板);
            this.panel_right.Controls.Add(this.btn_加工);
            this.panel_right.Controls.Add(this.btn_修改模板);
            this.panel_right.Controls.Add(this.btn_删除模板);
            this.panel_right.Dock = DockStyle.Right;
            this.panel_right.Location = new Point(878, 1);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(149, 507);
            this.panel_right.TabIndex = 53;
            // 
            // chk_批量删除
            // 
            this.chk_批量删除.AutoSize = true;
            this.chk_批量删除.BackColor = System.Drawing.Color.Transparent;
            this.chk_批量删除.Location = new Point(16, 168);
            this.chk_批量删除.Name = "chk_批量删除";
            this.chk_批量删除.Size = new System.Drawing.Size(110, 18);
            this.chk_批量删除.TabIndex = 49;
            this.chk_批量删除.Text = "批量删除";
            this.chk_批量删除.UseVisualStyleBackColor = false;
            this.chk_批量删除.CheckedChanged += new EventHandler(this.chk_批量删除_CheckedChanged);
            // 
            // btn_复制新增
            // 
            this.btn_复制新增.AccessibleRole = AccessibleRole.PushButton;
            this.btn_复制新增.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_复制新增.Location = new Point(6, 61);
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Size = new System.Drawing.Size(120, 28);
            this.btn_复制新增.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_复制新增.TabIndex = 48;
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Click += new EventHandler(this.btn_复制新增_Click);
            // 
            // chk_显示停用工艺
            // 
            this.chk_显示停用工艺.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.chk_显示停用工艺.AutoSize = true;
            this.chk_显示停用工艺.BackColor = System.Drawing.Color.Transparent;
            this.chk_显示停用工艺.Location = new Point(16, 446);
            this.chk_显示停用工艺.Name = "chk_显示停用工艺";
            this.chk_显示停用工艺.Size = new System.Drawing.Size(110, 18);
            this.chk_显示停用工艺.TabIndex = 47;
            this.chk_显示停用工艺.Text = "显示停用工艺";
            this.chk_显示停用工艺.UseVisualStyleBackColor = false;
            this.chk_显示停用工艺.CheckedChanged += new EventHandler(this.chk_显示停用工艺_CheckedChanged);
            // 
            // btn_新增模板
            // 
            this.btn_新增模板.AccessibleRole = AccessibleRole.PushButton;
            this.btn_新增模板.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_新增模板.Location = new Point(6, 29);
            this.btn_新增模板.Name = "btn_新增模板";
            this.btn_新增模板.Size = new System.Drawing.Size(120, 28);
            this.btn_新增模板.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新增模板.TabIndex = 1;
            this.btn_新增模板.Text = "新增加工单";
            this.btn_新增模板.Click += new EventHandler(this.btn_新增模板_Click);
            // 
            // btn_加工
            // 
            this.btn_加工.AccessibleRole = AccessibleRole.PushButton;
            this.btn_加工.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_加工.Location = new Point(6, 198);
            this.btn_加工.Name = "btn_加工";
            this.btn_加工.Size = new System.Drawing.Size(120, 54);
            this.btn_加工.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_加工.TabIndex = 2;
            this.btn_加工.Text = "加　　工";
            this.btn_加工.Click += new EventHandler(this.btn_加工_Click);
            // 
            // btn_修改模板
            // 
            this.btn_修改模板.AccessibleRole = AccessibleRole.PushButton;
            this.btn_修改模板.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_修改模板.Location = new Point(6, 95);
            this.btn_修改模板.Name = "btn_修改模板";
            this.btn_修改模板.Size = new System.Drawing.Size(120, 28);
            this.btn_修改模板.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_修改模板.TabIndex = 3;
            this.btn_修改模板.Text = "修改加工单";
            this.btn_修改模板.Click += new EventHandler(this.btn_修改模板_Click);
            // 
            // btn_删除模板
            // 
            this.btn_删除模板.AccessibleRole = AccessibleRole.PushButton;
            this.btn_删除模板.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_删除模板.Location = new Point(6, 128);
            this.btn_删除模板.Name = "btn_删除模板";
            this.btn_删除模板.Size = new System.Drawing.Size(120, 28);
            this.btn_删除模板.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除模板.TabIndex = 3;
            this.btn_删除模板.Text = "删除选中模板";
            this.btn_删除模板.Click += new EventHandler(this.bnt_删除模板_Click);
            // 
            // tab_模板
            // 
            this.tab_模板.AttachedControl = this.tabControlPanel1;
            this.tab_模板.Name = "tab_模板";
            this.tab_模板.Text = "加工模板管理";
            // 
            // 转换票ID
            // 
            this.转换票ID.DataPropertyName = "转换票ID";
            this.转换票ID.HeaderText = "转换票ID";
            this.转换票ID.Name = "转换票ID";
            this.转换票ID.ReadOnly = true;
            this.转换票ID.Visible = false;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.日期.DefaultCellStyle = dataGridViewCellStyle30;
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 80;
            // 
            // 品名_查询原料
            // 
            this.品名_查询原料.DataPropertyName = "前品名";
            this.品名_查询原料.HeaderText = "品名";
            this.品名_查询原料.Name = "品名_查询原料";
            this.品名_查询原料.ReadOnly = true;
            this.品名_查询原料.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.品名_查询原料.Width = 110;
            // 
            // 规格_查询原料
            // 
            this.规格_查询原料.DataPropertyName = "前规格";
            this.规格_查询原料.HeaderText = "规格";
            this.规格_查询原料.Name = "规格_查询原料";
            this.规格_查询原料.ReadOnly = true;
            this.规格_查询原料.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.规格_查询原料.Width = 60;
            // 
            // 单位_查询原料
            // 
            this.单位_查询原料.DataPropertyName = "前单位";
            this.单位_查询原料.HeaderText = "单位";
            this.单位_查询原料.Name = "单位_查询原料";
            this.单位_查询原料.ReadOnly = true;
            this.单位_查询原料.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.单位_查询原料.Width = 60;
            // 
            // 数量_查询原料
            // 
            this.数量_查询原料.DataPropertyName = "前数量";
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.数量_查询原料.DefaultCellStyle = dataGridViewCellStyle31;
            this.数量_查询原料.HeaderText = "数量";
            this.数量_查询原料.Name = "数量_查询原料";
            this.数量_查询原料.ReadOnly = true;
            this.数量_查询原料.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.数量_查询原料.Width = 60;
            // 
            // 进价_查询原料
            // 
            this.进价_查询原料.DataPropertyName = "前进价";
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.进价_查询原料.DefaultCellStyle = dataGridViewCellStyle32;
            this.进价_查询原料.HeaderText = "进价";
            this.进价_查询原料.Name = "进价_查询原料";
            this.进价_查询原料.ReadOnly = true;
            this.进价_查询原料.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.进价_查询原料.Width = 75;
            // 
            // 批号_查询原料
            // 
            this.批号_查询原料.DataPropertyName = "前批号";
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.批号_查询原料.DefaultCellStyle = dataGridViewCellStyle33;
            this.批号_查询原料.HeaderText = "批号";
            this.批号_查询原料.Name = "批号_查询原料";
            this.批号_查询原料.ReadOnly = true;
            this.批号_查询原料.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.批号_查询原料.Width = 90;
            // 
            // 前仓库
            // 
            this.前仓库.DataPropertyName = "前仓库";
            this.前仓库.HeaderText = "仓库";
            this.前仓库.Name = "前仓库";
            this.前仓库.ReadOnly = true;
            this.前仓库.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.前仓库.Width = 90;
            // 
            // 供应商_查询原料
            // 
            this.供应商_查询原料.DataPropertyName = "前供应商";
            this.供应商_查询原料.HeaderText = "供应商";
            this.供应商_查询原料.Name = "供应商_查询原料";
            this.供应商_查询原料.ReadOnly = true;
            this.供应商_查询原料.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.供应商_查询原料.Width = 80;
            // 
            // 品名_查询产品
            // 
            this.品名_查询产品.DataPropertyName = "后品名";
            this.品名_查询产品.HeaderText = "品名";
            this.品名_查询产品.Name = "品名_查询产品";
            this.品名_查询产品.ReadOnly = true;
            this.品名_查询产品.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.品名_查询产品.Width = 110;
            // 
            // 规格_查询产品
            // 
            this.规格_查询产品.DataPropertyName = "后规格";
            this.规格_查询产品.HeaderText = "规格";
            this.规格_查询产品.Name = "规格_查询产品";
            this.规格_查询产品.ReadOnly = true;
            this.规格_查询产品.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.规格_查询产品.Width = 60;
            // 
            // 单位_查询产品
            // 
            this.单位_查询产品.DataPropertyName = "后单位";
            this.单位_查询产品.HeaderText = "单位";
            this.单位_查询产品.Name = "单位_查询产品";
            this.单位_查询产品.ReadOnly = true;
            this.单位_查询产品.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.单位_查询产品.Width = 60;
            // 
            // 数量_查询产品
            // 
            this.数量_查询产品.DataPropertyName = "后数量";
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.数量_查询产品.DefaultCellStyle = dataGridViewCellStyle34;
            this.数量_查询产品.HeaderText = "数量";
            this.数量_查询产品.Name = "数量_查询产品";
            this.数量_查询产品.ReadOnly = true;
            this.数量_查询产品.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.数量_查询产品.Width = 60;
            // 
            // 进价_查询产品
            // 
            this.进价_查询产品.DataPropertyName = "后进价";
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.进价_查询产品.DefaultCellStyle = dataGridViewCellStyle35;
            this.进价_查询产品.HeaderText = "进价";
            this.进价_查询产品.Name = "进价_查询产品";
            this.进价_查询产品.ReadOnly = true;
            this.进价_查询产品.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.进价_查询产品.Width = 75;
            // 
            // 批号_查询产品
            // 
            this.批号_查询产品.DataPropertyName = "后批号";
            this.批号_查询产品.HeaderText = "批号";
            this.批号_查询产品.Name = "批号_查询产品";
            this.批号_查询产品.ReadOnly = true;
            this.批号_查询产品.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.批号_查询产品.Width = 90;
            // 
            // 后仓库
            // 
            this.后仓库.DataPropertyName = "后仓库";
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.后仓库.DefaultCellStyle = dataGridViewCellStyle36;
            this.后仓库.HeaderText = "仓库";
            this.后仓库.Name = "后仓库";
            this.后仓库.ReadOnly = true;
            this.后仓库.Width = 90;
            // 
            // 供应商_查询产品
            // 
            this.供应商_查询产品.DataPropertyName = "后供应商";
            this.供应商_查询产品.HeaderText = "供应商";
            this.供应商_查询产品.Name = "供应商_查询产品";
            this.供应商_查询产品.ReadOnly = true;
            this.供应商_查询产品.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.供应商_查询产品.Width = 80;
            // 
            // 说明
            // 
            this.说明.DataPropertyName = "说明";
            this.说明.HeaderText = "说明";
            this.说明.Name = "说明";
            this.说明.ReadOnly = true;
            this.说明.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            this.票号.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.操作员.Width = 75;
            // 
            // Frm_工艺管理
            // 
            this.ClientSize = new System.Drawing.Size(1028, 576);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_工艺管理";
            this.Load += new EventHandler(this.Frm_工艺管理_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            ((ISupportInitialize)(this.dgv_加工记录)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            this.panel_up.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_双窗口)).EndInit();
            ((ISupportInitialize)(this.dgv_main)).EndInit();
            this.panel_up_合计.ResumeLayout(false);
            this.panel_up_合计.PerformLayout();
            this.panel_显示方式.ResumeLayout(false);
            this.panel_显示方式.PerformLayout();
            this.panel_down.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_加工前明细)).EndInit();
            ((ISupportInitialize)(this.dgv_加工后明细)).EndInit();
            this.panel_right.ResumeLayout(false);
            this.panel_right.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private Label label4;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名或拼音码;
        private Frame.DataGridViewEx dgv_加工记录;
        private Label label3;
        private Frame.TextBoxLine txt_加工记录合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查找;
        private Label label2;
        private DevComponents.DotNetBar.TabItem tab_记录;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private Panel panel_left;
        private Panel panel_up;
        private Frame.DataGridViewEx dgv_双窗口;
        private DataGridViewTextBoxColumn 工艺ID_双窗口;
        private DataGridViewTextBoxColumn 名称_双窗口;
        private DataGridViewTextBoxColumn 加工前数量;
        private DataGridViewTextBoxColumn 加工后数量;
        private DataGridViewTextBoxColumn 停用_双窗口;
        private DataGridViewTextBoxColumn 说明_双窗口;
        private System.ComponentModel.IContainer components = null;
        private Frame.DataGridViewEx dgv_main;
        private DataGridViewTextBoxColumn 工艺ID;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 品名_原料;
        private DataGridViewTextBoxColumn 数量_原料;
        private DataGridViewTextBoxColumn 单位_原料;
        private DataGridViewTextBoxColumn 品名_产品;
        private DataGridViewTextBoxColumn 数量_产品;
        private DataGridViewTextBoxColumn 单位_产品;
        private DataGridViewTextBoxColumn 是否停用;
        private Panel panel_up_合计;
        private Frame.MyControls.dgvToolButton dgvToolButton_单窗口;
        private Frame.MyControls.dgvToolButton dgvToolButton_双窗口;
        private Label label1;
        private Frame.TextBoxLine txt_合计;
        private Panel panel_显示方式;
        private DevComponents.DotNetBar.ButtonX btn_模板查询;
        private Label lb_品名;
        private Frame.TextNumBox txt_品名;
        private RadioButton radio_单窗口显示;
        private RadioButton radio_双窗口显示;
        private Panel panel_down;
        private SplitContainer splitContainer1;
        private Frame.DataGridViewEx dgv_加工前明细;
        private DataGridViewTextBoxColumn 品名_加工前;
        private DataGridViewTextBoxColumn 规格_加工前;
        private DataGridViewTextBoxColumn 数量_加工前;
        private DataGridViewTextBoxColumn 单位_加工前;
        private Frame.DataGridViewEx dgv_加工后明细;
        private DataGridViewTextBoxColumn 品名_加工后;
        private DataGridViewTextBoxColumn 规格_加工后;
        private DataGridViewTextBoxColumn 数量_加工后;
        private DataGridViewTextBoxColumn 单位_加工后;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private Panel panel_right;
        private System.Windows.Forms.CheckBox chk_批量删除;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private System.Windows.Forms.CheckBox chk_显示停用工艺;
        private DevComponents.DotNetBar.ButtonX btn_新增模板;
        private DevComponents.DotNetBar.ButtonX btn_加工;
        private DevComponents.DotNetBar.ButtonX btn_修改模板;
        private DevComponents.DotNetBar.ButtonX btn_删除模板;
        private DevComponents.DotNetBar.TabItem tab_模板;
        private DataGridViewTextBoxColumn 转换票ID;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 品名_查询原料;
        private DataGridViewTextBoxColumn 规格_查询原料;
        private DataGridViewTextBoxColumn 单位_查询原料;
        private DataGridViewTextBoxColumn 数量_查询原料;
        private DataGridViewTextBoxColumn 进价_查询原料;
        private DataGridViewTextBoxColumn 批号_查询原料;
        private DataGridViewTextBoxColumn 前仓库;
        private DataGridViewTextBoxColumn 供应商_查询原料;
        private DataGridViewTextBoxColumn 品名_查询产品;
        private DataGridViewTextBoxColumn 规格_查询产品;
        private DataGridViewTextBoxColumn 单位_查询产品;
        private DataGridViewTextBoxColumn 数量_查询产品;
        private DataGridViewTextBoxColumn 进价_查询产品;
        private DataGridViewTextBoxColumn 批号_查询产品;
        private DataGridViewTextBoxColumn 后仓库;
        private DataGridViewTextBoxColumn 供应商_查询产品;
        private DataGridViewTextBoxColumn 说明;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 操作员;
    }
}
