/*
 * Builds the payment and receipt statistics grid on a report form, and a date clause for a
 * separate report. The query button, the day/month radio button and the data-source combo all end
 * in Refresh_收付款统计. That method picks one of six db_NowLib queries from the combo text and the
 * radio state, passing it a date condition built by getSQLcond_收付款统计. It then binds the first
 * result table to the grid, writes a row count and column sums to a text box, and may hide rows.
 * The combo handler also sets which grid columns are visible before refreshing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        #region 《收付款统计》

        /// <summary>《收付款统计》刷新</summary>
        private void Refresh_收付款统计()
        {
            // A new db_NowLib is created on each refresh; ds stays null unless the chosen query
            // returns a set.
            db_NowLib db = new db_NowLib();
            DataSet ds = null;
            string strFilter = "";

            if (chk_显示优惠付款方式.Checked == false)
            {
                strFilter += "";
            }

            // Two combo texts are matched by name; any other text, including an empty one, falls
            // through to the combined queries.
            if (cb_前后台.Text == "后台数据")
            {
                if (this.rb_按日收付款.Checked)
                {
                    ds = db.Query_后台收付款统计_日(getSQLcond_收付款统计(), strFilter);
                }
                else
                {
                    ds = db.Query_后台收付款统计_月(getSQLcond_收付款统计(), strFilter);
                }
            }
            else if (cb_前后台.Text == "商城数据")
            {
                if (this.rb_按日收付款.Checked)
                {
                    ds = db.Query_前台收款统计_日(getSQLcond_收付款统计(), strFilter);
                }
                else
                {
                    ds = db.Query_前台收款统计_月(getSQLcond_收付款统计(), strFilter);
                }
            }
            else
            {
                if (this.rb_按日收付款.Checked)
                {
                    ds = db.Query_前后台收款统计_日(getSQLcond_收付款统计(), false, strFilter);
                }
                else
                {
                    ds = db.Query_前后台收款统计_月(getSQLcond_收付款统计(), false, strFilter);
                }
            }
            // On a null result the grid and summary are cleared and the method returns, so the
            // summing and row-hiding steps never run against an empty grid.
            if (ds != null)
            {
                dgv_收付款统计.DataSource = ds.Tables[0];
            }
            else
            {
                this.dgv_收付款统计.DataSource = null;
                txt_收付款统计.Text = "";
                return;
            }

            // RowCount is read before the loop below hides rows, so hidden rows are still included
            // in this count.
            txt_收付款统计.Text = "总计:" + dgv_收付款统计.RowCount.ToString() + " 条";

            // These checks compare the same combo text against different values, so at most one of
            // them appends sums. If none match, only the count is shown.
            if (cb_前后台.Text == "后台数据")
            {
                txt_收付款统计.Text += "" + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "", "").ToString("N") + "";
            }
            if (cb_前后台.Text == "商城数据")
            {
                txt_收付款统计.Text += ""
                    + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "", "").ToString("N") + ""
                    + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "", "").ToString("N") + ""
                    + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "", "").ToString("N") + ""
                    + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "", "").ToString("N") + ""
                    + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "", "").ToString("N") + "";
            }
            if (cb_前后台.Text == "")
            {
                txt_收付款统计.Text += "" + CommFun.GetSumFrom_Dgv(dgv_收付款统计, "", "").ToString("N") + "";
            }

            // Matching rows are hidden, not removed, so they stay in the bound table and in the
            // total shown above.
            if (chk_显示优惠付款方式.Checked == false)
            {
                for (int rowindex = 0; rowindex < dgv_收付款统计.Rows.Count; rowindex++)
                {
                    if (dgv_收付款统计.Rows[rowindex].Cells[""].Value.ToString() == "")
                    {
                        this.dgv_收付款统计.Rows[rowindex].Visible = false;
                    }
                }
            }
        }

        /// <summary>《收付款统计》：查询条件</summary>
        /// <returns></returns>
        private string getSQLcond_收付款统计()
        {
            string cond = "";

            if (this.rb_按日收付款.Checked)  //按日结算的情况下
            {
                // In day mode both ends are inclusive. The picker bounds are formatted with "s",
                // the sortable yyyy-MM-ddTHH:mm:ss pattern.
                cond = " and (Date>='" + this.dtp_收付款统计._BeginDate.ToString("s") + "' and Date<='" + this.dtp_收付款统计._EndDate.ToString("s") + "')";
            }
            else
            {
                // Each year and month combo text ends in one suffix character, which Substring
                // drops before parsing; for example, a month text "12" plus its suffix becomes 12.
                // The text must therefore have at least one character.
                int nStartyear = Convert.ToInt32(this.cb_收付款起始年.Text.Substring(0, this.cb_收付款起始年.Text.Length - 1));
                int nStartMonth = Convert.ToInt32(this.cb_收付款起始月.Text.Substring(0, this.cb_收付款起始月.Text.Length - 1));
                int nEndyear = Convert.ToInt32(this.cb_收付款结束年.Text.Substring(0, this.cb_收付款结束年.Text.Length - 1));
                int nEndMonth = Convert.ToInt32(this.cb_收付款结束月.Text.Substring(0, this.cb_收付款结束月.Text.Length - 1));
                DateTime StartTime = new DateTime(nStartyear, nStartMonth, 1);
                DateTime EndTime = new DateTime(nEndyear, nEndMonth, 1);

                // The upper bound is exclusive and is set to the first day after the end month, so
                // that whole month is included. For end month 12, AddMonths rolls over into
                // January of the next year.
                cond = " and (Date>='" + StartTime.ToString("s") + "' and Date<'" + EndTime.AddMonths(1).ToString("s") + "')";
            }
            return cond;
        }

        private void btn_查询收付款_Click(object sender, EventArgs e)
        {
            Refresh_收付款统计();
        }

        /// <summary>
        /// This handler runs whenever this radio button's checked state changes, in either
        /// direction. It shows either the date-range picker or the month panel, then refreshes
        /// straight away.
        /// </summary>
        private void rb_按日收付款_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_按日收付款.Checked)
            {
                this.dtp_收付款统计.Visible = true;
                this.panel_收付款月.Visible = false;
            }
            else
            {
                this.dtp_收付款统计.Visible = false;
                this.panel_收付款月.Visible = true;
            }
            Refresh_收付款统计();
        }

        #endregion

        /// <summary>
        /// Columns are looked up by name, so every name used here must exist in the grid, or the
        /// indexer fails. Visibility is set before the refresh so it applies to the new data.
        /// </summary>
        private void cb_前后台_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_前后台.Text == "后台数据")
            {
                this.dgv_收付款统计.Columns[""].Visible = true;
                this.dgv_收付款统计.Columns[""].Visible = false;
                this.dgv_收付款统计.Columns[""].Visible = false;
                this.dgv_收付款统计.Columns[""].Visible = false;
                this.dgv_收付款统计.Columns[""].Visible = false;
                this.dgv_收付款统计.Columns[""].Visible = false;
            }
            else if (cb_前后台.Text == "商城数据")
            {
                this.dgv_收付款统计.Columns[""].Visible = true;
                this.dgv_收付款统计.Columns[""].Visible = true;
                this.dgv_收付款统计.Columns[""].Visible = true;
                this.dgv_收付款统计.Columns[""].Visible = false;
                this.dgv_收付款统计.Columns[""].Visible = true;
                this.dgv_收付款统计.Columns[""].Visible = true;
            }
            else
            {
                this.dgv_收付款统计.Columns[""].Visible = false;
                this.dgv_收付款统计.Columns[""].Visible = false;
                this.dgv_收付款统计.Columns[""].Visible = false;
                this.dgv_收付款统计.Columns[""].Visible = true;
                this.dgv_收付款统计.Columns[""].Visible = false;
                this.dgv_收付款统计.Columns[""].Visible = false;
            }
            Refresh_收付款统计();
        }

        /// <summary>报表：日期查询条件</summary>
        /// <returns></returns>
        private string getSQLCond_报表_日期()
        {
            string cond = "";

            // When CurrentReportType equals this literal, the clause covers a whole month picked
            // from the year and month combos, using the same suffix-stripping parse as above.
            if (CurrentReportType == "")
            {
                int nYear = Convert.ToInt32(this.cb_报表年.Text.Substring(0, this.cb_报表年.Text.Length - 1));
                int nMonth = Convert.ToInt32(this.cb_报表月.Text.Substring(0, this.cb_报表月.Text.Length - 1));
                DateTime ReportTime = new DateTime(nYear, nMonth, 1);

                cond = " and (Date>='" + ReportTime.ToString("s") + "' and Date<'" + ReportTime.AddMonths(1).ToString("s") + "')";
            }
            else
            {
                DateTime ReportTime = this.dtp_报表日期.Value;

                // Otherwise .Date drops the time of day, giving a range from midnight up to, but
                // not including, the next midnight.
                cond = " and (Date>='" + ReportTime.Date.ToString("s") + "' and Date<'" + ReportTime.Date.AddDays(1).ToString("s") + "')";
            }
            return cond;
        }
    }
}
