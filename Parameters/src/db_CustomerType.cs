/*
 * Reads and writes customer types in T_CustomerType through db_Command, with row values bound as
 * parameters. Every read goes through Rows, so each returned row carries the key both as ID and as
 * 顾客类型ID; Update and Delete match on ID.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[T_CustomerType]的数据层：值都以参数传入 (db_Command)。The table's key is ID (T_Customer joins
    /// on T_CustomerType.ID); rows are read with it also as 顾客类型ID, the name o_CustomerType and
    /// the callers' conditions use.
    /// </summary>
    public class db_CustomerType : base_db
    {
        private const string Table = "T_CustomerType";
        /// <summary>
        /// Wrapping the table in the derived table t lets both the appended ID filter and callers'
        /// conditions in SelectByCond refer to either ID or 顾客类型ID.
        /// </summary>
        private const string Rows = "SELECT * FROM (SELECT T_CustomerType.*,ID AS 顾客类型ID FROM T_CustomerType) AS t";
        private static readonly string[] Fields = { "类型名称", "折扣" };

        private static object[] Values(o_CustomerType obj1)
        {
            // The order must match Fields, 类型名称 then 折扣; a new column goes into both arrays at the
            // same position.
            return new object[] { obj1.类型名称, obj1.折扣 };
        }

        public bool Insert(o_CustomerType obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Update(o_CustomerType obj1)
        {
            // The key is read from the object's 顾客类型ID but compared with the table's ID column.
            return db_Command.Update(Table, Fields, Values(obj1), "ID=?", obj1.顾客类型ID);
        }

        public bool Delete(string str_顾客类型ID)
        {
            return db_Command.Execute("DELETE FROM " + Table + " WHERE ID=?", SqlCond.Id(str_顾客类型ID));
        }

        public DataSet SelectAll()
        {
            return db_Command.Select(Rows);
        }

        public DataSet SelectByID(string str_顾客类型ID)
        {
            return db_Command.Select(Rows + " WHERE ID=?", SqlCond.Id(str_顾客类型ID));
        }

        public DataSet SelectByCond(string cond)
        {
            return db_Command.Select(Rows + SqlCond.Where(cond));
        }
    }
}
