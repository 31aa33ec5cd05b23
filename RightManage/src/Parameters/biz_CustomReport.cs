/*
 * Static entry points for custom reports. Each call makes a new db_CustomReport and hands its
 * result straight back. The query methods map the returned DataSet into os_CustomReport and give
 * null whenever Mapping reports false.
 */
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 自定义报表（CustomReport）的业务调用，经由 db_CustomReport。
    /// </summary>
    public class biz_CustomReport
    {
        public static bool Add(o_CustomReport obj1, ref int autoID)
        {
            // autoID is passed by ref, so the caller sees whatever value Insert writes into it.
            return new db_CustomReport().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_CustomReport obj1)
        {
            return new db_CustomReport().Update(obj1);
        }

        public static bool Modify(o_CustomReport obj1, string fieldList)
        {
            return new db_CustomReport().Update(obj1, fieldList);
        }

        /// <summary>
        /// Null when no report is found.
        /// </summary>
        public static o_CustomReport Query_oByID(string str_ReportID)
        {
            os_CustomReport objs = new os_CustomReport();
            if (!objs.Mapping(new db_CustomReport().SelectByID(str_ReportID)))
                return null;
            // Only the first mapped report is returned, even if several rows came back.
            return objs.objs[0];
        }

        /// <summary>
        /// An empty condition lists every report. Null when nothing is found.
        /// </summary>
        public static os_CustomReport Query_osByCond(string cond)
        {
            db_CustomReport db1 = new db_CustomReport();
            // A null or blank cond, such as "  ", takes SelectAll; any other text goes to
            // SelectByCond unchanged.
            DataSet ds = (cond == null || cond.Trim() == "") ? db1.SelectAll() : db1.SelectByCond(cond);
            os_CustomReport objs = new os_CustomReport();
            if (!objs.Mapping(ds))
                return null;
            return objs;
        }
    }
}
