/*
 * Maintains warehouses in 仓库 through db_Command, keyed by 仓库ID. Insert and Update bind
 * Values(obj1) in Fields order, while the fieldList overload of Update passes the object and the
 * list instead. Reads select every column, narrowed by 仓库ID or by the caller's condition through
 * SqlCond.Where.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[仓库]的数据层：值都以参数传入 (db_Command)。
    /// </summary>
    public class db_Lib : base_db
    {
        private const string Table = "仓库";
        /// <summary>
        /// These are four columns matching Values position by position. 仓库ID is absent, so Insert
        /// does not write it and Update does not change it.
        /// </summary>
        private static readonly string[] Fields = { "仓库名称", "图片编号", "备注", "已停用" };

        private static object[] Values(o_Lib obj1)
        {
            return new object[] { obj1.仓库名称, obj1.图片编号, obj1.备注, obj1.已停用 };
        }

        public bool Insert(o_Lib obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Insert(o_Lib obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public bool Update(o_Lib obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "仓库ID=?", obj1.仓库ID);
        }

        public bool Update(o_Lib obj1, string fieldList)
        {
            return db_Command.Update(Table, obj1, fieldList, "仓库ID=?", obj1.仓库ID);
        }

        public bool Delete(string str_仓库ID)
        {
            return db_Command.Execute("DELETE FROM " + Table + " WHERE 仓库ID=?", SqlCond.Id(str_仓库ID));
        }

        public DataSet SelectAll()
        {
            return db_Command.Select("SELECT * FROM " + Table);
        }

        public DataSet SelectByID(string str_仓库ID)
        {
            // The id string goes through SqlCond.Id before it is bound to the placeholder, as in
            // Delete.
            return db_Command.Select("SELECT * FROM " + Table + " WHERE 仓库ID=?", SqlCond.Id(str_仓库ID));
        }

        public DataSet SelectByCond(string cond)
        {
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(cond));
        }
    }
}
