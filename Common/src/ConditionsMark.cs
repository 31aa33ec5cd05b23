namespace Common
{
    /// <summary>
    /// 报表查询条件 (MagicCond_Report.cb_符号) 中不是比较符号的条件方式。The comparison items carry
    /// their SQL operator as text (=, &lt;&gt;, &gt;, ...), as MagicCond's do.
    /// </summary>
    public static class ConditionsMark
    {
        public const string isEqual = "=";
        /// <summary>like '%值%'</summary>
        public const string isLike = "包含";
        /// <summary>not like '%值%'</summary>
        public const string isNotLike = "不包含";
        /// <summary>like '值%'</summary>
        public const string isStartWith = "开头";
        /// <summary>not like '值'</summary>
        public const string isNotExists = "不存在";
    }
}
