/*
 * Searches processing records: the search handler builds a SQL filter from the picked date range
 * and an optional keyword, runs the query, binds the first returned table to the grid, shows a row
 * count and recolors the rows.
 */
using System;
using System.Data;
using System.Linq;

namespace Stock
{
    /// <summary>
    /// 手机加工记录明细
    /// <para>查询指定日期内的手机加工记录</para>
    /// </summary>
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        private void btn_查找_Click(object sender, EventArgs e)//查找
        {
            this.dgv_加工记录.DataSource = null;
            // The end bound gets the time 23:59:59 so that records from the whole last day match.
            string s = " and 日期>='" + dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "'"
                     + " and 日期<='" + dtp_日期._EndDate.ToString("yyyy-MM-dd") + " 23:59:59'";
            if (txt_品名或拼音码.Text.Trim() != "")
            {
                // Doubling single quotes keeps a keyword such as O'Neil inside the SQL string
                // literal.
                string key = txt_品名或拼音码.Text.Trim().Replace("'", "''");
                s = s + " and (商品信息.商品名称 like '%" + key + "%' or 商品信息.商品编号 like '%" + key + "%')";
            }
            DataSet data = new Parameters.db_Piao_Change().SelectPiaoSoldalix_加工明细查询(s);
            if (data == null || data.Tables.Count == 0)
            {
                // The grid was already cleared above, so only the total text needs resetting here.
                this.txt_加工记录合计.Text = "";
                return;
            }
            this.dgv_加工记录.DataSource = data.Tables[0];
            this.txt_加工记录合计.Text = string.Concat(new string[] { "共找到 ", this.dgv_加工记录.Rows.Count.ToString(), " 条加工记录" });
            set_加工记录_背景色();
        }

        /// <summary>
        /// Returns DateTime.MinValue for null or unparsable input instead of throwing.
        /// </summary>
        private DateTime 验证日期(String s)
        {
            if (s == null)
            {
                return System.DateTime.MinValue;
            }
            if (!System.DateTime.TryParse(s, out System.DateTime d))
            {
                return System.DateTime.MinValue;
            }
            return d;
        }
    }
}
