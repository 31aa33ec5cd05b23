/*
 * Handles unit splitting and merging of goods and lists the conversion tickets. The split and
 * merge buttons read the goods ID from the current row of dgv_Main. They stop when negative stock
 * is not allowed and the stock is zero or less. Otherwise they load the goods record, open the
 * matching dialog with it, and refresh the form unless the dialog is cancelled. The find button
 * and a goods tree selection both run Refresh_Piao. It queries tickets by date range and name
 * filter, then fills each ticket row with its outgoing and incoming line details.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar.Controls;

//单位拆分合并
namespace Stock
{
    public partial class Frm_拆分合并 : Frame.FrmBaseFrame
    {
        private void btn_拆分_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) return;

            if (dgv_Main.CurrentRow == null) return;

            // Any converted ID below 1 ends the handler without a message.
            int myGoodsID = Frame.DataType.int_from_obj(dgv_Main.CurrentRow.Cells["商品ID"].Value);
            if (myGoodsID < 1) return;
            // The chosen ID is stored in _商品ID before the stock and goods checks, so it is kept
            // even when a check stops the action.
            _商品ID = myGoodsID;

            // The stock query runs only when negative stock is disallowed; when it is allowed, a
            // zero or negative balance still opens the dialog.
            if (!global_Set.Allow产生负库存 && new db_NowLib().SelectByID_库存数量(myGoodsID.ToString()) <= 0)
            {
                MessageBox.Show("没有余额，无法拆分！");
                return;
            }

            Parameters.o_Goods o = biz_Goods.Query_oByID(myGoodsID.ToString());
            if (o == null)
            {
                MessageBox.Show("没有商品资料信息，请联系管理员！");
                return;
            }

            Common.FrmD_拆分 frm = new Common.FrmD_拆分();  //拆分 单位拆分
            frm._oGoods_当前商品 = o;
            // A Cancel result returns without reloading; any other dialog result refreshes the
            // form.
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            this.RefreshData();
        }

        private void btn_合并_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) return;

            if (dgv_Main.CurrentRow == null) return;

            int myGoodsID = Frame.DataType.int_from_obj(dgv_Main.CurrentRow.Cells["商品ID"].Value);
            if (myGoodsID < 1) return;
            _商品ID = myGoodsID;

            // Same balance check and same message text as the split handler.
            if (!global_Set.Allow产生负库存 && new db_NowLib().SelectByID_库存数量(myGoodsID.ToString()) <= 0)
            {
                MessageBox.Show("没有余额，无法拆分！");
                return;
            }

            Parameters.o_Goods o = biz_Goods.Query_oByID(myGoodsID.ToString());
            if (o == null)
            {
                MessageBox.Show("没有商品资料信息，请联系管理员！");
                return;
            }

            Common.FrmD_合并 frm = new Common.FrmD_合并();   //合并 单位合并
            frm._oGoods_当前商品 = o;
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            this.RefreshData();
        }

        private void btn_查找_Click(object sender, EventArgs e)
        {
            this.Refresh_Piao();
        }


        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Refresh_Piao();
        }

        /// <summary>
        /// Loads split and merge records for the date range and goods filter, then fills each row
        /// with its split and merge totals.
        /// </summary>
        /// <summary>
        /// Lists the split/merge tickets of the date range; each ticket's lines going out (前) and
        /// coming in (后) are shown in its row.
        /// </summary>
        private void Refresh_Piao()
        {
            // The end date gets 23:59:59 appended, so tickets at any time on the last day of the
            // range still match.
            string strCon = " 票.日期 >= '" + dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "'"
                          + " and 票.日期 <= '" + dtp_日期._EndDate.ToString("yyyy-MM-dd") + " 23:59:59'";
            if (txt_品名或拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled because the text is placed inside a SQL string
                // literal, e.g. a'b becomes a''b.
                string myGoodsName = txt_品名或拼音码.Text.Trim().Replace("'", "''");
                strCon = strCon + " and (商品信息.商品名称 LIKE '%" + myGoodsName + "%'";
                strCon = strCon + " or 商品信息.商品编号 LIKE '%" + myGoodsName + "%')";
            }
            // The text of cb_top is passed through to the ticket query unchanged.
            string str_top = cb_top.Text.Trim();

            DataSet myDs_Change = new Parameters.db_Piao_Change().SelectPiao_票信息(strCon, str_top);
            // With no result, the grid and total box are cleared before returning.
            if (myDs_Change == null || myDs_Change.Tables.Count == 0)
            {
                dgv_票明细.DataSource = null;
                txt_拆分票合计.Text = "";
                dgvToolButton2.RefreshSort_dgv();
                return;
            }
            dgv_票明细.DataSource = myDs_Change.Tables[0];

            // The quantity sign separates each ticket's lines: negative quantities are the 前 lines
            // and positive quantities are the 后 lines, so zero-quantity lines fall in neither set.
            DataSet myDs_前 = new Parameters.db_Piao_Change().SelectSoldalix_明细信息(strCon + " and 票.数量 < 0", "");
            DataSet myDs_后 = new Parameters.db_Piao_Change().SelectSoldalix_明细信息(strCon + " and 票.数量 > 0", "");

            string str_规格 = "", str_单位 = "", str_进价 = "", str_批号 = "", str_数量 = "", str_供应商 = "";
            foreach (DataGridViewRow row in dgv_票明细.Rows) //刷新界面上的带出信息
            {
                int int_转换票ID = Frame.DataType.int_from_obj(row.Cells["转换票ID"].Value);

                // Looks up this ticket's lines by 转换票ID and returns six values through ref. The
                // same variables are reused for both calls and for every row.
                get_帐信息(int_转换票ID, myDs_前, ref str_规格, ref str_单位, ref str_进价, ref str_批号, ref str_数量, ref str_供应商);
                row.Cells["前规格"].Value = str_规格;
                row.Cells["前单位"].Value = str_单位;
                row.Cells["前进价"].Value = str_进价;
                row.Cells["前批号"].Value = str_批号;
                row.Cells["前数量"].Value = str_数量;
                row.Cells["前供应商"].Value = str_供应商;

                get_帐信息(int_转换票ID, myDs_后, ref str_规格, ref str_单位, ref str_进价, ref str_批号, ref str_数量, ref str_供应商);
                row.Cells["后规格"].Value = str_规格;
                row.Cells["后单位"].Value = str_单位;
                row.Cells["后进价"].Value = str_进价;
                row.Cells["后批号"].Value = str_批号;
                row.Cells["后数量"].Value = str_数量;
                row.Cells["后供应商"].Value = str_供应商;
            }

            // The total is the number of ticket rows, not a sum of quantities.
            txt_拆分票合计.Text = "合计：" + dgv_票明细.Rows.Count;
            dgvToolButton2.RefreshSort_dgv();
        }
    }
}
