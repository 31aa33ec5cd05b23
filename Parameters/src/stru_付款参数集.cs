using System;

namespace Parameters
{
    /// <summary>
    /// What a payment or receipt dialog hands to the code that saves it (CaiWu, CaiGou, XiaoShou,
    /// Biz_Finance): the kind of record, the customer or supplier, the amount and discount, the
    /// asset account paid from or into, and, for payments on tickets, each ticket's share.
    /// </summary>
    public class stru_付款参数集
    {
        public enumFinanceRec 财务记录类型;
        public string 顾客或供应商 = "";
        public int 顾客或供应商ID;
        public DateTime 日期;
        public decimal 金额;
        public decimal 优惠额;
        public string 付款方式 = "";
        public int 资产分类ID;
        public bool 使用预付款;
        public string 付款人 = "";
        public string 收款人 = "";
        public string 备注 = "";
        public stru_单票付款信息[] 票付款明细 = new stru_单票付款信息[0];
    }
}
