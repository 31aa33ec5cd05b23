/*
 * Reads and writes the rightroleright table, which pairs a 角色ID with a 权限ID and a 权限值, by building
 * SQL text and running it through dbFunction. Insert and Update fill a SqlBuilder from an
 * o_RoleRight. Delete, SelectAll and TestExist join their SQL together as strings.
 */
using Frame.Database;
using System.Data;

namespace Parameters
{
    public class db_RoleRight:base_db
    {
        public db_RoleRight()
        {}

        public bool Insert(o_RoleRight obj1)
        {
            SqlBuilder sqlb = new SqlBuilder();
            //在数据库中增加记录
            sqlb.SetTableName("rightroleright");
            sqlb.AddField("角色ID",obj1.角色ID);
            sqlb.AddField("权限ID",obj1.权限ID);
            sqlb.AddField("权限值",obj1.权限值);
            string strSql=sqlb.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql);
        }

        //修改记录
        public bool Update(o_RoleRight obj1)
        {
            SqlBuilder sqlb = new SqlBuilder();
            sqlb.SetTableName("rightroleright");
            sqlb.AddField("角色ID", obj1.角色ID);
            sqlb.AddField("权限ID", obj1.权限ID);
            sqlb.AddField("权限值", obj1.权限值);
            // The row is matched on both 权限ID and 角色ID, so Update can only change 权限值; the two key
            // fields are written back with the same values.
            sqlb.SetUpdateWhere("权限ID",obj1.权限ID);
            sqlb.SetUpdateWhere("角色ID",obj1.角色ID);
            string strSql=sqlb.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        //删除记录
        public bool Delete(string strRole,string strRight)
        {
            int intRole;
            int intRight;
            // If either string is not an integer, such as "3a", false is returned before any SQL
            // runs.
            if (!int.TryParse(strRole, out intRole) || !int.TryParse(strRight, out intRight))
                return false;
            string strSql="delete from rightroleright from rightroleright s ";
            strSql+="left join rightoperateobj s1 on s.权限ID= s1.权限ID ";
            string[] strArray={strSql,
                "where s.角色ID=",strRole,
                " and s.权限ID = ",strRight};
            strSql=string.Concat(strArray);
            bool blnResult=dbFunction.ExecuteSQL(strSql);
            // When dbFunction.isModiZero is set after the statement, false is returned even if
            // ExecuteSQL reported success.
            if (dbFunction.isModiZero)
                return false;
            return blnResult;
        }
        
        //返询所有记录
        public DataSet SelectAll()
        {
            // 录入序号 joins 权限ID and 角色ID as text, so 权限ID 12 with 角色ID 3 gives "123", and so does 1
            // with 23.
            string strSql="select 录入序号=cast(s.权限ID as varchar(5))+cast(s.角色ID as varchar(5)) ";
            strSql+="from rightroleright s left join rightrole s1 on s.角色ID=s1.角色ID ";
            strSql+="left join rightoperateobj s2 on s.权限ID=s2.权限ID ";
            return dbFunction.GetDataSet(strSql); //返回读取的记录
        }

        //查询是否记录存在
        public bool TestExist(o_RoleRight obj1)
        {
            string dbsql=@"select  * from rightroleright where 角色ID ="+obj1.角色ID.ToString()+
                                                      " and 权限ID = "+obj1.权限ID.ToString();
            // The record counts as present only when GetIntValue returns more than zero for this
            // query.
            if(dbFunction.GetIntValue(dbsql)>0)
                return true;
            else return false;
        }
    }
}
