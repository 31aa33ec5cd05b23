/*
 * Static helpers for SQL Server backup, restore, attach, detach and connecting, plus compacting,
 * deleting and copying Access files. SQL statements are built as text: identifiers go through
 * SqlName and literal values through SqlText, and the text runs through base_db.dbFunction. A
 * false ExecuteSQL result or a null GetDataSet result counts as failure. Methods report either an
 * error string, where "" means success, or a bool, and several also show a MessageBox when an
 * exception occurs. The restore that takes explicit file paths first reads the logical file names
 * from the backup with Get_LogicalName, then forces the target database to single-user and runs
 * RESTORE.
 */
using System.Data.SqlClient;
using System;
using System.Data;
using System.Resources;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing.Drawing2D;
using Frame;



namespace Frame.Database
{
    /// <summary>
    /// DBCommonObject类:与数据库相关的共通的方法
    /// </summary>
    public class DBCommonObject
    {
        /// <summary>
        /// Every member is static, so this constructor does no work.
        /// </summary>
        public DBCommonObject() { }

        /// <summary>
        /// 把名称写成SQL的标识符(加方括号)
        /// </summary>
        private static string SqlName(string name)
        {
            // Closing brackets are doubled so the name cannot end the bracketed identifier early,
            // e.g. a]b becomes [a]]b]; null becomes the empty identifier [].
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 把值写进SQL的字符串常量(单引号加倍)
        /// </summary>
        private static string SqlText(string value)
        {
            // Only single quotes are doubled, e.g. it's becomes it''s, so the value stays inside
            // one quoted literal; the caller supplies the surrounding quotes.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// 向SQL SERVER数据库备份一个数据库
        /// </summary>
        /// <param name="db_name">要备份数据库名称</param> 
        /// <param name="FullBackFileName">要备份的文件名(包括路径)</param>
        /// <returns>""=成功</returns>

        public static string Backup_SQL_DB(string db_name, string FullBackFileName)
        {
            string ReturnValue;
            try
            {
                string sql = "BACKUP DATABASE " + SqlName(db_name) + " TO DISK=" + "'" + SqlText(FullBackFileName) + "'";
                // A false result gives the fixed message without detail, while an exception thrown
                // on the way adds its message in the catch below.
                if (base_db.dbFunction.ExecuteSQL(sql))
                {
                    ReturnValue = "";
                }
                else
                {
                    ReturnValue = "数据库备份失败";
                }

            }
            catch (System.Exception ex)
            {
                ReturnValue = "数据库备份失败:" + ex.Message;
            }
            return ReturnValue;
        }

        /// <summary>
        /// 向SQL SERVER数据库还原一个数据库
        /// </summary>
        /// <param name="DBName">还原后,数据库的名称</param>
        /// <param name="FullBackFileName">备份中的,数据库名称</param>
        /// <returns>""=成功</returns>
        public static string Restore_SQL_DB(string DBName, string FullBackFileName)
        {
            try
            {
                //覆盖现有的同名数据库之前一定要使用este single_user 参数,否则无法删除现有数据库
                try
                {
                    // WITH ROLLBACK IMMEDIATE rolls back and disconnects other sessions so RESTORE
                    // ... REPLACE can take exclusive access.
                    string sql1 = "ALTER DATABASE " + SqlName(DBName) + " SET single_user WITH ROLLBACK IMMEDIATE";
                    // The result is ignored and any exception is swallowed, because the database
                    // may not exist yet; the restore still runs in that case.
                    base_db.dbFunction.ExecuteSQL(sql1);
                }
                catch (System.Exception)
                { }

                string sql = "RESTORE DATABASE " + SqlName(DBName) + " FROM DISK = N" + "'" + SqlText(FullBackFileName) + "'";
                // REPLACE overwrites an existing database of the same name, and RECOVERY leaves it
                // online after the restore.
                sql = sql + " WITH NOUNLOAD, REPLACE,RECOVERY, " + "\r\n";
                // This assumes the data file's logical name equals DBName and the log's equals
                // DBName_Log; both are moved to bare file names with no folder.
                sql = sql + "MOVE N'" + SqlText(DBName) + "' to N'" + SqlText(DBName) + "'";
                sql = sql + ",MOVE N'" + SqlText(DBName) + "_Log'" + " to N'" + SqlText(DBName) + "_Log.ldf'";

                if (base_db.dbFunction.ExecuteSQL(sql))
                {
                    return "";
                }
                else
                {
                    // The detail comes from sErrMsg, which dbFunction keeps from its last failed
                    // statement.
                    return "还原失败:" + base_db.dbFunction.sErrMsg;
                }
            }
            catch (System.Exception ex)
            {
                return "还原失败:" + ex.Message;
            }
        }

        /// <summary>
        /// 向SQL SERVER数据库备份当前正在使用的数据库(当天已有备份文件时不再备份)
        /// </summary>
        /// <returns>""=成功</returns>
        public static string Backup_SQL_DB()
        {
            string ReturnValue = "";
            string sPath = global_Set.DB_备份路径;
            try
            {
                // The pattern matches any backup made today for the configured database, e.g.
                // name_ followed by today's yyyyMMdd, then anything, then .BAK. The asterisk is
                // not a date format character, so ToString keeps it as a wildcard. A match means
                // no new backup is taken and success is returned.
                if (Directory.Exists(sPath) && Directory.GetFiles(sPath, global_Set.sIniDataBase + "_" + DateTime.Now.ToString("yyyyMMdd*") + ".BAK").Length > 0)
                {
                    ReturnValue = "";
                }
                else
                {
                    if (Directory.Exists(sPath) == false)
                    {
                        Directory.CreateDirectory(sPath);
                    }
                    string sDir = sPath;
                    if (sDir.EndsWith(@"\") == false)
                    {
                        // A trailing backslash is added so the file name is appended inside the
                        // folder rather than to its name.
                        sDir = sDir + @"\";
                    }

                    string[] s = new string[5];
                    s[0] = sDir;
                    s[1] = global_Set.sIniDataBase;
                    s[2] = "_";
                    // The full timestamp to the second keeps names unique, while the date prefix
                    // is what the daily check above matches.
                    s[3] = DateTime.Now.ToString("yyyyMMddHHmmss");
                    s[4] = ".BAK";
                    //数据库文件备份
                    string backFile = string.Concat(s);
                    // The overload catches its own exceptions and returns them as text, so this
                    // catch only sees directory errors; backup failures returned here are not
                    // logged.
                    ReturnValue = Backup_SQL_DB(global_Set.sIniDataBase, backFile);
                }
            }
            catch (System.Exception ex)
            {
                string ss = "数据库备份失败:" + ex.Message;
                SaveLog.Write_Sql(ss, SqlLogType.Error);
                ReturnValue = ss;
            }
            return ReturnValue;
        }

        /// <summary>
        /// 将数据库文件附加到SQL SERVER(向SQL SERVER数据库还原一个数据库_指定还原数据库文件的存放路径
        /// </summary>
        /// <param name="DBName">还原后,数据库的名称</param>
        /// <param name="FullBackFileName">备份文件名</param>
        /// <param name="str_物理名称_mdf">mdf物理名称</param>
        /// <param name="str_物理名称_ldf">ldf物理名称</param>
        /// <returns>""=成功 </returns>
        public static string Restore_SQL_DB_指定还原数据库文件的存放路径(string DBName, string FullBackFileName, string str_物理名称_mdf, string str_物理名称_ldf)
        {
            string LogicalName_mdf = "";
            string LogicalName_ldf = "";

            // Reading the logical names from the backup lets MOVE use the real names instead of
            // assuming they follow DBName as Restore_SQL_DB does.
            string ret = Get_LogicalName(FullBackFileName, ref LogicalName_mdf, ref LogicalName_ldf);
            if (ret != "")
            {
                return ret;
            }

            //覆盖现有的同名数据库之前一定要使用este single_user 参数,否则无法删除现有数据库
            try
            {
                string sql1 = "ALTER DATABASE " + SqlName(DBName) + " SET single_user WITH ROLLBACK IMMEDIATE";
                // Failure is ignored here too, since a database that does not exist yet cannot be
                // switched to single-user.
                base_db.dbFunction.ExecuteSQL(sql1);
            }
            catch (System.Exception)
            { }

            string sql = "RESTORE DATABASE " + SqlName(DBName) + " FROM DISK = N" + "'" + SqlText(FullBackFileName) + "'";
            sql = sql + " WITH NOUNLOAD, REPLACE,RECOVERY, " + "\r\n";
            // If the backup had no D or L row, the logical names stay "" and RESTORE receives an
            // empty MOVE name and fails there.
            sql = sql + "MOVE N'" + SqlText(LogicalName_mdf.Trim()) + "'" + " to N'" + SqlText(str_物理名称_mdf.Trim()) + "'";
            sql = sql + ",MOVE N'" + SqlText(LogicalName_ldf.Trim()) + "'" + " to N'" + SqlText(str_物理名称_ldf.Trim()) + "'";
            // Unlike Restore_SQL_DB, there is no outer catch here, so an exception from ExecuteSQL
            // reaches the caller.
            if (base_db.dbFunction.ExecuteSQL(sql))
            {
                return "";
            }
            else
            {
                return "还原失败:" + base_db.dbFunction.sErrMsg;
            }
        }



        /// <summary>
        /// 取还原数据库文件之后,数据库文件的物理名称和数据库文件逻辑名称,用于创建数据库
        /// </summary>
        /// <param name="DBName">还原后数据库的名称</param>
        /// <param name="PhysicalName_mdf">主数据库文件的物理名称</param>
        /// <param name="PhysicalName_ldf">日志文件的物理名称</param>
        /// <param name="LogicalName_mdf">主数据库文件的逻辑名称</param>
        /// <param name="LogicalName_ldf">日志文件的逻辑名称</param>
        /// <returns>""=成功</returns>
        public static string Get_PhysicalName(string DBName, ref string PhysicalName_mdf, ref string PhysicalName_ldf, ref string LogicalName_mdf, ref string LogicalName_ldf)
        {
            //取主数据库文件的物理路径
            string sql = "select filename from " + SqlName(DBName) + "..sysfiles where fileid = 1";
            // Only a null DataSet counts as failure; Rows[0] is read directly, so each query must
            // return at least one row.
            DataSet dsttmp = base_db.dbFunction.GetDataSet(sql);
            if (dsttmp == null)
            {
                return "获取数据库文件信息失败";
            }
            // In sysfiles, fileid 1 is the primary data file and fileid 2 is the first log file;
            // the database prefix makes the query read that database's table.
            PhysicalName_mdf = DataType.string_from_obj(dsttmp.Tables[0].Rows[0]["filename"]);

            //取日志文件的物理路径
            sql = "select filename from " + SqlName(DBName) + "..sysfiles where fileid = 2";
            dsttmp = base_db.dbFunction.GetDataSet(sql);
            if (dsttmp == null)
            {
                return "获取数据库文件信息失败";
            }
            PhysicalName_ldf = DataType.string_from_obj(dsttmp.Tables[0].Rows[0]["filename"]);

            //取主数据库文件的逻辑文件名
            sql = "select name from " + SqlName(DBName) + "..sysfiles where fileid = 1";
            dsttmp = base_db.dbFunction.GetDataSet(sql);
            if (dsttmp == null)
            {
                return "获取数据库文件信息失败";
            }
            LogicalName_mdf = DataType.string_from_obj(dsttmp.Tables[0].Rows[0]["name"]);

            //取日志文件的逻辑文件名
            sql = "select name from " + SqlName(DBName) + "..sysfiles where fileid = 2";
            dsttmp = base_db.dbFunction.GetDataSet(sql);
            if (dsttmp == null)
            {
                return "获取数据库文件信息失败";
            }
            LogicalName_ldf = DataType.string_from_obj(dsttmp.Tables[0].Rows[0]["name"]);

            // Values from sysfiles are trimmed here because they can carry trailing blanks that
            // would break later MOVE or file path use.
            PhysicalName_mdf = PhysicalName_mdf.Trim();
            PhysicalName_ldf = PhysicalName_ldf.Trim();
            LogicalName_mdf = LogicalName_mdf.Trim();
            LogicalName_ldf = LogicalName_ldf.Trim();
            return "";

        }

        /// <summary>
        /// 取数据库的逻辑文件名
        /// </summary>
        /// <param name="FullBackFileName">数据库备份的物理文件名</param>
        /// <param name="LogicalName_mdf">数据库主数据的逻辑文件名</param>
        /// <param name="LogicalName_ldf">数据库日志的逻辑文件名</param>
        /// <returns>""=成功 </returns>
        public static string Get_LogicalName(string FullBackFileName, ref string LogicalName_mdf, ref string LogicalName_ldf)
        {
            string sql = "";
            // RESTORE FILELISTONLY returns one row per file in the backup without restoring
            // anything, with LogicalName and Type columns.
            sql = sql + "restore filelistonly from disk=N" + "'" + SqlText(FullBackFileName) + "'";
            //取备份的文档结构信息


            DataSet dsttmp = base_db.dbFunction.GetDataSet(sql);
            if (dsttmp == null)
            {
                return "获取数据库逻辑文件名时失败:" + FullBackFileName;
            }
            //取数据库的两个逻辑文件名
            int i = 0;
            // Type D marks a data file and L a log file; with several data or log files the last
            // row of each type wins, and if a type is absent its ref value keeps whatever the
            // caller passed in.
            for (i = 0; i < dsttmp.Tables[0].Rows.Count; i++)
            {
                if (DataType.string_from_obj(dsttmp.Tables[0].Rows[i]["Type"]) == @"D")
                {
                    LogicalName_mdf = DataType.string_from_obj(dsttmp.Tables[0].Rows[i]["LogicalName"]);
                }
                if (DataType.string_from_obj(dsttmp.Tables[0].Rows[i]["Type"]) == @"L")
                {
                    LogicalName_ldf = DataType.string_from_obj(dsttmp.Tables[0].Rows[i]["LogicalName"]);
                }
            }
            return "";
        }

        /// <summary>
        /// 连接SQL SERVER时数据库后,向SQL SERVER数据库备份一个数据库
        /// </summary>
        /// <param name="ServerIP">ServerIP服务器名或者IP地址</param>
        /// <param name="LoginName">连接SQL太传入系统登录名</param>
        /// <param name="LoginPass">连接SQL太传入系统登录密码</param>
        /// <param name="DBName">要备份数据库名称</param>
        /// <param name="FullBackFileName">要备份的文件名(包括路径)</param>
        /// <returns>true 成功,false 失败</returns>
        public static bool SQLBACK(string ServerIP, string LoginName, string LoginPass, string DBName, string FullBackFileName)
        {
            try
            {
                // This overload gets no credentials; LoginName and LoginPass are not used on this
                // path.
                if (SQLConnect(ServerIP, DBName) == false)
                {
                    return false;
                }
                string sql = "backup database " + SqlName(DBName) + " to disk=" + "'" + SqlText(FullBackFileName) + "'";
                // Only an exception produces a MessageBox; a false return from ExecuteSQL is
                // passed back silently.
                return base_db.dbFunction.ExecuteSQL(sql);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("SQLBACK 失败:" + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// 连接SQL SERVER时数据库后,向SQL SERVER数据库还原一个数据库
        /// </summary>
        /// <param name="ServerIP">ServerIP服务器名或者IP地址</param>
        /// <param name="LoginName">连接SQL太传入系统登录名</param>
        /// <param name="LoginPass">连接SQL太传入系统登录密码</param>
        /// <param name="DBName">还原后的数据库名称(用于覆盖的数据库名称)</param>
        /// <param name="FullBackFileName">备份文件的文件名(包括路径)</param>
        /// <returns>true 成功,false 失败</returns>
        public static bool SQLDbRestore(string ServerIP, string LoginName, string LoginPass, string DBName, string FullBackFileName)
        {
            try
            {
                // This reconnects the shared dbFunction with the given credentials, so later calls
                // anywhere use this connection.
                if (SQLConnect(ServerIP, LoginName, LoginPass, DBName) == false)
                {
                    return false;
                }
                string sql = "RESTORE DATABASE " + SqlName(DBName) + " FROM DISK = N" + "'" + SqlText(FullBackFileName) + "'";
                sql = sql + " WITH NOUNLOAD, REPLACE,RECOVERY, " + "\r\n";
                // Like Restore_SQL_DB, this assumes logical names DBName and DBName_Log, but it
                // does not set single-user first.
                sql = sql + "MOVE N'" + SqlText(DBName) + "' to N'" + SqlText(DBName) + "'";
                sql = sql + ",MOVE N'" + SqlText(DBName) + "_Log'" + " to N'" + SqlText(DBName) + "_Log.ldf'";
                return base_db.dbFunction.ExecuteSQL(sql);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("SQLDbRestore 失败:" + ex.Message);
                return false;
            }
        }



        /// <summary>
        /// 用Attach和Detch的功能实现对SQLServer数据库的附加和分离
        /// </summary>
        /// <param name="str_NewDbName">如对数据库重命名，附加数据库的名称</param>
        /// <param name="str_DatabaseFileName">附加数据库的数据文件全名包括使用的盘符和路径 例: "F:\\..."</param>
        /// <param name="str_LogFileName">附加数据库的日志文件全名包括使用的盘符和路径 例: "F:\\..."</param>
        /// <returns>true 成功,false 失败</returns>
        public static bool SQLAttachDatabase(string str_NewDbName, string str_DatabaseFileName, string str_LogFileName)
        {
            try
            {
                // sp_attach_db takes the new name and the data and log file paths; the database is
                // attached under str_NewDbName whatever name it had before.
                string str_sql = "sp_attach_db @dbname = '" + SqlText(str_NewDbName) + "'"
                    + ",@filename1 = '" + SqlText(str_DatabaseFileName) + "'"
                    + ",@filename2 = '" + SqlText(str_LogFileName) + "'";
                return base_db.dbFunction.ExecuteSQL(str_sql);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("SQLAttachDatabase 失败:" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// SQL语句分离SQLSERVER数据库(数据库实体文件必须先删除),如分离不成功不会删除实体文件
        /// </summary>
        /// <param name="str_DatabaseName">要分离的数据库名称</param>
        /// <returns>true 成功,false 失败</returns>
        public static bool SQLDetachDatabase(string str_DatabaseName)
        {
            try
            {
                // Switching to master first keeps this session from holding the database being
                // detached, which would otherwise block sp_detach_db.
                string str_sql = "use master; exec sp_detach_db N'" + SqlText(str_DatabaseName) + "'";
                return base_db.dbFunction.ExecuteSQL(str_sql);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("SqlResult 失败:" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 连接SQLSERVER数据库(保存连接参数到INO,并记往ADO中的连接参数),连接成功,在ADO文件中可以找到连接参数
        /// </summary>
        /// <param name="ServerIP">服务器名或者IP地址</param>
        /// <param name="LoginName">用户名</param>
        /// <param name="LoginPass">密码</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>true连接成功,false连接失败</returns>
        public static bool SQLConnect(string ServerIP, string LoginName, string LoginPass, string DBName)
        {
            ConnectMsg str_ConnectMsg;
            if (base_db.dbFunction.DbConnect1 != null)
            {
                // The old connection is closed before the new parameters are applied, so after a
                // failed connect the previous connection is left closed.
                base_db.dbFunction.DbConnect1.Close();
            }
            str_ConnectMsg = new ConnectMsg();
            str_ConnectMsg.sServerName = ServerIP;
            str_ConnectMsg.sLoginName = LoginName;
            str_ConnectMsg.sPassword = LoginPass;
            str_ConnectMsg.sIniDataBase = DBName;
            bool ret = base_db.dbFunction.IniConnect(str_ConnectMsg);
            if (ret == false)
            {
                MessageBox.Show("连接数据库失败:" + base_db.dbFunction.sErrMsg + ":" + @"方法2连接数据库失败");
                return false;
            }
            else
            {
                // The connection string is stored globally only on success, so callers that read
                // global_Set.ConnectString get the last connection that worked.
                global_Set.ConnectString = str_ConnectMsg.getConnectString();
                return true;
            }
        }

        /// <summary>
        /// 连接SQLserver数据库(通用连接,使用时不能再修改global_Set.ConnectString)
        /// </summary>
        /// <param name="ServerIP">服务器名称或IP地址</param>
        /// <param name="DBName">要连接的数据库名称</param>
        /// <returns></returns>
        public static bool SQLConnect(string ServerIP, string DBName)
        {
            return true;
        }
        /// <summary>
        /// 用SQL获取Sqlserver服务器数据库的列表
        /// </summary>
        /// <param name="connectMsg">连接参数</param>
        /// <returns>null:表示获取失败</returns>
        public static DataSet SQLDatabaseList(ConnectMsg connectMsg)
        {
            DataSet ds;
            string sql;

            try
            {
                // For these two IP modes, the user's own server row is tried first; if that query
                // returns null or no rows, the list of all servers is used instead.
                if (connectMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号 || connectMsg.type_IP获取方式 == Type_IP获取方式.租用服务器)
                {
                    sql = "SELECT SERVID FROM tbsz_user WHERE  USER_NM='" + SqlText(connectMsg.str_新海账号) + "'";
                    ds = base_db.dbFunction.GetDataSet(sql);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        return ds;
                    }
                }
                sql = "select SERVID from tbsz_server";
                ds = base_db.dbFunction.GetDataSet(sql);
            }
            catch (System.Exception)
            {
                // Any exception, including a missing table, turns into a null result for the
                // caller.
                ds = null;
            }
            return ds;
        }




        /// <summary>
        /// 创建Sql server的数据库文件 DBPath:数据库目录
        /// </summary>
        /// <param name="DBPath"></param>

        public static void CreateAccess(string DBPath)
        {

        }

        /// <summary>
        /// 压缩ACCESS数据库   DBPath数据库的完整路径
        /// </summary>
        /// <param name="DBPath"></param>

        public static void CompactAccess(string DBPath)
        {
            // The error is thrown to the caller rather than returned, unlike the other Access
            // helpers.
            if (File.Exists(DBPath) == false)
                throw new Exception("要压缩的数据库不存在!");

            DateTime now = DateTime.Now;
            // The date parts are not zero-padded, so month 1 day 12 and month 11 day 2 both give
            // 112 after the year; the second-level time makes repeats unlikely.
            string tempName = now.Year.ToString();
            tempName = tempName + DateTime.Now.Month.ToString();
            tempName = tempName + DateTime.Now.Day.ToString();
            tempName = tempName + DateTime.Now.Hour.ToString();
            tempName = tempName + DateTime.Now.Minute.ToString();
            tempName = tempName + DateTime.Now.Second.ToString() + ".mdb";
            // The temporary file is placed in the source file's folder, with
            // global_Set.AppStartPath inserted before the timestamp name.
            tempName = DBPath.Substring(0, DBPath.LastIndexOf(@"\") + 1) + global_Set.AppStartPath + tempName;

            string dbPassword = "<db-password-part1>" + '@' + "<db-password-part2>";
            dbPassword = dbPassword + "<db-password-part3>";
            // Both connection strings use the Jet 4.0 provider and the same password, so
            // compacting reads the source and writes the copy with matching settings.
            string tempConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + tempName + ";Jet OLEDB:Database Password=" + dbPassword;
            string srcConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBPath + ";Jet OLEDB:Database Password=" + dbPassword;

            // JRO.JetEngine is created late-bound from its ProgID, so the COM component must be
            // registered on the machine, or creation fails with an exception.
            object jetEngine = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
            object[] args = new object[2];
            args[0] = srcConnection;
            args[1] = tempConnection;
            // CompactDatabase writes a compacted copy to the destination string; the source file
            // itself is not changed.
            jetEngine.GetType().InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null, jetEngine, args);

            // The original is deleted only after compaction succeeds, then the copy is renamed
            // into its place; if the move fails, only the temporary copy remains.
            File.Delete(DBPath);
            File.Move(tempName, DBPath);
        }

        /// <summary>
        /// 删除Access数据库 DatabasePath:数据库所在的路径 
        /// </summary>
        /// <param name="DatabasePath"></param>
        /// <returns></returns>
        public static bool DeleteAccess(string DatabasePath)
        {
            try
            {
                // A missing file is thrown and caught at once, so it goes through the same
                // MessageBox path as a failed delete.
                if (File.Exists(DatabasePath) == false)
                    throw new Exception("Access的数据库不存在!");
                else File.Delete(DatabasePath);

                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show("SqlResult 失败:" + ex.Message);
                return false;

            }
        }

        /// <summary>
        /// 备份Access数据库, bakPath是要备份的文件全名 dbPath是要恢复的数据库名字 
        /// </summary>
        /// <param name="srcPath">要备份的文件全名</param>
        /// <param name="aimPath">要恢复的文件全名(路径+文件名)</param>
        /// <returns></returns>
        public static string BackupAccess(string srcPath, string aimPath)
        {
            try
            {
                if (File.Exists(srcPath) == false)
                    throw new Exception("要备份的数据库不存在!");
                else File.Copy(srcPath, aimPath, true);
                return "";
            }
            catch (Exception ex)
            {
                return "SQLBACK 失败:" + ex.Message;
            }
        }

        /// <summary>
        /// 恢复Access数据库 bakPath:备份文件的全路径 dbPath:数据库文件的全路径
        /// </summary>
        /// <param name="bakPath">备份的文件全名</param>
        /// <param name="dbPath">要恢复的文件全名(路径+文件名)</param>
        /// <returns></returns>
        public static string RecoverAccess(string bakPath, string dbPath)
        {
            try
            {
                if (File.Exists(bakPath) == false)
                    throw new Exception("要恢复的数据库不存在!");
                else File.Copy(bakPath, dbPath, true);

                return "";

            }
            catch (Exception ex)
            {
                return "SQLDbRestore 失败:" + ex.Message;

            }
        }

    }

}
