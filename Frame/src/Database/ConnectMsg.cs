/*
 * Holds database connection settings and turns them into a connection string. Read_XML_File loads
 * the fields from global_Set. getConnectString then builds either an OLE DB string for a local
 * Access .mdb file or a SQL Server style string from the stored credentials. Copy duplicates a
 * settings object field by field. In Access mode getConnectString also overwrites sServerName and
 * sIniDataBase, so afterwards the object holds the file path rather than the configured catalog
 * name.
 */
using System.IO;


namespace Frame.Database
{
    public class ConnectMsg
    {

        public string sLoginName;

        public string sPassword;

        public string sServerName;

        public string sIniDataBase;



        /// <summary>
        ///  IP获取方式
        /// </summary>
        public Type_IP获取方式 type_IP获取方式;




        // 新海数据库客户端 状态保存

        public string str_新海账号;


        public string str_新海密码;
        public string str_实例名或端口号;




        //数据库  状态保存
        public int int_新海通道_端口号;

        public int int_连接数据库超时_秒;//如果小于1，则不可用

        // Written into 本机公用 by the 1.17 database upgrade. Nothing reads it from the settings,
        // so it stays "" unless a caller sets it.
        public string 软件版本方案号;




        /// <summary>
        /// Every string starts empty and every number at zero, so the timeout clause stays out of
        /// the connection string until a positive value is set.
        /// </summary>
        public
        ConnectMsg()
        {
            sLoginName = "";
            sPassword = "";
            sServerName = "";
            sIniDataBase = "";

            type_IP获取方式 = Type_IP获取方式.通过主机名称;




            str_新海账号 = "";
            str_新海密码 = "";
            str_实例名或端口号 = "";
            int_新海通道_端口号 = 0 ;
            int_连接数据库超时_秒 = 0 ;
            软件版本方案号 = "";
        }




        public
        string getConnectString()
        {          
            string str_return, v_mdb_name, conn_dstring, str_dbFile, str_dbPassword;

            v_mdb_name = global_Set.AppStartPath + @"Excel_Txt\" + "";
            conn_dstring = "";

            if (global_Set.isAccessDatabase)
            {
                str_dbPassword = "DB_PASSWORD_1" + '@' + "DB_PASSWORD_2";
                str_dbPassword = str_dbPassword + "DB_PASSWORD_3";

                // IsAccessExists must run before str_dbFile is built, because when the configured
                // file is missing it may switch global_Set.sIniDataBase to the fallback name,
                // which the next line then uses. If no file is found, an empty string is returned
                // and the fields are left unchanged.
                if (false == IsAccessExists())
                    return conn_dstring;

                str_dbFile = v_mdb_name + global_Set.sIniDataBase + ".mdb";

                // The provider follows the configured single-machine database type, and only the
                // 2003 Jet provider gets the database password. If the type matches neither
                // constant, conn_dstring stays empty, but the two fields below are still
                // overwritten.
                if (global_Set.str_单机数据库类型 == global_Set.GJ_access2010) conn_dstring
                    = "Provider=microsoft.ACE.OLEDB.12.0 ; Data Source=" + str_dbFile;

                if (global_Set.str_单机数据库类型 == global_Set.GJ_access2003) conn_dstring
                    = "Provider=microsoft.Jet.OLEDB.4.0; Data Source=" + str_dbFile + "  ;  Persist Security Info=True  ;  Jet OLEDB:Database  Password=" + str_dbPassword;

                sServerName = "";
                sIniDataBase = str_dbFile;
            }
            else
            {
                #region 建立连接  IP参数已经从配置文件读入了
                // Data Source joins sServerName and str_实例名或端口号 with no separator, so the latter
                // must carry its own; for example "host" plus ",1433" gives "Data
                // Source=host,1433;".
                conn_dstring = "PWD=" + sPassword + ";"
                                       + "UID=" + sLoginName + ";"
                                       + "Data Source=" + sServerName + str_实例名或端口号 + ";"//服务器IP、主机名，或"(local)"
                                       + "Initial Catalog=" + sIniDataBase + ";";//数据库名称

                //当非Local连接时有发生,Connection Timeout 缺省值：15 秒远程。
                if (int_连接数据库超时_秒 > 0)
                {
                    // A value of 30 appends "Connection Timeout=30;".
                    conn_dstring += "Connection Timeout=" + int_连接数据库超时_秒 + ";";
                }

                #endregion
            }

            str_return = conn_dstring;

            return str_return;
        }


