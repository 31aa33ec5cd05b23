using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Soldalix_Out: the lines of sales tickets.
    /// </summary>
    public class biz_Soldalix_Out
    {
        public static bool Add(o_Soldalix_Out obj1)
        {
            return new db_Soldalix_Out().Insert(obj1);
        }

        public static bool Add(o_Soldalix_Out obj1, ref int autoID)
        {
            return new db_Soldalix_Out().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Soldalix_Out obj1)
        {
            return new db_Soldalix_Out().Update(obj1);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Soldalix_Out obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Soldalix_Out().Update(obj1, fieldList) : new db_Soldalix_Out().Update(obj1);
        }

        public static bool Delete(string str_销售帐ID)
        {
            return new db_Soldalix_Out().Delete(str_销售帐ID);
        }

        public static bool DeleteByPiao(string str_销售票ID)
        {
            return new db_Soldalix_Out().DeleteByPiao(str_销售票ID);
        }

        public static os_Soldalix_Out Query_osByCond(string cond)
        {
            return All(new db_Soldalix_Out().SelectByCond(cond));
        }

        private static os_Soldalix_Out All(DataSet ds)
        {
            os_Soldalix_Out obj = new os_Soldalix_Out();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
