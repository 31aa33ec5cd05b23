/*
 * Works out the money side of the sales payment dialog from up to three payment rows, each a
 * method combo box plus an amount box; rows 2 and 3 count only while their panels are visible.
 * ComputeZhaoLing compares what was entered with the amount due and puts the dialog in a change or
 * debt state. return_多种付款明细 reads that state to take change out of cash rows and hang any discount
 * on the first record. Other methods load the method combo boxes, check the customer's credit
 * limit, collect mobile-pay codes and drive the pole display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using Common;
using Parameters.XiaoShou;

namespace Finance
{
    public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 收银处=3种付款方式之和
        /// </summary>
        /// <returns></returns>
        decimal return_收银金额()
        {
            decimal deci = new decimal(0);
            // A row counts only when its selected value converts to a positive ID. For example,
            // row 1 at 100 and row 2 at 50 with panel 2 hidden gives 100.
            if (DataType.int_from_obj(cb_收款方式1.SelectedValue) > 0)
            {
                deci += DataType.decimal_from_obj(txt_收款1.Text);
            }
            if (pl_2种付款.Visible && DataType.int_from_obj(cb_收款方式2.SelectedValue) > 0)
            {
                deci += DataType.decimal_from_obj(txt_收款2.Text);
            }
            if (pl_3种付款.Visible && DataType.int_from_obj(cb_收款方式3.SelectedValue) > 0)
            {
                deci += DataType.decimal_from_obj(txt_收款3.Text);
            }
            return deci;
        }

        /// <summary>
        /// 收银处=1种付款方式+多的预收款
        /// </summary>
        /// <returns></returns>
        decimal return_用顾客预收款()
        {
            decimal deci = new decimal(0);
            // Prepaid rows are picked by matching "预收款" in the display text, not by ID, so this
            // total is independent of the ID test used for the cash-register total.
            if (cb_收款方式1.Text.Contains("预收款"))
            {
                deci += DataType.strToDecimal(txt_收款1.Text);
            }
            if (pl_2种付款.Visible && cb_收款方式2.Text.Contains("预收款"))
            {
                deci += DataType.strToDecimal(txt_收款2.Text);
            }
            if (pl_3种付款.Visible && cb_收款方式3.Text.Contains("预收款"))
            {
                deci += DataType.strToDecimal(txt_收款3.Text);
            }
            return deci;
        }

        /// <summary>
        /// 多种付款方式的明细
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        List<stru_销售一种收款信息> return_多种付款明细(ref string err)
        {
            err = "";
            decimal deci_优惠额 = DataType.strToDecimal(txt_优惠.Text);
            decimal deci_找零 = new decimal(0);
            // Change is taken only in the change state set by ComputeZhaoLing; in the debt state
            // it stays 0. When fractions go to prepaid, the split-off fraction is added back.
            // Change 5.00 plus 0.30 in prepaid therefore reduces the cash row by 5.30.
            if (this.lb_找零.Text == _str_找零文本)
            {
                deci_找零 = DataType.strToDecimal(this.txt_找零.Text);
                if (global_Set.is_找零自动变成预收款) deci_找零 += DataType.strToDecimal(this.txt_进预收款.Text);
            }
            List<stru_销售一种收款信息> lsSale = new List<stru_销售一种收款信息>();
            //1
            if (DataType.int_from_obj(this.cb_收款方式1.SelectedValue) > 0)
            {
                decimal deci = DataType.strToDecimal(this.txt_收款1.Text);
                // Only a row whose method text is exactly "现金" absorbs the change: cash 100 with
                // 5.30 change records 94.30. A row that nets to zero is left out of the list.
                if (this.cb_收款方式1.Text == "现金") deci = deci - deci_找零;
                if (deci != 0)
                {
                    stru_销售一种收款信息 stru = new stru_销售一种收款信息();
                    stru.使用预付款 = cb_收款方式1.Text.Contains("预收款");
                    stru.资产分类ID = DataType.int_from_obj(this.cb_收款方式1.SelectedValue);
                    stru.付款方式 = cb_收款方式1.Text;
                    stru.优惠额 = 0;
                    stru.金额 = deci;
                    lsSale.Add(stru);
                }
            }
            //2
            if (pl_2种付款.Visible && DataType.int_from_obj(this.cb_收款方式2.SelectedValue) > 0)
            {
                decimal deci = DataType.strToDecimal(this.txt_收款2.Text);
                if (this.cb_收款方式2.Text == "现金") deci = deci - deci_找零;
                if (deci != 0)
                {
                    stru_销售一种收款信息 stru = new stru_销售一种收款信息();
                    stru.付款方式 = cb_收款方式2.Text;
                    stru.资产分类ID = DataType.int_from_obj(this.cb_收款方式2.SelectedValue);
                    stru.使用预付款 = cb_收款方式2.Text.Contains("预收款");
                    stru.优惠额 = 0;
                    stru.金额 = deci;
                    lsSale.Add(stru);
                }
            }
            //3
            if (pl_3种付款.Visible && DataType.int_from_obj(this.cb_收款方式3.SelectedValue) > 0)
            {
                decimal deci = DataType.strToDecimal(this.txt_收款3.Text);
                stru_销售收款.deci_收银 += DataType.decimal_from_obj(this.txt_收款3.Text);
                if (this.cb_收款方式3.Text == "现金") deci = deci - deci_找零;
                if (deci != 0)
                {
                    stru_销售一种收款信息 stru = new stru_销售一种收款信息();
                    stru.付款方式 = cb_收款方式3.Text;
                    stru.资产分类ID = DataType.int_from_obj(this.cb_收款方式3.SelectedValue);
                    stru.使用预付款 = cb_收款方式3.Text.Contains("预收款");
                    stru.优惠额 = 0;
                    stru.金额 = deci;
                    if (lsSale.Count < 1) stru.优惠额 = deci_优惠额;//让优惠功能也可用计现金
                    lsSale.Add(stru);
                }
            }
            // With a nonzero discount, the first record must carry it. If no row produced a
            // record, a zero-amount record is added first so the discount has somewhere to go.
            if (deci_优惠额 != 0)
            {
                // A discount equal to the full amount due acts as rounding off the whole bill. The
                // placeholder then takes row 1's method, and a negative ID there aborts.
                if (deci_优惠额 == _YingShouFuJinE && lsSale.Count < 1)
                {
                    //优惠额等于应收数，相当于抹零，付款行为空的，可以直接当成现金
                    stru_销售一种收款信息 stru = new stru_销售一种收款信息();
                    stru.付款方式 = cb_收款方式1.Text;
                    stru.金额 = 0;
                    stru.使用预付款 = false;
                    stru.资产分类ID = DataType.int_from_obj(this.cb_收款方式1.SelectedValue);
                    if (stru.资产分类ID < 0)
                    {
                        err = "付款行为空时，用现金抹零将无法操作帐目！请配置任一现金帐户！";
                        // A null return with err set means no record could carry the discount, so
                        // callers must check for null before using the list.
                        return null;
                    }
                    lsSale.Add(stru);
                }
                else if (lsSale.Count < 1)
                {
                    //如果为空，直接选一本现金账户，然后加1个0元的明细合格
                    o_Finance_ZiChan o资产类型 = biz_Finance_ZiChan.Query_oByCond("帐目方式=0 and nSelect=1 order by id");
                    if (o资产类型 == null)
                    {
                        err = "付款行为空时，配置任一现金帐户！";
                        return null;
                    }
                    stru_销售一种收款信息 stru = new stru_销售一种收款信息();
                    stru.付款方式 = cb_收款方式1.Text;
                    stru.金额 = 0;
                    stru.使用预付款 = false;
                    stru.资产分类ID = o资产类型.资产分类ID;
                    lsSale.Add(stru);
                }
                stru_销售一种收款信息 stru2 = lsSale[0];
                stru2.优惠额 = deci_优惠额;
                lsSale[0] = stru2;
                // stru_销售收款.stru_收款方式 is updated here only, so without a discount it keeps
                // whatever it held before.
                stru_销售收款.stru_收款方式 = lsSale.ToArray();
            }
            return lsSale;
        }

        /// <summary>
        /// Joins "method=amount;" for each nonzero record, then the discount and the debt. For
        /// example, cash 90 with a discount of 5 gives "现金=90;优惠额=5".
        /// </summary>
        string return_付款说明(List<stru_销售一种收款信息> ls_收款方法, decimal deci_优惠额, decimal deci_欠款额)
        {
            string ss = "";
            if (ls_收款方法.Count > 0)
            {
                foreach (stru_销售一种收款信息 s in ls_收款方法)
                {
                    if (s.金额 != 0) ss = ss + s.付款方式 + "=" + s.金额 + ";";
                }
            }
            if (deci_优惠额 != 0) ss = ss + "优惠额=" + deci_优惠额;
            if (deci_欠款额 != 0) ss = ss + "欠款额=" + deci_欠款额;
            return ss;
        }


        /// <summary>
        /// A limit of 0 or less means no limit. Example: limit 1000, already owed 800, this sale
        /// owes 300 gives 1100, which exceeds the limit, so the message shows and false is
        /// returned. Exactly reaching the limit passes.
        /// </summary>
        bool checkOk_欠款限额(decimal deci_本次欠款)
        {
            //检查欠款额
            if (_oCustomer.欠款限额 > 0)
            {
                decimal deci_本次欠款后的总欠款 = _oCustomer.应收额 + deci_本次欠款;
                if (deci_本次欠款后的总欠款 > _oCustomer.欠款限额)
                {
                    string[] str = new string[5];
                    str[0] = "单位欠款额限额：￥";
                    str[1] = _oCustomer.欠款限额.ToString("0.00");
                    str[2] = "\n已欠款额：￥";
                    str[3] = _oCustomer.应收额.ToString("0.00");
                    str[4] = "\n本次交易后，欠款额将高于限额！请选其他付款方式！";
                    MessageBox.Show(string.Concat(str));
                    return false;
                }
            }
            return true;
        }

        bool isOk_输入移动支付授权码(ref List<stru_销售一种收款信息> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                stru_销售一种收款信息 stru = list[i];
                // Only WeChat and Alipay payments ask for a code. A cancel returns false, and
                // codes already entered for earlier lines stay in the list.
                if (!PayMentString.Is_微信支付(stru.付款方式) && !PayMentString.Is_支付宝支付(stru.付款方式)) continue;
                FrmD_移动支付授权码 frm2 = new FrmD_移动支付授权码();
                if (frm2.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
                stru.str_手机支付码 = frm2._str_支付授权码;
                // The record is edited as a local variable, so it must be written back at the same
                // index for the code to reach the caller's list.
                list[i] = stru;
            }
            return true;
        }

        void CustomerDisplay(string str_显示内容)
        {
            // An empty port setting turns the display off. Display failures are shown in a message
            // box and do not propagate.
            if (global_Set.sCustomerDisplayPort == "") return;
            try
            {
                PoleDisplayer.Display(str_显示内容, PoleDisplayType.右边框线, global_Set.sCustomerDisplayPort, global_Set.sCustomerDisplayPortBit);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "顾客显示屏提示：");
            }
        }

        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式,bool allow_微信支付,bool allow_支付宝支付)
        {
            // The clause starts as " 1=2", which never matches, so each allowed method can be
            // appended with " or ..." without checking whether it is the first.
            string ss=" 1=2";
            if (allow_微信支付 && global_Set.payment != null && global_Set.payment.wx_启用微信支付)
            {
                ss = ss + $" or {db_Finance_ZiChan.cStr_资产}='{PayMentString.to_微信支付}'";
            }
            if (allow_支付宝支付 && global_Set.payment != null && global_Set.payment.ali_启用支付宝支付)
            {
                ss = ss + $" or {db_Finance_ZiChan.cStr_资产}='{PayMentString.to_支付宝支付}'";
            }
            // Each allowed method adds an OR clause. Credit is offered only with a customer that
            // may owe, and never on 零售草单.
            if (_PiaoType == "销售单" || _PiaoType == "顾客预收款管理")
            {
                ss += $" or {db_Finance_ZiChan.cStr_资产}='现金'";
            }
            bool is允许欠款 = _oCustomer != null && _oCustomer.是否允许欠款 == 1 && _PiaoType != "零售草单";
            if (is允许欠款)
            {
                ss += $" or {db_Finance_ZiChan.cStr_资产}='往来挂账'";
            }
            // The bound value is 资产分类ID; the other methods treat a positive one as a filled row.
            DataSet ds = new db_Finance_ZiChan().SelectByCond_销售收款对话框(ss, is允许欠款);
            cb_付款方式.DataSource = ds.Tables[0];
            cb_付款方式.ValueMember = "资产分类ID";
            cb_付款方式.DisplayMember = "名称";
        }

        /// <summary>
        /// 计算找零的粗略估计
        /// </summary>
        void ComputeZhaoLing()
        {
            // All three boxes are read whatever the panel visibility, so hidden rows with leftover
            // text still affect the estimate.
            decimal deci1 = 0, deci2 = 0, deci3 = 0, deci_优惠 = 0;
            deci1 = DataType.strToDecimal(txt_收款1.Text);
            deci2 = DataType.strToDecimal(txt_收款2.Text);
            deci3 = DataType.strToDecimal(txt_收款3.Text);
            deci_优惠 = DataType.strToDecimal(this.txt_优惠.Text);
            // Due minus payments minus discount. Due 100 with 80 paid leaves 20 owed. Due 100 with
            // 120 paid gives -20, shown as change of 20.00. A result of exactly 0 takes the change
            // branch and shows 0.00.
            decimal deci找零 = _YingShouFuJinE - deci1 - deci2 - deci3 - deci_优惠;
            // 零售草单 and 交易明细 always show the debt label, even when the remainder is negative.
            if (deci找零 > 0 || _PiaoType == "零售草单" || _PiaoType == "交易明细")
            {
                lb_找零.Text = _str_欠款文本;
                lb_找零.ForeColor = Color.Red;
                txt_找零.Text = deci找零.ToString("0.00");
                txt_进预收款.Text = "";
                return;
            }
            lb_找零.Text = _str_找零文本;
            lb_找零.ForeColor = Color.Black;
            txt_找零.Text = (-1 * deci找零).ToString("0.00");
            this.Fun_找零的零头进入预收款();
        }

        /// <summary>
        /// 清掉找零的零头(小数)，最新的情况是：1清掉信息，2给顾客进入预收款
        /// </summary>
        void Fun_找零的零头进入预收款()
        {
            // Runs only in the change state with the setting on, because return_多种付款明细 adds the
            // prepaid box back into change only under those same conditions.
            if (this.lb_找零.Text != _str_找零文本) return;
            if (Frame.global_Set.is_找零自动变成预收款==false) return;
            decimal deci = DataType.strToDecimal(this.txt_找零.Text);
            // Truncate drops the fraction: change 5.30 becomes 5.00 change and 0.30 into prepaid.
            // Whole change clears the prepaid box.
            decimal deci1 = Math.Truncate(deci);
            if (deci == deci1)
            {
                this.txt_进预收款.Text = "";
                return;
            }
            this.txt_进预收款.Text = (deci - deci1).ToString("0.00");
            this.txt_找零.Text = deci1.ToString("0.00");
        }
    }
}