        /// <summary>
        /// 检查程序目录下的Access数据库文件是否存在：
        ///      == false ：没有
        ///       == true ：已经存在了
        ///       
        /// 配置的数据库文件不存在时，改用 Server_XXX_01.mdb
        /// </summary>
        /// <returns></returns>
        private
        bool IsAccessExists()
        {
            // This local sIniDataBase hides the field of the same name, so only
            // global_Set.sIniDataBase is checked and changed here, never this object's field.
            string v_mdb_name, sIniDataBase;



            v_mdb_name = global_Set.AppStartPath + @"Excel_Txt\" + "";
            sIniDataBase = v_mdb_name + global_Set.sIniDataBase + ".mdb";

            if (File.Exists(sIniDataBase))
            {
                return true;
            }
            else
            {
                // The fallback is tried only when the configured file is missing; on success the
                // global name is rewritten so later path building finds this file.
                sIniDataBase = v_mdb_name + "Server_XXX_01.mdb";
                if (File.Exists(sIniDataBase))
                {
                    global_Set.sIniDataBase = "Server_XXX_01";
                    return true;
                }
                return false;
            }
        }


        /// <summary>
        /// 从全局设置读取
        ///   登录名： sLoginName
        ///   密码： sPassword 
        ///   主机名称：   sServerName 
        ///   目录名：   sIniDataBase
        ///   网络IP获取情况：
        /// </summary>
        /// <returns></returns>
        public
        bool Read_XML_File()
        {
            // Every value comes from global_Set; int_连接数据库超时_秒 and 软件版本方案号 are not assigned here,
            // so they keep whatever they already held.
            sServerName = global_Set.sServerName;


            sLoginName = global_Set.sLoginName;
            sPassword = global_Set.sPassword;

            sIniDataBase = global_Set.sIniDataBase;


            str_新海账号 = global_Set.str_新海账号;
            str_新海密码 = global_Set.str_新海密码;

            str_实例名或端口号 = global_Set.str_实例名或端口号;
            
            int_新海通道_端口号 = global_Set.int_新海通道_端口号;



            // If the stored text does not convert to the enum, the exception is swallowed and
            // type_IP获取方式 keeps its previous value; the method returns true either way.
            try
            {
                this.type_IP获取方式 = (Type_IP获取方式)biz_Enum.GetType(typeof(Type_IP获取方式), global_Set.str_IP获取方式);

            }

            catch
            {
                // 对话框没有选择这个类型，则保存不会保存
            }
            return true;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="conMsg"></param>
        /// <returns></returns>
        public
        ConnectMsg Copy(ConnectMsg conMsg)
        {
            // The copy is built from the argument, not from this instance, and a null argument
            // throws NullReferenceException on the first field read. All eleven fields are
            // assigned.
            ConnectMsg conMsg_New = new ConnectMsg();

            conMsg_New.sServerName = conMsg.sServerName;

            conMsg_New.sLoginName = conMsg.sLoginName;

            conMsg_New.sPassword = conMsg.sPassword;

            conMsg_New.str_实例名或端口号 = conMsg.str_实例名或端口号;

            conMsg_New.str_新海密码 = conMsg.str_新海密码;

            conMsg_New.str_新海账号 = conMsg.str_新海账号;

            conMsg_New.sIniDataBase = conMsg.sIniDataBase;

            conMsg_New.int_新海通道_端口号 = conMsg.int_新海通道_端口号;

            conMsg_New.type_IP获取方式 = conMsg.type_IP获取方式;

            conMsg_New.int_连接数据库超时_秒 = conMsg.int_连接数据库超时_秒;

            conMsg_New.软件版本方案号 = conMsg.软件版本方案号;

            return conMsg_New;
        }

    }
}
