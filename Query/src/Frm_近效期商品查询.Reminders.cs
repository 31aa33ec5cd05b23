/*
 * Fills a query form's reminder grids: batches whose drug valid date falls in a chosen window,
 * stock-warning goods filtered by text and goods-type tree node, customers with birthdays coming
 * up, and purchase orders due by a delivery date. Each refresh builds an SQL condition string,
 * passes it to a data-access class, binds the first table of the returned DataSet to a grid and
 * writes a count summary. A null DataSet clears both. Control events and query-panel events
 * trigger the refreshes, and closing the form saves checkbox states and settings through
 * CommonX.SaveReg.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;

using Frame;
namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// Builds an inclusive valid-date window from either today plus a month and day offset, or
        /// the date picker's begin and end. Months are added before days, so 1 month and 10 days
        /// means one calendar month ahead, then ten days more.
        /// </summary>
        private void refresh_近效期_Data()
        {
            string strBegin = "";
            string strEnd = "";

            if (rb_选择今天之后.Checked)
            {
                DateTime dt = System.DateTime.Now;
                strBegin = dt.ToString("yyyy-MM-dd");
                DateTime dtMonth = dt.AddMonths(int_几个月之内.Value);
                DateTime dtDay = dtMonth.AddDays(int_几天之内.Value);
                strEnd = dtDay.ToString("yyyy-MM-dd");
            }
            else
            {
                strBegin = dtp_日期._BeginDate.ToString("yyyy-MM-dd");
                strEnd = dtp_日期._EndDate.ToString("yyyy-MM-dd");
            }
            // Both bounds use the yyyy-MM-dd text form, and both ends of the range are included.
            string Cond = " and A.GD_Drug_ValidDate>='" + strBegin + "' AND A.GD_Drug_ValidDate<='" + strEnd + "' ";
            Cond += " and A.GD_Drug_ValidDate is not null";
            // The query panel's condition follows a bare " and "; it is "1=1" when the panel holds none.
            Cond += " and " + Query_近效期商品.getWhere();
            // The " where 1=1" prefix lets every appended part start with " and ".
            DataSet ds = new db_NowLib().Select_批次库存(" where 1=1" + Cond);
            if (ds != null)
            {
                dgv_近效期商品.DataSource = ds.Tables[0];
                txt_合计_近效期.Text = "共有" + dgv_近效期商品.RowCount + "种商品";
            }
            else
            {
                dgv_近效期商品.DataSource = null;
                txt_合计_近效期.Text = "";
            }
        }
        /// <summary>
        /// Runs on both check and uncheck, enabling only the group box that matches the chosen mode
        /// and then reloading.
        /// </summary>
        private void rb_选择今天之后_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_选择今天之后.Checked) { gb_选择有效期范围.Enabled = false; gb_选择今天之后.Enabled = true; }
            else { gb_选择有效期范围.Enabled = true; gb_选择今天之后.Enabled = false; }
            refresh_近效期_Data();
        }

        private void btn_shop_afterclick()
        {
            refresh_近效期_Data();
        }

        private void Query_近效期商品_MagicQuery查询事件()
        {
            refresh_近效期_Data();
        }
        /// <summary>
        /// Adds a prefix match on the uppercased pinyin code or on the name, with single quotes
        /// doubled. A type filter is added only when a non-root tree node with a tag is selected.
        /// Otherwise only the text filter is returned.
        /// </summary>
        private string GetCond()
        {
            string cond = "";

            if (this.txt_拼音码.Text.Trim() != "")
            {
                cond += " and (A.GD_Drug_PYCode like '" + this.txt_拼音码.Text.Trim().ToUpper().Replace("'", "''");
                cond += "%' or A.GD_Drug_Name like '" + this.txt_拼音码.Text.Replace("'", "''") + "%')";
            }
            if (tree_Goods.SelectedNode == null) return cond;
            if (tree_Goods.SelectedNode.Level == 0) return cond;
            if (tree_Goods.SelectedNode.Tag == null) return cond;

            Parameters.o_GoodsType type = (Parameters.o_GoodsType)tree_Goods.SelectedNode.Tag;

            cond += " and (A.GD_Drug_Kind like '" + type.ToString() + "%')";
            return cond;
        }
        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a tree node reuses the search button's handler, so both paths run the same
            // query.
            btn_查询.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            string Cond = GetCond();
            DataSet ds = new db_NowLib().Select商品库存(Cond, 0);
            if (ds != null && ds.Tables[0] != null)
            {
                dgv_库存预警.DataSource = ds.Tables[0];
                // The summary adds up the grid's "金额" column and shows it with two decimals.
                txt_预警提醒_合计.Text = "共有" + dgv_库存预警.RowCount + "种商品需要警戒，合计：" + CommFun.GetSumFrom_Dgv(dgv_库存预警, "金额").ToString("0.00");
            }
            else
            {
                dgv_库存预警.DataSource = null;
                txt_预警提醒_合计.Text = "共有" + dgv_库存预警.RowCount + "种商品需要警戒";
            }
        }
        private void refresh_生日提醒_Data()
        {
            string cond = "";
            Parameters.db_Customer C = new db_Customer();

            int day;

            // Index 1 selects a 7-day window, and any other index, including -1 for no selection,
            // selects 30 days.
            if (cb_邻近日期.SelectedIndex.ToString() == "1")
                day = 7;
            else day = 30;
            DateTime dt = DateTime.Now;
            // Month and day become one integer, so March 5 gives 305.
            int dqtj = int.Parse(dt.ToString("MMdd"));
            DateTime dtSpan = DateTime.Now.AddDays(day);
            int dqtj2 = int.Parse(dtSpan.ToString("MMdd"));
            // When the window crosses the year end, the end value is smaller than the start value,
            // for example 1220 to 119. The condition then switches to an OR of the two ranges
            // instead of BETWEEN.
            if (dqtj <= dqtj2)
                cond = " and RIGHT(SUBSTRING(c_birthday,1,6),4) between " + dqtj + " and " + dqtj2;
            else
                cond = " and (RIGHT(SUBSTRING(c_birthday,1,6),4)>=" + dqtj + " or RIGHT(SUBSTRING(c_birthday,1,6),4)<=" + dqtj2 + ")";
            DataSet ds = C.SelectCustomerByCond(" where 1=1" + cond);
            if (ds != null)
            {
                dgv_生日提醒.DataSource = ds.Tables[0];
                txt_生日提醒_合计.Text = "共有" + ds.Tables[0].Rows.Count.ToString() + "种商品";
            }
            else
            {
                dgv_生日提醒.DataSource = null;
                txt_生日提醒_合计.Text = "";
            }
        }
        private void cb_邻近日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_生日提醒_Data();
        }

        private void Query_到期订单()
        {
            string cond = "";

            // Keeps orders due on or before the chosen date. It excludes delivery dates that are
            // not after the minimum literal. This condition is passed without a " where" prefix.
            cond = "A.GD_PI_IOrder_Date_Delivery<='" + dtp_交货日期.Value.Date.ToString("yyyy-MM-dd") + "' and A.GD_PI_IOrder_Date_Delivery>'1900-01-01' ";
            cond = cond + " and " + Query_订单.getWhere();
            DataSet ds = new db_Piao_In_Order().SelectPiaoInfoByCond(cond);

            if (ds != null)
            {
                dgv_订单.DataSource = ds.Tables[0];
                txt_订单_合计.Text = "共有" + ds.Tables[0].Rows.Count.ToString() + "种商品";
            }
            else
            {
                txt_订单_合计.Text = "";
                dgv_订单.DataSource = null;
            }
        }

        private void Query_订单_MagicQuery查询事件()
        {
            Query_到期订单();
        }

        /// <summary>
        /// Convert.ToInt32 throws on non-numeric text, which stops the remaining saves that follow
        /// it.
        /// </summary>
        private void Frm_近效期商品查询_FormClosing(object sender, FormClosingEventArgs e)
        {
            Frame.CommonX.SaveReg("Query", "近效期提醒", "近效期月数", Convert.ToInt32(int_几个月之内.Text));
            Frame.CommonX.SaveReg("Query", "近效期提醒", "近效期提醒", chk_近效期提醒.Checked ? 1 : 0);
            Frame.CommonX.SaveReg("Query", "近效期提醒", "库存预警", chk_库存预警.Checked ? 1 : 0);
            Frame.CommonX.SaveReg("Query", "近效期提醒", "到期订单", chk_到期订单.Checked ? 1 : 0);
            Frame.CommonX.SaveReg("Query", "近效期提醒", "顾客生日", chk_顾客生日.Checked ? 1 : 0);
            Frame.CommonX.SaveReg("Query", "近效期提醒", "提醒顾客欠款", chk_提醒顾客欠款.Checked ? 1 : 0);
            Frame.CommonX.SaveReg("Query", "近效期提醒", "欠款预警日期", this.cb_欠款预警日期.SelectedIndex.ToString());
            Frame.CommonX.SaveReg("Query", "近效期提醒", "欠款金额大于", this.txt_欠款金额大于.Text);
            Frame.CommonX.SaveReg("Query", "近效期提醒", "提醒顾客进货时间", chk_提醒顾客进货时间.Checked ? 1 : 0);
            Frame.CommonX.SaveReg("Query", "近效期提醒", "多少天内没有进货", Convert.ToInt32(txt_多少天内没有进货.Text));
        }
    }
}
