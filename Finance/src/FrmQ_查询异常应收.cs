/*
 * Scans every customer's receivable and lists the customers whose stored amount differs from a
 * total rebuilt from payment records, in a loop that can be paused. One button steps through the
 * captions 执行, 暂停, 继续 and 重置. The start step loads all customers and builds an empty difference
 * table. Check_应收与统计应收 then walks the rows from the saved index and passes each mismatch to
 * Add_异常应收. Pausing works because Application.DoEvents inside the loop lets the button click clear
 * _bl_执行 between rows. Selecting a difference row loads that customer's ledger with a running
 * balance, and the members ending in 2 are set up the same way for a second tab.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmQ_查询异常应收 : Frame.FrmBaseFrame
    {
        public FrmQ_查询异常应收()
        {
            // Both run flags start true, so the first pass is not stopped before it processes a
            // row.
            this._bl_执行 = true;
            this._bl_执行2 = true;
            InitializeComponent();
        }

        private void FrmQ_查询异常应收_Load(object sender, EventArgs e)
        {
            // The grids show only their designer columns, bound by DataPropertyName.
            this.dgv_往来.AutoGenerateColumns = false;
            this.dgv_应收差异.AutoGenerateColumns = false;
            this.dgv_应收差异2.AutoGenerateColumns = false;
            this.dgv_往来2.AutoGenerateColumns = false;
            this.tabControl1.SelectedTab = this.tabItem1;
        }

        private void Star_搜素异常应收()
        {

            if (!txt_顾客ID.Text.Trim().Equals(""))
            {
                // Non-numeric text is refused here. A zero or negative ID is refused
                // here.
                int int_起始ID;
                if (!int.TryParse(txt_顾客ID.Text.Trim(), out int_起始ID) || int_起始ID <= 0)
                {
                    MessageBox.Show("权限不足，请联系管理员!!！");
                    return;
                }
            }

            txt_顾客ID.Enabled = false;
            // The full customer list is reloaded on every 执行 press. On a null result the click
            // handler sees the null table and returns without starting the loop.
            this._dt_顾客应收 = Common.CheckData.Get_全部顾客();

            if (this._dt_顾客应收 == null)
            {
                return;
            }

            progressBar.Minimum = 0;
            // Maximum equals the row count, so a finished pass leaves Value equal to Maximum. Both
            // the click handler and the end of the loop test that equality to mean the scan is
            // done.
            progressBar.Maximum = this._dt_顾客应收.Rows.Count;
            progressBar.Step = 1;

            this._dt_应收差异 = new DataTable();
            _dt_应收差异.Columns.Add("顾客ID");
            _dt_应收差异.Columns.Add("顾客名称");
            _dt_应收差异.Columns.Add("条码");
            _dt_应收差异.Columns.Add("应收额", System.Type.GetType("System.Decimal"));
            _dt_应收差异.Columns.Add("统计应收额", System.Type.GetType("System.Decimal"));
            // Binding the table before the scan makes rows added by Add_异常应收 show up while the
            // scan is still running.
            dgv_应收差异.DataSource = this._dt_应收差异;
        }

        private void Check_应收与统计应收()
        {
            int Int32_Count = 0;
            if (!txt_顾客ID.Text.Trim().Equals(""))
            {
                // An empty box gives 0, which turns off start-ID skipping. Otherwise the text has
                // already passed the positive-integer check in Star_搜素异常应收.
                Int32_Count = Convert.ToInt32(txt_顾客ID.Text.Trim());
            }
            decimal deci_统计应收额 = 0;
            if (this._dt_顾客应收 == null)
            {
                return;
            }
            for (int i = this._当前数组下标; i < this._dt_顾客应收.Rows.Count; i++)
            {
                // Pumping messages here lets a 暂停 click set _bl_执行 to false. The next iteration
                // then breaks with _当前数组下标 still marking where to resume.
                Application.DoEvents();
                if (!this._bl_执行)
                {
                    break;
                }
                // Skipping only applies while no row has been processed yet. For example, with a
                // start ID of 100 and IDs 98, 99, 100, the first two rows are skipped with
                // progress 1 and 2, and row 100 is checked. After that _当前数组下标 is 3, so a resumed
                // pass never skips again.
                if (Int32_Count > 0 && this._当前数组下标 < 1)
                {
                    if (Convert.ToInt32(this._dt_顾客应收.Rows[i]["顾客ID"]) < Int32_Count)
                    {
                        progressBar.Value = i + 1;
                        continue;
                    }
                    progressBar.Value = i;
                }
                lb_检索位置.Text = "检索位置：" + this._dt_顾客应收.Rows[i]["顾客ID"].ToString();
                // deci_统计应收额 receives the recomputed total and is only kept when the check fails.
                if (!Common.CheckData.Check_应收_By收款记录(this._dt_顾客应收.Rows[i]["顾客ID"].ToString(), Frame.DataType.decimal_from_obj(this._dt_顾客应收.Rows[i]["应收额"]), Frame.DataType.decimal_from_obj(this._dt_顾客应收.Rows[i]["期初应收额"]), ref deci_统计应收额))
                {
                    this.Add_异常应收(i, deci_统计应收额);
                }
                progressBar.Value = i + 1;
                // This stores the index of the next row to process. A resumed
                // loop starts from it.
                this._当前数组下标 = i + 1;
            }
            // After a pause the value is below Maximum, so the caption stays 继续.
            if (progressBar.Value == progressBar.Maximum)
            {
                btn_控制进度条.Text = "重置";
                lb_检索位置.Text = "检索完毕";
            }
        }

        private void Add_异常应收(int i, decimal deci_统计应收额)
        {
            DataRow dr_new = this._dt_应收差异.NewRow();
            dr_new["统计应收额"] = deci_统计应收额;
            dr_new["顾客ID"] = this._dt_顾客应收.Rows[i]["顾客ID"];
            dr_new["顾客名称"] = this._dt_顾客应收.Rows[i]["顾客名称"];
            dr_new["条码"] = this._dt_顾客应收.Rows[i]["条码"];
            dr_new["应收额"] = this._dt_顾客应收.Rows[i]["应收额"];

            this._dt_应收差异.Rows.Add(dr_new);
        }

        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // The button caption is the only scan state, so each branch must set the caption that
            // the next click expects.
            if (btn_控制进度条.Text.Equals("执行"))
            {
                this.Star_搜素异常应收();
                // A failed load or an already finished pass leaves the caption at 执行, and the loop
                // does not run.
                if (this._dt_顾客应收 == null || progressBar.Value == progressBar.Maximum)
                {
                    return;
                }
                this._bl_执行 = true;
                btn_控制进度条.Text = "暂停";
                this.Check_应收与统计应收();
            }
            else if (btn_控制进度条.Text.Equals("暂停"))
            {
                this._bl_执行 = false;
                btn_控制进度条.Text = "继续";
            }
            else if (btn_控制进度条.Text.Equals("继续"))
            {
                this._bl_执行 = true;
                btn_控制进度条.Text = "暂停";
                this.Check_应收与统计应收();
            }
            else if (btn_控制进度条.Text.Equals("重置"))
            {
                // Only first-tab state is cleared here. The fields ending in 2 are left as they
                // are.
                this.Clear_变量();
                btn_控制进度条.Text = "执行";
            }
        }

        private void Clear_变量()
        {
            this._bl_执行 = true;
            this._当前数组下标 = 0;
            this._dt_顾客应收 = null;
            this._dt_应收差异 = null;
            this.txt_顾客ID.Enabled = true;
            this.progressBar.Value = 0;
            this.dgv_往来.DataSource = null;
            this.dgv_应收差异.DataSource = null;

            this.lb_检索位置.Text = "";
        }

        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_应收差异.CurrentRow == null)
            {
                return;
            }
            // The difference table adds 顾客ID without a type, so the column holds strings and this
            // cast matches it.
            string str_顾客ID = (string)dgv_应收差异.CurrentRow.Cells["顾客ID"].Value;
            this.ReFresh_顾客应收明细(str_顾客ID);
        }

        private void ReFresh_顾客应收明细(string str_顾客ID)
        {
            if (!str_顾客ID.Equals(""))
            {
                DataSet ds = new Parameters.db_YingSF_rec().Select_顾客应收明细(str_顾客ID);

                if (ds != null)
                {
                    DataTable dt_应收 = ds.Tables[0];
                    decimal deci_资金流水 = 0;

                    foreach (DataRow dr in dt_应收.Rows)
                    {
                        // Each row adds 欠款额 and 收款额 and subtracts 冲差额 and 坏账额 to a running total
                        // stored in 流水额. For example, rows with 欠款额 100 and then 收款额 20 give 100
                        // and then 120.
                        deci_资金流水 += (Convert.ToDecimal(dr["欠款额"]) + Convert.ToDecimal(dr["收款额"]) - Convert.ToDecimal(dr["冲差额"]) - Convert.ToDecimal(dr["坏账额"]));
                        dr["流水额"] = deci_资金流水;

                    }

                    dgv_往来.DataSource = dt_应收;

                }
                else
                {
                    dgv_往来.DataSource = null;
                }


            }
            else
            {
                dgv_往来.DataSource = null;
            }
        }

        private void Star_搜素异常应收2()
        {

            // The second tab repeats the first tab's start-ID check against its own text box.
            if (!txt_顾客ID2.Text.Trim().Equals(""))
            {
                int int_起始ID;
                if (!int.TryParse(txt_顾客ID2.Text.Trim(), out int_起始ID) || int_起始ID <= 0)
                {
                    MessageBox.Show("权限不足，请联系管理员!!！");
                    return;
                }
            }

            txt_顾客ID2.Enabled = false;
            this._dt_顾客应收2 = Common.CheckData.Get_全部顾客();

            if (this._dt_顾客应收2 == null)
            {
                return;
            }

            progressBar2.Minimum = 0;
            progressBar2.Maximum = this._dt_顾客应收2.Rows.Count;
            progressBar2.Step = 1;

            this._dt_应收差异2 = new DataTable();
            _dt_应收差异2.Columns.Add("顾客ID");
            _dt_应收差异2.Columns.Add("顾客名称");
            _dt_应收差异2.Columns.Add("条码");
            _dt_应收差异2.Columns.Add("应收额", System.Type.GetType("System.Decimal"));
            _dt_应收差异2.Columns.Add("统计应收额", System.Type.GetType("System.Decimal"));
            dgv_应收差异2.DataSource = this._dt_应收差异2;
        }
    }
}
