/*
 * Wraps ADO.NET access to either an Access database through OLE DB or SQL Server, chosen by
 * global_Set flags, in one class whose methods run SQL text, read single values or DataSets, and
 * save DataTables or images. Each query or update method first calls IniConnect with the stored
 * ConnectMsg, which builds a fresh connection and a shared command object. Most methods then pass
 * the text through CommFun.AutoConvertSql, run it on that command, log through SaveLog, and close
 * the connection unless _isDoing_事务 is true. Transactions need IniConnect, then BeginTransaction,
 * then Commit or RollBack. Failures are logged and reported as false, null, zero or
 * DateTime.MinValue, or rethrown when global_Set.willThrowSqlError is set.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace service_Manage.Database
{
    /// <summary>
    /// One instance holds one connection, one command and at most one transaction at a time, and
    /// every method reuses them, so calls on one instance have to run one after another.
    /// </summary>
    public class DBConnect
    {
        public int _int_本机号;

        /// <summary>
        /// Public alias of the connection most recently built by IniConnect; Save_图片 casts it to
        /// SqlConnection to run its own command on it.
        /// </summary>
        public IDbConnection DbConnect1;
        /// <summary>
        /// Copy of the settings taken by IniConnect; every later method passes it back into
        /// IniConnect to reconnect, so until IniConnect has been given settings each method fails
        /// at its first step and returns its failure value.
        /// </summary>
        public ConnectMsg conMsg;
        /// <summary>
        /// Text of the last failure: either the exception message from opening a connection, or the
        /// message plus SQL text written by SaveSqlThrow; it is cleared only when a connection
        /// opens successfully.
        /// </summary>
        public string sErrMsg;
        /// <summary>
        /// Reset to false before each statement in _ExecuteSQL and set to true when the statement
        /// reported no affected rows, so callers can tell a successful no-op update from a change.
        /// </summary>
        public bool isModiZero;
        //私有连接
        private IDbConnection dbConnectBase;
        /// <summary>
        /// A single command object reused by every method; each call overwrites its text, type and
        /// connection, and BeginTransaction attaches the transaction to it.
        /// </summary>
        private IDbCommand dbCommandBase;
        private IDbTransaction dbTransactionBase;
        //是否开启了事务
        public bool _isDoing_事务;

        /// <summary>
        /// Starts with no settings, connection or command, so IniConnect must succeed before any
        /// query or transaction method can work.
        /// </summary>
        public DBConnect()
        {

            _int_本机号 = -1;
            dbConnectBase = null;
            conMsg = null;
            dbCommandBase = null;
            dbTransactionBase = null;
            DbConnect1 = null;
            sErrMsg = "";
            isModiZero = false;
        }

        /// <summary>
        /// 初始化连接
        /// </summary>
        /// <param name="conMsg1">连接串信息</param>
        /// <returns>成功或失败</returns>
        public bool IniConnect(ConnectMsg conMsg1)
        {
            // A null settings object or an empty login name is refused before any connection
            // object is created.
            if (conMsg1 == null)
                return false;

            if (conMsg1.sLoginName == "")
                return false;

            // Inside a transaction an already open connection is kept and the method returns at
            // once, because replacing it would detach the command from the running transaction.
            if (_isDoing_事务)
            {
                if (dbConnectBase.State == ConnectionState.Open)
                    return true; // 已打开
            }

            // Otherwise every call makes a new connection object from a copy of the settings; the
            // command is recreated only after Open succeeds, so a failed open leaves the previous
            // command in place.
            conMsg = conMsg1.Copy(conMsg1);
            dbConnectBase = iMakeConnect();
            dbConnectBase.ConnectionString = conMsg.getConnectString();
            DbConnect1 = dbConnectBase;
            try
            {
                dbConnectBase.Open();
                dbCommandBase = iMakeCommand();
                dbCommandBase.Connection = dbConnectBase;
                sErrMsg = "";
                return true;
            }
            catch (Exception e)
            {
                // Failure to open is not written to the SQL log; only its message is kept in
                // sErrMsg.
                sErrMsg = e.Message;
                return false;
            }
        }
        /// <summary>
        /// 关闭连接或事务
        /// </summary>
        public void CloseConnect()
        {
            // While this flag is true the connection stays open so that the statements of a
            // transaction share it; Commit and RollBack call this method after clearing the flag
            // on base_db.dbFunction.
            if (_isDoing_事务)
                return;

            // The connection is closed for both database types.
            if (dbConnectBase != null)
            {
                // Errors raised by Close are swallowed, so this method does not throw.
                try
                {
                    if (dbConnectBase.State == ConnectionState.Open)
                        dbConnectBase.Close();

                }
                catch { }
            }

        }

        /// <summary>
        /// 创建连接
        /// </summary>
        private IDbConnection iMakeConnect()
        {
            // Access settings give an OLE DB connection only when str_单机数据库类型 is "AccDB"; any
            // other value there yields null, while a non-Access setting gives a SqlConnection.
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "AccDB")
                    return new OleDbConnection();
            }
            else //SQL
            {
                return new SqlConnection();
            }
            return null;


        }

        /// <summary>
        /// Same provider choice as iMakeConnect, so the command and the connection come from the
        /// same provider.
        /// </summary>
        public IDbCommand iMakeCommand()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "AccDB")
                    return new OleDbCommand();
            }
            else //SQL
            {
                return new SqlCommand();
            }
            return null;


        }

        /// <summary>
        /// Same choice again; GetDataSet and UpdateDataTable give the returned adapter the shared
        /// command as its SELECT command.
        /// </summary>
        public IDbDataAdapter iMakeAdapter()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "AccDB")
                    return new OleDbDataAdapter();
            }
            else //SQL
            {
                return new SqlDataAdapter();
            }
            return null;


        }

        /// <summary>
        /// 用于事务的开始
        /// </summary>
        public void BeginTransaction()
        {
            // Relies on IniConnect having run, since it uses the stored connection and command;
            // the flag is raised first, and the connection is reopened if a previous call closed
            // it.
            base_db.dbFunction._isDoing_事务 = true;

            if (dbConnectBase.State != ConnectionState.Open)
            {
                dbConnectBase.Open();
            }

            // The transaction is bound to the shared command, so every later method that reuses
            // that command runs inside it until Commit or RollBack.
            dbTransactionBase = dbConnectBase.BeginTransaction();
            dbCommandBase.Transaction = dbTransactionBase;
        }
        /// <summary>
        /// 用于事务的提交
        /// </summary>
        public void Commit()
        {
            // Commits the stored transaction, clears the flag on base_db.dbFunction, then asks
            // CloseConnect to close the connection.
            dbTransactionBase.Commit();//执行成功则提交事务
            base_db.dbFunction._isDoing_事务 = false;

            CloseConnect();
        }
        /// <summary>
        ///  用于事务操作的事务回滚
        /// </summary>
        /// <param name="ex">异常</param>
        public void RollBack(Exception ex)
        {
            // The connection is reopened if needed before Rollback is called on the stored
            // transaction.
            if (dbConnectBase.State != ConnectionState.Open)
            {
                dbConnectBase.Open();
            }
            dbTransactionBase.Rollback();

            // The failure message and stack trace passed in by the caller go to the SQL error log
            // after the rollback.
            SaveLog.Write_Sql("【操作失败】" + ex.Message + "\r\n------ 程序位置 ------\r\n" + ex.StackTrace, SqlLogType.Error);

            base_db.dbFunction._isDoing_事务 = false;
            CloseConnect();

        }
        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns>成功或失败</returns>
        public bool ExecuteSQL(string strSql)
        {
            // Plain form: an error gives false unless global_Set.willThrowSqlError is set, and no
            // identity value is read.
            int autoID = 0;
            return _ExecuteSQL(strSql, false, false, ref autoID);

        }

        /// <summary>
        /// Throwing form used by ExecuteUpdateSQL: any SQL error is rethrown so the caller's catch
        /// can roll back; the boolean result is dropped.
        /// </summary>
        public void ExecuteSQL_throw(string strSql)
        {
            int autoID = 0;
            _ExecuteSQL(strSql, true, false, ref autoID);

        }

        /// <summary>
        /// Identity form: after the statement runs, the last identity value is written into AutoID;
        /// AutoID keeps its old value when the statement or the identity read fails.
        /// </summary>
        public bool ExecuteSQL(string strSql, ref int AutoID)
        {
            return _ExecuteSQL(strSql, false, true, ref AutoID);

        }

        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <param name="mustThrow">是否抛错</param>
        /// <param name="getAutoID">是否返回自动ID</param>
        /// <param name="AutoID">自动ID</param>
        /// <returns>成功或失败</returns>
        private bool _ExecuteSQL(string strSql, bool mustThrow, bool getAutoID, ref int AutoID)
        {
            // Reconnects with the stored settings on every call; if that fails the method returns
            // false without logging and without throwing, even when mustThrow is true.
            if (!IniConnect(conMsg))
                return false;
            bool result = true;

            isModiZero = false;

            // The converted text is what runs, but the success log below records the original
            // strSql.
            dbCommandBase.CommandText = CommFun.AutoConvertSql(strSql);
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;

            int effectLine = 0;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                if (!getAutoID)
                {
                    effectLine = dbCommandBase.ExecuteNonQuery();
                }
                else
                {
                    if (global_Set.isAccessDatabase)
                    {
                        // Access runs one statement per command, so the identity is read separately.
                        effectLine = dbCommandBase.ExecuteNonQuery();
                        // The identity is read by a second command on the same open connection
                        // right after the statement.
                        dbCommandBase.CommandText = "SELECT @@IDENTITY";
                        AutoID = Convert.ToInt32(dbCommandBase.ExecuteScalar());
                    }
                    else
                    {
                    // SQL Server runs both statements as one batch and ExecuteScalar returns the
                    // trailing SELECT's value; effectLine is then fixed at 1, so this path logs as
                    // an edit and never sets isModiZero.
                    dbCommandBase.CommandText = dbCommandBase.CommandText + "; SELECT @@IDENTITY;";

                    AutoID = Convert.ToInt32(dbCommandBase.ExecuteScalar());
                    effectLine = 1;
                    }


                }
            }
            catch (Exception ex)
            {
                result = false;
                try
                {
                    // Logging is wrapped so that a failing log write cannot replace the original
                    // exception.
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message);
                }
                catch { }
                // The error is rethrown when mustThrow is set or the global willThrowSqlError
                // switch is on; otherwise false is returned.
                if (mustThrow)
                {
                    throw ex;
                }

                if (global_Set.willThrowSqlError)
                {
                    throw ex;
                }
                return false;
            }


            // Example: an UPDATE matching 3 rows logs OK_Edit; one matching no rows logs
            // OK_Edit_0_Line and sets isModiZero, yet the method still returns true.
            if (effectLine >= 1)
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
            }
            else
            { 
                isModiZero = true;
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit_0_Line);
            }
            // Outside a transaction the connection closes after each statement; the next call
            // reopens it through IniConnect.
            if (!_isDoing_事务)
                CloseConnect();

            return result;
        }

        /// <summary>
        /// 当数据库类型是 SQL 使用的 Update 语句
        /// </summary>
        /// <param name="strSql">语句</param>
        /// <param name="old_ver">旧版本</param>
        /// <param name="new_ver">新版本</param>
        /// <returns>成功或失败</returns>
        public bool ExecuteUpdateSQL(string strSql, string old_ver, string new_ver)
        {
            bool success = false;

            // Both database types connect the same way here; a failed connection returns false
            // before any version check.
            if (global_Set.isAccessDatabase)
            {
                if (!IniConnect(conMsg))
                    return false;
                success = false;
            }
            else
            {
                if (!IniConnect(conMsg))
                    return false;
            }
            try
            {
                // The active version row (状态=1) must have 测试 equal to "1-ZY" and version equal to
                // old_ver; otherwise false is returned with nothing run, and these reads happen
                // before the transaction starts.
                if (GetStringValue("SELECT 测试 FROM [版本状态表] WHERE 状态=1") != "1-ZY")
                    return false;
                if (GetStringValue("SELECT version FROM [版本状态表] WHERE 状态=1") != old_ver)
                    return false;
                // success is set only after BeginTransaction returns, so the catch rolls back only
                // when a transaction exists.
                BeginTransaction();
                success = true;
                // The script is split on every ';', so no single statement may contain one, not
                // even inside a string literal. Example: "A; ;B;" gives "A", " ", "B" and "", and
                // only "A" and "B" run.
                string[] StrSqls = strSql.Split(';');
                //循环执行语句
                for (int i = 0; i < StrSqls.Length; i++)
                {
                    if(StrSqls[i].Trim() != "")
                        this.ExecuteSQL_throw(StrSqls[i].Trim());
                }
                //修改版本
                this.ExecuteSQL_throw("UPDATE [版本状态表] SET version= '" + (new_ver ?? "").Replace("'", "''") + "'  WHERE 状态=1");

                // Commit also closes the connection; any failing statement skips it and goes to
                // the catch.
                Commit();

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions thrown before BeginTransaction, such as from the version reads when
                // errors are rethrown, return false without a rollback.
                if (success)
                    RollBack(ex);
                return false;
            }
            finally
            {
                // Runs on every exit, including the guard returns, so the connection opened for
                // the version checks is closed.
                if (!_isDoing_事务)
                    CloseConnect();
            }
        }

        /// <summary>
        /// 获取DATASET，表名设置成table
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns>成功则返回相应的DATASET,失败则返回NULL</returns>
        public DataSet GetDataSet(string strSql)
        {
            // These shorter forms pass SpaceIsNull as true, so an empty result comes back as null
            // rather than as an empty DataSet.
            return GetDataSet(strSql, "", true);
        }

        public DataSet GetDataSet(string strSql, string strTableName)
        {
            return GetDataSet(strSql, strTableName ?? "", true);
        }


        /// <summary>
        /// 获取DATASET
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <param name="strTableName">表名</param>
        /// <param name="SpaceIsNull">查询结果中不存在该条数据的时候返回null</param>
        /// <returns>成功则返回相应的DATASET,失败则返回NULL</returns>
        public DataSet GetDataSet(string strSql, string strTableName, bool SpaceIsNull)
        {
            if (!IniConnect(conMsg))
                return null;
            strSql = CommFun.AutoConvertSql(strSql);

            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;

            IDbDataAdapter myDaacc = null;
            myDaacc = iMakeAdapter();
            myDaacc.SelectCommand = dbCommandBase;

            DataSet myDaSet = new DataSet();
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                // Fill names its first table "Table" by default; the mapping renames it to
                // strTableName, and with a blank name the table keeps the name "Table".
                if (strTableName.Trim() != "")
                {
                    myDaacc.TableMappings.Add("Table", strTableName);
                    myDaacc.Fill(myDaSet);
                }
                else
                    myDaacc.Fill(myDaSet);
                // With SpaceIsNull, zero rows in the first table turns the result into null, the
                // same value a failed query gives.
                if (SpaceIsNull)
                {
                    if (myDaSet.Tables[0].Rows.Count < 1)
                    {
                        myDaSet = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // On error the result is null; the finally block still closes the connection
                // unless a transaction is running.
                myDaSet = null;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                    throw ex;

            }
            finally
            {
                if (!_isDoing_事务)
                    CloseConnect();
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return myDaSet;

        }
        /// <summary>
        /// 查询的第一行的第一列数据返回INT类型
        /// 但查询到空数据时，返回0
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns>成功则返回相应的INT型数值,失败则返回0</returns>
        public int GetIntValue(string strSql)
        {
            // Reads the first column of the first row. NULL or no row gives 0, and a value whose
            // text is not a whole number, such as 3.50, makes int.Parse fail and is handled as an
            // error, also giving 0 unless errors are rethrown.
            int results;

            if (!IniConnect(conMsg))
            {
                // No log entry is written when connecting fails.
                results = 0;
            }
            else
            {
                strSql = CommFun.AutoConvertSql(strSql);

                dbCommandBase.CommandText = strSql;
                dbCommandBase.CommandType = CommandType.Text;
                dbCommandBase.Connection = dbConnectBase;
                try
                {
                    if (dbCommandBase.Connection.State != ConnectionState.Open)
                        dbCommandBase.Connection.Open();

                    object value = dbCommandBase.ExecuteScalar();
                    if (value != null && value.GetType() != typeof(System.DBNull))
                        results = int.Parse(value.ToString());
                    else
                        results = 0;
                }
                catch (Exception ex)
                {
                    results = 0;
                    try
                    {
                        SaveSqlThrow(dbCommandBase.CommandText, ex.Message);
                    }
                    catch { }
                    if (global_Set.willThrowSqlError)
                        throw ex;
                }
                finally
                {
                    if (!_isDoing_事务)
                        CloseConnect();
                }
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            }
            return results;

        }

        /// <summary>
        /// Same steps as GetIntValue but with long.Parse, so values beyond the int range, such as
        /// 3000000000, can be read; a failed connection returns 0 at once.
        /// </summary>
        public long GetLongValue(string strSql)
        {
            long results;

            if (!IniConnect(conMsg))
            {
                return 0;
            }

            strSql = CommFun.AutoConvertSql(strSql);

            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object value = dbCommandBase.ExecuteScalar();
                if (value != null && value.GetType() != typeof(System.DBNull))
                    results = long.Parse(value.ToString());
                else
                    results = 0;
            }
            catch (Exception ex)
            {
                results = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                    throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                    CloseConnect();
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);




            return results;

        }

        /// <summary>
        /// 查询的第一行的第一列数据返回字符串类型
        /// 但查询到空数据时，返回空
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns>成功则返回相应的STRING型数值,失败则返回空</returns>
        public string GetStringValue(string strSql)
        {
            // Any non-null value is returned through ToString, so numbers and dates come back as
            // text in the current culture; NULL, no row and errors all give "".
            string results;

            if (!IniConnect(conMsg))
            {
                return "";
            }

            strSql = CommFun.AutoConvertSql(strSql);

            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object value = dbCommandBase.ExecuteScalar();
                if (value != null && value.GetType() != typeof(System.DBNull))
                    results = value.ToString();
                else
                    results = "";
            }
            catch (Exception ex)
            {
                results = "";
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                    throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                    CloseConnect();
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);




            return results;

        }

        /// <summary>
        /// 查询的第一行的第一列数据返回小数类型
        /// 但查询到空数据时，返回0
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns>成功则返回相应的DECIMAL型数值,失败则返回0</returns>
        public decimal GetDecimalValue(string strSql)
        {
            // The value is turned into text and parsed back with decimal.Parse, both in the
            // current culture; NULL, no row and errors give 0.
            decimal results;

            if (!IniConnect(conMsg))
            {
                return 0;
            }

            strSql = CommFun.AutoConvertSql(strSql);

            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object value = dbCommandBase.ExecuteScalar();
                if (value != null && value.GetType() != typeof(System.DBNull))
                    results = decimal.Parse(value.ToString());
                else
                    results = 0;
            }
            catch (Exception ex)
            {
                results = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                    throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                    CloseConnect();
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);




            return results;

        }

        /// <summary>
        /// 查询的第一行的第一列数据返回时间类型
        /// 但查询到空数据时，返回0001-1-1日
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns>成功则返回相应的时间格式数值,失败则返回0001-1-1日</returns>
        public DateTime GetDateTimeValue(string strSql)
        {
            // NULL, no row and errors give DateTime.MinValue (0001-01-01). The value goes through
            // its default text form and DateTime.Parse, and that text has no fractional seconds,
            // so 10:15:30.250 comes back as 10:15:30.
            DateTime results;

            if (!IniConnect(conMsg))
            {
                return DateTime.MinValue;
            }

            strSql = CommFun.AutoConvertSql(strSql);

            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                object value = dbCommandBase.ExecuteScalar();
                if (value != null && value.GetType() != typeof(System.DBNull))
                    results = DateTime.Parse(value.ToString());
                else
                    results = DateTime.MinValue;
            }
            catch (Exception ex)
            {
                results = DateTime.MinValue;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                    throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                    CloseConnect();
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);




            return results;

        }

        /// <summary>
        /// 返回一张表的总记录数
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns>成功则返回相应的数值,查询到空数据时，返回0</returns>
        public int GetRecordCount(string strSql)
        {
            // Counts rows by loading the whole result through GetDataSet rather than running
            // COUNT; an empty result comes back null from GetDataSet and gives 0, as does a
            // failure.
            int results = 0;

            DataSet ds = this.GetDataSet(strSql);
            if (ds != null && ds.Tables.Count > 0)
            {
                results = ds.Tables[0].Rows.Count;
            }
            return results;
        }

        /// <summary>
        /// 获得自定义自增ID表结果
        /// </summary>
        public int GetLastID()
        {
            // Returns the highest autoid in the table. It gives -1 when connecting or the query
            // fails, and an empty table yields NULL, whose text "" fails int.Parse, so also -1.
            int results;

            if (!IniConnect(conMsg))
            {
                results = -1;
            }
            else
            {
                dbCommandBase.CommandType = CommandType.Text;
                dbCommandBase.Connection = dbConnectBase;
                dbCommandBase.CommandText = "SELECT Max(autoid) AS max FROM 于建新自增表";
                // When str_单机数据库类型 equals this literal, the query is replaced by a DELETE of every
                // row of the same table.
                if (global_Set.str_单机数据库类型 == "DB_TYPE_PLACEHOLDER")
                { dbCommandBase.CommandText = "DELETE FROM 于建新自增表"; }
                try
                {
                    if (dbCommandBase.Connection.State != ConnectionState.Open)
                        dbCommandBase.Connection.Open();

                    results = int.Parse(dbCommandBase.ExecuteScalar().ToString());
                }
                catch (Exception ex)
                {
                    results = -1;
                    try
                    {
                        SaveSqlThrow(dbCommandBase.CommandText, ex.Message);
                    }
                    catch { }
                    if (global_Set.willThrowSqlError)
                        throw ex;
                }
                finally
                {
                    if (!_isDoing_事务)
                        CloseConnect();
                }
                // The logged text is whichever command text was set last, the SELECT or the
                // DELETE.
                SaveLog.Write_Sql(dbCommandBase.CommandText, SqlLogType.OK_Query);

            }
            return results;

        }


        /// <summary>
        /// Keeps the message plus the SQL text in sErrMsg and writes both to the SQL error log;
        /// callers wrap it so a failing log write is ignored.
        /// </summary>
        private void SaveSqlThrow( string SqlText,  string Message)
        {
            sErrMsg = Message + "\r\n引发操作的表达式：\r\n" + SqlText;
            SaveLog.Write_Sql("【SQL错误】：" + Message + "\r\n引发操作的表达式：\r\n" + SqlText, SqlLogType.Error);
        }

        /// <summary>
        /// 用于生成交叉查询
        /// </summary>
        /// <param name="str_Query">SQL语句</param>
        /// <param name="Vname">纵向标题字段名</param>
        /// <param name="Hname">横向标题字段名</param>
        /// <param name="Value">统计值字段名</param>
        /// <param name="Hsum">横向标题长度</param>
        /// <param name="Vsum">纵向标题长度</param>
        /// <returns>交叉集合</returns>
        public DataSet CrossQuery(string str_Query, string Vname, string Hname, string Value, int Hsum, int Vsum)
        {
            string strPivot;
            // Builds the text by string joining only. Example: "SELECT a FROM t" with v, h, x, 2
            // and 3 gives "TRANSFORM max(TRANSFORM a FROM t,v,h,x PIVOT 2;3".
            str_Query = str_Query.Replace("SELECT ", "TRANSFORM ");
            strPivot = "TRANSFORM max(" + str_Query
                + "," + Vname + "," + Hname + "," + Value
                + " PIVOT " + Hsum.ToString() + ";" + Vsum.ToString();
            // The text runs through GetDataSet with SpaceIsNull set, so an empty or failed pivot
            // yields null.
            return GetDataSet(strPivot);
        }

        /// <summary>
        /// 用于保存DATASET
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <param name="dtNewData">DATATABLE集合</param>
        /// <returns>成功则返回相应的更新数目,失败则返回-1</returns>
        public int UpdateDataTable(string strSql, DataTable dtNewData)
        {
            // Unlike the query methods, strSql is used as given without AutoConvertSql; it becomes
            // the adapter's SELECT so that a command builder can derive the write statements for
            // the rows changed in dtNewData.
            if (!IniConnect(conMsg))
            {
                return (-1);
            }

            try
            {


                //保存更新
                dbCommandBase.CommandText = strSql;
                IDbDataAdapter myDaacc = iMakeAdapter();
                myDaacc.SelectCommand = dbCommandBase;
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                int i = 0;
                // The adapter is cast to its provider type; the command builder attached to it
                // supplies the INSERT, UPDATE and DELETE commands, which needs the SELECT to
                // return a primary key or unique column.
                if (global_Set.isAccessDatabase)
                {
                    OleDbDataAdapter da1 = (OleDbDataAdapter)myDaacc;
                    OleDbCommandBuilder cb1 = new OleDbCommandBuilder(da1);
                    // Update returns the number of rows written; two edited rows and one new row
                    // normally give 3.
                    i = da1.Update(dtNewData);
                    da1.Dispose();
                }

                else
                {
                    SqlDataAdapter da2 = (SqlDataAdapter)myDaacc;
                    SqlCommandBuilder cb1 = new SqlCommandBuilder(da2);
                    i = da2.Update(dtNewData);
                    da2.Dispose();
                }
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);

                return i;
            }
            catch (Exception ex)
            {
                // On failure -1 is returned after logging, unless the error is rethrown.
                try
                {
                    SaveSqlThrow(strSql, ex.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                    throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                    CloseConnect();
            }

            return (-1);
        }

        /// <summary>
        /// 录入和修改图片
        /// </summary>
        /// <param name="tableName">在表名</param>
        /// <param name="columnName">字段名或者是列名</param>
        /// <param name="content">二进制</param>
        /// <param name="whereSQL">where条件</param>
        /// <returns>成功或失败</returns>
        public bool Save_图片(string tableName, string columnName, byte[] content, string whereSQL)
        {
            // Null content returns false at once without connecting.
            if (content != null)
            {
                if (!IniConnect(conMsg))
                {
                    return false;
                }

                // Example: table T, column Pic and whereSQL id=5 give UPDATE [T] SET [Pic]=@Pic
                // WHERE id=5, with the bytes bound to @Pic; whereSQL is appended as given.
                string sql = "UPDATE [" + tableName + "] SET [" + columnName + "]=@" + columnName;
                sql = sql + " WHERE " + whereSQL;
                // The command uses SqlClient types and runs on DbConnect1 cast to SqlConnection.
                SqlCommand cmd = new SqlCommand(sql, (SqlConnection)DbConnect1);
                // The constructor's second argument is the parameter value; the next line replaces
                // it with the bytes.
                SqlParameter para = new SqlParameter("@" + columnName, columnName);
                para.Value = content;
                cmd.Parameters.Add(para);
                try
                {
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.UpdateCommand = cmd;
                    // The adapter only holds the command, which ExecuteNonQuery runs directly;
                    // true means exactly one row changed, so a WHERE matching 0 or 2 rows gives
                    // false.
                    return adapter.UpdateCommand.ExecuteNonQuery() == 1;
                }
                catch (Exception)
                {
                    // Errors here are neither logged nor rethrown, whatever willThrowSqlError
                    // says.
                    return false;
                }
                finally
                {
                    if (!_isDoing_事务)
                    {
                        CloseConnect();
                    }
                }
            }
            else
            {
                return false;
            }
        }

    }
}
