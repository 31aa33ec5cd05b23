/*
 * Maps o_CustomerTree onto the tree table CustomerTree through db_Command, keyed by 分类ID, which
 * Fields leaves out and the WHERE clauses bind. 上级ID holds the parent's 分类ID and SelectAll orders
 * rows by 序号. Get新编号 derives a child code from the codes already stored under a parent.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[CustomerTree]的数据层：值都以参数传入 (db_Command)。
    /// </summary>
    public class db_CustomerTree : base_db
    {
        private const string Table = "CustomerTree";
        private static readonly string[] Fields = { "分类编号", "名称", "上级ID", "上级编码", "序号" };

        private static object[] Values(o_CustomerTree obj1)
        {
            return new object[] { obj1.分类编号, obj1.名称, obj1.上级ID, obj1.上级编码, obj1.序号 };
        }

        public bool Insert(o_CustomerTree obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Insert(o_CustomerTree obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public bool Update(o_CustomerTree obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "分类ID=?", obj1.分类ID);
        }

        public bool Update(o_CustomerTree obj1, string fieldList)
        {
            return db_Command.Update(Table, obj1, fieldList, "分类ID=?", obj1.分类ID);
        }

        /// <summary>
        /// str_分类ID is a 分类ID, or else a condition (as DeleteTypeAndCustomer sends) that names the rows.
        /// </summary>
        public bool Delete(string str_分类ID)
        {
            // For example, "12" deletes the row with 分类ID 12 as a bound value, while "上级ID=12"
            // fails int parsing and runs as a condition.
            return db_Command.DeleteByIDOrCond(Table, "分类ID", str_分类ID);
        }

        /// <summary>
        /// The next free code under parent (null: the top level), or "-1" when all are taken.
        /// </summary>
        public string Get新编号(o_CustomerTree parent)
        {
            // For example, a parent with 分类编号 "01" whose children are "0101" and "0103" gets
            // "0104", the highest number plus one rather than the gap. With no children yet it
            // gets "0101". At the top level the prefix is empty and 上级ID 0 is searched.
            return db_Command.Next子编号(Table, parent == null ? 0 : parent.分类ID, parent == null ? "" : parent.分类编号);
        }

        public DataSet SelectAll()
        {
            return db_Command.Select("SELECT * FROM " + Table + " ORDER BY 序号");
        }

        public DataSet SelectByID(string str_分类ID)
        {
            return db_Command.Select("SELECT * FROM " + Table + " WHERE 分类ID=?", SqlCond.Id(str_分类ID));
        }

        public DataSet SelectByCond(string cond)
        {
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(cond));
        }
    }
}
