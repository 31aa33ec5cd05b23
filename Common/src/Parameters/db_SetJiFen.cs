/*
 * Builds the statements for table 积分兑现商品 and passes them, with their values as parameters, to
 * db_Command. Insert and Update share Fields and Values in the same order. SelectSameName supports
 * the duplicate-name check in biz_SetJiFen.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[积分兑现商品]的数据层：值都以参数传入 (db_Command)。
    /// </summary>
    public class db_SetJiFen : base_db
    {
        private const string Table = "积分兑现商品";
        /// <summary>
        /// Must match the order in Values. 设置ID is left out, so Insert does not set it and Update
        /// does not change it.
        /// </summary>
        private static readonly string[] Fields = { "兑现商品", "消耗积分", "备注" };

        private static object[] Values(o_SetJiFen obj1)
        {
            return new object[] { obj1.兑现商品, obj1.消耗积分, obj1.备注 };
        }

        public bool Insert(o_SetJiFen obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Update(o_SetJiFen obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "设置ID=?", obj1.设置ID);
        }

        public bool Delete(int 设置ID)
        {
            return db_Command.Execute("DELETE FROM " + Table + " WHERE 设置ID=?", 设置ID);
        }

        public DataSet SelectAll()
        {
            // Sorting by 设置ID gives QueryAll a stable order for its callers.
            return db_Command.Select("SELECT * FROM " + Table + " ORDER BY 设置ID");
        }

        public DataSet SelectByID(int 设置ID)
        {
            return db_Command.Select("SELECT * FROM " + Table + " WHERE 设置ID=?", 设置ID);
        }

        /// <summary>
        /// The items with this name, leaving out the one with the given 设置ID.
        /// </summary>
        public DataSet SelectSameName(string 兑现商品, int 设置ID)
        {
            // The <> leaves out the item itself. biz_SetJiFen passes 0 for a new item, so only a
            // row with 设置ID 0 would be skipped.
            return db_Command.Select("SELECT * FROM " + Table + " WHERE 兑现商品=? AND 设置ID<>?", 兑现商品, 设置ID);
        }
    }
}
