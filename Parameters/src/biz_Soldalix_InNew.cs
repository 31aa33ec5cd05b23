using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Soldalix_InNew: the draft lines of 入库票 before auditing.
    /// </summary>
    public class biz_Soldalix_InNew
    {
        public static bool Add(o_Soldalix_InNew obj1, ref int autoID)
        {
            return new db_Soldalix_InNew().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Soldalix_InNew obj1)
        {
            return new db_Soldalix_InNew().Update(obj1);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Soldalix_InNew obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Soldalix_InNew().Update(obj1, fieldList) : new db_Soldalix_InNew().Update(obj1);
        }

        public static bool Delete(string str_入库帐ID)
        {
            return new db_Soldalix_InNew().Delete(str_入库帐ID);
        }

        public static bool DeleteByCond(string cond)
        {
            return new db_Soldalix_InNew().DeleteByCond(cond);
        }

        public static os_Soldalix_InNew Query_osByCond(string cond)
        {
            return All(new db_Soldalix_InNew().SelectByCond(cond));
        }

        private static os_Soldalix_InNew All(DataSet ds)
        {
            os_Soldalix_InNew obj = new os_Soldalix_InNew();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
