using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_YingSF_rec: payment and receipt records.
    /// </summary>
    public class biz_YingSF_rec
    {
        public static bool Add(o_YingSF_rec obj1, ref int autoID)
        {
            return new db_YingSF_rec().Insert(obj1, ref autoID);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_YingSF_rec obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_YingSF_rec().Update(obj1, fieldList) : new db_YingSF_rec().Update(obj1);
        }

        public static o_YingSF_rec Query_oByID(string str_付款记录ID)
        {
            return First(new db_YingSF_rec().SelectByID(str_付款记录ID));
        }

        public static o_YingSF_rec Query_oByCond(string cond)
        {
            return First(new db_YingSF_rec().SelectByCond(SqlCond.And(cond)));
        }

        public static os_YingSF_rec Query_osByCond(string cond)
        {
            return All(new db_YingSF_rec().SelectByCond(SqlCond.And(cond)));
        }

        /// <summary>
        /// Records of the 应收应付 ledger (db_YingSF_rec.Select_应收应付记录) matching cond.
        /// </summary>
        public static os_YingSF_rec Query_应收付记录(string cond)
        {
            return All(new db_YingSF_rec().Select_应收应付记录(SqlCond.And(cond)));
        }

        /// <summary>
        /// The receipt record that the audit of the sale 销售票ID wrote (linked to the sale through
        /// YingSF_rec_detail_adv), or null when there is none.
        /// </summary>
        public static o_YingSF_rec Query_销售审核收款记录(string str_销售票ID)
        {
            return First(db_Command.Select("SELECT * FROM YingSF_rec WHERE 付款记录ID IN (SELECT 付款记录ID FROM YingSF_rec_detail_adv WHERE 关联票ID=?)", str_销售票ID));
        }

        private static o_YingSF_rec First(DataSet ds)
        {
            os_YingSF_rec obj = new os_YingSF_rec();
            return obj.Mapping(ds) ? obj.objs[0] : null;
        }

        private static os_YingSF_rec All(DataSet ds)
        {
            os_YingSF_rec obj = new os_YingSF_rec();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
