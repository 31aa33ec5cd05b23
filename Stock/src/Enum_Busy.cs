namespace Stock
{
    /// <summary>
    /// 票正在保存或审核时为忙，此时不接受另一次保存、审核或重新初始化。
    /// </summary>
    public enum Enum_Busy
    {
        不忙,
        忙
    }
}
