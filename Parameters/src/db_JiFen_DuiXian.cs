/*
 * Records points redemptions and adjustments in JiFen_DuiXian. Insert and Delete bind their values
 * as parameters through db_Command. The two condition queries build SQL text for
 * dbFunction.GetDataSet, and SelectJiFenByCond also adds an optional TOP clause and a newest-first
 * order.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[JiFen_DuiXian]: points redeemed or adjusted for a customer.
    /// </summary>
    public class db_JiFen_DuiXian : base_db
    {
        private const string Table = "JiFen_DuiXian";
        /// <summary>
        /// These are ten columns in the same order as Values; 兑现记录ID, the key Delete uses, is not
        /// written.
        /// </summary>
        private static readonly string[] Fields = { "顾客ID", "日期", "消耗积分", "积分余额", "兑现商品", "兑现商品ID", "操作员", "备注", "积分兑现或积分调整", "销售票ID" };

        private static object[] Values(o_JiFen_DuiXian obj1)
        {
            return new object[] { obj1.顾客ID, obj1.日期, obj1.消耗积分, obj1.积分余额, obj1.兑现商品, obj1.兑现商品ID, obj1.操作员, obj1.备注, obj1.积分兑现或积分调整, obj1.销售票ID };
        }

        public bool Insert(o_JiFen_DuiXian obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Delete(string str_兑现记录ID)
        {
            return db_Command.Execute("DELETE FROM JiFen_DuiXian WHERE 兑现记录ID=?", SqlCond.Id(str_兑现记录ID));
        }

        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("SELECT * FROM JiFen_DuiXian" + SqlCond.Where(cond));
        }

        /// <summary>
        /// Records matching cond, newest first; topCount above 0 keeps only that many.
        /// </summary>
        public DataSet SelectJiFenByCond(string cond, int topCount)
        {
            // For example, topCount 20 gives "SELECT TOP 20 * FROM JiFen_DuiXian…", while 0 or a
            // negative value drops the clause and every matching row is returned.
            string top = topCount > 0 ? "TOP " + topCount + " " : "";
            // 兑现记录ID DESC orders records that share the same 日期.
            return dbFunction.GetDataSet("SELECT " + top + "* FROM JiFen_DuiXian" + SqlCond.Where(cond) + " ORDER BY 日期 DESC, 兑现记录ID DESC");
        }
    }
}
