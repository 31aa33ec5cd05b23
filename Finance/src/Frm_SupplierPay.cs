/*
 * Lists suppliers with their payable amounts, filtered by pinyin code, name prefix and a payable
 * condition, and lets the user pay the selected supplier inside the same window. RefreshData loads
 * the grid, and the grid's selection drives the embedded ledger form through i_供应商ID. Paying first
 * claims a busy state, then hosts a Frm_SuppliePiaoPay in panel_编辑窗口容器. Hiding that panel ends the
 * edit: it reloads the list if a payment was made and releases the busy state.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using System.Collections.Generic;

namespace Finance
{
    /// <summary>
    ///记录供应商往来的form
    /// </summary>
    public class Frm_SupplierPay : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Ledger form shown as a child inside panel_往来记录. It is created with the page, so
        /// RefreshData can call RefreshAll on it before Load has docked it.
        /// </summary>
        FrmQ_往来记录_应付 FrmQ往来记录应付 = new FrmQ_往来记录_应付();
        /// <summary>
        /// Supplier shown in the ledger; 0 means no row is selected or the list is empty.
        /// </summary>
        private int i_供应商ID;
        /// <summary>
        /// Kept after the edit panel hides so VisibleChanged can read _Is_已经收款 and FormClosing can
        /// close it.
        /// </summary>
        private Frm_SuppliePiaoPay _FrmPay;

        #region 构造函数
        public Frm_SupplierPay()
        {
            InitializeComponent();

            this.SetAll_双缓存();
            // Runs after InitializeComponent, so this size and position replace the designer's
            // ClientSize.
            this.Width = 200;
            this.Height = 50;
            this.Left = 1;
            this.Top = 100;
        }
        #endregion

        #region  事件

        #region Frm事件

        private void Frm_SupplierPay_Load(object sender, EventArgs e)
        {
            // Only the designer columns are shown; each binds to a table column through its
            // DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;

            // Index 0 is "全部", so the first query adds no payable filter.
            this.cb_应付额条件.SelectedIndex = 0;

            RefreshData();

            // A Form must have TopLevel off before it can be added to a control collection.
            this.FrmQ往来记录应付.TopLevel = false;
            this.FrmQ往来记录应付.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.panel_往来记录.Controls.Add(this.FrmQ往来记录应付);
            // When the ledger raises Boiled, the supplier list is reloaded.
            FrmQ往来记录应付.Boiled += new FrmQ_往来记录_应付.BoiledEventHandler(_作废_Boiled);
            FrmQ往来记录应付.Show();
            FrmQ往来记录应付.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        ///当作废后,刷新应付账款往来记录
        /// </summary>
        private void _作废_Boiled(object sender)
        {
            if (this.FrmQ往来记录应付 != null)
                this.RefreshData();
        }

        //查询
        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }
        //刷新显示
        private void RefreshData()
        {
            string sql = "";
            {
                System.Data.DataSet ds;

                // Prefix match with single quotes doubled: "A'b" becomes 名称 like 'A''b%'.
                if (this.txt_名称.Text.Trim() != "")
                {
                    sql += " and 名称 like '" + this.txt_名称.Text.Trim().Replace("'", "''") + "%'";
                }
                if (this.txt_拼音码.Text.Trim() != "")
                    sql += " and 拼音码 like '" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%'";

                // Must match the combo item text exactly. A row with 应付额 500 and 预付款 200 is kept
                // (300 > 0); with 200 and 200 it is dropped.
                if (this.cb_应付额条件.Text == "可用应付额")
                    sql += " and (应付额 - 预付款) > 0";

                // Each fragment starts with " and"; the joined string is passed to SelectByCond as
                // the condition.
                ds = new db_Supplier().SelectByCond(sql);

                // A null, table-less or empty result clears the grid and total and resets the
                // ledger to supplier 0.
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count <= 0)
                {
                    this.dgv_Main.DataSource = null;
                    this.txt_合计.Text = "";

                    this.i_供应商ID = 0;
                    this.FrmQ往来记录应付.RefreshAll(this.i_供应商ID);
                }
                else
                {
                    this.dgv_Main.DataSource = ds.Tables[0];
                    // For example, 3 rows whose 应付额 sum to 1200 give "共有3个供应商,应付总额1200" (the sum
                    // text comes from GetSumFrom_Dgv).
                    this.txt_合计.Text = "共有" 
                        + ds.Tables[0].Rows.Count + "个供应商,应付总额"
                        + CommFun.GetSumFrom_Dgv(this.dgv_Main, "应付额", "");
                }

                // The tool button gets the same summary as its end text.
                this.dgvToolButton1.TheEndText = this.txt_合计.Text;
            }
        }
        //point付款
        private void btn_付款_Click(object sender, EventArgs e)
        {
            string str_供应商ID;
            o_Supplier oo;
            int i_busy_供应商ID;

            if (this.dgv_Main.RowCount < 1)
                return;
            if (this.dgv_Main.SelectedRows.Count < 1)
                return;

            // Reads the hidden 供应商ID column, which is found by its Name.
            str_供应商ID = this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
            if (str_供应商ID.Trim() == "")
                return;

            oo = biz_Supplier.Query_oByID(str_供应商ID);
            if (oo == null)
                return;

            //判断忙状态
            i_busy_供应商ID = 0;
            // Returns true when another edit holds the busy state; it writes that supplier's ID
            // into i_busy_供应商ID for the message.
            if (Parameters.My_System.忙状态控制.TestBusy_收付款(Parameters.My_System.BusyState_收付款.收银_编辑中, oo.供应商ID, ref i_busy_供应商ID))
            {
                MessageBox.Show("无法编辑 供应商编号为：" + i_busy_供应商ID + "-的供应商的票据.\n因为该供应商的票据 正在修改!");
                return;
            }
            // This busy state stays held until panel_编辑窗口容器_VisibleChanged cancels it.
            if (Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.收银_编辑中, oo.供应商ID) == false)
            {
                MessageBox.Show("进入供应商编辑状态错误!");
                return;
            }

            // The panel is shrunk and undocked while the form is added, then docked to Fill once
            // the form is in place.
            this.panel_编辑窗口容器.Width = 1;
            this.panel_编辑窗口容器.Height = 1;
            this.panel_编辑窗口容器.Dock = DockStyle.None;
            this.panel_编辑窗口容器.Controls.Clear();
            this.panel_编辑窗口容器.Visible = true;

            this._FrmPay = new Frm_SuppliePiaoPay();
            this._FrmPay.TopLevel = false;
            this._FrmPay._oSupplier = oo;
            this._FrmPay.Show();
            this.panel_编辑窗口容器.Controls.Add(this._FrmPay);
            this._FrmPay.Dock = DockStyle.Fill;

            // The top bar is hidden during payment and shown again only when the edit panel hides.
            this.panel_Top.Visible = false;
            this.panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            this.panel_编辑窗口容器.Focus();
        }

        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // This handler also runs when the panel is shown; only the hide path ends the edit.
            if (this.panel_编辑窗口容器.Visible)
                return;

            this.panel_Top.Visible = true;

            // Reloads only when the payment form reports a payment.
            if (this._FrmPay != null && this._FrmPay._Is_已经收款)
                this.RefreshData();

            //退出针对供应商的 编辑模式
            if (Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.收银_编辑中) == false)
            {
                MessageBox.Show("退出供应商状态错误!");
                return;
            }
        }

        private void dgv_Main_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row runs the same path as the pay button.
            this.btn_付款.PerformClick();
        }

        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            // Each edit is passed through the special-character filter.
            this.txt_名称.Text = CommonBiz.To_过滤特殊字符(this.txt_名称.Text);
        }
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            this.txt_拼音码.Text = CommonBiz.To_过滤特殊字符(this.txt_拼音码.Text);
        }
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // No ledger refresh while it is hidden; chk_往来记录_CheckedChanged refreshes it when it
            // is shown.
            if (this.panel_往来记录.Visible == false)
                return;

            // A missing row or an empty ID cell maps to 0.
            if (this.dgv_Main.CurrentRow == null || this.dgv_Main.CurrentRow.Cells["供应商ID"].Value == null)
                this.i_供应商ID = 0;
            else
                this.i_供应商ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["供应商ID"].Value);

            this.FrmQ往来记录应付.RefreshAll(this.i_供应商ID);
        }

        //选择是否显示往来记录
        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            // The ledger and the totals footer take turns: only one of the two is visible at a
            // time.
            if (this.chk_往来记录.Checked == false)
            {
                this.panel_往来记录.Visible = false;
                this.panel_合计.Visible = true;
                return;
            }

            this.panel_往来记录.Visible = true;
            if (this.dgv_Main.CurrentRow == null || this.dgv_Main.CurrentRow.Cells["供应商ID"].Value == null)
                this.i_供应商ID = 0;
            else
                this.i_供应商ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["供应商ID"].Value);
            this.FrmQ往来记录应付.RefreshAll(this.i_供应商ID);
            this.panel_合计.Visible = false;
        }

        private void btn_查询异常_Click(object sender, EventArgs e)
        {
            FrmQ_查询异常应付 fq = new FrmQ_查询异常应付();
            fq.ShowDialog();
        }
        /// <summary>
        /// 控制:如果该窗口在编辑中，就不能退出
        /// </summary>
        private void Frm_SupplierPay_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing during payment first closes the payment form. If the edit panel is still
            // visible afterwards, the whole window stays open.
            if (this.panel_编辑窗口容器.Visible)
            {
                if (this._FrmPay != null)
                {
                    this._FrmPay.Close();
                    if (this.panel_编辑窗口容器.Visible)
                        e.Cancel = true;
                }
            }
        }
        #endregion

        #region control事件
        #endregion

        private void txt_拼音码_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in either search box runs the query directly.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                RefreshData();
            }
        }

        private void txt_名称_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                RefreshData();
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_名称;
        private DevComponents.DotNetBar.ButtonX btn_付款;
        private System.Windows.Forms.CheckBox chk_往来记录;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_List;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel_往来记录;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private DevComponents.DotNetBar.ButtonX btn_查询异常;
        private System.Windows.Forms.Panel panel_合计;
        /// <summary>
        /// Hidden column whose Name the handlers use to read the supplier ID.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 公司电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 法人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 已停用;
        /// <summary>
        /// Items are "全部" and "可用应付额"; RefreshData compares the text exactly.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_应付额条件;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel_编辑窗口容器 is added to the form itself and set to child index 0 last, so it is
        /// frontmost and covers the other panels when docked to Fill.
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
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_名称 = new Frame.TextNumBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_付款 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_List = new System.Windows.Forms.Panel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.公司电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.法人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel_合计 = new System.Windows.Forms.Panel();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_往来记录 = new System.Windows.Forms.Panel();
            this.chk_往来记录 = new System.Windows.Forms.CheckBox();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.btn_查询异常 = new DevComponents.DotNetBar.ButtonX();
            this.cb_应付额条件 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_合计.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(944, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(831, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(944, 40);
            this.lb_Caption.Text = "应付账款";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_应付额条件);
            this.panel_Main.Controls.Add(this.btn_查询异常);
            this.panel_Main.Controls.Add(this.chk_往来记录);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_拼音码);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.lb_拼音码);
            this.panel_Main.Controls.Add(this.lb_顾客名称);
            this.panel_Main.Controls.Add(this.btn_付款);
            this.panel_Main.Size = new System.Drawing.Size(944, 455);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(5, 9);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 37;
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(177, 10);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客名称.TabIndex = 35;
            this.lb_顾客名称.Text = "名称";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.AllowNegative = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(55, 5);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(106, 23);
            this.txt_拼音码.TabIndex = 34;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(216, 5);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(106, 23);
            this.txt_名称.TabIndex = 33;
            this.txt_名称.TextChanged += new System.EventHandler(this.txt_名称_TextChanged);
            this.txt_名称.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_名称_KeyDown);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(531, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(106, 23);
            this.btn_查询.TabIndex = 36;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_付款
            // 
            this.btn_付款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_付款.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_付款.Location = new System.Drawing.Point(819, 33);
            this.btn_付款.Name = "btn_付款";
            this.btn_付款.Size = new System.Drawing.Size(111, 36);
            this.btn_付款.TabIndex = 36;
            this.btn_付款.Text = "付款";
            this.btn_付款.Click += new System.EventHandler(this.btn_付款_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.panel_List);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.panel_往来记录);
            this.panel1.Location = new System.Drawing.Point(0, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(806, 422);
            this.panel1.TabIndex = 39;
            // 
            // panel_List
            // 
            this.panel_List.Controls.Add(this.dgv_Main);
            this.panel_List.Controls.Add(this.panel_合计);
            this.panel_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_List.Location = new System.Drawing.Point(0, 0);
            this.panel_List.Name = "panel_List";
            this.panel_List.Size = new System.Drawing.Size(806, 146);
            this.panel_List.TabIndex = 42;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.名称,
            this.应付额,
            this.预付款,
            this.联系电话,
            this.联系人,
            this.公司电话,
            this.地址,
            this.法人,
            this.帐号,
            this.供应商备注,
            this.拼音码,
            this.已停用});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(806, 121);
            this.dgv_Main.TabIndex = 32;
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            this.dgv_Main.DoubleClick += new System.EventHandler(this.dgv_Main_DoubleClick);
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            this.供应商ID.Width = 70;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 165;
            // 
            // 应付额
            // 
            this.应付额.DataPropertyName = "应付额";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Blue;
            this.应付额.DefaultCellStyle = dataGridViewCellStyle4;
            this.应付额.HeaderText = "应付额";
            this.应付额.Name = "应付额";
            this.应付额.ReadOnly = true;
            this.应付额.Width = 75;
            // 
            // 预付款
            // 
            this.预付款.DataPropertyName = "预付款";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.预付款.DefaultCellStyle = dataGridViewCellStyle5;
            this.预付款.HeaderText = "预付款";
            this.预付款.Name = "预付款";
            this.预付款.ReadOnly = true;
            this.预付款.Visible = false;
            this.预付款.Width = 75;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle6;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系人.DefaultCellStyle = dataGridViewCellStyle7;
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.ReadOnly = true;
            this.联系人.Width = 60;
            // 
            // 公司电话
            // 
            this.公司电话.DataPropertyName = "公司电话";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.公司电话.DefaultCellStyle = dataGridViewCellStyle8;
            this.公司电话.HeaderText = "公司电话";
            this.公司电话.Name = "公司电话";
            this.公司电话.ReadOnly = true;
            this.公司电话.Visible = false;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.地址.DefaultCellStyle = dataGridViewCellStyle9;
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            this.地址.Width = 120;
            // 
            // 法人
            // 
            this.法人.DataPropertyName = "法人";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.法人.DefaultCellStyle = dataGridViewCellStyle10;
            this.法人.HeaderText = "法人";
            this.法人.Name = "法人";
            this.法人.ReadOnly = true;
            this.法人.Visible = false;
            this.法人.Width = 70;
            // 
            // 帐号
            // 
            this.帐号.DataPropertyName = "账号";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.帐号.DefaultCellStyle = dataGridViewCellStyle11;
            this.帐号.HeaderText = "帐号";
            this.帐号.Name = "帐号";
            this.帐号.ReadOnly = true;
            this.帐号.Visible = false;
            // 
            // 供应商备注
            // 
            this.供应商备注.DataPropertyName = "供应商备注";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商备注.DefaultCellStyle = dataGridViewCellStyle12;
            this.供应商备注.HeaderText = "供应商备注";
            this.供应商备注.Name = "供应商备注";
            this.供应商备注.ReadOnly = true;
            this.供应商备注.Width = 120;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle13;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            this.拼音码.Width = 65;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.已停用.TrueValue = "已停用";
            this.已停用.Visible = false;
            this.已停用.Width = 70;
            // 
            // panel_合计
            // 
            this.panel_合计.Controls.Add(this.txt_合计);
            this.panel_合计.Controls.Add(this.label1);
            this.panel_合计.Controls.Add(this.dgvToolButton1);
            this.panel_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计.Location = new System.Drawing.Point(0, 121);
            this.panel_合计.Name = "panel_合计";
            this.panel_合计.Size = new System.Drawing.Size(806, 25);
            this.panel_合计.TabIndex = 33;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(200, 220, 255);
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(35, 5);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(704, 17);
            this.txt_合计.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 30;
            this.label1.Text = "合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(741, 1);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(61, 22);
            this.dgvToolButton1.TabIndex = 31;
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 146);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(806, 3);
            this.splitter1.TabIndex = 41;
            this.splitter1.TabStop = false;
            // 
            // panel_往来记录
            // 
            this.panel_往来记录.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_往来记录.Location = new System.Drawing.Point(0, 149);
            this.panel_往来记录.Name = "panel_往来记录";
            this.panel_往来记录.Size = new System.Drawing.Size(806, 273);
            this.panel_往来记录.TabIndex = 40;
            this.panel_往来记录.Visible = false;
            // 
            // chk_往来记录
            // 
            this.chk_往来记录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_往来记录.AutoSize = true;
            this.chk_往来记录.Location = new System.Drawing.Point(820, 85);
            this.chk_往来记录.Name = "chk_往来记录";
            this.chk_往来记录.Size = new System.Drawing.Size(110, 18);
            this.chk_往来记录.TabIndex = 40;
            this.chk_往来记录.Text = "往来记录";
            this.chk_往来记录.UseVisualStyleBackColor = true;
            this.chk_往来记录.CheckedChanged += new System.EventHandler(this.chk_往来记录_CheckedChanged);
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BackColor = System.Drawing.Color.Transparent;
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(579, 246);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(176, 55);
            this.panel_编辑窗口容器.TabIndex = 13;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_编辑窗口容器_VisibleChanged);
            // 
            // btn_查询异常
            // 
            this.btn_查询异常.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询异常.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查询异常.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询异常.Location = new System.Drawing.Point(819, 427);
            this.btn_查询异常.Name = "btn_查询异常";
            this.btn_查询异常.Size = new System.Drawing.Size(110, 23);
            this.btn_查询异常.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询异常.TabIndex = 41;
            this.btn_查询异常.Text = "查询异常";
            this.btn_查询异常.Click += new System.EventHandler(this.btn_查询异常_Click);
            // 
            // cb_应付额条件
            // 
            this.cb_应付额条件.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_应付额条件.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_应付额条件.FocusHighlightEnabled = true;
            this.cb_应付额条件.FormattingEnabled = true;
            this.cb_应付额条件.ItemHeight = 17;
            this.cb_应付额条件.Items.AddRange(new object[] {
            "全部",
            "可用应付额"});
            this.cb_应付额条件.Location = new System.Drawing.Point(328, 5);
            this.cb_应付额条件.Name = "cb_应付额条件";
            this.cb_应付额条件.Size = new System.Drawing.Size(197, 23);
            this.cb_应付额条件.TabIndex = 42;
            // 
            // Frm_SupplierPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 495);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_SupplierPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "应付账款";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_SupplierPay_FormClosing);
            this.Load += new System.EventHandler(this.Frm_SupplierPay_Load);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.panel_编辑窗口容器, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_合计.ResumeLayout(false);
            this.panel_合计.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
