/*
 * Reads and writes roles in rightrole through db_Command, with each value bound to a ?
 * placeholder. Text ids are parsed to int first. A non-numeric id makes Delete return false and
 * SelectByOperator return null, and neither runs a query.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 角色表 rightrole 的读写（角色ID, 名称, 描述）；值都作为参数传入。
    /// </summary>
    public class db_Role : base_db
    {
        // o_Role.Mapping reads the key from a column named ID.
        private const string SelectSql = "select 角色ID as ID,名称,描述 from rightrole";

        public db_Role()
        {
        }

        public bool Insert(o_Role obj1)
        {
            // The role's 备注 goes into the 描述 column, and 角色ID is left out of the insert.
            return db_Command.Insert("rightrole", new string[] { "名称", "描述" }, new object[] { obj1.名称, obj1.备注 });
        }

        public bool Update(o_Role obj1)
        {
            return db_Command.Update("rightrole", new string[] { "名称", "描述" }, new object[] { obj1.名称, obj1.备注 }, "角色ID=?", obj1.角色ID);
        }

        public bool Delete(string str_ID_Value)
        {
            int roleID;
            if (!int.TryParse(str_ID_Value, out roleID))
                return false;
            return db_Command.Execute("delete from rightrole where 角色ID=?", roleID);
        }

        public DataSet SelectAll()
        {
            return db_Command.Select(SelectSql + " order by 角色ID");
        }

        /// <summary>
        /// 操作员所属的角色（t_OperatorRole 中的关联）
        /// </summary>
        public DataSet SelectByOperator(string strOperatorID)
        {
            int operatorID;
            if (!int.TryParse(strOperatorID, out operatorID))
                return null;
            // The subquery keeps only the roles linked to this operator in t_OperatorRole, ordered
            // like SelectAll.
            return db_Command.Select(SelectSql + " where 角色ID in (select 角色ID from t_OperatorRole where 操作员ID=?) order by 角色ID", operatorID);
        }
    }
}
