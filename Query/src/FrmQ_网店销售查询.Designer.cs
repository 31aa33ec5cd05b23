using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;
using Parameters;

namespace Query
{
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// Grid columns bind by DataPropertyName; a renamed query field leaves its column blank.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle47 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle48 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle49 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle50 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle51 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle52 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle53 = new DataGridViewCellStyle();
            txt_拼音码 = new TextBoxX();
            txt_拼音码_销售明细 = new TextBoxX();
            dgvToolButton_销售单 = new dgvToolButton(components);
            dgv_票 = new DataGridViewX();
            销售票ID_销售单 = new DataGridViewTextBoxColumn();
            日期_销售单 = new DataGridViewTextBoxColumn();
            票号_销售单 = new DataGridViewTextBoxColumn();
            顾客名称_销售单 = new DataGridViewTextBoxColumn();
            顾客ID = new DataGridViewTextBoxColumn();
            顾客所属区域 = new DataGridViewTextBoxColumn();
            顾客类型 = new DataGridViewTextBoxColumn();
            顾客地址 = new DataGridViewTextBoxColumn();
            联系电话 = new DataGridViewTextBoxColumn();
            顾客分类 = new DataGridViewTextBoxColumn();
            品种数_销售单 = new DataGridViewTextBoxColumn();
            成本金额 = new DataGridViewTextBoxColumn();
            销售金额_销售单 = new DataGridViewTextBoxColumn();
            收款额_销售单 = new DataGridViewTextBoxColumn();
            优惠_销售单 = new DataGridViewTextBoxColumn();
            欠款额_销售单 = new DataGridViewTextBoxColumn();
            利润_销售单 = new DataGridViewTextBoxColumn();
            优惠后利润 = new DataGridViewTextBoxColumn();
            收银_销售单 = new DataGridViewTextBoxColumn();
            业务员_销售单 = new DataGridViewTextBoxColumn();
            收款员_销售单 = new DataGridViewTextBoxColumn();
            付款方式_销售单 = new DataGridViewTextBoxColumn();
            销售方式_销售单 = new DataGridViewTextBoxColumn();
            付款说明 = new DataGridViewTextBoxColumn();
            单据号 = new DataGridViewTextBoxColumn();
            关联订单 = new DataGridViewTextBoxColumn();
            备注_销售单 = new DataGridViewTextBoxColumn();
            时间_销售单 = new DataGridViewTextBoxColumn();
            label3 = new System.Windows.Forms.Label();
            txt_票合计 = new TextBoxLine(components);
            dgv_明细 = new DataGridViewX();
            品名_销售单明细 = new DataGridViewTextBoxColumn();
            规格_销售单明细 = new DataGridViewTextBoxColumn();
            单位_销售单明细 = new DataGridViewTextBoxColumn();
            数量_销售单明细 = new DataGridViewTextBoxColumn();
            卖价_销售单明细 = new DataGridViewTextBoxColumn();
            销售金额_销售单明细 = new DataGridViewTextBoxColumn();
            副数量_帐 = new DataGridViewTextBoxColumn();
            副单位_帐 = new DataGridViewTextBoxColumn();
            批号_销售单明细 = new DataGridViewTextBoxColumn();
            序列号 = new DataGridViewTextBoxColumn();
            条码_帐 = new DataGridViewTextBoxColumn();
            品牌_销售单明细 = new DataGridViewTextBoxColumn();
            仓库名称_销售单明细 = new DataGridViewTextBoxColumn();
            有效期_销售单明细 = new DataGridViewTextBoxColumn();
            帐备注_销售单明细 = new DataGridViewTextBoxColumn();
            dgvToolButton_销售明细 = new dgvToolButton(components);
            dgv_全部明细 = new DataGridViewX();
            商品ID = new DataGridViewTextBoxColumn();
            日期 = new DataGridViewTextBoxColumn();
            票号 = new DataGridViewTextBoxColumn();
            订单票ID = new DataGridViewTextBoxColumn();
            品名 = new DataGridViewTextBoxColumn();
            规格 = new DataGridViewTextBoxColumn();
            单位 = new DataGridViewTextBoxColumn();
            数量 = new DataGridViewTextBoxColumn();
            分类 = new DataGridViewTextBoxColumn();
            进价 = new DataGridViewTextBoxColumn();
            零售价 = new DataGridViewTextBoxColumn();
            卖价 = new DataGridViewTextBoxColumn();
            成本金额_明细 = new DataGridViewTextBoxColumn();
            销售金额 = new DataGridViewTextBoxColumn();
            利润 = new DataGridViewTextBoxColumn();
            副数量 = new DataGridViewTextBoxColumn();
            副单位 = new DataGridViewTextBoxColumn();
            顾客名称 = new DataGridViewTextBoxColumn();
            有效期 = new DataGridViewTextBoxColumn();
            顾客所属区域_明细 = new DataGridViewTextBoxColumn();
            顾客类型_明细 = new DataGridViewTextBoxColumn();
            顾客分类_明细 = new DataGridViewTextBoxColumn();
            顾客地址1 = new DataGridViewTextBoxColumn();
            供应商 = new DataGridViewTextBoxColumn();
            品牌 = new DataGridViewTextBoxColumn();
            批号 = new DataGridViewTextBoxColumn();
            单据号_明细 = new DataGridViewTextBoxColumn();
            帐备注 = new DataGridViewTextBoxColumn();
            序列号_明细 = new DataGridViewTextBoxColumn();
            收银 = new DataGridViewTextBoxColumn();
            业务员 = new DataGridViewTextBoxColumn();
            收款员 = new DataGridViewTextBoxColumn();
            仓库名称 = new DataGridViewTextBoxColumn();
            条码 = new DataGridViewTextBoxColumn();
            付款方式 = new DataGridViewTextBoxColumn();
            销售方式 = new DataGridViewTextBoxColumn();
            备注 = new DataGridViewTextBoxColumn();
            时间 = new DataGridViewTextBoxColumn();
            label1 = new System.Windows.Forms.Label();
            txt_明细合计 = new TextBoxLine(components);
            tab_Main = new DevComponents.DotNetBar.TabControl();
            tabControlPanel2 = new TabControlPanel();
            cb_票明细状态 = new ComboBoxEx();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboItem3 = new DevComponents.Editors.ComboItem();
            label9 = new System.Windows.Forms.Label();
            btn_序列号 = new ButtonX();
            cb_按赠品查询 = new ComboBoxEx();
            label13 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            Query_销售明细 = new MagicQuery();
            dtp_日期_采购明细 = new Common.DateInterval();
            tp_明细 = new TabItem(components);
            tabControlPanel1 = new TabControlPanel();
            cb_票状态 = new ComboBoxEx();
            cbi_已收款 = new DevComponents.Editors.ComboItem();
            cbi_草稿 = new DevComponents.Editors.ComboItem();
            cbi_全部 = new DevComponents.Editors.ComboItem();
            label4 = new System.Windows.Forms.Label();
            Query_销售单 = new MagicQuery();
            label11 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            dtp_日期1 = new Common.DateInterval();
            tp_票 = new TabItem(components);
            cbi_已审核 = new DevComponents.Editors.ComboItem();
            cbi_已完成 = new DevComponents.Editors.ComboItem();
            panel_Top.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Main.SuspendLayout();
            ((ISupportInitialize)dgv_票).BeginInit();
            ((ISupportInitialize)dgv_明细).BeginInit();
            ((ISupportInitialize)dgv_全部明细).BeginInit();
            ((ISupportInitialize)tab_Main).BeginInit();
            tab_Main.SuspendLayout();
            tabControlPanel2.SuspendLayout();
            tabControlPanel1.SuspendLayout();
            SuspendLayout();

