namespace Parameters
{
    /// <summary>
    /// Fixed values of the finance tables: the 资产类别 of the asset accounts that take cash book
    /// entries, and the text form of dates in SQL.
    /// </summary>
    public static class dbConst
    {
        public const string const_现金 = "现金";
        public const string const_银行卡 = "银行卡";
        public const string const_微信 = "微信支付";
        public const string const_支付宝 = "支付宝支付";
        public const string const_联动支付宝 = "联动支付宝";
        public const string const_db日期格式 = "yyyy-MM-dd HH:mm:ss";
    }
}
