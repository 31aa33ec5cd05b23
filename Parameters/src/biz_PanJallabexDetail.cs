/*
 * Counted stocktake lines pass to db_PanJallabexDetail. Each method that takes a condition runs
 * cond through SqlCond.Where first. Two helpers turn the resulting DataSet into one object or into
 * the whole os_PanJallabexDetail.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_PanJallabexDetail: the counted lines of a stocktake batch.
    /// </summary>
    public class biz_PanJallabexDetail
    {
        public static bool Add(o_PanJallabexDetail obj1)
        {
            return new db_PanJallabexDetail().Insert(obj1);
        }

        public static bool Modify(o_PanJallabexDetail obj1)
        {
            return new db_PanJallabexDetail().Update(obj1);
        }

        public static bool DeleteByCond(string cond)
        {
            // cond is normalised by SqlCond.Where before the delete, unlike
            // biz_PanJallabexPi.DeleteByCond, which passes it on as given.
            return new db_PanJallabexDetail().DeleteByCond(SqlCond.Where(cond));
        }

        public static o_PanJallabexDetail Query_oByCond(string cond)
        {
            return First(new db_PanJallabexDetail().SelectByCond(SqlCond.Where(cond)));
        }

        public static os_PanJallabexDetail Query_osByCond(string cond)
        {
            return All(new db_PanJallabexDetail().SelectByCond(SqlCond.Where(cond)));
        }

        private static o_PanJallabexDetail First(DataSet ds)
        {
            os_PanJallabexDetail obj = new os_PanJallabexDetail();
            // objs[0] is taken only after Mapping succeeds.
            return obj.Mapping(ds) ? obj.objs[0] : null;
        }

        private static os_PanJallabexDetail All(DataSet ds)
        {
            os_PanJallabexDetail obj = new os_PanJallabexDetail();
            // Returns the whole mapped set, or null when Mapping fails.
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
