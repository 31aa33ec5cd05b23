/*
 * Builds the statements for table 顾客附加信息 and hands them, with their values as parameters, to
 * db_Command. Insert and Update share Fields and Values, so the two lists must stay in the same
 * order.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[顾客附加信息]的数据层：值都以参数传入 (db_Command)。
    /// </summary>
    public class db_CustomerAppend : base_db
    {
        private const string Table = "顾客附加信息";
        /// <summary>
        /// Must match the order in Values. ID is not listed, so Insert does not set it and Update
        /// does not change it.
        /// </summary>
        private static readonly string[] Fields = { "顾客ID", "名称", "信息" };

        private static object[] Values(o_CustomerAppend obj1)
        {
            return new object[] { obj1.顾客ID, obj1.名称, obj1.信息 };
        }

        public bool Insert(o_CustomerAppend obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Update(o_CustomerAppend obj1)
        {
            // The row is chosen by the ID column, which o_CustomerAppend reads back into 信息ID.
            return db_Command.Update(Table, Fields, Values(obj1), "ID=?", obj1.信息ID);
        }

        public bool Delete(string str_信息ID)
        {
            int id;
            // A string that does not parse leaves id at 0, so "abc" deletes where ID=0.
            int.TryParse(str_信息ID, out id);
            return db_Command.Execute("DELETE FROM " + Table + " WHERE ID=?", id);
        }

        public DataSet SelectByID(string str_信息ID)
        {
            int id;
            int.TryParse(str_信息ID, out id);
            return db_Command.Select("SELECT * FROM " + Table + " WHERE ID=?", id);
        }

        public DataSet SelectByCond(string cond)
        {
            // The condition goes through SqlCond.Where and is appended after the table name as
            // text, not as a parameter.
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(cond));
        }
    }
}
