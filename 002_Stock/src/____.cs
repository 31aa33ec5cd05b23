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
        /// <summary>
        /// Opens the split dialog for the current goods row, only when it has a nonzero balance.
        /// </summary>
        private void btn_拆分_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) return;

            if (dgv_Main.CurrentRow == null) return;

            // A null cell converts to 0 and is rejected by the check below.
            int myGoodsID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["GoodsID"].Value);
            if (myGoodsID < 1) return;
            // _商品ID is set before the balance check, so it keeps this ID even when the check stops
            // here.
            _商品ID = myGoodsID;

            if (Convert.ToDecimal(dgv_Main.CurrentRow.Cells["余额"].Value) == 0)
            {
                MessageShow("没有余额，无法拆分！");
                return;
            }

            Parameters.o_Goods o = (Parameters.o_Goods)new Bll_Stock.db_Goods().SelectInfo(myGoodsID.ToString());
            if (o == null)
            {
                MessageShow("没有商品资料信息，请联系管理员！");
                return;
            }

            Common.FrmD_拆分 frm = new Common.FrmD_拆分();  //拆分 单位拆分
            frm._oGoods_当前商品 = o;
            // Cancel leaves the grid as it is; any other result reloads it.
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            this.RefreshData();
        }

        private void btn_合并_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) return;

            if (dgv_Main.CurrentRow == null) return;

            int myGoodsID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["GoodsID"].Value);
            if (myGoodsID < 1) return;
            _商品ID = myGoodsID;

            if (Convert.ToDecimal(dgv_Main.CurrentRow.Cells["余额"].Value) == 0)
            {
                MessageShow("没有余额，无法拆分！");
                return;
            }

            Parameters.o_Goods o = (Parameters.o_Goods)new Bll_Stock.db_Goods().SelectInfo(myGoodsID.ToString());
            if (o == null)
            {
                MessageShow("没有商品资料信息，请联系管理员！");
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
        private void Refresh_Piao()
        {
            string strCon = "";
            String myType = "";

            string[] strs = new string[5];
            strs[0] = "(orc_orderdate >= '";
            // Dates are formatted as yyyy-MM-dd so the SQL text does not depend on the current
            // culture.
            strs[1] = dtp_日期.Date1.ToString("yyyy-MM-dd");
            strs[2] = "'  and opu_datetime <= '";
            strs[3] = dtp_日期.Date2.ToString("yyyy-MM-dd");
            strs[4] = "')";

            strCon = string.Concat(strs);

            if (txt_品名或拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal
                // it is concatenated into.
                string myGoodsName = txt_品名或拼音码.Text.Trim().Replace("'", "''");
                strCon = strCon + " and (cbh LIKE '%" + myGoodsName + "%'";
                strCon = strCon + " or pdm LIKE '%" + myGoodsName + "%')";
            }

            myType = "";
            // myType stays empty unless one of these two options is chosen.
            if (cb_top.Text == "编码+商品名称")
                myType = "1";
            if (cb_top.Text == "票货编码")
                myType = "2";//票货编码

            strCon = strCon + " order by orc_orderdate desc";

            // myType is passed unchanged to the list query and to both sum queries, so the totals
            // are filtered the same way as the rows.
            DataSet myDs_Change = new Parameters.db_Piao_Change().SelectList(strCon, myType);
            // With no result, the grid and the total are cleared so rows from the previous search
            // are not left showing.
            if (myDs_Change == null)
            {
                dgv_票明细.DataSource = null;
                txt_拆分票合计.Text = "";
                dgvToolButton2.Refresh();
                return;
            }
            else
            {
                dgv_票明细.DataSource = myDs_Change.Tables[0];
            }

            // The type condition goes in front because strCon already ends with its ORDER BY
            // clause, which must stay last.
            string strSum = "opu_type = '拆分' and " + strCon;
            DataSet myDs_拆分 = new Parameters.db_Piao_Change().SelectList_Sum(strSum, myType);
            strSum = "opu_type = '合并' and " + strCon;
            DataSet myDs_合并 = new Parameters.db_Piao_Change().SelectList_Sum(strSum, myType);

            string jfjstr = "";//际方借数量
            string jfjdsstr = "";//际方借定位数量
            string jfjjestr = "";//际方借金额
            string jffjstr = "";//际方贷数量
            string jffjdsstr = "";//际方贷定位数量
            string jffjjestr = "";//际方贷金额
            string jfystr = "";
            string jfydsstr = "";
            string jfyjestr = "";
            string jffystr = "";
            string jffydsstr = "";
            string jffyjestr = "";

            for (int i = 0; i < dgv_票明细.Rows.Count; i++) //刷新界面上的带出信息
            {
                int myGoodsID = Convert.ToInt32(dgv_票明细.Rows[i].Cells["商品ID"].Value);

                /*********拆分*********/
                get_帐信息(myGoodsID, myDs_拆分, ref jfjstr, ref jfjdsstr, ref jfjjestr, ref jffjstr, ref jffjdsstr, ref jffjjestr);

                dgv_票明细.Rows[i].Cells["拆分借数"].Value = jfjstr;
                dgv_票明细.Rows[i].Cells["拆分借定位数"].Value = jfjdsstr;
                dgv_票明细.Rows[i].Cells["拆分贷数"].Value = jffjstr;
                dgv_票明细.Rows[i].Cells["拆分借金额"].Value = jfjjestr;
                dgv_票明细.Rows[i].Cells["拆分贷定位数"].Value = jffjdsstr;
                dgv_票明细.Rows[i].Cells["拆分贷金额"].Value = jffjjestr;

                /*********合并*********/
                get_帐信息(myGoodsID, myDs_合并, ref jfystr, ref jfydsstr, ref jfyjestr, ref jffystr, ref jffydsstr, ref jffyjestr);

                dgv_票明细.Rows[i].Cells["合并借数"].Value = jfystr;
                dgv_票明细.Rows[i].Cells["合并借定位数"].Value = jfydsstr;
                dgv_票明细.Rows[i].Cells["合并贷数"].Value = jffystr;
                dgv_票明细.Rows[i].Cells["合并借金额"].Value = jfyjestr;
                dgv_票明细.Rows[i].Cells["合并贷定位数"].Value = jffydsstr;
                dgv_票明细.Rows[i].Cells["合并贷金额"].Value = jffyjestr;
            }

            // The total is the row count, for example 12 rows gives "合计：12".
            txt_拆分票合计.Text = "合计：" + dgv_票明细.Rows.Count;
            dgvToolButton2.Refresh();
        }




    }
}
