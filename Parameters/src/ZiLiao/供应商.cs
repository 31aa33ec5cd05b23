using System;
using System.Collections.Generic;
using Frame;

namespace Parameters.ZiLiao
{
    /// <summary>
    /// 供应商资料的业务规则，as 顾客 holds them for customers.
    /// </summary>
    public static class 供应商
    {
        /// <summary>
        /// "" when the supplier's 预付款 covers deci_使用金额 (an equal balance is enough), else the
        /// reason.
        /// </summary>
        public static string Check_供应商预付款满足使用(string str_供应商ID, decimal deci_使用金额)
        {
            o_Supplier o = biz_Supplier.Query_oByID(str_供应商ID);
            if (o == null)
            {
                return "查询供应商信息失败";
            }
            if (o.预付款 < deci_使用金额)
            {
                return "预付款不足";
            }
            return "";
        }

        /// <summary>
        /// The first supplier that cond (e.g. " 名称='A'") selects, or null.
        /// </summary>
        public static o_Supplier Get_供应商信息(string cond)
        {
            return biz_Supplier.Query_oByCond(SqlCond.And(cond));
        }

        /// <summary>
        /// Adds all suppliers in one transaction: one failed Add rolls back every one before it.
        /// "" on success, else the message.
        /// </summary>
        public static string Load_供应商信息(List<o_Supplier> os_Supplier, ref Frm_进度条 Frm_进度条)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                int m = 0;
                foreach (var item in os_Supplier)
                {
                    m++;
                    if (Frm_进度条 != null) Frm_进度条.AddValue(os_Supplier.Count, m);
                    if (biz_Supplier.Add(item) == false) throw new Exception("保存供应商信息失败！");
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
