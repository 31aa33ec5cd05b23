namespace Parameters
{
    /// <summary>
    /// Table names of the split/merge tickets (db_Piao_Change). The tree's SQL for these tickets
    /// (SelectPiaoSoldalix_加工明细查询) reads them from 票, keyed by 转换票ID.
    /// </summary>
    public static class Names_Table
    {
        public const string Table_票 = "票";
        public const string Table_票拆分合并 = "票";
    }
}
