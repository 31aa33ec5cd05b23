/*
 * Event handlers and refresh routines for three tabs of this query form: a detail grid, a grid
 * filled by pro_getPageLowStock from a day count and a threshold, and a grid of grouped totals,
 * plus serial-number and picture popups. Changing tabs loads a tab's grid only while that grid is
 * empty. Each refresh writes a summary into a text box and copies it into a toolbar button
 * tooltip, adding cost totals only when HasRight grants "fun_getPageLowStock". The picture form is
 * created once, kept in _FrmD_商品图片, and refreshed on every current-cell change while it is
 * visible.
 */
using System;

using System.Windows.Forms;

using Parameters;

namespace Query
{
    public partial class FrmQ_NowLib : Frame.FrmBaseFrame
    {
        void refreshData_积压商品()
        {
            decimal stockLevel = StrToDecimal(txt_库存数.Text);
            int int_date = StrToInt(txt_天数积压.Text);
            // The start date is now minus int_date days, formatted yyyy-MM-dd; for example, 30 in
            // txt_天数积压 sends the date thirty days back.
            string strSql = "exec pro_getPageLowStock @i_startdate='" + System.DateTime.Now.AddDays(-int_date).ToString("yyyy-MM-dd") + "',@i_numberofsales=" + stockLevel.ToString();
            // The placeholder entry means no single storage is chosen, so @i_storageId is left
            // out.
            if (cb_仓库.Text != "--权限内仓库--") strSql += ",@i_storageId=" + IntFromObject(GetSelectedValue(cb_仓库));
            System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(strSql);
            if (ds != null)
            {
                dgv_积压商品.DataSource = ds.Tables[0];
                // The amount total sums Column16 over the bound rows.
                txt_合计积压.Text = "合计:" + dgv_积压商品.Rows.Count + "商品,金额:" + GetSumFromGrid(dgv_积压商品, "Column16", "").ToString("#,##0.##");
                if (HasRight(GetNowOperatorRights(), "函数执行", "fun_getPageLowStock"))
                    txt_合计积压.Text = txt_合计积压.Text + ",成本:" + GetSumFromGrid(dgv_积压商品, "Column17", "").ToString("#,##0.##") + "元";
            }
            else
            {
                // A null DataSet clears the grid and the summary, so no numbers from an earlier
                // query remain.
                dgv_积压商品.DataSource = null;
                txt_合计积压.Text = null;
            }
            // The tooltip mirrors the summary, including null after a failed query.
            btn_工具积压.Tooltip = txt_合计积压.Text;
        }
        void refreshData_分组统计()
        {
            // The first column header follows the chosen grouping.
            dgv_分组统计.Columns[0].HeaderCell.Value = cb_分组.SelectedItem.ToString();
            // Both statements are built up front, but only the one matching cb_分组 is executed.
            string strSql = "exec pro_getLowStockByGather @groupName='供应商'";
            string strSqlTable = "exec pro_getLowStockByGather @groupName='仓库'";
            // Without the all-storage right, results are limited to the machine's default employee
            // ID, unless that ID is 0.
            if (!_ISHave_全仓库查询权 && Frame.global_Set.int_本机默认业务员ID != 0)
            {
                strSql += ",@estoreemployeecode=" + Frame.global_Set.int_本机默认业务员ID.ToString();
                strSqlTable += ",@estoreemployeecode=" + Frame.global_Set.int_本机默认业务员ID.ToString();
            }
            System.Data.DataTable dt = null;
            // Any other selection leaves dt null, and the else branch below clears the grid.
            if (cb_分组.SelectedItem.ToString() == "仓库")
            {
                System.Data.DataSet dsTable = Frame.Database.base_db.dbFunction.GetDataSet(strSqlTable);
                if (dsTable != null)
                    dt = dsTable.Tables[0];
            }
            else if (cb_分组.SelectedItem.ToString() == "供应商")
            {
                System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(strSql);
                if (ds != null)
                    dt = ds.Tables[0];
            }
            if (dt != null)
            {
                dgv_分组统计.DataSource = dt;
                txt_合计分组.Text = dgv_分组统计.RowCount + "项,共：" + GetSumFromGrid(dgv_分组统计, "Column2", "").ToString("#,##0.##");
                if (HasRight(GetNowOperatorRights(), "函数执行", "fun_getPageLowStock"))
                    txt_合计分组.Text = txt_合计分组.Text + ",成本:" + GetSumFromGrid(dgv_分组统计, "Column3", "").ToString("#,##0.##") + "元";
                // Rows are sorted by Column2, largest first.
                dgv_分组统计.Sort(dgv_分组统计.Columns["Column2"], System.ComponentModel.ListSortDirection.Descending);
            }
            else
            {
                dgv_分组统计.DataSource = null;
                txt_合计分组.Text = null;
            }
            btn_工具.Tooltip = txt_合计分组.Text;
        }
        private void cb_分组_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshData_分组统计();
        }
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Each tab queries only on its first visit or after a refresh returned no rows.
            if (tabControl1.SelectedTab == tabItem1)
            {
                if (dgv_明细.Rows.Count < 1)
                    RefreshData();
            }
            else if (tabControl1.SelectedTab == tabItem2)
            {
                if (dgv_积压商品.Rows.Count < 1)
                    refreshData_积压商品();
            }
            else if (tabControl1.SelectedTab == tabItem3)
            {
                // The third tab is loaded indirectly: setting the index raises
                // cb_分组_SelectedIndexChanged, which runs refreshData_分组统计.
                if (dgv_分组统计.Rows.Count < 1)
                    cb_分组.SelectedIndex = 0;
            }
        }
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            string result = "";
            int int_id = 0;
            int int_sub = 0;
            string str = "";
            // The checked radio decides which grid and which cells supply the lookup ID.
            if (radio_明细查询.Checked)
            {
                dgv_明细.EndEdit();
                if (dgv_明细.RowCount < 1) return;
                if (dgv_明细.CurrentRow == null) return;
                // The filter uses the 商品编号 value, and it is built when either this cell or 订单号 is
                // positive.
                int_id = IntFromObject(dgv_明细.CurrentRow.Cells["订单号"].Value);
                int_sub = IntFromObject(dgv_明细.CurrentRow.Cells["商品编号"].Value);
                if (int_sub > 0 || int_id > 0)
                    str = "商品ID=" + int_sub.ToString();
            }
            else
            {
                dgv_汇总.EndEdit();
                if (dgv_汇总.RowCount < 1) return;
                if (dgv_汇总.CurrentRow == null) return;
                // In summary mode, the 单号 cell serves as the 商品ID.
                int_id = IntFromObject(dgv_汇总.CurrentRow.Cells["单号"].Value);
                if (int_id > 0)
                    str = "商品ID=" + int_id.ToString();
            }
            // With no condition, no query runs, but the dialog still opens with an empty result.
            if (str != "")
            {
                Parameters.os_NowLib_serial bon = (Parameters.os_NowLib_serial)QuerySerialsByCond(str);
                if (bon != null)
                {
                    Parameters.o_NowLib_serial[] objs = bon.objs;
                    for (int i = 0; i < objs.Length; i++)
                    {
                        Parameters.o_NowLib_serial bon明细 = objs[i];
                        // Every serial is prefixed with a newline, so a non-empty result begins
                        // with a line break.
                        result += "\n" + GetSerialNumber(bon明细);
                    }
                }
            }
            Common.FrmD_QuerySerial frm = new Common.FrmD_QuerySerial();
            frm._str_序列号 = result;
            frm.ShowDialog();
        }
        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            // The picture form is created on first use and owned by this form, so later clicks
            // reuse it.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new Common.FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            // An empty key is passed when the active grid has no current row.
            if (radio_汇总查询.Checked)
                ShowGoodsPicture(_FrmD_商品图片, dgv_汇总.CurrentRow == null ? "" : dgv_汇总.CurrentRow.Cells["单号"].Value.ToString());
            else
                ShowGoodsPicture(_FrmD_商品图片, dgv_明细.CurrentRow == null ? "" : dgv_明细.CurrentRow.Cells["订单号"].Value.ToString());
            _FrmD_商品图片.Visible = true;
            // Activating this form again returns focus here after the picture form is shown.
            this.Activate();
        }

        /// <summary>
        /// While the picture form is visible, it follows the selection by re-running the button
        /// handler.
        /// </summary>
        private void dgv_明细_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                btn_显示图片.PerformClick();
            }
        }

        private void dgv_汇总_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                btn_显示图片.PerformClick();
            }
        }
    }
}
