/*
 * Handles the events and validation of a sales payment dialog. It moves change into a customer's
 * prepayment, cycles the number of visible payment rows between one and three, and changes the
 * payment method of the focused row. It also steps keyboard focus with Enter, Down and Up through
 * the amount boxes, the payer or remark fields and the OK button. CheckInput runs its checks in a
 * fixed order and stops at the first one that fails. These handlers share state such as
 * _Int_付款方式种类, _IS_POS销售, _oCustomer, _YouHuiJinE_Operator and whether lb_找零 shows the change
 * caption _str_找零文本.
 */
using System;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
    {
        #region 事件


        /// <summary>
        /// Moves part of the pool of change plus prepayment into the customer's prepayment, and
        /// only runs while lb_找零 shows the change caption.
        /// </summary>
        private void btn_进预收款_Click(object sender, EventArgs e)
        {
            if (!(this.lb_找零.Text == _str_找零文本)) 
            {
                MessageBox.Show("应输入找零金额为0：");
                return; 
            }

            FrmD_两个值输入 frm = new FrmD_两个值输入();
            frm._isShow_名称 = true;

            frm._Lb_Title = "修改转预收款金额";
            frm._Lb_名称 = "进顾客预收款：";
            frm._int_名称_小数位数 = 2;

            // The dialog is prefilled only with a positive current prepayment amount; otherwise it
            // opens empty.
            if (Frame.DataType.strToDecimal(this.txt_进预收款.Text) > 0)
            {
                frm.Value_名称 = this.txt_进预收款.Text;
            }
            else
            {
                frm.Value_名称 = "";
            }

            // Cancelling leaves both the prepayment and change boxes as they were.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            decimal decIn = Frame.DataType.strToDecimal(this.txt_进预收款.Text);
            decimal decZhao = Frame.DataType.strToDecimal(this.txt_找零.Text);
            // Example: prepayment 20 and change 30 give a pool of 50. Entering 35 sets the
            // prepayment to 35 and the change to 15. Entering 60 is more than 50, so the message
            // below shows and neither box changes.
            decimal decSum = decIn + decZhao;//原预收款+原有找零
            decimal decTemp = Frame.DataType.strToDecimal(frm.Value_名称);

            if (decTemp <= decSum)
            {
                this.txt_进预收款.Text = frm.Value_名称;
                this.txt_找零.Text = (decSum - decTemp).ToString("");
                return;
            }

            MessageBox.Show("转预收款金额不能大于原预收款加找零");
        }

        private void btn_增加付款方式_Click(object sender, EventArgs e)
        {
            Add_付款方式();
        }

        /// <summary>
        /// 增加付款方式
        /// </summary>
        void Add_付款方式()
        {
            // _Int_付款方式种类 counts the visible payment rows. Each call goes up by one, and from 3 it
            // goes back to 1, so repeated clicks cycle 1, 2, 3, 1. Every path calls Show_付款方式
            // after the count changes.
            if (this._Int_付款方式种类 >= 3)
            {
                _Int_付款方式种类 = 1;//加方式时重头开始
                Show_付款方式();
                return;
            }

            this._Int_付款方式种类++;
            Show_付款方式();
        }

        /// <summary>
        /// 修改付款方式
        /// </summary>
        void Change_付款方式()
        {
            //方式1：
            if (this.txt_收款1.Focused || this.cb_收款方式1.Focused)
            {
                // The row whose amount box or combo has focus moves to its next payment method,
                // going from the last item back to the first. With four items, index 3 becomes 0
                // and index 1 becomes 2.
                if (cb_收款方式1.SelectedIndex == this.cb_收款方式1.Items.Count - 1)//第一种是最后一行票据时
                {
                    this.cb_收款方式1.SelectedIndex = 0;
                }
                else
                {
                    this.cb_收款方式1.SelectedIndex++;
                }
                return;
            }


            //方式2：
            if (this.txt_收款2.Focused || this.cb_收款方式2.Focused)
            {
                if (cb_收款方式2.SelectedIndex == this.cb_收款方式2.Items.Count - 1)//第二种是最后一行票据时
                {
                    cb_收款方式2.SelectedIndex = 0;
                }
                else
                {
                    this.cb_收款方式2.SelectedIndex++;
                }
                return;
            }


            //方式3：
            if (this.txt_收款3.Focused || this.cb_收款方式3.Focused)
            {
                if (cb_收款方式3.SelectedIndex == this.cb_收款方式3.Items.Count - 1)//第三种是最后一行票据时
                {
                    cb_收款方式3.SelectedIndex = 0;
                }
                else
                {
                    this.cb_收款方式3.SelectedIndex++;
                }
                return;
            }

            // When none of the three rows has focus, focus moves to row 1 and its method is
            // advanced the same way.
            this.txt_收款1.Focus();
            if (cb_收款方式1.SelectedIndex == this.cb_收款方式1.Items.Count - 1)
            {
                this.cb_收款方式1.SelectedIndex = 0;
            }
            else
            {
                this.cb_收款方式1.SelectedIndex++;
            }
        }

        private void txt_收款1_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Enter or Down is ignored here. The fields are a chain: each
            // amount box passes focus to the next visible row, and the last visible row passes it
            // to set_焦点_收款人或备注.
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Down)
            {
                return;
            }

            if (pl_2种付款.Visible)//第2方式可见时
            {
                this.txt_收款2.Focus();
                // SelectAll lets a new amount replace the old one as it is typed.
                this.txt_收款2.SelectAll();
                return;
            }
            this.set_焦点_收款人或备注();
        }

        private void txt_收款2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                if (pl_3种付款.Visible)//第3方式可见时
                {
                    this.txt_收款3.Focus();
                    this.txt_收款3.SelectAll();
                    return;
                }
                set_焦点_收款人或备注();
                return;
            }

            // Up goes back one row, so the amount rows can be walked in both directions.
            if (e.KeyCode == Keys.Up)
            {
                this.txt_收款1.Focus();
                this.txt_收款1.SelectAll();
            }
        }

        private void txt_收款3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyData == Keys.Down)
            {
                set_焦点_收款人或备注();
                return;
            }

            if (e.KeyCode == Keys.Up)
            {
                this.txt_收款2.Focus();
                this.txt_收款2.SelectAll();
            }
        }

        private void txt_付款人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up from the payer field returns to the last visible payment row.
                this.set_焦点_到3种付款方式(); return;
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // In POS sales, set_焦点_收款人或备注 skips the payer field, so Up from the remark goes
                // straight back to the payment rows. Otherwise it goes to txt_收款人.
                if (this._IS_POS销售)
                {
                    this.set_焦点_到3种付款方式();
                }
                else
                {
                    this.txt_收款人.Focus();
                    this.txt_收款人.SelectAll();
                }
            }

            // Enter in the remark field submits the dialog through the OK button, which raises its
            // Click handler.
            if (e.KeyData == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// 设置焦点到付款方式
        /// </summary>
        void set_焦点_到3种付款方式()
        {
            // Panel 3 is checked before panel 2 so that focus lands on the last visible row, with
            // row 1 as the fallback.
            if (this.pl_3种付款.Visible)
            {
                this.txt_收款3.Focus();
                this.txt_收款3.SelectAll();
                return;
            }
            if (this.pl_2种付款.Visible)
            {
                this.txt_收款2.Focus();
                this.txt_收款2.SelectAll();
                return;
            }
            this.txt_收款1.Focus();
            this.txt_收款1.SelectAll();

        }

        /// <summary>
        /// 设置焦点到收款人或备注
        /// </summary>
        void set_焦点_收款人或备注()
        {
            // POS sales have no payer step, so focus goes to the remark field. Other sales go to
            // txt_付款人.
            if (this._IS_POS销售)
            {
                this.txt_备注.Focus();
                this.txt_备注.SelectAll();
                return;
            }

            this.txt_付款人.Focus();
            this.txt_付款人.SelectAll();
        }

        #endregion

        #region 方法集

        /// <summary>
        /// 数据检查
        /// </summary>
        /// <returns></returns>
        bool CheckInput()
        {
            // Each failing check in this method shows its message and returns false at once, so
            // later checks only run once the earlier ones have passed.
            if (!Check_付款方式检查())
            {
                return false;
            }

            if (!Check_有欠款_其他付款方式不能再欠款())
            {
                return false;
            }

            decimal decYou = Frame.DataType.strToDecimal(this.txt_优惠.Text);
            // The discount is fixed by the discount operation. Any edit of the discount box
            // afterwards fails validation, even by a cent.
            if (decYou != _YouHuiJinE_Operator)
            {//面优操作完成后变成此值不可变了
                MessageBox.Show("指定优惠：" + _YouHuiJinE_Operator + "不能变化；优惠：");
                return false;
            }

            // Absolute values are compared, so the rule also holds for negative amounts. Example:
            // a receivable of -50 with a discount of -60 fails.
            if (Math.Abs(_YingShouFuJinE) < Math.Abs(decYou))
            {
                MessageBox.Show("应收金额小于指定优惠，这不合理");
                return false;
            }

            // Paying from the prepayment needs a customer, and the customer's 预收款 balance must
            // cover the amount. Example: paying 80 against a balance of 50 fails.
            decimal o = return_用顾客预收款();
            if (o > 0)
            {
                if (_oCustomer == null)
                {
                    MessageBox.Show("没有顾客，不能用预收款付款");
                    return false;
                }

                decimal decP = _oCustomer.预收款;
                if (decP < o)
                {
                    MessageBox.Show("现在预收款余额不够付款");
                    return false;
                }
            }

            // A positive unpaid amount is only allowed when the customer's 是否允许欠款 is exactly 1.
            decimal decQ = return_欠款金额();
            if (decQ > 0 && _oCustomer.是否允许欠款 != 1)
            {
                MessageBox.Show(_oCustomer.顾客名称 + "现在不允许欠款");
                return false;
            }

            if (decQ != 0 && (_PiaoType == "" || _PiaoType == ""))
            {
                MessageBox.Show("此票据类型不允许欠款");
                return false;
            }

            if (_PiaoType == "" || _PiaoType == "")
            {
                if (return_收银金额() != 0)
                {
                    MessageBox.Show("输入的金额小于0，处理不了");
                    return false;
                }
            }

            decimal decZhao = 0;
            // Change counts only while the label shows the change caption. When is_找零自动变成预收款 is
            // on, the amount in txt_进预收款 is added to it, so change 15 plus prepayment 35 is
            // checked as 50.
            if (this.lb_找零.Text == this._str_找零文本)
            {
                decZhao = Frame.DataType.strToDecimal(this.txt_找零.Text);
                if (Frame.global_Set.is_找零自动变成预收款)
                {
                    decZhao = decZhao + Frame.DataType.strToDecimal(this.txt_进预收款.Text);
                }
            }

            // Zero change skips Check_找零是否正确 entirely.
            if (decZhao != 0)
            {
                if (!Check_找零是否正确(decZhao))
                {
                    return false;
                }
            }

            return true;
        }
        #endregion




    }
}
