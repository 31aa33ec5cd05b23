using System;

namespace Parameters.XiaoShou
{
    /// <summary>
    /// What the sales payment dialog hands to the sales audit: the ticket, the customer, the
    /// totals of the payment, and one stru_销售一种收款信息 per way of paying.
    /// </summary>
    public class stru_销售收款参数集
    {
        public int Int_票ID;
        public int 顾客ID;
        public string S顾客 = "";
        public string S付款人 = "";
        public string S收款人 = "";
        public DateTime 日期;
        public enumFinanceRec 财务记录类型;
        public decimal deci_收款额;
        public decimal deci_优惠额;
        public decimal deci_欠款额;
        public decimal deci_收银;
        public decimal deci_找零;
        public decimal deci_进预收款;
        public string str_付款说明 = "";
        public string str_备注 = "";
        public stru_销售一种收款信息[] stru_收款方式 = new stru_销售一种收款信息[0];

        /// <summary>
        /// Audits the ticket with this payment; "" on success, otherwise the message.
        /// </summary>
        public string Save()
        {
            return 销售出库.Auditing_Trans_销售审核(this);
        }
    }
}
