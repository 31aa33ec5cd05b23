/*
 * Lists sales orders whose status is '订单[全部转化]' and lets the user move selected ones to '订单[完结]'.
 * The query can be narrowed to one customer and one salesperson, taken from the Tag of two label
 * controls that the Load handler fills from _oCustomer and _oEmployee. In chain mode it can also
 * be narrowed to one library ID. Refresh_Data runs the query and binds the first table of the
 * result to the grid, then writes a count, item total and amount total into the summary box. The
 * finish button reloads each selected order, checks its status and busy lock, saves the new status
 * and drops its row, then recomputes the summary from the rows left in the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using RightManage;
using Parameters;

namespace Stock
{
    public class FrmD_已全部转化的销售订单 : FrmBaseFrame
    {
        #region 系统化参数
        /// <summary>
        /// Set by the caller before the form loads; when non-null, the customer field is shown and
        /// the query filters on its 顾客ID.
        /// </summary>
        public o_Customer _oCustomer;    //客户
        /// <summary>
        /// Set by the caller before the form loads; when non-null, the salesperson field is shown
        /// and the query filters on its 姓名.
        /// </summary>
        public o_Employee _oEmployee;    //业务员
        #endregion

        #region ==================   P_Load 转化完成订单列表  ===================
        List<o_Piao_Out_Order> lst_oPiao_Out_Order = new List<o_Piao_Out_Order>();  //销售订单
        /// <summary>
        ///  加载 转化完成订单列表
        /// </summary>
        /// <returns></returns>
        public Boolean Load_lst_转化完成订单()
        {
            // Each condition starts with " and " so it can follow the fixed status condition in
            // the SQL template.
            String q_订单Where = ""; //查询条件

            if (txt_顾客.Tag != null)
            {
                //客户查询条件
                q_订单Where += " and pi.顾客ID=" + (txt_顾客.Tag as o_Customer).顾客ID;
            }
            if (txt_业务员.Tag != null)
            {
                //业务员查询条件
                String q_姓名 = (txt_业务员.Tag as o_Employee).姓名;
                // Single quotes are doubled so the name stays one SQL literal, e.g. O'Neil becomes
                // 'O''Neil'.
                q_订单Where += " and pi.业务员='" + (q_姓名 == null ? null : q_姓名.Replace("'", "''")) + "'";
            }
            //连锁
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                // Added only when a library limit is set and chain mode is on.
                q_订单Where += " and pi.库ID=" + Frame.global_Set.LimitLibID.ToString();
            }

            String q_订单Sql = "select pi.* from V_Piao_Out_Order pi where pi.状态='订单[全部转化]' #订单Where#";
            // With no filters the placeholder becomes empty and only the status condition remains.
            q_订单Sql = q_订单Sql.Replace("#订单Where#", q_订单Where);

            // The result goes into the shared field oPiao_Out_Order, which Refresh_Data binds;
            // only a null result counts as failure.
            oPiao_Out_Order = new db_Piao_Out_Order().SelectPiao_可转化完成的销售订单(q_订单Sql);
            if (oPiao_Out_Order == null)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region ================    P_Refresh_Data 加载数据   ======================
        private void Refresh_Data()
        {
            // On failure the grid is cleared but the summary text keeps its old value.
            if (Load_lst_转化完成订单())
            {
                //订单列表
                dgv_已全部转化订单.DataSource = oPiao_Out_Order.Tables[0];
                //统计文本框
                this.txt_明细合计.Text = "共"
                      + dgv_已全部转化订单.Rows.Count.ToString()
                      + "张销售订单，"
                      + "其中 品种总数：" + Frame.CommFun.GetSumFrom_Dgv(dgv_已全部转化订单, "品种数", "").ToString()
                      + "   总金额:" + Frame.CommFun.GetSumFrom_Dgv(dgv_已全部转化订单, "订单金额", "").ToString();
            }
            else
            {
                dgv_已全部转化订单.DataSource = null;
            }
        }//func_end ::  Refresh_Data
        #endregion

        /// <summary>
        /// Holds the last query result, written by Load_lst_转化完成订单 and read by Refresh_Data.
        /// </summary>
        DataSet oPiao_Out_Order = new DataSet();   //订单列表数据里
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_已全部转化的销售订单()
        {
            InitializeComponent();
        }


        #region ================  事件  ================

        /// <summary>
        /// 记载样式
        /// </summary>
        private void FrmD_已全部转化的销售订单_Load(object sender, EventArgs e)
        {
            // Must be set before binding so only the designer columns show; they pick their table
            // column by DataPropertyName.
            dgv_已全部转化订单.AutoGenerateColumns = false;
            //顾客指定时显示
            if (_oCustomer != null)
            {
                lb_顾客.Visible = txt_顾客.Visible = true;
                txt_顾客.Text = _oCustomer.顾客名称;
                // The query reads Tag, so it must be set before Refresh_Data runs below.
                txt_顾客.Tag = _oCustomer;
            }
            //业务员指定时显示
            if (_oEmployee != null)
            {
                lb_业务员.Visible = txt_业务员.Visible = true;
                txt_业务员.Text = _oEmployee.姓名;
                txt_业务员.Tag = _oEmployee;
            }

            // Query errors are shown in a message box and the form stays open.
            try
            {
                //加载数据
                Refresh_Data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }//func_end ::  FrmD_已全部转化的销售订单_Load

        //清理完结
        private void btn_完成_Click(object sender, EventArgs e)
        {
            int total_品种数 = 0;
            decimal total_订单金额 = 0;
            int jieshu;

            #region === 判断选中不能为空 ======
            jieshu = dgv_已全部转化订单.SelectedRows.Count;
            if (jieshu < 1)
            {
                MessageBox.Show("请先选择要清理完结的订单!");
                return;
            }
            if (MessageBox.Show("确定要清理完结选中的" + jieshu.ToString() + "张订单吗?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            #endregion

            //重置选中数
            for (int i = dgv_已全部转化订单.SelectedRows.Count; i > 0; i--)
            {
                // Walks SelectedRows from the end, so index i-1 stays valid as each removed row
                // shrinks the collection; with 3 selected it reads indexes 2, 1, 0.
                String id = dgv_已全部转化订单.SelectedRows[i - 1].Cells["订单票ID"].Value.ToString();
                //实体化
                o_Piao_Out_Order zd_oPiao_Out_Order = biz_Piao_Out_Order.Query_oByID(id);
                if (zd_oPiao_Out_Order == null)
                {
                    // Each failure returns at once; orders saved in earlier passes stay finished,
                    // their rows stay removed, and the summary is not updated.
                    MessageBox.Show("订单不存在,请刷新界面!");
                    return;
                }
                //验证在分布式中是否已经完结
                if (zd_oPiao_Out_Order.状态 != "订单[全部转化]")
                {
                    MessageBox.Show("订单状态:" + zd_oPiao_Out_Order.状态);
                    return;
                }
                //检查忙状态
                int zd_忙ID = 0;
                // When the order is busy, TestBusy_票 returns true and sets zd_忙ID, which is shown
                // to the user.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.进销存_销售订单, zd_oPiao_Out_Order.订单票ID, ref zd_忙ID))
                {
                    MessageBox.Show("订单正忙(" + zd_忙ID + "),请稍后再试!");
                    return;
                }
                //修改票状态  处理"完结"
                zd_oPiao_Out_Order.状态 = "订单[完结]";
                // The previous status is passed together with the changed entity; on a false
                // result the loop stops.
                if (!biz_Piao_Out_Order.Modify(zd_oPiao_Out_Order, "订单[全部转化]"))
                {
                    MessageBox.Show("清理完结失败!");
                    return;
                }
                // The row is removed only after the save succeeds.
                this.dgv_已全部转化订单.Rows.RemoveAt(dgv_已全部转化订单.SelectedRows[i - 1].Index);
            }

            // With no rows left, the summary is blanked instead of showing zeros.
            if (dgv_已全部转化订单.Rows.Count < 1)
            {
                this.txt_明细合计.Text = "";
                return;
            }
            // The totals are rebuilt by parsing the cells of the rows that remain. Format "0.##"
            // drops trailing zeros, so 120.50 shows as 120.5.
            for (int j = 0; j < dgv_已全部转化订单.Rows.Count; j++)
            {
                total_品种数 += int.Parse(dgv_已全部转化订单.Rows[j].Cells["品种数"].Value.ToString());
                total_订单金额 += decimal.Parse(dgv_已全部转化订单.Rows[j].Cells["订单金额"].Value.ToString());
            }
            //统计文本框
            this.txt_明细合计.Text = "共"
                  + dgv_已全部转化订单.Rows.Count
                  + "张销售订单，"
                  + "其中 品种总数：" + total_品种数.ToString("0.##") + "   总金额:" + total_订单金额.ToString("0.##");
        }//func_end ::  btn_完成_Click

        /// <summary>
        /// 全选
        /// </summary>
        private void btn_全选_Click(object sender, EventArgs e)
        {
            // Marks every row selected so the finish button handles the whole list.
            if (dgv_已全部转化订单.Rows.Count == 0)
            { return; }
            for (int i = 0; i < dgv_已全部转化订单.Rows.Count; i++)
            {
                dgv_已全部转化订单.Rows[i].Selected = true;
            }
        }//func_end ::  btn_全选_Click

        #endregion


        #region Windows Form Designer generated code
        
        #region ============   Dispose()   ============
        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(Boolean disposing)
        {
            // Only managed components are released when disposing is true; the base form still
            // disposes in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region ============   InitializeComponent  ============
        
        /// <summary>
        /// Container for designer components such as the label lines and the summary box, disposed
        /// in Dispose.
        /// </summary>
        private IContainer components;
        #region ========   成员   ========
        private PanelEx panelEx1;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_已全部转化订单;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.ButtonX btn_完成;
        private DevComponents.DotNetBar.ButtonX btn_全选;
        private Frame.MyControls.LableLine txt_顾客;
        private System.Windows.Forms.Label lb_业务员;
        private System.Windows.Forms.Label lb_顾客;
        private Frame.MyControls.LableLine txt_业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        

        #endregion

        


        /// <summary> Required method for Designer support - do not modify
        /// the contents of this method with the code editor. </summary>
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_业务员 = new System.Windows.Forms.Label();
            this.lb_顾客 = new System.Windows.Forms.Label();
            this.txt_业务员 = new Frame.MyControls.LableLine(this.components);
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_已全部转化订单 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.btn_完成 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全选 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_已全部转化订单)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_全选);
            this.panel_Main.Controls.Add(this.btn_完成);
            this.panel_Main.Controls.Add(this.dgvToolButton1);
            this.panel_Main.Controls.Add(this.dgv_已全部转化订单);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_明细合计);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Size = new System.Drawing.Size(847, 504);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(757, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(847, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lb_Caption.Size = new System.Drawing.Size(847, 40);
            this.lb_Caption.Text = "已全部转化的销售订单";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lb_业务员);
            this.panelEx1.Controls.Add(this.lb_顾客);
            this.panelEx1.Controls.Add(this.txt_业务员);
            this.panelEx1.Controls.Add(this.txt_顾客);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(847, 46);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btn_全选
            // 
            this.btn_全选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全选.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_全选.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_全选.Location = new System.Drawing.Point(770, 98);
            this.btn_全选.Name = "btn_全选";
            this.btn_全选.Size = new System.Drawing.Size(65, 23);
            this.btn_全选.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_全选.TabIndex = 67;
            this.btn_全选.Text = "全选";
            this.btn_全选.Click += new System.EventHandler(this.btn_全选_Click);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_已全部转化订单;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(686, 480);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(66, 24);
            this.dgvToolButton1.TabIndex = 49;
            this.dgvToolButton1.Text = "表格工具";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // txt_顾客
            // 
            this.txt_顾客.BackColor = System.Drawing.Color.Transparent;
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.LineColor = System.Drawing.Color.Black;
            this.txt_顾客.Location = new System.Drawing.Point(72, 14);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(217, 20);
            this.txt_顾客.TabIndex = 66;
            this.txt_顾客.Visible = false;
            // 
            // lb_顾客
            // 
            this.lb_顾客.AutoSize = true;
            this.lb_顾客.Location = new System.Drawing.Point(17, 20);
            this.lb_顾客.Name = "lb_顾客";
            this.lb_顾客.Size = new System.Drawing.Size(49, 14);
            this.lb_顾客.TabIndex = 67;
            this.lb_顾客.Text = "客户名称";
            this.lb_顾客.Visible = false;
            // 
            // txt_业务员
            // 
            this.txt_业务员.BackColor = System.Drawing.Color.Transparent;
            this.txt_业务员.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_业务员.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_业务员.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_业务员.BackgroundStyle.Class = "";
            this.txt_业务员.LineColor = System.Drawing.Color.Black;
            this.txt_业务员.Location = new System.Drawing.Point(376, 14);
            this.txt_业务员.Name = "txt_业务员";
            this.txt_业务员.Size = new System.Drawing.Size(104, 20);
            this.txt_业务员.TabIndex = 66;
            this.txt_业务员.Visible = false;
            // 
            // lb_业务员
            // 
            this.lb_业务员.AutoSize = true;
            this.lb_业务员.Location = new System.Drawing.Point(307, 20);
            this.lb_业务员.Name = "lb_业务员";
            this.lb_业务员.Size = new System.Drawing.Size(63, 14);
            this.lb_业务员.TabIndex = 67;
            this.lb_业务员.Text = "专属业务员";
            this.lb_业务员.Visible = false;
            // 
            // btn_完成
            // 
            this.btn_完成.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_完成.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_完成.Location = new System.Drawing.Point(758, 47);
            this.btn_完成.Name = "btn_完成";
            this.btn_完成.Size = new System.Drawing.Size(86, 36);
            this.btn_完成.TabIndex = 66;
            this.btn_完成.Text = "清理完结";
            this.btn_完成.Click += new System.EventHandler(this.btn_完成_Click);
            // 
            // dgv_已全部转化订单
            // 
            this.dgv_已全部转化订单.AllowDrop = true;
            this.dgv_已全部转化订单.AllowUserToAddRows = false;
            this.dgv_已全部转化订单.AllowUserToDeleteRows = false;
            this.dgv_已全部转化订单.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_已全部转化订单.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_已全部转化订单.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_已全部转化订单.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_已全部转化订单.ColumnHeadersHeight = 30;
            this.dgv_已全部转化订单.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_已全部转化订单.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单票ID,
            this.票号,
            this.顾客,
            this.品种数,
            this.订单金额,
            this.经办人,
            this.操作员,
            this.录入日期,
            this.交货日期,
            this.备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_已全部转化订单.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_已全部转化订单.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_已全部转化订单.Location = new System.Drawing.Point(3, 47);
            this.dgv_已全部转化订单.Name = "dgv_已全部转化订单";
            this.dgv_已全部转化订单.ReadOnly = true;
            this.dgv_已全部转化订单.RowHeadersWidth = 25;
            this.dgv_已全部转化订单.RowTemplate.Height = 23;
            this.dgv_已全部转化订单.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_已全部转化订单.Size = new System.Drawing.Size(749, 427);
            this.dgv_已全部转化订单.TabIndex = 46;
            // 
            // 订单票ID
            // 
            this.订单票ID.DataPropertyName = "订单票ID";
            this.订单票ID.HeaderText = "订单票ID";
            this.订单票ID.Name = "订单票ID";
            this.订单票ID.ReadOnly = true;
            this.订单票ID.Visible = false;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle4;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 顾客
            // 
            this.顾客.DataPropertyName = "顾客";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客.DefaultCellStyle = dataGridViewCellStyle5;
            this.顾客.HeaderText = "顾客";
            this.顾客.Name = "顾客";
            this.顾客.ReadOnly = true;
            this.顾客.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数.DefaultCellStyle = dataGridViewCellStyle6;
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            this.品种数.Width = 65;
            // 
            // 订单金额
            // 
            this.订单金额.DataPropertyName = "订单金额";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.订单金额.DefaultCellStyle = dataGridViewCellStyle7;
            this.订单金额.HeaderText = "订单金额";
            this.订单金额.Name = "订单金额";
            this.订单金额.ReadOnly = true;
            // 
            // 经办人
            // 
            this.经办人.DataPropertyName = "经办人";
            this.经办人.HeaderText = "经办人";
            this.经办人.Name = "经办人";
            this.经办人.ReadOnly = true;
            this.经办人.Width = 70;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.Width = 70;
            // 
            // 录入日期
            // 
            this.录入日期.DataPropertyName = "录入日期";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.录入日期.DefaultCellStyle = dataGridViewCellStyle8;
            this.录入日期.HeaderText = "录入日期";
            this.录入日期.Name = "录入日期";
            this.录入日期.ReadOnly = true;
            // 
            // 交货日期
            // 
            this.交货日期.DataPropertyName = "交货日期";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.交货日期.DefaultCellStyle = dataGridViewCellStyle9;
            this.交货日期.HeaderText = "交货日期";
            this.交货日期.Name = "交货日期";
            this.交货日期.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Width = 42;
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_明细合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txt_明细合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_明细合计.Border.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_明细合计.Border.BorderBottomWidth = 1;
            this.txt_明细合计.Border.Class = "TextBoxBorder";
            this.txt_明细合计.LineColor = System.Drawing.Color.Black;
            this.txt_明细合计.Location = new System.Drawing.Point(44, 484);
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.ReadOnly = true;
            this.txt_明细合计.Size = new System.Drawing.Size(636, 17);
            this.txt_明细合计.TabIndex = 47;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 485);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 48;
            this.label1.Text = "统计:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_已全部转化的销售订单
            // 
            this.ClientSize = new System.Drawing.Size(847, 544);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            this.Name = "FrmD_已全部转化的销售订单";
            this.Text = "已全部转化的销售订单";
            this.Load += new System.EventHandler(this.FrmD_已全部转化的销售订单_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_已全部转化订单)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
