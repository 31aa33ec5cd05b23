/*
 * Passes the lines of 入库票 between callers and db_Soldalix_In, building a new db_Soldalix_In for
 * each call and returning its result. Reads map the returned DataSet through
 * os_Soldalix_In.Mapping. First keeps objs[0] and All keeps the whole set, and both give null when
 * Mapping reports false.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Soldalix_In: the lines of 入库票.
    /// </summary>
    public class biz_Soldalix_In
    {
        public static bool Add(o_Soldalix_In obj1)
        {
            return new db_Soldalix_In().Insert(obj1);
        }

        public static bool Add(o_Soldalix_In obj1, ref int autoID)
        {
            return new db_Soldalix_In().Insert(obj1, ref autoID);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Soldalix_In obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Soldalix_In().Update(obj1, fieldList) : new db_Soldalix_In().Update(obj1);
        }

        public static bool Delete(string str_入库帐ID)
        {
            return new db_Soldalix_In().Delete(str_入库帐ID);
        }

        /// <summary>
        /// Removes the lines named by a condition rather than by one 入库帐ID as Delete does.
        /// </summary>
        public static bool DeleteByCond(string cond)
        {
            return new db_Soldalix_In().DeleteByCond(cond);
        }

        public static o_Soldalix_In Query_oByCond(string cond)
        {
            // cond goes to SelectByCond unchanged, and when several lines match only the first
            // mapped one comes back.
            return First(new db_Soldalix_In().SelectByCond(cond));
        }

        public static os_Soldalix_In Query_osByCond(string cond)
        {
            return All(new db_Soldalix_In().SelectByCond(cond));
        }

        private static o_Soldalix_In First(DataSet ds)
        {
            os_Soldalix_In obj = new os_Soldalix_In();
            return obj.Mapping(ds) ? obj.objs[0] : null;
        }

        private static os_Soldalix_In All(DataSet ds)
        {
            os_Soldalix_In obj = new os_Soldalix_In();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
