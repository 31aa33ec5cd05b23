using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[db_ChangeGroup]: shift handovers (交接班).
    /// </summary>
    public class db_ChangeGroup : base_db
    {
        private const string Table = "db_ChangeGroup";
        private static readonly string[] Fields = { "交班操作员", "接班操作员", "changTime", "交班金额", "收款金额", "备注" };

        private static object[] Values(o_ChangeGroup obj1)
        {
            return new object[] { obj1.交班操作员, obj1.接班操作员, obj1.changTime, obj1.交班金额, obj1.收款金额, obj1.备注 };
        }

        public bool Insert(o_ChangeGroup obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("SELECT * FROM db_ChangeGroup" + SqlCond.Where(cond));
        }

        /// <summary>
        /// Puts every audited sales ticket that no shift has closed yet into shift int_班组ID.
        /// </summary>
        public bool Update_销售票班组(int int_班组ID)
        {
            return db_Command.Execute("UPDATE 销售票 SET 班组ID=? WHERE (班组ID=0 OR 班组ID IS NULL) AND 票状态=?", int_班组ID, FrmState.审);
        }
    }
}
