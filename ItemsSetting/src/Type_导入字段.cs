namespace ItemsSetting
{
    /// <summary>
    /// The fields the goods import can check for duplicates (FrmD_LoadExcel_防重复字段 lists them by
    /// name): each is a column of the import grid and a column of goods. 商家编码 is checked on its
    /// own.
    /// </summary>
    public enum Type_导入字段
    {
        品名,
        规格,
        单位,
        品牌,
        条码,
        拼音码,
        分类编号,
        商家编码
    }
}
