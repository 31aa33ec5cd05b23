/*
 * Maps o_ComputerLogin onto table ComputerLogin through db_Command, keyed by 本机号. Fields and
 * Values list the written columns in one order, which db_Command pairs by position with its "?"
 * markers. 本机号 is left out of them and used only in WHERE clauses.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[ComputerLogin]的数据层：值都以参数传入 (db_Command)。
    /// </summary>
    public class db_ComputerLogin : base_db
    {
        private const string Table = "ComputerLogin";
        private static readonly string[] Fields = { "是否上线", "登录时间", "退出时间", "机器编号" };

        /// <summary>
        /// Adding a column means adding it at the same index here and in Fields.
        /// </summary>
        private static object[] Values(o_ComputerLogin obj1)
        {
            return new object[] { obj1.是否上线, obj1.登录时间, obj1.退出时间, obj1.机器编号 };
        }

        public bool Insert(o_ComputerLogin obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Update(o_ComputerLogin obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "本机号=?", obj1.本机号);
        }

        public bool Update(o_ComputerLogin obj1, string fieldList)
        {
            return db_Command.Update(Table, obj1, fieldList, "本机号=?", obj1.本机号);
        }

        public bool Delete(string str_本机号)
        {
            return db_Command.Execute("DELETE FROM " + Table + " WHERE 本机号=?", SqlCond.Id(str_本机号));
        }

        public DataSet SelectAll()
        {
            // db_Command.Select returns null, not an empty table, when no row exists.
            return db_Command.Select("SELECT * FROM " + Table);
        }

        public DataSet SelectByID(string str_本机号)
        {
            return db_Command.Select("SELECT * FROM " + Table + " WHERE 本机号=?", SqlCond.Id(str_本机号));
        }

        public DataSet SelectByCond(string cond)
        {
            // This query puts its condition into the SQL text through SqlCond.Where, where the
            // other queries bind their values.
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(cond));
        }
    }
}
