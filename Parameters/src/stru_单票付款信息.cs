namespace Parameters
{
    /// <summary>
    /// The part of a payment that goes to one ticket (销售票 or 入库票).
    /// </summary>
    public class stru_单票付款信息
    {
        public int 票ID;
        public decimal 付款额;
        public decimal 优惠额;
    }
}
