using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_ChangeGroup: shift handovers (交接班).
    /// </summary>
    public class biz_ChangeGroup
    {
        /// <summary>
        /// Closes the current operator's shift: records the handover to str_接班操作员 and puts the
        /// audited sales tickets of the shift into it, so that they can no longer be reversed. ""
        /// on success, otherwise the message; the caller holds the transaction.
        /// </summary>
        public static string EndWork(string str_接班操作员, decimal dec_交班金额, string str_备注, decimal dec_收款金额)
        {
            o_ChangeGroup obj1 = new o_ChangeGroup();
            obj1.交班操作员 = Frame.global_Set.sNowOperatorName;
            obj1.接班操作员 = str_接班操作员;
            obj1.changTime = DateTime.Now;
            obj1.交班金额 = dec_交班金额;
            obj1.收款金额 = dec_收款金额;
            obj1.备注 = str_备注;

            db_ChangeGroup db = new db_ChangeGroup();
            int int_班组ID = 0;
            if (!db.Insert(obj1, ref int_班组ID))
            {
                return "保存交接班记录失败";
            }
            if (!db.Update_销售票班组(int_班组ID))
            {
                return "更新销售票的班组失败";
            }
            return "";
        }

        public static os_ChangeGroup Query_osByCond(string cond)
        {
            return All(new db_ChangeGroup().SelectByCond(cond));
        }

        private static os_ChangeGroup All(DataSet ds)
        {
            os_ChangeGroup obj = new os_ChangeGroup();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
