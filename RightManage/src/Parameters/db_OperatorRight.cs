/*
 * Reads and writes the OperatorRight table, whose rows pair an operator ID with a right ID and a
 * right value. Each method builds its SQL text, either through SqlBuilder or by joining strings,
 * and passes it to dbFunction, returning its bool or DataSet. The only state is the fixed table
 * name; OperatorHaveBizRight also reads the current operator from global_Set.sNowOperatorID. The
 * delete methods return false before building any SQL when an ID does not parse as a whole number.
 */
using System;
using System.Linq;
using Frame;
using Frame.Database;
using System.Data;

namespace Parameters
{
    //操作员权限信息表
    public class db_OperatorRight : base_db
    {
        private readonly string tableName = "OperatorRight";

        /// <summary>
        /// 构造函数
        /// </summary>
        public db_OperatorRight() : base() { }

        //插入
        public bool Insert(o_OperatorRight obj1)
        {
            SqlBuilder sqb = new SqlBuilder();

            sqb.SetTableName(tableName);

            sqb.AddField("操作员ID", obj1.操作员ID);
            sqb.AddField("权限ID", obj1.权限ID);
            sqb.AddField("权限值", obj1.权限值);

            string strSQL = sqb.GetSql_Insert();

            return dbFunction.ExecuteSQL(strSQL);
        }

        //修改
        public bool Update(o_OperatorRight obj1)
        {
            SqlBuilder sqb = new SqlBuilder();
            string strSQL = "";
            sqb.SetTableName(tableName);
            sqb.AddField("操作员ID", obj1.操作员ID);
            sqb.AddField("权限ID", obj1.权限ID);
            sqb.AddField("权限值", obj1.权限值);
            sqb.SetUpdateWhere("权限ID", obj1.权限ID);
            // The operator condition is appended to the builder's update text, so only this
            // operator's row for the given right ID is changed.
            strSQL = sqb.GetSql_Update() + " and 操作员ID = " + obj1.操作员ID.ToString();
            return dbFunction.ExecuteSQL(strSQL);
        }

        //删除
        public bool Delete(string strOperatorID)
        {
            long lOperatorID;
            // A non-numeric ID returns false without reaching the database.
            if (!long.TryParse(strOperatorID, out lOperatorID))
                return false;

            string query = "";		//要执行的SQL

            query = query + "delete from " + tableName;
            query = query + " where 操作员ID = " + strOperatorID;

            return dbFunction.ExecuteSQL(query);

        }
        //根据操作员ID和权限ID删除
        public bool Delete(string strOperatorID, string strRightID)
        {
            long lOperatorID;
            long lRightID;
            if (!long.TryParse(strOperatorID, out lOperatorID) || !long.TryParse(strRightID, out lRightID))
                return false;

            string query = "";		//要执行的SQL

            query = query + "delete from " + tableName;
            query = query + " where 操作员ID = " + strOperatorID + " and 权限ID = " + strRightID;

            bool ok = dbFunction.ExecuteSQL(query);
            // Reports failure whenever dbFunction.isModiZero is set after the statement, even if
            // ExecuteSQL itself returned true.
            if (dbFunction.isModiZero)
                return false;
            return ok;

        }


        //查询出所有的信息
        public DataSet SelectAll()
        {
            string query = "";		//要执行的SQL

            query = query + "select * from ";
            query = query + tableName;
            query = query + " order by 操作员ID" ;
            
            return dbFunction.GetDataSet(query);
        }
        //判断当前操作员是否拥有业务范围内的权限
        public bool OperatorHaveBizRight(string sRightText)
        {
            // Only right IDs from 6100 to 6200 count as business-range rights, and the two
            // bracketed placeholders are filled in below.
            string sSql = "select * from " + this.tableName
                + " where (权限ID between 6100 and 6200)"
                + " and 权限值 = '[权限值]'"
                + " and 操作员ID =[操作员ID]";

            sSql = sSql.Replace("[操作员ID]", global_Set.sNowOperatorID);
            // Single quotes are doubled so the text stays inside its quoted literal; for example,
            // a'b becomes a''b. A null text replaces the placeholder with nothing, leaving an
            // empty quoted value.
            sSql = sSql.Replace("[权限值]", sRightText == null ? null : sRightText.Replace("'", "''"));

            int iReadCount = dbFunction.GetIntValue(sSql);

            // Any count above zero means the current operator holds this right text.
            if (iReadCount > 0)
                return true;
            else
                return false;
        }

        //测试是否已经存在该记录
        public bool TestExist(o_OperatorRight obj1)
        {
            string query = "select * from " + this.tableName + " where 操作员ID = " + obj1.操作员ID.ToString() + " and 权限ID = " + obj1.权限ID.ToString();

            if (dbFunction.GetIntValue(query) > 0)
                return true;
            else
                return false;
        }

        //根据操作员ID和权限ID集合删除
        public bool Delete_权限集合(int strOperatorID, string strRightID)
        {
            if (string.IsNullOrEmpty(strRightID))
                return false;
            long lRightID;
            // Every comma-separated piece must parse as a long: "6101,6102" passes, while "6101,x"
            // or "6101,," returns false. The list then goes unchanged into the IN clause.
            if (strRightID.Split(',').Any(s => !long.TryParse(s, out lRightID)))
                return false;

            string query = "";		//要执行的SQL

            query = query + "delete from " + tableName;
            query = query + " where 操作员ID = " + strOperatorID + " and 权限ID in (" + strRightID + ") ";

            return dbFunction.ExecuteSQL(query);

        }

        //根据条件查询
        public DataSet SelectByCond(string cond)
        {
            string sql = "";		//要执行的SQL

            sql = sql + "select * from ";
            // cond is placed verbatim after where, so the caller supplies a complete SQL
            // condition.
            sql = sql + tableName + " where " + cond;
            sql = sql + " order by 操作员ID";

            return dbFunction.GetDataSet(sql);
        }

    }
}
