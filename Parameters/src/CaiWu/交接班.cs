/*
 * Runs the shift handover through biz_ChangeGroup.EndWork inside one database transaction. It
 * returns an empty string on success, or the error text on failure.
 */
using System;
using Frame.Database;

namespace Parameters.CaiWu
{
    public static class 交接班
    {
        /// <summary>
        /// 交接班
        /// </summary>
        public static string EndWork(string strOperatorName, decimal decEndWorkAmount, string strRemarks, decimal deci_收款金额)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                string res = "";
                res = biz_ChangeGroup.EndWork(strOperatorName, decEndWorkAmount, strRemarks,deci_收款金额);
                // A non-blank result from the handover is thrown so that the catch path calls
                // RollBack and returns that same message.
                if (res.Trim() != "")
                {
                    throw new Exception(res);
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
