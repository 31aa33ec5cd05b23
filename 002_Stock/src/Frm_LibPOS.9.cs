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
            _oPiaoOut = null;
            _WindowState = Frm_Base_Add_Update.iState_添加;
            // The customer is set before its details are shown and before any line is priced.
            _oCustomer = (o_Customer)get_Customer("DefaultCustomer");
            ShowCustomerInf(false);
            txt_单号.Text = getNewBillNo("XSCK", DateTime.Now);
            txt_备注.Text = "";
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
            // Clearing first keeps a reload from appending to rows already shown.
            dgv_Main.Rows.Clear();
            if (oPiaoOut != null)
            {
                Read_Soldalix_To_Dgv(oPiaoOut.ID);
            }
            setRedColorRow_赠品();
        }

        /// <summary>
        /// 设置合计
        /// </summary>
        private void set_刷新合计()
        {
            if (dgv_Main.Rows.Count == 0)
            {
                // An empty grid shows "0", not the two-decimal form used below, such as 12.5 as
                // "12.50".
                txt_总金额.Text = "0";
                txt_总数量.Text = "0";
                return;
            }
            txt_总数量.Text = getColumnSum(dgv_Main, "cell10", "").ToString("#########0.00");
            txt_总金额.Text = getColumnSum(dgv_Main, "cell11", "").ToString("#########0.00");
        }
        private bool ReCompute(int iRowIndex)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return false;
            }
            // Rows whose cell7 is 1 keep their entered price and amounts and still count as
            // success.
            if (Convert.ToInt32(dgv_Main.Rows[iRowIndex].Cells["cell7"].Value) == 1)
            {
                return true;
            }
            int iGoodsCode = Convert.ToInt32(dgv_Main.Rows[iRowIndex].Cells["jc_GoodsCode"].Value);
            if (iGoodsCode < 1)
            {
                return false;
            }
            o_Goods oGoods = (o_Goods)get_Goods(iGoodsCode.ToString());
            decimal dSalesPrice;
            if (_oCustomer == null)
            {
                // With no customer an empty customer ID is passed, so the price lookup gets no
                // customer.
                dSalesPrice = getGoodsPrice("", oGoods.ID.ToString());
            }
            else
            {
                dSalesPrice = getGoodsPrice(_oCustomer.ID.ToString(), oGoods.ID.ToString());
            }
            decimal dSalesCount = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells["cell10"].Value);
            decimal dCostMoney = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells["cell12"].Value);
            // cell12 holds the line's total cost, not a unit cost. Example: quantity 3 at 2.50
            // gives amount 7.50; with cost 5.00 the profit is 2.50.
            dgv_Main.Rows[iRowIndex].Cells["cell8"].Value = dSalesPrice;
            dgv_Main.Rows[iRowIndex].Cells["cell11"].Value = Math.Round(dSalesCount * dSalesPrice, 2);
            dgv_Main.Rows[iRowIndex].Cells["cell13"].Value = Math.Round(dSalesCount * dSalesPrice - dCostMoney, 2);
            return true;
        }
        private string Check_指定行数量超过库存(int iCurrentRowIndex)
        {
            // An index past the last row yields no error.
            if (dgv_Main.RowCount <= iCurrentRowIndex)
            {
                return "";
            }
            // Rows whose cell0 is 1 skip the stock check.
            if (Convert.ToInt32(dgv_Main.Rows[iCurrentRowIndex].Cells["cell0"].Value) == 1)
            {
                return "";
            }
            DataGridViewCellCollection cells = dgv_Main.Rows[iCurrentRowIndex].Cells;
            return (string)_EnumBase_Operate.checkGoods_StockCount(cells["jc_GoodsCode"].Value.ToString(), cb_仓库.SelectedValue.ToString(), cells["cell6"].Value.ToString(), Convert.ToInt32(cells["cell3"].Value).ToString(), Convert.ToDecimal(cells["cell1"].Value.ToString()), Convert.ToDecimal(cells["cell10"].Value.ToString()));
        }
        private bool SavePiaoSoldalix()
        {
            int count = 0;
            decimal sumOutJinE = 0;
            decimal sumInJinE = 0;
            // The totals are passed as zero because the check adds onto them. A failure returns
            // false with no further message here.
            String sErrNO = sumJinECount_checkPiaoSoldalix(ref sumOutJinE, ref sumInJinE, ref count);
            if (sErrNO != "")
            {
                return false;
            }
            if (_oPiaoOut == null)
            {
                _oPiaoOut = new o_Piao_Out();
                // The bill date is set only for a new slip, so a resaved slip keeps its date.
                _oPiaoOut.BillDate = DateTime.Now.Date;
            }
            _oPiaoOut.Remark = "";
            _oPiaoOut.SalesMan = cb_业务员.Text;
            _oPiaoOut.Operator = o_Public_Var_Value.user_Name;
            _oPiaoOut.CustomerID = _oCustomer == null ? 0 : _oCustomer.ID;
            _oPiaoOut.OperatorID = o_Public_Var_Value.user_ID;
            _oPiaoOut.GoodsCount = count;
            _oPiaoOut.OutMoney = sumOutJinE;
            _oPiaoOut.InMoney = sumInJinE;
            // An empty status label saves as finished ("已完成"), anything else as pending ("待处理").
            _oPiaoOut.Status = lb_状态.Text == "" ? "已完成" : "待处理";
            _oPiaoOut.Profit = sumOutJinE - sumInJinE;
            _oPiaoOut.BillType = "";
            _oPiaoOut.Remark = txt_备注.Text;
            if (o_Public_Var_Value.shop_ID != 0 && o_Public_Var_Value.isShop)
            {
                _oPiaoOut.ShopID = o_Public_Var_Value.shop_ID;
            }
            else
            {
                _oPiaoOut.ShopID = Convert.ToInt32(cb_仓库.SelectedValue);
                _oPiaoOut.StoreID = Convert.ToInt32(cb_仓库.SelectedValue);
            }
            // The save works on the ID held in _oPiaoOut; the reload below needs it.
            String sError = Save_PiaoSoldalix_销售出库(_oPiaoOut, _WindowState);
            if (sError != "")
            {
                MessageBox.Show(sError);
                return false;
            }
            _WindowState = Frm_Base_Add_Update.iState_浏览;
            int iPiaoID = _oPiaoOut.ID;
            // If the reload finds nothing, the in-memory slip stays current.
            o_Piao_Out oSaved = (o_Piao_Out)get_PiaoOut(iPiaoID.ToString());
            if (oSaved != null)
            {
                _oPiaoOut = oSaved;
            }
            txt_单号.Text = _oPiaoOut.BillNo;
            return true;
        }

        private string sumJinECount_checkPiaoSoldalix(ref decimal sumOutJinE, ref decimal sumInJinE, ref int count)
        {
            string strError = "";
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (r.IsNewRow)
                {
                    continue;
                }
                // Incomplete rows are reported by their 1-based position and left out of the count
                // and both totals.
                if (getCellText(r.Cells["jc_GoodsCode"]) == "" || getCellText(r.Cells["cell2"]) == "" || getCellText(r.Cells["cell10"]) == "")
                {
                    strError = string.Concat(strError, (r.Index + 1).ToString(), "行");
                    continue;
                }
                count = count + 1;
                sumOutJinE += Convert.ToDecimal(r.Cells["cell11"].Value);
                sumInJinE += Convert.ToDecimal(r.Cells["cell12"].Value);
            }
            // With no complete rows the grid is cleared, even if incomplete rows were present.
            if (count == 0)
            {
                ClearAllRow();
                return "没有可保存的商品";
            }
            if (strError == "")
            {
                return strError;
            }
            MessageBox.Show(string.Concat("以下行的商品信息不完整：", strError, "，请检查后再保存"));
            return strError;
        }

    }
}
