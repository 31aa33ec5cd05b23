namespace Parameters
{
    /// <summary>
    /// 票状态 values of a sales ticket (销售票): a new ticket is a draft until it is audited.
    /// </summary>
    public static class FrmState
    {
        public const string 新增 = "草稿";
        public const string 审 = "已审核";
    }
}
