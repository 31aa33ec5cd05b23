namespace Frame
{
    /// <summary>
    /// How a transfer moves serial numbers (序列号.Check_ToLib_序列号 / Save_SoldalixTo_序列号, which
    /// compare its number as text): 直通 takes them out of one warehouse into the other, 借调 only
    /// books them into the receiving one. Only Parameters uses it, so it sits in this part.
    /// </summary>
    public enum type_调库方式
    {
        直通 = 0,
        借调 = 1,
    }
}
