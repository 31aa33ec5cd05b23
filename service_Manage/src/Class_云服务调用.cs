namespace service_Manage
{
    /// <summary>
    /// Checks that the cloud service centre answers for the configured card (or rented server).
    /// </summary>
    public class Class_云服务调用
    {
        /// <summary>
        /// "" when the service can be used, otherwise the reason.
        /// </summary>
        public static string Check_Service_Can_And_Msg()
        {
            string err = "";
            if (global_Set.is_租用服务器模式)
            {
                if (Biz_Common.Query_租用外网服务器_数据库帐套名列表(global_Set.int_ServerRentID) == null)
                {
                    err = "无法从云服务中心读取租用服务器(" + global_Set.int_ServerRentID.ToString() + ")的帐套信息";
                }
                return err;
            }
            Class_云备份功能函数.GetFtp信息By_卡号密码(global_Set.Cloud_卡号, global_Set.Cloud_密码, ref err);
            return err;
        }
    }
}
