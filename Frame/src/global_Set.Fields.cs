namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// The two single-machine database kinds str_单机数据库类型 can name: Access 2007-2010
        /// (.accdb engine, ACE) and Access 2003 (Jet).
        /// </summary>
        public static string GJ_access2010 = "access2010";
        public static string GJ_access2003 = "access2003";

        /// <summary>
        /// The file type of a single-machine database.
        /// </summary>
        public static string sIniMDBFileType = "mdb";

        /// <summary>
        /// How the server's clock is read back (DBConnect.GetDateTimeValue): to the second.
        /// </summary>
        public static string getNowDate格式 = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// The program's name in the server's licence tables (ServerRegCheck); none is set here.
        /// </summary>
        public static string str_program_name_设备内存阿里 = "";

        /// <summary>
        /// The main window's special tabs (the online orders, the help page) and its exit question.
        /// </summary>
        public static string str_网上订单 = "网上订单";
        public static string str_帮助界面 = "帮助界面";
        public static string str_确定退出 = "确定要退出系统吗？";
    }
}
