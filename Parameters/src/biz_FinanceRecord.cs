using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_FinanceRecord: the cash book (finance_record).
    /// </summary>
    public class biz_FinanceRecord
    {
        public static bool Add(o_FinanceRecord obj1, ref int autoID)
        {
            return new db_FinanceRecord().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_FinanceRecord obj1)
        {
            return new db_FinanceRecord().Update(obj1);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_FinanceRecord obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_FinanceRecord().Update(obj1, fieldList) : new db_FinanceRecord().Update(obj1);
        }

        public static o_FinanceRecord Query_oByCond(string cond)
        {
            return First(new db_FinanceRecord().SelectByCond(SqlCond.Where(cond)));
        }

        /// <summary>
        /// Deletes the asset account unless the cash book has entries on it. "" when deleted,
        /// otherwise the reason.
        /// </summary>
        public static string is_删除某一资产(int int_资产分类ID)
        {
            if (Query_oByCond("资产分类ID=" + int_资产分类ID) != null)
            {
                return "该资产已有财务记录，不能删除";
            }
            return biz_Finance_ZiChan.Delete(int_资产分类ID.ToString()) ? "" : "删除资产失败";
        }

        private static o_FinanceRecord First(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
            {
                return null;
            }
            o_FinanceRecord obj = new o_FinanceRecord();
            obj.Mapping(ds.Tables[0].Rows[0]);
            return obj;
        }
    }
}
