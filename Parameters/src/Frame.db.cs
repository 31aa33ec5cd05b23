namespace Frame
{
    /// <summary>
    /// Names of the tables and views that the receivables/payables SQL (db_YingSF_rec) reads. A
    /// name that other SQL in the tree sends for the same data takes that name (YingSF_rec,
    /// YingSF_rec_detail_adv, v_Detail_Out, v_Detail_In); the others are named as here.
    /// </summary>
    public static class db
    {
        /// <summary>付款记录 (payment records).</summary>
        public const string t_YingSF_rec = "YingSF_rec";
        /// <summary>Which tickets a payment record settles (付款记录ID, 关联票ID).</summary>
        public const string t_YingSF_fukuan_detail = "YingSF_rec_detail_adv";
        public const string t_laiwang = "t_laiwang";
        public const string v_yingfu_ysyf = "v_yingfu_ysyf";
        public const string v_xiaoshou_ysyf = "v_xiaoshou_ysyf";
        public const string v_injifu_ysyf = "v_injifu_ysyf";
        public const string v_yusf = "v_yusf";
        public const string v_顾客预收款 = "v_顾客预收款";
        public const string v_供应商预付款 = "v_供应商预付款";
        public const string v_顾客应收款 = "v_顾客应收款";
        public const string v_供应商应付款 = "v_供应商应付款";
        public const string v_顾客应收款基准币 = "v_顾客应收款基准币";
        public const string v_供应商应付款基准币 = "v_供应商应付款基准币";
        public const string s_流水往来 = "s_流水往来";
        public const string v_Detail_Out = "v_Detail_Out";
        public const string v_Detail_In = "v_Detail_In";
    }
}
