/*
 * Voids payment and receipt records (sets 已红冲 to 1) and undoes their effects, with one method per
 * direction (付款/收款) and record kind, plus isKillRecord as a pre-check that returns a reason
 * string. Each void method opens a transaction through base_db.dbFunction and re-reads the stored
 * record to reject one already voided. For the 应收应付 kinds it then reverses the amounts on the
 * linked tickets. It adjusts the supplier or customer through an encoded string, saves the flagged
 * record, and calls Biz_Finance.Kill_FinanceRecord. Any failure throws; the catch rolls back and
 * returns the message, so an empty string means the work was committed.
 */
namespace Parameters.CaiWu {
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Frame;
    using Frame.Database;
    
    public static class 付款记录 {
        
        /// <summary>
        /// 判断该收付记录是否可以作废
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string isKillRecord(o_YingSF_rec oRec)
        {
            // The checks run in order and the first match decides the message; a null record is
            // tested first so the later member reads cannot fail on null.
            if (oRec==null)
            {
                return "不存在该笔记录！";
            }
            // Records whose 来源 is "定金" are refused here regardless of their 已红冲 state.
            if (oRec.来源 == "定金")
            {
                return "定金不允许在收付管理中作废！";
            }
            if (oRec.已红冲 == 1)
            {
                return "该收付记录已作废！";
            }
            // An empty string means the record passes every check and may be voided.
            return "";
        }
        
        /// <summary>
        /// 作废付款记录---用于付款的应收付款类型
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string KillRecord_付款_应收应付(o_YingSF_rec oRecord) {
            // Stays empty on success; the catch fills it with the exception message, which is the
            // method's only error report to the caller.
            string str_Message = ""; 
            
            //开启事务
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The stored copy, not the caller's object, decides whether the record is already
                // voided, so a stale oRecord still showing 0 cannot be voided twice.
                o_YingSF_rec oStoredRecord = biz_YingSF_rec.Query_oByID(oRecord.付款记录ID.ToString());

                if (oStoredRecord.已红冲 == 1)
                {
                    throw new Exception("该收付记录已作废！");
                }

                //更改关联的票
                Int32 int_付款记录ID = oRecord.付款记录ID;
                // Loads every detail row of this record by a text condition on 付款记录ID; each row
                // names a ticket and the amounts this record applied to it.
                os_YingSF_rec_detail os = biz_YingSF_rec_detail.Query_osByCond("付款记录ID=" + int_付款记录ID);
                if (os == null)
                {
                    throw new Exception("收付记录中无记录！");
                }
                // A record with no detail rows aborts the void, because there would be nothing to
                // reverse on the tickets.
                if (os.objs == null || os.objs.Length < 1)
                {
                    throw new Exception("收付记录中无记录！");
                }
                // Every linked ticket must exist and save, otherwise the whole void rolls back,
                // including tickets already changed in earlier iterations.
                foreach (o_YingSF_rec_detail o in os.objs)
                {
                    int pID = o.关联票ID;
                    o_Piao_In o_Pi = biz_Piao_In.Query_oByID(pID.ToString());
                    if (o_Pi == null)
                    {
                        throw new Exception("找不到关联的票据！");
                    }
                    // Subtracts what this record paid and discounted and adds both back to 欠款额.
                    // Example: 付款额 300, 优惠额 10, 欠款额 200 with 修改金额 100 and 修改优惠额 5 gives 200, 5,
                    // 305, so the sum of the three (510) is unchanged.
                    o_Pi.付款额 = o_Pi.付款额 - o.修改金额;
                    o_Pi.优惠额 = o_Pi.优惠额 - o.修改优惠额;
                    o_Pi.欠款额 = o_Pi.欠款额 + (o.修改金额 + o.修改优惠额);
                    if (!biz_Piao_In.Modify(o_Pi, "付款额"))
                    {
                        throw new Exception("修改单据失败！");
                    }
                }

                //修改供应商余额
                string str_修改值 = "-" + oRecord.金额 + ";" + oRecord.优惠额;
                // For 付款方式 "供应商预付款" a third field repeats 金额. With 金额 100 and 优惠额 5 the string
                // becomes "-100;5;100" instead of "-100;5".
                if (oRecord.付款方式 == "供应商预付款")
                {
                    str_修改值 = str_修改值 + ";" + oRecord.金额;
                }
                // The supplier is updated from the encoded string; a false return aborts and rolls
                // back the ticket changes already made.
                if (!biz_Supplier.Update_供应商(str_修改值, oRecord.单位ID.ToString()))
                {
                    throw new Exception("修改供应商付款额失败!");
                }

                //更改付款记录状态
                oRecord.已红冲 = 1;
                // Records who voided the record and when, using the current operator name from
                // Frame.global_Set and local time.
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "付款记录"))
                {
                    throw new Exception("更改收付记录失败！");
                }

