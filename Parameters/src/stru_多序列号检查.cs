namespace Parameters
{
    /// <summary>
    /// One ticket line for the serial number checks: the goods, the quantity and its serial
    /// numbers separated by commas.
    /// </summary>
    public class stru_多序列号检查
    {
        public int Int_商品ID;
        public decimal deci_数量;
        public string str_多序列号 = "";
    }
}
