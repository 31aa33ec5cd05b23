/*
 * Finds abnormal receivables for customers and shows them in grids. The first tab gets one
 * customer's receivable rows, and optionally set-meal rows and refund rows, and merges them into a
 * single all-string table built by CreateTable. Loading the customer list also scans every
 * customer and lists the first row of each result table whose fee fails the expected-value check,
 * into dgv_cha_qid. The re-check button walks those listed rows, recomputes each qid's total with
 * Data_single and writes any mismatch into fee_total, so it needs the list to be loaded first.
 * Selecting a row in the query grid shows that qid's detail records, and a shared static flag lets
 * the re-check loop be stopped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Database;
using Parameters;
namespace Finance
{
    public partial class FrmQ_查询异常应收 : FrmBaseFrame
    {

        private void FrmQ_查询异常应收_Load(object sender, EventArgs e)
        {
           
           
            // With automatic column generation off, the grid shows only the columns already
            // defined on it, not one for each column of the bound table.
            this.dgv_Query_qid.AutoGenerateColumns = false;
           
            this.tabControlPanel1.TabItem = tabItem1;
            this.tabControlPanel2.TabItem = tabItem2;
            // Selecting the first tab here makes the customer query grid the one shown on load.
            tab.SelectedTab = tabItem1;
            // Loading the list also runs the per-customer mismatch scan, so form load waits until
            // every customer has been queried.
            载入顾客列表();
           
        }

        private void btn_cus_sselct_Click(object sender, EventArgs e)
        {
            DataSet 顾客应收数据集=null, 顾客套饭明细数据集=null, 顾客应退明细数据集=null;
            // The "[全部顾客]" entry is the placeholder row that 载入顾客列表 inserts, so it and an empty
            // box both mean no single customer is chosen.
            if (cbo_cus_name.Text.Trim() == "[全部顾客]" || cbo_cus_name.Text.Trim() == "")
            {
                MessageBox.Show("没有选中顾客");
                return;
            }
            // The end date's day is compared with the full start value, so an end on the same day
            // as the start is rejected.
            if (dtp_end.Value.Date <= dtp_start.Value)
            {
                MessageBox.Show("结束日期要大于开始日期");
                return;
            }
            string 数据库名称 = "";
            // Start dates on or after the cutoff in the code read from "finance"; earlier ones
            // read from "console_data". Only the start date decides this, so a range that crosses
            // the cutoff is read from one database.
            if (dtp_start.Value.Date >= new DateTime(2016, 3, 1))
            {
                 数据库名称 = "finance";
            }
            else
            {
                 数据库名称 = "console_data";
            }
            // The receivable query always runs; the set-meal and refund queries below run only
            // when their check boxes are ticked and otherwise stay null.
            顾客应收数据集 = Parameters.db_YingSF_rec.Select_顾客应收明细(数据库名称, ckb_fee.Checked, this.cbo_cus_name.Text.Trim(), this.dtp_start.Value, this.dtp_end.Value);
            if (ckb_tf_fee.Checked == true)
            {
                 顾客套饭明细数据集 = Parameters.db_YingSF_rec.Select_顾客套饭明细(数据库名称, this.cbo_cus_name.Text.Trim(), this.dtp_start.Value, this.dtp_end.Value);
            }
            if (ckb_bz_fee.Checked == true)
            {
                 顾客应退明细数据集 = Parameters.db_YingSF_rec.Select_顾客应退明细(数据库名称, this.cbo_cus_name.Text.Trim(), this.dtp_start.Value, this.dtp_end.Value);
            }

            DataTable 表1 = this.CreateTable();
            // Rows from every table in the result set are flattened into the one grid table.
            foreach (DataTable item in 顾客应收数据集.Tables)
            {
                foreach (DataRow row in item.Rows)
                {
                    DataRow new_row = 表1.NewRow();
                    // The "应收:" prefix marks where the row came from, so receivable, set-meal and
                    // refund rows can be told apart in the merged grid.
                    new_row["type"] = "应收:" + row["type"];
                    new_row["qid"] = row["qid"];
                    // The source fee_total goes into final_before_tax below, and this column is
                    // kept at "0.00" here; the re-check pass later writes recomputed totals into
                    // the fee_total column of its own list.
                    new_row["fee_total"] = "0.00";
                    new_row["already_cost"] = row["already_cost"];
                    new_row["qianTui"] = row["qianTui"];
                    new_row["bad_reason"] = row["bad_reason"];
                    new_row["bad_hole"] = row["bad_hole"];
                    new_row["warm_fee"] = row["warm_fee"];
                    new_row["packfee"] = row["packfee"];
                    new_row["qc_fee"] = row["qc_fee"];
                    new_row["queQ_reason"] = row["queQ_reason"];
                    new_row["chaZhi"] = row["chaZhi"];
                    new_row["foc"] = row["foc"];
                    new_row["tf_cost"] = row["tf_cost"];
                    new_row["extra_fee"] = row["extra_fee"];
                    new_row["final_before_tax"] = row["fee_total"];
                    new_row["fee"] = row["fee"];
                    表1.Rows.Add(new_row);
                }
            }
            // Set-meal rows carry only qid and fee. Every other amount is padded with "0.00" so
            // the grid never shows empty cells for these rows.
            if (顾客套饭明细数据集 != null)
            {
                foreach (DataTable item in 顾客套饭明细数据集.Tables)
                {
                    foreach (DataRow row in item.Rows)
                    {
                        DataRow new_row = 表1.NewRow();
                        // This exact type text, with no prefix, makes
                        // dgv_Query_qid_SelectionChanged hide the detail panel for these rows.
                        new_row["type"] = "套饭售价";
                        new_row["qid"] = row["qid"];
                        new_row["fee_total"] = "0.00";
                        new_row["already_cost"] = "0.00";
                        new_row["qianTui"] = "0.00";
                        new_row["bad_reason"] = "0.00";
                        new_row["bad_hole"] = "0.00";
                        new_row["warm_fee"] = "0.00";
                        new_row["packfee"] = "0.00";
                        new_row["qc_fee"] = "0.00";
                        new_row["queQ_reason"] = "0.00";
                        new_row["chaZhi"] = "0.00";
                        new_row["foc"] = "0.00";
                        new_row["tf_cost"] = "0.00";
                        new_row["extra_fee"] = "0.00";
                        new_row["final_before_tax"] = "0.00";
                        new_row["fee"] = row["fee"];
                        表1.Rows.Add(new_row);
                    }
                }
            }
            // Refund rows are padded the same way, with an "应退:" prefix added to their source
            // type.
            if (顾客应退明细数据集 != null)
            {
                foreach (DataTable item in 顾客应退明细数据集.Tables)
                {
                    foreach (DataRow row in item.Rows)
                    {
                        DataRow new_row = 表1.NewRow();
                        new_row["type"] = "应退:" + row["type"];
                        new_row["qid"] = row["qid"];
                        new_row["fee_total"] = "0.00";
                        new_row["already_cost"] = "0.00";
                        new_row["qianTui"] = "0.00";
                        new_row["bad_reason"] = "0.00";
                        new_row["bad_hole"] = "0.00";
                        new_row["warm_fee"] = "0.00";
                        new_row["packfee"] = "0.00";
                        new_row["qc_fee"] = "0.00";
                        new_row["queQ_reason"] = "0.00";
                        new_row["chaZhi"] = "0.00";
                        new_row["foc"] = "0.00";
                        new_row["tf_cost"] = "0.00";
                        new_row["extra_fee"] = "0.00";
                        new_row["final_before_tax"] = "0.00";
                        new_row["fee"] = row["fee"];
                        表1.Rows.Add(new_row);
                    }
                }
            }
            // Binding replaces any earlier result, so each click shows only the latest query.
            this.dgv_Query_qid.DataSource= 表1;
            
        }
#region 应收列表，函数
        /// <summary>
         /// 创建应收列表表格
        /// </summary>
        /// <returns></returns>
        private DataTable CreateTable()
        {
            // Columns.Add with only a name creates string columns, which is why every amount in
            // the file is stored as text such as "0.00".
            DataTable table = new DataTable();
            table.Columns.Add("type");
            table.Columns.Add("qid");
            table.Columns.Add("fee");
            table.Columns.Add("fee_total");
            table.Columns.Add("already_cost");
            table.Columns.Add("qianTui");
            table.Columns.Add("bad_reason");
            table.Columns.Add("bad_hole");
            table.Columns.Add("warm_fee");
            table.Columns.Add("packfee");
            table.Columns.Add("qc_fee");
            table.Columns.Add("queQ_reason");
            table.Columns.Add("chaZhi");
            table.Columns.Add("foc");
            table.Columns.Add("tf_cost");
            table.Columns.Add("extra_fee");
            table.Columns.Add("final_before_tax");
            return table;
        }

        private void 载入顾客列表()
        {
            // The wait cursor is put back to Default only at the end of the method, so an
            // exception part way through leaves it showing.
            this.Cursor = Cursors.WaitCursor;
            DataSet 顾客列表 = (DataSet)Common.CheckData.Get_全部顾客();
            DataRow row = 顾客列表.Tables[0].NewRow();
	        // The placeholder "[全部顾客]" row is inserted at index 0 so it is the first entry in the
	        // combo box. Its cid value is never queried, because the loop below skips this row by
	        // name.
	        row["cid"] = "888888";
	        row["cus_name"] = "[全部顾客]";
	        顾客列表.Tables[0].Rows.InsertAt(row , 0);
            this.cbo_cus_name.DataSource = 顾客列表.Tables[0];
            this.cbo_cus_name.DisplayMember = "cus_name";
            this.cbo_cus_name.ValueMember = "cid";
            this.pbr_cha.Minimum = 0;
            this.pbr_cha.Value = 0;
            // The maximum counts the placeholder row too, and the step is taken before the skip,
            // so the bar reaches its maximum after the last customer.
            this.pbr_cha.Maximum =顾客列表.Tables[0].Rows.Count;
            this.pbr_cha.Step = 1;
            DataTable 表1 = this.CreateTable();
            foreach (DataRow item in 顾客列表.Tables[0].Rows)
            {
                this.pbr_cha.Value += this.pbr_cha.Step;
                // DoEvents lets the progress bar repaint during this long loop, which runs on the
                // UI thread.
                Application.DoEvents();
                if (item["cus_name"].ToString().Trim() == "[全部顾客]")
                {
                    continue;
                }
                else
                {
                    // The first column of each customer row is parsed as the integer customer id.
                    // This scan always reads "finance", whatever the start date.
                    DataSet 应收明细数据集 = Parameters.db_YingSF_rec.Select_顾客应收明细2("finance" , int.Parse(item[0].ToString()), this.dtp_start.Value, this.dtp_end.Value);
                    foreach (DataTable item1 in 应收明细数据集.Tables)
                    {
                        foreach (DataRow item2 in item1.Rows)
                        {
                            // The inner loop scans every row of the same table and keeps the last
                            // fee found for each of the four set-meal and meal types, giving the
                            // parts used in the comparison below.
                            decimal 类型1=0, 类型2 = 0, 类型3 = 0, 类型4 = 0;
                            foreach (DataRow item3 in item1.Rows)
                            {
                                if (item3["type"].ToString() == "6套饭免费")
                                {
                                    类型1 = Frame.DataType.decimal_from_obj(item3["fee"]);
                                }
                                else if (item3["type"].ToString() == "商业餐")
                                {
                                    类型2 = Frame.DataType.decimal_from_obj(item3["fee"]);
                                }
                                else if (item3["type"].ToString() == "套饭售价")
                                {
                                    类型3 = Frame.DataType.decimal_from_obj(item3["fee"]);
                                }
                                else if (item3["type"].ToString() == "定食定价")
                                {
                                    类型4 = Frame.DataType.decimal_from_obj(item3["fee"]);
                                }
                            }
                            DataRow new_row = 表1.NewRow();
                            // The qid comes from the table's first row, which is also the only row
                            // checked, because of the break at the end of this loop.
                            new_row["qid"] = item1.Rows[0]["qid"];
                            new_row["fee_total"] = "0.00";
                            new_row["already_cost"] = "0.00";
                            new_row["qianTui"] = "0.00";
                            new_row["bad_reason"] = "0.00";
                            new_row["bad_hole"] = "0.00";
                            new_row["warm_fee"] = "0.00";
                            new_row["packfee"] = "0.00";
                            new_row["qc_fee"] = "0.00";
                            new_row["queQ_reason"] = "0.00";
                            new_row["chaZhi"] = "0.00";
                            new_row["foc"] = "0.00";
                            new_row["tf_cost"] = "0.00";
                            new_row["extra_fee"] = "0.00";
                            new_row["final_before_tax"] = "0.00";
                            new_row["fee"] = item2["fee"];
                            // A row is listed only when its fee differs from 定食定价 minus the sum of
                            // the four type fees. For example, parts summing to 30 against a 定食定价
                            // of 100 make any fee other than 70 a mismatch.
                            if (Frame.DataType.decimal_from_obj(item2["fee"]) != 定食定价 - (类型1 + 类型2 + 类型3 + 类型4))
                            {
                                new_row["type"] = "应收差:" + item2["type"];
                                表1.Rows.Add(new_row);
                            }
                            // The break limits each result table to its first row.
                            break;
                        }
                    }
                }

            }
            // The bar is reset once the scan ends, so it shows no progress between runs.
            this.pbr_cha.Value = 0;
            dgv_cha_qid.AutoGenerateColumns = false;
            this.dgv_cha_qid.DataSource = 表1;
            this.Cursor = Cursors.Default;
        }




#endregion






        /// <summary>
        /// Runs the customer scan again after the form is first shown and then sets up the dates.
        /// </summary>
        private void FrmQ_查询异常应收_Shown(object sender, EventArgs e)
        {
            载入顾客列表();
            离仓日期初始化();
        }

        private void dgv_Query_qid_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is empty or being rebound, and no details can be
            // looked up then.
            if (this.dgv_Query_qid.CurrentRow == null)
            {
                return;
            }

            DataGridViewRow 行 = this.dgv_Query_qid.CurrentRow;
            foreach (DataGridViewCell item in 行.Cells)
            {
                // Null cells are left alone. Empty strings are written back as "0.00", which also
                // changes the bound table.
                if (行.Cells[item.OwningColumn.Index].Value == null)
                {
                    continue;
                }
                if (行.Cells[item.OwningColumn.Index].Value.ToString() == "")
                {
                    行.Cells[item.OwningColumn.Index].Value = "0.00";
                }
            }
            // Set-meal rows have no detail records to look up, so the detail panel is hidden and
            // no query runs.
            if (行.Cells["type"].Value.ToString().Trim() == "套饭售价")
            {
                this.tabControlPanel3.Visible = false;
                return;
            }
            else
            {
                this.tabControlPanel3.Visible = true;
            }
            // The base details always come from "console_data"; an empty result means the qid was
            // not found there and stops with a message.
            DataTable 表1 = (DataTable)db_my_yf_rec.Query_yf_qid("console_data", 行.Cells["qid"].Value.ToString().Trim());
            if (表1.Rows.Count == 0)
            {
                MessageBox.Show("查询app异常");
                return;
            }
            if (基本参数.isNewSys == true)
            {
                // When the new system flag is set, the table is passed by ref so the "finance"
                // lookup can add to or replace the console_data rows before binding.
                db_SF_yf_rec.Query_yf_qid("finance", 行.Cells["qid"].Value.ToString().Trim(), ref 表1);
                lbl_workress.Text = "is last Version";
            }
            else
            {
                lbl_workress.Text = "is old Version";
            }
            this.dgv_yfqid.DataSource = 表1;


        }

        private void FrmQ_查询异常应收_Load2(object sender, EventArgs e)
        {

        }

        private void btn_cha_select_Click(object sender, EventArgs e)
        {
            // The same button starts and stops the re-check. While it reads "停止查询", a click clears
            // the shared flag so the running loop returns at its next row.
            if (this.btn_cha_select.Text == "停止查询")
            {
                基本参数.to_select_cha = false;
                return;
            }
            // The flag is set before the loop and cleared at the end of the method; an early
            // return at the stop check leaves it as the stop click set it.
            基本参数.to_select_cha = true;
            if (dtp_start.Value.Date >= new DateTime(2016, 3, 1))
            {
                string 数据库空 = "";
                
                foreach (DataGridViewRow item in this.dgv_cha_qid.Rows)
                {
                    // The four type totals start at zero for each row and are not carried over
                    // from the previous row.
                    decimal 类型1 = 0, 类型2 = 0, 类型3 = 0, 类型4 = 0;
                    if (基本参数.to_select_cha == false)
                    {
                        return;
                    }
                    数据库空 = "finance";
                    // Customer id 0 and the current date range are passed here, and the type fees
                    // are collected the same way as in 载入顾客列表.
                    DataSet 应收明细数据集 = Parameters.db_YingSF_rec.Select_顾客应收明细2(数据库空, 0, dtp_start.Value, dtp_end.Value);
                    foreach (DataTable item1 in 应收明细数据集.Tables)
                    {
                        foreach (DataRow item3 in item1.Rows)
                        {
                            if (item3["type"].ToString() == "6套饭免费")
                            {
                                类型1 = Frame.DataType.decimal_from_obj(item3["fee"]);
                            }
                            else if (item3["type"].ToString() == "商业餐")
                            {
                                类型2 = Frame.DataType.decimal_from_obj(item3["fee"]);
                            }
                            else if (item3["type"].ToString() == "套饭售价")
                            {
                                类型3 = Frame.DataType.decimal_from_obj(item3["fee"]);
                            }
                            else if (item3["type"].ToString() == "定食定价")
                            {
                                类型4 = Frame.DataType.decimal_from_obj(item3["fee"]);
                            }

                        }
                    }
                    // Only mismatch rows for ordered meals and set-meal prices are rechecked;
                    // other listed types are passed over.
                    if (item.Cells["type"].Value.ToString() == "应收差:订食应收")
                    {
                        // The comparison is on text, so the recomputed total must match the
                        // trimmed fee cell exactly, decimal scale included.
                        if (Data_single(item.Cells["qid"].Value.ToString()) != item.Cells["fee"].Value.ToString().Trim())
                        {
                            // The mismatch total goes into fee_total, and the detail grid is
                            // rebound to this qid, so after the loop it shows the last mismatch
                            // found.
                            item.Cells["fee_total"].Value = Data_single(item.Cells["qid"].Value.ToString());
                            this.dgv_yfqid.DataSource = db_SF_yf_rec.Query_yf_qid(数据库空, item.Cells["qid"].Value.ToString().Trim());
                            db_my_yf_rec.Query_yf_qid("console_data", item.Cells["qid"].Value.ToString().Trim());
                        }
                    }
                    else if (item.Cells["type"].Value.ToString() == "应收差:套饭售价")
                    {
                        if (Data_single(item.Cells["qid"].Value.ToString()) != item.Cells["fee"].Value.ToString().Trim())
                        {
                            item.Cells["fee_total"].Value = Data_single(item.Cells["qid"].Value.ToString());
                            this.dgv_yfqid.DataSource = db_SF_yf_rec.Query_yf_qid(数据库空, item.Cells["qid"].Value.ToString().Trim());
                            db_my_yf_rec.Query_yf_qid("console_data", item.Cells["qid"].Value.ToString().Trim());
                        }
                    }

                }
            }
            else
            {
                // Before the cutoff only console_data is read, there is no stop check, and both
                // mismatch types share one branch.
                foreach (DataGridViewRow item in this.dgv_cha_qid.Rows)
                {
                    if (item.Cells["type"].Value.ToString() == "应收差:订食应收" || item.Cells["type"].Value.ToString() == "应收差:套饭售价")
                    {
                        if (Data_single(item.Cells["qid"].Value.ToString()) != item.Cells["fee"].Value.ToString().Trim())
                        {
                            item.Cells["fee_total"].Value = Data_single(item.Cells["qid"].Value.ToString());
                            this.dgv_yfqid.DataSource = db_my_yf_rec.Query_yf_qid("console_data", item.Cells["qid"].Value.ToString().Trim());
                        }
                    }

                }
            }
            基本参数.to_select_cha = false;
        }


        /// <summary>
        /// Sums the detail amount columns of one qid, minus dount, and returns the total as text.
        /// "finance" is tried first and "console_data" is read only when it returns no rows. An
        /// empty string counts as zero, but any other text that is not a decimal makes
        /// decimal.Parse throw.
        /// </summary>
        static string Data_single(string qid)
        {
            DataTable table = (DataTable)db_my_yf_rec.Query_yf_qid("finance", qid);
            if (table.Rows.Count == 0)
            {
                table = (DataTable)db_my_yf_rec.Query_yf_qid("console_data", qid);
            }
            // The table is wrapped in a new DataSet only so it can be looped over. A table that
            // already belongs to another DataSet would make this Add throw.
            DataSet set = new DataSet();
            set.Tables.Add(table);
            decimal num = 0M;
            foreach (DataTable table1 in set.Tables)
            {
                foreach (DataRow row1 in table1.Rows)
                {
                    // Example: fee "10.50", packfee "2", dount "1" and all other columns empty
                    // give 10.50 + 2 − 1 = 11.50. Decimal keeps the two decimal places, so "11.50"
                    // is returned.
                    num += ((row1["bad_reason"].ToString() == "") ? 0M : decimal.Parse(row1["bad_reason"].ToString())) +
                        ((row1["chaZhi"].ToString() == "") ? 0M : decimal.Parse(row1["chaZhi"].ToString())) + 
                        ((row1["extra_fee"].ToString() == "") ? 0M : decimal.Parse(row1["extra_fee"].ToString())) +
                        ((row1["fee"].ToString() == "") ? 0M : decimal.Parse(row1["fee"].ToString())) +
                        ((row1["fee720"].ToString() == "") ? 0M : decimal.Parse(row1["fee720"].ToString())) + 
                        ((row1["fix"].ToString() == "") ? 0M : decimal.Parse(row1["fix"].ToString())) + 
                        ((row1["foc"].ToString() == "") ? 0M : decimal.Parse(row1["foc"].ToString())) + 
                        ((row1["food_more"].ToString() == "") ? 0M : decimal.Parse(row1["food_more"].ToString())) + 
                        ((row1["increase_taste"].ToString() == "") ? 0M : decimal.Parse(row1["increase_taste"].ToString())) + 
                        ((row1["packfee"].ToString() == "") ? 0M : decimal.Parse(row1["packfee"].ToString())) + 
                        ((row1["qc_fee"].ToString() == "") ? 0M : decimal.Parse(row1["qc_fee"].ToString())) + 
                        ((row1["qianTui"].ToString() == "") ? 0M : decimal.Parse(row1["qianTui"].ToString())) + 
                        ((row1["queQ_reason"].ToString() == "") ? 0M : decimal.Parse(row1["queQ_reason"].ToString())) + 
                        ((row1["tf_cost"].ToString() == "") ? 0M : decimal.Parse(row1["tf_cost"].ToString())) + ((row1["warm_fee"].ToString() == "") ? 0M : decimal.Parse(row1["warm_fee"].ToString())) + ((row1["bad_hole"].ToString() == "") ? 0M : decimal.Parse(row1["bad_hole"].ToString())) + 
                        ((row1["already_cost"].ToString() == "") ? 0M : decimal.Parse(row1["already_cost"].ToString())) - 
                        ((row1["dount"].ToString() == "") ? 0M : decimal.Parse(row1["dount"].ToString()));
                }
            }
            // The result uses the current culture's decimal format, and callers compare it as text
            // against the grid's fee cell.
            return num.ToString();
        }
    }
}
