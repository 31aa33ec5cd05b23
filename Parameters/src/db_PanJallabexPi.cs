/*
 * Stores the batches of a stocktake in tbPanJallabexPi, keyed by 盘点批ID, each row naming its
 * stocktake in 盘点ID. Single-row operations go through db_Command with bound parameters.
 * DeleteByCond and SelectInfByCond append the caller's condition through SqlCond.Where and run the
 * text through dbFunction.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[tbPanJallabexPi]: the batches of a stocktake.
    /// </summary>
    public class db_PanJallabexPi : base_db
    {
        private const string Table = "tbPanJallabexPi";
        /// <summary>
        /// These are ten columns in the same order as Values; 盘点ID comes first and links the batch
        /// to its stocktake header.
        /// </summary>
        private static readonly string[] Fields = { "盘点ID", "仓库ID", "批名称", "商品条件", "盘点人员", "备注", "开始时间", "盘点进度", "操作员", "盘点单位_面向库存" };

        private static object[] Values(o_PanJallabexPi obj1)
        {
            return new object[] { obj1.盘点ID, obj1.仓库ID, obj1.批名称, obj1.商品条件, obj1.盘点人员, obj1.备注, obj1.开始时间, obj1.盘点进度, obj1.操作员, obj1.盘点单位_面向库存 };
        }

        public bool Insert(o_PanJallabexPi obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Insert(o_PanJallabexPi obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public bool Update(o_PanJallabexPi obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "盘点批ID=?", obj1.盘点批ID);
        }

        public bool Delete(string str_盘点批ID)
        {
            return db_Command.Execute("DELETE FROM tbPanJallabexPi WHERE 盘点批ID=?", SqlCond.Id(str_盘点批ID));
        }

        public DataSet SelectByID(string str_盘点批ID)
        {
            return db_Command.Select("SELECT * FROM tbPanJallabexPi WHERE 盘点批ID=?", SqlCond.Id(str_盘点批ID));
        }

        public bool DeleteByCond(string cond)
        {
            // This removes every batch the condition matches, for example all batches of one
            // stocktake when cond tests 盘点ID.
            return dbFunction.ExecuteSQL("DELETE FROM tbPanJallabexPi" + SqlCond.Where(cond));
        }

        public DataSet SelectInfByCond(string cond)
        {
            return dbFunction.GetDataSet("SELECT * FROM tbPanJallabexPi" + SqlCond.Where(cond));
        }
    }
}
