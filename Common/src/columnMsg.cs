namespace Common
{
    /// <summary>
    /// 查询条件所对应的列 (MagicQuery / MagicCond)。A struct, so default(columnMsg) is the empty
    /// column an OR separator carries.
    /// </summary>
    public struct columnMsg
    {
        /// <summary>数据库字段名</summary>
        public string db_name;
        /// <summary>显示名称</summary>
        public string show_name;
        /// <summary>其它名称 (SQL 表达式)</summary>
        public string other_name;
        /// <summary>条件放在 HAVING 中</summary>
        public bool is_HavingSql;
        public System.Type data_Type;
        /// <summary>数据显示格式</summary>
        public string format;
    }

    /// <summary>
    /// 报表查询条件所对应的字段 (MagicQuery_Report / MagicCond_Report)
    /// </summary>
    public class columnMsg_Report
    {
        public string db_name;
        public string show_name;
        public string other_name;
        public bool is_HavingSql;
        public grproLib.GRFieldType data_Type;
    }
}
