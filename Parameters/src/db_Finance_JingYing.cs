/*
 * Maintains the categories in Finance_JingYing, keyed by 经营分类ID. Writes and the key lookup go
 * through db_Command with bound parameters. SelectAll, SelectByCond and SelectByConds run SQL text
 * through dbFunction.GetDataSet, and SelectByConds sends the caller's whole statement unchanged.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[Finance_JingYing] CRUD: the income and expense categories (经营分类).
    /// </summary>
    public class db_Finance_JingYing : base_db
    {
        private const string Table = "Finance_JingYing";
        /// <summary>
        /// These are eight columns in the same order as Values; 经营分类ID is left out, so Insert and
        /// Update never write it.
        /// </summary>
        private static readonly string[] Fields = { "收入或支出", "名称", "备注", "付款默认", "系统字段", "是否统计为费用", "已停用", "序号" };

        private static object[] Values(o_Finance_JingYing obj1)
        {
            return new object[] { obj1.收入或支出, obj1.名称, obj1.备注, obj1.付款默认, obj1.系统字段, obj1.是否统计为费用, obj1.已停用, obj1.序号 };
        }

        public bool Insert(o_Finance_JingYing obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Insert(o_Finance_JingYing obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public bool Update(o_Finance_JingYing obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "经营分类ID=?", obj1.经营分类ID);
        }

        public bool Update(o_Finance_JingYing obj1, string fieldList)
        {
            return db_Command.Update(Table, obj1, fieldList, "经营分类ID=?", obj1.经营分类ID);
        }

        public bool Delete(string str_经营分类ID)
        {
            // From here on the table name is written literally rather than through Table, so
            // renaming the table means changing these strings as well.
            return db_Command.Execute("DELETE FROM Finance_JingYing WHERE 经营分类ID=?", SqlCond.Id(str_经营分类ID));
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("SELECT * FROM Finance_JingYing");
        }

        public DataSet SelectByID(string str_经营分类ID)
        {
            return db_Command.Select("SELECT * FROM Finance_JingYing WHERE 经营分类ID=?", SqlCond.Id(str_经营分类ID));
        }

        public DataSet SelectByCond(string cond)
        {
            // Unlike SelectByID, the condition text is spliced into the SQL through SqlCond.Where
            // rather than bound as a parameter.
            return dbFunction.GetDataSet("SELECT * FROM Finance_JingYing" + SqlCond.Where(cond));
        }

        /// <summary>
        /// Runs a whole query the caller built, e.g. on the view v_经营分类.
        /// </summary>
        public DataSet SelectByConds(string strSql)
        {
            // strSql reaches the database exactly as given; no table name or WHERE clause is
            // added.
            return dbFunction.GetDataSet(strSql);
        }
    }
}
