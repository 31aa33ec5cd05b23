/*
 * Records and voids ledger rows in Finance_记录 while keeping two derived figures in step: each
 * row's running 余额 and the asset category's total, changed through Update_资产金额. Public entry
 * points check the asset category, then pass the record to the private Insert_FinanceRecord or
 * Kill_FinanceRecord. These write or void the row, adjust the asset total and shift the 余额 of
 * later rows with the same 资产分类ID. The 收支, 流转 and object-based void methods wrap this in a
 * database transaction and return the exception message, or an empty string on success. The two
 * methods driven by payment data open no transaction, so exceptions from the helpers propagate to
 * the caller.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    public class Biz_Finance
    {
        #region 过程

        #region 收支

        /// <summary>
        /// 得到资产对象
        /// </summary>
        /// <param name="i资产分类ID"></param>
        /// <returns></returns>
        static o_Finance_ZiChan make_oZiChan(int i资产分类ID)
        {
            // A missing category throws, and so does a 资产类别 outside the five listed constants.
            // Callers inside a try therefore roll back before anything is written.
            o_Finance_ZiChan oZiChan = biz_Finance_ZiChan.Query_oByID(i资产分类ID.ToString());

            if (oZiChan == null)
                throw new Exception("资产分类ID 伴随的资产类别不正确！");
            if (oZiChan.资产类别 != Parameters.dbConst.const_现金)
                if (oZiChan.资产类别 != Parameters.dbConst.const_银行卡)
                    if (oZiChan.资产类别 != Parameters.dbConst.const_微信)
                        if (oZiChan.资产类别 != Parameters.dbConst.const_支付宝)
                            if (oZiChan.资产类别 != Parameters.dbConst.const_联动支付宝)
                                throw new Exception("资产分类ID 伴随的资产类别 " + oZiChan.资产类别 + " 不正确！");


            return oZiChan;
        }


        /// <summary>
        /// Writes one record and then updates derived data in order: its own 余额, the asset total,
        /// and the 余额 of later rows for the same category.
        /// </summary>
        static void Insert_FinanceRecord(object oFinanceRecord, object oZiChan)
        {
            //此时，日期带时分秒
            string sql = String.Concat(new string[] { "\r\nselect 余额 from Finance_记录 where 日期<='",
                ((o_FinanceRecord)oFinanceRecord).日期.ToString(dbConst.const_db日期格式), "' and 资产分类ID='",
                ((o_FinanceRecord)oFinanceRecord).资产分类ID.ToString(), "' and (已作废 is null or 已作废<>1) order by 日期 desc, 财务记录ID desc limit 1" });

            // The preceding balance is read while 日期 still has its time of day, taking the latest
            // non-voided row at or before that moment, with ties broken by the highest 财务记录ID.
            // Only after that is 日期 cut to the plain date. 余额 then becomes that balance plus 金额,
            // e.g. 100 + (-30) = 70.
            decimal dec余额 = base_db.dbFunction.GetDecimalValue(sql);

            ((o_FinanceRecord)oFinanceRecord).日期 = ((o_FinanceRecord)oFinanceRecord).日期.Date;

            ((o_FinanceRecord)oFinanceRecord).余额= dec余额 + ((o_FinanceRecord)oFinanceRecord).金额;

            //插入数据
            int i财务记录ID = 0;
            // Add returns the new ID by ref. It is kept in 费用记录ID, which Kill_FinanceRecord
            // compares with 财务记录ID to find same-day rows after this one.
            bool bl处理成功 = biz_FinanceRecord.Add((o_FinanceRecord)oFinanceRecord, ref i财务记录ID);
            if (!bl处理成功) 
                throw new Exception("财务插入失败！");

            ((o_FinanceRecord)oFinanceRecord).费用记录ID = i财务记录ID;

            db_Finance_ZiChan dbZC=new db_Finance_ZiChan();

            // The asset total moves by the same signed 金额, so a negative amount lowers it.
            bl处理成功 = dbZC.Update_资产金额((((o_FinanceRecord)oFinanceRecord).金额).ToString(), ((o_Finance_ZiChan)oZiChan).资产分类ID.ToString());

            if (!bl处理成功) 
                throw new Exception("更新修改的总资产失败！");

            //处理日期大于本条的记录的余额字段
            string str日期 = ((o_FinanceRecord)oFinanceRecord).日期.ToString(dbConst.const_db日期格式);
            string str资产分类ID = ((o_FinanceRecord)oFinanceRecord).资产分类ID.ToString();

            // Only rows dated strictly after the truncated date are shifted, so other rows on the
            // same date keep their 余额. The result is only checked for null; the update runs
            // whatever the row count.
            DataSet ds = new db_FinanceRecord().SelectByCond(SqlCond.Where(String.Concat(new string[] { "日期>'", str日期, "' and 资产分类ID='", str资产分类ID, "'" })));
            if (ds == null)
                return;

            // Every matching row gains 金额, e.g. with 金额 -30 a later 余额 of 200 becomes 170. The
            // condition filters on date and category only.
            string str = String.Concat(new string[] { "\r\nupdate Finance_记录 set 余额=余额+'", ((o_FinanceRecord)oFinanceRecord).金额.ToString(),
                "' where 日期>'", str日期, "' and 资产分类ID='", str资产分类ID, "'" });

            if (!base_db.dbFunction.ExecuteSQL(str))
                throw new Exception("更新流水表余额失败！");
        }


        /// <summary>
        /// Undoes an insert: the asset total moves by -金额, the row is flagged voided with 余额 0, and
        /// later balances drop by 金额.
        /// </summary>
        static void Kill_FinanceRecord(object oKillRecord, object oFinanceZiChan)
        {
            //资产增加或减少
            db_Finance_ZiChan dbZC = new db_Finance_ZiChan();
            if (!dbZC.Update_资产金额((((o_FinanceRecord)oKillRecord).金额 * new decimal(-1)).ToString(),
                ((o_Finance_ZiChan)oFinanceZiChan).资产分类ID.ToString()))
                throw new Exception("更新修改的总资产失败！");

            //作废记录
            ((o_FinanceRecord)oKillRecord).已作废 = 1;
            ((o_FinanceRecord)oKillRecord).余额 = 0;

            // The voided row keeps its 金额, so the same figure is subtracted again below.
            if (!biz_FinanceRecord.Modify((o_FinanceRecord)oKillRecord))
                throw new Exception("在Finance_记录表中做作废记录不成功！");

            //余额修订
            string str日期 = ((o_FinanceRecord)oKillRecord).日期.ToString(dbConst.const_db日期格式);
            // Rows shifted are those with a later date, or the same date and a 财务记录ID above the
            // record's 费用记录ID.
            string str = String.Concat(new string[] { "\r\nupdate Finance_记录 set 余额=余额-'", ((o_FinanceRecord)oKillRecord).金额.ToString(),
                "' where (日期>'", str日期, "' or (日期='", str日期, "' and 财务记录ID>'", ((o_FinanceRecord)oKillRecord).费用记录ID.ToString(),
                "')) and 资产分类ID='", ((o_FinanceRecord)oKillRecord).资产分类ID.ToString(), "'" });

            if (!base_db.dbFunction.ExecuteSQL(str))
                throw new Exception("更新流水表余额失败！");
        }


        /// <summary>
        /// Only "顾客" and "供应商" are looked up. Any other text, or no matching category, yields -1.
        /// </summary>
        static int get_经营分类ID(string str顾客_供应商)
        {
            o_Finance_JingYing oJingYIng = null;

            if (str顾客_供应商 == "顾客")
                oJingYIng = biz_Finance_JingYing.Query_oByCond("顾客_供应商='顾客'");
            if (str顾客_供应商 == "供应商")
                oJingYIng = biz_Finance_JingYing.Query_oByCond("顾客_供应商='供应商'");

            if (oJingYIng == null)
                return -1;
            return oJingYIng.经营分类ID;
        }

        /// <summary>
        /// 保存销售单、入库单时，调用本过程。
        /// </summary>
        /// <param name="stru_Finance"></param>
        public static void Save_FinanceRecord(stru_付款参数集 stru_Finance, int i付款记录ID) 
        {
            // A zero amount writes nothing and raises nothing.
            if (stru_Finance.金额 == 0)
                return;

            FinanceRecordRule frr = new FinanceRecordRule(stru_Finance.财务记录类型);

            //创建对象
            o_FinanceRecord oFinanceRecord = new o_FinanceRecord();

            //设置时间
            oFinanceRecord.日期 = stru_Finance.日期;

            // The operator is taken from global_Set. The amount is negated when the rule sets
            // is资产金额取反, so 500 is stored as -500 and lowers the balance.
            oFinanceRecord.操作员 = global_Set.sNowOperatorName;

            //收支金额=值*帐目实扣类型
            oFinanceRecord.金额 = frr.is资产金额取反 ? new decimal(-1) * stru_Finance.金额 : stru_Finance.金额;

            //自动记录
            oFinanceRecord.自动记录 = 1;

            //设置资产分类ID
            oFinanceRecord.资产分类ID = stru_Finance.资产分类ID;

            // This may be -1 when the rule names neither party or no category matches.
            oFinanceRecord.经营分类ID = get_经营分类ID(frr.顾客或供应商);

            //设定收支标记
            oFinanceRecord.收入或支出 = frr.收入或支出;

            //支付人
            oFinanceRecord.经办人 = (frr.顾客或供应商 == "顾客") ? stru_Finance.收款人 : stru_Finance.付款人;

            //备注替换
            oFinanceRecord.备注 = frr.备注内容.Replace("顾客及供应商", stru_Finance.顾客或供应商);

            // The 付款记录ID stored here is the key the int overload of Kill_FinanceRecord later uses
            // to find this row.
            oFinanceRecord.付款记录ID = i付款记录ID;

            // The category is checked before anything is written; an invalid one throws with no
            // row added.
            o_Finance_ZiChan oZiChan = make_oZiChan(oFinanceRecord.资产分类ID);

            // Prepayment types carry no business category or income/expense flag, overriding the
            // values set above.
            if (stru_Finance.财务记录类型 == enumFinanceRec.供应商_预付 || stru_Finance.财务记录类型 == enumFinanceRec.顾客_预收)
            {
                oFinanceRecord.经营分类ID = 0;
                oFinanceRecord.收入或支出 = "";
            }

            //执行入库操作
            Insert_FinanceRecord(oFinanceRecord, oZiChan);
        }


        /// <summary>
        /// deci_作废金额 is only tested for zero; the amount reversed is the stored record's 金额. Lookup
        /// failures come back as text, while failures inside the void itself throw.
        /// </summary>
        public static string Kill_FinanceRecord(int int_付款记录ID,decimal deci_作废金额)
        {
            if (deci_作废金额 == 0)
                return "";

            o_FinanceRecord oKillRecord = biz_FinanceRecord.Query_oByCond("付款记录ID=" + int_付款记录ID.ToString());

            if (oKillRecord == null)
                return "要作废的财务记录不存在！";

            o_Finance_ZiChan oZiChan = biz_Finance_ZiChan.Query_oByID(oKillRecord.资产分类ID.ToString());

            if (oZiChan == null)
                return "财务记录的资产分类不存在！";

            Kill_FinanceRecord(oKillRecord, oZiChan);

            return "";
        }

        #region  save v2126

        /// <summary>
        /// 仅仅负责数据操作
        /// </summary>
        /// <param name="oFinanceRecord"></param>
        /// <returns></returns>
        public static string Save_FinanceRecord_收支(o_FinanceRecord oFinanceRecord) 
        {

            // The category check and all writes in Insert_FinanceRecord share this transaction.
            base_db.dbFunction.BeginTransaction();
            try
            {

                //取财务记录的财务分类ID对象
                o_Finance_ZiChan oZiChan = make_oZiChan(oFinanceRecord.资产分类ID);
                //财务记录本身处理和资产处理
                Insert_FinanceRecord(oFinanceRecord, oZiChan);

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception eX)
            {
                // Any failure, including an invalid category, is rolled back and its message
                // returned instead of thrown.
                base_db.dbFunction.RollBack(eX);//数据库事务处理
                return eX.Message;
            }
        }


        /// <summary>
        /// 仅负责数据操作
        /// </summary>
        /// <param name="oRec_从"></param>
        /// <param name="oRec_到"></param>
        /// <returns></returns>
        public static string Save_FinanceRecord_流转(o_FinanceRecord oRec_从, o_FinanceRecord oRec_到)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                //源子财务记录
                o_Finance_ZiChan oZiChan_从 = make_oZiChan(oRec_从.资产分类ID);
                //目标子财务记录
                o_Finance_ZiChan oZiChan_到 = make_oZiChan(oRec_到.资产分类ID);

                Insert_FinanceRecord(oRec_从, oZiChan_从);
                // The target record is inserted in the same transaction, so a failure here also
                // rolls back the source row.
                Insert_FinanceRecord(oRec_到, oZiChan_到);

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception eX)
            {
                base_db.dbFunction.RollBack(eX);//数据库事务处理
                return eX.Message;
            }
        }

        #endregion

        /// <summary>
        /// 针对oFinanceRecord
        /// </summary>
        /// <param name="oKillRecord"></param>
        /// <returns></returns>
        public static string Kill_FinanceRecord(o_FinanceRecord oKillRecord)
        {
            // A null record or unknown category returns a message before any transaction is
            // opened.
            o_Finance_ZiChan oZiChan=null;

            if (oKillRecord != null)
            {
                //取财务记录的财务分类ID对象
                oZiChan = biz_Finance_ZiChan.Query_oByID(oKillRecord.资产分类ID.ToString());

                if (oZiChan == null)
                    return "财务记录的资产分类不存在！";
            }
            else
                return "要删除的记录是长度空";

            // Asset reversal, voiding and balance correction commit or roll back together.
            base_db.dbFunction.BeginTransaction();
            try
            {
                //资产增加或减少、作废记录和余额修订
                Kill_FinanceRecord(oKillRecord, oZiChan);

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception eX)
            {
                base_db.dbFunction.RollBack(eX);//数据库事务处理
                return eX.Message;
            }
        }

        #endregion

        #endregion
    }
}