            panel_Top.Size = new Size(834, 40);
            panel_Top.Style.Alignment = StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = Color.White;
            panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;

            panel_Close.Location = new Point(744, 0);

            lb_Caption.Size = new Size(834, 40);
            lb_Caption.Text = "网店销售查询";

            panel_Main.Controls.Add(tab_Main);
            panel_Main.Size = new Size(834, 540);
            panel_Main.Style.Alignment = StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;

            txt_拼音码.Border.Class = "TextBoxBorder";
            txt_拼音码.FocusHighlightEnabled = true;
            txt_拼音码.ImeMode = ImeMode.Off;
            txt_拼音码.Location = new Point(74, 62);
            txt_拼音码.Name = "txt_拼音码";
            txt_拼音码.Size = new Size(115, 23);
            txt_拼音码.TabIndex = 64;
            txt_拼音码.TextChanged += new EventHandler(txt_拼音码_TextChanged);

            txt_拼音码_销售明细.Border.Class = "TextBoxBorder";
            txt_拼音码_销售明细.FocusHighlightEnabled = true;
            txt_拼音码_销售明细.ImeMode = ImeMode.Off;
            txt_拼音码_销售明细.Location = new Point(73, 56);
            txt_拼音码_销售明细.Name = "txt_拼音码_销售明细";
            txt_拼音码_销售明细.Size = new Size(115, 23);
            txt_拼音码_销售明细.TabIndex = 70;
            txt_拼音码_销售明细.TextChanged += new EventHandler(txt_拼音码_销售明细_TextChanged);

            dgvToolButton_销售单.AccessibleRole = AccessibleRole.PushButton;
            dgvToolButton_销售单.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dgvToolButton_销售单.dgv_Using = dgv_票;
            dgvToolButton_销售单.isToExcelAndPrint = true;
            dgvToolButton_销售单.Location = new Point(757, 269);
            dgvToolButton_销售单.menuLocation = ToolStripDropDownDirection.Default;
            dgvToolButton_销售单.Name = "dgvToolButton_销售单";
            dgvToolButton_销售单.ExcelCaption = "";
            dgvToolButton_销售单.Size = new Size(75, 24);
            dgvToolButton_销售单.TabIndex = 47;
            dgvToolButton_销售单.Text = "工具";
            dgvToolButton_销售单.TheHeaderText = "";

