/*
 * Stocktake headers go through db_PanJallabex for insert, update, delete and lookup by ID. List
 * queries run caller-built SQL directly through the shared dbFunction.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_PanJallabex: stocktakes.
    /// </summary>
    public class biz_PanJallabex
    {
        /// <summary>
        /// autoID is passed by reference to Insert.
        /// </summary>
        public static bool Add(o_PanJallabex obj1, ref int autoID)
        {
            return new db_PanJallabex().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_PanJallabex obj1)
        {
            return new db_PanJallabex().Update(obj1);
        }

        public static bool Delete(string str_盘点ID)
        {
            return new db_PanJallabex().Delete(str_盘点ID);
        }

        public static o_PanJallabex Query_oByID(string str_盘点ID)
        {
            return First(new db_PanJallabex().SelectByID(str_盘点ID));
        }

        /// <summary>
        /// Runs a stocktake list query the caller built.
        /// </summary>
        public static DataSet queyr_盘点管理(string strSql)
        {
            // strSql is executed as written and bypasses db_PanJallabex, so the caller owns its
            // whole text.
            return Frame.Database.base_db.dbFunction.GetDataSet(strSql);
        }

        private static o_PanJallabex First(DataSet ds)
        {
            os_PanJallabex obj = new os_PanJallabex();
            // Null when Mapping fails; otherwise the first mapped stocktake.
            return obj.Mapping(ds) ? obj.objs[0] : null;
        }
    }
}
