/*
 * Drives the supplier purchase-ranking tab: a query fills the ranking grid, and the selected
 * ranking row's 供应商ID then filters one of two lower grids. One lower grid is a ticket list (dgv_票)
 * and the other a grouped item summary (dgv_明细); the rb_列票/rb_列明细 radio pair picks which one is
 * shown. The fields _str_供应商ID_票 and _str_供应商ID_明细 remember which supplier each lower grid was
 * last loaded for. Toggling the radio buttons therefore re-queries a grid only when the selected
 * supplier has changed. Both lower grids share the txt_合计票 summary box, which is rewritten
 * whenever the visible grid changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using grproLib;
using Common;

using Parameters;
namespace Query
{
    public partial class FrmQ_采购排行榜 : Frame.FrmBaseFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Refresh_供应商排行()
        {
            // The ranking filter comes from getCond_供应商排行; a null result set clears both the grid
            // and its summary rather than leaving stale rows.
            string conds = getCond_供应商排行();
            System.Data.DataSet dataSet = new Parameters.db_Supplier().Select_采购排行(conds);

            if (dataSet == null)
            {
                dgv_供应商排行.DataSource = null;
                txt_供应商排行.Text = "";
                return;
            }
            dgv_供应商排行.DataSource = dataSet.Tables[0];
            // Totals are summed from the bound grid's 数量 and 金额 columns through GetSumFrom_Dgv and
            // formatted with thousands separators and three decimals, so 12345.6 shows as
            // "12,345.600".
            txt_供应商排行.Text = "记录数：" + dgv_供应商排行.RowCount.ToString() +
                "; 印/页数：" + Frame.CommFun.GetSumFrom_Dgv(dgv_供应商排行, "数量").ToString("#,##0.000") +
                "; 订单金额：" + Frame.CommFun.GetSumFrom_Dgv(dgv_供应商排行, "金额").ToString("#,##0.000");
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Refresh_DGV明细()
        {
            string str = "";
            if (dgv_供应商排行.CurrentRow == null)
            {
                return;
            }
            // With supplier ID 7 the finished text reads 单据日期>='<begin>' and 单据日期<='<end>' and
            // 是否作废=false and 供应商ID=7 group by 单品名,票类名 order by 单品名,票类名.
            string[] conds = new string[5];
            conds[0] = "单据日期>='";
            // Both bounds are inclusive and include the time part, so _EndDate must carry the
            // end-of-day time for that day's records to be included.
            conds[1] = dtp_供应商排行_票._BeginDate.ToString("yyyy-MM-dd HH:mm:ss");
            conds[2] = "' and 单据日期<='";
            conds[3] = dtp_供应商排行_票._EndDate.ToString("yyyy-MM-dd HH:mm:ss");
            conds[4] = "' and 是否作废=false";
            str = string.Concat(conds);
            str = str + " and 供应商ID=" + dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
            // The text ends with GROUP BY and ORDER BY, so any further filter has to be appended
            // before this line, not after it.
            str = str + " group by 单品名,票类名 order by 单品名,票类名";
            System.Data.DataSet dataSet = new Parameters.db_YingSF_rec().SelectPiaoDetailBy供应商(str);
            if (dataSet == null)
            {
                dgv_明细.DataSource = null;
                // txt_合计票 is shared with the ticket grid, so it is blanked here as well.
                txt_合计票.Text = "";
                return;
            }
            dgv_明细.DataSource = dataSet.Tables[0];
            txt_合计票.Text = "记录数：" + dgv_明细.RowCount.ToString() + "; 数量合计：" +
                Frame.CommFun.GetSumFrom_Dgv(dgv_明细, "数量").ToString("#,##0.000") + "; 金额合计：" +
                Frame.CommFun.GetSumFrom_Dgv(dgv_明细, "金额").ToString("#,##0.000") + "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Refresh_DGV票()
        {
            string str = "";
            if (dgv_供应商排行.CurrentRow == null)
            {
                return;
            }
            string[] conds = new string[5];
            conds[0] = "单据日期>='";
            conds[1] = dtp_供应商排行_票._BeginDate.ToString("yyyy-MM-dd HH:mm:ss");
            conds[2] = "' and 单据日期<='";
            conds[3] = dtp_供应商排行_票._EndDate.ToString("yyyy-MM-dd HH:mm:ss");
            conds[4] = "' and 是否作废=false";
            str = string.Concat(conds);
            str = str + " and 供应商ID=" + dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
            // Only rows whose 销售类别id is 1, 2 or 5 are listed, and no grouping is applied in this
            // view.
            str = str + " and 销售类别id in (1,2,5)";
            var dataSet = new Parameters.db_Piao_In().SelectPiaoInfoByCond(str);
            // An empty table is handled like a null result: the grid is unbound and the summary
            // blanked.
            if (dataSet == null || dataSet.Tables[0].Rows.Count <= 0)
            {
                dgv_票.DataSource = null;
                txt_合计票.Text = "";
                return;
            }
            dgv_票.DataSource = dataSet.Tables[0];
            // The ticket summary adds a 码洋 total and sums 印张 rather than 数量, using the same
            // three-decimal format as the other summaries.
            txt_合计票.Text = "记录数：" + dgv_票.RowCount.ToString() +
                "; 印张数：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "印张").ToString("#,##0.000") +
                "; 订单金额：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "金额").ToString("#,##0.000") +
                "; 码洋：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "码洋").ToString("#,##0.000") + "";
        }

        #region 事件
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_查询_供应商排行_Click(object sender, EventArgs e)
        {
            // The detail picker takes the ranking range at query time, so the lower grids keep
            // using the ranking's dates even if the ranking picker is edited afterwards.
            dtp_供应商排行_票._BeginDate = dtp_供应商排行._BeginDate;
            dtp_供应商排行_票._EndDate = dtp_供应商排行._EndDate;
            Refresh_供应商排行();
            // Clearing both cached supplier IDs after the reload means the next radio toggle
            // re-queries its grid for any selected supplier whose ID text is not empty.
            _str_供应商ID_票 = _str_供应商ID_明细 = "";
        }
        //dgv选择行改变事件
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_供应商排行_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_供应商排行.CurrentRow == null)
            {
                return;
            }
            // Only the grid for the visible mode is refreshed and only its cache field updated.
            // The hidden grid keeps its old rows until a radio toggle finds its cached ID out of
            // date.
            if (rb_列票.Checked)
            {
                _str_供应商ID_票 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
                Refresh_DGV票();
            }
            else
            {
                _str_供应商ID_明细 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
                Refresh_DGV明细();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (index -1) are ignored. A single click opens a ticket only when the
            // clicked row's Tag equals the string "0"; rows with another Tag or none need a
            // double-click.
            if (dgv_票.RowCount < 1) return;
            if (dgv_票.SelectedRows.Count < 1) return;
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;
            if (!Equals(dgv_票.Rows[e.RowIndex].Tag, "0")) return;
            set_显示票明细();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_票_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 1) return;
            // No Tag check is made on this path, so any selected row opens.
            if (dgv_票.SelectedRows.Count >= 1)
            {
                set_显示票明细();
            }
        }

        #endregion
        //票明细
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void set_显示票明细()
        {
            string inf = "";
            // The first selected row is used, not the clicked cell. The ID goes through
            // Convert.ToInt32 and back to text, which throws FormatException when the cell holds
            // non-integer text.
            inf = dgv_票.SelectedRows[0].Cells["票ID"].Value.ToString();
            Finance.FrmD_PiaoDetail p票明细 = new Finance.FrmD_PiaoDetail();
            p票明细._票类型 = Finance.FrmD_PiaoDetail.PiaoType.采购票;
            p票明细._票ID = Convert.ToInt32("" + inf + "").ToString();
            p票明细.ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rb_列票_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_列票.Checked)
            {
                rb_列明细.Checked = false;
                dgv_票.Visible = true;
                dgvToolButton_票.Visible = true;
                dgv_明细.Visible = false;
                dgvToolButton_明细.Visible = false;
                // The grid is re-queried only if the selected supplier differs from the one it was
                // last loaded for. Otherwise, including when nothing is selected, the existing
                // rows stay and only the shared summary box is recomputed, since it may still show
                // the item grid's totals.
                if (dgv_供应商排行.CurrentRow != null && _str_供应商ID_票 != dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString())
                {
                    Refresh_DGV票();
                    _str_供应商ID_票 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
                }
                else
                {
                    txt_合计票.Text = "记录数：" + dgv_票.RowCount.ToString() +
                        "; 印张数：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "印张").ToString("#,##0.000") +
                        "; 订单金额：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "金额").ToString("#,##0.000") +
                        "; 码洋：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "码洋").ToString("#,##0.000") + "";
                }
            }
            else
            {
                // Setting the other button keeps one mode checked. The assignment raises that
                // button's CheckedChanged handler whenever its state actually changes.
                rb_列明细.Checked = true;
                dgv_票.Visible = false;
                dgvToolButton_票.Visible = false;
                dgv_明细.Visible = true;
                dgvToolButton_明细.Visible = true;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rb_列明细_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_列明细.Checked)
            {
                rb_列票.Checked = false;
                dgv_票.Visible = false;
                dgvToolButton_票.Visible = false;
                dgv_明细.Visible = true;
                dgvToolButton_明细.Visible = true;
                // Mirrors the ticket toggle: re-query on a supplier change, otherwise recompute
                // the item totals into the shared summary box.
                if (dgv_供应商排行.CurrentRow != null && _str_供应商ID_明细 != dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString())
                {
                    Refresh_DGV明细();
                    _str_供应商ID_明细 = dgv_供应商排行.CurrentRow.Cells["供应商ID"].Value.ToString();
                }
                else
                {
                    txt_合计票.Text = "记录数：" + dgv_明细.RowCount.ToString() + "; 数量合计：" +
                        Frame.CommFun.GetSumFrom_Dgv(dgv_明细, "数量").ToString("#,##0.000") + "; 金额合计：" +
                        Frame.CommFun.GetSumFrom_Dgv(dgv_明细, "金额").ToString("#,##0.000") + "";
                }
            }
            else
            {
                // Checking rb_列票 from here raises its handler, which handles the ticket grid's
                // refresh or summary when its state changes.
                rb_列票.Checked = true;
                dgv_票.Visible = true;
                dgvToolButton_票.Visible = true;
                dgv_明细.Visible = false;
                dgvToolButton_明细.Visible = true;
            }
        }
    }
}
