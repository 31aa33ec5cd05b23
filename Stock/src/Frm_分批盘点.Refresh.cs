/*
 * Refreshes the screens of a stock count: the batch information grid, the grid of all detail rows
 * with its totals, and the current warehouse's count bar. The methods share form state:
 * `_oPanJallabex` (the open count), `_oLib` (the chosen warehouse) and `_lb_Cur` (the clicked bar
 * segment). `InitCountBar` and `Refresh_库存明细` do nothing without a count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;
using System.Data;
using Parameters;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// Marks the clicked segment of the summary bars and clears the mark of the others.
        /// </summary>
        private void SetSelectedStyle()
        {
            foreach (Control item in panel_Libs.Controls)
            {
                MyCountBar mcb = item as MyCountBar;
                // Skips controls that are not `MyCountBar` and bars with no current label.
                if (mcb == null || mcb.Lb_Cur == null) continue;
                // Matches by reference, so only the one label object held in `_lb_Cur` gets the
                // border and bold font.
                bool is当前 = mcb.Lb_Cur == _lb_Cur;
                mcb.Lb_Cur.BorderStyle = is当前 ? BorderStyle.FixedSingle : BorderStyle.None;
                mcb.Lb_Cur.Font = new System.Drawing.Font("微软雅黑", 9F, is当前 ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            }
        }

        /// <summary>
        /// Shows the first table of the batch query for `sCond` in `dgv_PiInf`.
        /// </summary>
        private void RefreshPiInf(string sCond)
        {
            DataSet ds = new db_PanJallabexPi().SelectInfByCond(sCond);
            if (ds == null || ds.Tables.Count == 0) // 读到空值,退出
            {
                // A null or table-less result empties the grid, so rows from an earlier condition
                // are not left showing.
                dgv_PiInf.DataSource = null;
                return;
            }

            dgv_PiInf.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Lists every detail row of all batches of the count on the all-details page.
        /// </summary>
        private void Refresh_库存明细()
        {
            if (_oPanJallabex == null) return;
            // Clearing first stops a second refresh from appending the same rows again.
            dgv_Detail.Rows.Clear();

            // The subquery takes every batch of the current count, across all warehouses.
            DataSet ds = new db_PanJallabexDetail().GetPiDetailByCond(" where 盘点批ID in (select 盘点批ID from tbPanJallabexPi where 盘点ID=" + _oPanJallabex.盘点ID + ")");
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable table = ds.Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    // The columns are the view's names with the page prefix 全部 (条码: 全部盘点_条码).
                    DgvTool.FillRow(dgv_Detail.Rows[dgv_Detail.Rows.Add()], row,
                        col => col.Replace("全部盘点_", "").Replace("全部", "").Replace("_全部", ""));
                }
            }

            // Totals are summed from the filled grid, so an empty result shows 0 rows and zero
            // sums.
            txt_明细合计.Text = "合计:" + dgv_Detail.RowCount +
                                "行 库存:" + CommFun.GetSumFrom_Dgv(dgv_Detail, "全部库存数量").ToString("n3") +
                                " 盘点数:" + CommFun.GetSumFrom_Dgv(dgv_Detail, "全部盘点数量").ToString("n3") +
                                " 差异数:" + CommFun.GetSumFrom_Dgv(dgv_Detail, "全部差异数量").ToString("n3");
        }

        private void btn_刷新全部库存明细_Click(object sender, EventArgs e)
        {
            Refresh_库存明细();
        }

        /// <summary>
        /// Rebuilds the current warehouse's bar: one segment per batch, sized by its stock; the
        /// remainder starts a new batch.
        /// </summary>
        private void InitCountBar()
        {
            // The bar and grid are cleared before the null checks, so with no count or warehouse
            // they stay empty.
            CountBar.RemoveAllItem();
            lb_批信息.Text = "";
            dgv_Main.Rows.Clear();
            if (_oPanJallabex == null) return;
            if (_oLib == null) return;

            decimal n = GetSumByLib(_oPanJallabex.盘点ID.ToString(), _oLib.仓库ID.ToString()); //仓库的总数

            btn_录入盘点数.Enabled = btn_录入复盘数.Enabled = btn_修正库存.Enabled = chk_显示无差异行.Enabled = btn_保存盘点表.Enabled = false;
            btn_打印复盘表.Visible = btn_打印盘点表.Visible = false;
            btn_修改批.Enabled = btn_删除批.Enabled = false;
            dgv_Main.Visible = lb_合计.Visible = txt_合计.Visible = btn_工具.Visible = false;

            // With n = 0 the remainder reads "无库存" and no batch can be created; segments are added
            // only when n is positive.
            CountBar.RemainText = n == 0 ? "无库存" : "新建盘点批";
            btn_新建批盘点.Enabled = n != 0;
            if (n > 0)
            {
                CountBar.MaxValue = n;
                foreach (o_PanJallabexPi item in Get_盘点批(" 盘点ID=" + _oPanJallabex.盘点ID + " and 仓库ID=" + _oLib.仓库ID))
                {
                    decimal sum = GetDetailSumByPi(item);
                    // Batches whose detail sum is zero or less get no segment.
                    if (sum > 0)
                        CountBar.AddItem(GetColorByNum(item.盘点进度), item.批名称, sum, item.盘点批ID);
                }
            }

            // Border widths are set to 0 and each label is redrawn.
            lb_边框1.BackgroundStyle.BorderWidth = lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }
    }
}
