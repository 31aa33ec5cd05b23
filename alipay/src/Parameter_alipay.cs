namespace alipay
{
    /// <summary>
    /// Gateway settings of the payment client: the platform's public key comes from the caller, the
    /// rest are the gateway's fixed values.
    /// </summary>
    public class Parameter_SysInfo
    {
        public string serverUrl = "https://openapi.alipay.com/gateway.do";
        public string version = "1.0";
        public string sign_type = "RSA2";
        public string charset = "utf-8";
        public string AlipayPublicKey;

        public Parameter_SysInfo(string alipayPublicKey)
        {
            AlipayPublicKey = alipayPublicKey;
        }
    }

    /// <summary>
    /// The provider's application and the merchant it acts for: PID is the merchant paid
    /// (seller_id), ISV_PID the service provider, AppAuthToken the merchant's grant to the provider.
    /// </summary>
    public class Parameter_IsvInfo
    {
        public string AppID;
        public string PrivateKey;
        public string ISV_PID;
        public string PID;
        public string AppAuthToken;

        public Parameter_IsvInfo(string appID, string privateKey, string isvPID, string pID, string appAuthToken)
        {
            AppID = appID;
            PrivateKey = privateKey;
            ISV_PID = isvPID;
            PID = pID;
            AppAuthToken = appAuthToken;
        }
    }

    /// <summary>
    /// One bar-code payment: an empty order number makes API_alipay build one from the time.
    /// </summary>
    public class Parameter_Order_支付
    {
        public string string_订单编号 = "";
        public string string_订单名 = "";
        public decimal decimal_订单金额;
        public string string_手机授权码 = "";
    }

    /// <summary>
    /// One refund: string_支付订单编号 names the paid order, string_退款订单编号 this refund request.
    /// </summary>
    public class Parameter_Order_退款
    {
        public string string_支付订单编号 = "";
        public string string_退款订单编号 = "";
        public decimal decimal_退款金额;
        public string string_退款原因 = "";
    }

    /// <summary>
    /// Where the payment module's log lines go; the host program hands in its writer.
    /// </summary>
    public class Log
    {
        public delegate void Write_Log(string msg);

        public static Write_Log write;
    }
}
