/*
 * Scans every supplier row for a mismatch between its stored prepayment and the amount recomputed
 * by Common.CheckData.Check_预付. Mismatches are collected into the upper grid, and the prepayment
 * records of the selected supplier are shown in the lower grid. A single button cycles through
 * start, pause, resume and reset by comparing its own caption. Star_搜素异常预付 loads the suppliers and
 * builds the result table, then Check_预付与统计预付 walks the rows on the UI thread, with _当前数组下标
 * remembering where to continue. Clear_变量 returns all shared state to its first-run values.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmQ_查询异常预付 : FrmBaseFrame
    {
        #region 私有变量
        /// <summary>
        /// 当前处理的供应单位
        /// </summary>
        private int _当前数组下标;
        /// <summary>
        /// 供应商预付
        /// </summary>
        private DataTable _dt_供应商预付;

        /// <summary>
        /// 预付差异
        /// </summary>
        private DataTable _dt_预付差异;

        /// <summary>
        /// 该程序是否还在执行标志
        /// </summary>
        private bool _bl_执行;

        #endregion

        #region 构造函数
        public FrmQ_查询异常预付()
        {
            InitializeComponent();
            _bl_执行 = true;
        }
        #endregion

        #region 窗体事件
        private void FrmQ_查询异常预付_Load(object sender, EventArgs e)
        {
            this.dgv_预付差异.AutoGenerateColumns = false;	//设置dataGridView不自动生成列，这样我们可以用我们的变量来做表中的内容
            this.dgv_往来.AutoGenerateColumns = false;	    //设置dataGridView不自动生成列，这样我们可以用我们的变量来做表中的内容
        }

        #endregion

        #region 方法实现

        /// <summary>
        /// 启动该功能的起始程序
        /// </summary>
        private void Star_搜素异常预付()
        {
            // A non-empty ID filter must parse to a positive number; otherwise this returns before
            // the text box is disabled, leaving _dt_供应商预付 null so the click handler resets the
            // form.
            if (txt_顾客ID.Text.Trim() != "")
            {
                if (DataType.strToInt(txt_顾客ID.Text.Trim()) <= 0)
                {
                    MessageBox.Show("当前不存在预付款供应商！");
                    return;
                }
            }
            txt_顾客ID.Enabled = false;

            #region 开始处理
            this._dt_供应商预付 = Common.CheckData.Get_所有供应商();

            if (_dt_供应商预付 == null)
            {
                return;
            }
            else
            {
                this.progressBar.Minimum = 0;
                // The bar's maximum is the supplier count, so the scan is finished exactly when
                // the value reaches it; with zero suppliers it is already finished and the click
                // handler returns without scanning.
                this.progressBar.Maximum = this._dt_供应商预付.Rows.Count;
                this.progressBar.Step = 1;
            }

            this._dt_预付差异 = new DataTable();
            //根据预付差异DataTable里的值生成多个相对应的DataColumn对象
            _dt_预付差异.Columns.Add("供应商名称");
            _dt_预付差异.Columns.Add("供应商ID");
            _dt_预付差异.Columns.Add("预付款", Type.GetType("System.Decimal"));
            _dt_预付差异.Columns.Add("统计预付款", Type.GetType("System.Decimal"));

            // Binding here makes each mismatch appear as soon as Add_异常预付 adds it.
            dgv_预付差异.DataSource = _dt_预付差异;
            #endregion
        }

        /// <summary>
        /// 检查供应商预付款与系统统计预付款
        /// </summary>
        private void Check_预付与统计预付()
        {
            // Only a positive value here turns on the ID filter below.
            int i_顾客数 = DataType.strToInt(this.txt_顾客ID.Text.Trim());
            decimal deci_统计预付 = 0;
            decimal deci_预付 = 0;
            decimal deci_期初预付;//期初预付

            if (_dt_供应商预付 == null)
                return;

            for (int i = this._当前数组下标; i < _dt_供应商预付.Rows.Count; i++)
            {
                // Lets a queued button click run; a pause click sets _bl_执行 false, and this
                // iteration then breaks with _当前数组下标 still at the first unchecked row.
                Application.DoEvents();
                if (this._bl_执行 == false)
                {
                    break;
                }

                #region 顾客ID条件
                // The filter applies only while no row has yet been checked: rows whose ID is
                // below the entered number are skipped, and once one row is checked the index is
                // at least 1, so every later row is checked. For input 100 and IDs 5, 50, 120, 30,
                // rows 5 and 50 are skipped while 120 and 30 are checked.
                if (i_顾客数 > 0 && this._当前数组下标 < 1)
                {
                    if (DataType.int_from_obj(_dt_供应商预付.Rows[i]["供应商ID"]) < i_顾客数)
                    {
                        this.progressBar.Value = i + 1;
                        continue;
                    }
                    this.progressBar.Value = i;
                }
                #endregion

                #region 代码处理
                this.lb_检索位置.Text = "统计供应商的统计预付：" + _dt_供应商预付.Rows[i]["供应商ID"].ToString();

                deci_预付 = DataType.decimal_from_obj(_dt_供应商预付.Rows[i]["预付款"]);
                deci_期初预付 = DataType.decimal_from_obj(_dt_供应商预付.Rows[i]["期初预付额"]);

                // Check_预付 returns false on a mismatch and passes the recomputed amount back
                // through deci_统计预付, which is stored next to the supplier's own prepayment.
                if (Common.CheckData.Check_预付(_dt_供应商预付.Rows[i]["供应商ID"].ToString(), deci_预付, deci_期初预付, ref deci_统计预付) == false)
                {
                    this.Add_异常预付(i, deci_统计预付);
                }
                this.progressBar.Value = i + 1;
                // Stores the next row to check; a resumed run starts its loop from this index.
                this._当前数组下标 = i + 1;
                # endregion
            }

            // A paused scan leaves the value below the maximum, so only a completed pass switches
            // the button to its reset caption.
            if (this.progressBar.Value == this.progressBar.Maximum)
            {
                this.btn_控制进度条.Text = "开始检查";
                this.lb_检索位置.Text = "检查完毕...";
            }
        }

        /// <summary>
        /// 增加异常供应商
        /// </summary>
        /// <param name="i">供应商所在行</param>
        /// <param name="deci_统计预付额">统计预付</param>
        private void Add_异常预付(Int32 i, Decimal deci_统计预付额)
        {
            DataRow dr = this._dt_预付差异.NewRow();
            dr["统计预付款"] = deci_统计预付额;
            // The source table holds the name in column 供应商, while the result table and grid use
            // 供应商名称.
            dr["供应商名称"] = ((DataRow)(this._dt_供应商预付.Rows[i]))["供应商"];
            dr["供应商ID"] = ((DataRow)(this._dt_供应商预付.Rows[i]))["供应商ID"];
            dr["预付款"] = ((DataRow)(this._dt_供应商预付.Rows[i]))["预付款"];
           
            this._dt_预付差异.Rows.Add(dr);

        }

        /// <summary>
        /// Resets position, flag, tables and grids so that the next start scans from row 0 with the
        /// filter box editable again.
        /// </summary>
        private void Clear_变量()
        {
            this.txt_顾客ID.Enabled = true;
            this._dt_供应商预付 = null;
            this.lb_检索位置.Text = "";
            this._dt_预付差异 = null;
            this._当前数组下标 = 0;
            this._bl_执行 = true;
            this.progressBar.Value = 0;

            this.dgv_往来.DataSource = null;
            this.dgv_预付差异.DataSource = null;
        }
        #endregion
        #region 控件事件
        private void dgv_预付差异_SelectionChanged(object sender, EventArgs e)
        {
            // With no current row, the detail grid is cleared instead of queried.
            if (this.dgv_预付差异.CurrentRow == null)
            {
                this.ReFresh_供应商预付明细("");
                return;
            }
            string str_供应商ID = DataType.string_from_obj(this.dgv_预付差异.CurrentRow.Cells["供应商ID"].Value);
            this.ReFresh_供应商预付明细(str_供应商ID);
        }
        private void ReFresh_供应商预付明细(string str_供应商ID)
        {
            if (str_供应商ID == "")
            {
                this.dgv_往来.DataSource = null;
                return;
            }
            // Single quotes in the ID are doubled so that the value stays inside the quoted
            // literal of the appended filter.
            DataSet ds = new Parameters.db_YingSF_rec().Select_预付往来记录(" and 来往单位ID = '" + str_供应商ID.Replace("'", "''") + "'");
            DataTable dt;
            if (ds != null)
            {
                dt = ds.Tables[0];
                this.dgv_往来.DataSource = dt;
            }
            else
            {
                this.dgv_往来.DataSource = null;
            }
        }

        /// <summary>
        /// 开始、暂停、继续或重置检查
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            //开始检查
            if (btn_控制进度条.Text == "控制进度条")
            {
                // Captions act as states: 控制进度条 starts, 结束检查 pauses, 搜索 resumes, 开始检查 resets. Each
                // branch returns, so one click moves exactly one state.
                this.Star_搜素异常预付();
                // A rejected filter or a failed supplier load leaves the table null, so the form
                // is reset rather than left with the filter box disabled.
                if (this._dt_供应商预付 == null)
                {
                    this.Clear_变量();
                    return;
                }
                if (this.progressBar.Value == this.progressBar.Maximum)
                    return;

                this._bl_执行 = true;
                this.btn_控制进度条.Text = "结束检查";
                this.Check_预付与统计预付();
                return;
            }

            //暂停检查
            if (btn_控制进度条.Text == "结束检查")
            {
                // This only sets the flag; the running loop, which dispatched this click through
                // DoEvents, sees it and stops.
                this._bl_执行 = false;
                this.btn_控制进度条.Text = "搜索";
                return;
            }

            //继续检查
            if (btn_控制进度条.Text == "搜索")
            {
                this._bl_执行 = true;
                this.btn_控制进度条.Text = "结束检查";
                this.Check_预付与统计预付();
                return;
            }

            //检查完毕后重置
            if (btn_控制进度条.Text == "开始检查")
            {
                this.Clear_变量();
                this.btn_控制进度条.Text = "控制进度条";
            }
        }
        #endregion

    }
}
