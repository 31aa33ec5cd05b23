/*
 * Handles the customer payment dialog's prepaid-amount box, automatic spreading of a payment total
 * across the bill grid, the print-after-payment setting and key input in grid cells. The auto-fill
 * button reads a total and pay type from a child dialog and stores them in _payMoney and _payType.
 * set_自动填充金额 then spreads that total over a filtered copy of the grid's DataTable, in row order,
 * and writes each row's result back into the grid's 金额 cells by document number. Text-box editing
 * in the grid attaches a key handler, which acts only in the 金额 and 已付额 columns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_CustomerPay : Frame.FrmBaseDialog
    {
        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any method other than the exact text "预付款" hides the prepaid label and box and
            // clears the box, so no stale prepaid figure remains.
            if (!Is_用预付款(cb_付款方式.Text))
            {
                lb_预付金额.Visible = txt_预付金额.Visible = false;
                txt_预付金额.Text = "";
                return;
            }

            lb_预付金额.Visible = txt_预付金额.Visible = true;

            // With no customer loaded, the box stays visible but its text is left unchanged.
            if (_oCustomer == null)
                return;

            // Shows the customer's 预收款 with two decimals, so 1234.5 becomes "1234.50".
            txt_预付金额.Text = _oCustomer.预收款.ToString("0.00");
        }

        /// <summary>
        /// 是否用预付款支付
        /// </summary>
        /// <param name="str_付款方式"></param>
        /// <returns></returns>
        private bool Is_用预付款(string str_付款方式)
        {
            if (str_付款方式 == "预付款")
                return true;

            return false;
        }

        /// <summary>
        /// 自动填金额按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_自动填金额_Click(object sender, EventArgs e)
        {
            FrmD_自动填金额 frm = new FrmD_自动填金额();
            // The child dialog starts at zero and the current pay type, and its values are read
            // back after it closes.
            frm._payMoney = 0;
            frm._payType = _payType;

            if (frm.ShowDialog() == DialogResult.Cancel)
                return;

            // The chosen total must not exceed the amount box; only then are _payType and
            // _payMoney replaced and the allocation run.
            if (frm._payMoney > Convert.ToDecimal(txt_金额.Text))
            {
                MessageBox.Show("自动填充的金额不能大于收/付款金额");
                return;
            }

            _payType = frm._payType;
            _payMoney = frm._payMoney;

            set_自动填充金额();
        }

        /// <summary>
        /// 自动填充应收、应付金额的方法
        /// </summary>
        private void set_自动填充金额()
        {
            #region 验证是否可操作
            DataTable dt;
            if (dgv_票 == null || dgv_票.Rows.Count == 0)
                return;
            // Allocation needs a DataTable bound as the grid's data source; otherwise nothing
            // changes.
            dt = dgv_票.DataSource as DataTable;
            if (dt == null)
                return;
            #endregion

            string str = "";
            if (_payType == 0)
                str = "欠";
            else
                str = "差";

            // Pay type 0 selects the "欠" filter expression and any other value selects "差".
            // ToTable copies the filtered rows, so later writes go to the copy, not to dt.
            dt.DefaultView.RowFilter = str;
            DataTable dt_筛选 = dt.DefaultView.ToTable();

            #region 开始
            if (dt_筛选 != null && dt_筛选.Rows.Count > 0)
            {
                //开始逐次分配输入金额
                decimal money_已分配 = 0;
                for (int i = 0; i < dt_筛选.Rows.Count; i++)
                {
                    decimal money_差额 = 0;
                    decimal money_已付 = 0;

                    // Rows with an empty 应付额 are skipped and keep their 金额, and an empty 已付额
                    // counts as zero.
                    if (dt_筛选.Rows[i]["应付额"] == null || dt_筛选.Rows[i]["应付额"].ToString() == "")
                        continue;

                    if (dt_筛选.Rows[i]["已付额"] != null && dt_筛选.Rows[i]["已付额"].ToString() != "")
                        money_已付 = Convert.ToDecimal(dt_筛选.Rows[i]["已付额"].ToString());

                    money_差额 = Convert.ToDecimal(dt_筛选.Rows[i]["应付额"].ToString()) - money_已付;

                    // While money remains, a negative difference is written as a negative amount
                    // and its absolute value is added to _payMoney, so later rows can receive
                    // more. money_已分配 is not advanced for such rows. For example, with 100 left
                    // and a difference of -20, the row gets -20 and _payMoney becomes 120.
                    if (money_差额 < 0)
                    {
                        //负数的单据冲抵后增加可分配的金额
                        if (_payMoney - money_已分配 > money_差额 && _payMoney - money_已分配 > 0)
                        {
                            dt_筛选.Rows[i]["金额"] = money_差额;
                            _payMoney = _payMoney + Math.Abs(money_差额);
                        }
                        else
                        {
                            dt_筛选.Rows[i]["金额"] = 0;
                        }
                        continue;
                    }

                    // Each positive row gets its full difference, the remainder, or zero. With 100
                    // to pay and differences of 60 then 70, the rows get 60 and 40, and any later
                    // row gets 0 because the allocated sum is already 130.
                    if (_payMoney - money_已分配 >= money_差额)
                        dt_筛选.Rows[i]["金额"] = money_差额;
                    else if (_payMoney > money_已分配)
                        dt_筛选.Rows[i]["金额"] = _payMoney - money_已分配;
                    else
                        dt_筛选.Rows[i]["金额"] = 0;

                    money_已分配 = money_已分配 + money_差额;
                }
            }
            #endregion

            #region 输出到系统
            // Clears the filter on dt's view once the copy has been filled.
            dt.DefaultView.RowFilter = "";
            for (int i = 0; i < dt_筛选.Rows.Count; i++)
            {
                for (int j = 0; j < dgv_票.Rows.Count; j++)
                {
                    // Each copied row is matched by 单据编号 against every grid row, and each match
                    // receives that row's amount.
                    if (dt_筛选.Rows[i]["单据编号"].ToString() == dgv_票.Rows[j].Cells["单据编号"].Value.ToString())
                        dgv_票.Rows[j].Cells["金额"].Value = dt_筛选.Rows[i]["金额"];
                }
            }
            #endregion
        }

        /// <summary>
        /// 选中打印的值改变的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_收付款后打印_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the checkbox state as 1 or 0 on every change.
            Frame.CommonX.SaveReg("收/付款", "收/付款后打印凭证", "UserSetting", chk_收付款后打印.Checked ? 1 : 0);
        }

        private void dgv_票_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb;
            if (e.Control.GetType().FullName == "System.Windows.Forms.DataGridViewTextBoxCell")
                return;
            tb = e.Control as DataGridViewTextBoxEditingControl;
            // Only text-box editors get the key handler.
            if (tb != null)
                tb.KeyPress += tb_KeyPress;
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.dgv_票.CurrentCell == null)
                return;
            //根据列名来判断当前修改单元格
            string str_列名;
            str_列名 = this.dgv_票.Columns[this.dgv_票.CurrentCell.ColumnIndex].Name;
            // Keys in other columns pass through unchanged. For 金额 and 已付额, the grid and the event
            // go to the shared helper with the argument 2.
            if (str_列名 != "金额" && str_列名 != "已付额")
            {
                return;
            }
            Frame.CommFun.KeyPress_只允许数字录入(this.dgv_票, e, 2);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
