/*
 * Walks the supplier rows from Common.CheckData.Get_所有供应商 and lists those whose stored payable
 * disagrees with the figure Common.CheckData.Check_应付_By付款记录 computes. Selecting a row in that
 * list shows a running-balance ledger for that supplier. One button drives the scan as a state
 * machine keyed on its own caption: 检查应付 starts it, 停止检查 asks it to pause, 停止中... resumes it, and
 * 取消 resets everything through Clear_变量. The scan runs on the UI thread but calls
 * Application.DoEvents for each row, so clicks can clear _bl_执行 between rows, and _当前数组下标
 * remembers where to resume.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using Parameters;

namespace Finance
{
    public partial class FrmQ_查询异常应付 : FrmBaseFrame
    {
        #region   01_变量/方法

        #region  -----> FrmQ_查询异常应付对账.后续方案.查询异常应付.01.1.变量

        /// <summary>
        /// 当前数组下标
        /// </summary>
        int _当前数组下标 = 0;

        /// <summary>
        /// 供应商_应付记录
        /// </summary>
        DataTable _dt_供应商应付 = null;

        /// <summary>
        /// 应付差异记录
        /// </summary>
        DataTable _dt_应付差异 = null;

        /// <summary>
        /// 判断是否执行
        /// </summary>
        bool _bl_执行 = true;

        #endregion

        #region  -----> FrmQ_查询异常应付对账.查询.01.2.异常应付

        /// <summary>
        /// 当前数组下标
        /// </summary>
        int _当前数组下标2 = 0;

        /// <summary>
        /// 供应商_应付记录
        /// </summary>
        DataTable _dt_供应商应付2 = null;

        /// <summary>
        /// 应付差异记录
        /// </summary>
        DataTable _dt_应付差异2 = null;

        /// <summary>
        /// 判断是否执行
        /// </summary>
        bool _bl_执行2 = true;

        #endregion

        #region  -----> 控件

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Button btn_控制进度条;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商ID;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.TabControl tab_分页;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应付差异;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计应付额;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应付差异2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lb_检索位置2;
        private System.Windows.Forms.Button btn_控制进度条2;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商ID2;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar2;
        private System.Windows.Forms.Button btn_票检查;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款金额_贷;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

        #endregion

        #region   01_变量/方法

        /// <summary>
        /// 构造
        /// </summary>
        public FrmQ_查询异常应付()
        {
            // Creates the controls declared above; nothing may use them before this call.
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmQ_查询异常应付_Load(object sender, EventArgs e)
        {
            // The four grids are switched to editable when the form loads.
            dgv_往来.ReadOnly = false;
            dgv_应付差异.ReadOnly = false;
            dgv_往来2.ReadOnly = false;
            dgv_应付差异2.ReadOnly = false;
        }

        /// <summary>
        /// 检索 异常应付
        /// </summary>
        private void Star_搜素异常应付()
        {
            //检查输入的供应商ID
            if (this.txt_供应商ID.Text.Trim() != "" && DataType.strToInt(this.txt_供应商ID.Text.Trim()) <= 0)
            {
                // Reached when the box is not blank but DataType.strToInt yields zero or less; a
                // blank box means scanning from the first supplier.
                MessageBox.Show("供应商ID不存在!");
                return;
            }

            // The box stays locked for the whole scan because Check_应付与统计应付 re-reads it on every
            // resume; it is unlocked at the null-table return below or in Clear_变量.
            this.txt_供应商ID.Enabled = false;

            //取得应付记录
            _dt_供应商应付 = Common.CheckData.Get_所有供应商();

            //检查供应商应付是否为空
            if (_dt_供应商应付 == null)
            {
                this.txt_供应商ID.Enabled = true;
                return;
            }

            this.progressBar.Minimum = 0;
            // Maximum equals the row count, and Value is set to i + 1 after each row, so Value
            // reaching Maximum means the last row was checked; with zero rows Maximum is 0 and the
            // click handler does not start the scan.
            this.progressBar.Maximum = _dt_供应商应付.Rows.Count;
            this.progressBar.Step = 1;

            // A fresh table is built on every start and bound at once, so rows added by Add_异常应付
            // appear in dgv_应付差异 while the scan runs.
            _dt_应付差异 = new DataTable();
            _dt_应付差异.Columns.Add("供应商名称", typeof(string));
            _dt_应付差异.Columns.Add("供应商ID", typeof(string));
            _dt_应付差异.Columns.Add("应付额", Type.GetType("System.Decimal"));
            _dt_应付差异.Columns.Add("统计应付额", Type.GetType("System.Decimal"));

            this.dgv_应付差异.DataSource = _dt_应付差异;
        }

        /// <summary>
        /// 检查供应商应付与统计应付
        /// </summary>
        private void Check_应付与统计应付()
        {
            //供应商ID
            int id = DataType.strToInt(this.txt_供应商ID.Text.Trim());

            // Passed by ref to Check_应付_By付款记录 for every row; the value it leaves there is what
            // Add_异常应付 records as 统计应付额.
            decimal deci_统计应付额 = 0M;

            if (this._dt_供应商应付 == null)
            {
                return;
            }

            // Starting at _当前数组下标 instead of 0 lets a paused scan resume at the first row not yet
            // checked.
            for (int i = this._当前数组下标; i < this._dt_供应商应付.Rows.Count; i++)
            {
                // Pumps pending window messages so the progress bar repaints and a click on
                // btn_控制进度条 can clear _bl_执行 before the next row; that click runs btn_控制进度条_Click
                // from inside this loop.
                Application.DoEvents();

                //判断是否执行
                if (this._bl_执行 == false)
                {
                    // Leaves _当前数组下标 pointing at this unchecked row, so the next call picks up
                    // here.
                    break;
                }

                //指定供应商时, 跳到该供应商的位置
                if (id > 0 && this._当前数组下标 < 1)
                {
                    // While a supplier ID is given and nothing has been checked yet, rows with
                    // smaller IDs are passed over; e.g. with IDs 3, 5, 8 and 5 entered, row 0 is
                    // skipped (progress 1) and rows 1 and 2 are checked. Once a row is checked the
                    // index is at least 1, so every later row is checked whatever its ID.
                    if (Convert.ToInt32(this._dt_供应商应付.Rows[i]["供应商ID"]) < id)
                    {
                        this.progressBar.Value = i + 1;
                        continue;
                    }

                    // Sets Value to i for the first checked row; it becomes i + 1 after the check
                    // below.
                    this.progressBar.Value = i;
                }

                //写入检索记录
                this.lb_检索位置.Text = string.Format("正在检查供应商{0}的应付...", this._dt_供应商应付.Rows[i]["供应商ID"].ToString());

                //检查债务是否平衡
                if (Common.CheckData.Check_应付_By付款记录(
                    this._dt_供应商应付.Rows[i]["供应商ID"].ToString(),
                    Convert.ToDecimal(this._dt_供应商应付.Rows[i]["应付额"]),
                    Convert.ToDecimal(this._dt_供应商应付.Rows[i]["预付额"]),
                    ref deci_统计应付额) == false)
                {
                    //添加异常应付
                    Add_异常应付(i, deci_统计应付额);
                }

                //继续写入检索记录
                this.progressBar.Value = i + 1;

                //记录下次检索开始位置
                this._当前数组下标 = i + 1;
            }

            //进度条工作完毕
            if (this.progressBar.Value == this.progressBar.Maximum)
            {
                // Only a finished scan shows 取消; a paused scan leaves Value below Maximum and the
                // caption at 停止中....
                this.btn_控制进度条.Text = @"取消";

                this.lb_检索位置.Text = string.Format("检索完毕.");
            }
        }

        /// <summary>
        /// 添加异常应付
        /// </summary>
        /// <param name="i">应付记录下标</param>
        /// <param name="deci_统计应付额">统计应付额</param>
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            //取得新行
            DataRow dr = this._dt_应付差异.NewRow();

            //添加供应商ID
            dr["供应商ID"] = this._dt_供应商应付.Rows[i]["供应商ID"];

            //添加供应商名称
            dr["供应商名称"] = this._dt_供应商应付.Rows[i]["名称"].ToString();

            //添加供应商应付.
            dr["应付额"] = Convert.ToDecimal(this._dt_供应商应付.Rows[i]["应付额"]);

            //添加统计应付
            dr["统计应付额"] = deci_统计应付额;

            //写入datatable
            this._dt_应付差异.Rows.Add(dr);
        }

        #endregion

        #region   02_控制按钮/菜单

        /// <summary>
        /// 响应控制按钮(查询异常应付)
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            //开始检索
            if (this.btn_控制进度条.Text == @"检查应付")
            {
                //检索异常应付
                Star_搜素异常应付();

                // Starts only when the supplier table loaded and something is left to check; a
                // Value already at Maximum, as with an empty table, keeps the caption at 检查应付.
                if (this._dt_供应商应付 != null && this.progressBar.Value != this.progressBar.Maximum)
                {
                    //执行检索
                    this._bl_执行 = true;

                    // The caption is set before the loop so that a click handled during DoEvents
                    // takes the stop branch.
                    this.btn_控制进度条.Text = @"停止检查";

                    //开始检查
                    Check_应付与统计应付();
                }
            }
                //停止检索
            else if (this.btn_控制进度条.Text == @"停止检查")
            {
                // Only the flag is cleared here; the running loop sees it after its next DoEvents
                // and breaks, keeping its position.
                this.btn_控制进度条.Text = @"停止中...";
                this._bl_执行 = false;
            }
                //继续检索
            else if (this.btn_控制进度条.Text == @"停止中...")
            {
                //执行检索
                this._bl_执行 = true;

                // Resuming continues from _当前数组下标 with the same tables and the discrepancy rows
                // found so far.
                this.btn_控制进度条.Text = @"停止检查";

                //继续检查
                Check_应付与统计应付();
            }
                //进度条工作完毕
            else if (this.btn_控制进度条.Text == @"取消")
            {
                // Back to the start caption; Clear_变量 resets the index, tables, grids and
                // progress, so the next scan begins from row 0.
                this.btn_控制进度条.Text = @"检查应付";

                //使检查步骤归零
                Clear_变量();
            }
        }

        #endregion

        #region   03_运行着的程序/方法

        /// <summary>
        /// 清除运行程序的初始化变量
        /// </summary>
        private void Clear_变量()
        {
            //停止进度条进度
            this.progressBar.Value = 0;

            //当前数组下标
            this._当前数组下标 = 0;

            //供应商_应付记录
            this._dt_供应商应付 = null;

            //应付差异记录
            this._dt_应付差异 = null;

            //执行检索
            this._bl_执行 = true;

            //检索位置
            this.lb_检索位置.Text = "";

            //刷新
            this.dgv_往来.DataSource = null;

            // Unbinding empties the discrepancy grid, whose table was also dropped above.
            this.dgv_应付差异.DataSource = null;

            // Unlocks the supplier ID box that Star_搜素异常应付 locked.
            this.txt_供应商ID.Enabled = true;
        }

        #endregion
      
        #region   05_刷新供应商资金流记录

        /// <summary>
        /// 刷新供应商资金流记录
        /// </summary>
        /// <param name="str_供应商ID">供应商ID</param>
        private void ReFresh_供应商应付明细(string str_供应商ID)
        {
            //取得输入供应商ID记录
            if (str_供应商ID == "")
            {
                // An empty ID, which the selection handler also passes for a blank cell, just
                // clears the ledger grid.
                this.dgv_往来.DataSource = null;
                return;
            }

            // Fetches this supplier's detail rows; only the first table of the returned DataSet is
            // used.
            DataSet ds = new db_YingSF_rec().Select_供应商应付明细(str_供应商ID);

            if (ds == null)
            {
                // With no data set there is no ledger to show.
                this.dgv_往来.DataSource = null;
                return;
            }

            DataTable dt = ds.Tables[0] as DataTable;

            //获取往来记录金额
            decimal deci = 0;

            // Rows are summed in the order the query returned them, so the balance is a running
            // total.
            foreach (DataRow dr in dt.Rows)
            {
                // Each row adds opening plus stock-in minus payment minus discount to the running
                // total; e.g. rows (100,0,0,0) and (0,50,30,5) give balances 100 and 115. A DBNull
                // in any of these columns makes Convert.ToDecimal throw.
                deci += Convert.ToDecimal(dr["期初金额"]) +
                        Convert.ToDecimal(dr["入库金额"]) - Convert.ToDecimal(dr["付款金额_贷"]) -
                        Convert.ToDecimal(dr["优惠"]);

                // The balance is written into the fetched table before binding, so the grid shows
                // it in 结余金额.
                dr["结余金额"] = deci;
            }

            //刷新资金流水账
            this.dgv_往来.DataSource = dt;
        }

        #endregion

        #endregion

        /// <summary>
        /// 供应商应付记录选中改变事件
        /// </summary>
        private void dgv_应付差异_SelectionChanged(object sender, EventArgs e)
        {
            // Without a current row there is no supplier to show.
            if (this.dgv_应付差异.CurrentRow == null)
            {
                return;
            }

            //刷新明细
            string str_供应商ID = Convert.ToString(this.dgv_应付差异.CurrentRow.Cells["供应商ID"].Value);

            // Convert.ToString turns a null or DBNull cell into an empty string, which
            // ReFresh_供应商应付明细 treats as a request to clear the ledger.
            this.ReFresh_供应商应付明细(str_供应商ID);
        }
    }
}
