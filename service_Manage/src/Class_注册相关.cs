namespace service_Manage
{
    /// <summary>
    /// Log of the card's validity checks against the service centre.
    /// </summary>
    public class Class_注册相关
    {
        public static void 更新日志(string sMsg, bool isSystem)
        {
            SaveLog.Write_App(sMsg, isSystem);
        }
    }
}
