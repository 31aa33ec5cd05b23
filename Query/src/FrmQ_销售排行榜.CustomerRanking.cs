/*
 * Builds the customer sales ranking and a per-customer ticket detail list on the sales ranking
 * form. RefreshDgv_顾客排行 combines a customer filter with the date condition from get_顾客排行_票条件 and
 * binds the query result. When the prior-period box is checked, it repeats the query for the
 * preceding period of equal length and fills two added columns with the earlier value and a
 * percentage change. It then writes counts and sums to a summary box and colors rows by the change
 * column. Refresh_DGV明细 lists tickets for the customer in the grid's current row, using its own
 * date picker.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Frame;
using Parameters;      // db_   enum
using RightManage;   // 软件验证

namespace Query
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// Returns the date condition for the ranking query. With is推算 true it moves to the prior
        /// period, which ends the day before the chosen start and spans the same whole-day
        /// difference; as a side effect it writes that range into two column headers.
        /// </summary>
        string get_顾客排行_票条件(bool is推算)
        {
            DateTime dt_账期期初 = dtp_顾客排行._BeginDate;
            DateTime dt_账期期末 = dtp_顾客排行._EndDate;

            string conForm = string.Concat(new[] { GetString(4856),
                dt_账期期初.ToString(GetString(382)), GetString(4872),
                dt_账期期末.ToString(GetString(382)), GetString(4900)
            });

            if (is推算)
            {
                DateTime tempdt = dt_账期期初.AddDays(-1);  // 期初 -1天, 推算之前的期末
                TimeSpan sp = dt_账期期末 - dt_账期期初;
                // Example: start day 11 and end day 20 give sp.Days of 9 and tempdt of day 10, so
                // the prior range runs from day 1 to day 10.
                DateTime dt_前期期初 = tempdt.AddDays(-sp.Days); // 再减去 账期

                conForm = string.Concat(new[] { GetString(4856),
                    dt_前期期初.ToString(GetString(382)), GetString(4872),
                    tempdt.ToString(GetString(382)), GetString(4900)
                });

                string headerText = string.Concat(GetString(42468), dt_前期期初.ToString(GetString(382)), GetString(42484), tempdt.ToString(GetString(382)));
                dgv_顾客排行.Columns[GetString(42860)].HeaderText = headerText;
                dgv_顾客排行.Columns[GetString(42884)].HeaderText = headerText;
            }

            // The fixed trailing condition is added in both branches.
            conForm = string.Concat(conForm, GetString(42524));   // 固定条件
            return conForm;
        }

        void RefreshDgv_顾客排行()
        {
            string conCust = GetString(7560);
            bool is考虑优惠 = false;

            if (txt_拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled because the text is joined straight into condition
                // text; the same value goes into three clauses.
                string pinyin = txt_拼音码.Text.Trim().Replace("'", "''");
                conCust = string.Concat(conCust, GetString(42906), pinyin, GetString(42970));
                conCust = string.Concat(conCust, GetString(42980), pinyin, GetString(42970));
                conCust = string.Concat(conCust, GetString(43042), pinyin, GetString(27086));
            }

            if (chk_显示分类树.Checked)
            {
                TreeNode node = custTree.SelectedNode;
                // The root level, nodes without a tag and category IDs of zero or less add no
                // category filter.
                if (node != null && node.Level != 0 && node.Tag != null)
                {
                    o_CustomerTree o = (o_CustomerTree)node.Tag;
                    if (o.分类ID > 0)
                        conCust = string.Concat(conCust, GetString(43100), o.分类编号, GetString(7624));
                }
            }

            if (cb_是否考虑优惠额.SelectedItem.ToString() == GetString(43162))
                is考虑优惠 = true;

            // A null result clears the ranking, summary, ticket and detail views and stops.
            DataSet ds = new db_Customer().Select_销售排行(get_顾客排行_票条件(false), conCust, is考虑优惠);
            if (ds == null)
            {
                dgv_顾客排行.DataSource = null;
                txt_顾客排行.Text = "";
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                return;
            }

            DataTable dt = ds.Tables[0];
            // Both columns are added on every refresh; without the prior-period pass they stay
            // empty, and the coloring step skips empty cells.
            dt.Columns.Add(GetString(43186), typeof(decimal));
            dt.Columns.Add(GetString(42510), typeof(decimal));

            // 前期
            if (chk_计算前期.Checked)
            {
                // The prior query differs only in its date range, reusing the customer filter and
                // discount flag. A progress window appears only above 100 rows.
                DataSet ds前期 = new db_Customer().Select_销售排行(get_顾客排行_票条件(true), conCust, is考虑优惠);
                Frm_进度条 frm = null;
                if (dt.Rows.Count > 100)
                {
                    frm = new Frm_进度条();
                    frm.lb_Caption.Text = GetString(43202);
                    frm.Show();
                    frm.Refresh();
                }

                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    DataRow row = dt.Rows[x];
                    string filter = string.Concat(GetString(43240), row[GetString(22072)].ToString());
                    decimal d前期 = 0;
                    if (ds前期 != null)
                    {
                        DataView dv = ds前期.Tables[0].DefaultView;
                        // Each row filters the prior table by customer; a customer missing from
                        // the prior result keeps an earlier value of 0.
                        dv.RowFilter = filter;
                        DataTable dt前期 = dv.ToTable();
                        if (dt前期 != null && dt前期.Rows.Count != 0)
                            d前期 = Convert.ToDecimal(dt前期.Rows[0][GetString(42656)].ToString());
                    }
                    decimal d本期 = Convert.ToDecimal(row[GetString(42656)].ToString());
                    row[GetString(43186)] = d前期;

                    // Percentage change, dividing by 1 when the earlier value is zero: 150 against
                    // 100 gives 50, while 80 against 0 gives 8000.
                    decimal d增长 = (d本期 - d前期) / (d前期 == 0 ? 1 : d前期);
                    d增长 = d增长 * 100;
                    row[GetString(42510)] = d增长;

                    if (frm != null)
                        frm.AddValue(dt.Rows.Count, x);
                }

                if (frm != null)
                {
                    frm.Close();
                    frm = null;
                }
            }

            dgv_顾客排行.DataSource = dt;
            txt_顾客排行.Text = string.Concat(new[] { GetString(25354), dgv_顾客排行.Rows.Count.ToString(),
                GetString(43254), dgv_顾客排行.SumColumn(GetString(43270), "").ToString(GetString(4366)),
                GetString(43290), dgv_顾客排行.SumColumn(GetString(43306), "").ToString(GetString(4366)),
                GetString(5680) });

            // The extra sum is shown only when the current operator holds the right checked here.
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight(GetString(4830), GetString(4838)))
                txt_顾客排行.Text = string.Concat(txt_顾客排行.Text, GetString(43326), dgv_顾客排行.SumColumn(GetString(42376), "").ToString(GetString(604)), GetString(5680));

            setDGV商品排行背景色_顾客排行();
        }

        /// <summary>
        /// Reapplies the coloring on each column header click.
        /// </summary>
        void dgv_顾客排行_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            setDGV商品排行背景色_顾客排行();
        }

        /// <summary>
        /// A positive change turns the matching cell red and a negative change turns it green. Zero
        /// or empty values leave the existing color unchanged.
        /// </summary>
        void setDGV商品排行背景色_顾客排行()
        {
            foreach (DataGridViewRow dgvRow in dgv_顾客排行.Rows)
            {
                string s2 = Convert.ToString(dgvRow.Cells[GetString(42884)].Value);
                if (s2 == "")
                    continue;
                decimal d2 = Convert.ToDecimal(s2);
                if (d2 > 0)
                    dgvRow.Cells[GetString(42860)].Style.BackColor = Color.Red;
                if (d2 < 0)
                    dgvRow.Cells[GetString(42860)].Style.BackColor = Color.Green;
            }
        }

        /// <summary>
        /// Does nothing without a current row. Takes its dates from the ticket date picker, not the
        /// ranking one, and filters by the current row's customer value.
        /// </summary>
        void Refresh_DGV明细()
        {
            if (dgv_顾客排行.CurrentRow == null)
                return;

            string conForm = string.Concat(new[] { GetString(17218),
                dtp_顾客排行_票._BeginDate.ToString(GetString(382)), GetString(17232),
                dtp_顾客排行_票._EndDate.ToString(GetString(382)), GetString(4900)
            });
            conForm = string.Concat(conForm, GetString(43342), dgv_顾客排行.CurrentRow.Cells[GetString(22072)].Value.ToString());
            conForm = string.Concat(conForm, GetString(43366));

            DataSet ds = new db_YingSF_rec().SelectPiaoDetailBy顾客(conForm);
            // A null result clears the detail grid and its total.
            if (ds == null)
            {
                dgv_明细.DataSource = null;
                txt_合计票.Text = "";
                return;
            }

            dgv_明细.DataSource = ds.Tables[0];
            txt_合计票.Text = string.Concat(new[] { GetString(25354), dgv_明细.Rows.Count.ToString(),
                GetString(43254), CommFun.GetSumFrom_Dgv(dgv_明细, GetString(36664)).ToString(GetString(4366)),
                GetString(43398), CommFun.GetSumFrom_Dgv(dgv_明细, GetString(43414)).ToString(GetString(4366)),
                GetString(6048) });
        }

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string GetString(int id)
        {
            // Every literal used in this file comes through this lookup, including condition
            // fragments, column names, formats and labels.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
