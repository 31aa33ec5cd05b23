namespace Parameters
{
    /// <summary>
    /// Kinds of payment record. FinanceRecordRule maps the 供应商_ and 顾客_ kinds to the side,
    /// direction and source of the cash book entry; the other names are the ones the payment
    /// dialogs pass.
    /// </summary>
    public enum enumFinanceRec
    {
        供应商_期初,
        供应商_退货,
        供应商_采购,
        供应商_应付,
        供应商_预付,
        顾客_期初,
        顾客_销售,
        顾客_退货,
        顾客_应收,
        顾客_预收,
        供应商付款,
        顾客付款,
        销售收款,
        退货付款,
        往来票收款,
        其他收款,
        收入单,
        支出单,
        资产收取单,
        预收款退款单,
        配件销售,
        配件退货,
        配件采购,
        维修清算,
        采购退货,
        付款,
        收款,
    }
}
