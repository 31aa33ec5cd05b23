using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Soldalix_To: the lines of 调库票 (帐调单).
    /// </summary>
    public class biz_Soldalix_To
    {
        public static bool Add(o_Soldalix_To obj1, ref int autoID)
        {
            return new db_Soldalix_To().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Soldalix_To obj1)
        {
            return new db_Soldalix_To().Update(obj1);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Soldalix_To obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Soldalix_To().Update(obj1, fieldList) : new db_Soldalix_To().Update(obj1);
        }

        public static bool Delete(string str_调库帐ID)
        {
            return new db_Soldalix_To().Delete(str_调库帐ID);
        }

        public static bool DeleteByPiao(string str_调库票ID)
        {
            return new db_Soldalix_To().DeleteByPiao(str_调库票ID);
        }

        public static os_Soldalix_To Query_osByCond(string cond)
        {
            return All(new db_Soldalix_To().SelectByCond(SqlCond.Where(cond)));
        }

        private static os_Soldalix_To All(DataSet ds)
        {
            os_Soldalix_To obj = new os_Soldalix_To();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
