namespace Stock.OutLib
{
    /// <summary>
    /// Where Mod_销售明细.Add_一行商品或修改商品 puts the goods: a new row, the current empty row, or
    /// over the current row's goods.
    /// </summary>
    public enum enum_销售行编辑方式
    {
        新增到新行,
        新增到当前行,
        修改当前行
    }
}
