/*
 * Stores rows of doc_small_items, keyed by MainID and grouped by 类别. Writes bind Values in Fields
 * order through db_Command. SelectAll and SelectByClass sort by 序号, while SelectByID and
 * SelectByCond return rows in whatever order the database gives.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[doc_small_items]的数据层：值都以参数传入 (db_Command)。
    /// </summary>
    public class db_doc_small_items : base_db
    {
        private const string Table = "doc_small_items";
        /// <summary>
        /// These are four columns in the same order as Values; MainID is absent, so Update matches
        /// on it but never changes it.
        /// </summary>
        private static readonly string[] Fields = { "类别", "名称", "序号", "备注" };

        private static object[] Values(o_doc_small_items obj1)
        {
            return new object[] { obj1.类别, obj1.名称, obj1.序号, obj1.备注 };
        }

        public bool Insert(o_doc_small_items obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Update(o_doc_small_items obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "MainID=?", obj1.MainID);
        }

        public bool Delete(string str_MainID)
        {
            return db_Command.Execute("DELETE FROM " + Table + " WHERE MainID=?", SqlCond.Id(str_MainID));
        }

        public DataSet SelectAll()
        {
            return db_Command.Select("SELECT * FROM " + Table + " ORDER BY 序号");
        }

        public DataSet SelectByID(string str_MainID)
        {
            return db_Command.Select("SELECT * FROM " + Table + " WHERE MainID=?", SqlCond.Id(str_MainID));
        }

        public DataSet SelectByClass(string className)
        {
            // className is bound to the placeholder rather than spliced into the text, so a name
            // containing a quote needs no escaping.
            return db_Command.Select("SELECT * FROM " + Table + " WHERE 类别=? ORDER BY 序号", className);
        }

        public DataSet SelectByCond(string cond)
        {
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(cond));
        }
    }
}
