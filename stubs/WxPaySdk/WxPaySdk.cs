// Stand-in for the WeChat Pay SDK classes (WxPayData, WxPayApi, WxPayConfig) that WxZhiFu's
// MicroPay calls, in the namespace it names them in. It is a plain stand-in for a payment service
// that can't be had here: no request leaves the machine, and every call answers return_code FAIL,
// so nothing is ever paid, refunded or reversed. WxPayData itself is a working parameter bag.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace WeiXinZhiFu
{
    /// <summary>
    /// The merchant settings the SDK signs with; API_WxPay fills them before each use.
    /// </summary>
    public class WxPayConfig
    {
        public static string APPID = "";
        public static string MCHID = "";
        public static string KEY = "";
        public static string SUBMCHID = "";
    }

    /// <summary>
    /// Request and response parameters, kept sorted by name as the SDK keeps them.
    /// </summary>
    public class WxPayData
    {
        private readonly SortedDictionary<string, object> m_values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        public void SetValue(string key, object value)
        {
            m_values[key] = value;
        }

        /// <summary>Null for a name that is not set.</summary>
        public object GetValue(string key)
        {
            object o;
            m_values.TryGetValue(key, out o);
            return o;
        }

        public bool IsSet(string key)
        {
            object o;
            return m_values.TryGetValue(key, out o) && o != null;
        }

        /// <summary>
        /// The SDK's MD5 signature: the set parameters but "sign" as key=value joined by '&amp;', then
        /// "&amp;key=" and the merchant key, upper-case hex.
        /// </summary>
        public string MakeSign()
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                if (pair.Key != "sign" && pair.Value != null && pair.Value.ToString() != "")
                {
                    text.Append(pair.Key).Append('=').Append(pair.Value).Append('&');
                }
            }
            text.Append("key=").Append(WxPayConfig.KEY);
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text.ToString()));
                StringBuilder sign = new StringBuilder();
                foreach (byte b in hash)
                {
                    sign.Append(b.ToString("X2"));
                }
                return sign.ToString();
            }
        }

        /// <summary>True when the response carries a sign that matches its parameters.</summary>
        public bool CheckSign()
        {
            return IsSet("sign") && GetValue("sign").ToString() == MakeSign();
        }

        /// <summary>One "name=value" line per parameter.</summary>
        public string ToPrintStr()
        {
            StringBuilder str = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                str.Append(pair.Key).Append('=').Append(pair.Value).Append('\n');
            }
            return str.ToString();
        }
    }

    /// <summary>
    /// The SDK's calls to the payment gateway. The stand-in reaches no gateway: every call answers
    /// with return_code FAIL.
    /// </summary>
    public class WxPayApi
    {
        public static WxPayData Micropay(WxPayData inputObj, int timeOut)
        {
            return Unavailable();
        }

        public static WxPayData OrderQuery(WxPayData inputObj, int timeOut)
        {
            return Unavailable();
        }

        public static WxPayData Reverse(WxPayData inputObj, int timeOut)
        {
            return Unavailable();
        }

        public static WxPayData Refund(WxPayData inputObj, int timeOut)
        {
            return Unavailable();
        }

        public static WxPayData RefundQuery(WxPayData inputObj, int timeOut)
        {
            return Unavailable();
        }

        private static WxPayData Unavailable()
        {
            WxPayData result = new WxPayData();
            result.SetValue("return_code", "FAIL");
            result.SetValue("return_msg", "WeChat Pay service not available (SDK stand-in)");
            return result;
        }
    }
}
