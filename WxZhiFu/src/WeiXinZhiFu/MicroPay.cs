/*
 * Takes a payment-code payment through WxPayApi and handles what follows it. Run checks the amount
 * and converts it to an integer fee, then submits the authorization code and either finishes at
 * once or returns an error text. While the payer is still confirming, Run polls Query every two
 * seconds; if polling runs out, it calls Cancel to reverse the order. refund and Cancel each call
 * refundquery first and stop early when it reports success. User-facing messages and several reply
 * keys come from LookupText, so replies are compared with looked-up strings as well as literals.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace WeiXinZhiFu
{
    /// <summary>
    /// 方　法　名:  MicroPay
    /// 方法描述:  付款码支付
    /// 传入参数:  out_trade_no 唯一 的订单号 
    /// 传入参数:  body 支付说明
    /// 传入参数:  total_fee 付款金额
    /// 传入参数:  auth_code 扫码支付授权码 
    /// </summary>
    public class MicroPay
    {
        /// <summary>
        /// 强制扫码后返回的非空结果
        /// </summary>
        /// <param name="payMoney">金额</param>
        /// <param name="auth_code">非空结果</param>
        /// <param name="outTradeNo">订单号</param>
        /// <param name="str_body">产品描述</param>
        /// <param name="transaction_id">传出订单号</param>
        /// <returns></returns>
        public static string Run(decimal payMoney, string auth_code, string outTradeNo, string str_body, ref string transaction_id)
        {
            // Rejects large amounts before conversion. The largest accepted value, 999999, times
            // 100 is 99,999,900, which still fits in an int.
            if (payMoney > 999999)
            {
                return LookupText(6408);
            }
            // int.Parse accepts only whole-number text, so the fee is always an integer count of
            // hundredths.
            int total_fee = int.Parse((payMoney * 100).ToString(LookupText(6436)));
            // Catches any fraction lost in the conversion. For example, 12.34 gives 1234 and
            // passes, while 12.345 gives 1234.5, which cannot equal any int.
            if (total_fee != payMoney * 100)
            {
                return LookupText(6442) + payMoney;
            }
            WxPayData data = new WxPayData();
            data.SetValue("out_trade_no", outTradeNo); //商户订单号
            data.SetValue("body", str_body);  //产品描述
            data.SetValue("total_fee", total_fee);  //总金额
            data.SetValue("auth_code", auth_code);//扫码支付授权码

            WxPayData result = WxPayApi.Micropay(data, 10);//提交刷卡Api
            // The call counts as failed when the reply lacks the key LookupText(1196) or holds
            // LookupText(6476) under it. In that case return_msg, or an empty string, is logged
            // and appended to the error text.
            if (!result.IsSet(LookupText(1196)) || result.GetValue(LookupText(1196)).ToString() == LookupText(6476))
            {
                string err = result.IsSet("return_msg") ? result.GetValue("return_msg").ToString() : "";
                Log.Error(LookupText(6488), err);
                return LookupText(6508) + err;
            }

            // The signature is checked before any business field of the reply is read.
            result.CheckSign();
            // Both fields must equal SUCCESS. transaction_id is written only here and at the
            // polling success, so on every other path the caller's value stays as passed in.
            if (result.GetValue(LookupText(1196)).ToString() == "SUCCESS" && result.GetValue(LookupText(5036)).ToString() == "SUCCESS")
            {
                transaction_id = result.GetValue("transaction_id").ToString();
                return LookupText(5924);
            }

            // Any state other than USERPAYING or LookupText(6546) ends here as a failure. Those
            // two states fall through to polling.
            if (result.GetValue(LookupText(5146)).ToString() != "USERPAYING" && result.GetValue(LookupText(5146)).ToString() != LookupText(6546))
            {
                string err = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error(LookupText(6488), new RegexUntil().GetErr_Code_Des(result.ToPrintStr()) + LookupText(6572) + err);
                return LookupText(6508) + err;
            }

            //用户支付中,轮询查询订单状态
            string out_trade_no = data.GetValue("out_trade_no").ToString();
            // queryTimes-- > 0 runs the body 20 times, with queryTimes 19 down to 0 inside it.
            // With a two-second sleep per pending reply, this waits about 40 seconds plus query
            // time before cancelling.
            int queryTimes = 20;
            while (queryTimes-- > 0)
            {
                int succCode = 0;
                WxPayData queryResult = Query(out_trade_no, out succCode);
                // Code 2 means the payment is still pending or its state is unknown, so wait and
                // query again.
                if (succCode == 2)
                {
                    Thread.Sleep(2000);
                    continue;
                }
                else if (succCode == 1)
                {
                    transaction_id = queryResult.GetValue("transaction_id").ToString();
                    return LookupText(5924);
                }
                else
                {
                    string err = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                    Log.Error(LookupText(6584) + queryTimes, new RegexUntil().GetErr_Code_Des(result.ToPrintStr()) + err);
                    // Code 0 means the payment ended without success. The query's LookupText(6610)
                    // value, when present, replaces the error text.
                    if (queryResult.IsSet(LookupText(6610)))
                    {
                        err = queryResult.GetValue(LookupText(6610)).ToString();
                    }
                    return LookupText(6646) + err + LookupText(6662);
                }
            }

            //查询超时,撤单
            string str_错误原因 = "";
            // Cancel starts at depth 5 and gives up above 10, so it makes at most six reverse
            // requests. LookupText(6688) is returned when cancelling succeeds and LookupText(6670)
            // otherwise.
            if (Cancel(out_trade_no, ref str_错误原因, 5))
            {
                return LookupText(6688);
            }
            return LookupText(6670);
        }

        /// <summary>
        /// 退款结果
        /// </summary>
        /// <param name="out_trade_no">商户订单号</param>
        /// <param name="is退款成功">是否退款成功</param>
        /// <returns></returns>
        public static string refundquery(string out_trade_no, ref bool is退款成功)
        {
            // Reports through two channels. is退款成功 is set true only when both fields equal SUCCESS
            // and is never reset to false here, so callers must initialise it. The return value
            // carries any error text.
            WxPayData dataQuery = new WxPayData();
            dataQuery.SetValue("out_trade_no", out_trade_no);  //商户订单号
            WxPayData result = WxPayApi.RefundQuery(dataQuery, 6);
            if (!result.IsSet(LookupText(1196)) || result.GetValue(LookupText(1196)).ToString() == LookupText(6476))
            {
                string err = result.IsSet("return_msg") ? result.GetValue("return_msg").ToString() : "";
                Log.Error(LookupText(6706), err);
                return LookupText(6764);
            }

            result.CheckSign();
            if (result.GetValue(LookupText(1196)).ToString() == "SUCCESS" && result.GetValue(LookupText(5036)).ToString() == "SUCCESS")
            {
                is退款成功 = true;
            }

            // A non-empty err_code_des returns the error text even when the flag was just set
            // true. Callers in this class read only the flag.
            if (result.IsSet("err_code_des") && result.GetValue("err_code_des").ToString() != "")
            {
                Log.Error(LookupText(6776), result.GetValue(LookupText(6838)).ToString());
                return LookupText(6764);
            }
            // An empty string means no error was found.
            return "";
        }

        /// <summary>
        /// 客服检查是否刷新成功
        /// </summary>
        /// <param name="str_piaoHao">订单号</param>
        /// <returns></returns>
        public static string isKeFuKuan(string str_piaoHao)
        {
            int succCode = 0;
            // Query's success code is ignored here. A null result gives LookupText(6868).
            // Otherwise only the LookupText(5146) value decides: matching LookupText(6888) gives
            // an empty string, and anything else gives the order number plus a message.
            WxPayData result = Query(str_piaoHao, out succCode);
            if (result != null)
            {
                if (result.IsSet(LookupText(5146)) && result.GetValue(LookupText(5146)).ToString() == LookupText(6888))
                {
                    return "";
                }
                else
                {
                    return str_piaoHao + LookupText(6918);
                }
            }
            else
            {
                return LookupText(6868);
            }
        }

        /// <summary>
        /// 订单是否支付
        /// </summary>
        /// <param name="out_trade_no">订单号</param>
        /// <param name="succCode">1支付成功 2需继续查询 0支付失败</param>
        /// <returns></returns>
        public static WxPayData Query(string out_trade_no, out int succCode)
        {
            WxPayData dataQuery2 = new WxPayData();
            dataQuery2.SetValue("out_trade_no", out_trade_no);  //商户订单号

            WxPayData result = WxPayApi.OrderQuery(dataQuery2, 6);
            // The reply is returned in every case. succCode 1 ends Run's polling with success, 0
            // ends it with failure, and 2 makes it wait and query again.
            if (result.GetValue(LookupText(1196)).ToString() == "SUCCESS" && result.GetValue(LookupText(5036)).ToString() == "SUCCESS")
            {
                if (result.GetValue("trade_state").ToString() == "SUCCESS")
                {
                    succCode = 1; return result;//支付成功结束
                }
                else if (result.GetValue("trade_state").ToString() == "USERPAYING")
                {
                    succCode = 2; return result;//继续支付
                }
                else if (result.GetValue("trade_state").ToString() == LookupText(6972))
                {
                    succCode = 0; return result;
                }
                else if (result.GetValue("trade_state").ToString() == LookupText(6988))
                {
                    succCode = 0; return result;
                }
            }

            // Replies reach here when they fail the first check or their trade_state matches none
            // of the four values. The LookupText(6888) value marks failure; anything else counts
            // as unknown and keeps polling.
            if (result.IsSet(LookupText(5146)) && result.GetValue(LookupText(5146)).ToString() == LookupText(6888))
            {
                succCode = 0;
                return result;
            }
            succCode = 2; return result;//状态未知,继续查询
        }

        /// <summary>
        /// 退款
        /// </summary>
        /// <param name="str_微信订单号"></param>
        /// <param name="str_商户订单号"></param>
        /// <param name="str_商户退款单号"></param>
        /// <param name="dec_订单金额"></param>
        /// <param name="dec_申请退款金额"></param>
        /// <returns></returns>
        public static bool refund(string str_微信订单号, string str_商户订单号, string str_商户退款单号,
            int dec_订单金额, int dec_申请退款金额, ref string msg)
        {
            bool is退款成功 = false;
            // The refund status is checked first, so a refund already reported successful returns
            // true without sending another request.
            refundquery(str_商户退款单号, ref is退款成功);
            if (is退款成功)
            {
                return true;
            }

            WxPayData req = new WxPayData();

            req.SetValue("transaction_id", str_微信订单号);//微信订单号
            req.SetValue("total_fee", dec_订单金额);//订单总金额 
            req.SetValue("refund_fee", dec_申请退款金额);//申请退款金额 
            req.SetValue("out_refund_no", str_商户退款单号);//商户退款单号 
            req.SetValue("out_trade_no", str_商户订单号);//商户订单号
            // The sub-merchant number comes from WxPayConfig rather than from the caller.
            req.SetValue("sub_mch_id", WxPayConfig.SUBMCHID);//子商户的商户号

            WxPayData result = WxPayApi.Refund(req, 6);

            // On a communication failure, msg takes err_code_des and the LookupText(6838) value is
            // logged. A business failure further down logs msg itself.
            if (result.GetValue(LookupText(1196)).ToString() != "SUCCESS")
            {
                msg = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error(LookupText(7008), result.GetValue(LookupText(6838)).ToString());
                return false;
            }
            else if (result.GetValue(LookupText(5036)).ToString() == "SUCCESS")
            {
                return true;
            }
            msg = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
            Log.Error(LookupText(7060), msg);
            return false;
        }
        
        /// <summary>
        ///  撤单逻辑
        /// </summary>
        ///  
        /// <param name="out_trade_no">订单号</param> 
        public static bool Cancel(string out_trade_no, ref string str_错误原因, int depth = 5)
        {
            // Recursion guard: a call with depth above 10 returns false without contacting the
            // API.
            if (depth > 10)
            {
                return false;
            }
            bool is退款成功 = false;
            // An order already reported as refunded counts as cancelled, so no reverse request is
            // sent.
            refundquery(out_trade_no, ref is退款成功);
            if (is退款成功)
            {
                return true;
            }

            WxPayData req = new WxPayData();
            req.SetValue("out_trade_no", out_trade_no);//订单号

            WxPayData result = WxPayApi.Reverse(req, 6);
            if (result.GetValue(LookupText(1196)).ToString() != "SUCCESS")
            {
                str_错误原因 = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error(LookupText(7008), str_错误原因);
                return false;
            }
            else if (result.GetValue(LookupText(7116)).ToString() == LookupText(7132))
            {
                return Cancel(out_trade_no, ref str_错误原因, depth + 1);
            }
            else if (result.GetValue(LookupText(5036)).ToString() == "SUCCESS")
            {
                return true;
            }
            else
            {
                str_错误原因 = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error(LookupText(7060), str_错误原因);
                return false;
            }
        }

        /// <summary>
        /// Every message and lookup key in this class goes through this method; the object for the
        /// id is fetched from StringTable.ResourceTable and cast to string.
        /// </summary>
        internal static string LookupText(int id)
        {
            return (string)StringTable.ResourceTable.ol99ukmDA(id);
        }
    }
}
