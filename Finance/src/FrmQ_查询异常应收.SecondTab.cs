/*
 * Scans a table of customer receivables row by row, asks Common.CheckData.Check_应收_By票 whether
 * each customer's receivable matches its recount, and appends every mismatch to a differences
 * table. The scan button's own caption acts as the state, cycling through start, running, paused
 * and finished texts. Two shared fields carry a run across clicks: _bl_执行2 says whether to keep
 * going, and _当前数组下标2 holds the next row to check. Selecting a difference row loads that
 * customer's detail. A separate button runs a SQL check on invoice numbers and lists the findings
 * in a dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmQ_查询异常应收 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Resumes at _当前数组下标2, so a paused run continues where it stopped instead of restarting.
        /// </summary>
        private void Check_应收与统计应收2()
        {
            int int_起始ID;
            // A blank or non-numeric ID leaves int_起始ID at 0, which turns the skipping branch off.
            int.TryParse(txt_顾客ID2.Text.Trim(), out int_起始ID);
            // One variable, declared outside the loop, is passed by ref for every row.
            decimal deci_统计应收额 = 0;
            // A null table means nothing was loaded, so the method returns before it touches the
            // progress bar.
            if (_dt_顾客应收2 == null)
            {
                return;
            }
                //检索异常发票
            for (int inx = _当前数组下标2; inx < _dt_顾客应收2.Rows.Count; inx++)//循环检查发票
            {
                // Lets queued clicks run inside this loop. That is how a pause click clears
                // _bl_执行2 while the scan is still running.
                Application.DoEvents();
                if (!_bl_执行2) //判断是否需要立即停止搜寻
                {
                    break ;
                }

                // Skipping only applies while the saved index is below 1, that is, on a fresh
                // start. With 5 entered and 顾客ID values 3, 4, 5, the first two rows are skipped
                // and the bar jumps to 2.
                if (int_起始ID > 0 && _当前数组下标2 < 1)//判断是否需要继续检索
                {
                    if (Convert.ToInt32(_dt_顾客应收2.Rows[inx]["顾客ID"]) < int_起始ID)
                    {
                        progressBar2.Value = inx + 1;
                        continue;
                    }
                    progressBar2.Value = inx;
                }

                lb_检索位置2.Text = TextMsg(6716) + Convert.ToString(_dt_顾客应收2.Rows[inx]["顾客ID"]);

                // Whatever the check writes into deci_统计应收额 becomes the mismatch row's diff.
                if (!Common.CheckData.Check_应收_By票(Convert.ToString(_dt_顾客应收2.Rows[inx]["顾客ID"]),
                    Frame.DataType.decimal_from_obj(_dt_顾客应收2.Rows[inx]["应收额"]),
                    Frame.DataType.decimal_from_obj(_dt_顾客应收2.Rows[inx]["期初欠款额"]),
                    ref deci_统计应收额))
                {
                    // Passes the row index so the difference row copies its identifying columns
                    // from the same source row.
                    Add_异常应收2(inx, deci_统计应收额);
                }

                progressBar2.Value = inx + 1;
                // A resume begins at the next row.
                _当前数组下标2 = inx + 1;
            }

            // A paused run leaves the bar short of Maximum, so the caption switches to the
            // finished text only after the last row.
            if (progressBar2.Value == progressBar2.Maximum)
            {
                btn_控制进度条2.Text = TextMsg(6736);
                lb_检索位置2.Text = TextMsg(6748);
            }
        }
 
        //添加一条异常记录
        private void Add_异常应收2(int i,decimal deci_统计应收额)
        {
            // _dt_应收差异2 must already have every column assigned below; a missing column makes the
            // indexer throw.
            DataRow dr_差异 = _dt_应收差异2.NewRow();
            dr_差异["顾客ID"] = _dt_顾客应收2.Rows[i]["顾客ID"];
            dr_差异["统计应收额"] = deci_统计应收额;
            dr_差异["顾客名称"] = _dt_顾客应收2.Rows[i]["顾客名称"];
            dr_差异["条码"] = _dt_顾客应收2.Rows[i]["条码"];
            dr_差异["应收额"] = _dt_顾客应收2.Rows[i]["应收额"];
            _dt_应收差异2.Rows.Add(dr_差异);
        }
        //控制进度条
        private void btn_控制进度条2_Click(object sender, EventArgs e)
        {
            // The branches are tested in order and each one returns, so one click makes exactly
            // one transition. The cycle is 5666 to 6760, then 6760 and 6768 toggling, and 6736
            // back to 5666.
            if (btn_控制进度条2.Text == TextMsg(5666))
            {
                Star_搜素异常应收2();
                // If nothing was loaded, or the bar is already full, the caption stays at the
                // start text.
                if (_dt_顾客应收2 == null || progressBar2.Value == progressBar2.Maximum)
                {
                    return;
                }
                _bl_执行2 = true;
                btn_控制进度条2.Text = TextMsg(6760);
                // Runs synchronously inside the click handler. The pause click is handled
                // re-entrantly through DoEvents.
                Check_应收与统计应收2();
                return;
            }

            if (btn_控制进度条2.Text == TextMsg(6760))
            {
                // Only lowers the flag. The running loop breaks when it reaches its next row.
                _bl_执行2 = false;
                btn_控制进度条2.Text = TextMsg(6768);
                return;
            }

            if (btn_控制进度条2.Text == TextMsg(6768))
            {
                _bl_执行2 = true;
                btn_控制进度条2.Text = TextMsg(6760);
                Check_应收与统计应收2();
                return;
            }

            if (btn_控制进度条2.Text == TextMsg(6736))
            {
                Clear_变量2();
                btn_控制进度条2.Text = TextMsg(5666);
                return;
            }
        }
        //清除变量
        private void Clear_变量2()
        {
            _当前数组下标2 = 0;
            _dt_顾客应收2 = null;
            _dt_应收差异2 = null;
            dgv_往来2.DataSource = null;
            dgv_应收差异2.DataSource = null;
            txt_顾客ID2.Enabled = true;
            // Reset to true so the next run does not break on its first row.
            _bl_执行2 = true;
            lb_检索位置2.Text = "";
            progressBar2.Value=0;
        }

        //刷新顾客账目
        private void ReFresh_顾客应收明细2(string str_顾客ID)
        {
            // An empty ID clears the detail grid instead of querying.
            if (str_顾客ID == "")
            {
                dgv_往来2.DataSource = null;
                return;
            }

            db_YingSF_rec rec = new db_YingSF_rec();

            DataSet dst = rec.Select_顾客应收明细2(str_顾客ID);

            DataTable dt = null;
            if (dst != null)
            {
                dt = dst.Tables[0];
            }
            else
            {
                // A null result also clears the grid, so no other customer's rows stay on screen.
                dgv_往来2.DataSource = null;
                return;
            }

            dgv_往来2.DataSource = dt;
        }

        private void dgv_应收差异2_SelectionChanged_1(object sender, EventArgs e)
        {
            if (dgv_应收差异2.CurrentRow == null)
            {
                return;
            }
            // "顾客ID2" is the grid's column name, not the table's field name.
            string str_顾客ID = Convert.ToString(dgv_应收差异2.CurrentRow.Cells["顾客ID2"].Value);

            ReFresh_顾客应收明细2(str_顾客ID);
        }

        private void btn_票检查_Click(object sender, EventArgs e)
        {
            // The first SELECT lists VAA1 rows outside the five AR types whose op01 does not
            // appear among numbers taken from YingSF_Detail joined to JLStock. It uses unumber for
            // AR001, AR003, AR004 and AR005, and ref5 for AR002. The second SELECT lists groups
            // whose summed NUM exceeds 1. The "--" lines end in \n, so SQL treats them as
            // comments.
            string sql = "select ID AS 账套编号,"+
                         "OneCode AS 往来编号,"+
                         "Name AS 公司名称,"+
                         "op01 已开票号码,"+
                         "type AS 类别,"+
                         "'请检查对应记录是否入账1，序列是否存在下列号码' as 检查要点"+
                         " from VAA1 "+
                         "where align(type,5) not in ('AR001','AR002','AR003','AR004','AR005') "+
                         "and  op01 not in (SELECT "+
                         "case when stype in ('AR001','AR003','AR004','AR005')  then jl3.unumber "+
                         "when stype='AR002' then ref5 "+
                         "end FROM "+
                         "dbo.YingSF_Detail de WITH(NOLOCK) "+
                         "inner join JLStock jl3 WITH(NOLOCK) on de.unumber=jl3.id and de.entry=jl3.entry where jl3.unumber is not null) "+
                         "--  group by  VAA1.ID, VAA1.OneCode, VAA1.Name, VAA1.op01, VAA1.type \n"+
                         "--having(sum(VAA1.NUM)>1)\n"+
                         "UNION "+
                         "SELECT VAA1.ID AS 账套编号,"+
                         "VAA1.OneCode AS 往来编号,"+
                         "VAA1.Name AS 公司名称,"+
                         "VAA1.op01 已开票号码,"+
                         "VAA1.[type] AS 类别,"+
                         "'存在重复的号码标识符' 检查要点 "+
                         "FROM dbo.VAA1 WITH(NOLOCK) "+
                         "where align(type,5) not in ('AR001','AR002','AR003','AR004','AR005') "+
                         "GROUP BY VAA1.ID, VAA1.OneCode, VAA1.Name, VAA1.op01, VAA1.[type] "+
                         "HAVING (SUM(VAA1.NUM) > 1)";

            // A null DataSet shows a message and skips the dialog.
            DataSet dst = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            if (dst == null)
            {
                MessageBox.Show(TextMsg(7068));
                return;
            }

            Common.FrmD_整单提示 frmD_提示 = new Common.FrmD_整单提示();
            frmD_提示._str_提示 = "检查异常的应收发票！";
            frmD_提示._dt = dst.Tables[0];
            frmD_提示._is_询问 = false;

            // Shows the result's first table in a modal dialog.
            frmD_提示.ShowDialog();
        }

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string TextMsg(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
