using System;
using Frame.Database;

namespace Parameters.CaiWu
{
    /// <summary>
    /// Prepayments: money a customer pays in advance (预收款) or that is paid to a supplier in
    /// advance (预付款). Each saves a payment record, moves the balance on the customer or
    /// supplier and books the cash entry; a negative amount pays a prepayment back.
    /// </summary>
    public static class 预收预付
    {
        /// <summary>
        /// Saves a customer prepayment inside the caller's transaction. "" on success, otherwise
        /// the message; int_付款记录ID receives the new payment record.
        /// </summary>
        public static string save_顾客_预收款(stru_付款参数集 stru_预收, ref int int_付款记录ID)
        {
            if (!biz_YingSF_rec.Add(Parameters.KuCun.库存管理.get_YingSF_rec(stru_预收), ref int_付款记录ID))
            {
                return "保存预收款记录失败";
            }
            if (!db_Command.Execute("UPDATE T_Customer SET 预收款=预收款+? WHERE 顾客ID=?", stru_预收.金额, stru_预收.顾客或供应商ID))
            {
                return "保存顾客预收款失败";
            }
            Biz_Finance.Save_FinanceRecord(stru_预收, int_付款记录ID);
            return "";
        }

        /// <summary>
        /// Saves a supplier prepayment inside the caller's transaction, as save_顾客_预收款.
        /// </summary>
        private static string save_供应商_预付款(stru_付款参数集 stru_预付, ref int int_付款记录ID)
        {
            if (!biz_YingSF_rec.Add(Parameters.KuCun.库存管理.get_YingSF_rec(stru_预付), ref int_付款记录ID))
            {
                return "保存预付款记录失败";
            }
            if (!db_Command.Execute("UPDATE 供应商 SET 预付款=预付款+? WHERE 供应商ID=?", stru_预付.金额, stru_预付.顾客或供应商ID))
            {
                return "保存供应商预付款失败";
            }
            Biz_Finance.Save_FinanceRecord(stru_预付, int_付款记录ID);
            return "";
        }

        public static stru_付款返回 Save_Transact_顾客_预收款(stru_付款参数集 stru_预收)
        {
            return Transact(stru_预收, true);
        }

        public static stru_付款返回 Save_Transact_供应商_预付款(stru_付款参数集 stru_预付)
        {
            return Transact(stru_预付, false);
        }

        /// <summary>
        /// Runs one save in its own transaction; strMsg is "" on success.
        /// </summary>
        private static stru_付款返回 Transact(stru_付款参数集 stru_信息, bool is_顾客)
        {
            stru_付款返回 返回信息 = new stru_付款返回();
            int i付款记录ID = 0;
            base_db.dbFunction.BeginTransaction();
            try
            {
                string s = is_顾客 ? save_顾客_预收款(stru_信息, ref i付款记录ID) : save_供应商_预付款(stru_信息, ref i付款记录ID);
                if (s != "")
                {
                    throw new Exception(s);
                }
                base_db.dbFunction.Commit();
                返回信息.Int_付款记录ID = i付款记录ID;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                返回信息.strMsg = ex.Message;
                返回信息.Int_付款记录ID = 0;
            }
            return 返回信息;
        }
    }
}
