namespace Parameters
{
    /// <summary>
    /// Table and column names of the stock-in lines (入库帐) that db_Soldalix_In writes. The column
    /// names are those that o_Soldalix_In.Mapping reads (备注 and 供应商ID without the 帐 prefix
    /// of the object's fields).
    /// </summary>
    public static class SqlOfficialText
    {
        public static class Table_Name
        {
            public const string Soldalix_In = "Soldalix_In";
        }

        public static class Table_Column
        {
            public const string 入库帐ID = "入库帐ID";
            public const string 入库票ID = "入库票ID";
            public const string 商品ID = "商品ID";
            public const string 序号 = "序号";
            public const string 时间 = "时间";
            public const string 数量 = "数量";
            public const string 进价 = "进价";
            public const string 金额 = "金额";
            public const string 批号 = "批号";
            public const string 副数量 = "副数量";
            public const string 序列号 = "序列号";
            public const string 有效期 = "有效期";
            public const string 备注 = "备注";
            public const string 供应商ID = "供应商ID";
        }
    }
}
