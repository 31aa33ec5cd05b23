namespace Stock
{
    /// <summary>
    /// The ticket lists' own-tickets rule: an operator without the 单据类/都可查询所有部门全仓库 right
    /// sees only the tickets he made.
    /// </summary>
    internal static class 本人单据
    {
        /// <summary>
        /// The operator ID that a list filters by, or 0 for no filter (no operator, or the right held).
        /// </summary>
        internal static int 过滤操作员ID()
        {
            int id = Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID);
            return id != 0 && !Parameters.biz_Right.os_NowOperatorRights.HaveRight("单据类", "都可查询所有部门全仓库") ? id : 0;
        }
    }
}
