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
            public const string ZONGHE__ZJK_SOLDALIX_IN = "Soldalix_In";
        }

        public static class Table_Column
        {
            public const string ENGLISH_RU_KU_ZHANGID = "入库帐ID";
            public const string ENGLISH_RU_KU_PIAOID = "入库票ID";
            public const string ENGLISH_SHANG_PINID = "商品ID";
            public const string ENGLISH_XU_HAO = "序号";
            public const string ENGLISH_SHI_JIAN = "时间";
            public const string ENGLISH_SHU_LIANG = "数量";
            public const string ENGLISH_JIN_JIA_ = "进价";
            public const string ENGLISH_JIN_E_ = "金额";
            public const string ENGLISH_PI_HAO = "批号";
            public const string ENGLISH_FU_SHU_LIANG = "副数量";
            public const string ENGLISH_SHANG_PING_XU_LIE_HAO = "序列号";
            public const string ENGLISH_YOU_XIAO_QI = "有效期";
            public const string ENGLISH_HAN_ZI_BEI_ZHU = "备注";
            public const string ENGLISH_SOLDALIX_GONG_YING_SHANG_ID = "供应商ID";
        }
    }
}
