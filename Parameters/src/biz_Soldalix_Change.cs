using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Soldalix_Change: the lines of 转换票.
    /// </summary>
    public class biz_Soldalix_Change
    {
        public static bool Add(o_Soldalix_Change obj1)
        {
            return new db_Soldalix_Change().Insert(obj1);
        }

        public static bool Add(o_Soldalix_Change obj1, ref int autoID)
        {
            return new db_Soldalix_Change().Insert(obj1, ref autoID);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Soldalix_Change obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Soldalix_Change().Update(obj1, fieldList) : new db_Soldalix_Change().Update(obj1);
        }

        public static o_Soldalix_Change Query_oByCond(string cond)
        {
            return First(new db_Soldalix_Change().SelectByCond(SqlCond.Where(cond)));
        }

        /// <summary>
        /// The 转换票ID of the lines that meet cond, once each.
        /// </summary>
        public static DataSet GetAllPiaoIDByCond(string cond)
        {
            return new db_Soldalix_Change().SelectPiaoIDsByCond(SqlCond.Where(cond));
        }

        private static o_Soldalix_Change First(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
            {
                return null;
            }
            o_Soldalix_Change obj = new o_Soldalix_Change();
            obj.Mapping(ds.Tables[0].Rows[0]);
            return obj;
        }
    }
}