            dgv_票.AllowUserToAddRows = false;
            dgv_票.AllowUserToDeleteRows = false;
            dgv_票.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dgv_票.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv_票.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 10.5f);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgv_票.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_票.Columns.AddRange(new DataGridViewColumn[] {
                销售票ID_销售单,
                日期_销售单,
                票号_销售单,
                顾客名称_销售单,
                顾客ID,
                顾客所属区域,
                顾客类型,
                顾客地址,
                联系电话,
                顾客分类,
                品种数_销售单,
                成本金额,
                销售金额_销售单,
                收款额_销售单,
                优惠_销售单,
                欠款额_销售单,
                利润_销售单,
                优惠后利润,
                收银_销售单,
                业务员_销售单,
                收款员_销售单,
                付款方式_销售单,
                销售方式_销售单,
                付款说明,
                单据号,
                关联订单,
                备注_销售单,
                时间_销售单});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 10.5f);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dgv_票.DefaultCellStyle = dataGridViewCellStyle3;
            dgv_票.GridColor = Color.FromArgb(208, 215, 229);
            dgv_票.Location = new Point(240, 4);
            dgv_票.MultiSelect = false;
            dgv_票.Name = "dgv_票";
            dgv_票.ReadOnly = true;
            dgv_票.RowHeadersWidth = 25;
            dgv_票.RowTemplate.Height = 23;
            dgv_票.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_票.ShowEditingIcon = false;
            dgv_票.Size = new Size(594, 263);
            dgv_票.TabIndex = 0;
            dgv_票.SelectionChanged += new EventHandler(dgv_票_SelectionChanged);

            销售票ID_销售单.DataPropertyName = "销售票ID";
            销售票ID_销售单.HeaderText = "销售票ID";
            销售票ID_销售单.Name = "销售票ID_销售单";
            销售票ID_销售单.ReadOnly = true;
            销售票ID_销售单.Visible = false;

            日期_销售单.DataPropertyName = "日期";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            日期_销售单.DefaultCellStyle = dataGridViewCellStyle4;
            日期_销售单.HeaderText = "日期";
            日期_销售单.Name = "日期_销售单";
            日期_销售单.ReadOnly = true;
            日期_销售单.Width = 80;

            票号_销售单.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            票号_销售单.DefaultCellStyle = dataGridViewCellStyle5;
            票号_销售单.HeaderText = "票号";
            票号_销售单.Name = "票号_销售单";
            票号_销售单.ReadOnly = true;
            票号_销售单.ToolTipText = "";

            顾客名称_销售单.DataPropertyName = "顾客名称";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            顾客名称_销售单.DefaultCellStyle = dataGridViewCellStyle6;
            顾客名称_销售单.HeaderText = "顾客";
            顾客名称_销售单.Name = "顾客名称_销售单";
            顾客名称_销售单.ReadOnly = true;
            顾客名称_销售单.Width = 165;

            顾客ID.DataPropertyName = "顾客ID";
            顾客ID.HeaderText = "顾客ID";
            顾客ID.Name = "顾客ID";
            顾客ID.ReadOnly = true;
            顾客ID.ToolTipText = "";
            顾客ID.Visible = false;

            顾客所属区域.DataPropertyName = "顾客所属区域";
            顾客所属区域.HeaderText = "顾客所属区域";
            顾客所属区域.Name = "顾客所属区域";
            顾客所属区域.ReadOnly = true;
            顾客所属区域.ToolTipText = "";
            顾客所属区域.Visible = false;

            顾客类型.DataPropertyName = "顾客分类";
            顾客类型.HeaderText = "顾客类型";
            顾客类型.Name = "顾客类型";
            顾客类型.ReadOnly = true;
            顾客类型.ToolTipText = "";
            顾客类型.Visible = false;

            顾客地址.DataPropertyName = "顾客地址";
            顾客地址.HeaderText = "顾客地址";
            顾客地址.Name = "顾客地址";
            顾客地址.ReadOnly = true;

            联系电话.DataPropertyName = "联系电话";
            联系电话.HeaderText = "联系电话";
            联系电话.Name = "联系电话";
            联系电话.ReadOnly = true;
            联系电话.Visible = false;

            顾客分类.DataPropertyName = "顾客分类名称";
            顾客分类.HeaderText = "顾客分类";
            顾客分类.Name = "顾客分类";
            顾客分类.ReadOnly = true;
            顾客分类.ToolTipText = "";

            品种数_销售单.DataPropertyName = "品种数";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            品种数_销售单.DefaultCellStyle = dataGridViewCellStyle7;
            品种数_销售单.HeaderText = "品种数";
            品种数_销售单.Name = "品种数_销售单";
            品种数_销售单.ReadOnly = true;
            品种数_销售单.ToolTipText = "";
            品种数_销售单.Width = 55;

            成本金额.DataPropertyName = "成本金额";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            成本金额.DefaultCellStyle = dataGridViewCellStyle8;
            成本金额.HeaderText = "成本金额";
            成本金额.Name = "成本金额";
            成本金额.ReadOnly = true;

            销售金额_销售单.DataPropertyName = "销售金额";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            销售金额_销售单.DefaultCellStyle = dataGridViewCellStyle9;
            销售金额_销售单.HeaderText = "销售金额";
            销售金额_销售单.Name = "销售金额_销售单";
            销售金额_销售单.ReadOnly = true;
            销售金额_销售单.Width = 75;

            收款额_销售单.DataPropertyName = "收款额";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            收款额_销售单.DefaultCellStyle = dataGridViewCellStyle10;
            收款额_销售单.HeaderText = "收款额";
            收款额_销售单.Name = "收款额_销售单";
            收款额_销售单.ReadOnly = true;
            收款额_销售单.Width = 75;

            优惠_销售单.DataPropertyName = "优惠";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            优惠_销售单.DefaultCellStyle = dataGridViewCellStyle11;
            优惠_销售单.HeaderText = "优惠金额";
            优惠_销售单.Name = "优惠_销售单";
            优惠_销售单.ReadOnly = true;
            优惠_销售单.Width = 75;

            欠款额_销售单.DataPropertyName = "欠款额";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            欠款额_销售单.DefaultCellStyle = dataGridViewCellStyle12;
            欠款额_销售单.HeaderText = "欠款额";
            欠款额_销售单.Name = "欠款额_销售单";
            欠款额_销售单.ReadOnly = true;
            欠款额_销售单.Width = 75;

            利润_销售单.DataPropertyName = "利润";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            利润_销售单.DefaultCellStyle = dataGridViewCellStyle13;
            利润_销售单.HeaderText = "利润";
            利润_销售单.Name = "利润_销售单";
            利润_销售单.ReadOnly = true;
            利润_销售单.Width = 75;

            优惠后利润.DataPropertyName = "优惠后利润";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            优惠后利润.DefaultCellStyle = dataGridViewCellStyle14;
            优惠后利润.HeaderText = "优惠后利润";
            优惠后利润.Name = "优惠后利润";
            优惠后利润.ReadOnly = true;
            优惠后利润.ToolTipText = "";

            收银_销售单.DataPropertyName = "收银";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            收银_销售单.DefaultCellStyle = dataGridViewCellStyle15;
            收银_销售单.HeaderText = "收银";
            收银_销售单.Name = "收银_销售单";
            收银_销售单.ReadOnly = true;
            收银_销售单.Visible = false;
            收银_销售单.Width = 75;

            业务员_销售单.DataPropertyName = "业务员";
            业务员_销售单.HeaderText = "业务员";
            业务员_销售单.Name = "业务员_销售单";
            业务员_销售单.ReadOnly = true;
            业务员_销售单.Width = 70;

            收款员_销售单.DataPropertyName = "收款员";
            收款员_销售单.HeaderText = "收款员";
            收款员_销售单.Name = "收款员_销售单";
            收款员_销售单.ReadOnly = true;
            收款员_销售单.Width = 70;

            付款方式_销售单.DataPropertyName = "付款方式";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            付款方式_销售单.DefaultCellStyle = dataGridViewCellStyle16;
            付款方式_销售单.HeaderText = "付款方式";
            付款方式_销售单.Name = "付款方式_销售单";
            付款方式_销售单.ReadOnly = true;
            付款方式_销售单.Width = 70;

            销售方式_销售单.DataPropertyName = "销售方式";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            销售方式_销售单.DefaultCellStyle = dataGridViewCellStyle17;
            销售方式_销售单.HeaderText = "销售方式";
            销售方式_销售单.Name = "销售方式_销售单";
            销售方式_销售单.ReadOnly = true;
            销售方式_销售单.Width = 70;

            付款说明.DataPropertyName = "付款说明";
            付款说明.HeaderText = "说明";
            付款说明.Name = "付款说明";
            付款说明.ReadOnly = true;
            付款说明.SortMode = DataGridViewColumnSortMode.NotSortable;

            单据号.DataPropertyName = "单据号";
            单据号.HeaderText = "单据号";
            单据号.Name = "单据号";
            单据号.ReadOnly = true;
            单据号.ToolTipText = "";

            关联订单.DataPropertyName = "关联订单";
            关联订单.HeaderText = "关联订单";
            关联订单.Name = "关联订单";
            关联订单.ReadOnly = true;
            关联订单.ToolTipText = "";

            备注_销售单.DataPropertyName = "备注";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            备注_销售单.DefaultCellStyle = dataGridViewCellStyle18;
            备注_销售单.HeaderText = "备注";
            备注_销售单.Name = "备注_销售单";
            备注_销售单.ReadOnly = true;
            备注_销售单.ToolTipText = "";
            备注_销售单.Visible = false;

            时间_销售单.DataPropertyName = "时间";
            dataGridViewCellStyle19.Format = "HH:mm:ss";
            时间_销售单.ToolTipText = "";
            dataGridViewCellStyle19.NullValue = null;
            时间_销售单.DefaultCellStyle = dataGridViewCellStyle19;
            时间_销售单.HeaderText = "时间";
            时间_销售单.Name = "时间_销售单";
            时间_销售单.ReadOnly = true;
            时间_销售单.Width = 65;

            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(237, 276);
            label3.Name = "label3";
            label3.Size = new Size(35, 14);
            label3.TabIndex = 46;
            label3.Text = "合计";
            label3.TextAlign = ContentAlignment.MiddleRight;

            txt_票合计.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_票合计.BackColor = Color.FromArgb(215, 230, 249);
            txt_票合计.Border.BorderBottom = eStyleBorderType.Solid;
            txt_票合计.Border.BorderBottomColor = Color.FromArgb(0, 0, 0);
            txt_票合计.Border.BorderBottomWidth = 1;
            txt_票合计.Border.Class = "";
            txt_票合计.ForeColor = Color.FromArgb(0, 0, 0);
            txt_票合计.Location = new Point(278, 274);
            txt_票合计.Name = "txt_票合计";
            txt_票合计.ReadOnly = true;
            txt_票合计.Size = new Size(471, 17);
            txt_票合计.TabIndex = 45;

            dgv_明细.AllowUserToAddRows = false;
            dgv_明细.AllowUserToDeleteRows = false;
            dataGridViewCellStyle20.BackColor = Color.FromArgb(224, 224, 224);
            dgv_明细.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle20;
            dgv_明细.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = SystemColors.Control;
            dataGridViewCellStyle21.Font = new Font("宋体", 10.5f);
            dataGridViewCellStyle21.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.False;
            dgv_明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            dgv_明细.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_明细.Columns.AddRange(new DataGridViewColumn[] {
                品名_销售单明细,
                规格_销售单明细,
                单位_销售单明细,
                数量_销售单明细,
                卖价_销售单明细,
                销售金额_销售单明细,
                副数量_帐,
                副单位_帐,
                批号_销售单明细,
                序列号,
                条码_帐,
                品牌_销售单明细,
                仓库名称_销售单明细,
                有效期_销售单明细,
                帐备注_销售单明细});
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = SystemColors.Window;
            dataGridViewCellStyle22.Font = new Font("宋体", 10.5f);
            dataGridViewCellStyle22.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.False;
            dgv_明细.DefaultCellStyle = dataGridViewCellStyle22;
            dgv_明细.GridColor = Color.FromArgb(208, 215, 229);
            dgv_明细.Location = new Point(240, 296);
            dgv_明细.MultiSelect = false;
            dgv_明细.Name = "dgv_明细";
            dgv_明细.ReadOnly = true;
            dgv_明细.RowHeadersWidth = 25;
            dgv_明细.RowTemplate.Height = 23;
            dgv_明细.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_明细.Size = new Size(593, 210);
            dgv_明细.TabIndex = 1;

            品名_销售单明细.DataPropertyName = "品名";
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            品名_销售单明细.DefaultCellStyle = dataGridViewCellStyle23;
            品名_销售单明细.HeaderText = "品名";
            品名_销售单明细.Name = "品名_销售单明细";
            品名_销售单明细.ReadOnly = true;
            品名_销售单明细.Width = 165;

            规格_销售单明细.DataPropertyName = "规格";
            规格_销售单明细.HeaderText = "规格";
            规格_销售单明细.Name = "规格_销售单明细";
            规格_销售单明细.ReadOnly = true;
            规格_销售单明细.Width = 70;

            单位_销售单明细.DataPropertyName = "单位";
            单位_销售单明细.HeaderText = "单位";
            单位_销售单明细.Name = "单位_销售单明细";
            单位_销售单明细.ReadOnly = true;
            单位_销售单明细.Width = 42;

            数量_销售单明细.DataPropertyName = "数量";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "0.##";
            dataGridViewCellStyle24.NullValue = null;
            数量_销售单明细.DefaultCellStyle = dataGridViewCellStyle24;
            数量_销售单明细.HeaderText = "数量";
            数量_销售单明细.Name = "数量_销售单明细";
            数量_销售单明细.ReadOnly = true;
            数量_销售单明细.Width = 42;

            卖价_销售单明细.DataPropertyName = "卖价";
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "0.00";
            卖价_销售单明细.DefaultCellStyle = dataGridViewCellStyle25;
            卖价_销售单明细.HeaderText = "卖价";
            卖价_销售单明细.Name = "卖价_销售单明细";
            卖价_销售单明细.ReadOnly = true;
            卖价_销售单明细.Width = 75;

            销售金额_销售单明细.DataPropertyName = "销售金额";
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "#,##0.00";
            销售金额_销售单明细.DefaultCellStyle = dataGridViewCellStyle26;
            销售金额_销售单明细.HeaderText = "金额";
            销售金额_销售单明细.Name = "销售金额_销售单明细";
            销售金额_销售单明细.ReadOnly = true;
            销售金额_销售单明细.Width = 75;

            副数量_帐.DataPropertyName = "副数量";
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "0.##";
            副数量_帐.DefaultCellStyle = dataGridViewCellStyle27;
            副数量_帐.HeaderText = "副数量";
            副数量_帐.Name = "副数量_帐";
            副数量_帐.ReadOnly = true;
            副数量_帐.Width = 55;

            副单位_帐.DataPropertyName = "副单位";
            副单位_帐.HeaderText = "副单位";
            副单位_帐.Name = "副单位_帐";
            副单位_帐.ReadOnly = true;
            副单位_帐.Width = 55;

            批号_销售单明细.DataPropertyName = "批号";
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            批号_销售单明细.DefaultCellStyle = dataGridViewCellStyle28;
            批号_销售单明细.HeaderText = "批号";
            批号_销售单明细.Name = "批号_销售单明细";
            批号_销售单明细.ReadOnly = true;
            批号_销售单明细.Width = 85;

            序列号.DataPropertyName = "序列号";
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            序列号.DefaultCellStyle = dataGridViewCellStyle29;
            序列号.HeaderText = "序列号";
            序列号.Name = "序列号";
            序列号.ReadOnly = true;

            条码_帐.DataPropertyName = "条码";
            条码_帐.HeaderText = "条码";
            条码_帐.Name = "条码_帐";
            条码_帐.ReadOnly = true;

            品牌_销售单明细.DataPropertyName = "品牌";
            品牌_销售单明细.HeaderText = "品牌";
            品牌_销售单明细.Name = "品牌_销售单明细";
            品牌_销售单明细.ReadOnly = true;
            品牌_销售单明细.Width = 110;

            仓库名称_销售单明细.DataPropertyName = "仓库名称";
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            仓库名称_销售单明细.DefaultCellStyle = dataGridViewCellStyle30;
            仓库名称_销售单明细.HeaderText = "仓库";
            仓库名称_销售单明细.Name = "仓库名称_销售单明细";
            仓库名称_销售单明细.ReadOnly = true;
            仓库名称_销售单明细.Width = 70;

            有效期_销售单明细.DataPropertyName = "有效期";
            有效期_销售单明细.HeaderText = "有效期";
            有效期_销售单明细.Name = "有效期_销售单明细";
            有效期_销售单明细.ReadOnly = true;
            有效期_销售单明细.SortMode = DataGridViewColumnSortMode.NotSortable;

            帐备注_销售单明细.DataPropertyName = "帐备注";
            帐备注_销售单明细.HeaderText = "帐备注";
            帐备注_销售单明细.Name = "帐备注_销售单明细";
            帐备注_销售单明细.ReadOnly = true;
            帐备注_销售单明细.SortMode = DataGridViewColumnSortMode.NotSortable;

            dgvToolButton_销售明细.AccessibleRole = AccessibleRole.PushButton;
            dgvToolButton_销售明细.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            dgvToolButton_销售明细.dgv_Using = dgv_全部明细;
            dgvToolButton_销售明细.isToExcelAndPrint = true;
            dgvToolButton_销售明细.Location = new Point(755, 485);
            dgvToolButton_销售明细.menuLocation = ToolStripDropDownDirection.Default;
            dgvToolButton_销售明细.Name = "dgvToolButton_销售明细";
            dgvToolButton_销售明细.ExcelCaption = "";
            dgvToolButton_销售明细.Size = new Size(75, 24);
            dgvToolButton_销售明细.TabIndex = 45;
            dgvToolButton_销售明细.Text = "工具";
            dgvToolButton_销售明细.TheHeaderText = "";

            dgv_全部明细.AllowUserToAddRows = false;
            dgv_全部明细.AllowUserToDeleteRows = false;
            dgv_全部明细.AllowUserToOrderColumns = true;
            dataGridViewCellStyle31.BackColor = Color.FromArgb(224, 224, 224);
            dgv_全部明细.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
            dgv_全部明细.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = SystemColors.Control;
            dataGridViewCellStyle32.Font = new Font("宋体", 10.5f);
            dataGridViewCellStyle32.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = DataGridViewTriState.False;
            dgv_全部明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            dgv_全部明细.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_全部明细.Columns.AddRange(new DataGridViewColumn[] {
                商品ID,
                日期,
                票号,
                订单票ID,
                品名,
                规格,
                单位,
                数量,
                分类,
                进价,
                零售价,
                卖价,
                成本金额_明细,
                销售金额,
                利润,
                副数量,
                副单位,
                顾客名称,
                有效期,
                顾客所属区域_明细,
                顾客类型_明细,
                顾客分类_明细,
                顾客地址1,
                供应商,
                品牌,
                批号,
                单据号_明细,
                帐备注,
                序列号_明细,
                收银,
                业务员,
                收款员,
                仓库名称,
                条码,
                付款方式,
                销售方式,
                备注,
                时间});
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = SystemColors.Window;
            dataGridViewCellStyle33.Font = new Font("宋体", 10.5f);
            dataGridViewCellStyle33.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle33.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle33.WrapMode = DataGridViewTriState.False;
            dgv_全部明细.DefaultCellStyle = dataGridViewCellStyle33;
            dgv_全部明细.GridColor = Color.FromArgb(208, 215, 229);
            dgv_全部明细.Location = new Point(240, 4);
            dgv_全部明细.MultiSelect = false;
            dgv_全部明细.Name = "dgv_全部明细";
            dgv_全部明细.ReadOnly = true;
            dgv_全部明细.RowHeadersWidth = 25;
            dgv_全部明细.RowTemplate.Height = 23;
            dgv_全部明细.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_全部明细.ShowEditingIcon = false;
            dgv_全部明细.Size = new Size(593, 479);
            dgv_全部明细.TabIndex = 0;

            商品ID.DataPropertyName = "商品ID";
            商品ID.HeaderText = "商品ID";
            商品ID.Name = "商品ID";
            商品ID.ReadOnly = true;
            商品ID.ToolTipText = "";
            商品ID.Visible = false;

            日期.DataPropertyName = "日期";
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "yyyy-MM-dd";
            日期.DefaultCellStyle = dataGridViewCellStyle34;
            日期.HeaderText = "日期";
            日期.Name = "日期";
            日期.ReadOnly = true;
            日期.Width = 80;

            票号.DataPropertyName = "票号";
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleLeft;
            票号.DefaultCellStyle = dataGridViewCellStyle35;
            票号.HeaderText = "票号";
            票号.Name = "票号";
            票号.ReadOnly = true;
            票号.ToolTipText = "";

            订单票ID.DataPropertyName = "关联订单";
            订单票ID.HeaderText = "关联订单";
            订单票ID.Name = "订单票ID";
            订单票ID.ReadOnly = true;
            订单票ID.ToolTipText = "";

            品名.DataPropertyName = "品名";
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleLeft;
            品名.DefaultCellStyle = dataGridViewCellStyle36;
            品名.HeaderText = "品名";
            品名.Name = "品名";
            品名.ReadOnly = true;
            品名.Width = 165;

            规格.DataPropertyName = "规格";
            规格.HeaderText = "规格";
            规格.Name = "规格";
            规格.ReadOnly = true;
            规格.Width = 70;

            单位.DataPropertyName = "单位";
            单位.HeaderText = "单位";
            单位.Name = "单位";
            单位.ReadOnly = true;
            单位.Width = 42;

            数量.DataPropertyName = "数量";
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "0.##";
            数量.DefaultCellStyle = dataGridViewCellStyle37;
            数量.HeaderText = "数量";
            数量.Name = "数量";
            数量.ReadOnly = true;
            数量.Width = 42;

            分类.DataPropertyName = "分类名称";
            分类.HeaderText = "分类";
            分类.Name = "分类";
            分类.ReadOnly = true;
            分类.ToolTipText = "";

            进价.DataPropertyName = "进价";
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "0.00";
            进价.DefaultCellStyle = dataGridViewCellStyle38;
            进价.HeaderText = "进价";
            进价.Name = "进价";
            进价.ReadOnly = true;
            进价.ToolTipText = "";
            进价.Width = 75;

            零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "0.00";
            零售价.DefaultCellStyle = dataGridViewCellStyle39;
            零售价.HeaderText = "零售";
            零售价.Name = "零售价";
            零售价.ReadOnly = true;
            零售价.ToolTipText = "";
            零售价.Width = 75;

            卖价.DataPropertyName = "卖价";
            dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "0.00";
            卖价.DefaultCellStyle = dataGridViewCellStyle40;
            卖价.HeaderText = "卖价";
            卖价.Name = "卖价";
            卖价.ReadOnly = true;
            卖价.Width = 75;

            成本金额_明细.DataPropertyName = "成本金额";
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            成本金额_明细.DefaultCellStyle = dataGridViewCellStyle41;
            成本金额_明细.HeaderText = "成本金额";
            成本金额_明细.Name = "成本金额_明细";
            成本金额_明细.ReadOnly = true;
            成本金额_明细.ToolTipText = "";

            销售金额.DataPropertyName = "销售金额";
            dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "#,##0.00";
            销售金额.DefaultCellStyle = dataGridViewCellStyle42;
            销售金额.HeaderText = "销售金额";
            销售金额.Name = "销售金额";
            销售金额.ReadOnly = true;
            销售金额.ToolTipText = "";
            销售金额.Width = 75;

            利润.DataPropertyName = "利润";
            dataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            利润.DefaultCellStyle = dataGridViewCellStyle43;
            利润.HeaderText = "利润";
            利润.Name = "利润";
            利润.ReadOnly = true;
            利润.ToolTipText = "";

            副数量.DataPropertyName = "副数量";
            dataGridViewCellStyle44.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "0.##";
            副数量.DefaultCellStyle = dataGridViewCellStyle44;
            副数量.HeaderText = "副数量";
            副数量.Name = "副数量";
            副数量.ReadOnly = true;
            副数量.Width = 55;

            副单位.DataPropertyName = "副单位";
            副单位.HeaderText = "副单位";
            副单位.Name = "副单位";
            副单位.ReadOnly = true;
            副单位.Width = 55;

            顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle45.Alignment = DataGridViewContentAlignment.MiddleLeft;
            顾客名称.DefaultCellStyle = dataGridViewCellStyle45;
            顾客名称.HeaderText = "顾客";
            顾客名称.Name = "顾客名称";
            顾客名称.ReadOnly = true;
            顾客名称.Width = 165;

            有效期.DataPropertyName = "有效期";
            有效期.HeaderText = "有效期";
            有效期.Name = "有效期";
            有效期.ReadOnly = true;

            顾客所属区域_明细.DataPropertyName = "顾客所属区域";
            顾客所属区域_明细.HeaderText = "顾客所属区域";
            顾客所属区域_明细.Name = "顾客所属区域_明细";
            顾客所属区域_明细.ReadOnly = true;
            顾客所属区域_明细.ToolTipText = "";
            顾客所属区域_明细.Visible = false;

            顾客类型_明细.DataPropertyName = "顾客分类";
            顾客类型_明细.HeaderText = "顾客类型";
            顾客类型_明细.Name = "顾客类型_明细";
            顾客类型_明细.ReadOnly = true;
            顾客类型_明细.ToolTipText = "";
            顾客类型_明细.Visible = false;

            顾客分类_明细.DataPropertyName = "顾客分类名称";
            顾客分类_明细.HeaderText = "顾客分类";
            顾客分类_明细.Name = "顾客分类_明细";
            顾客分类_明细.ReadOnly = true;
            顾客分类_明细.ToolTipText = "";

            顾客地址1.DataPropertyName = "顾客地址";
            顾客地址1.HeaderText = "顾客地址";
            顾客地址1.Name = "顾客地址1";
            顾客地址1.ReadOnly = true;

            供应商.DataPropertyName = "供应商名称";
            供应商.HeaderText = "供应商";
            供应商.Name = "供应商";
            供应商.ReadOnly = true;
            供应商.ToolTipText = "";

            品牌.DataPropertyName = "品牌";
            品牌.HeaderText = "品牌";
            品牌.Name = "品牌";
            品牌.ReadOnly = true;
            品牌.Visible = false;
            品牌.Width = 110;

            批号.DataPropertyName = "批号";
            dataGridViewCellStyle46.Alignment = DataGridViewContentAlignment.MiddleLeft;
            批号.DefaultCellStyle = dataGridViewCellStyle46;
            批号.HeaderText = "批号";
            批号.Name = "批号";
            批号.ReadOnly = true;
            批号.Width = 85;

            单据号_明细.DataPropertyName = "单据号";
            单据号_明细.HeaderText = "单据号";
            单据号_明细.Name = "单据号_明细";
            单据号_明细.ReadOnly = true;
            单据号_明细.ToolTipText = "";

            帐备注.DataPropertyName = "帐备注";
            帐备注.HeaderText = "帐备注";
            帐备注.Name = "帐备注";
            帐备注.ReadOnly = true;

            序列号_明细.DataPropertyName = "序列号";
            dataGridViewCellStyle47.Alignment = DataGridViewContentAlignment.MiddleLeft;
            序列号_明细.DefaultCellStyle = dataGridViewCellStyle47;
            序列号_明细.HeaderText = "序列号";
            序列号_明细.Name = "序列号_明细";
            序列号_明细.ReadOnly = true;
            序列号_明细.ToolTipText = "";

            收银.DataPropertyName = "收银";
            dataGridViewCellStyle48.Alignment = DataGridViewContentAlignment.MiddleLeft;
            收银.DefaultCellStyle = dataGridViewCellStyle48;
            收银.HeaderText = "收银";
            收银.Name = "收银";
            收银.ReadOnly = true;
            收银.Visible = false;
            收银.Width = 70;

            业务员.DataPropertyName = "业务员";
            业务员.HeaderText = "业务员";
            业务员.Name = "业务员";
            业务员.ReadOnly = true;
            业务员.Width = 70;

            收款员.DataPropertyName = "收款员";
            收款员.HeaderText = "收款员";
            收款员.Name = "收款员";
            收款员.ReadOnly = true;
            收款员.Width = 70;

            仓库名称.DataPropertyName = "仓库名称";
            dataGridViewCellStyle49.Alignment = DataGridViewContentAlignment.MiddleLeft;
            仓库名称.DefaultCellStyle = dataGridViewCellStyle49;
            仓库名称.HeaderText = "仓库";
            仓库名称.Name = "仓库名称";
            仓库名称.ReadOnly = true;
            仓库名称.Visible = false;
            仓库名称.Width = 70;

            条码.DataPropertyName = "条码";
            条码.HeaderText = "条码";
            条码.Name = "条码";
            条码.ReadOnly = true;
            条码.ToolTipText = "";

            付款方式.DataPropertyName = "付款方式";
            dataGridViewCellStyle50.Alignment = DataGridViewContentAlignment.MiddleLeft;
            付款方式.DefaultCellStyle = dataGridViewCellStyle50;
            付款方式.HeaderText = "付款方式";
            付款方式.Name = "付款方式";
            付款方式.ReadOnly = true;
            付款方式.Visible = false;
            付款方式.Width = 70;

            销售方式.DataPropertyName = "销售方式";
            dataGridViewCellStyle51.Alignment = DataGridViewContentAlignment.MiddleLeft;
            销售方式.DefaultCellStyle = dataGridViewCellStyle51;
            销售方式.HeaderText = "销售方式";
            销售方式.Name = "销售方式";
            销售方式.ReadOnly = true;
            销售方式.Visible = false;
            销售方式.Width = 70;

            备注.DataPropertyName = "备注";
            dataGridViewCellStyle52.Alignment = DataGridViewContentAlignment.MiddleLeft;
            备注.DefaultCellStyle = dataGridViewCellStyle52;
            备注.HeaderText = "备注";
            备注.Name = "备注";
            备注.ReadOnly = true;
            备注.ToolTipText = "";
            备注.Visible = false;

            时间.DataPropertyName = "时间";
            dataGridViewCellStyle53.Format = "HH:mm:ss";
            时间.ToolTipText = "";
            时间.DefaultCellStyle = dataGridViewCellStyle53;
            时间.HeaderText = "时间";
            时间.Name = "时间";
            时间.ReadOnly = true;
            时间.ToolTipText = "";
            时间.Width = 65;

            label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(237, 489);
            label1.Name = "label1";
            label1.Size = new Size(35, 14);
            label1.TabIndex = 44;
            label1.Text = "合计";
            label1.TextAlign = ContentAlignment.MiddleRight;

            txt_明细合计.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txt_明细合计.BackColor = Color.FromArgb(157, 188, 227);
            txt_明细合计.Border.BorderBottom = eStyleBorderType.Solid;
            txt_明细合计.Border.BorderBottomColor = Color.FromArgb(0, 0, 0);
            txt_明细合计.Border.BorderBottomWidth = 1;
            txt_明细合计.Border.Class = "";
            txt_明细合计.ForeColor = Color.FromArgb(0, 0, 0);
            txt_明细合计.Location = new Point(269, 489);
            txt_明细合计.Name = "txt_明细合计";
            txt_明细合计.ReadOnly = true;
            txt_明细合计.Size = new Size(413, 17);
            txt_明细合计.TabIndex = 43;

            tab_Main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tab_Main.BackColor = Color.FromArgb(194, 217, 247);
            tab_Main.CanReorderTabs = true;
            tab_Main.ColorScheme.TabBackground = Color.FromArgb(227, 239, 255);
            tab_Main.ColorScheme.TabBackground2 = Color.FromArgb(176, 210, 255);
            tab_Main.ColorScheme.TabItemBackgroundColorBlend.AddRange(new BackgroundColorBlend[] {
                new BackgroundColorBlend(Color.FromArgb(215, 230, 249), 0f),
                new BackgroundColorBlend(Color.FromArgb(199, 220, 248), 0.45f),
                new BackgroundColorBlend(Color.FromArgb(179, 208, 245), 0.45f),
                new BackgroundColorBlend(Color.FromArgb(215, 229, 247), 1f)});
            tab_Main.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new BackgroundColorBlend[] {
                new BackgroundColorBlend(Color.FromArgb(255, 253, 235), 0f),
                new BackgroundColorBlend(Color.FromArgb(255, 236, 168), 0.45f),
                new BackgroundColorBlend(Color.FromArgb(255, 218, 89), 0.45f),
                new BackgroundColorBlend(Color.FromArgb(255, 230, 141), 1f)});
            tab_Main.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new BackgroundColorBlend[] {
                new BackgroundColorBlend(Color.White, 0f),
                new BackgroundColorBlend(Color.FromArgb(253, 253, 254), 0.45f),
                new BackgroundColorBlend(Color.FromArgb(253, 253, 254), 0.45f),
                new BackgroundColorBlend(Color.FromArgb(253, 253, 254), 1f)});
            tab_Main.Controls.Add(tabControlPanel2);
            tab_Main.Controls.Add(tabControlPanel1);
            tab_Main.Location = new Point(0, 3);
            tab_Main.Name = "tab_Main";
            tab_Main.SelectedTabFont = new Font("宋体", 10.5f, FontStyle.Bold);
            tab_Main.SelectedTabIndex = 0;
            tab_Main.Size = new Size(834, 537);
            tab_Main.Style = eTabStripStyle.Office2007Document;
            tab_Main.TabIndex = 28;
            tab_Main.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            tab_Main.Tabs.Add(tp_票);
            tab_Main.Tabs.Add(tp_明细);
            tab_Main.Text = "tabControl1";

            tabControlPanel2.Controls.Add(cb_票明细状态);
            tabControlPanel2.Controls.Add(label9);
            tabControlPanel2.Controls.Add(btn_序列号);
            tabControlPanel2.Controls.Add(cb_按赠品查询);
            tabControlPanel2.Controls.Add(txt_拼音码_销售明细);
            tabControlPanel2.Controls.Add(label13);
            tabControlPanel2.Controls.Add(label8);
            tabControlPanel2.Controls.Add(label5);
            tabControlPanel2.Controls.Add(dgvToolButton_销售明细);
            tabControlPanel2.Controls.Add(dgv_全部明细);
            tabControlPanel2.Controls.Add(label1);
            tabControlPanel2.Controls.Add(txt_明细合计);
            tabControlPanel2.Controls.Add(Query_销售明细);
            tabControlPanel2.Controls.Add(dtp_日期_采购明细);
            tabControlPanel2.Dock = DockStyle.Fill;
            tabControlPanel2.Location = new Point(0, 27);
            tabControlPanel2.Name = "tabControlPanel2";
            tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel2.Size = new Size(834, 510);
            tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanel2.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanel2.Style.Border = eBorderType.SingleLine;
            tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanel2.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            tabControlPanel2.Style.GradientAngle = 90;
            tabControlPanel2.TabIndex = 2;
            tabControlPanel2.TabItem = tp_明细;

            cb_票明细状态.DisplayMember = "Text";
            cb_票明细状态.DrawMode = DrawMode.OwnerDrawFixed;
            cb_票明细状态.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_票明细状态.FormattingEnabled = true;
            cb_票明细状态.ItemHeight = 17;
            cb_票明细状态.Items.AddRange(new object[] { comboItem1, comboItem2, comboItem3 });
            cb_票明细状态.Location = new Point(74, 84);
            cb_票明细状态.Name = "cb_票明细状态";
            cb_票明细状态.Size = new Size(115, 23);
            cb_票明细状态.Style = eDotNetBarStyle.StyleManagerControlled;
            cb_票明细状态.TabIndex = 79;

            comboItem1.Text = "已收款";
            comboItem2.Text = "草稿";
            comboItem3.Text = "全部";

            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(19, 88);
            label9.Name = "label9";
            label9.Size = new Size(49, 14);
            label9.TabIndex = 78;
            label9.Text = "状态：";

            btn_序列号.AccessibleRole = AccessibleRole.PushButton;
            btn_序列号.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_序列号.BackColor = Color.Transparent;
            btn_序列号.ColorTable = eButtonColor.OrangeWithBackground;
            btn_序列号.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            btn_序列号.Location = new Point(682, 490);
            btn_序列号.Name = "btn_序列号";
            btn_序列号.Size = new Size(70, 16);
            btn_序列号.Style = eDotNetBarStyle.StyleManagerControlled;
            btn_序列号.TabIndex = 77;
            btn_序列号.Text = "序列号";
            btn_序列号.Click += new EventHandler(btn_序列号_Click);

            cb_按赠品查询.DisplayMember = "Text";
            cb_按赠品查询.DrawMode = DrawMode.OwnerDrawFixed;
            cb_按赠品查询.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_按赠品查询.FormattingEnabled = true;
            cb_按赠品查询.ItemHeight = 17;
            cb_按赠品查询.Items.AddRange(new object[] { "不限", "赠品", "非赠品" });
            cb_按赠品查询.Location = new Point(74, 113);
            cb_按赠品查询.Name = "cb_按赠品查询";
            cb_按赠品查询.Size = new Size(115, 23);
            cb_按赠品查询.Style = eDotNetBarStyle.StyleManagerControlled;
            cb_按赠品查询.TabIndex = 72;

            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Location = new Point(33, 117);
            label13.Name = "label13";
            label13.Size = new Size(35, 14);
            label13.TabIndex = 67;
            label13.Text = "赠品";

            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Location = new Point(19, 60);
            label8.Name = "label8";
            label8.Size = new Size(49, 14);
            label8.TabIndex = 68;
            label8.Text = "拼音码";

            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(4, 4);
            label5.Name = "label5";
            label5.Size = new Size(35, 14);
            label5.TabIndex = 60;
            label5.Text = "日期";

            Query_销售明细.BackColor = Color.Transparent;
            Query_销售明细.dgv_Using = dgv_全部明细;
            Query_销售明细.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Query_销售明细.Location = new Point(7, 142);
            Query_销售明细.Name = "Query_销售明细";
            Query_销售明细.Size = new Size(229, 31);
            Query_销售明细.TabIndex = 75;
            Query_销售明细.MagicQuery查询事件 += new MagicQuery.NewCondQueryHanlder(Query_销售明细_MagicQuery查询事件);

            dtp_日期_采购明细._BeginDate = new DateTime(0L);
            dtp_日期_采购明细._EndDate = new DateTime(0L);
            dtp_日期_采购明细._CurrentDate = new DateTime(0L);
            dtp_日期_采购明细.BackColor = Color.Transparent;
            dtp_日期_采购明细.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dtp_日期_采购明细.Location = new Point(59, 4);
            dtp_日期_采购明细.MaximumSize = new Size(170, 46);
            dtp_日期_采购明细.MinimumSize = new Size(170, 46);
            dtp_日期_采购明细.Name = "dtp_日期_采购明细";
            dtp_日期_采购明细.Size = new Size(170, 46);
            dtp_日期_采购明细.TabIndex = 57;

            tp_明细.AttachedControl = tabControlPanel2;
            tp_明细.Name = "tp_明细";
            tp_明细.Text = "销售明细";

            tabControlPanel1.Controls.Add(cb_票状态);
            tabControlPanel1.Controls.Add(label4);
            tabControlPanel1.Controls.Add(Query_销售单);
            tabControlPanel1.Controls.Add(txt_拼音码);
            tabControlPanel1.Controls.Add(label11);
            tabControlPanel1.Controls.Add(label2);
            tabControlPanel1.Controls.Add(dgvToolButton_销售单);
            tabControlPanel1.Controls.Add(dgv_票);
            tabControlPanel1.Controls.Add(label3);
            tabControlPanel1.Controls.Add(dgv_明细);
            tabControlPanel1.Controls.Add(txt_票合计);
            tabControlPanel1.Controls.Add(dtp_日期1);
            tabControlPanel1.Dock = DockStyle.Fill;
            tabControlPanel1.Location = new Point(0, 27);
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel1.Size = new Size(834, 510);
            tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanel1.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanel1.Style.Border = eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanel1.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.TabIndex = 1;
            tabControlPanel1.TabItem = tp_票;

            cb_票状态.DisplayMember = "Text";
            cb_票状态.DrawMode = DrawMode.OwnerDrawFixed;
            cb_票状态.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_票状态.FormattingEnabled = true;
            cb_票状态.ItemHeight = 17;
            cb_票状态.Items.AddRange(new object[] { cbi_已收款, cbi_草稿, cbi_全部 });
            cb_票状态.Location = new Point(74, 92);
            cb_票状态.Name = "cb_票状态";
            cb_票状态.Size = new Size(115, 23);
            cb_票状态.Style = eDotNetBarStyle.StyleManagerControlled;
            cb_票状态.TabIndex = 72;

            cbi_已收款.Text = "已收款";
            cbi_草稿.Text = "草稿";
            cbi_全部.Text = "全部";

            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(19, 96);
            label4.Name = "label4";
            label4.Size = new Size(49, 14);
            label4.TabIndex = 71;
            label4.Text = "状态：";

            Query_销售单.BackColor = Color.Transparent;
            Query_销售单.dgv_Using = dgv_票;
            Query_销售单.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            Query_销售单.Location = new Point(5, 120);
            Query_销售单.Name = "Query_销售单";
            Query_销售单.Size = new Size(229, 31);
            Query_销售单.TabIndex = 70;
            Query_销售单.MagicQuery查询事件 += new MagicQuery.NewCondQueryHanlder(Query_销售单_MagicQuery查询事件);

            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Location = new Point(19, 66);
            label11.Name = "label11";
            label11.Size = new Size(49, 14);
            label11.TabIndex = 62;
            label11.Text = "拼音码";

            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(4, 4);
            label2.Name = "label2";
            label2.Size = new Size(35, 14);
            label2.TabIndex = 50;
            label2.Text = "日期";

            dtp_日期1._BeginDate = new DateTime(0L);
            dtp_日期1._EndDate = new DateTime(0L);
            dtp_日期1._CurrentDate = new DateTime(0L);
            dtp_日期1.BackColor = Color.Transparent;
            dtp_日期1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dtp_日期1.Location = new Point(59, 4);
            dtp_日期1.MaximumSize = new Size(170, 46);
            dtp_日期1.MinimumSize = new Size(170, 46);
            dtp_日期1.Name = "dtp_日期1";
            dtp_日期1.Size = new Size(170, 46);
            dtp_日期1.TabIndex = 48;

            tp_票.AttachedControl = tabControlPanel1;
            tp_票.Name = "tp_票";
            tp_票.Text = "销售单";

            cbi_已审核.Text = "已审核";
            cbi_已完成.Text = "已完成";

            ClientSize = new Size(834, 580);
            Font = new Font("宋体", 10.5f);
            Name = "FrmQ_网店销售查询";
            Text = "";
            Load += new EventHandler(FrmQ_网店销售查询_Load);
            panel_Top.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            ((ISupportInitialize)dgv_票).EndInit();
            ((ISupportInitialize)dgv_明细).EndInit();
            ((ISupportInitialize)dgv_全部明细).EndInit();
            ((ISupportInitialize)tab_Main).EndInit();
            tab_Main.ResumeLayout(false);
            tabControlPanel2.ResumeLayout(false);
            tabControlPanel2.PerformLayout();
            tabControlPanel1.ResumeLayout(false);
            tabControlPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
