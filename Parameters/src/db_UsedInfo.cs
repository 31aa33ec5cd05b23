/*
 * Records, in UsedInfo, which module was used on which date. There is no single ID column: rows
 * are found by 日期 together with 模块名称, so Update, Delete and SelectByID all match on that pair.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[UsedInfo]的数据层：日期与模块名称为主键，值都以参数传入 (db_Command)。
    /// </summary>
    public class db_UsedInfo : base_db
    {
        private const string Table = "UsedInfo";
        /// <summary>
        /// Both columns also form the key, so every write sets the same values that identify the
        /// row.
        /// </summary>
        private static readonly string[] Fields = { "日期", "模块名称" };

        public bool Insert(o_UsedInfo obj1)
        {
            return db_Command.Insert(Table, Fields, new object[] { obj1.日期, obj1.模块名称 });
        }

        public bool Insert(o_UsedInfo obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, new object[] { obj1.日期, obj1.模块名称 }, ref autoID);
        }

        public bool Update(o_UsedInfo obj1)
        {
            // The object's 日期 and 模块名称 are both written and used in the WHERE clause, so this call
            // cannot move a row to another date or module.
            return db_Command.Update(Table, Fields, new object[] { obj1.日期, obj1.模块名称 }, "日期=? AND 模块名称=?", obj1.日期, obj1.模块名称);
        }

        public bool Update(o_UsedInfo obj1, string fieldList)
        {
            return db_Command.Update(Table, obj1, fieldList, "日期=? AND 模块名称=?", obj1.日期, obj1.模块名称);
        }

        public bool Delete(string str_日期, string str_模块名称)
        {
            // str_日期 is turned into a DateTime before binding; text that is not a date makes
            // Convert.ToDateTime throw instead of returning false.
            return db_Command.Execute("DELETE FROM " + Table + " WHERE 日期=? AND 模块名称=?", Convert.ToDateTime(str_日期), str_模块名称);
        }

        public DataSet SelectAll()
        {
            return db_Command.Select("SELECT * FROM " + Table);
        }

        public DataSet SelectByID(string str_日期, string str_模块名称)
        {
            return db_Command.Select("SELECT * FROM " + Table + " WHERE 日期=? AND 模块名称=?", Convert.ToDateTime(str_日期), str_模块名称);
        }

        public DataSet SelectByCond(string cond)
        {
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(cond));
        }
    }
}
