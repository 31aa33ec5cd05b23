/*
 * Handles the payment-method choice and automatic spreading of a payment over the grid's
 * documents. The method combo box shows the supplier's prepayment balance only for the prepayment
 * method, and the bank settings button restores the combo's choice after reloading it.
 * btn_自动填金额_Click checks the dialog's amount against txt_金额, then stores _payType and _payMoney in
 * fields. set_自动填充金额 reads those fields to pick the sort column and budget, fills 本次金额 on a sorted
 * copy of the grid table, and writes the values back by 单据号.
 */
using System;
using System.Data;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using System.Windows.Forms;
using Parameters;
using RightManage;

namespace Finance
{
    //------------------------------------------------------------------------
    /// <summary>
    /// 供应商付款界面
    /// </summary>
    //------------------------------------------------------------------------
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        private void btn_银行设置_Click(object sender, EventArgs e)
        {
            {
                // The current method text is kept so the same choice can be put back once the list
                // is reloaded after the settings dialog.
                string str_old = cb_付款方式.Text;
                ItemsSetting.Frm_ZiChan frm = new ItemsSetting.Frm_ZiChan();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cb_付款方式.refresh_data();
                    cb_付款方式.Text = str_old;
                }
            }
        }

        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A supplier's 预付款 balance is shown, with two decimals, only when one is loaded; any
            // other method hides and clears the field.
            if (Is_用预付款(cb_付款方式.Text))
            {
                lb_显示预付款.Visible = txt_显示预付款.Visible = true;
                if (_oSupplier != null)
                {
                    //获取对应的可用预付款
                    txt_显示预付款.Text = _oSupplier.预付款.ToString("0.00");
                }
            }
            else
            {
                lb_显示预付款.Visible = txt_显示预付款.Visible = false;
                txt_显示预付款.Text = "";
            }
        }

        //本次付款是否用预付款
        private bool Is_用预付款(string str_付款方式)
        {
            // The match is exact, so a null or differently spelled method gives false.
            if (str_付款方式 == "预付款")
                return true;
            return false;
        }

        private void btn_自动填金额_Click(object sender, EventArgs e)
        {
            FrmD_自动填金额 frm = new FrmD_自动填金额();
            frm._payMoney = 0;
            frm._payType = _payType;
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;
            //判断金额是否充足
            if (frm._payMoney <= Convert.ToDecimal(txt_金额.Text))
            {
                _payType = frm._payType;
                _payMoney = frm._payMoney;
                set_自动填充金额();
            }
            else
            {
                MessageBox.Show("填入的金额小于当前输入的支付金额！");
                return;
            }

        }

        private void set_自动填充金额()
        {
            string str = "";
            decimal decPayMoney, decOff, decPaid;
            DataTable dt, dtSort;
            if (dgv_Main == null || dgv_Main.Rows.Count == 0)
                return;

            dt = (DataTable)dgv_Main.DataSource;
            // A _payType of 0 sorts by 应付金额; any other value sorts by 实付金额.
            if (_payType == 0)
            {
                str = "应付金额";
            }
            else
            {
                str = "实付金额";
            }

            //按金额排序后再分配
            dt.DefaultView.Sort = str;
            // The rows are filled on this copy, in ascending order, and the grid is updated from
            // it afterwards.
            dtSort = dt.DefaultView.ToTable();
            if (dtSort != null && dtSort.Rows.Count > 0)
            {
                decPayMoney = 0;
                for (int i = 0; i < dtSort.Rows.Count; i++)
                {
                    // Rows with an empty 金额 are skipped, so their 本次金额 keeps its old value.
                    if (dtSort.Rows[i]["金额"] == null || dtSort.Rows[i]["金额"].ToString() == "")
                        continue;
                    decPaid = 0;
                    if (dtSort.Rows[i]["已付金额"] != null && dtSort.Rows[i]["已付金额"].ToString() != "")
                        decPaid = Convert.ToDecimal(dtSort.Rows[i]["已付金额"].ToString());
                    decOff = Convert.ToDecimal(dtSort.Rows[i]["金额"].ToString()) - decPaid;
                    if (decOff < 0)
                    {
                        // A row paid beyond its amount gets its negative balance only while budget
                        // is left; subtracting that negative value raises _payMoney for later
                        // rows.
                        if (_payMoney - decPayMoney > decOff && _payMoney - decPayMoney > 0)
                        {
                            dtSort.Rows[i]["本次金额"] = decOff;
                            _payMoney -= decOff;
                        }
                        else
                        {
                            dtSort.Rows[i]["本次金额"] = 0;
                        }
                        continue;
                    }
                    // With a budget of 100 and balances 30, 50, 40, the rows get 30, 50 and the
                    // remaining 20, and every later row gets 0.
                    if (_payMoney - decPayMoney >= decOff)
                    {
                        dtSort.Rows[i]["本次金额"] = decOff;
                    }
                    else if (_payMoney > decPayMoney)
                    {
                        dtSort.Rows[i]["本次金额"] = _payMoney - decPayMoney;
                    }
                    else
                    {
                        dtSort.Rows[i]["本次金额"] = 0;
                    }
                    decPayMoney += decOff;
                }
            }

            dt.DefaultView.Sort = "日期";
            dt.DefaultView.ToTable();
            // Each grid row whose 单据号 matches takes the sorted row's 本次金额, so duplicate numbers
            // all receive the same value.
            for (int i = 0; i < dtSort.Rows.Count; i++)
            {
                for (int j = 0; j < dgv_Main.Rows.Count; j++)
                {
                    if (dtSort.Rows[i]["单据号"].ToString() == dgv_Main.Rows[j].Cells["单据号"].Value.ToString())
                        dgv_Main.Rows[j].Cells["本次金额"].Value = dtSort.Rows[i]["本次金额"];
                }
            }
        }
    }
}
