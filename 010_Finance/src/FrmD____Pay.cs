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
            if (cb_收款方式1.SelectedValue.int_from_obj() > 0)
            {
                deci += txt_收款1.Text.decimal_from_obj();
            }
            if (pl_2种付款.Visible && cb_收款方式2.SelectedValue.int_from_obj() > 0)
            {
                deci += txt_收款2.Text.decimal_from_obj();
            }
            if (pl_3种付款.Visible && cb_收款方式3.SelectedValue.int_from_obj() > 0)
            {
                deci += txt_收款3.Text.decimal_from_obj();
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
            if (cb_收款方式1.Text.Contains("预收款"))
            {
                deci += txt_收款1.Text.strToDecimal();
            }
            if (pl_2种付款.Visible && cb_收款方式2.Text.Contains("预收款"))
            {
                deci += txt_收款2.Text.strToDecimal();
            }
            if (pl_3种付款.Visible && cb_收款方式3.Text.Contains("预收款"))
            {
                deci += txt_收款3.Text.strToDecimal();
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
            decimal deci_优惠额 = txt_优惠.Text.strToDecimal();
            decimal deci_找零 = new decimal(0);
            // The label text is the only sign of the change or debt mode that ComputeZhaoLing
            // chose.
            if (this.lb_找零.Text == _str_找零文本)
            {
                // The change is taken off the cash line so that only the money kept is recorded.
                // With automatic prepaid, the part moved to prepaid is added back as well. Due
                // 97.60 and cash 100 give change 2.40, split into 2.00 change and 0.40 prepaid;
                // deci_找零 is 2.40 and the cash line becomes 97.60.
                deci_找零 = this.txt_找零.Text.strToDecimal();
                if (global_Set.is_找零自动变成预收款) deci_找零 += this.txt_进预收款.Text.strToDecimal();
            }
            List<stru_销售一种收款信息> lsSale = new List<stru_销售一种收款信息>();
            //1
            if (this.cb_收款方式1.SelectedValue.int_from_obj() > 0)
            {
                decimal deci = this.txt_收款1.Text.strToDecimal();
                if (this.cb_收款方式1.Text == "现金") deci = deci - deci_找零;
                // A line that comes to zero, such as cash fully used up by change, is left out of
                // the list.
                if (deci != 0)
                {
                    stru_销售一种收款信息 stru = new stru_销售一种收款信息();
                    stru.使用预付款 = cb_收款方式1.Text.Contains("预收款");
                    stru.资产分类ID = this.cb_收款方式1.SelectedValue.int_from_obj();
                    stru.付款方式 = cb_收款方式1.Text;
                    stru.优惠额 = 0;
                    stru.金额 = deci;
                    lsSale.Add(stru);
                }
            }
            //2
            if (pl_2种付款.Visible && this.cb_收款方式2.SelectedValue.int_from_obj() > 0)
            {
                decimal deci = this.txt_收款2.Text.strToDecimal();
                if (this.cb_收款方式2.Text == "现金") deci = deci - deci_找零;
                if (deci != 0)
                {
                    stru_销售一种收款信息 stru = new stru_销售一种收款信息();
                    stru.付款方式 = cb_收款方式2.Text;
                    stru.资产分类ID = this.cb_收款方式2.SelectedValue.int_from_obj();
                    stru.使用预付款 = cb_收款方式2.Text.Contains("预收款");
                    stru.优惠额 = 0;
                    stru.金额 = deci;
                    lsSale.Add(stru);
                }
            }
            //3
            if (pl_3种付款.Visible && this.cb_收款方式3.SelectedValue.int_from_obj() > 0)
            {
                decimal deci = this.txt_收款3.Text.strToDecimal();
                stru_销售收款.deci_收银 += this.txt_收款3.Text.decimal_from_obj();
                if (this.cb_收款方式3.Text == "现金") deci = deci - deci_找零;
                if (deci != 0)
                {
                    stru_销售一种收款信息 stru = new stru_销售一种收款信息();
                    stru.付款方式 = cb_收款方式3.Text;
                    stru.资产分类ID = this.cb_收款方式3.SelectedValue.int_from_obj();
                    stru.使用预付款 = cb_收款方式3.Text.Contains("预收款");
                    stru.优惠额 = 0;
                    stru.金额 = deci;
                    if (lsSale.Count < 1) stru.优惠额 = deci_优惠额;//让优惠功能也可用计现金
                    lsSale.Add(stru);
                }
            }
            if (deci_优惠额 != 0)
            {
                // A discount equal to the amount due with no payment lines means the whole amount
                // is written off. A zero line on method 1 carries it, and a negative account ID
                // there aborts with err set and a null result.
                if (deci_优惠额 == _YingShouFuJinE && lsSale.Count < 1)
                {
                    //优惠额等于应收数，相当于抹零，付款行为空的，可以直接当成现金
                    stru_销售一种收款信息 stru = new stru_销售一种收款信息();
                    stru.付款方式 = cb_收款方式1.Text;
                    stru.金额 = 0;
                    stru.使用预付款 = false;
                    stru.资产分类ID = this.cb_收款方式1.SelectedValue.int_from_obj();
                    if (stru.资产分类ID < 0)
                    {
                        err = "付款行为空时，用现金抹零将无法操作帐目！请配置任一现金帐户！";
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
                // The discount is kept on the first line only, so it is booked once. The element
                // is written back in case the type is a value type, because reading a struct out
                // of a List gives a copy.
                stru_销售一种收款信息 stru2 = lsSale[0];
                stru2.优惠额 = deci_优惠额;
                lsSale[0] = stru2;
                stru_销售收款.stru_收款方式 = lsSale.ToArray();
            }
            return lsSale;
        }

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


        bool checkOk_欠款限额(decimal deci_本次欠款)
        {
            //检查欠款额
            if (_oCustomer.单位欠款额限额 > 0)
            {
                decimal deci_本次欠款后的总欠款 = _oCustomer.单位欠款额 + deci_本次欠款;
                if (deci_本次欠款后的总欠款 > _oCustomer.单位欠款额限额)
                {
                    string[] str = new string[5];
                    str[0] = "单位欠款额限额：￥";
                    str[1] = _oCustomer.单位欠款额限额.ToString("0.00");
                    str[2] = "\n已欠款额：￥";
                    str[3] = _oCustomer.单位欠款额.ToString("0.00");
                    str[4] = "\n本次交易后，欠款额将高于限额！请选其他付款方式！";
                    MyMessageBox.ShowBox(str.我的合并());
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
                // Only methods named in this setting ask for a code. A cancel returns false, and
                // codes already entered for earlier lines stay in the list.
                if (!stru.付款方式.IsIn(global_Set.str_免输支付授权码付款方式列表)) continue;
                FrmD_移动支付授权码 frm2 = new FrmD_移动支付授权码();
                if (frm2.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
                stru.str_手机支付码 = frm2._str_支付授权码;
                list[i] = stru;
            }
            return true;
        }

        void CustomerDisplay(string str_显示内容)
        {
            // An empty port setting turns the display off. Device errors are shown to the user
            // rather than thrown.
            if (global_Set.sCustomerDisplayPort == "") return;
            try
            {
                DevManage.Dev_OpPoleDisplay.ShowToDev(str_显示内容, PoleDisplayType.右边框线, global_Set.sCustomerDisplayPort, global_Set.sCustomerDisplayPortBit);
            }
            catch (Exception ee)
            {
                MyMessageBox.ShowBox(ee.ToString(), "顾客显示屏提示：");
            }
        }

        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式,bool allow_微信支付,bool allow_支付宝支付)
        {
            string ss="";
            if (global_Set.payment.VerifyUserRights_BoolInfo((int)RightItemEnum.微信付款, !allow_微信支付))
            {
                ss = ss + $" or {db_Finance_ZiChan.cStr_资产}='微信'";
            }
            if (global_Set.payment.VerifyUserRights_BoolInfo((int)RightItemEnum.支付宝付款, !allow_支付宝支付))
            {
                ss = ss + $" or {db_Finance_ZiChan.cStr_资产}='支付宝'";
            }
            // Each allowed method adds an OR clause to 帐目方式=0. Credit is offered only with a
            // customer and never on 零售草单.
            if (_PiaoType == "销售单" || _PiaoType == "顾客预收款管理")
            {
                ss += $" or {db_Finance_ZiChan.cStr_资产}='{global_Set.str_首次进场设置_默认付款方式}'";
            }
            if (global_Set.payment.VerifyUserRights_BoolInfo((int)RightItemEnum.赊账, _oCustomer == null) && _PiaoType != "零售草单" && _oCustomer != null)
            {
                ss += $" or {db_Finance_ZiChan.cStr_资产}='往来挂账'";
            }
            DataSet ds = new db_Finance_ZiChan().Query($"{_AccessOrSql.Str_ConditionHead} 帐目方式=0 {ss} order by id", true);
            cb_付款方式._SetData(ds.Tables[0], 0, 1, true);
        }

        /// <summary>
        /// 计算找零的粗略估计
        /// </summary>
        void ComputeZhaoLing()
        {
            // All three boxes are read even when their panels are hidden, so this is only an
            // estimate.
            decimal deci1 = 0, deci2 = 0, deci3 = 0, deci_优惠 = 0;
            deci1 = txt_收款1.Text.strToDecimal();
            deci2 = txt_收款2.Text.strToDecimal();
            deci3 = txt_收款3.Text.strToDecimal();
            deci_优惠 = this.txt_优惠.Text.strToDecimal();
            decimal deci找零 = _YingShouFuJinE - deci1 - deci2 - deci3 - deci_优惠;
            // A positive remainder is debt. Draft and detail types always show the debt label,
            // even when the figure is negative.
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
            // Due 100 and paid 120 give -20, shown as change 20.00.
            txt_找零.Text = (-1 * deci找零).ToString("0.00");
            this.Fun_找零的零头进入预收款();
        }

        /// <summary>
        /// 清掉找零的零头(小数)，最新的情况是：1清掉信息，2给顾客进入预收款
        /// </summary>
        void Fun_找零的零头进入预收款()
        {
            if (this.lb_找零.Text != _str_找零文本) return;
            if (Frame.global_Set.is_找零自动变成预收款==false) return;
            decimal deci = this.txt_找零.Text.strToDecimal();
            decimal deci1 = DataType.intToDeci(deci.poitintCut_int());
            if (deci == deci1)
            {
                this.txt_进预收款.Text = "";
                return;
            }
            // If the cut value differs from the change, the difference goes to prepaid and the cut
            // value stays as change.
            this.txt_进预收款.Text = (deci - deci1).ToString("0.00");
            this.txt_找零.Text = deci1.ToString("0.00");
        }
    }
}
