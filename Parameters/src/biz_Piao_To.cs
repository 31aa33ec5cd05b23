/*
 * Passes 调库票 records between callers and db_Piao_To. Writes go straight through and return its
 * success flag. Reads turn the returned DataSet into o_Piao_To objects through os_Piao_To.Mapping:
 * First keeps only objs[0], All keeps the whole os_Piao_To, and both give null when Mapping
 * reports false.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Piao_To: 调库票 (stock transfer tickets).
    /// </summary>
    public class biz_Piao_To
    {
        public static bool Add(o_Piao_To obj1, ref int autoID)
        {
            return new db_Piao_To().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_To obj1)
        {
            return new db_Piao_To().Update(obj1);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Piao_To obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Piao_To().Update(obj1, fieldList) : new db_Piao_To().Update(obj1);
        }

        public static bool Delete(string str_调库票ID)
        {
            return new db_Piao_To().Delete(str_调库票ID);
        }

        public static o_Piao_To Query_oByID(string str_调库票ID)
        {
            return First(new db_Piao_To().SelectByID(str_调库票ID));
        }

        public static o_Piao_To Query_oByCond(string cond)
        {
            // cond is passed to SelectByCond as given, while several other biz classes wrap it
            // with SqlCond.Where first.
            return First(new db_Piao_To().SelectByCond(cond));
        }

        public static os_Piao_To Query_osByCond(string cond)
        {
            return All(new db_Piao_To().SelectByCond(cond));
        }

        private static o_Piao_To First(DataSet ds)
        {
            os_Piao_To obj = new os_Piao_To();
            // When several rows match, only the first mapped object is returned.
            return obj.Mapping(ds) ? obj.objs[0] : null;
        }

        private static os_Piao_To All(DataSet ds)
        {
            os_Piao_To obj = new os_Piao_To();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
