/*
 * Stocktake batches go to db_PanJallabexPi. Lookup by ID reads SelectByID, and lookup by condition
 * reads SelectInfByCond. Both end in First, which maps a single DataRow directly instead of going
 * through an os_ collection.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_PanJallabexPi: the batches of a stocktake.
    /// </summary>
    public class biz_PanJallabexPi
    {
        public static bool Add(o_PanJallabexPi obj1)
        {
            return new db_PanJallabexPi().Insert(obj1);
        }

        public static bool Add(o_PanJallabexPi obj1, out int autoID)
        {
            // An out parameter must be assigned before it can be passed by ref to Insert, so it
            // starts at 0.
            autoID = 0;
            return new db_PanJallabexPi().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_PanJallabexPi obj1)
        {
            return new db_PanJallabexPi().Update(obj1);
        }

        public static bool Delete(string str_盘点批ID)
        {
            return new db_PanJallabexPi().Delete(str_盘点批ID);
        }

        public static o_PanJallabexPi Query_oByID(string str_盘点批ID)
        {
            return First(new db_PanJallabexPi().SelectByID(str_盘点批ID));
        }

        public static bool DeleteByCond(string cond)
        {
            // cond goes on as given, without SqlCond.Where.
            return new db_PanJallabexPi().DeleteByCond(cond);
        }

        public static o_PanJallabexPi Query_oByCond(string cond)
        {
            // This reads SelectInfByCond, not SelectByCond.
            return First(new db_PanJallabexPi().SelectInfByCond(cond));
        }

        private static o_PanJallabexPi First(DataSet ds)
        {
            // Null for a missing DataSet, no tables or zero rows.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
            {
                return null;
            }
            o_PanJallabexPi obj = new o_PanJallabexPi();
            // Only the first row is mapped, and any later rows are ignored; Mapping's result, if
            // any, is not checked.
            obj.Mapping(ds.Tables[0].Rows[0]);
            return obj;
        }
    }
}
