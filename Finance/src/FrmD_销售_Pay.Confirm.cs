/*
 * Checks and confirms the payment dialog of a sale, where each payment row pairs a method combo
 * box with an amount text box. Row 1 is always read, and rows 2 and 3 count only while pl_2种付款 and
 * pl_3种付款 are visible. The Check_ methods show a message box and return false when a rule fails.
 * btn_Ok_Click reads discount, debt, change and points amounts from the same controls, applies the
 * points and debt-limit rules, and asks for confirmation. Only then does it fill stru_销售收款 and set
 * DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Parameters;
using Parameters.XiaoShou;

namespace Finance
{
    public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 找零不能超过现金收款额
        /// </summary>
        /// <returns></returns>
        private bool Check_找零是否正确(decimal deci_找零)
        {
            // Stays 0 when no row uses the ResText(2076) method, so any nonzero change then fails
            // the check below.
            decimal deci_现金 = 0;

            // The else-if chain means the first matching row wins, and a later row with the same
            // method is ignored.
            if (cb_收款方式1.Text == ResText(2076))
            {
                deci_现金 = Convert.ToDecimal(txt_收款1.Text);
            }
            else if (cb_收款方式2.Text == ResText(2076))
            {
                deci_现金 = Convert.ToDecimal(txt_收款2.Text);
            }
            else if (cb_收款方式3.Text == ResText(2076))
            {
                deci_现金 = Convert.ToDecimal(txt_收款3.Text);
            }

            // Absolute values let negative amounts, as on returns, pass by the same rule: cash -50
            // with change -30 passes, while cash 50 with change 60 fails.
            if (Math.Abs(deci_现金) >= Math.Abs(deci_找零))
            {
                return true;
            }

            // A positive amount that is too small gets message 10744; zero or a negative amount
            // gets message 10708.
            if (deci_现金 > 0)
            {
                MessageBox.Show(ResText(10744), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show(ResText(10708), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return false;
        }

        /// <summary>
        /// 检查付款方式
        /// </summary>
        /// <returns></returns>
        private bool Check_付款方式检查()
        {
            // Row 1 is checked unconditionally; an empty method here shows the message without
            // moving focus.
            if (cb_收款方式1.Text == "")
            {
                MessageBox.Show(ResText(10776),
                                ResText(10794), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (txt_收款1.Text == "")
            {
                MessageBox.Show(ResText(10802),
                                ResText(10794), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_收款1.Focus();
                return false;
            }

            if (pl_2种付款.Visible)
            {
                if (cb_收款方式2.Text == "")
                {
                    MessageBox.Show(ResText(10776),
                                    ResText(10794), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式2.Focus();
                    return false;
                }
                // Tags are compared as integers, so two rows with the same method id are rejected
                // even if their display text differs.
                if (Convert.ToInt32(cb_收款方式1.Tag) == Convert.ToInt32(cb_收款方式2.Tag))
                {
                    MessageBox.Show(ResText(10820),
                                    ResText(10794), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式2.Focus();
                    return false;
                }
                if (txt_收款2.Text == "")
                {
                    MessageBox.Show(ResText(10802),
                                    ResText(10794), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_收款2.Focus();
                    return false;
                }
            }

            // Row 3 is compared against both earlier rows, so all three methods must be distinct.
            // Row 2 was already checked against row 1 above.
            if (pl_3种付款.Visible)
            {
                if (cb_收款方式3.Text == "")
                {
                    MessageBox.Show(ResText(10776),
                                    ResText(10794), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式3.Focus();
                    return false;
                }
                if (Convert.ToInt32(cb_收款方式1.Tag) == Convert.ToInt32(cb_收款方式3.Tag))
                {
                    MessageBox.Show(ResText(10820),
                                    ResText(10794), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式3.Focus();
                    return false;
                }
                if (Convert.ToInt32(cb_收款方式2.Tag) == Convert.ToInt32(cb_收款方式3.Tag))
                {
                    MessageBox.Show(ResText(10820),
                                    ResText(10794), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式3.Focus();
                    return false;
                }
                if (txt_收款3.Text == "")
                {
                    MessageBox.Show(ResText(10802),
                                    ResText(10794), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_收款3.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 有欠款时，检查付款方式中不能再有欠款
        /// </summary>
        /// <returns></returns>
        private bool Check_有欠款_其他付款方式不能再欠款()
        {
            // Zero in the change box means nothing is owed, so debt rows are allowed.
            if (Convert.ToDecimal(txt_找零.Text) == 0)
            {
                return true;
            }
            // Debt rows are forbidden only while the remainder label shows _str_欠款文本; under any
            // other label text the check passes.
            if (lb_找零.Text != _str_欠款文本)
            {
                return true;
            }

            bool isOk = true;

            // All visible rows are examined before any message is shown, so the user sees a single
            // message even when several rows use the ResText(10848) method.
            if (cb_收款方式1.Text == ResText(10848))
            {
                isOk = false;
            }
            if (pl_2种付款.Visible)
            {
                if (cb_收款方式2.Text == ResText(10848))
                {
                    isOk = false;
                }
            }
            if (pl_3种付款.Visible)
            {
                if (cb_收款方式3.Text == ResText(10848))
                {
                    isOk = false;
                }
            }

            if (!isOk)
            {
                MessageBox.Show(ResText(10860));
            }

            return isOk;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // CheckInput must pass before any amount is parsed, because the conversions below
            // assume numeric text.
            if (!CheckInput())
            {
                return;
            }

            decimal deci_优惠 = Convert.ToDecimal(txt_优惠.Text);

            decimal deci_收银 = return_收银金额();

            decimal deci_欠款 = return_欠款金额();

            decimal deci_预收款 = 0;
            if (txt_进预收款.Visible)
            {
                deci_预收款 = Convert.ToDecimal(txt_进预收款.Text);
            }

            decimal deci_找零 = 0;
            // Change counts only when the label shows _str_找零文本. When is_找零自动变成预收款 is set, the
            // txt_进预收款 amount is added to it: change 10 plus 5 gives 15.
            if (lb_找零.Text == _str_找零文本)
            {
                deci_找零 = Convert.ToDecimal(txt_找零.Text);
                if (Frame.global_Set.is_找零自动变成预收款)
                {
                    deci_找零 += Convert.ToDecimal(txt_进预收款.Text);
                }
            }

            decimal _积分折现金额 = return_积分折现金额();

            if (_积分折现金额 != 0)
            {
                // Points needed are the cash amount times JiFen_ZheXian. For example, 20 × 100
                // gives 2000, which must not exceed _oCustomer.积分.
                decimal deci_所需积分 = _积分折现金额 * Frame.global_Set.JiFen_ZheXian;
                if (deci_所需积分 > _oCustomer.积分)
                {
                    MessageBox.Show(ResText(10910));
                    return;
                }
            }

            // The debt-limit check runs before the confirmation box, so a refused debt never
            // reaches the user prompt.
            if (!checkOk_欠款限额(deci_欠款))
            {
                return;
            }

            string str_msg = ResText(10936);
            // The discount text is put into the prompt unless it is blank or equals ResText(2932).
            if (txt_优惠.Text.Trim() != ResText(2932)
                && txt_优惠.Text.Trim() != "")
            {
                str_msg = ResText(10954) + txt_优惠.Text + ResText(10964);
            }
            if (MessageBox.Show(str_msg, ResText(10794),
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) ==
                DialogResult.Cancel)
            {
                return;
            }

            // A new parameter set is created only after confirmation, so cancelling earlier leaves
            // the previous stru_销售收款 untouched.
            stru_销售收款 = new stru_销售收款参数集();

            string msg = "";
            List<stru_销售一种收款信息> li =
                return_多种付款明细(ref msg);
            // A non-empty msg from return_多种付款明细 aborts the confirmation; its text is shown as is.
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }

            // The detail list is passed by ref, so isOk_输入移动支付授权码 may alter the rows that are
            // stored below.
            if (!isOk_输入移动支付授权码(ref li))
            {
                return;
            }

            // The two ResText ticket types mark a refund record; any other _PiaoType records a
            // sales receipt.
            if (_PiaoType == ResText(2886) || _PiaoType == ResText(10142))
            {
                stru_销售收款.财务记录类型 = enumFinanceRec.退货付款;
            }
            else
            {
                stru_销售收款.财务记录类型 = enumFinanceRec.销售收款;
            }

            stru_销售收款.日期 = _日期;
            stru_销售收款.S收款人 = txt_收款人.Text;
            stru_销售收款.S付款人 = txt_付款人.Text;
            stru_销售收款.str_备注 = txt_备注.Text;
            stru_销售收款.顾客ID = _oCustomer.顾客ID;
            stru_销售收款.S顾客 = _oCustomer.顾客名称;
            stru_销售收款.Int_票ID = _票ID;
            stru_销售收款.deci_优惠额 = deci_优惠;
            stru_销售收款.deci_收银 = deci_收银;
            stru_销售收款.deci_欠款额 = deci_欠款;
            // The received amount is what is due minus debt and discount. For example, 100 - 20 -
            // 5 gives 75.
            stru_销售收款.deci_收款额 = _YingShouFuJinE - deci_欠款 - deci_优惠;
            stru_销售收款.stru_收款方式 = li.ToArray();
            stru_销售收款.str_付款说明 = return_付款说明(li, deci_优惠, deci_欠款);
            stru_销售收款.deci_找零 = deci_找零;
            stru_销售收款.deci_进预收款 = deci_预收款;

            CustomerDisplay(txt_应收金额.Text);

            _IsPrint = chk_收款后打印.Checked;

            // Setting DialogResult closes a modally shown form; the caller then reads stru_销售收款
            // and _IsPrint.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 返回积分折现的金额
        /// </summary>
        /// <returns></returns>
        private decimal return_积分折现金额()
        {
            string str_积分折现文本 = ResText(10982);
            decimal deci_积分折现的金额 = 0;
            // Returns 0 when no visible row uses the ResText(10982) method; if several do, the
            // last visible one wins.
            if (cb_收款方式1.Text == str_积分折现文本)
            {
                deci_积分折现的金额 = Convert.ToDecimal(txt_收款1.Text);
            }
            if (pl_2种付款.Visible)
            {
                if (cb_收款方式2.Text == str_积分折现文本)
                {
                    deci_积分折现的金额 = Convert.ToDecimal(txt_收款2.Text);
                }
            }
            if (pl_3种付款.Visible)
            {
                if (cb_收款方式3.Text == str_积分折现文本)
                {
                    deci_积分折现的金额 = Convert.ToDecimal(txt_收款3.Text);
                }
            }
            return deci_积分折现的金额;
        }

        /// <summary>
        /// 欠款金额
        /// </summary>
        private decimal return_欠款金额()
        {
            // A nonzero remainder shown under the debt label is taken directly as the debt, and
            // the rows are skipped.
            if (lb_找零.Text == _str_欠款文本)
            {
                if (Convert.ToDecimal(txt_找零.Text) != 0)
                {
                    return Convert.ToDecimal(txt_找零.Text);
                }
            }

            decimal deci_欠款 = 0;

            // Otherwise a row whose Tag is -1 supplies the debt. Rows are not summed: a later
            // visible row with Tag -1 overrides an earlier one.
            if (Convert.ToInt32(cb_收款方式1.Tag) == -1)
            {
                deci_欠款 = Convert.ToDecimal(txt_收款1.Text);
            }
            if (pl_2种付款.Visible)
            {
                if (Convert.ToInt32(cb_收款方式2.Tag) == -1)
                {
                    deci_欠款 = Convert.ToDecimal(txt_收款2.Text);
                }
            }
            if (pl_3种付款.Visible)
            {
                if (Convert.ToInt32(cb_收款方式3.Tag) == -1)
                {
                    deci_欠款 = Convert.ToDecimal(txt_收款3.Text);
                }
            }

            return deci_欠款;
        }

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string ResText(int id)
        {
            // Every user-facing text and method name in this dialog is looked up by numeric id
            // through this method.
            return (string)DecodeString(id);
        }
    }
}
