namespace Frame
{
    using WeiXinZhiFu;

    /// <summary>
    /// WeChat Pay for one merchant account: the constructor puts the account into WxPayConfig,
    /// which MicroPay and the SDK read, and the calls go to MicroPay.
    /// </summary>
    public class API_WxPay
    {
        public API_WxPay(string appID, string mchID, string key, string subMchID)
        {
            WxPayConfig.APPID = appID;
            WxPayConfig.MCHID = mchID;
            WxPayConfig.KEY = key;
            WxPayConfig.SUBMCHID = subMchID;
        }

        public string Run(decimal payMoney, string auth_code, string outTradeNo, string str_body, ref string transaction_id)
        {
            return MicroPay.Run(payMoney, auth_code, outTradeNo, str_body, ref transaction_id);
        }

        public bool refund(string str_微信订单号, string str_商户订单号, string str_商户退款单号, int dec_订单金额, int dec_申请退款金额, ref string msg)
        {
            return MicroPay.refund(str_微信订单号, str_商户订单号, str_商户退款单号, dec_订单金额, dec_申请退款金额, ref msg);
        }
    }
}
