/*
 * Records the settlement of a customer's or supplier's opening balance inside one database
 * transaction. It builds a payment record from the parameter set and inserts it to get its ID. It
 * then builds an UPDATE string for that record, appends the amount when prepaid money is used, and
 * passes the string to the counterparty update. Finally it saves a finance record and commits. Any
 * failure rolls back and is returned in strMsg rather than thrown, so callers test strMsg for an
 * empty string.
 */
using System;
using System.Linq;
using Parameters.KuCun;
using Parameters.ZiLiao;
using Frame.Database;

namespace Parameters.CaiWu
{
    public static class 期初收付款
    {
        /// <summary>
        /// 顾客 收期初欠款，可使用预收款
        /// </summary>
        /// <param name="stru_期初信息"></param>
        /// <returns></returns>
        public static stru_付款返回 Save_Transact_顾客_收期初欠款(stru_付款参数集 stru_期初信息)
        {
            stru_付款返回 返回信息 = new stru_付款返回();
            // The transaction starts before the insert so that the payment record, the
            // counterparty update and the finance record commit or roll back together.
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec o期初 = 库存管理.get_YingSF_rec(stru_期初信息);
                int i付款记录ID = 0;
                // Add fills i付款记录ID through ref, and the WHERE clause below needs that ID, so a
                // false result stops the whole operation.
                if (biz_YingSF_rec.Add(o期初, ref i付款记录ID))
                {
                    // With 优惠额 5, 金额 100 and ID 42 this yields "UPDATE YingSF_rec SET
                    // 优惠额=5,预付款使用金额=100,已收金额=100,应收金额=5 WHERE 付款记录ID=42".
                    string[] strs = new string[10] { "UPDATE YingSF_rec SET 优惠额=", o期初.优惠额.ToString(), ",预付款使用金额=", o期初.金额.ToString(),
                    ",已收金额=", o期初.金额.ToString(),",应收金额=",o期初.优惠额.ToString()," WHERE 付款记录ID=",
                    i付款记录ID.ToString()};
                    string strEB = string.Concat(strs);
                    if (stru_期初信息.使用预付款)
                    {
                        // A non-empty message means the prepaid balance cannot cover 金额, and the
                        // throw sends control to the catch, which undoes the inserted record.
                        string s = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(stru_期初信息.顾客或供应商ID.ToString(), o期初.金额); //检修余额是否够预收款
                        if (s != "")
                        {
                            throw new Exception(s);
                        }
                        else
                        {
                            // The amount is appended only when prepaid money is used, giving for
                            // example "...WHERE 付款记录ID=42;100", and that combined string goes to
                            // Update_顾客.
                            strEB = strEB + ";" + o期初.金额.ToString();
                        }
                    }
                    if (false == biz_Customer.Update_顾客(strEB, stru_期初信息.顾客或供应商ID.ToString()))
                    {
                        throw new Exception("SxrGeneralContacter.ExecuteSql无项目返回消息,注:详细错误信息看后台数据检验错误信息");
                    }
                    // The finance record is saved before Commit so that it belongs to the same
                    // transaction.
                    Biz_Finance.Save_FinanceRecord(stru_期初信息, i付款记录ID);
                    base_db.dbFunction.Commit();
                    返回信息.strMsg = "";
                    返回信息.Int_付款记录ID = i付款记录ID;
                    return 返回信息;
                }
                else
                {
                    throw new Exception("保存付款记录失败");
                }
            }
            catch (Exception ex)
            {
                // After rollback the message is returned and the ID is reset to 0, so a failed
                // call never reports a record ID.
                base_db.dbFunction.RollBack(ex);
                返回信息.strMsg = ex.Message;
                返回信息.Int_付款记录ID = 0;
                return 返回信息;
            }

        }

        /// <summary>
        /// Supplier counterpart of the customer method with the same transaction flow, but it
        /// writes 已付金额/应付金额, checks the supplier's prepaid balance and updates the supplier.
        /// </summary>
        public static stru_付款返回 Save_Transact_供应商_付期初欠款(stru_付款参数集 stru_期初信息)
        {
            stru_付款返回 返回信息 = new stru_付款返回();
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec o期初 = 库存管理.get_YingSF_rec(stru_期初信息);
                int i付款记录ID = 0;
                if (biz_YingSF_rec.Add(o期初, ref i付款记录ID))
                {
                    string[] strs = new string[10] { "UPDATE YingSF_rec SET 优惠额=",
                        o期初.优惠额.ToString(),",预付款使用金额=",o期初.金额.ToString(),
                    ",已付金额=", o期初.金额.ToString(), ",应付金额=", o期初.优惠额.ToString(), " WHERE 付款记录ID=",
                    i付款记录ID.ToString()};
                    string strEB = string.Concat(strs);
                    if (stru_期初信息.使用预付款)
                    {
                        string s = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(stru_期初信息.顾客或供应商ID.ToString(), o期初.金额);
                        if (s != "")
                        {
                            // The catch below handles this exception type the same way as a plain
                            // Exception, rolling back and returning its message.
                            throw new Frame.NoSendMessageException(s);
                        }
                        else
                        {
                            strEB = strEB + ";" + o期初.金额.ToString();
                        }
                    }
                    if (false == biz_Supplier.Update_供应商(strEB, stru_期初信息.顾客或供应商ID.ToString()))
                    {
                        throw new Exception("SxrGeneralContacter.ExecuteSql无项目返回消息,注:详细错误信息看后台数据检验错误信息");
                    }
                    Biz_Finance.Save_FinanceRecord(stru_期初信息, i付款记录ID);
                    返回信息.Int_付款记录ID = i付款记录ID;
                    返回信息.strMsg = "";
                    base_db.dbFunction.Commit();
                    return 返回信息;
                }
                else
                {
                    throw new Exception("保存付款记录失败");
                }
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                返回信息.strMsg = ex.Message;
                // Int_付款记录ID is not reset here, so an empty strMsg is the only success signal.
                return 返回信息;
            }
        }
    }
}
