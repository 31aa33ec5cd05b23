/*
 * Checks whether a customer's prepaid balance covers a charge, and bulk-saves a list of customers
 * in one database transaction with optional progress reporting. Both methods return an empty
 * string on success and a message otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Parameters.ZiLiao
{
    public static class 顾客
    {
        public static string Check_顾客预收款满足使用(string str_顾客ID, decimal deci_使用金额)
        {
            o_Customer o = biz_Customer.Query_oByID(str_顾客ID);
            if (o == null)
            {
                return "查询顾客信息失败";
            }
            // The comparison is strict, so a balance of 100 covers a charge of exactly 100 and the
            // check returns an empty string.
            if (o.预收款 < deci_使用金额)
            {
                return "预收款不足";
            }
            return "";
        }

        public static string Load_顾客信息(List<o_Customer> os_Customer, ref Frm_进度条 Frm_进度条)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                int m = 0;
                foreach (var item in os_Customer)
                {
                    m++;
                    // m starts counting at 1, so the progress form receives the current item's
                    // position out of the total, ending at Count of Count.
                    if (Frm_进度条 != null) Frm_进度条.AddValue(os_Customer.Count, m);
                    // A failed save throws, so the catch block rolls back the transaction,
                    // discarding customers added earlier in the loop, and returns the message.
                    if (biz_Customer.Add(item) == false) throw new Exception("保存顾客信息失败！");
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception exp)
            {
                Frame.Database.base_db.dbFunction.RollBack(exp);
                return exp.Message;
            }
        }
    }
}
