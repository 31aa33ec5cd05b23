/*
 * Lets the user pick one sales order from a filtered grid and turn it into a sales document, which
 * the caller reads from _oPiaoOut after the dialog closes with OK. The filter state lives in the
 * controls: the date range in dtp_已审核, the chosen customer in txt_顾客.Tag, the chosen employee in
 * btn_业务员.Tag and the ticket text in txt_票号. Every filter change calls refresh_List已审核, which
 * rebuilds one query string from that state and rebinds the grid. OK (or Enter) reloads the
 * selected order by its ID and hands it to Mod_订单 to build the document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;


namespace Stock
{
    public class FrmD_从销售订单生成销售单 : FrmBaseDialog
    {
        public FrmD_从销售订单生成销售单()
        {
            InitializeComponent();
        }
        #region 公共属性
        /// <summary>
        /// 生成的销售单
        /// </summary>
        public o_Piao_Out _oPiaoOut;
        #endregion
        #region 加载方法
        /// <summary>
        /// 设置界面运行方式
        /// </summary>
        private void FrmD_从销售订单生成销售单_Load(object sender, EventArgs e)
        {
            // Turned off so the grid shows only the designer's sixteen columns, each bound by its
            // DataPropertyName, and ignores any other columns in the result table.
            dgv_订单审核.AutoGenerateColumns = false;
            #region 加载前三天记录
            // Replaces the designer's fixed range: the begin time is midnight three days back. If
            // it is now 14:30 on day D, the range runs from 00:00:00.000 on D-3 to 14:30 on D.
            dtp_已审核._BeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-3.0).ToString("yyyy-MM-dd") + " " + "00:00:00.000");
            dtp_已审核._EndDate = DateTime.Now;
            refresh_List已审核();
            #endregion
        }
        #endregion
        #region 日期及顾客条件改变
        private void btn_已审核查询_Click(object sender, EventArgs e)
        {
            refresh_List已审核();
        }
        /// <summary>
        /// 选择客户输入明细
        /// </summary>
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            // The button toggles. A non-empty customer text means a filter is set, so the click
            // clears it and requeries. An empty text opens the chooser instead.
            if (txt_顾客.Text != "")
            {
                txt_顾客.Text = "";
                txt_顾客.Tag = null;
                btn_顾客.Text = GetString(2118);
                refresh_List已审核();
            }
            else
            {
                FrmD_ChooseCustomer fCC = new FrmD_ChooseCustomer();
                if (fCC.ShowDialog() != DialogResult.OK)
                {
                    // On cancel the filter and grid stay as they were and no query runs.
                    return;
                }
                txt_顾客.Tag = fCC.oCustomer;
                txt_顾客.Text = fCC.oCustomer.顾客名称;
                btn_顾客.Text = GetString(19800);
                refresh_List已审核();
            }
        }
        #endregion
        #region 业务员选择事件
        /// <summary>
        /// 选择业务员
        /// </summary>
        private void btn_业务员_Click(object sender, EventArgs e)
        {
            string str_cond = GetString(29686);
            // In chain mode with a local employee ID set, an extra fragment built around that ID
            // narrows the employee list.
            if (global_Set.str_本机业务员ID != "" && global_Set.is_连锁模式)
            {
                str_cond = str_cond + GetString(29710) + global_Set.str_本机业务员ID + GetString(12554);
            }
            os_Employee oLe = biz_Employee.Query_osByCond(str_cond);
            //先初始化Menu
            Menu_业务员.Items.Clear();
            ToolStripMenuItem	Menu_All= new ToolStripMenuItem();
            Menu_All.Text =GetString(24970);
            Menu_All.Click +=new EventHandler(toolStripMenuItem_Click );
            if (oLe == null)
            {
                Menu_业务员.Items.AddRange(new ToolStripMenuItem[] { Menu_All });
            }
            else
            {
                // Slot 0 holds the "all" entry, so three employees give an array of four items.
                ToolStripMenuItem[] itemMenu = new ToolStripMenuItem[oLe.objs.Length +1];
                itemMenu [0] = Menu_All;
                for (int i = 0; i <oLe.objs.Length ; i++)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Text = oLe.objs[i].姓名;
                    item.Tag = oLe.objs[i];
                    item.Click+=new EventHandler(toolStripMenuItem_Click );
                    itemMenu[i + 1] = item;

                }
                Menu_业务员.Items.AddRange(itemMenu);
            }
            Menu_业务员.Show(btn_业务员,Menu_业务员.Width - btn_业务员.Width, Menu_业务员.Height);
            // This second Show call runs last and leaves the menu under the button's lower-left
            // corner.
            Menu_业务员.Show(btn_业务员, 1, btn_业务员.Height);
        }
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The "all" entry was built without a Tag, so oLe is null for it and the else branch
            // resets the button text and clears the employee filter.
            o_Employee oLe = (o_Employee)item.Tag;
            if (oLe != null)
            {
                btn_业务员.Text = oLe.姓名;
                btn_业务员.Tag = oLe;
                refresh_List已审核();
            }
            else
            {
                btn_业务员.Text = GetString(24904);
                btn_业务员.Tag = oLe;
                refresh_List已审核();
            }
        }
        #endregion
        #region 刷新单据表格1
        /// <summary>
        /// 刷新已审核dtg
        /// </summary>
        private void refresh_List已审核()
        {
            #region 初始化DataGridView
            // Clearing first means that a null or empty result leaves the grid blank rather than
            // showing the previous rows.
            dgv_订单审核.DataSource = null;
            #endregion
            #region 组织查询条件
            string str_cond = GetString(0);
            string[] cond = new string[6];
            cond[0] = str_cond;
            cond[1] = GetString(19806);
            cond[2] = dtp_已审核._strBeginDate;
            cond[3] = GetString(19838);
            cond[4] = dtp_已审核._strEndDate;
            cond[5] = GetString(6442);

            // The fragments are joined in a fixed order: the base condition, then the begin and
            // end dates from dtp_已审核, each between its own fragment. The later filters are
            // appended after this in the order written.
            str_cond = string.Concat(cond);

            if (txt_顾客.Tag != null)
            {
                str_cond += GetString(29316) + ((o_Customer)txt_顾客.Tag).顾客ID;
            }
            if (btn_业务员.Tag != null)
            {
                // The employee name goes through EscapeSql. The customer ID is appended as is.
                str_cond += GetString(52) + EscapeSql(((o_Employee)btn_业务员.Tag).姓名) + GetString(76);
            }
            if (txt_票号.Text != "")
            {
                // The same escaped ticket text is placed in two slots, each wrapped by its own
                // fragment, and the whole condition so far becomes condNo[0].
                string[] condNo = new string[6];
                condNo[0] = str_cond;
                condNo[1] = GetString(19900);
                condNo[2] = EscapeSql(txt_票号.Text);
                condNo[3] = GetString(19938);
                condNo[4] = EscapeSql(txt_票号.Text);
                condNo[5] = GetString(17948);
                str_cond = string.Concat(condNo);
            }
            // The store limit applies only when LimitLibID is nonzero and chain mode is on.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                str_cond += GetString(82) + global_Set.LimitLibID.ToString();
            }
            str_cond += GetString(29382);
            #endregion
            #region 查询结果放入DataGridView
            DataSet ds = new db_Piao_Out_Order().SelectPiao_销售订单管理(str_cond);

            if (ds == null)
            { return; }
            // The grid is bound only when rows exist, and only the first table of the DataSet is
            // used.
            if (ds.Tables[0].Rows.Count != 0)
            {
                dgv_订单审核.DataSource = ds.Tables[0];
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; O'Neil
        /// becomes O''Neil. A null input returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 查看刷选行是否小于1
            // Both checks show the same message: one for an empty grid and one for a grid with no
            // selected row.
            if (dgv_订单审核.RowCount < 1)
            {
                MessageBox.Show(GetString(20128));
                return;
            }
            if (dgv_订单审核.SelectedRows.Count < 1)
            {
                MessageBox.Show(GetString(20128));
                return;
            }
            #endregion
            bool reBool = false;
            int ID = -1;
            o_Piao_Out outOs =null;
            o_Piao_Out_Order oPiaoOrder = null;
            DataGridViewRow r = dgv_订单审核.SelectedRows[0];
            // Reads the hidden ID column by its Name, which InitializeComponent sets to the same
            // GetString(19316) value. This line expects the cell to have a value.
            ID = DataType.int_from_obj(r.Cells[GetString(19316)].Value.ToString());
            // Reloads the order from its ID instead of trusting the grid row, so an order that no
            // longer loads stops here with an error.
            oPiaoOrder = biz_Piao_Out_Order.Query_oByID(ID.ToString());
            if (oPiaoOrder == null)
            {
                MessageBox.Show(GetString(28416), GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A false return closes nothing and shows no message here; because btn_Ok's
            // DialogResult is None, the dialog stays open.
            reBool = Mod_订单.do_从销售订单生成销售单(oPiaoOrder, out outOs);
            if (!reBool)
            {
                return;
            }
            if (outOs == null)
            {
                MessageBox.Show(GetString(28454), GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Keeps the dialog open after a call that succeeded but produced no document.
                this.DialogResult = DialogResult.None;
                return;
            }
            // Set before DialogResult becomes OK, so a caller that sees OK can read the new
            // document.
            _oPiaoOut = outOs;
            MessageBox.Show(GetString(56002));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region ProcessCmdKey和输入框口令代用
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter anywhere in the dialog acts as OK and is consumed here. Other keys go on to
            // normal handling.
            if (keyData == Keys.Return)
            {
                btn_Ok.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Every caption, name and query fragment in this form comes from this lookup by integer
        /// id.
        /// </summary>
        private static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panel_查询条件;
        /// <summary>
        /// Shows the query result; its selected row drives btn_Ok_Click.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_网上订单状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_网上订单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_已审核查询;
        private Common.DateInterval dtp_已审核;
        /// <summary>
        /// Its Tag holds the chosen o_Customer, and null means no customer filter.
        /// </summary>
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Its Tag holds the chosen o_Employee, and null means all employees.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_业务员;
        private System.Windows.Forms.ContextMenuStrip Menu_业务员;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_所有业务员;
        private System.Windows.Forms.ToolStripMenuItem tttToolStripMenuItem;

        /// <summary>
        /// Disposes the designer's component container, which owns the context menu and txt_顾客,
        /// before the base dialog disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btn_Ok is set to DialogResult None here so that only btn_Ok_Click
        /// decides when the dialog closes, and the ID column's Name must stay equal to the key read
        /// in btn_Ok_Click.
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
            this.panel_查询条件 = new DevComponents.DotNetBar.PanelEx();
            this.btn_业务员 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_已审核查询 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_已审核 = new Common.DateInterval();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_订单审核 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.订单审核_订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_门店ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_网上订单状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_网上订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menu_业务员 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_所有业务员 = new System.Windows.Forms.ToolStripMenuItem();
            this.tttToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_查询条件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单审核)).BeginInit();
            this.Menu_业务员.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Text = GetString(19146);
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
            this.lb_Caption.Text = GetString(55928);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_订单审核);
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
            this.panel_Main.Controls.SetChildIndex(this.dgv_订单审核, 0);
            // 
            // panel_查询条件
            // 
            this.panel_查询条件.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_查询条件.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_查询条件.Controls.Add(this.btn_业务员);
            this.panel_查询条件.Controls.Add(this.label6);
            this.panel_查询条件.Controls.Add(this.txt_票号);
            this.panel_查询条件.Controls.Add(this.label8);
            this.panel_查询条件.Controls.Add(this.btn_已审核查询);
            this.panel_查询条件.Controls.Add(this.dtp_已审核);
            this.panel_查询条件.Controls.Add(this.txt_顾客);
            this.panel_查询条件.Controls.Add(this.btn_顾客);
            this.panel_查询条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_查询条件.Location = new System.Drawing.Point(0, 0);
            this.panel_查询条件.Name = GetString(19170);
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
            // btn_业务员
            // 
            this.btn_业务员.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_业务员.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_业务员.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_业务员.Location = new System.Drawing.Point(729, 6);
            this.btn_业务员.Name = GetString(10072);
            this.btn_业务员.Size = new System.Drawing.Size(89, 23);
            this.btn_业务员.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_业务员.TabIndex = 75;
            this.btn_业务员.Text = GetString(24904);
            this.btn_业务员.Click += new System.EventHandler(this.btn_业务员_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 10);
            this.label6.Name = GetString(9686);
            this.label6.Size = new System.Drawing.Size(21, 14);
            this.label6.TabIndex = 74;
            this.label6.Text = GetString(19194);
            // 
            // txt_票号
            // 
            this.txt_票号.Border.Class = GetString(3626);
            this.txt_票号.FocusHighlightEnabled = true;
            this.txt_票号.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_票号.Location = new System.Drawing.Point(546, 6);
            this.txt_票号.Name = GetString(10240);
            this.txt_票号.Size = new System.Drawing.Size(100, 23);
            this.txt_票号.TabIndex = 73;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(469, 10);
            this.label8.Name = GetString(5622);
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 72;
            this.label8.Text = GetString(24868);
            // 
            // btn_已审核查询
            // 
            this.btn_已审核查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_已审核查询.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btn_已审核查询.Location = new System.Drawing.Point(646, 3);
            this.btn_已审核查询.Name = GetString(24882);
            this.btn_已审核查询.Size = new System.Drawing.Size(83, 30);
            this.btn_已审核查询.TabIndex = 71;
            this.btn_已审核查询.Text = GetString(5224);
            this.btn_已审核查询.Click += new System.EventHandler(this.btn_已审核查询_Click);
            // 
            // dtp_已审核
            // 
            this.dtp_已审核._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_已审核._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_已审核._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_已审核._IsHorizontal = true;
            this.dtp_已审核.BackColor = System.Drawing.Color.Transparent;
            this.dtp_已审核.Font = new System.Drawing.Font(GetString(2064), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_已审核.Location = new System.Drawing.Point(24, 6);
            this.dtp_已审核.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_已审核.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_已审核.Name = GetString(19226);
            this.dtp_已审核.Size = new System.Drawing.Size(320, 23);
            this.dtp_已审核.TabIndex = 70;
            // 
            // txt_顾客
            // 
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Gray;
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.LineColor = System.Drawing.Color.Gray;
            this.txt_顾客.Location = new System.Drawing.Point(389, 8);
            this.txt_顾客.Name = GetString(2002);
            this.txt_顾客.Size = new System.Drawing.Size(80, 19);
            this.txt_顾客.TabIndex = 69;
            // 
            // btn_顾客
            // 
            this.btn_顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_顾客.Location = new System.Drawing.Point(344, 10);
            this.btn_顾客.Name = GetString(10138);
            this.btn_顾客.Size = new System.Drawing.Size(45, 15);
            this.btn_顾客.TabIndex = 68;
            this.btn_顾客.Text = GetString(2118);
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            // 
            // dgv_订单审核
            // 
            this.dgv_订单审核.AllowUserToAddRows = false;
            this.dgv_订单审核.AllowUserToDeleteRows = false;
            this.dgv_订单审核.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_订单审核.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(GetString(2064), 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_订单审核.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_订单审核.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_订单审核.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单审核_订单票ID,
            this.订单审核_顾客ID,
            this.订单审核_录入日期,
            this.订单审核_票号,
            this.订单审核_品种数,
            this.订单审核_订单金额,
            this.订单审核_顾客名称,
            this.订单审核_经办人,
            this.订单审核_操作员,
            this.订单审核_单据号,
            this.订单审核_备注,
            this.订单审核_交货日期,
            this.订单审核_门店ID,
            this.订单审核_状态,
            this.订单审核_网上订单状态,
            this.订单审核_网上订单});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(GetString(2064), 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_订单审核.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_订单审核.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_订单审核.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_订单审核.Location = new System.Drawing.Point(0, 37);
            this.dgv_订单审核.Name = GetString(19296);
            this.dgv_订单审核.ReadOnly = true;
            this.dgv_订单审核.RowHeadersWidth = 25;
            this.dgv_订单审核.RowTemplate.Height = 23;
            this.dgv_订单审核.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_订单审核.ShowCellToolTips = false;
            this.dgv_订单审核.Size = new System.Drawing.Size(820, 358);
            this.dgv_订单审核.TabIndex = 11;
            // 
            // 订单审核_订单票ID
            // 
            this.订单审核_订单票ID.DataPropertyName = GetString(1756);
            this.订单审核_订单票ID.HeaderText = GetString(1756);
            this.订单审核_订单票ID.Name = GetString(19316);
            this.订单审核_订单票ID.ReadOnly = true;
            this.订单审核_订单票ID.Visible = false;
            // 
            // 订单审核_顾客ID
            // 
            this.订单审核_顾客ID.DataPropertyName = GetString(23038);
            this.订单审核_顾客ID.HeaderText = GetString(23038);
            this.订单审核_顾客ID.Name = GetString(24422);
            this.订单审核_顾客ID.ReadOnly = true;
            this.订单审核_顾客ID.ToolTipText = GetString(23038);
            this.订单审核_顾客ID.Visible = false;
            // 
            // 订单审核_录入日期
            // 
            this.订单审核_录入日期.DataPropertyName = GetString(2146);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.订单审核_录入日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.订单审核_录入日期.HeaderText = GetString(2146);
            this.订单审核_录入日期.Name = GetString(19364);
            this.订单审核_录入日期.ReadOnly = true;
            this.订单审核_录入日期.Width = 80;
            // 
            // 订单审核_票号
            // 
            this.订单审核_票号.DataPropertyName = GetString(2098);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.订单审核_票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.订单审核_票号.HeaderText = GetString(2098);
            this.订单审核_票号.Name = GetString(19386);
            this.订单审核_票号.ReadOnly = true;
            this.订单审核_票号.ToolTipText = GetString(19404);
            // 
            // 订单审核_品种数
            // 
            this.订单审核_品种数.DataPropertyName = GetString(1654);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.订单审核_品种数.DefaultCellStyle = dataGridViewCellStyle6;
            this.订单审核_品种数.HeaderText = GetString(1654);
            this.订单审核_品种数.Name = GetString(19438);
            this.订单审核_品种数.ReadOnly = true;
            this.订单审核_品种数.ToolTipText = GetString(1654);
            this.订单审核_品种数.Width = 55;
            // 
            // 订单审核_订单金额
            // 
            this.订单审核_订单金额.DataPropertyName = GetString(1684);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = GetString(19458);
            this.订单审核_订单金额.DefaultCellStyle = dataGridViewCellStyle7;
            this.订单审核_订单金额.HeaderText = GetString(1684);
            this.订单审核_订单金额.Name = GetString(19470);
            this.订单审核_订单金额.ReadOnly = true;
            this.订单审核_订单金额.Width = 75;
            // 
            // 订单审核_顾客名称
            // 
            this.订单审核_顾客名称.DataPropertyName = GetString(2106);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.订单审核_顾客名称.DefaultCellStyle = dataGridViewCellStyle8;
            this.订单审核_顾客名称.HeaderText = GetString(2118);
            this.订单审核_顾客名称.Name = GetString(24444);
            this.订单审核_顾客名称.ReadOnly = true;
            this.订单审核_顾客名称.Width = 165;
            // 
            // 订单审核_经办人
            // 
            this.订单审核_经办人.DataPropertyName = GetString(2126);
            this.订单审核_经办人.HeaderText = GetString(2126);
            this.订单审核_经办人.Name = GetString(19530);
            this.订单审核_经办人.ReadOnly = true;
            this.订单审核_经办人.Visible = false;
            this.订单审核_经办人.Width = 70;
            // 
            // 订单审核_操作员
            // 
            this.订单审核_操作员.DataPropertyName = GetString(2136);
            this.订单审核_操作员.HeaderText = GetString(2136);
            this.订单审核_操作员.Name = GetString(19550);
            this.订单审核_操作员.ReadOnly = true;
            this.订单审核_操作员.Visible = false;
            this.订单审核_操作员.Width = 70;
            // 
            // 订单审核_单据号
            // 
            this.订单审核_单据号.DataPropertyName = GetString(10218);
            this.订单审核_单据号.HeaderText = GetString(10218);
            this.订单审核_单据号.Name = GetString(19570);
            this.订单审核_单据号.ReadOnly = true;
            this.订单审核_单据号.ToolTipText = GetString(10218);
            // 
            // 订单审核_备注
            // 
            this.订单审核_备注.DataPropertyName = GetString(2176);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.订单审核_备注.DefaultCellStyle = dataGridViewCellStyle9;
            this.订单审核_备注.HeaderText = GetString(2176);
            this.订单审核_备注.Name = GetString(19590);
            this.订单审核_备注.ReadOnly = true;
            this.订单审核_备注.ToolTipText = GetString(2176);
            this.订单审核_备注.Visible = false;
            // 
            // 订单审核_交货日期
            // 
            this.订单审核_交货日期.DataPropertyName = GetString(2164);
            dataGridViewCellStyle10.Format = "yyyy-MM-dd";
            dataGridViewCellStyle10.NullValue = null;
            this.订单审核_交货日期.DefaultCellStyle = dataGridViewCellStyle10;
            this.订单审核_交货日期.HeaderText = GetString(2164);
            this.订单审核_交货日期.Name = GetString(19608);
            this.订单审核_交货日期.ReadOnly = true;
            this.订单审核_交货日期.Visible = false;
            this.订单审核_交货日期.Width = 80;
            // 
            // 订单审核_门店ID
            // 
            this.订单审核_门店ID.DataPropertyName = GetString(19690);
            this.订单审核_门店ID.HeaderText = GetString(19690);
            this.订单审核_门店ID.Name = GetString(19702);
            this.订单审核_门店ID.ReadOnly = true;
            this.订单审核_门店ID.Visible = false;
            // 
            // 订单审核_状态
            // 
            this.订单审核_状态.DataPropertyName = GetString(1856);
            this.订单审核_状态.HeaderText = GetString(1856);
            this.订单审核_状态.Name = GetString(19724);
            this.订单审核_状态.ReadOnly = true;
            this.订单审核_状态.Visible = false;
            // 
            // 订单审核_网上订单状态
            // 
            this.订单审核_网上订单状态.DataPropertyName = GetString(23460);
            this.订单审核_网上订单状态.HeaderText = GetString(23460);
            this.订单审核_网上订单状态.Name = GetString(24466);
            this.订单审核_网上订单状态.ReadOnly = true;
            this.订单审核_网上订单状态.Visible = false;
            // 
            // 订单审核_网上订单
            // 
            this.订单审核_网上订单.DataPropertyName = GetString(23502);
            this.订单审核_网上订单.HeaderText = GetString(23502);
            this.订单审核_网上订单.Name = GetString(24492);
            this.订单审核_网上订单.ReadOnly = true;
            this.订单审核_网上订单.Visible = false;
            // 
            // Menu_业务员
            // 
            this.Menu_业务员.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_所有业务员,
            this.tttToolStripMenuItem});
            this.Menu_业务员.Name = GetString(24918);
            this.Menu_业务员.Size = new System.Drawing.Size(145, 48);
            // 
            // MenuItem_所有业务员
            // 
            this.MenuItem_所有业务员.Name = GetString(24938);
            this.MenuItem_所有业务员.Size = new System.Drawing.Size(144, 22);
            this.MenuItem_所有业务员.Text = GetString(24970);
            // 
            // tttToolStripMenuItem
            // 
            this.tttToolStripMenuItem.Name = GetString(24988);
            this.tttToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.tttToolStripMenuItem.Text = GetString(25032);
            // 
            // FrmD_从销售订单生成销售单
            // 
            this.ClientSize = new System.Drawing.Size(820, 479);
            this.Font = new System.Drawing.Font(GetString(2064), 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = GetString(55944);
            this.Text = GetString(55978);
            this.Load += new System.EventHandler(this.FrmD_从销售订单生成销售单_Load);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_查询条件.ResumeLayout(false);
            this.panel_查询条件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单审核)).EndInit();
            this.Menu_业务员.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
