namespace Common
{
    /// <summary>
    /// 报表管理界面所用图标在 Properties.Resources 中的名称 (CommonBiz.GetImageResource)
    /// </summary>
    public static class TT_ReportResources
    {
        public const string bt标题 = "bt标题";
        public const string bt商户单笔缴费清单 = "bt商户单笔缴费清单";
    }
}
