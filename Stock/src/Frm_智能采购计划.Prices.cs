/*
 * Pricing and query handlers for the purchase-plan form. The query button validates the day counts
 * and rebuilds the main grid through Refresh_Dgv_Main. The two price buttons load purchase-price
 * history with db_NowLib.where_商品进价历史. They pass it to set_All价格, which matches each grid row by
 * 商品ID through get_拟采购进价和供应商 and rewrites its price, amount and supplier. refresh_合计 then rebuilds
 * the summary text. The edit-price button and a double-click on the history grid both call
 * Modif_当前行单价.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DevComponents.DotNetBar;

using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_智能采购计划 : Frame.FrmBaseFrame
    {
        #region 一些方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_单品历史价(int ID_商品, int day_最近N天)
        {
            // Loads last-purchase-price history for every item over the last N days, then narrows
            // it to one item on the client side.
            DataSet ds = new db_NowLib().where_商品进价历史(day_最近N天, "最近进价");
            // On a null result the history grid keeps whatever rows it already showed.
            if (ds == null) return;

            DataView findV = new DataView(ds.Tables[0]);
            // The filter is built from the integer ID, and rows are shown in ascending date order.
            findV.RowFilter = "商品ID = " + ID_商品.ToString();
            findV.Sort = "日期";
            // The grid is cleared only after the data has arrived.
            dgv_单品历史采购.Rows.Clear();

            for (int i = 0; i < findV.Count; i++)
            {
                int index = dgv_单品历史采购.Rows.Add();
                DataGridViewRow row = dgv_单品历史采购.Rows[index];

                row.Cells["商品ID_历史价"].Value = findV[i]["商品ID"];
                row.Cells["日期_历史价"].Value = findV[i]["日期"];
                row.Cells["历史价_历史价"].Value = Frame.DataType.decimal_from_obj(findV[i]["进价"]);
                row.Cells["供应商_历史价"].Value = findV[i]["供应商"].ToString();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void show_说明(bool isShow)
        {
            // Passing true hides every control in the main panel and shows the explanation panel,
            // and passing false does the reverse.
            foreach (Control c in this.panel_Main.Controls) c.Visible = !isShow;
            this.panel_说明.Visible = isShow;

            // The condition panel and each of its controls are made visible in either case.
            foreach (Control c in this.panel_条件.Controls) c.Visible = true;
            this.panel_条件.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsType frmD = new FrmD_SelectGoodsType();
            frmD._CheckBoxes = false;
            // Only OK applies the choice, so cancelling keeps the category chosen before.
            if (frmD.ShowDialog() != DialogResult.OK) return;

            this._oGoodsType = frmD._oGoodsType;
            this.txt_商品分类.Text = frmD._GoodsTypeName;
        }

        #endregion

        #region 查询

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查询_Click(object sender, EventArgs e)
        {
            DateTime dt_Start;
            int day_过多少天 = Frame.DataType.strToInt(this.txt_够卖多少天.Text);

            // The query is rejected when 够卖多少天 is smaller than 可销天数. For example, 30 against 45 is
            // rejected, while equal values pass.
            if (day_过多少天 < Frame.DataType.strToInt(this.txt_可销天数.Text))
            {
                MessageBox.Show("可销天数 应该小于 够卖多少天 数!");
                this.txt_可销天数.Focus();
                return;
            }

            // The confirmation is asked only when the grid already holds rows.
            if (dgv_Main.Rows.Count > 0)
                if (MessageBox.Show("查询时间可能会很长,且数据可能会很大!!" + "\r\n\r\n" + "最好是查询前短的,并后续在生成订单前修改数量和价格.", "友情提示:", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            db_Piao_Out bll = new db_Piao_Out();
            dt_Start = bll.GetDate销售时间();

            // With 30 days, the cutoff is today minus 30. If recorded sales start after that
            // cutoff, a warning is shown but the query still runs.
            DateTime dd = DateTime.Today.AddDays(-day_过多少天);
            if (dt_Start > dd)
                MessageBox.Show("最近 " + day_过多少天 + " 天内 没有完整的销售记录!");

            this.Refresh_Dgv_Main(day_过多少天);
            this.show_说明(false);

            this.btn_生成采购订单.Visible = true;
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_最近价格_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("查询时间可能会很长,且数据量可能会很大!!", "友情提示:", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // Uses a 3650-day window with the latest purchase price for each item.
            DataSet ds_进价 = new Parameters.db_NowLib().where_商品进价历史(3650, "最近进价");
            set_All价格(ds_进价, "最近进价");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_最低价格_Click(object sender, EventArgs e)
        {
            string start, end;

            if (MessageBox.Show("查询时间可能会很长,且数据量可能会很大!!", "友情提示:", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // The lowest-price range runs from the picker date to today, both passed as yyyy-MM-dd
            // strings.
            start = dtp_日期.Value.ToString("yyyy-MM-dd");
            end = DateTime.Today.ToString("yyyy-MM-dd");

            DataSet ds_进价 = new db_NowLib().where_商品进价历史(start, end, "最低进价");

            set_All价格(ds_进价, "最低进价");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_All价格(DataSet ds_商品进价, string Type_价格)
        {
            // A null dataset skips all row updates, but totals are still refreshed and the
            // completion message still appears.
            if (ds_商品进价 != null)
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    decimal 采购数量, 拟采购进价;
                    string 供应商;
                    DataGridViewRow dr = dgv_Main.Rows[i];
                    string 条码 = Convert.ToString(dr.Cells["商品ID"].Value);
                    拟采购进价 = 0;
                    供应商 = "";
                    bool hasFind = get_拟采购进价和供应商(ds_商品进价, 条码, Type_价格, ref 拟采购进价, ref 供应商);
                    // Rows with no matching history keep their existing price, amount and
                    // supplier.
                    if (hasFind == false) continue;

                    采购数量 = Frame.DataType.decimal_from_obj(dr.Cells["拟采购数量"].Value);
                    dr.Cells["拟采购单价"].Value = 拟采购进价;
                    // The amount is recomputed from the current planned quantity, for example 12 ×
                    // 3.50 = 42.00.
                    dr.Cells["拟采购金额"].Value = 采购数量 * 拟采购进价;
                    dr.Cells["供应商"].Value = 供应商;
                }
            this.refresh_合计();
            MessageBox.Show("修改完成!");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_合计()
        {
            // Each column sum is formatted to two decimals.
            this.txt_合计.Text = "SKU数:" + dgv_Main.RowCount +
                " 数量:合计 =" + dgv_Main.sumColText("销售数量", "").ToString("0.00") +
                " 库存:合计:" + dgv_Main.sumColText("库存数量", "").ToString("0.00") +
                " 采购 数量:" + dgv_Main.sumColText("拟采购数量", "").ToString("0.00") +
                " 成本金额:" + dgv_Main.sumColText("拟采购金额", "").ToString("0.00");

            int rows = 0;
            foreach (DataGridViewRow dr in dgv_Main.Rows)
                if (Convert.ToString(dr.Cells["选择"].Value) == "1" || Convert.ToString(dr.Cells["选择"].Value) == "True") rows++;

            this.txt_合计.Text += " 共选择 " + rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_修改单价_Click(object sender, EventArgs e)
        {
            this.Modif_当前行单价();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_单品历史采购_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a history row does the same as the edit-price button.
            this.Modif_当前行单价();
        }
    }
}
