/*
 * Maps two payment methods to their stored string codes. The Is_ extension methods compare a
 * string with a private code field, and the to_ properties return that same field, so each pair
 * reads one shared value.
 */
namespace Parameters
{
    public static class PayMentString
    {
        /// <summary>
        /// These fields are only read below, so the Is_ check and the to_ property for one method
        /// see the same code.
        /// </summary>
        private static string str_支付宝支付 = "alipay";
        private static string str_微信支付 = "wxpay";
        /// <summary>
        /// 销售方式 of a sale that takes goods out of stock; its returns are "销售返回(库存账)".
        /// </summary>
        public const string 库存出库 = "销售出库(库存账)";
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Is_微信支付(this string str)
        {
            // String == compares ordinally and case-sensitively, so "WXPAY" returns false, and a
            // null receiver also returns false without throwing.
            if (str == str_微信支付)
            {
                return true;
            }
            return false;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Is_支付宝支付(this string str)
        {
            if (str == str_支付宝支付)
            {
                return true;
            }
            return false;
        }
        public static string to_支付宝支付
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return str_支付宝支付;
            }
        }
        public static string to_微信支付
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return str_微信支付;
            }
        }
    }
}
