/*
 * Event handlers for an inventory in/out/stock statistics form. The query button, tree selection
 * and chart-type changes call ShowReport, some by simulating a click on btn_查询. The _是否刷新数据 flag
 * can suppress the tree and chart refreshes. Other handlers reload data through Refresh_Data or
 * fill the per-goods grid.
 */
using System;
using System.Data;
using Parameters;
using Frame;
using Common;

namespace Query
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        /// <summary>
        /// 月度统计
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
        /// <summary>
        /// 单选显示
        /// </summary>
        private void rb_数_CheckedChanged(object sender, EventArgs e)
        {
            // Simulates a query click, so radio changes rerun the same report path as
            // btn_查询_Click.
            btn_查询.PerformClick();
        }



        /// <summary>
        /// 刷新数据
        /// </summary>
        private void Tree_Goods_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (_是否刷新数据 == false) return;
            ShowReport();
        }

        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_是否刷新数据 == false) return;
            if (cb_图形状.Text != "") btn_查询.PerformClick();
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Loads tabItem2 data lazily, only while dgv_商品 is still empty.
            if (tabControl1.SelectedTab == tabItem2 && dgv_商品.RowCount < 1) Refresh_Data();
        }

        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches reload through Refresh_Data; only the goods list's visibility differs.
            if (rb_商品统计.Checked == true) { dgv_商品列表.Visible = true; Refresh_Data(); } else { dgv_商品列表.Visible = false; Refresh_Data(); return; };
        }

        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dgv_商品列表.CurrentRow == null) return;
            if (rb_商品统计.Checked == false) return;
            string where = "";
            // Warehouses other than 批发仓库 filter by their selected value; otherwise "{仓库=ALL}" is
            // passed.
            if (cb_仓库.Text != "批发仓库")
                where = cb_仓库.SelectedValue.ToString();

            DataSet ds = new Parameters.db_Goods().Select_进销存(" and goods.商品ID=" + dgv_商品列表.CurrentRow.Cells["商品ID"].Value.ToString(),
                dtp_日期1._BeginDate, dtp_日期1._EndDate, where == "" ? "{仓库=ALL}" : where);
            // A null result or empty first table clears the grid and skips JiSuan_合计.
            if (ds == null) { dgv_商品.DataSource = null; return; }
            if (ds.Tables[0].Rows.Count <= 0) { dgv_商品.DataSource = null; return; }

            dgv_商品.DataSource = ds.Tables[0];
            JiSuan_合计();

        }

        private void txt_编码_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in the code box runs the purchase-detail query.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter) btn_查询_采购明细.PerformClick();
        }
    }
}
