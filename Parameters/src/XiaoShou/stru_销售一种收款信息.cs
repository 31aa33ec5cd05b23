namespace Parameters.XiaoShou
{
    /// <summary>
    /// One way of paying within a sale: the method and asset account, the amount and discount,
    /// whether it is taken from the customer's prepayment, and the code a phone payment shows.
    /// </summary>
    public class stru_销售一种收款信息
    {
        public string 付款方式 = "";
        public int 资产分类ID;
        public decimal 金额;
        public decimal 优惠额;
        public bool 使用预付款;
        public string str_手机支付码 = "";
    }
}
