/*
 * Backs two customer views on the near-expiry goods query form: customers with outstanding debt,
 * and how long each customer has gone without a transaction. The debt query turns the chosen
 * warning period into a quoted cutoff date and a minimum amount, loads the result into a grid and
 * writes a row count and debt total. The last-transaction query builds a pinyin/barcode/name
 * search, passes it with a day count to the data layer, then fills a days-since-last-trade column.
 * That column is recomputed after sorting and when the tab is shown, so displayed counts follow
 * the current rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using Finance;
namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        private void Query_顾客欠款()
        {
            DateTime t;
            // Each preset period moves the cutoff back from today's date; for example "最近1季度"
            // gives today minus three months. Any other text leaves the cutoff as today.
            if (cb_欠款预警日期.Text.ToString() == "最近1周")
            {
                t = DateTime.Now.Date.AddDays(-7);
            }
            else if (cb_欠款预警日期.Text.ToString() == "最近1月")
            {
                t = DateTime.Now.Date.AddMonths(-1);
            }
            else if (cb_欠款预警日期.Text.ToString() == "最近1季度")
            {
                t = DateTime.Now.Date.AddMonths(-3);
            }
            else if (cb_欠款预警日期.Text.ToString() == "最近半年")
            {
                t = DateTime.Now.Date.AddMonths(-6);
            }
            else if (cb_欠款预警日期.Text.ToString() == "最近1年")
            {
                t = DateTime.Now.Date.AddMonths(-12);
            }
            else
            {
                t = DateTime.Now.Date;
            }
            // The date is wrapped in single quotes so it is passed on as a ready SQL date literal.
            string 截止日期 = "'" + t.ToString("yyyy-MM-dd") + "'";
            decimal yue = Frame.DataType.strToDecimal(txt_欠款金额大于.Text);
            DataSet ds = new db_Piao_Out().Select_顾客欠款信息(截止日期, yue);
            // A null result clears both the grid and the summary text.
            if (ds == null)
            {
                dgv_顾客欠款.DataSource = null;
                txt_顾客欠款_合计.Text = "";
            }
            else
            {
                dgv_顾客欠款.DataSource = ds.Tables[0];
                txt_顾客欠款_合计.Text = "查询结果：" + ds.Tables[0].Rows.Count.ToString() + "行。";
                // The summary is appended, giving text such as "查询结果：3行。，欠款合计：150.00元", with the
                // total taken from the grid's 欠款金额 column to two decimals.
                txt_顾客欠款_合计.Text = txt_顾客欠款_合计.Text + "，欠款合计：" + CommFun.GetSumFrom_Dgv(dgv_顾客欠款, "欠款金额").ToString("f2") + "元";
            }
        }
        private void cb_欠款预警日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Query_顾客欠款();
        }
        private void btn_查询_顾客欠款_Click(object sender, EventArgs e)
        {
            this.Query_顾客欠款();
        }
        private void txt_欠款金额大于_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only runs the query when the amount parses above zero.
            if (e.KeyData == Keys.Return && Frame.DataType.strToDecimal(txt_欠款金额大于.Text) > 0)
            {
                this.Query_顾客欠款();
            }
        }
        private void txt_顾客上次进货查询_拼音码或条码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.Query_顾客上次进货时间查询();
            }
        }
        private void btn_查询_顾客上次进货时间查询_Click(object sender, EventArgs e)
        {
            this.Query_顾客上次进货时间查询();
        }
        private void Query_顾客上次进货时间查询()
        {
            // Single quotes in the search text are doubled so they stay inside the LIKE literals
            // below.
            string key = txt_顾客上次进货查询_拼音码或条码.Text.Replace("'", "''");
            string sql;
            // The inner query keeps one row per customer name, pinyin code and barcode, with the
            // largest fld000004 value; the outer filter matches the key as a substring of any of
            // the three fields.
            sql = @"select a.往来单位名称, a.拼音助记码, a.条码
from 往来单位 as a inner join (select fld000001,fld000002,fld000003,max(fld000004) as fld000004 from fld24000021 group by fld000001,fld000002,fld000003) as b
on a.往来单位名称=b.fld000001 and a.拼音助记码=b.fld000002 and a.条码=b.fld000003
where a.拼音助记码 like '%" + key + "%' or a.条码 like '%" + key + "%' or a.往来单位名称 like '%" + key + "%'";

            DataSet ds = new db_Piao_Out().Select_顾客上次进货时间查询(sql, Convert.ToInt32(txt_多少天内没有进货.Text));
            if (ds == null)
            {
                dgv_顾客上次进货时间查询.DataSource = null;
                txt_合计_顾客上次进货时间查询.Text = "";
            }
            else
            {
                dgv_顾客上次进货时间查询.DataSource = ds.Tables[0];
                txt_合计_顾客上次进货时间查询.Text = "查询结果：" + ds.Tables[0].Rows.Count.ToString() + "行。";
                // Day counts are filled only after the grid is bound, because they are read from
                // the bound rows.
                this.computer_至今未发生交易天数();
            }
        }

        private void dgv_顾客上次进货时间查询_Sorted(object sender, EventArgs e)
        {
            // Recomputing after a sort rewrites each row's count from its own 最后交易时间 value.
            this.computer_至今未发生交易天数();
        }

        private void computer_至今未发生交易天数()
        {
            int i;
            if (dgv_顾客上次进货时间查询.DataSource != null && dgv_顾客上次进货时间查询.Rows.Count >= 1)
            {
                DateTime o = DateTime.Now.Date;
                for (i = 0; i < dgv_顾客上次进货时间查询.Rows.Count; i++)
                {
                    // Only the date parts are subtracted, so a last trade late yesterday still
                    // counts as 1 day.
                    DateTime date = Convert.ToDateTime(dgv_顾客上次进货时间查询.Rows[i].Cells["最后交易时间"].Value);
                    TimeSpan tm = o - date.Date;
                    dgv_顾客上次进货时间查询.Rows[i].Cells["至今未发生交易天数"].Value = tm.Days;
                }
            }
        }

        private void tabControl_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // A null cell converts to 0, so a column that has not been filled yet triggers the
            // calculation when this tab is shown.
            if (tabControl_Main.SelectedTab == tabItem_顾客交易查询 && dgv_顾客上次进货时间查询.DataSource != null && dgv_顾客上次进货时间查询.Rows.Count >= 1 && Convert.ToDecimal(dgv_顾客上次进货时间查询.Rows[0].Cells["至今未发生交易天数"].Value) <= 0)
            {
                this.computer_至今未发生交易天数();
            }
        }
        private void txt_多少天内没有进货_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter reuses the button's click handler, so the query runs the same way as a
                // button press.
                btn_查询_顾客上次进货时间查询.PerformClick();
            }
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
