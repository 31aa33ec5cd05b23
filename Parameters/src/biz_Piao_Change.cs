using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Piao_Change: 转换票 (split, merge and processing tickets).
    /// </summary>
    public class biz_Piao_Change
    {
        public static bool Add(o_Piao_Change obj1, ref int autoID)
        {
            return new db_Piao_Change().Insert(obj1, ref autoID);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Piao_Change obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Piao_Change().Update(obj1, fieldList) : new db_Piao_Change().Update(obj1);
        }
    }
}
