using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[库存明细]的数据层：one row per stored serial number, keyed by 序列号. Values go in as
    /// parameters (db_Command).
    /// </summary>
    public class db_NowLib_serial : base_db
    {
        private const string Table = "库存明细";

        public bool Insert(o_NowLib_serial obj1)
        {
            return db_Command.Insert(Table, new string[] { "序列号", "商品ID", "仓库ID", "状态", "进价", "备注" },
                new object[] { obj1.序列号, obj1.商品ID, obj1.仓库ID, obj1.状态, obj1.进价, obj1.备注 });
        }

        /// <summary>
        /// Writes 序列号 and 状态 of obj1, and its 仓库ID when set (above 0), into the rows that cond
        /// selects; the other columns stay as stored.
        /// </summary>
        public bool UpdateByCond(o_NowLib_serial obj1, string cond)
        {
            string sql = "UPDATE " + Table + " SET 序列号=?,状态=?";
            if (obj1.仓库ID > 0)
                return db_Command.Execute(sql + ",仓库ID=?" + SqlCond.Where(cond), obj1.序列号, obj1.状态, obj1.仓库ID);
            return db_Command.Execute(sql + SqlCond.Where(cond), obj1.序列号, obj1.状态);
        }

        public bool Delete(string str_序列号)
        {
            return db_Command.Execute("DELETE FROM " + Table + " WHERE 序列号=?", str_序列号);
        }

        /// <summary>
        /// Deletes the serial, then clears goods.启用序列号 of its goods when no serial of that goods
        /// is stored any more.
        /// </summary>
        public bool Delete_并更新商品(string str_序列号)
        {
            DataSet ds = db_Command.Select("SELECT 商品ID FROM " + Table + " WHERE 序列号=?", str_序列号);
            if (!Delete(str_序列号))
                return false;
            if (ds == null || Select_商品序列号数(ds.Tables[0].Rows[0][0].ToString()) > 0)
                return true;
            return db_Command.Execute("UPDATE goods SET 启用序列号=0 WHERE 商品ID=?", ds.Tables[0].Rows[0][0]);
        }

        public DataSet SelectByCond(string cond)
        {
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(cond));
        }

        /// <summary>
        /// The stored serials that str_where selects, sorted by str_order (e.g. "order by 序列号").
        /// </summary>
        public DataSet query_序列号管理(string str_where, string str_order)
        {
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(str_where) + " " + str_order);
        }

        /// <summary>
        /// How many serials are stored for the goods.
        /// </summary>
        public decimal Select_商品序列号数(string str_商品ID)
        {
            DataSet ds = db_Command.Select("SELECT COUNT(*) FROM " + Table + " WHERE 商品ID=?", SqlCond.Id(str_商品ID));
            return ds == null ? 0 : Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
        }
    }
}
