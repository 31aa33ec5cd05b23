/*
 * Compares each supplier's stored payable amount with a recomputed payable and lists the suppliers
 * where the two disagree. A button caption drives the run: starting loads the suppliers and builds
 * an empty result table, then a loop checks suppliers one row at a time. Application.DoEvents lets
 * a later click clear a shared flag and stop the loop. The saved index, the tables and the flag
 * are shared fields, so a stopped run resumes where it left off until a reset clears them.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Parameters;

using Frame;
using Common;

namespace Finance
{
    public partial class FrmQ_查询异常应付 : FrmBaseFrame
    {
        #region //应付明细
        /// <summary>
        /// A non-empty start ID must parse as a positive integer, otherwise nothing is locked or
        /// loaded. The bar maximum equals the supplier count, which is how the loop and the click
        /// handler detect a finished run.
        /// </summary>
        void Star_搜素异常应付2()
        {
            if (txt_供应商ID2.Text.Trim() != "")
            {
                int i_起始ID;
                if (!int.TryParse(txt_供应商ID2.Text.Trim(), out i_起始ID) || i_起始ID <= 0)
                {
                    MessageBox.Show("执行数据检查时出错,检查停止执行");
                    return;
                }
            }

            txt_供应商ID2.Enabled = false;

            _dt_供应商应付2 = Common.CheckData.Get_所有供应商();

            if (_dt_供应商应付2 == null)
            {
                return;
            }

            progressBar2.Minimum = 0;
            progressBar2.Maximum = _dt_供应商应付2.Rows.Count;
            progressBar2.Step = 1;

            //刷新表
            _dt_应付差异2 = new DataTable();

            _dt_应付差异2.Columns.Add("供应商");
            _dt_应付差异2.Columns.Add("供应商ID");
            _dt_应付差异2.Columns.Add("应付金额", typeof(decimal));
            _dt_应付差异2.Columns.Add("统计应付", typeof(decimal));

            dgv_应付差异2.DataSource = _dt_应付差异2;
        }

        /// <summary>
        /// 开始检查
        /// </summary>
        void Check_应付与统计应付2()
        {
            int i_起始ID;
            // An empty or invalid box leaves the start ID at 0, which turns off the skip below.
            int.TryParse(txt_供应商ID2.Text.Trim(), out i_起始ID);

            decimal deci_统计应付额 = 0;

            if (_dt_供应商应付2 == null)
            { return; }

            // Starting at the saved index means a resumed run does not recheck earlier suppliers.
            for (int i = _当前数组下标2; i < _dt_供应商应付2.Rows.Count; i++)
            {
                // Lets a click on the control button clear _bl_执行2 mid-loop; the flag is then seen
                // before the next row is checked.
                Application.DoEvents();

                if (!_bl_执行2)
                { break; }

                // The start-ID filter applies only before any row has been checked, because the
                // saved index is at least 1 afterwards. With start ID 100 and IDs 98, 99, 100, the
                // first two rows are skipped with the bar at 1 and 2.
                if (i_起始ID > 0 && _当前数组下标2 < 1)
                {
                    if (Convert.ToInt32(_dt_供应商应付2.Rows[i]["供应商ID"]) < i_起始ID)
                    { progressBar2.Value = i + 1; continue; }

                    progressBar2.Value = i;
                }

                lb_检索位置2.Text = "正在检查:" + _dt_供应商应付2.Rows[i]["供应商ID"].ToString();

                // When the check returns false, the recomputed payable it reports through
                // deci_统计应付额 is stored beside the recorded amount.
                if (!Common.CheckData.Check_应付_By票(_dt_供应商应付2.Rows[i]["供应商ID"].ToString(), Convert.ToDecimal(_dt_供应商应付2.Rows[i]["应付金额"]), Convert.ToDecimal(_dt_供应商应付2.Rows[i]["票号"]), ref deci_统计应付额))
                {
                    //保存行
                    Add_异常应付2(i, deci_统计应付额);
                }

                progressBar2.Value = i + 1;

                // Saved so that a resume restarts the loop from the next index.
                _当前数组下标2 = i + 1;
            }

            // Only a loop that reached the last row offers a restart; a stopped loop keeps its
            // current caption.
            if (progressBar2.Value == progressBar2.Maximum)
            {
                btn_控制进度条2.Text = "重新检查";
                lb_检索位置2.Text = ("检查结束");
            }
        }

        void Add_异常应付2(int i, decimal deci_统计应付额)
        {
            DataRow row = _dt_应付差异2.NewRow();

            row["供应商"] = _dt_供应商应付2.Rows[i]["供应商名称"].ToString();
            row["供应商ID"] = _dt_供应商应付2.Rows[i]["供应商ID"];
            row["应付金额"] = Convert.ToDecimal(_dt_供应商应付2.Rows[i]["应付金额"]);
            row["统计应付"] = deci_统计应付额; 

            _dt_应付差异2.Rows.Add(row);
        }

        /// <summary>
        /// 显示进度条
        /// </summary>
        void btn_控制进度条2_Click(object sender, EventArgs e)
        {
            //执行进度条信号
            if (btn_控制进度条2.Text == "检查异常订单")
            {
                // The caption holds the run state: start, stop while running, resume after
                // stopping, reset after finishing.
                Star_搜素异常应付2();

                // An empty supplier table makes the maximum 0, equal to the value, so nothing
                // runs.
                if (_dt_供应商应付2 == null || progressBar2.Value == progressBar2.Maximum)
                {
                    return;
                }

                _bl_执行2 = true;
                btn_控制进度条2.Text = "终止检查";
                Check_应付与统计应付2();
            }
            else if (btn_控制进度条2.Text == "终止检查")
            {
                // The running loop breaks at its next iteration and keeps its index, so the next
                // click resumes.
                _bl_执行2 = false;
                btn_控制进度条2.Text = "正在终止";
            }
            else if (btn_控制进度条2.Text == "正在终止")
            {
                _bl_执行2 = true;
                btn_控制进度条2.Text = "终止检查";
                Check_应付与统计应付2();
            }
            else if (btn_控制进度条2.Text == "重新检查")
            {
                Clear_变量2();
                btn_控制进度条2.Text = "检查异常订单";
            }
            else
            {
                return;
            }
        }


        /// <summary>
        /// Restores what a fresh start expects: index 0, no tables, flag set, bar at 0, start-ID
        /// box editable.
        /// </summary>
        void Clear_变量2()
        {
            _当前数组下标2 = 0;
            _dt_供应商应付2 = null;
            _dt_应付差异2 = null;
            _bl_执行2 = true;
            progressBar2.Value = 0;

            txt_供应商ID2.Enabled = true;

            dgv_应付差异2.DataSource = null;
            dgv_往来2.DataSource = null;

            lb_检索位置2.Text = "";
        }

        /// <summary>
        /// 刷新供应商应付明细
        /// </summary>
        /// <param name="str_供应商ID"></param>
        void ReFresh_供应商应付明细2(string str_供应商ID)
        {
            // An empty ID clears the detail grid instead of querying.
            if (str_供应商ID == "")
            {
                dgv_往来2.DataSource = null;
                return;
            }

            DataSet ds = new db_YingSF_rec().Select_供应商应付明细2(str_供应商ID);

            if (ds == null)
            {
                dgv_往来2.DataSource = null;
                return;
            }

            DataTable dt_往来 = ds.Tables[0];

            dgv_往来2.DataSource = dt_往来;
        }

        private void dgv_应付差异2_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_应付差异2.CurrentRow == null)
            {
                return;
            }

            // The ID comes from the grid column named 供应商ID2, not from the data field name.
            string str_供应商ID = Convert.ToString(dgv_应付差异2.CurrentRow.Cells["供应商ID2"].Value);

            ReFresh_供应商应付明细2(str_供应商ID);
        }

        #endregion

        private void btn_票检查_Click(object sender, EventArgs e)
        {
            // Checks 1 to 3 count the empty and wrongly totalled purchase tickets into slot 0.
            int[] errors = new int[6];
            // All three checks add into the same array passed by ref.
            for (int i = 1; i <= 3; i++)
            {
                Common.CheckData.Check_票据(i, ref errors);
            }

            if (errors[0] == 0)
            {
                MessageBox.Show("采购票检查完毕，没有发现异常。");
                return;
            }
            MessageBox.Show("发现 " + errors[0] + " 张异常的采购票，请检查！");
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
