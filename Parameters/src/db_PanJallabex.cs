/*
 * Stores stocktake headers in tb_PanJallabex, keyed by 盘点ID. Insert exists only in the autoID
 * form, which hands autoID by reference to db_Command.Insert. Update, Delete and SelectByID all
 * match on 盘点ID.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[tb_PanJallabex]: one stocktake; its batches are in tbPanJallabexPi.
    /// </summary>
    public class db_PanJallabex : base_db
    {
        private const string Table = "tb_PanJallabex";
        /// <summary>
        /// These are eight columns in the same order as Values.
        /// </summary>
        private static readonly string[] Fields = { "开始日期", "完成日期", "差异数量", "差异金额", "盘点结束", "备注", "区分批号", "区分供应商" };

        private static object[] Values(o_PanJallabex obj1)
        {
            return new object[] { obj1.开始日期, obj1.完成日期, obj1.差异数量, obj1.差异金额, obj1.盘点结束, obj1.备注, obj1.区分批号, obj1.区分供应商 };
        }

        public bool Insert(o_PanJallabex obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public bool Update(o_PanJallabex obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "盘点ID=?", obj1.盘点ID);
        }

        public bool Delete(string str_盘点ID)
        {
            // This removes the header row only. Batch rows in tbPanJallabexPi are untouched here;
            // db_PanJallabexPi.DeleteByCond removes those by condition.
            return db_Command.Execute("DELETE FROM tb_PanJallabex WHERE 盘点ID=?", SqlCond.Id(str_盘点ID));
        }

        public DataSet SelectByID(string str_盘点ID)
        {
            return db_Command.Select("SELECT * FROM tb_PanJallabex WHERE 盘点ID=?", SqlCond.Id(str_盘点ID));
        }
    }
}
