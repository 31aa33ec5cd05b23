using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Runs SQL whose values go in as "?" parameters, on base_db's shared connection and inside its
    /// open transaction when there is one. Failures behave as in DBConnect: false or null comes
    /// back, and the error is thrown inside a transaction or when global_Set.willThrowSqlError is set.
    /// </summary>
    public static class db_Command
    {
        public static bool Execute(string sql, params object[] values)
        {
            int autoID = 0;
            return Run(sql, values, false, ref autoID);
        }

        /// <summary>
        /// As DBConnect.GetDataSet: a result without rows comes back as null.
        /// </summary>
        public static DataSet Select(string sql, params object[] values)
        {
            return Fill(sql, values, true);
        }

        /// <summary>
        /// As DBConnect.GetDataSet(sql, table, false): a result without rows comes back as an
        /// empty table; only a failure gives null.
        /// </summary>
        public static DataSet Select_KeepEmpty(string sql, params object[] values)
        {
            return Fill(sql, values, false);
        }

        private static DataSet Fill(string sql, object[] values, bool spaceIsNull)
        {
            DBConnect db = base_db.dbFunction;
            IDbCommand cmd = MakeCommand(db, sql, values);
            if (cmd == null)
                return null;
            IDbDataAdapter adp = db.iMakeAdapter();
            adp.SelectCommand = cmd;
            DataSet ds = new DataSet();
            try
            {
                adp.Fill(ds);
            }
            catch (Exception ex)
            {
                Fail(db, cmd, ex);
                return null;
            }
            finally
            {
                if (!db._isDoing_事务)
                    db.CloseConnect();
            }
            if (spaceIsNull && (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1))
                return null;
            return ds;
        }

        public static bool Insert(string table, string[] fields, object[] values)
        {
            int autoID = 0;
            return Run(InsertSql(table, fields), values, false, ref autoID);
        }

        public static bool Insert(string table, string[] fields, object[] values, ref int autoID)
        {
            return Run(InsertSql(table, fields), values, true, ref autoID);
        }

        /// <summary>
        /// where holds "?" markers for whereValues, e.g. "分类ID=?".
        /// </summary>
        public static bool Update(string table, string[] fields, object[] values, string where, params object[] whereValues)
        {
            string sql = "UPDATE " + table + " SET " + string.Join("=?,", fields) + "=? WHERE " + where;
            object[] all = new object[values.Length + whereValues.Length];
            values.CopyTo(all, 0);
            whereValues.CopyTo(all, values.Length);
            int autoID = 0;
            return Run(sql, all, false, ref autoID);
        }

        /// <summary>
        /// Writes only the comma-separated fields of fieldList, read from obj's properties of the
        /// same names; a name that obj lacks fails the whole update.
        /// </summary>
        public static bool Update(string table, object obj, string fieldList, string where, params object[] whereValues)
        {
            string[] fields = fieldList.Split(',');
            object[] values = new object[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = fields[i].Trim();
                var prop = obj.GetType().GetProperty(fields[i]);
                if (prop == null)
                    return false;
                values[i] = prop.GetValue(obj, null);
            }
            return Update(table, fields, values, where, whereValues);
        }

        /// <summary>
        /// Deletes the row whose keyField is idOrCond or, when idOrCond is no number, the rows that
        /// it selects as a condition.
        /// </summary>
        public static bool DeleteByIDOrCond(string table, string keyField, string idOrCond)
        {
            int id;
            if (!int.TryParse(idOrCond, out id))
                return base_db.dbFunction.ExecuteSQL("DELETE FROM " + table + SqlCond.Where(idOrCond));
            return Execute("DELETE FROM " + table + " WHERE " + keyField + "=?", id);
        }

        /// <summary>
        /// The next free code under the parent of a tree table (columns 分类编号, 上级ID).
        /// </summary>
        public static string Next子编号(string table, int parentID, string prefix)
        {
            return Next子编号(Select("SELECT 分类编号 FROM " + table + " WHERE 上级ID=?", parentID), prefix);
        }

        /// <summary>
        /// Tree codes take two digits per level ("01", "0101"). From the codes already used under
        /// one parent (column 0 of ds), gives prefix + the next number, or "-1" once 99 is used.
        /// </summary>
        public static string Next子编号(DataSet ds, string prefix)
        {
            int max = 0;
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string code = dr[0].ToString();
                    int n;
                    if (code.Length == prefix.Length + 2 && code.StartsWith(prefix) && int.TryParse(code.Substring(prefix.Length), out n) && n > max)
                        max = n;
                }
            }
            if (max >= 99)
                return "-1";
            return prefix + (max + 1).ToString("00");
        }

        private static string InsertSql(string table, string[] fields)
        {
            string[] marks = new string[fields.Length];
            for (int i = 0; i < marks.Length; i++)
                marks[i] = "?";
            return "INSERT INTO " + table + " (" + string.Join(",", fields) + ") VALUES (" + string.Join(",", marks) + ")";
        }

        private static bool Run(string sql, object[] values, bool getAutoID, ref int autoID)
        {
            DBConnect db = base_db.dbFunction;
            IDbCommand cmd = MakeCommand(db, sql, values);
            if (cmd == null)
                return false;
            try
            {
                int rows = cmd.ExecuteNonQuery();
                db.isModiZero = rows < 1;
                if (getAutoID)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "select @@IDENTITY";
                    autoID = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                Fail(db, cmd, ex);
                return false;
            }
            finally
            {
                if (!db._isDoing_事务)
                    db.CloseConnect();
            }
            SaveLog.Write_Sql(sql, SqlLogType.OK_Edit);
            return true;
        }

        private static IDbCommand MakeCommand(DBConnect db, string sql, object[] values)
        {
            if (!db.IniConnect(db.conMsg))
                return null;
            IDbCommand cmd = db.iMakeCommand();
            cmd.Connection = db.DbConnect1;
            // The shared command carries the open transaction, if any.
            if (db._isDoing_事务 && db.dbCommand1 != null)
                cmd.Transaction = db.dbCommand1.Transaction;
            // OleDb binds "?" markers by position; SqlClient knows only named ones (@p0, @p1...).
            cmd.CommandText = SqlConvert.AutoConvertSql(cmd is System.Data.OleDb.OleDbCommand ? sql : NameMarkers(sql));
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = 300;
            for (int i = 0; i < values.Length; i++)
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = ToDbValue(values[i]);
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>
        /// Turns each "?" marker outside a quoted literal into @p0, @p1... in order.
        /// </summary>
        private static string NameMarkers(string sql)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool inText = false;
            int n = 0;
            foreach (char c in sql)
            {
                if (c == '\'')
                    inText = !inText;
                if (c == '?' && !inText)
                    sb.Append("@p").Append(n++);
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The o_ classes mark "no value" with null, DateTime.MinValue or int.MinValue; these go in
        /// as NULL, as SqlBuilder writes them.
        /// </summary>
        private static object ToDbValue(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is DateTime && (DateTime)value < new DateTime(1753, 1, 1))
                return DBNull.Value;
            if (value is int && (int)value == int.MinValue)
                return DBNull.Value;
            return value;
        }

        private static void Fail(DBConnect db, IDbCommand cmd, Exception ex)
        {
            db.sErrMsg = ex.Message + "\r\nSql:" + cmd.CommandText;
            SaveLog.Write_Sql("[错误:]" + ex.Message + "\r\n[sql语句:]" + cmd.CommandText, SqlLogType.Error);
            if (global_Set.willThrowSqlError || db._isDoing_事务)
                throw ex;
        }
    }
}
