/*
 * Event handlers and one helper for a receipt/payment dialog. Choosing a payment method shows the
 * prepaid balance for prepayment methods, and on "赊账" (credit) it forces the paid amount to zero
 * and locks that field. Refresh_cb付款方式_and_欠款额 shows the counterparty's name and prior debt, then
 * rebinds the payment-method combo from a filter built on which of _oSupplier/_oCustomer is set.
 * The bank-settings button reuses that refresh after editing assets. KeyDown handlers move focus
 * between fields on Return/Up/Down, and F5 clicks the discount button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using ItemsSetting;

namespace Finance
{
    public partial class FrmD_公共付款对话框 : Frame.FrmBaseDialog
    {
        #region 事件
        /// <summary>
        /// Toggles lb_欠款金额 between "欠款" and empty; it does nothing when the rule forbids discounts
        /// or the method is credit.
        /// </summary>
        private void btn_优惠_Click(object sender, EventArgs e)
        {
            if (_rule.is允许优惠 == false) return;
            if (this.cb_付款方式.Text == "赊账") return;
            {
                if (lb_欠款金额.Text == "欠款")
                    lb_欠款金额.Text = "";
                else
                    lb_欠款金额.Text = "欠款";
            }
        }

        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_付款方式.Text == "预收款" || cb_付款方式.Text == "预付款")
            {
                this.lb_显示预付款.Visible = true;
                this.txt_显示预付款.Visible = true;

                // If both counterparties are set, the supplier's 预付款 is written last and is the
                // value shown.
                if (_oCustomer != null)
                {
                    this.txt_显示预付款.Text = _oCustomer.预收款.ToString("0.00");
                }
                if (_oSupplier != null)
                {
                    this.txt_显示预付款.Text = _oSupplier.预付款.ToString("0.00");
                }
            }
            else
            {
                this.lb_显示预付款.Visible = false;
                this.txt_显示预付款.Visible = false;
                this.txt_显示预付款.Text = "";
            }

            // With credit nothing is paid now, so the amount is fixed at "0" and any debt label is
            // cleared.
            if (cb_付款方式.Text == "赊账")
            {
                this.txt_实际收付金额.Text = "0";
                this.lb_欠款金额.Text = "";
                this.txt_实际收付金额.Enabled = false;
            }
            else
            {
                this.txt_实际收付金额.Enabled = true;
            }
        }

        private void btn_银行设置_Click(object sender, EventArgs e)
        {
            // Only operators holding the "原始数据"/"编辑" right may open the asset settings form.
            if (!biz_Right.os_NowOperatorRights.HaveRight("原始数据", "编辑"))
            {
                MessageBox.Show("您没有此操作的权限");
                return;
            }

            string assetID = cb_付款方式.Text;
            Frm_ZiChan frm = new Frm_ZiChan();
            frm.ShowDialog();

            Refresh_cb付款方式_and_欠款额();

            cb_付款方式.Text = assetID;
        }


        #endregion

        #region 界面事件   回车转光标

        private void cb_付款方式_KeyDown(object sender, KeyEventArgs e)
        {
            if (cb_付款方式.Text == "赊账")
            {
                // On credit the amount field is disabled, so navigation skips straight to the
                // payer field.
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                {
                    txt_付款人.Focus();
                    txt_付款人.SelectAll();
                }
            }
        }
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }


        private void txt_收款人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.txt_备注.Focus();
            }
        }

        /// <summary>
        /// Return/Down jumps to the payer only while the discount input is hidden.
        /// </summary>
        private void txt_实际收付金额_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.txt_输入优惠额.Visible == false)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    this.txt_付款人.Focus();
                }
            }
        }

        private void txt_付款人_KeyDown(object sender, KeyEventArgs e)
        {
            if (cb_付款方式.Text == "赊账")
            {
                if (e.KeyCode == Keys.Up)
                {
                    cb_付款方式.Focus();
                    return;
                }
            }
            if (this.txt_输入优惠额.Visible == false)
            {
                if (e.KeyCode == Keys.Up)
                {
                    this.txt_实际收付金额.Focus();
                }
            }
        }

        /// <summary>
        /// F5 triggers the discount button only while that button is visible.
        /// </summary>
        private void FrmD_公共付款对话框_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.btn_优惠.Visible == false)
            {

            }
            else if (e.KeyCode == Keys.F5)
            {
                this.btn_优惠.PerformClick();
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 刷新付款方式 和 欠款额
        /// </summary>
        void Refresh_cb付款方式_and_欠款额()
        {
            // "1=2" matches nothing, so every row this filter selects comes from an appended "or
            // 名称=..." clause. Example: supplier set and _recType 收款 gives "  1=2  or 名称='应付账款'".
            string filter = "  1=2 ";

            if (this._oSupplier != null)
            {
                this.txt_收付款对象.Text = this._oSupplier.名称;

                if (this._oSupplier.应付额 > 0)
                {
                    this.lb_以往欠款额.Text = @"以往欠款:" + this._oSupplier.应付额.ToString("0.00") + "元";
                }
                else
                {
                    // A zero or negative balance hides the label, and nothing here shows it again.
                    this.lb_以往欠款额.Visible = false;
                }

                if (this._recType != enumFinanceRec.付款)
                {
                    filter += " or 名称='应付账款'";//加载应付账款
                }
            }

            if (this._oCustomer != null)
            {
                // When both are set, the customer name overwrites the supplier name.
                this.txt_收付款对象.Text = this._oCustomer.顾客名称;

                if (this._oCustomer.应收额 > 0)
                {
                    this.lb_以往欠款额.Text = @"以往欠款:" + this._oCustomer.应收额.ToString("0.00") + "元";
                }
                else
                {
                    this.lb_以往欠款额.Visible = false;
                }

                if (this._recType != enumFinanceRec.收款)
                {
                    filter += " or 名称='应收账款'";//加载应收账款
                }
            }

            // The debt-permission rule is passed with the filter; the combo then shows 名称 and
            // carries 资产分类ID as its value.
            DataSet ds = new db_Finance_ZiChan().SelectByCond_销售收款对话框(filter, this._rule.is允许欠款);

            this.cb_付款方式.DataSource = ds.Tables[0];
            this.cb_付款方式.DisplayMember = "名称";
            this.cb_付款方式.ValueMember = "资产分类ID";
        }

        #endregion


        void dtp_日期_ValueChanged(object sender, EventArgs e)
        {

            // Mirrors the picker into the text box as year-month-day.
            this.txt_收付款日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        void chk_收付款后打印_CheckedChanged(object sender, EventArgs e)
        {
            // The print-after choice is saved as 1/0 only for receipts (收款).
            if (_recType == enumFinanceRec.收款)
                Frame.CommonX.SaveReg("打印相关", "经营活动", "经营活动", this.chk_收付款后打印.Checked ? 1 : 0);
        }



    }
}
