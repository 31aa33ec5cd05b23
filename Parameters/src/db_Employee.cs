/*
 * Stores employees in t_pub_emp through db_Command, keyed by 员工ID. Insert, Update and Delete bind
 * the values as parameters, built by Values in the same order as Fields. The fieldList overload of
 * Update hands db_Command the whole object and a column list instead. SelectByCond appends the
 * caller's condition through SqlCond.Where.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[t_pub_emp]的数据层：值都以参数传入 (db_Command)。
    /// </summary>
    public class db_Employee : base_db
    {
        private const string Table = "t_pub_emp";
        /// <summary>
        /// Fields and Values list the same twelve columns in the same order. 员工ID is not among
        /// them, so Insert never writes it and Update never changes it.
        /// </summary>
        private static readonly string[] Fields = { "姓名", "性别", "出生日期", "职务", "身份证号", "联系电话", "住址", "提成比例", "采购管理权", "销售管理权", "库存管理权", "备注" };

        private static object[] Values(o_Employee obj1)
        {
            return new object[] { obj1.姓名, obj1.性别, obj1.出生日期, obj1.职务, obj1.身份证号, obj1.联系电话, obj1.住址, obj1.提成比例, obj1.采购管理权, obj1.销售管理权, obj1.库存管理权, obj1.备注 };
        }

        public bool Insert(o_Employee obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        /// <summary>
        /// This is the same insert as the overload above, but autoID is passed by reference so
        /// db_Command.Insert can write a value back to the caller.
        /// </summary>
        public bool Insert(o_Employee obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public bool Update(o_Employee obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "员工ID=?", obj1.员工ID);
        }

        public bool Update(o_Employee obj1, string fieldList)
        {
            // Values is not used here: db_Command receives the object and fieldList, so the
            // columns written depend on how db_Command reads that list.
            return db_Command.Update(Table, obj1, fieldList, "员工ID=?", obj1.员工ID);
        }

        public bool Delete(string str_员工ID)
        {
            return db_Command.Execute("DELETE FROM " + Table + " WHERE 员工ID=?", SqlCond.Id(str_员工ID));
        }

        public DataSet SelectAll()
        {
            return db_Command.Select("SELECT * FROM " + Table);
        }

        public DataSet SelectByID(string str_员工ID)
        {
            return db_Command.Select("SELECT * FROM " + Table + " WHERE 员工ID=?", SqlCond.Id(str_员工ID));
        }

        public DataSet SelectByCond(string cond)
        {
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(cond));
        }
    }
}
