/*
 * Fills the salesperson report's commission, single-product detail and sales-ticket grids from the
 * database, using the range in dtp_日期1 and the row selected in a master grid. ComputeDgv_销售提成
 * fills the 提成 column of each dgv_销售提成 row from whichever profit column the current commission
 * mode selects. The ticket refreshes take the staff number from the current dgv_销售提成 row. The
 * plain refresh passes a where clause to db_Piao_Out, while the paid-documents variant runs a
 * complete SQL statement. Both bind dgv_销售票 and then call ShowSalesTicketTotals, which reads its
 * sums back from that grid.
 */
using Common;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_业务员报表 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Each commission is the mode's base value times 总利润_含税旧, divided by 100. For example, a
        /// base of 2000 and 总利润_含税旧 of 5 give 100. If no mode branch matches, the 提成 cell is left
        /// as it was.
        /// </summary>
        private void ComputeDgv_销售提成()
        {
            for (int rowIndex = 0; rowIndex < this.dgv_销售提成.Rows.Count; rowIndex++)
            {
                DataGridViewRow row = this.dgv_销售提成.Rows[rowIndex];
                // Convert.ToDecimal turns a null cell value into 0.
                decimal valueNew = Convert.ToDecimal(row.Cells["总利润含税新"].Value);
                decimal valuePaid = 0M;
                // The optional columns are read only when present; otherwise their base stays 0,
                // so the modes that use them give 0.
                if (this.dgv_销售提成.Columns.Contains("总利润含税新_实缴"))
                {
                    valuePaid = Convert.ToDecimal(row.Cells["总利润含税新_实缴"].Value);
                }
                decimal profit = Convert.ToDecimal(row.Cells["总利润_含税旧"].Value);
                decimal valueLimit = 0M;
                if (this.dgv_销售提成.Columns.Contains("总利润_普通限价"))
                {
                    valueLimit = Convert.ToDecimal(row.Cells["总利润_普通限价"].Value);
                }

                // This check runs before the mode is examined, so a negative 总利润_含税旧 gives 0 in
                // every mode.
                if (profit < 0M)
                {
                    row.Cells["提成"].Value = 0;
                }
                else if (this._Type_提成方式 == Type_提成计算.按总金额)
                {
                    row.Cells["提成"].Value = (valueNew * profit) / 100M;
                }
                else if (this._Type_提成方式 == Type_提成计算.按优惠后利润)
                {
                    // This mode and the paid-documents mode below use the same formula on
                    // 总利润含税新_实缴.
                    row.Cells["提成"].Value = (valuePaid * profit) / 100M;
                }
                else if (this._Type_提成方式 == Type_提成计算.按商品普通限价)
                {
                    row.Cells["提成"].Value = (valueLimit * profit) / 100M;
                }
                else if (this._Type_提成方式 == Type_提成计算.按收款后单据的利润)
                {
                    row.Cells["提成"].Value = (valuePaid * profit) / 100M;
                }
            }
        }

        private void dgv_单品提成_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected product, the detail grid and its summary are cleared instead of
            // keeping stale rows.
            if (this.dgv_单品提成.CurrentRow == null)
            {
                this.dgv_单品提成明细.DataSource = null;
                this.txt_单品合计.Text = "";
                return;
            }

            string[] textArray = new string[5];
            textArray[0] = "where 销售日期 between '";
            textArray[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            textArray[2] = "' and '";
            textArray[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            textArray[4] = "' and ";
            string str = string.Concat(textArray);
            // Single quotes in the product code are doubled so the code stays inside the SQL
            // string literal.
            str = str + "ProductID='" + this.dgv_单品提成.CurrentRow.Cells["编码"].Value.ToString().Replace("'", "''") + "'";
            str = str + " order by 销售日期";
            // BuildSQL_GetTable receives only the where and order by text; a null result is
            // treated as no data.
            DataSet set = new Parameters.db_TiCheng_Setting().BuildSQL_GetTable(str);

            if (set != null)
            {
                this.dgv_单品提成明细.DataSource = set.Tables[0];
                // The totals are summed from the grid after binding. The "#,###.0" format turns
                // 1234.56 into "1,234.6".
                this.txt_单品合计.Text = "合计条数:" + set.Tables[0].Rows.Count.ToString()
                    + " 数量:" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_单品提成明细, "数量").ToString("#,###.0")
                    + " 金额:" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_单品提成明细, "销售金额_总额").ToString("#,###.0");
            }
            else
            {
                this.dgv_单品提成明细.DataSource = null;
                this.txt_单品合计.Text = "";
            }
        }

        private string getCond_销售明细()
        {
            // The detail view uses exactly the ticket condition.
            return this.getCond_销售票();
        }

        /// <summary>
        /// Expects a current dgv_销售提成 row; the callers check this first. Both ends of the date
        /// range are inclusive through SQL between.
        /// </summary>
        private string getCond_销售票()
        {
            string[] textArray = new string[7];
            textArray[0] = "where 日期 between '";
            textArray[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            textArray[2] = "' and '";
            textArray[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            textArray[4] = "' and 职员编号='";
            textArray[5] = this.dgv_销售提成.CurrentRow.Cells["职员编号"].Value.ToString().Replace("'", "''");
            textArray[6] = "'";
            return string.Concat(textArray);
        }

        private void Refresh_销售票()
        {
            // On either early return the ticket grid keeps whatever it last showed.
            if (this.dgv_销售提成.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_销售提成.CurrentRow.Cells["职员编号"].Value == null)
            {
                return;
            }

            Parameters.db_Piao_Out piaoOut = new Parameters.db_Piao_Out();
            DataSet set = piaoOut.Select_业务员销售(this.getCond_销售票());

            if (set != null)
            {
                this.dgv_销售票.DataSource = set.Tables[0];
                this.ShowSalesTicketTotals();
            }
            else
            {
                this.dgv_销售票.DataSource = null;
                this.txt_销售票.Text = "";
            }
        }

        /// <summary>
        /// Takes the same guards and the same staff and date filter as Refresh_销售票, but restricts
        /// tickets to completed, repaid collections. Records that appear in 收款 with a type other
        /// than 资金 are excluded. So are products that have any sale without a collection record,
        /// and products with a discount price entry for the customer that covers the whole selected
        /// range.
        /// </summary>
        private void Refresh销售票_按收款后单据的利润()
        {
            if (this.dgv_销售提成.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_销售提成.CurrentRow.Cells["职员编号"].Value == null)
            {
                return;
            }

            Parameters.db_Piao_Out piaoOut = new Parameters.db_Piao_Out();
            string[] textArray = new string[11];
            textArray[0] = "select 发票号码,销售提成_原设置表.productid,职员编号,日期,PinMing as 品名,GuiGe as 规格,商品销售_原设置表.shoudanshuliang as 数量,dt_product.danwei as 单位,CostPrice_HanShui_Old as 成本,JinPrice_HanShui_OLD as 供价,"
                + "(商品销售_原设置表.收单价_含税含差价-商品销售_原设置表.优惠额+商品销售_原设置表.CG_buyer) as 销售价,(商品销售_原设置表.收单价_含税含差价-商品销售_原设置表.优惠额+商品销售_原设置表.CG_buyer)*商品销售_原设置表.shoudanshuliang as 销售金额_总额,"
                + "tuihuo_number as 退货数量 from 销售提成_原设置表,money_recv_record,dt_product,商品销售_原设置表 "
                + "where 销售提成_原设置表.productid=商品销售_原设置表.productid and money_recv_record.money_recv_record_id=商品销售_原设置表.money_recv_record_id and dt_product.productid=销售提成_原设置表.productid "
                + "and 销售提成_原设置表.productid not in(select productid from db_Product_DiscountPriceList where customerid=销售提成_原设置表.customerid and powerface is null and [begindate]<='";
            // The begin date is compared with begindate and the end date with enddate, so only
            // entries spanning the entire range are excluded.
            textArray[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            textArray[2] = "' and [enddate]>='";
            textArray[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            textArray[4] = "') and 是否制单='完成' and 收款STATUS='已还款'  and 商品销售_原设置表.money_recv_record_id not in(select money_recv_record_id from 收款 where 账款类型!='资金') "
                + "and 销售提成_原设置表.productid not in (select productid from 商品销售_原设置表 where money_recv_record_id is null) and 日期 between '";
            textArray[5] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            textArray[6] = "' and '";
            textArray[7] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            textArray[8] = "' and 职员编号='";
            textArray[9] = this.dgv_销售提成.CurrentRow.Cells["职员编号"].Value.ToString().Replace("'", "''");
            textArray[10] = "'";
            string cmdText = string.Concat(textArray);
            // This query is a full statement, so it goes through GetDataSet rather than
            // Select_业务员销售, which takes only a where clause.
            DataSet set = Frame.Database.base_db.dbFunction.GetDataSet(cmdText);

            if (set != null)
            {
                this.dgv_销售票.DataSource = set.Tables[0];
                this.ShowSalesTicketTotals();
            }
            else
            {
                this.dgv_销售票.DataSource = null;
                this.txt_销售票.Text = "";
            }
        }

        /// <summary>
        /// The summary values come from the bound rows of dgv_销售票, so they follow whichever query
        /// filled it last.
        /// </summary>
        private void ShowSalesTicketTotals()
        {
            string[] textArray = new string[11];
            textArray[0] = "合计票数:";
            textArray[1] = this.dgv_销售票.RowCount.ToString();
            textArray[2] = " 销售金额:";
            textArray[3] = Frame.CommFun.GetSumFrom_Dgv(this.dgv_销售票, "销售金额_总额").ToString("#,###.0");
            textArray[4] = " 优惠金额:";
            textArray[5] = Frame.CommFun.GetSumFrom_Dgv(this.dgv_销售票, "优惠金额").ToString("#,###.0");
            textArray[6] = "毛利:";
            textArray[7] = Frame.CommFun.GetSumFrom_Dgv(this.dgv_销售票, "毛利_总额").ToString("#,###.0");
            textArray[8] = "差价:";
            textArray[9] = Frame.CommFun.GetSumFrom_Dgv(this.dgv_销售票, "差价_含税").ToString("#,###.0");
            textArray[10] = " ";
            this.txt_销售票.Text = string.Concat(textArray);

            // SelectedItem is compared by reference with the ci_按总金额 item. In any other mode, a
            // second count taken from the 销售票数 column is appended after two non-breaking spaces.
            if (this.cb_提成计算方式.SelectedItem != this.ci_按总金额)
            {
                this.txt_销售票.Text = this.txt_销售票.Text + "\x00a0\x00a0合计票数:" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_销售票, "销售票数").ToString("#,###.0") + " ";
            }
        }
    }
}
