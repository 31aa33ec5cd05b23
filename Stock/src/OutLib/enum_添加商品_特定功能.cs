namespace Stock.OutLib
{
    /// <summary>
    /// What adding goods to a sale row is for: an ordinary add (无, the default) or replacing the
    /// goods of a row (修改商品).
    /// </summary>
    public enum enum_添加商品_特定功能
    {
        无,
        修改商品
    }
}
