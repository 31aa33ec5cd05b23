/*
 * Wraps a single ADO.NET connection and one reused command that every query and update method in
 * the class runs on. It picks OleDb or SqlClient objects from global_Set.isAccessDatabase. Each
 * public call first runs IniConnect with the stored ConnectMsg, which may look up the server
 * address through WebService_API, then builds and opens the connection. The call then rewrites the
 * SQL through SqlConvert, executes it on dbCommandBase, logs through SaveLog and calls
 * CloseConnect. BeginTransaction sets _isDoing_事务, which makes IniConnect keep the open
 * connection, stops CloseConnect and makes errors propagate until Commit or RollBack clears it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;
using System.Windows.Forms;
using System.Web.Security;
using Frame;

namespace Frame.Database
{
	public class DBConnect
	{
        /// <summary>
        /// IniConnect points this at the same object as dbConnectBase each time it builds a
        /// connection, so outside code sees the connection of the latest call.
        /// </summary>
        public IDbConnection DbConnect1; //让外界可以访问

        /// <summary>
        /// CommandText, Connection and Transaction on this one command are overwritten by every
        /// query method, so callers should not keep state on it between calls.
        /// </summary>
        public IDbCommand dbCommand1
        {
            get
            {
                return this.dbCommandBase;
            }
        }

        /// <summary>
        /// Holds the copy made by IniConnect; the query methods reconnect with it. Until IniConnect
        /// has been given non-null settings, IniConnect(null) fails and each query method returns
        /// its default value.
        /// </summary>
        public ConnectMsg conMsg;
        /// <summary>
        /// Holds the last error text. A successful open in IniConnect clears it, and SaveSqlThrow
        /// or a failed IP lookup sets it.
        /// </summary>
        public string sErrMsg = "";
        /// <summary>
        /// _ExecuteSQL sets this when a statement succeeded but reported zero affected rows and no
        /// identity was requested.
        /// </summary>
        public bool isModiZero = false;

        private IDbConnection dbConnectBase;
        private IDbCommand dbCommandBase = null;
        private IDbTransaction dbTransactionBase = null;


        /// <summary>
        /// While true, IniConnect reuses the open connection, CloseConnect does nothing, and every
        /// query method rethrows its exception.
        /// </summary>
        public bool _isDoing_事务 = false;

        /// <summary>
        /// Caches the resolved server address across calls, so the web service is only asked again
        /// when the cached value is not a valid IP or a refresh is forced.
        /// </summary>
        private string str_数据库服务器IP;

		public DBConnect()
		{
			DbConnect1 = null;
			dbConnectBase = null;
			conMsg = null;
            str_数据库服务器IP = "";
        }

        /// <summary>
        /// Uses the cached server IP when it is valid, with no forced refresh.
        /// </summary>
        public bool IniConnect(ConnectMsg conMsg1)
        {
            return this.IniConnect(conMsg1, false);
        }

        public bool IniConnect(ConnectMsg conMsg1, bool is_强制获取IP)
        {
            // Rejects null settings and an empty sLoginName before any state changes.
            if (conMsg1 == null) return false;

            if (conMsg1.sLoginName == "") return false;

            // The transaction belongs to the current connection, so building a new one here would
            // run later statements outside it.
            if (_isDoing_事务 && dbConnectBase.State == ConnectionState.Open)
            { return true; }

            // Keeps a private copy so the caller's object is not modified when sServerName is
            // overwritten below.
            conMsg = conMsg1.Copy(conMsg1);

            string s错误 = "";

            if (this.conMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号)
            {
                // On the first call str_数据库服务器IP is "", so IsIP is false and the lookup runs.
                // Later calls reuse the address unless is_强制获取IP is true.
                if (is_强制获取IP || MyString.IsIP(str_数据库服务器IP) == false)
                {
                    this.str_数据库服务器IP = WebService_API.MibeRix_GetIP(this.conMsg.str_新海账号, this.conMsg.str_新海密码, ref s错误);
                    // A lookup error returns before any connection is built, leaving the previous
                    // connection objects in place.
                    if (s错误 != "") { sErrMsg = s错误; return false; }
                }
                conMsg.sServerName = str_数据库服务器IP;
            }
            else if (this.conMsg.type_IP获取方式 == Type_IP获取方式.租用服务器)
            {
                if (is_强制获取IP || MyString.IsIP(str_数据库服务器IP) == false)
                {
                    this.str_数据库服务器IP = WebService_API.ServerRent_GetIP(this.conMsg.str_新海账号, this.conMsg.str_新海密码, ref s错误);
                    if (s错误 != "") { sErrMsg = s错误; return false; }
                }
                conMsg.sServerName = str_数据库服务器IP;
            }

            // A new connection object is created on every call outside a transaction, replacing
            // the previous reference.
            dbConnectBase = iMakeConnect();
            dbConnectBase.ConnectionString = conMsg.getConnectString();
            DbConnect1 = dbConnectBase;

            try
            {
                // Opening comes before the command is created, so a failed open leaves
                // dbCommandBase pointing at the earlier connection's command.
                dbConnectBase.Open();
                dbCommandBase = iMakeCommand();
                dbCommandBase.Connection = dbConnectBase;
                sErrMsg = "";
                // Publishes the connection string globally, but only after the open has succeeded.
                global_Set.ConnectString = conMsg.getConnectString();
                // Commands get a 300-second timeout.
                dbCommandBase.CommandTimeout = 300;
                return true;
            }
            catch (Exception ex)
            {
                sErrMsg = ex.Message;
                return false;
            }
        }

		public void CloseConnect()
		{
			// Inside a transaction the connection must stay open until Commit or RollBack, so this
			// returns immediately.
			if (_isDoing_事务) 
			{return;}
			else //执行
			{
				// For the server database (isAccessDatabase false) the connection is left open
				// here; only the Access connection is closed. Close errors are swallowed.
				if (global_Set.isAccessDatabase == false) return;
				try
				{
                    if (dbConnectBase.State == ConnectionState.Open) dbConnectBase.Close();

				}
				catch{}
			}
		}

	
		private IDbConnection iMakeConnect()
		{
            // For Access, only the "2000" type gets an OleDb object; any other str_单机数据库类型 value
            // yields null. The server database gets a SqlClient object, matching the SqlClient
            // connection string built for it. iMakeCommand and iMakeAdapter follow the same rule.
            if (global_Set.isAccessDatabase)
            { 
				if (global_Set.str_单机数据库类型 == "2000")
				{return new OleDbConnection();}
			}
			else
			{ return new SqlConnection(); }
			return null;
		}

        public IDbCommand iMakeCommand()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "2000")
                {
                    return new OleDbCommand();
                }
            }
            else
            { return new SqlCommand(); }
            return null;
        }

        public IDbDataAdapter iMakeAdapter()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "2000")
                {
                    return new OleDbDataAdapter();
                }
            }
            else
            { return new SqlDataAdapter(); }
            return null;
        }

		/// <summary>
		/// Relies on an earlier successful IniConnect for dbConnectBase and dbCommandBase. The flag
		/// is set first so that the IniConnect calls made by the query methods keep this
		/// connection.
		/// </summary>
		public void BeginTransaction()
		{
			_isDoing_事务 = true;

            if (dbConnectBase.State != ConnectionState.Open)
            { dbConnectBase.Open(); }

            dbTransactionBase = dbConnectBase.BeginTransaction();

            // Every query method executes on this shared command, so attaching the transaction
            // here enlists all of them.
            dbCommandBase.Transaction = dbTransactionBase;
        }

		//--------------------------------------------------
		//功能描述：	事务 提交数据
		//--------------------------------------------------
		public void Commit()
		{
            // If Commit throws, the flag stays true and the connection stays in transaction mode.
            dbTransactionBase.Commit();
			_isDoing_事务 = false;
			CloseConnect();
		}

		//--------------------------------------------------
		//功能描述：	事务 回滚数据
		//--------------------------------------------------
		public void RollBack(Exception ex)
		{
            // Rollback needs an open connection. Rollback errors of any type other than
            // OleDbException are logged, not rethrown.
            if (dbConnectBase.State != ConnectionState.Open) dbConnectBase.Open();
			try{
				dbTransactionBase.Rollback();
			}catch(Exception ex2){
                if (ex2 != null && ex2.GetType() != typeof(System.Data.OleDb.OleDbException))
				{
					SaveLog.Write_Sql(ex2.Message + "\r\n" + ex2.StackTrace, SqlLogType.Error);
				}
			}
			_isDoing_事务 = false;
            // Logs the caller's failure unless it is null or an OleDbException, then clears the
            // flag before closing.
            if(ex != null&&ex.GetType() != typeof(System.Data.OleDb.OleDbException))
            {
                SaveLog.Write_Sql(ex.Message + "\r\n" + ex.StackTrace, SqlLogType.Error);
            }
			CloseConnect();	
		}


		//--------------------------------------------------
		//功能描述：	执行 sql语句
		//--------------------------------------------------

		public bool ExecuteSQL(string strSql)
		{
			int AutoID = 0;
			// One dummy variable fills both ref slots because neither value is used by this
			// overload.
			return _ExecuteSQL(strSql, false, false, ref AutoID, ref AutoID);
        }

        public void ExecuteSQL_throw(string strSql)
        {
            int AutoID = 0;
            // mustThrow true makes any execution error propagate even outside a transaction;
            // ExecuteUpdateSQL depends on this to abort its batch.
            _ExecuteSQL(strSql, true, false, ref AutoID, ref AutoID);
        }

        public bool ExecuteSQL(string strSql, ref int AutoID)
        {
            int AutoID1 = 0;
            // The identity goes to AutoID; the second ref is a throwaway, so no row count is
            // returned.
            return _ExecuteSQL(strSql, false, true, ref AutoID, ref AutoID1);
        }

        public bool ExecuteSQL_GetRowCount(string strSql, ref int rowCount)
        {
            // Both refs alias rowCount. With getAutoID false only getRowCount is written, so
            // rowCount receives ExecuteNonQuery's result.
            return _ExecuteSQL(strSql, false, false, ref rowCount, ref rowCount);
        }

        /// <summary>
        /// Reconnects, converts the SQL, then runs it as a non-query or as a statement plus
        /// identity query. Failures are logged and then rethrown or reported as false.
        /// </summary>
        private bool _ExecuteSQL(string strSql, bool mustThrow, bool getAutoID, ref int AutoID, ref int getRowCount)
        {
            if (IniConnect(conMsg) == false)
            { return false; }

            int re = 0; bool bo = true;
            isModiZero = false;

            // The 多国语言 conversion applies only to the server database.
            strSql = SqlConvert.AutoConvertSql(strSql);
            if (global_Set.isAccessDatabase == false)
            {
                strSql = SqlConvert.AutoConvert_多国语言(strSql);
            }

            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {

                if (dbCommandBase.Connection.State != ConnectionState.Open)
                { dbCommandBase.Connection.Open(); }

                if (getAutoID == false)
                {
                    re = dbCommandBase.ExecuteNonQuery();
                    getRowCount = re;
                }
                else
                {
                    // For Access the statement and the identity query run as two commands; the
                    // scalar is cast directly to int.
                    if (global_Set.isAccessDatabase)
                    {
                        re = dbCommandBase.ExecuteNonQuery();
                        dbCommandBase.CommandText = @"select SCOPE_IDENTITY()";
                        AutoID = (int)dbCommandBase.ExecuteScalar();
                    }
                    else
                    {
                        // Appends the identity select to the same batch so that ExecuteScalar
                        // returns its value. Convert.ToInt32 accepts the numeric type the select
                        // yields; re stays 0 in this branch.
                        dbCommandBase.CommandText = dbCommandBase.CommandText + ";select @@IDENTITY";
                        AutoID = Convert.ToInt32(dbCommandBase.ExecuteScalar());
                    }
                }
            }

            catch (Exception ex)
            {
                bo = false;
                try
                {
                    // A logging failure is swallowed so that the original exception is the one
                    // rethrown.
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (mustThrow)
                {
                    throw ex;
                }

                // Without mustThrow, the global flag or a transaction, the error becomes a false
                // return; this path returns before CloseConnect.
                if (global_Set.willThrowSqlError || this._isDoing_事务)
                {
                    throw ex;
                }
                else
                { 
                    return false;
                }
            }

            // An identity insert always logs as an edit. For example, an UPDATE matching no rows
            // gives re = 0 and logs OK_Edit_0_Line with isModiZero set.
            if (re >= 1 || getAutoID)
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
            }
            else
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit_0_Line);
                isModiZero = true;
            }

            if (this._isDoing_事务 == false)
            {
                CloseConnect();
            }

            return bo;

        }

		//-----------------------------------------------
		//功能描述：		Update 更新固定格式
		//New date :		2012-09-30
		//-----------------------------------------------
        public bool ExecuteUpdateSQL(string strSql, string old_ver, string new_ver)
        {
            // Runs a ';'-separated upgrade script in one transaction, but only when the ver row
            // named DBCtrl has isdel 'Y' and sver equal to old_ver. On success it stores new_ver.
            if (IniConnect(conMsg) == false)
            { return false; }
            bool bPlay = false;
            try
            {
                string s;
                s = GetStringValue("select isdel from ver where sname='DBCtrl'", false);
                // Both checks run before BeginTransaction, so a mismatch returns false with
                // nothing changed.
                if (s != "Y") return false;
                s = GetStringValue("select sver from ver where sname='DBCtrl'", false);
                if (s != old_ver) return false;

                BeginTransaction(); bPlay = true;

                // The split is a plain character split, so the script must not contain ';' inside
                // string literals. Empty pieces, such as the one after a trailing ';', are
                // skipped.
                string[] sSqls = strSql.Split(new char[] { ';' });
                for (int i = 0; i < sSqls.Length; i++)
                {
                    if (sSqls[i].Trim() != ("")) ExecuteSQL_throw(sSqls[i].Trim());
                }
                // Single quotes in new_ver are doubled and null becomes "", so the literal stays
                // well formed.
                ExecuteSQL_throw("Update ver set sver = '" + (new_ver ?? "").Replace("'", "''") + "' where sname = 'DBCtrl'"); 
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                // bPlay shows whether a transaction was started, so a failed version check never
                // calls RollBack.
                if (bPlay)
                    RollBack(ex);
                return false;
            }
            finally 
            {
                if (_isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
        }


        public string SqlBulkCopy(string tableName_Old, string tableName_New)
        {
            string sql = "select * from " + tableName_Old;
            // Reads every row of the source table through base_db.dbFunction, not through this
            // instance.
            DataSet ds = base_db.dbFunction.GetDataSet(sql);
            if (ds == null) return "";
            SqlBulkCopy bulk = null;
            // Casts this instance's connection and current transaction to SqlClient types, so it
            // works only on the server database. KeepIdentity copies the source identity values
            // unchanged.
            bulk = new SqlBulkCopy((SqlConnection)this.dbConnectBase, SqlBulkCopyOptions.KeepIdentity, (SqlTransaction)this.dbTransactionBase);
            try
            {
                bulk.DestinationTableName = tableName_New;
                try
                {
                    bulk.WriteToServer(ds.Tables[0]);
                }
                catch (Exception ex)
                {
                    // Returns the error text instead of throwing; an empty string means success or
                    // no source data.
                    return ex.Message;
                }
            }
            finally
            {
                if (bulk != null)
                    bulk.Close();
            }
            return "";
        }


        //--------------------------------------------------
        //功能描述：	获取 数据集
        //这写是专门为了取回一个 dataset集
        //这个时候不需要关心表名，直接取得
        //--------------------------------------------------

        public DataSet GetDataSet(string strSql)
        {
            // With SpaceIsNull true, a query that returns no rows gives null, the same as a failed
            // query.
            return this.GetDataSet(strSql, "", true);
        }
        public DataSet GetDataSet(string strSql, string strTableName)
        {
            return this.GetDataSet(strSql, "", true);
        }
        public DataSet GetDataSet(string strSql, string strTableName, bool SpaceIsNull)
        {
            return _GetDataSet(strSql, strTableName, SpaceIsNull, false, true);
        }
        /// <summary>
        /// Passes mustThrow true, so errors propagate even outside a transaction.
        /// </summary>
        public DataSet GetDataSet_throw(string strSql)
        {
            return _GetDataSet(strSql, "", true, true, true);
        }
        public DataSet GetDataSet_NoSendMessage(string strSql)
        {
            // Also passes mustThrow true; the logging flag is false.
            return _GetDataSet(strSql, "", true, true, false);
        }

        private DataSet _GetDataSet(string strSql, string strTableName, bool SpaceIsNull, bool mustThrow, bool is发送错误日志)
        {
            if (this.IniConnect(this.conMsg) == false)
                return null;

            strSql = SqlConvert.AutoConvertSql(strSql);
            if (global_Set.isAccessDatabase == false)
            {
                strSql = SqlConvert.AutoConvert_多国语言(strSql);
            }
            this.dbCommandBase.CommandText = strSql;
            this.dbCommandBase.CommandType = CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;
            // A fresh adapter wraps the shared command for this call.
            IDbDataAdapter dbDataAdapter = this.iMakeAdapter();
            dbDataAdapter.SelectCommand = this.dbCommandBase;
            DataSet dataSet = new DataSet();
            try
            {
                if (this.dbCommandBase.Connection.State != ConnectionState.Open)
                    this.dbCommandBase.Connection.Open();
                if (strTableName.Trim() == "")
                {
                    dbDataAdapter.Fill(dataSet);
                }
                else
                {
                    dbDataAdapter.Fill(dataSet);
                }
                // Fill creates Tables[0] for a select. With SpaceIsNull true, zero rows are turned
                // into null.
                if (SpaceIsNull && dataSet.Tables[0].Rows.Count < 1)
                    dataSet = null;
            }
            catch (Exception ex)
            {
                // On a swallowed error the method returns null, after the finally block has run.
                dataSet = null;
                try
                {
                    this.SaveSqlThrow(this.dbCommandBase.CommandText, ex.Message, is发送错误日志);
                }
                catch {
                }
                if (mustThrow)
                {
                    throw ex;
                }
                if ((global_Set.willThrowSqlError || this._isDoing_事务))
                {
                    throw ex;
                }
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return dataSet;
        }

		//--------------------------------------------------
		//功能描述：	获取 字符串值
		//--------------------------------------------------
        public string GetStringValue(ConnectMsg conMsg1, string sql)
        {
            // Connects with the given settings, and IniConnect copies them into conMsg, so later
            // calls use them too. Unlike the other getters, this one applies no SqlConvert
            // rewriting.
            if (this.IniConnect(conMsg1) == false)
            { return ""; }

            this.dbCommandBase.CommandText = sql;
            this.dbCommandBase.CommandType = CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;
            try
            {
                if (this.dbCommandBase.Connection.State != ConnectionState.Open)
                { this.dbCommandBase.Connection.Open(); }
                object o = dbCommandBase.ExecuteScalar();
                if (o != null && o.GetType() != typeof(System.DBNull))
                {
                    // Returns here on a non-null value, so the final success log is only written
                    // for empty, DBNull or failed results.
                    return DataType.string_from_obj(o);
                }
            }
            catch (Exception ex)
            {
                try
                {
                    this.SaveSqlThrow(this.dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }
                if (global_Set.willThrowSqlError || this._isDoing_事务)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }
            SaveLog.Write_Sql(sql, SqlLogType.OK_Query);
            
            return "";
        }

        public int GetIntValue_ThrowException(string strSql)
        {
            return GetIntValue(strSql, true);
        }

        public int GetIntValue(string strSql)
        {
            return GetIntValue(strSql, false); 
        }

        /// <summary>
        /// Connection failure returns 0, or throws a plain Exception when is抛出异常 is true. The
        /// result comes from int.Parse of the scalar's text.
        /// </summary>
        int GetIntValue(string strSql, bool is抛出异常)
        {
            int num = 0;

            if (IniConnect(conMsg) == false)
            {
                if (is抛出异常)
                {
                    throw new Exception("不是Int类型!");
                }
                return num;
            }

            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open) dbCommandBase.Connection.Open();
                object o = dbCommandBase.ExecuteScalar();
                if (o != null && o.GetType() != typeof(System.DBNull))
                {
                    // A value whose text is not an integer, such as a decimal "12.5", makes Parse
                    // throw. That lands in the catch, giving 0 or a rethrow.
                    num = int.Parse(o.ToString());
                }
            }
            catch (Exception ex)
            {
                num = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                // Besides the global flag and the transaction, the caller's is抛出异常 also forces the
                // rethrow.
                if (global_Set.willThrowSqlError || this._isDoing_事务 || is抛出异常)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);

            return num;
        }


		//--------------------------------------------------
		//功能描述：	获取 数字值 如：算术
        //返回scalar第一行第一列
		//--------------------------------------------------
        public long GetLongValue(string strSql)
        {
            // Works like GetIntValue but parses into a long and has no forced-throw option; it
            // returns 0 on failure or a null result.
            long num = 0L;


            if (IniConnect(conMsg) == false)
            { return num; }



            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open) dbCommandBase.Connection.Open();
                object o = dbCommandBase.ExecuteScalar();
                if (o != null && o.GetType() != typeof(System.DBNull))
                {
                    num = long.Parse(o.ToString());
                }
            }
            catch (Exception ex)
            {
                num = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || this._isDoing_事务)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return num;
        }

        //--------------------------------------------------
        //返回scalar第一行第一列
        //--------------------------------------------------
        public string GetStringValue(string strSql, bool mustThrow = false)
		{
			// Returns the scalar's ToString(), or "" for null, DBNull or a swallowed error.
			string str;

            str = "";

            if (IniConnect(conMsg) == false)
            { return str; }


            strSql = SqlConvert.AutoConvertSql(strSql);
			dbCommandBase.CommandText = strSql;
			dbCommandBase.CommandType = CommandType.Text;
			dbCommandBase.Connection = dbConnectBase;

			try
			{
				if(dbCommandBase.Connection.State != ConnectionState.Open) dbCommandBase.Connection.Open();
				object o = dbCommandBase.ExecuteScalar();
				if(o != null && o.GetType()!= typeof(System.DBNull))
				{
					str = o.ToString();
				}
			}
			catch (Exception ex)
			{
				str = "";
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                // mustThrow is checked first, so it propagates the error even when neither the
                // global flag nor a transaction is set.
                if (mustThrow)
                {
                    throw ex;
                }

                if (global_Set.willThrowSqlError || this._isDoing_事务)
                {
                    throw ex;
                }
            }
			finally
			{
				if(!_isDoing_事务)
				{
					CloseConnect();
				}
			}
			SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
			return str;
		}
        //--------------------------------------------------
        //功能描述：	读取 decimal值
        //--------------------------------------------------
        public decimal GetDecimalValue(string strSql)
        {
            // Returns 0 for null, DBNull or a failed query.
            decimal num = 0;

            if (IniConnect(conMsg) == false)
            { return num; }

            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;

            try
            {
                    if (dbCommandBase.Connection.State != ConnectionState.Open) dbCommandBase.Connection.Open();

                    object obj = dbCommandBase.ExecuteScalar();

                    // This inner try swallows parse failures silently: an unparseable value gives
                    // 0 with no error log and no rethrow.
                    try
                    {
                        if (obj != null && obj.GetType() != typeof(System.DBNull))//如果不为空
                        {
                            num = decimal.Parse(obj.ToString());
                        }
                    }
                    catch 
                    {
                    }
            }
            catch (Exception ex)
            {
                num = 0;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || this._isDoing_事务)
                {
                    throw ex;
                }

                
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return num;
        }


        //--------------------------------------------------
        //功能描述：	读取 Date值
        //--------------------------------------------------
        public DateTime GetDateTimeValue(string strSql)
        {
            // DateTime.MinValue is the result for null, DBNull, failed connection or a swallowed
            // error.
            DateTime DT = DateTime.MinValue;

            if (IniConnect(conMsg) == false)
            { return DT; }

            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open) dbCommandBase.Connection.Open();
                object o = dbCommandBase.ExecuteScalar();
                if (o != null && o.GetType() != typeof(System.DBNull))//如果不为空
                {
                    // A direct cast, so the provider must return a DateTime; any other type throws
                    // into the catch.
                    DT = (DateTime)o;
                }
            }
            catch (Exception ex)
            {
                DT = DateTime.MinValue;

                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || this._isDoing_事务)
                {
                    throw ex;
                }

                
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            // Round-trips the value through the text format global_Set.getNowDate格式, so any part
            // the format omits is dropped. MinValue goes through the same path.
            return DateTime.Parse(DT.ToString(global_Set.getNowDate格式));
        }

		//--------------------------------------------------
		//功能描述：	获取dataset里的数据行数
		//--------------------------------------------------
		public int GetRecordCount(string strSql)
		{

            // Counts rows of the first table. Because GetDataSet maps zero rows and errors to
            // null, both give 0.
            int num = 0; 

			DataSet ds = this.GetDataSet(strSql);

			if(ds != null)
			{
				if(ds.Tables.Count > 0)
				{
					num = ds.Tables[0].Rows.Count;
				}
			}
			return num;
		}



		//--------------------------------------------------
		//功能描述：	获取当前执行Insert语句的自动编号字段最后生成的ID
		//--------------------------------------------------
		public int GetLastID()
		{

            // -1 is returned when the connection fails or when an error is swallowed.
            int num = -1; 

            if (IniConnect(conMsg) == false)
            { return num; }

            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            dbCommandBase.CommandText = @"select SCOPE_IDENTITY()";
			// For the "2000" Access type @@IDENTITY replaces SCOPE_IDENTITY.
			if(global_Set.str_单机数据库类型 == "2000")
			{	
				dbCommandBase.CommandText = @"select @@IDENTITY AS 'ID' ";
			}

			try
			{
				if(dbCommandBase.Connection.State != ConnectionState.Open) dbCommandBase.Connection.Open();

				// A direct unboxing cast, so the scalar must be a boxed int; other numeric types
				// throw into the catch.
				num = (int)dbCommandBase.ExecuteScalar();
			}
			catch(Exception ex)
			{
                num = -1;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (global_Set.willThrowSqlError || this._isDoing_事务)
                {
                    throw ex;
                }

                
			}
			finally
			{
				if(!_isDoing_事务)
				{
					CloseConnect();
				}
			}
			SaveLog.Write_Sql(dbCommandBase.CommandText, SqlLogType.OK_Query);
			return num;
		}


        /// <summary>
        /// sErrMsg takes the message with the SQL appended, and the same pair is written as an
        /// Error log.
        /// </summary>
        void SaveSqlThrow(string SqlText, string Message, bool is发送错误日志)
        {
            sErrMsg = Message + "\r\nSql:" + SqlText;
            SaveLog.Write_Sql("[错误:]" + Message + "\r\n[sql语句:]" + SqlText, SqlLogType.Error);
        }
        //--------------------------------------------------
        //功能描述：	交叉查询
        //--------------------------------------------------
        public DataSet CrossQuery(string str_Query,string Vname,string Hname,string Value,int Hsum,int Vsum)
        {
            // Double quotes are turned into single quotes before the text is run through
            // GetDataSet.
            str_Query = str_Query.Replace(@"""",@"'");
            string sSql = "" + str_Query + "" + Vname + "" + Hname + "" + Value + ""
                + Hsum.ToString() + "" + Vsum.ToString();
            return GetDataSet(sSql);
        }

        //--------------------------------------------------
        //功能描述：	修改数据集转方法
        // 参数: strSql，sql语句
        //       dtNewData，修改完成的表
        //--------------------------------------------------
        public int UpdateDataTable(string strSql, DataTable dtNewData)
        {
            // Returns -1 on connection failure and on a swallowed error; otherwise returns the
            // adapter's count of affected rows.
            if (IniConnect(conMsg) == false)
            { return -1; }

            try
            {
                // strSql is used as written, with no SqlConvert rewriting. The command builder
                // derives the insert, update and delete commands from this select.
                dbCommandBase.CommandText = strSql;
                IDbDataAdapter idbDataAdapter = iMakeAdapter();
                idbDataAdapter.SelectCommand = dbCommandBase;
                if (dbCommandBase.Connection.State != ConnectionState.Open) dbCommandBase.Connection.Open();
                int num = 0;
                if (global_Set.isAccessDatabase)
                {
                    // For the "2000" type only a message box is shown, and num stays 0.
                    if (global_Set.str_单机数据库类型 == "2000")
                    {
                        MessageBox.Show("这个功能目前不支持Access -- DBConnect.UpdataDataTable()");
                    }
                    else
                    {
                        OleDbDataAdapter oleDataAdapter = (OleDbDataAdapter)idbDataAdapter;
                        new OleDbCommandBuilder(oleDataAdapter);
                        num = oleDataAdapter.Update(dtNewData);
                        oleDataAdapter.Dispose();
                    }
                }
                else
                {
                    SqlDataAdapter dataAdapter = (SqlDataAdapter)idbDataAdapter;
                    // Creating the builder attaches it to the adapter, so Update can generate
                    // commands from each row's state in dtNewData.
                    new SqlCommandBuilder(dataAdapter);
                    num = dataAdapter.Update(dtNewData);
                    dataAdapter.Dispose();
                }
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
                return num;

            }
            catch (Exception ex)
            {
                try
                {
                    SaveSqlThrow(strSql, ex.Message, true);
                }
                catch { }
                if (global_Set.willThrowSqlError || this._isDoing_事务)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }
            return -1;
        }
	}
}