                // Runs inside the same transaction; a non-empty result, even whitespace-only text
                // that is trimmed away, is treated as failure and rolled back.
                string st = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (st.Trim() != "")
                {
                    throw new Exception(st);
                }

                //提交事务
                base_db.dbFunction.Commit();
                // Reached only after Commit; any exception before it skips Commit and goes to the
                // rollback path.
                str_Message = "";
            }
            catch (Exception p_Exp)
            {
                // The exception is passed to RollBack, which undoes every change made since
                // BeginTransaction.
                base_db.dbFunction.RollBack(p_Exp);
                str_Message = p_Exp.Message;
            }
            return str_Message;
        }
        
        /// <summary>
        /// 作废付款记录---用于付款的期初类型
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string KillRecord_付款_期初(o_YingSF_rec oRecord) {
            string str_Message="";
            // The 期初 path touches no tickets; it only adjusts the supplier, flags the record and
            // kills the finance record.
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Same stored-state guard as the other void methods: an already voided record is
                // refused before any change.
                o_YingSF_rec oStoredRecord = biz_YingSF_rec.Query_oByID(oRecord.付款记录ID.ToString());
                if (oStoredRecord.已红冲 == 1)
                {
                    throw new Exception("该收付记录已作废！");
                }

                //修改供应商余额
                string[] sArray = new string[12];

                sArray[0] = "-";
                sArray[1] = oRecord.金额.ToString();
                sArray[2] = ";";
                sArray[3] = oRecord.优惠额.ToString();
                sArray[4] = ";";
                sArray[5] = oRecord.金额.ToString();
                sArray[6] = ";";
                sArray[7] = oRecord.优惠额.ToString();
                sArray[8] = ";";
                sArray[9] = oRecord.金额.ToString();
                sArray[10] = ";";
                sArray[11] = oRecord.优惠额.ToString();
                // The string repeats 金额;优惠额 three times after the leading minus. Example: 金额 100
                // and 优惠额 5 give "-100;5;100;5;100;5".
                string supplierStr = string.Concat(sArray);
                // The prepayment case appends one more 金额 field, giving seven fields, for example
                // "-100;5;100;5;100;5;100".
                if (oRecord.付款方式 == "供应商预付款")
                {
                    supplierStr = supplierStr + ";" + oRecord.金额;
                }
                // A false return aborts before the record is flagged, so nothing is committed.
                if (!biz_Supplier.Update_供应商(supplierStr, oRecord.单位ID.ToString()))
                {
                    throw new Exception("修改供应商付款额失败!");
                }

                //修改收付记录
                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "付款记录"))
                {
                    throw new Exception("更改收付记录失败！");
                }

                // The finance record is killed last, so a failure here also undoes the supplier
                // update and the record flag.
                string st  = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (st.Trim() != "")
                {
                    throw new Exception(st);
                }

                //提交事务
                base_db.dbFunction.Commit();
                str_Message = "";
            }
            catch (Exception p_Exp)
            {
                // Rollback covers the supplier change and the record update made above.
                base_db.dbFunction.RollBack(p_Exp);
                str_Message = p_Exp.Message;
            }
            return str_Message;
        }
        
        /// <summary>
        /// 作废付款记录---用于付款的预收预付类型
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string KillRecord_付款_预收预付(o_YingSF_rec oRecord) {
            string str_Message = "";
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec oStoredRecord = biz_YingSF_rec.Query_oByID(oRecord.付款记录ID.ToString());
                if (oStoredRecord.已红冲 == 1)
                {
                    throw new Exception("该收付记录已作废！");
                }

                //修改供应商余额
                if (oRecord.金额 > 0)
                {
                    // Only a positive 金额 runs the check; zero or negative amounts skip it and go
                    // straight to the supplier update.
                    int consumerID = oRecord.单位ID;
                    decimal amount = oRecord.金额;
                    string strResult = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(consumerID.ToString(), amount);

                    if (strResult != "")
                    {
                        // Thrown as Frame.NoSendMessageException, but the same catch handles it,
                        // so its text is still returned after rollback.
                        throw new Frame.NoSendMessageException(strResult);
                    }
                }

                // The prepayment void sends a single field, for example "-100" for 金额 100; 优惠额 is
                // not included.
                string str_修改值 = "-" + oRecord.金额.ToString();
                if (!biz_Supplier.Update_供应商(str_修改值, oRecord.单位ID.ToString()))
                {
                    throw new Exception("修改供应商预付款失败！");
                }

                //更改收付款记录
                oRecord.已红冲 = 1;
                // This path sets only 已红冲 and saves with the "预收预付" mode; 作废人员 and 作废时间 are left
                // as they were.
                if (!biz_YingSF_rec.Modify(oRecord, "预收预付"))
                {
                    throw new Exception("更改收付记录失败！");
                }

                string st = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (st.Trim() != "")
                {
                    throw new Exception(st);
                }

                //提交事务
                base_db.dbFunction.Commit();
                str_Message = "";
            }
            catch (Exception p_Exp)
            {
                base_db.dbFunction.RollBack(p_Exp);
                str_Message = p_Exp.Message;
            }
            return str_Message;
        }
        
        /// <summary>
        /// 作废付款记录---用于收款的应收付款类型
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string KillRecord_收款_应收应付(o_YingSF_rec oRecord) {
            string str_Message = "";
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Receipt voids follow the same stored-state guard as the payment voids.
                o_YingSF_rec oStoredRecord = biz_YingSF_rec.Query_oByID(oRecord.付款记录ID.ToString());
                if (oStoredRecord.已红冲 == 1)
                {
                    throw new Exception("该收付记录已作废！");
                }

                //更改关联的票
                int incomeId = oRecord.付款记录ID;
                // Detail rows for a receipt point to outgoing tickets, read through biz_Piao_Out
                // rather than biz_Piao_In.
                os_YingSF_rec_detail os = biz_YingSF_rec_detail.Query_osByCond("付款记录ID=" + incomeId);
                if (os == null)
                {
                    throw new Exception("收付记录中无记录！");
                }
                if (os.objs == null || os.objs.Length < 1)
                {
                    throw new Exception("收付记录中无记录！");
                }
                // Mirrors the payment loop. 收款额 and 优惠额 drop by the detail amounts and 欠款额 rises
                // by their sum, so each ticket's total stays the same.
                foreach (o_YingSF_rec_detail o in os.objs)
                {
                    int pID=o.关联票ID;

                    o_Piao_Out o_Piao_outLocal = biz_Piao_Out.Query_oByID(pID.ToString());
                    if (o_Piao_outLocal == null)
                    {
                        throw new Exception("找不到关联的票据！");
                    }
                    //改收款记录
                    o_Piao_outLocal.收款额 = o_Piao_outLocal.收款额 - o.修改金额;
                    o_Piao_outLocal.优惠额 = o_Piao_outLocal.优惠额 - o.修改优惠额;
                    o_Piao_outLocal.欠款额 = o_Piao_outLocal.欠款额 + (o.修改金额 + o.修改优惠额);
                    // The second argument differs from the payment path's "付款额"; a false return
                    // aborts the whole void.
                    if (!biz_Piao_Out.Modify(o_Piao_outLocal, "收款项目中的使用金额改为负值"))
                    {
                        throw new Exception("修改单据失败！");
                    }
                }

                //更改顾客余额
                string str_修改值 = "-" + oRecord.金额 + ";" + oRecord.优惠额;
                // For 付款方式 "顾客预收款" 金额 is appended again. Example: 金额 80 and 优惠额 0 give "-80;0;80".
                if (oRecord.付款方式 == "顾客预收款")
                {
                    str_修改值 = str_修改值 + ";" + oRecord.金额;
                }
                // Customer figures are changed through biz_Customer with the same encoded-string
                // convention as the supplier path.
                if (!biz_Customer.Update_顾客(str_修改值, oRecord.单位ID.ToString()))
                {
                    throw new Exception("修改顾客余额失败！");
                }

                //更改付款记录状态
                oRecord.已红冲 = 1;
                oRecord.作废人员 =Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = System.DateTime.Now;
                // Saved with the "付款记录" mode, like the payment voids, after the operator and time
                // are set.
                if (!biz_YingSF_rec.Modify(oRecord, "付款记录"))
                {
                    throw new Exception("更改收付记录失败！");
                }

                string st = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (st.Trim() != "")
                {
                    throw new Exception(st);
                }

                //提交事务
                base_db.dbFunction.Commit();
                str_Message = "";
            }
            catch (Exception p_Exp)
            {
                base_db.dbFunction.RollBack(p_Exp);
                str_Message = p_Exp.Message;
            }
            return str_Message;
        }
        
        /// <summary>
        /// 作废付款记录---用于收款的期初类型
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string KillRecord_收款_期初(o_YingSF_rec oRecord) {
            
            string str_Message = "";
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec oStoredRecord = biz_YingSF_rec.Query_oByID(oRecord.付款记录ID.ToString());
                if (oStoredRecord.已红冲 == 1)
                {
                    throw new Exception("该收付记录已作废！");
                }

                //更改顾客余额
                object[] sArray = new object[12];
                // Index 3 holds the boxed decimal rather than its string; string.Concat formats it
                // the same way, so the result matches the supplier 期初 string.
                sArray[0] = "-";
                sArray[1] = oRecord.金额.ToString();
                sArray[2] = ";";
                sArray[3] = oRecord.优惠额;
                sArray[4] = ";";
                sArray[5] = oRecord.金额.ToString();
                sArray[6] = ";";
                sArray[7] = oRecord.优惠额.ToString();
                sArray[8] = ";";
                sArray[9] = oRecord.金额.ToString();
                sArray[10] = ";";
                sArray[11] = oRecord.优惠额.ToString();
                // Example: 金额 50 and 优惠额 2 give "-50;2;50;2;50;2".
                string str_修改值 = string.Concat(sArray);
                // Adds a seventh field for "顾客预收款", for example "-50;2;50;2;50;2;50".
                if (oRecord.付款方式 == "顾客预收款")
                {
                    str_修改值 = str_修改值 + ";" + oRecord.金额;
                }
                // A false return aborts before the record is flagged.
                if (!biz_Customer.Update_顾客(str_修改值, oRecord.单位ID.ToString()))
                {
                    throw new Exception("修改顾客预付款失败！");
                }

                //修改收付记录
                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "付款记录"))
                {
                    throw new Exception("更改收付记录失败！");
                }

                string st = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (st.Trim() != "")
                {
                    throw new Exception(st);
                }
    
                //提交事务
                base_db.dbFunction.Commit();
                str_Message = "";
            }
            catch (Exception p_Exp)
            {
                base_db.dbFunction.RollBack(p_Exp);
                str_Message = p_Exp.Message;
            }
            return str_Message;
      }
        
        /// <summary>
        /// 作废付款记录---用于收款的预收预付类型
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string KillRecord_收款_预收预付(o_YingSF_rec oRecord) {
            string str_Message = "";
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec oStoredRecord = biz_YingSF_rec.Query_oByID(oRecord.付款记录ID.ToString());
                if (oStoredRecord.已红冲 == 1)
                {
                    throw new Exception("该收付记录已作废！");
                }

                //修改顾客预收款的余额
                decimal money = oRecord.金额;
                
                // As with the supplier prepayment, only a positive amount is checked against the
                // customer's available prepayment.
                if (money > 0) 
                {
                    int consumerID = oRecord.单位ID;
                    string strResult = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(
                        consumerID.ToString(),
                        money);
                    
                    if (strResult != "")
                    {
                        // A non-empty message from the check aborts with that message, here as a
                        // plain Exception.
                        throw new Exception(strResult);
                    }
                }

                // Single-field string, for example "-80" for 金额 80.
                string str_修改值 = "-" + oRecord.金额.ToString();
                if (!biz_Customer.Update_顾客(str_修改值, oRecord.单位ID.ToString()))
                {
                    throw new Exception("修改顾客预付款失败！");
                }

                //更改收付款记录
                oRecord.已红冲 = 1;
                // Only 已红冲 is set before the save; the voiding operator and time are not recorded
                // on this path.
                if (!biz_YingSF_rec.Modify(oRecord, "预收预付"))
                {
                    throw new Exception("更改收付记录失败！");
                }

                string st = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (st.Trim() != "")
                {
                    throw new Exception(st);
                }

                //提交事务
                base_db.dbFunction.Commit();
                str_Message = "";
            }
            catch (Exception p_Exp)
            {

                // Undoes the customer update and the record flag if any later step failed.
                base_db.dbFunction.RollBack(p_Exp);
                str_Message = p_Exp.Message;
            }
            return str_Message;
        }
    }
}
