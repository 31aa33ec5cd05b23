/*
 * Runs a scanned-code payment for an order through Alipay or WeChat Pay and returns a string that
 * is empty when the call reports no error and holds a message otherwise. Each public method
 * rejects a blank payment code, builds a fresh client from the stored payment settings, points the
 * library's static log hook at SaveLog, and then calls the library. The provider's trade number
 * comes back through the ref argument.
 */
namespace Frame
{
    using alipay;
    using System;
    using WeiXinZhiFu;

    public class biz_移动支付
    {
        public static string do_支付宝支付(string str_进销存订单唯一编号, decimal decimal_支付金额, string str_支付宝付钱条码, ref string string_支付宝返回单号)
        {
            // A whitespace-only code returns a fixed message before any client is built or any
            // settings are decrypted.
            if (str_支付宝付钱条码.Trim() == "")
            {
                return ((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(179530));
            }
            API_alipay ebiz = get_支付宝API实例化();
            Parameter_Order_支付 parameter_order = new Parameter_Order_支付();
            parameter_order.string_订单编号 = str_进销存订单唯一编号;
            parameter_order.decimal_订单金额 = decimal_支付金额;
            parameter_order.string_手机授权码 = str_支付宝付钱条码;
            parameter_order.string_订单名 = ((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(179554));
            // The log hook is a static field, so every later Alipay call logs through this
            // delegate too.
            alipay.Log.write = new alipay.Log.Write_Log(SaveLog.Write_不发送日志);
            string str = ebiz.AlipayTradePay(parameter_order, ref string_支付宝返回单号);
            if (str != "")
            {
                return (str);
            }
            return "";
        }

        public static string do_微信支付(string str_进销存订单唯一编号, decimal decimal_支付金额, string str_微信付钱条码, ref string string_微信返回单号)
        {
            if (str_微信付钱条码.Trim() == "")
            {
                return ((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(179566));
            }
            API_WxPay apiwxpay = get_微信API实例化();
            WeiXinZhiFu.Log.write = new WeiXinZhiFu.Log.Write_Log(SaveLog.Write_不发送日志);
            // The order number is passed both on its own and after a fixed prefix as the
            // description.
            string str = apiwxpay.Run(decimal_支付金额, str_微信付钱条码, str_进销存订单唯一编号, ((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(179588)) + str_进销存订单唯一编号, ref string_微信返回单号);
            // A result containing this fixed text is turned into an empty string, and any other
            // text is returned unchanged.
            if (str.Contains(((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(179602))))
            {
                return "";
            }
            return str;
        }

        private static API_WxPay get_微信API实例化()
        {
            // Only the key is stored encrypted; the AppID and merchant numbers are used as stored.
            string payment_wx_开发者支付秘钥 = new SymmetryCrypt().DecryptString(global_Set.payment.wx_开发者支付秘钥);
            return new API_WxPay(global_Set.payment.wx_开发者AppID, global_Set.payment.wx_开发者商户号, payment_wx_开发者支付秘钥, global_Set.payment.wx_子商户商户号);
        }

        private static API_alipay get_支付宝API实例化()
        {
            // Three secrets are decrypted on each call; the Alipay public key goes into the system
            // info and the rest into the ISV info.
            string payment_ali_应用授权令牌 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_应用授权令牌);
            string payment_ali_支付宝公钥 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_支付宝公钥);
            string payment_ali_开发者私钥 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_开发者私钥);
            Parameter_SysInfo sysinfo = new Parameter_SysInfo(payment_ali_支付宝公钥);
            Parameter_IsvInfo isvinfo = new Parameter_IsvInfo(global_Set.payment.ali_开发者AppID, payment_ali_开发者私钥, global_Set.payment.ali_开发者PID, global_Set.payment.ali_子商户PID, payment_ali_应用授权令牌);
            return new API_alipay(sysinfo, isvinfo);
        }
    }
}
