namespace RightManage
{
    /// <summary>
    /// Frm_RightManage.str_Operate 的操作类型，与 Frm_Right 传入的值相同
    /// </summary>
    internal static class OpConst
    {
        public const string Add = "新增";
        public const string Modify = "修改";
        public const string Browse = "浏览";
    }
}
