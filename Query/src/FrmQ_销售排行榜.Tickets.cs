/*
 * Loads the sales tickets of the department selected in the customer ranking grid and opens a
 * ticket's detail form from that list. The query button copies the ranking date range into the
 * ticket date picker before refreshing the ranking. A later change of ranking row then reloads
 * tickets over that same range. The two radio buttons switch between the ticket grid and the
 * detail grid, and a ranking selection change refreshes whichever view is checked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Frame;
using Parameters;



namespace Query
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 刷新dgv_票
        /// </summary>
        private void Refresh_DGV票()
        {
            // With no ranking row selected there is no department to filter on, so the ticket grid
            // keeps its current contents.
            if (dgv_顾客排行.CurrentRow == null)
            {
                return;
            }
            string mSql;
            System.Data.DataSet mDataSet1;

            mSql = "select ";
            // The ticket number is looked up per row from the ticket table by ticket ID, and the
            // next column counts detail rows of the same ticket and bill whose 转入部门ID equals this
            // row's 转出部门ID.
            mSql += "(select 票号 from tb_出入库操作票 with (nolock) where 票据ID = a.票号ID) as 票号, ";
            mSql += "(select count(0) from tb_出入库明细表 with (nolock) where 操作员ID<>1 and 明细类型=0 and 商品ID=0 and 转入部门ID= a.转出部门ID and 类型ID = a.票号ID and 单据ID = a.单据ID) as 计算本部门条数, ";
            mSql += "convert(decimal(16,3),a.数量) as 总数量, ";
            mSql += "convert(decimal(16,3),a.金额) as 总金额, ";
            mSql += "convert(decimal(16,3),a.实付金额) as 实付金额, ";
            mSql += "convert(decimal(16,3),a.抹零金额) as 抹零金额, ";
            // 应收款 is amount minus paid minus rounding-off, e.g. 100 - 90 - 0.5 gives 9.5.
            mSql += "convert(decimal(16,3),a.金额 - a.实付金额 - a.抹零金额) as 应收款 ";
            mSql += "from tb_出入库明细表 as a with (nolock) ";
            mSql += "where a.明细类型=0 and a.商品ID=0 ";
            mSql += "and a.转入类型=314 and isnull(a.操作员ID,0)<>1 ";
            mSql += "and a.日期>='";

            // The array pieces open and close the quotes around each date, giving an inclusive
            // range with millisecond precision.
            string[] s = new string[5];
            s[0] = mSql; //sql
            s[1] = dtp_顾客排行_票._BeginDate.ToString("yyyy-MM-dd HH:mm:ss.fff"); //日期开始
            s[2] = "' and a.日期<='";
            s[3] = dtp_顾客排行_票._EndDate.ToString("yyyy-MM-dd HH:mm:ss.fff"); //日期结束
            s[4] = "' ";

            mSql = String.Concat(s);
            // The department ID comes from the 部门ID cell of the current ranking row and is
            // appended as a bare number.
            mSql += "and a.转出部门ID=" + dgv_顾客排行.CurrentRow.Cells["部门ID"].Value.ToString(); //部门ID
            mSql += " order by a.类型ID desc, a.单据ID desc ";

            mDataSet1 = Frame.Database.base_db.dbFunction.GetDataSet(mSql);

            // A null result clears both the grid and the totals line so no stale figures remain.
            if (mDataSet1 == null)
            {
                this.dgv_票.DataSource = null;
                txt_合计票.Text = "";
                return;
            }

            this.dgv_票.DataSource = mDataSet1.Tables[0];

            // The totals are summed over the rows now bound to the grid, and each is shown with
            // two decimals.
            txt_合计票.Text = "条数：" + this.dgv_票.Rows.Count + "　　应收：" + CommFun.GetSumFrom_Dgv(this.dgv_票, "总金额").ToString("#0.00")
                                                               + "　　实付：" + CommFun.GetSumFrom_Dgv(this.dgv_票, "实付金额").ToString("#0.00")
                                                               + "　　抹零：" + CommFun.GetSumFrom_Dgv(this.dgv_票, "抹零金额").ToString("#0.00")
                                                               + "　　应收款：" + CommFun.GetSumFrom_Dgv(this.dgv_票, "应收款").ToString("#0.00");
        }

        private void btn_查询_顾客排行_Click(object sender, EventArgs e)
        {
            // Copying the range here keeps the ticket query in step with the ranking shown.
            dtp_顾客排行_票._BeginDate = dtp_顾客排行._BeginDate;
            dtp_顾客排行_票._EndDate = dtp_顾客排行._EndDate;
            this.RefreshDgv_顾客排行();
        }

        /// <summary>
        /// dgv_顾客排行选择行改变了
        /// </summary>
        private void dgv_顾客排行_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_顾客排行.CurrentRow == null)
                return;

            // The checked radio button decides which grid is reloaded for the new row.
            if (this.rb_列票.Checked == true)
            {
                this.Refresh_DGV票();
                return;
            }
            this.Refresh_DGV明细();
        }

        /// <summary>
        /// 双击dgv_票
        /// </summary>
        private void dgv_票_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgv_票.Rows.Count < 1)
                return;

            // The detail form opens only when some row is actually selected.
            if (this.dgv_票.SelectedRows.Count >= 1) 
                this.set_显示票明细();
        }
        /// <summary>
        /// dgv_票_CellMouseUp
        /// </summary>
        private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_票.Rows.Count < 1)
                return;

            if (this.dgv_票.SelectedRows.Count < 1)
                return;

            if (e.ColumnIndex < 0)
                return;

            if (e.RowIndex < 0)
                return;

            // Rows with an empty ticket number have no ticket to open.
            if (this.dgv_票.Rows[e.RowIndex].Cells["票号"].Value.ToString() == "")
                return;

            this.set_显示票明细();
        }

        /// <summary>
        /// 显示票明细
        /// </summary>
        private void set_显示票明细()
        {
            // Only the first selected row is used; its ticket number is mapped back to the ticket
            // ID by a second query, with single quotes doubled for the SQL literal.
            string m票号 = this.dgv_票.SelectedRows[0].Cells["票号"].Value.ToString();

            Finance.FrmD_PiaoDetail mForm = new Finance.FrmD_PiaoDetail();
            mForm._票类型 = Finance.FrmD_PiaoDetail.PiaoType.销售票;

            string mSql =
                "select 票据ID from tb_出入库操作票 with (nolock) where 票号 = '" + m票号.Replace("'", "''") + "'";
            mForm._票ID = Frame.Database.base_db.dbFunction.GetIntValue(mSql).ToString();

            mForm.Show();
        }


        //选择显示进销存方式
        private void rb_列明细_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the other radio button here raises its own CheckedChanged handler, which
            // shows its grid and runs its refresh.
            if (rb_列明细.Checked == false)
            {
                rb_列票.Checked = true;

                this.dgv_票.Visible = true;
                this.dgvToolButton_票.Visible = true;

                this.dgv_明细.Visible = false;
                this.dgvToolButton_明细.Visible = true;
                return;
            }

            rb_列票.Checked = false;

            this.dgv_票.Visible = false;
            this.dgvToolButton_票.Visible = false;

            this.dgv_明细.Visible = true;
            this.dgvToolButton_明细.Visible = true;
            this.Refresh_DGV明细();
        }

        private void rb_列票_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the detail handler: unchecking the ticket view checks the detail view and
            // swaps the grid visibility.
            if (rb_列票.Checked == false)
            {
                rb_列明细.Checked = true;

                this.dgv_票.Visible = false;
                this.dgvToolButton_票.Visible = false;

                this.dgv_明细.Visible = true;
                this.dgvToolButton_明细.Visible = true;
                return;
            }

            rb_列明细.Checked = false;

            this.dgv_票.Visible = true;
            this.dgvToolButton_票.Visible = true;

            this.dgv_明细.Visible = false;
            this.dgvToolButton_明细.Visible = false;
            this.Refresh_DGV票();
        }

        private void ShowReport()
        {
            this.grid_view.Start();
        }
    }
}
