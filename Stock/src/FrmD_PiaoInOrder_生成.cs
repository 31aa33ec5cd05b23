/*
 * Shows order lines supplied by the caller in a read-only grid, lets the user pick a supplier, and
 * saves them as a new audited ticket-in order. The caller must fill soldalixOrderList before the
 * form loads. Load then calls Init, which calls RefreshData to join each line with its goods
 * record and add a grid row. Pressing 生成 or Enter runs btn_Ok_Click, which rebuilds the lines from
 * the grid, totals them and saves the order header with them. The supplier picked through btn_供应商
 * is kept in _oSupplier, and saving is refused until it is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using Common;

namespace Stock
{
    public class FrmD_PiaoInOrder_生成 : Frame.FrmBaseDialog
    {
        private DevComponents.DotNetBar.PanelEx panel_查询条件;
        private Frame.MyControls.LableLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 副单位;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 商品折扣;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商品备注;
        /// <summary>
        /// Read once, at Load. If it is null or empty, no rows are added and 生成 then does nothing.
        /// </summary>
        public List<o_Soldalix_In_Order> soldalixOrderList;        
        /// <summary>
        /// Set only when the supplier chooser returns one, and cleared by pressing the same button
        /// again.
        /// </summary>
        private o_Supplier _oSupplier;
        private System.ComponentModel.IContainer components;        

        public FrmD_PiaoInOrder_生成()
        {
            InitializeComponent();
        }

        private void FrmD_ChoosePiaoIn_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void Init()
        {
            // With automatic columns off, only the designer columns exist. RefreshData and
            // btn_Ok_Click address cells by column Name, so those names must stay in step.
            dgv_Main.AutoGenerateColumns = false;

            RefreshData();
        }

        /// <summary>
        /// Appends rows without clearing the grid, so a second call would duplicate every line.
        /// Descriptive columns come from the goods record, while 数量 and 进价 come from the order
        /// line.
        /// </summary>
        private void RefreshData()
        {
            if (soldalixOrderList == null)
                return;
            if (soldalixOrderList.Count == 0)
                return;

            o_Goods oGoods;
            foreach (o_Soldalix_In_Order oItem in soldalixOrderList)
            {
                oGoods = biz_Goods.Query_oByID(oItem.商品ID.ToString());
                // A line whose goods ID has no record gets no row.
                if (oGoods == null)
                    continue;

                int iRow = dgv_Main.Rows.Add();
                dgv_Main.Rows[iRow].Cells["商品ID"].Value = oGoods.商品ID;
                dgv_Main.Rows[iRow].Cells["商家编码"].Value = oGoods.商家编码;
                dgv_Main.Rows[iRow].Cells["品名"].Value = oGoods.品名;
                dgv_Main.Rows[iRow].Cells["规格"].Value = oGoods.规格;
                dgv_Main.Rows[iRow].Cells["单位"].Value = oGoods.单位;
                dgv_Main.Rows[iRow].Cells["数量"].Value = oItem.数量;
                dgv_Main.Rows[iRow].Cells["进价"].Value = oItem.进价;
                dgv_Main.Rows[iRow].Cells["副单位"].Value = oGoods.副单位;
                dgv_Main.Rows[iRow].Cells["零售价"].Value = oGoods.零售价;
                dgv_Main.Rows[iRow].Cells["商品折扣"].Value = oGoods.商品折扣;
                dgv_Main.Rows[iRow].Cells["特价"].Value = oGoods.特价;
                dgv_Main.Rows[iRow].Cells["品牌"].Value = oGoods.品牌;
                dgv_Main.Rows[iRow].Cells["拼音码"].Value = oGoods.拼音码;
                dgv_Main.Rows[iRow].Cells["条码"].Value = oGoods.条码;
                dgv_Main.Rows[iRow].Cells["商品备注"].Value = oGoods.商品备注;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // An empty grid returns with no message.
            if (dgv_Main.Rows.Count == 0)
                return;

            if (_oSupplier == null)
            {
                MessageBox.Show("请先选择供应商！");
                return;
            }

            List<o_Soldalix_In_Order> oSoldalixList = new List<o_Soldalix_In_Order>();
            decimal dOrderTotal = 0;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                o_Soldalix_In_Order oSoldalix = new o_Soldalix_In_Order();
                // The saved lines are rebuilt from the grid, not from soldalixOrderList, so lines
                // skipped at load because their goods were not found never reach the order.
                oSoldalix.商品ID = Frame.DataType.strToInt(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());
                oSoldalix.进价 = Frame.DataType.strToDecimal(dgv_Main.Rows[i].Cells["进价"].Value.ToString());
                oSoldalix.数量 = Frame.DataType.strToDecimal(dgv_Main.Rows[i].Cells["数量"].Value.ToString());
                dOrderTotal += (oSoldalix.进价 * oSoldalix.数量);
                oSoldalixList.Add(oSoldalix);
            }

            o_Piao_In_Order oPiaoOrder = new o_Piao_In_Order();
            // The order number comes from Biz_Common.SelectMaxNum, keyed by this table name and
            // the current time.
            oPiaoOrder.票号 = Biz_Common.SelectMaxNum("表_票入货单", DateTime.Now);
            oPiaoOrder.供应商ID = _oSupplier.供应商ID;
            oPiaoOrder.录入日期 = DateTime.Now.Date;
            // Counts grid rows, so two rows with the same goods ID count as two.
            oPiaoOrder.品种数 = oSoldalixList.Count;
            oPiaoOrder.订单金额 = dOrderTotal;
            oPiaoOrder.操作员 = Frame.global_Set.sNowOperatorName;
            oPiaoOrder.备注 = "";
            oPiaoOrder.状态 = "已审核";
            // On failure, DialogResult stays None so the dialog remains open and the user can try
            // again.
            if (!biz_Piao_In_Order.save(oPiaoOrder, oSoldalixList))
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("票入货单生成失败，you");
                return;
            }

            MessageBox.Show("票入货单生成成功！");
            // OK tells the caller that an order was saved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // The button text holds the state. "选择" means no supplier is set, and it changes to
            // "清除" only after a supplier is returned.
            if (btn_供应商.Text == "选择")
            {
                Common.FrmD_ChooseSupplier frm = new Common.FrmD_ChooseSupplier();
                frm._Allow_添加供应商 = false;
                frm.ShowDialog();
                if (frm.oSupplier != null)
                {
                    _oSupplier = frm.oSupplier;                    
                    txt_供应商.Text = _oSupplier.名称;
                    btn_供应商.Text = "清除";
                }
            }
            else
            {
                _oSupplier = null;
                txt_供应商.Text = "";
                btn_供应商.Text = "选择";
            }
        }

        /// <summary>
        /// ProcessCmdKey runs before the focused control handles the key, so Enter triggers 生成 from
        /// anywhere in the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                btn_Ok.PerformClick();
                return true;
            }

            // Enter is consumed after triggering generation; other keys go on to normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// btn_Ok has DialogResult None, so a click does not close the form on its own. Closing is
        /// left to btn_Ok_Click. The grid is read-only, and users cannot add or delete rows.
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
            this.panel_查询条件 = new DevComponents.DotNetBar.PanelEx();
            this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_查询条件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Text = "生成";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 395);
            this.panel_Bottom.Size = new System.Drawing.Size(820, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(579, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(820, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(730, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(820, 40);
            this.lb_Caption.Text = "生成票入订单";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_查询条件);
            this.panel_Main.Size = new System.Drawing.Size(820, 439);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_查询条件, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // panel_查询条件
            // 
            this.panel_查询条件.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_查询条件.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_查询条件.Controls.Add(this.txt_供应商);
            this.panel_查询条件.Controls.Add(this.btn_供应商);
            this.panel_查询条件.Controls.Add(this.label1);
            this.panel_查询条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_查询条件.Location = new System.Drawing.Point(0, 0);
            this.panel_查询条件.Name = "panel_查询条件";
            this.panel_查询条件.Size = new System.Drawing.Size(820, 37);
            this.panel_查询条件.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_查询条件.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_查询条件.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_查询条件.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_查询条件.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_查询条件.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_查询条件.Style.GradientAngle = 90;
            this.panel_查询条件.TabIndex = 10;
            // 
            // txt_供应商
            // 
            this.txt_供应商.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_供应商.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_供应商.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_供应商.BackgroundStyle.Class = "";
            this.txt_供应商.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_供应商.Location = new System.Drawing.Point(58, 5);
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.Size = new System.Drawing.Size(118, 27);
            this.txt_供应商.TabIndex = 20;
            // 
            // btn_供应商
            // 
            this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商.Location = new System.Drawing.Point(181, 7);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(36, 24);
            this.btn_供应商.TabIndex = 19;
            this.btn_供应商.Text = "选择";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "供 应 商";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowDrop = true;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.商家编码,
            this.品名,
            this.规格,
            this.单位,
            this.数量,
            this.进价,
            this.副单位,
            this.零售价,
            this.商品折扣,
            this.特价,
            this.品牌,
            this.拼音码,
            this.条码,
            this.商品备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new System.Drawing.Point(0, 37);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(820, 358);
            this.dgv_Main.TabIndex = 11;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            this.商家编码.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 180;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 75;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 45;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N4";
            this.数量.DefaultCellStyle = dataGridViewCellStyle3;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N4";
            this.进价.DefaultCellStyle = dataGridViewCellStyle4;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            // 
            // 副单位
            // 
            this.副单位.DataPropertyName = "副单位";
            this.副单位.HeaderText = "副单位";
            this.副单位.Name = "副单位";
            this.副单位.ReadOnly = true;
            this.副单位.Width = 55;
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N4";
            this.零售价.DefaultCellStyle = dataGridViewCellStyle5;
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            this.零售价.Width = 60;
            // 
            // 商品折扣
            // 
            this.商品折扣.DataPropertyName = "商品折扣";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            this.商品折扣.DefaultCellStyle = dataGridViewCellStyle6;
            this.商品折扣.HeaderText = "商品折扣";
            this.商品折扣.Name = "商品折扣";
            this.商品折扣.ReadOnly = true;
            this.商品折扣.Width = 75;
            // 
            // 特价
            // 
            this.特价.DataPropertyName = "特价";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N4";
            this.特价.DefaultCellStyle = dataGridViewCellStyle7;
            this.特价.HeaderText = "特价";
            this.特价.Name = "特价";
            this.特价.ReadOnly = true;
            this.特价.Width = 60;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Width = 70;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 65;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            this.商品备注.Width = 120;
            // 
            // FrmD_PiaoInOrder
            // 
            this.ClientSize = new System.Drawing.Size(820, 479);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_PiaoInOrder";
            this.Text = "生成票入订单";
            this.Load += new System.EventHandler(this.FrmD_ChoosePiaoIn_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_查询条件.ResumeLayout(false);
            this.panel_查询条件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }        
    }
}
