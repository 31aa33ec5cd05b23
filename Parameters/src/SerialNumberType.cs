namespace Parameters
{
    /// <summary>
    /// What a sale line does to the serial numbers in stock, as ShangPin.序列号.Save_SoldalixOut_序列号
    /// takes it: a stock-out removes them, a return adds them back.
    /// </summary>
    public static class SerialNumberType
    {
        public const string 出库 = "删除";
        public const string 退货 = "增加";
    }
}
