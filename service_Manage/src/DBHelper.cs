using service_Manage.Database;

namespace service_Manage
{
    public class DBHelper
    {
        /// <summary>
        /// The connection string for the configured server's SQL Server instance, as ConnectMsg
        /// builds it.
        /// </summary>
        public static string GetMe_ConnStr_实例方式(string sLoginName, string str_实例名, string sPassword, string sIniDataBase)
        {
            ConnectMsg con = new ConnectMsg();
            con.sServerName = global_Set.sServerName;
            con.str_数据库实例名 = str_实例名;
            con.sLoginName = sLoginName;
            con.sPassword = sPassword;
            con.sIniDataBase = sIniDataBase;
            return con.getConnectString();
        }
    }
}
