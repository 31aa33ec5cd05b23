/*
 * Holds the WeChat Pay and Alipay settings: an enable flag and several credential strings for each
 * provider. Every getter checks global_Set.isApp on each read. When it is true, the value comes
 * from global_Set's variable lookup under a key built from a provider prefix and the property's
 * own name. When it is false, the value comes from a private backing field. Setters only ever
 * write the backing field, so a value set while isApp is true is kept but not returned until isApp
 * becomes false.
 */
using System.Runtime.CompilerServices;

namespace Frame
{
    public class MobilePayMent
    {
        /// <summary>
        /// Backing fields for the WeChat Pay properties; they are returned only while
        /// global_Set.isApp is false.
        /// </summary>
        private bool _wx_启用微信支付;
        private string _wx_开发者AppID;
        private string _wx_开发者商户号;
        private string _wx_开发者支付秘钥;
        private string _wx_子商户商户号;

        /// <summary>
        /// Backing fields for the Alipay properties, under the same rule as the WeChat Pay fields
        /// above.
        /// </summary>
        private bool _ali_启用支付宝支付;
        private string _ali_支付宝公钥;
        private string _ali_开发者私钥;
        private string _ali_开发者AppID;
        private string _ali_开发者PID;
        private string _ali_子商户PID;
        private string _ali_应用授权令牌;

        public bool wx_启用微信支付
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Checked on every read rather than cached, so a change to global_Set.isApp
                // switches the source at once. The key is "微信支付_" followed by the property name
                // without its "wx_" prefix, and the other WeChat Pay properties follow the same
                // pattern. A renamed property therefore needs its key string changed to match.
                if (global_Set.isApp)
                    return global_Set.Getbool_变量("微信支付_启用微信支付");
                else
                    return _wx_启用微信支付;
            }
            // Writes only the field. With isApp true, reading the property right after this set
            // returns the global value, not the one just assigned.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _wx_启用微信支付 = value; }
        }

        public string wx_开发者AppID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (global_Set.isApp)
                    return global_Set.GetString_变量("微信支付_开发者AppID");
                else
                    return _wx_开发者AppID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _wx_开发者AppID = value; }
        }

        public string wx_开发者商户号
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (global_Set.isApp)
                    return global_Set.GetString_变量("微信支付_开发者商户号");
                else
                    return _wx_开发者商户号;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _wx_开发者商户号 = value; }
        }

        public string wx_开发者支付秘钥
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (global_Set.isApp)
                    return global_Set.GetString_变量("微信支付_开发者支付秘钥");
                else
                    return _wx_开发者支付秘钥;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _wx_开发者支付秘钥 = value; }
        }

        public string wx_子商户商户号
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (global_Set.isApp)
                    return global_Set.GetString_变量("微信支付_子商户商户号");
                else
                    return _wx_子商户商户号;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _wx_子商户商户号 = value; }
        }

        public bool ali_启用支付宝支付
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Alipay keys use the "支付宝支付_" prefix followed by the property name without
                // "ali_", as this enable flag shows. The same pattern holds for every Alipay
                // property below.
                if (global_Set.isApp)
                    return global_Set.Getbool_变量("支付宝支付_启用支付宝支付");
                else
                    return _ali_启用支付宝支付;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ali_启用支付宝支付 = value; }
        }

        public string ali_支付宝公钥
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (global_Set.isApp)
                    return global_Set.GetString_变量("支付宝支付_支付宝公钥");
                else
                    return _ali_支付宝公钥;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ali_支付宝公钥 = value; }
        }

        public string ali_开发者私钥
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (global_Set.isApp)
                    return global_Set.GetString_变量("支付宝支付_开发者私钥");
                else
                    return _ali_开发者私钥;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ali_开发者私钥 = value; }
        }

        public string ali_开发者AppID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (global_Set.isApp)
                    return global_Set.GetString_变量("支付宝支付_开发者AppID");
                else
                    return _ali_开发者AppID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ali_开发者AppID = value; }
        }

        public string ali_开发者PID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (global_Set.isApp)
                    return global_Set.GetString_变量("支付宝支付_开发者PID");
                else
                    return _ali_开发者PID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ali_开发者PID = value; }
        }

        public string ali_子商户PID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (global_Set.isApp)
                    return global_Set.GetString_变量("支付宝支付_子商户PID");
                else
                    return _ali_子商户PID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ali_子商户PID = value; }
        }

        public string ali_应用授权令牌
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (global_Set.isApp)
                    return global_Set.GetString_变量("支付宝支付_应用授权令牌");
                else
                    return _ali_应用授权令牌;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ali_应用授权令牌 = value; }
        }

        /// <summary>
        /// Fields start as false and empty strings so that, outside app mode, every getter returns
        /// a non-null value before any setter runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MobilePayMent()
        {
            _wx_启用微信支付 = false;
            _wx_开发者AppID = "";
            _wx_开发者商户号 = "";
            _wx_开发者支付秘钥 = "";
            _wx_子商户商户号 = "";

            // Both enable flags default to false, so with isApp false neither provider counts as
            // enabled until its flag is set explicitly.
            _ali_启用支付宝支付 = false;
            _ali_支付宝公钥 = "";
            _ali_开发者私钥 = "";
            _ali_开发者AppID = "";
            _ali_开发者PID = "";
            _ali_子商户PID = "";
            _ali_应用授权令牌 = "";
        }
    }
}
