namespace Stock.OutLib
{
    public class para_添加商品
    {
        public Parameters.o_Goods oGoods;
        public Parameters.o_NowLib oNowLib;
        public para_常规 o常规;
        public enum_添加商品_特定功能 enum_特定功能;

        /// <summary>
        /// The constructor fills every member except enum_特定功能, which keeps its default enum value
        /// of zero; o常规 starts with 数量 1, 单价 -1 and empty 帐备注 and 序列号.
        /// </summary>
        public para_添加商品()
        {
            oGoods = new Parameters.o_Goods();
            oNowLib = new Parameters.o_NowLib();
            o常规 = new para_常规(1, -1, "", "");
        }
    }
    
    public class para_常规
    {
        public decimal 数量;
        public decimal 单价;
        public string 帐备注;
        public string 序列号;

        /// <summary>
        /// Copies the four arguments into the fields unchanged, with no range or null checks.
        /// </summary>
        public para_常规(decimal dec_数量, decimal dec_单价, string str_帐备注, string str_序列号)
        {
            数量 = dec_数量;
            单价 = dec_单价;
            帐备注 = str_帐备注;
            序列号 = str_序列号;
        }
    }
}
