namespace Finance
{
    public partial class FrmQ_YingShouFu : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 设计器所需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款或付款_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款记录ID_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位ID_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来源_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录来源_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款人_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款人_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否已作废_ALL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.作废人员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.作废时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额__全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.本次付款_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.本次收款_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.本次优惠_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式__全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员__全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_明细_全部 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv_Main_All = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_detail_All = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_Cond = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_单位 = new Frame.TextBoxLine();
            this.cb_条件 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_作废 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxLine1 = new Frame.TextBoxLine(this.components);
            this.txt_明细 = new Frame.TextBoxLine(this.components);
            this.txt_付款_All = new Frame.TextBoxLine(this.components);
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.ck_时间 = new System.Windows.Forms.CheckBox();
            this.lb_单位 = new System.Windows.Forms.Label();
            this.btn_单位 = new DevComponents.DotNetBar.ButtonX();
            this.ck_顾客或供应商 = new System.Windows.Forms.CheckBox();
            this.ck_显示作废记录 = new System.Windows.Forms.CheckBox();
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.date_日期1 = new Common.DateInterval();
            this.label1 = new System.Windows.Forms.Label();
            this.tc_Records = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_全部单位 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_单位 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Close = new System.Windows.Forms.Panel();
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.panel_Result = new DevComponents.DotNetBar.PanelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.Query_万能查询 = new Common.MagicQuery();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detail_All)).BeginInit();
            this.panel_Cond.SuspendLayout();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tc_Records)).BeginInit();
            this.tc_Records.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Result.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "备注_全部";
            this.dataGridViewTextBoxColumn16.HeaderText = "备注";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "操作员__全部";
            this.dataGridViewTextBoxColumn15.HeaderText = "操作员";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "收款人_全部";
            this.dataGridViewTextBoxColumn14.HeaderText = "收款人";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // 收款或付款_全部
            // 
            this.收款或付款_全部.DataPropertyName = "收款或付款_全部";
            this.收款或付款_全部.HeaderText = "收款方式";
            this.收款或付款_全部.Name = "收款或付款_全部";
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "付款人_全部";
            this.dataGridViewTextBoxColumn12.HeaderText = "收款人";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "操作时间";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "付款方式_全部";
            this.dataGridViewTextBoxColumn11.HeaderText = "收款方式";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "记录来源_全部";
            this.dataGridViewTextBoxColumn10.HeaderText = "记录来源";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "来源_全部";
            this.dataGridViewTextBoxColumn9.HeaderText = "来源";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "优惠额_全部";
            this.dataGridViewTextBoxColumn8.HeaderText = "优惠额";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "金额_全部";
            this.dataGridViewTextBoxColumn7.HeaderText = "金额";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "单据号_全部";
            this.dataGridViewTextBoxColumn6.HeaderText = "单据号";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "顾客_全部";
            this.dataGridViewTextBoxColumn5.HeaderText = "顾客";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "单位ID_全部";
            this.dataGridViewTextBoxColumn4.HeaderText = "单位ID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "日期_全部";
            this.dataGridViewTextBoxColumn3.HeaderText = "日期";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "供应商_全部";
            this.dataGridViewTextBoxColumn2.HeaderText = "供应商";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "付款记录ID_全部";
            this.dataGridViewTextBoxColumn1.HeaderText = "付款记录ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // 付款记录ID_全部
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款记录ID_全部.DataPropertyName = "付款记录ID_全部";
            this.付款记录ID_全部.DefaultCellStyle = dataGridViewCellStyle2;
            this.付款记录ID_全部.HeaderText = "付款记录ID";
            this.付款记录ID_全部.Name = "付款记录ID_全部";
            this.付款记录ID_全部.ReadOnly = true;
            this.付款记录ID_全部.Visible = false;
            // 
            // 单位ID_全部
            // 
            this.单位ID_全部.DataPropertyName = "单位ID_全部";
            this.单位ID_全部.HeaderText = "单位ID";
            this.单位ID_全部.Name = "单位ID_全部";
            this.单位ID_全部.ReadOnly = true;
            this.单位ID_全部.Visible = false;
            // 
            // 日期_全部
            // 
            this.日期_全部.DataPropertyName = "日期_全部";
            this.日期_全部.HeaderText = "日期";
            this.日期_全部.Name = "日期_全部";
            this.日期_全部.ReadOnly = true;
            this.日期_全部.Width = 80;
            // 
            // 供应商_全部
            // 
            this.供应商_全部.DataPropertyName = "供应商_全部";
            this.供应商_全部.HeaderText = "供应商";
            this.供应商_全部.Name = "供应商_全部";
            this.供应商_全部.ReadOnly = true;
            this.供应商_全部.Visible = false;
            // 
            // 顾客_全部
            // 
            this.顾客_全部.DataPropertyName = "顾客_全部";
            this.顾客_全部.HeaderText = "顾客";
            this.顾客_全部.Name = "顾客_全部";
            this.顾客_全部.ReadOnly = true;
            this.顾客_全部.Visible = false;
            // 
            // 单据号_全部
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单据号_全部.DataPropertyName = "单据号_全部";
            this.单据号_全部.DefaultCellStyle = dataGridViewCellStyle3;
            this.单据号_全部.HeaderText = "单据号";
            this.单据号_全部.Name = "单据号_全部";
            this.单据号_全部.ReadOnly = true;
            // 
            // 金额_全部
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.金额_全部.DataPropertyName = "金额_全部";
            this.金额_全部.DefaultCellStyle = dataGridViewCellStyle4;
            this.金额_全部.HeaderText = "金额";
            this.金额_全部.Name = "金额_全部";
            this.金额_全部.ReadOnly = true;
            this.金额_全部.Width = 75;
            // 
            // 优惠额_全部
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.优惠额_全部.DataPropertyName = "优惠额_全部";
            this.优惠额_全部.DefaultCellStyle = dataGridViewCellStyle5;
            this.优惠额_全部.HeaderText = "优惠额";
            this.优惠额_全部.Name = "优惠额_全部";
            this.优惠额_全部.ReadOnly = true;
            this.优惠额_全部.Width = 75;
            // 
            // 来源_全部
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.来源_全部.DataPropertyName = "来源_全部";
            this.来源_全部.DefaultCellStyle = dataGridViewCellStyle6;
            this.来源_全部.HeaderText = "来源";
            this.来源_全部.Name = "来源_全部";
            this.来源_全部.ReadOnly = true;
            this.来源_全部.Visible = false;
            // 
            // 记录来源_全部
            // 
            this.记录来源_全部.DataPropertyName = "记录来源_全部";
            this.记录来源_全部.HeaderText = "记录来源";
            this.记录来源_全部.Name = "记录来源_全部";
            this.记录来源_全部.ReadOnly = true;
            this.记录来源_全部.Width = 60;
            // 
            // 付款方式_全部
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式_全部.DataPropertyName = "付款方式_全部";
            this.付款方式_全部.DefaultCellStyle = dataGridViewCellStyle7;
            this.付款方式_全部.HeaderText = "付款方式";
            this.付款方式_全部.Name = "付款方式_全部";
            this.付款方式_全部.ReadOnly = true;
            this.付款方式_全部.Width = 70;
            // 
            // 付款人_全部
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款人_全部.DataPropertyName = "付款人_全部";
            this.付款人_全部.DefaultCellStyle = dataGridViewCellStyle8;
            this.付款人_全部.HeaderText = "付款人";
            this.付款人_全部.Name = "付款人_全部";
            this.付款人_全部.ReadOnly = true;
            this.付款人_全部.Width = 70;
            // 
            // 操作时间
            // 
            this.操作时间.DataPropertyName = "操作时间";
            this.操作时间.HeaderText = "操作时间";
            this.操作时间.Name = "操作时间";
            this.操作时间.ReadOnly = true;
            this.操作时间.Visible = false;
            // 
            // 收款人_全部
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.收款人_全部.DataPropertyName = "收款人_全部";
            this.收款人_全部.DefaultCellStyle = dataGridViewCellStyle9;
            this.收款人_全部.HeaderText = "收款人";
            this.收款人_全部.Name = "收款人_全部";
            this.收款人_全部.ReadOnly = true;
            this.收款人_全部.Width = 70;
            // 
            // 操作员_全部
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员_全部.DataPropertyName = "操作员_全部";
            this.操作员_全部.DefaultCellStyle = dataGridViewCellStyle10;
            this.操作员_全部.HeaderText = "操作员";
            this.操作员_全部.Name = "操作员_全部";
            this.操作员_全部.ReadOnly = true;
            this.操作员_全部.Width = 70;
            // 
            // 是否已作废_ALL
            // 
            this.是否已作废_ALL.DataPropertyName = "是否已作废_ALL";
            this.是否已作废_ALL.HeaderText = "是否已作废";
            this.是否已作废_ALL.Name = "是否已作废_ALL";
            this.是否已作废_ALL.ReadOnly = true;
            // 
            // 作废人员
            // 
            this.作废人员.DataPropertyName = "作废人员";
            this.作废人员.HeaderText = "作废人员";
            this.作废人员.Name = "作废人员";
            this.作废人员.ReadOnly = true;
            // 
            // 作废时间
            // 
            this.作废时间.DataPropertyName = "作废时间";
            this.作废时间.HeaderText = "作废时间";
            this.作废时间.Name = "作废时间";
            this.作废时间.ReadOnly = true;
            // 
            // 备注_全部
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注_全部.DataPropertyName = "备注_全部";
            this.备注_全部.DefaultCellStyle = dataGridViewCellStyle11;
            this.备注_全部.HeaderText = "备注";
            this.备注_全部.Name = "备注_全部";
            this.备注_全部.ReadOnly = true;
            // 
            // 票号_全部
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号_全部.DataPropertyName = "票号_全部";
            this.票号_全部.DefaultCellStyle = dataGridViewCellStyle14;
            this.票号_全部.HeaderText = "票号";
            this.票号_全部.Name = "票号_全部";
            this.票号_全部.ReadOnly = true;
            // 
            // 品种数_全部
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数_全部.DataPropertyName = "品种数_全部";
            this.品种数_全部.DefaultCellStyle = dataGridViewCellStyle15;
            this.品种数_全部.HeaderText = "品种数";
            this.品种数_全部.Name = "品种数_全部";
            this.品种数_全部.ReadOnly = true;
            this.品种数_全部.Width = 55;
            // 
            // 入库金额_全部
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.入库金额_全部.DataPropertyName = "入库金额_全部";
            this.入库金额_全部.DefaultCellStyle = dataGridViewCellStyle16;
            this.入库金额_全部.HeaderText = "入库金额";
            this.入库金额_全部.Name = "入库金额_全部";
            this.入库金额_全部.ReadOnly = true;
            this.入库金额_全部.Visible = false;
            this.入库金额_全部.Width = 75;
            // 
            // 销售金额_全部
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.销售金额_全部.DataPropertyName = "销售金额_全部";
            this.销售金额_全部.DefaultCellStyle = dataGridViewCellStyle17;
            this.销售金额_全部.HeaderText = "销售金额";
            this.销售金额_全部.Name = "销售金额_全部";
            this.销售金额_全部.ReadOnly = true;
            this.销售金额_全部.Visible = false;
            this.销售金额_全部.Width = 75;
            // 
            // 付款额_全部
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.付款额_全部.DataPropertyName = "付款额_全部";
            this.付款额_全部.DefaultCellStyle = dataGridViewCellStyle18;
            this.付款额_全部.HeaderText = "付款额";
            this.付款额_全部.Name = "付款额_全部";
            this.付款额_全部.ReadOnly = true;
            this.付款额_全部.Visible = false;
            this.付款额_全部.Width = 75;
            // 
            // 收款额_全部
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.收款额_全部.DataPropertyName = "收款额_全部";
            this.收款额_全部.DefaultCellStyle = dataGridViewCellStyle19;
            this.收款额_全部.HeaderText = "收款额";
            this.收款额_全部.Name = "收款额_全部";
            this.收款额_全部.ReadOnly = true;
            this.收款额_全部.Visible = false;
            this.收款额_全部.Width = 75;
            // 
            // 欠款额_全部
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.欠款额_全部.DataPropertyName = "欠款额_全部";
            this.欠款额_全部.DefaultCellStyle = dataGridViewCellStyle20;
            this.欠款额_全部.HeaderText = "欠款额";
            this.欠款额_全部.Name = "欠款额_全部";
            this.欠款额_全部.ReadOnly = true;
            this.欠款额_全部.Width = 75;
            // 
            // 优惠额__全部
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.优惠额__全部.DataPropertyName = "优惠额__全部";
            this.优惠额__全部.DefaultCellStyle = dataGridViewCellStyle21;
            this.优惠额__全部.HeaderText = "优惠额";
            this.优惠额__全部.Name = "优惠额__全部";
            this.优惠额__全部.ReadOnly = true;
            this.优惠额__全部.Width = 75;
            // 
            // 本次付款_全部
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.本次付款_全部.DataPropertyName = "本次付款_全部";
            this.本次付款_全部.DefaultCellStyle = dataGridViewCellStyle22;
            this.本次付款_全部.HeaderText = "本次付款";
            this.本次付款_全部.Name = "本次付款_全部";
            this.本次付款_全部.ReadOnly = true;
            this.本次付款_全部.Visible = false;
            this.本次付款_全部.Width = 75;
            // 
            // 本次收款_全部
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.本次收款_全部.DataPropertyName = "本次收款_全部";
            this.本次收款_全部.DefaultCellStyle = dataGridViewCellStyle23;
            this.本次收款_全部.HeaderText = "本次收款";
            this.本次收款_全部.Name = "本次收款_全部";
            this.本次收款_全部.ReadOnly = true;
            this.本次收款_全部.Visible = false;
            this.本次收款_全部.Width = 75;
            // 
            // 本次优惠_全部
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.本次优惠_全部.DataPropertyName = "本次优惠_全部";
            this.本次优惠_全部.DefaultCellStyle = dataGridViewCellStyle24;
            this.本次优惠_全部.HeaderText = "本次优惠";
            this.本次优惠_全部.Name = "本次优惠_全部";
            this.本次优惠_全部.ReadOnly = true;
            this.本次优惠_全部.Width = 75;
            // 
            // 付款方式__全部
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式__全部.DataPropertyName = "付款方式__全部";
            this.付款方式__全部.DefaultCellStyle = dataGridViewCellStyle25;
            this.付款方式__全部.HeaderText = "付款方式";
            this.付款方式__全部.Name = "付款方式__全部";
            this.付款方式__全部.ReadOnly = true;
            this.付款方式__全部.Width = 70;
            // 
            // 销售方式_全部
            // 
            this.销售方式_全部.DataPropertyName = "销售方式_全部";
            this.销售方式_全部.HeaderText = "销售方式";
            this.销售方式_全部.Name = "销售方式_全部";
            this.销售方式_全部.ReadOnly = true;
            this.销售方式_全部.Visible = false;
            // 
            // 入库方式_全部
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.入库方式_全部.DataPropertyName = "入库方式_全部";
            this.入库方式_全部.DefaultCellStyle = dataGridViewCellStyle26;
            this.入库方式_全部.HeaderText = "入库方式";
            this.入库方式_全部.Name = "入库方式_全部";
            this.入库方式_全部.ReadOnly = true;
            this.入库方式_全部.Visible = false;
            this.入库方式_全部.Width = 70;
            // 
            // 采购员_全部
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.采购员_全部.DataPropertyName = "采购员_全部";
            this.采购员_全部.DefaultCellStyle = dataGridViewCellStyle27;
            this.采购员_全部.HeaderText = "采购员";
            this.采购员_全部.Name = "采购员_全部";
            this.采购员_全部.ReadOnly = true;
            this.采购员_全部.Visible = false;
            this.采购员_全部.Width = 70;
            // 
            // 收款员_全部
            // 
            this.收款员_全部.DataPropertyName = "收款员_全部";
            this.收款员_全部.HeaderText = "收款员";
            this.收款员_全部.Name = "收款员_全部";
            this.收款员_全部.ReadOnly = true;
            this.收款员_全部.Visible = false;
            // 
            // 操作员__全部
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员__全部.DataPropertyName = "操作员__全部";
            this.操作员__全部.DefaultCellStyle = dataGridViewCellStyle28;
            this.操作员__全部.HeaderText = "操作员";
            this.操作员__全部.Name = "操作员__全部";
            this.操作员__全部.ReadOnly = true;
            this.操作员__全部.Width = 70;
            // 
            // 业务员_全部
            // 
            this.业务员_全部.DataPropertyName = "业务员_全部";
            this.业务员_全部.HeaderText = "业务员";
            this.业务员_全部.Name = "业务员_全部";
            this.业务员_全部.ReadOnly = true;
            // 
            // btn_明细_全部
            // 
            this.btn_明细_全部.DataPropertyName = "btn_明细_全部";
            this.btn_明细_全部.HeaderText = "明细";
            this.btn_明细_全部.Name = "btn_明细_全部";
            this.btn_明细_全部.ReadOnly = true;
            this.btn_明细_全部.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_明细_全部.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btn_明细_全部.Text = "...";
            this.btn_明细_全部.UseColumnTextForButtonValue = true;
            this.btn_明细_全部.Width = 50;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.dgv_Main_All);
            this.panel1.Controls.Add(this.dataGridViewX1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(833, 121);
            this.panel1.TabIndex = 13;
            // 
            // dgv_Main_All
            // 
            this.dgv_Main_All.AllowUserToAddRows = false;
            this.dgv_Main_All.AllowUserToDeleteRows = false;
            this.dgv_Main_All.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("<error>", 10.5F);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main_All.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main_All.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main_All.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.付款记录ID_全部,
            this.单位ID_全部,
            this.日期_全部,
            this.供应商_全部,
            this.顾客_全部,
            this.单据号_全部,
            this.收款或付款_全部,
            this.金额_全部,
            this.优惠额_全部,
            this.来源_全部,
            this.记录来源_全部,
            this.付款方式_全部,
            this.付款人_全部,
            this.操作时间,
            this.收款人_全部,
            this.操作员_全部,
            this.是否已作废_ALL,
            this.作废人员,
            this.作废时间,
            this.备注_全部});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("<error>", 10.5F);
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main_All.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_Main_All.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main_All.Location = new System.Drawing.Point(0, 3);
            this.dgv_Main_All.MultiSelect = false;
            this.dgv_Main_All.Name = "dgv_Main_All";
            this.dgv_Main_All.ReadOnly = true;
            this.dgv_Main_All.RowHeadersVisible = false;
            this.dgv_Main_All.RowHeadersWidth = 25;
            this.dgv_Main_All.RowTemplate.Height = 23;
            this.dgv_Main_All.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main_All.Size = new System.Drawing.Size(831, 170);
            this.dgv_Main_All.TabIndex = 62;
            this.dgv_Main_All.SelectionChanged += new System.EventHandler(this.dgv_Main_All_SelectionChanged);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("<error>", 10.5F);
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("<error>", 10.5F);
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 3);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowHeadersWidth = 35;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(831, 170);
            this.dataGridViewX1.TabIndex = 57;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 121);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(833, 4);
            this.splitter1.TabIndex = 15;
            this.splitter1.TabStop = false;
            // 
            // panel_Cond
            // 
            this.panel_Cond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(240)))));
            this.panel_Cond.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Cond.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_Cond.Controls.Add(this.labelX2);
            this.panel_Cond.Controls.Add(this.txt_单位);
            this.panel_Cond.Controls.Add(this.cb_条件);
            this.panel_Cond.Controls.Add(this.btn_作废);
            this.panel_Cond.Controls.Add(this.textBoxLine1);
            this.panel_Cond.Controls.Add(this.txt_明细);
            this.panel_Cond.Controls.Add(this.labelX1);
            this.panel_Cond.Controls.Add(this.ck_时间);
            this.panel_Cond.Controls.Add(this.lb_单位);
            this.panel_Cond.Controls.Add(this.btn_单位);
            this.panel_Cond.Controls.Add(this.ck_顾客或供应商);
            this.panel_Cond.Controls.Add(this.ck_显示作废记录);
            this.panel_Cond.Controls.Add(this.date_日期1);
            this.panel_Cond.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Cond.Location = new System.Drawing.Point(0, 0);
            this.panel_Cond.Name = "panel_Cond";
            this.panel_Cond.Size = new System.Drawing.Size(833, 65);
            this.panel_Cond.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Cond.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Cond.Style.GradientAngle = 90;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(0, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(34, 17);
            this.labelX2.TabIndex = 21;
            this.labelX2.Text = "单位：";
            // 
            // txt_单位
            // 
            // 
            // 
            // 
            this.txt_单位.Border.Class = "TextBoxBorder";
            this.txt_单位.Location = new System.Drawing.Point(38, 40);
            this.txt_单位.Name = "txt_单位";
            this.txt_单位.ReadOnly = true;
            this.txt_单位.Size = new System.Drawing.Size(192, 19);
            this.txt_单位.Style = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_单位.TabIndex = 20;
            this.txt_单位.TextBoxColors = System.Drawing.Color.Black;
            // 
            // cb_条件
            // 
            this.cb_条件.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_条件.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_条件.FormattingEnabled = true;
            this.cb_条件.ItemHeight = 17;
            this.cb_条件.Location = new System.Drawing.Point(44, 36);
            this.cb_条件.Name = "cb_条件";
            this.cb_条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cb_条件.TabIndex = 19;
            // 
            // btn_作废
            // 
            this.btn_作废.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_作废.AntiAlias = true;
            this.btn_作废.BackColor = System.Drawing.Color.Transparent;
            this.btn_作废.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_作废.Location = new System.Drawing.Point(720, 36);
            this.btn_作废.Name = "btn_作废";
            this.btn_作废.Size = new System.Drawing.Size(110, 24);
            this.btn_作废.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_作废.TabIndex = 15;
            this.btn_作废.Text = "作废(Del)";
            this.btn_作废.Click += new System.EventHandler(this.btn_作废_Click);
            // 
            // textBoxLine1
            // 
            // 
            // 
            // 
            this.textBoxLine1.Border.Class = "TextBoxBorder";
            this.textBoxLine1.Location = new System.Drawing.Point(35, 8);
            this.textBoxLine1.Name = "textBoxLine1";
            this.textBoxLine1.Size = new System.Drawing.Size(711, 17);
            this.textBoxLine1.Style = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.textBoxLine1.TabIndex = 9;
            this.textBoxLine1.TextBoxColors = System.Drawing.Color.Black;
            // 
            // txt_明细
            // 
            // 
            // 
            // 
            this.txt_明细.Border.Class = "TextBoxBorder";
            this.txt_明细.Location = new System.Drawing.Point(31, 146);
            this.txt_明细.Name = "txt_明细";
            this.txt_明细.Size = new System.Drawing.Size(711, 17);
            this.txt_明细.Style = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_明细.TabIndex = 9;
            this.txt_明细.Visible = false;
            // 
            // txt_付款_All
            // 
            this.txt_付款_All.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_付款_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            // 
            // 
            // 
            this.txt_付款_All.Border.Class = "TextBoxBorder";
            this.txt_付款_All.Location = new System.Drawing.Point(35, 8);
            this.txt_付款_All.Name = "txt_付款_All";
            this.txt_付款_All.Size = new System.Drawing.Size(711, 17);
            this.txt_付款_All.Style = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_付款_All.TabIndex = 63;
            this.txt_付款_All.TextBoxColors = System.Drawing.Color.Black;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(0, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(35, 14);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = "查询：";
            // 
            // ck_时间
            // 
            this.ck_时间.AutoSize = true;
            this.ck_时间.Checked = true;
            this.ck_时间.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_时间.Location = new System.Drawing.Point(0, 13);
            this.ck_时间.Name = "ck_时间";
            this.ck_时间.Size = new System.Drawing.Size(15, 14);
            this.ck_时间.TabIndex = 0;
            this.ck_时间.UseVisualStyleBackColor = true;
            // 
            // lb_单位
            // 
            this.lb_单位.BackColor = System.Drawing.Color.Transparent;
            this.lb_单位.Location = new System.Drawing.Point(196, 41);
            this.lb_单位.Name = "lb_单位";
            this.lb_单位.Size = new System.Drawing.Size(35, 14);
            this.lb_单位.TabIndex = 0;
            this.lb_单位.Text = "+单位";
            // 
            // btn_单位
            // 
            this.btn_单位.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_单位.AntiAlias = true;
            this.btn_单位.BackColor = System.Drawing.Color.Transparent;
            this.btn_单位.Location = new System.Drawing.Point(441, 35);
            this.btn_单位.Name = "btn_单位";
            this.btn_单位.Size = new System.Drawing.Size(36, 23);
            this.btn_单位.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_单位.TabIndex = 15;
            this.btn_单位.Text = "...";
            this.btn_单位.Click += new System.EventHandler(this.btn_单位_Click);
            // 
            // ck_顾客或供应商
            // 
            this.ck_顾客或供应商.AutoSize = true;
            this.ck_顾客或供应商.Checked = true;
            this.ck_顾客或供应商.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_顾客或供应商.Location = new System.Drawing.Point(178, 42);
            this.ck_顾客或供应商.Name = "ck_顾客或供应商";
            this.ck_顾客或供应商.Size = new System.Drawing.Size(15, 14);
            this.ck_顾客或供应商.TabIndex = 8;
            this.ck_顾客或供应商.UseVisualStyleBackColor = true;
            // 
            // ck_显示作废记录
            // 
            this.ck_显示作废记录.Location = new System.Drawing.Point(370, 11);
            this.ck_显示作废记录.Name = "ck_显示作废记录";
            this.ck_显示作废记录.Size = new System.Drawing.Size(110, 18);
            this.ck_显示作废记录.TabIndex = 0;
            this.ck_显示作废记录.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Top.ColorScheme.PartColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.panel_Top.ColorScheme.PartColorDark2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(833, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.TabIndex = 14;
            // 
            // lb_Caption
            // 
            this.lb_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lb_Caption.Font = new System.Drawing.Font("<error>", 10.5F);
            this.lb_Caption.Location = new System.Drawing.Point(175, 9);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(516, 26);
            this.lb_Caption.TabIndex = 0;
            this.lb_Caption.Text = "查询";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Caption.Visible = false;
            // 
            // date_日期1
            // 
            this.date_日期1.Location = new System.Drawing.Point(44, 8);
            this.date_日期1.Name = "date_日期1";
            this.date_日期1.Size = new System.Drawing.Size(320, 23);
            this.date_日期1.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 12;
            this.label1.Text = "客户：";
            // 
            // tc_Records
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.tc_Records.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tc_Records.ControlBox.MenuBox.Name = "";
            this.tc_Records.ControlBox.Name = "";
            this.tc_Records.ControlBox.SubItemsExpandWidth = 14;
            this.tc_Records.Controls.Add(this.tabControlPanel2);
            this.tc_Records.Dock = System.Windows.Forms.DockStyle.Left;
            this.tc_Records.Location = new System.Drawing.Point(0, 0);
            this.tc_Records.Name = "tc_Records";
            this.tc_Records.SelectedTabFont = new System.Drawing.Font("<error>", 10.5F, System.Drawing.FontStyle.Bold);
            this.tc_Records.SelectedTabIndex = 0;
            this.tc_Records.Size = new System.Drawing.Size(775, 203);
            this.tc_Records.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.tc_Records.TabIndex = 6;
            this.tc_Records.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tc_Records.Tabs.Add(this.tab_全部单位);
            this.tc_Records.Text = "设置";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(833, 384);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab_全部单位;
            // 
            // tab_全部单位
            // 
            this.tab_全部单位.AttachedControl = this.tabControlPanel2;
            this.tab_全部单位.Name = "tab_全部单位";
            this.tab_全部单位.Text = "全部单位";
            // 
            // tab_单位
            // 
            this.tab_单位.Name = "tab_单位";
            this.tab_单位.Text = "+单位";
            // 
            // panel_Close
            // 
            this.panel_Close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.panel_Close.Location = new System.Drawing.Point(743, 0);
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new System.Drawing.Size(17, 203);
            this.panel_Close.TabIndex = 19;
            // 
            // panel_Main
            // 
            this.panel_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.panel_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_Main.Controls.Add(this.panel_Result);
            this.panel_Main.Controls.Add(this.splitter1);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Location = new System.Drawing.Point(0, 66);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(833, 361);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 27;
            // 
            // panel_Result
            // 
            this.panel_Result.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Result.ColorScheme.PartColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.panel_Result.ColorScheme.PartColorDark2 = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.panel_Result.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_Result.Controls.Add(this.tc_Records);
            this.panel_Result.Controls.Add(this.label3);
            this.panel_Result.Controls.Add(this.label2);
            this.panel_Result.Controls.Add(this.panel_Close);
            this.panel_Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Result.Location = new System.Drawing.Point(0, 125);
            this.panel_Result.Name = "panel_Result";
            this.panel_Result.Size = new System.Drawing.Size(833, 236);
            this.panel_Result.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Result.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Result.Style.GradientAngle = 90;
            this.panel_Result.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(-5, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "留言：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "单据：";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel_Cond);
            this.panel2.Controls.Add(this.txt_付款_All);
            this.panel2.Location = new System.Drawing.Point(1, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(831, 476);
            this.panel2.TabIndex = 18;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.panel3.Controls.Add(this.dgvToolButton2);
            this.panel3.Controls.Add(this.dgv_detail_All);
            this.panel3.Controls.Add(this.dgvToolButton1);
            this.panel3.Controls.Add(this.Query_万能查询);
            this.panel3.Location = new System.Drawing.Point(0, 412);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(831, 62);
            this.panel3.TabIndex = 40;
            // 
            // dgv_detail_All
            // 
            this.dgv_detail_All.AllowUserToAddRows = false;
            this.dgv_detail_All.AllowUserToDeleteRows = false;
            this.dgv_detail_All.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("<error>", 10.5F);
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_detail_All.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_detail_All.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_detail_All.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票号_全部,
            this.品种数_全部,
            this.入库金额_全部,
            this.销售金额_全部,
            this.付款额_全部,
            this.收款额_全部,
            this.欠款额_全部,
            this.优惠额__全部,
            this.本次付款_全部,
            this.本次收款_全部,
            this.本次优惠_全部,
            this.付款方式__全部,
            this.销售方式_全部,
            this.入库方式_全部,
            this.采购员_全部,
            this.收款员_全部,
            this.操作员__全部,
            this.业务员_全部,
            this.btn_明细_全部});
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("<error>", 10.5F);
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_detail_All.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgv_detail_All.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_detail_All.Location = new System.Drawing.Point(0, 0);
            this.dgv_detail_All.Name = "dgv_detail_All";
            this.dgv_detail_All.ReadOnly = true;
            this.dgv_detail_All.RowHeadersVisible = false;
            this.dgv_detail_All.RowHeadersWidth = 25;
            this.dgv_detail_All.RowTemplate.Height = 23;
            this.dgv_detail_All.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_detail_All.Size = new System.Drawing.Size(831, 140);
            this.dgv_detail_All.TabIndex = 66;
            this.dgv_detail_All.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_detail_All_CellMouseUp);
            this.dgv_detail_All.DoubleClick += new System.EventHandler(this.dgv_detail_All_DoubleClick);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.AntiAlias = true;
            this.dgvToolButton2.BackColor = System.Drawing.Color.Transparent;
            this.dgvToolButton2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.dgvToolButton2.Location = new System.Drawing.Point(750, 5);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dgvToolButton2.TabIndex = 25;
            this.dgvToolButton2.Text = "EXCEL";
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.AntiAlias = true;
            this.dgvToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.dgvToolButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.dgvToolButton1.Location = new System.Drawing.Point(0, 5);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dgvToolButton1.TabIndex = 23;
            this.dgvToolButton1.Text = "添加";
            // 
            // Query_万能查询
            // 
            // 
            // 
            // 
            this.Query_万能查询.Location = new System.Drawing.Point(484, 7);
            this.Query_万能查询.Name = "Query_万能查询";
            this.Query_万能查询.Size = new System.Drawing.Size(180, 24);
            this.Query_万能查询.TabIndex = 0;
            this.Query_万能查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_万能查询_MagicQuery查询事件);
            // 
            // FrmQ_YingShouFu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 516);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Name = "FrmQ_YingShouFu";
            this.Text = "<error>";
            this.Shown += new System.EventHandler(this.FrmQ_YingShouFu_Shown);
            this.Load += new System.EventHandler(this.FrmQ_YingShouFu_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detail_All)).EndInit();
            this.panel_Cond.ResumeLayout(false);
            this.panel_Cond.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tc_Records)).EndInit();
            this.tc_Records.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Result.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款或付款_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位ID_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录来源_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否已作废_ALL;
        private System.Windows.Forms.DataGridViewTextBoxColumn 作废人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 作废时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额__全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次付款_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次收款_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次优惠_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式__全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员__全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_全部;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细_全部;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main_All;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_detail_All;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panel_Cond;
        private Frame.TextBoxLine txt_明细;
        private Frame.TextBoxLine txt_付款_All;
        private System.Windows.Forms.CheckBox ck_时间;
        private System.Windows.Forms.CheckBox ck_显示作废记录;
        private DevComponents.DotNetBar.PanelEx panel_Top;
        private System.Windows.Forms.Label lb_Caption;
        private Common.DateInterval date_日期1;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.TabControl tc_Records;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_全部单位;
        private DevComponents.DotNetBar.TabItem tab_单位;
        private System.Windows.Forms.Panel panel_Close;
        private DevComponents.DotNetBar.PanelEx panel_Main;
        private DevComponents.DotNetBar.PanelEx panel_Result;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private Frame.TextBoxLine textBoxLine1;
        private System.Windows.Forms.Label lb_单位;
        private DevComponents.DotNetBar.ButtonX btn_单位;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_条件;
        private System.Windows.Forms.CheckBox ck_顾客或供应商;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Frame.TextBoxLine txt_单位;
        private System.Windows.Forms.Panel panel3;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private Common.MagicQuery Query_万能查询;
        private System.Windows.Forms.Label label3;
    }
}
