/*
 * Menu titles that the permission tree compares against to hide functions; each value is the same
 * text as its name.
 */
namespace RightManage
{
    /// <summary>
    /// 权限树中按版本、数据库或成本核算方式隐藏的功能（菜单标题）
    /// </summary>
    internal static class 操作
    {
        public const string 成本确认 = "成本确认";
        public const string 时装快线 = "时装快线";
        public const string 操作中心 = "操作中心";
        public const string 领料 = "领料";
        public const string 退料 = "退料";
        public const string 工位 = "工位";
        public const string 工序 = "工序";
    }
}
