namespace Parameters.My_System
{
    /// <summary>
    /// 盘点票的两种方式；简易盘点的盘点票把这个名称记在备注里，FrmD_盘点方式 返回的 _Type_盘点方式 也是这两个名称之一。
    /// </summary>
    public static class 盘点票模式
    {
        public const string 分批盘点 = "分批盘点";
        public const string 简易盘点 = "简易盘点";
    }
}
