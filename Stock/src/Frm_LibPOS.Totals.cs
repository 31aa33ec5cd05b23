/*
 * Runs the sales slip grid of the point-of-sale form. It resets the form for a new ticket,
 * reprices a line from the current customer's member price, checks a line's quantity against
 * warehouse stock, shows the grid totals, and saves the slip. Saving first calls
 * sumJinECount_checkPiaoSoldalix, which checks each row and adds up the line count, sale amount
 * and cost. It then fills the shared _oPiaoOut header and passes it with _WindowState to
 * Save_PiaoSoldalix_销售出库. _oPiaoOut, _oCustomer and _WindowState are form state shared by these
 * methods, and InitWindowShow resets them.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Data.SqlClient;
using Common;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// 窗体初始化时所有窗体控件的显示和禁用初始化设置
        /// </summary>
        private void InitWindowShow()
        {
            // With the header cleared, the next SavePiaoSoldalix creates a fresh o_Piao_Out
            // stamped with the current date and time instead of reusing the previous one.
            _oPiaoOut = null;
            // Lines marked for deletion belonged to the ticket just finished or cleared.
            deleted_帐.Clear();
            // This state string goes to Save_PiaoSoldalix_销售出库 on the next save, and it becomes
            // 已保存 only after a save succeeds.
            _WindowState = Enum_State.未保存.ToString();
            _oCustomer = biz_Customer.GetDefaultCustomer();
            ShowCustomerInf(false);
            // The number shown comes from SelectMaxNum for Piao_Out and today. After a successful
            // save it is replaced by the stored 票号.
            txt_单号.Text = Biz_Common.SelectMaxNum("Piao_Out", DateTime.Now);
            txt_备注.Text = "";
            // Passing null only empties the grid before the gift-row colouring runs.
            showDgv(null);
            ShowLib();
            txt_商品编码.Focus();
            txt_商品编码.SelectAll();
        }
        /// <summary>
        /// 显示开票单
        /// </summary>
        private void showDgv(o_Piao_Out oPiaoOut)
        {
            dgv_Main.Rows.Clear();
            if (oPiaoOut != null)
            {
                Read_Soldalix_To_Dgv(oPiaoOut.销售票ID);
            }
            setRedColorRow_赠品();
        }

        /// <summary>
        /// 设置合计
        /// </summary>
        private void set_刷新合计()
        {
            // An empty grid shows a plain "0" instead of the two-decimal format used below.
            if (dgv_Main.Rows.Count == 0)
            {
                txt_总金额.Text = "0";
                txt_总数量.Text = "0";
                return;
            }
            // Quantities 1 and 2.5 would show as 3.50.
            txt_总数量.Text = CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("#########0.00");
            txt_总金额.Text = CommFun.GetSumFrom_Dgv(dgv_Main, "金额").ToString("#########0.00");
        }
        private bool ReCompute(int iRowIndex)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return false;
            }
            // Gift rows keep their entered price and amounts and still count as success.
            if (Convert.ToInt32(dgv_Main.Rows[iRowIndex].Cells["赠品标志"].Value) == 1)
            {
                return true;
            }
            // An empty ID cell converts to 0 and is rejected by the check below.
            int iGoodsCode = Convert.ToInt32(dgv_Main.Rows[iRowIndex].Cells["商品ID"].Value);
            if (iGoodsCode < 1)
            {
                return false;
            }
            o_Goods oGoods = biz_Goods.Query_oByID(iGoodsCode.ToString());
            decimal dSalesPrice;
            if (_oCustomer == null)
            {
                // With no customer an empty customer type is passed, so the price lookup gives the
                // plain retail price.
                dSalesPrice = biz_Goods.f_获得会员价("", oGoods.商品ID.ToString());
            }
            else
            {
                dSalesPrice = biz_Goods.f_获得会员价(_oCustomer.顾客类型ID.ToString(), oGoods.商品ID.ToString());
            }
            decimal dSalesCount = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells["数量"].Value);
            decimal dCostMoney = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells["成本金额"].Value);
            // 成本金额 holds the line's total cost, not a unit cost. Example: quantity 3 at 2.50
            // gives amount 7.50; with cost 5.00 the profit is 2.50.
            dgv_Main.Rows[iRowIndex].Cells["单价"].Value = dSalesPrice;
            // Amount and profit are rounded separately, and profit subtracts cost from the
            // unrounded product. For example, 3 × 1.333 gives an amount of 4.00.
            dgv_Main.Rows[iRowIndex].Cells["金额"].Value = Math.Round(dSalesCount * dSalesPrice, 2);
            dgv_Main.Rows[iRowIndex].Cells["利润"].Value = Math.Round(dSalesCount * dSalesPrice - dCostMoney, 2);
            set_要保存(iRowIndex);
            return true;
        }
        private string Check_指定行数量超过库存(int iCurrentRowIndex)
        {
            // An index at or past the row count gives no message instead of throwing.
            if (dgv_Main.RowCount <= iCurrentRowIndex)
            {
                return "";
            }
            // Goods that are not kept in stock skip the stock check.
            if (Convert.ToInt32(dgv_Main.Rows[iCurrentRowIndex].Cells["不计算库存"].Value) == 1)
            {
                return "";
            }
            DataGridViewCellCollection cells = dgv_Main.Rows[iCurrentRowIndex].Cells;
            // The line's quantity is compared with the goods' stock in the chosen warehouse.
            decimal deci_库存 = new db_NowLib().SelectByID_库存数量(Convert.ToInt32(cells["商品ID"].Value), Convert.ToInt32(cb_仓库.SelectedValue));
            // A quantity equal to the stock passes. With stock 2.50 and quantity 3, the result is
            // the name followed by 数量超过库存[2.5].
            if (Convert.ToDecimal(cells["数量"].Value) <= deci_库存)
                return "";
            return cells["品名"].Value + "数量超过库存[" + deci_库存.ToString("0.##") + "]";
        }
        private bool SavePiaoSoldalix()
        {
            int count = 0;
            decimal sumOutJinE = 0;
            decimal sumInJinE = 0;
            // The three totals start at zero because the checker adds to them through ref.
            String sErrNO = sumJinECount_checkPiaoSoldalix(ref sumOutJinE, ref sumInJinE, ref count);
            if (sErrNO != "")
            {
                // For incomplete rows the checker has already shown a message. When no row was
                // usable it cleared the grid and showed nothing.
                return false;
            }
            if (_oPiaoOut == null)
            {
                _oPiaoOut = new o_Piao_Out();
                // Date and time are set only when the header is first created, so a later save
                // keeps them.
                _oPiaoOut.日期 = DateTime.Now.Date;
                _oPiaoOut.时间 = DateTime.Now;
            }
            _oPiaoOut.备注 = "";
            _oPiaoOut.业务员 = cb_业务员.Text;
            _oPiaoOut.操作员 = global_Set.sNowOperatorName;
            _oPiaoOut.顾客ID = _oCustomer == null ? 0 : _oCustomer.顾客ID;
            _oPiaoOut.品种数 = count;
            _oPiaoOut.销售金额 = sumOutJinE;
            _oPiaoOut.成本金额 = sumInJinE;
            // The slip stays a draft until payment audits it.
            _oPiaoOut.票状态 = FrmState.新增;
            // Profit is the summed amounts minus the summed costs.
            _oPiaoOut.利润 = sumOutJinE - sumInJinE;
            // An empty status label is a sale, any other text (退货) a return.
            _oPiaoOut.销售方式 = lb_状态.Text == "" ? "销售" : "退货";
            _oPiaoOut.备注 = txt_备注.Text;
            _oPiaoOut.仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
            String sError = Save_PiaoSoldalix_销售出库(_oPiaoOut, _WindowState);
            // On failure the state stays as it was, while the header keeps the values just set.
            if (sError != "")
            {
                MessageBox.Show(sError);
                return false;
            }
            _WindowState = Enum_State.已保存.ToString();
            int iPiaoID = _oPiaoOut.销售票ID;
            // The header is queried again by its ID so the stored 票号 can be shown. If nothing is
            // found, the in-memory header stays.
            o_Piao_Out oSaved = biz_Piao_Out.Query_oByID(iPiaoID.ToString());
            if (oSaved != null)
            {
                _oPiaoOut = oSaved;
            }
            txt_单号.Text = _oPiaoOut.票号;
            return true;
        }

        private string sumJinECount_checkPiaoSoldalix(ref decimal sumOutJinE, ref decimal sumInJinE, ref int count)
        {
            string strError = "";
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                // The grid's blank entry row is neither checked nor counted.
                if (r.IsNewRow)
                {
                    continue;
                }
                // A row missing its ID, name or quantity is added to the list by its 1-based
                // number and left out of the sums. Rows 2 and 4 would give 2行4行.
                if (getCellText(r.Cells["商品ID"]) == "" || getCellText(r.Cells["品名"]) == "" || getCellText(r.Cells["数量"]) == "")
                {
                    strError = string.Concat(strError, (r.Index + 1).ToString(), "行");
                    continue;
                }
                count = count + 1;
                sumOutJinE += Convert.ToDecimal(r.Cells["金额"].Value);
                sumInJinE += Convert.ToDecimal(r.Cells["成本金额"].Value);
            }
            // When no usable row exists, the grid is cleared and an error string is returned
            // without a message box.
            if (count == 0)
            {
                ClearAllRow();
                return "没有可保存的商品";
            }
            // An empty list means every counted row was complete.
            if (strError == "")
            {
                return strError;
            }
            MessageBox.Show(string.Concat("以下行的商品信息不完整：", strError, "，请检查后再保存"));
            return strError;
        }

    }
}
