/*
 * Runs data-reset and upgrade jobs against the application database through the shared
 * base_db.dbFunction connection, each inside a single transaction that is committed on success and
 * rolled back on any exception. DeleteData first normalises small sales-ticket amounts, then walks
 * a caller-supplied list of table names: some names trigger fix-ups in related tables, three names
 * are only adjusted and kept, and every other table is emptied. The private helpers throw on a
 * failed statement so that the caller's catch block rolls back all the work. The upgrade methods
 * return an error message on failure and an empty string on success.
 */
using Frame.Database;
using System;
using System.Collections;
using System.Linq;

namespace Parameters.My_System
{
    public static class 数据库
    {
        #region 删除数据Str
        /// <summary>
        /// Deletes data from every table named in TableName in one transaction and returns null on
        /// success or the exception message after a rollback; a failure on any table also undoes
        /// the sales-ticket adjustments made first.
        /// </summary>
        public static string DeleteData(ArrayList TableName)
        {
            string strTable = "";
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Only tickets with 金额 from 0 up to (not including) 0.05 are touched, and a null
                // or zero 优惠额 leaves 金额 as it was; for example 金额 0.03 with 优惠额 0.01 becomes 0.02.
                string strSql = "update 销售票 set 金额=(case when 优惠额 is null then 金额 when 优惠额=0 then 金额 else 金额-优惠额 end) where 金额<0.05 and 金额>=0";
                if (!base_db.dbFunction.ExecuteSQL(strSql))
                {
                    throw new Exception("销售票金额处理失败");
                }
                // Runs after the first update, so it sees the reduced amounts: rows still in the
                // small range have their remaining 金额 folded into 优惠额 and 金额 set to 0 (0.02 and
                // 0.01 become 优惠额 0.03, 金额 0), while rows pushed below 0 are left alone.
                strSql = "update 销售票 set 优惠额=金额+优惠额,金额=0 where 金额<0.05 and 金额>=0";
                if (!base_db.dbFunction.ExecuteSQL(strSql))
                {
                    throw new Exception("金额调整到两位小数失败");
                }

                // Entries are handled in list order, and each comparison is an exact string match,
                // so the helpers for a name run just before that table would be deleted.
                for (int i = 0; i < TableName.Count; i++)
                {
                    strTable = TableName[i].ToString();

                    if (strTable == "应收付预收付完成表")
                    {
                        dealWith供应商附加信息();
                    }
                    if (strTable == "商品属性值" || strTable == "商品")
                    {
                        dealWith商品属性值();
                    }
                    if (strTable == "资产")
                    {
                        dealWith_资产金额();
                    }
                    if (strTable == "应收付预收付")
                    {
                        dealWith_应收付预收付金额();
                    }
                    // The customer balance table is repaired and then skipped by continue, so its
                    // rows are never deleted; customers missing from it are appended before the
                    // 默认销售 flag and balance reset so that the new rows are included.
                    if (strTable == "顾客应收付金额表格")
                    {
                        dealWithDefaultCustomerAppend();
                        dealWithDefaultCustomer();
                        dealWith_顾客应收额置零();
                        continue;
                    }
                    // The bank settings table keeps its rows; only its 金额 column is zeroed.
                    if (strTable == "银行设置表")
                    {
                        dealWithBankSet();
                        continue;
                    }
                    // The system field table keeps its rows; only duplicate field names are
                    // removed.
                    if (strTable == "系统字段")
                    {
                        dealWith系统字段();
                        continue;
                    }
                    if (strTable == "商品金额")
                    {
                        dealWithGoodsJinE();
                    }
                    // Large sales-ticket tables are cleared in batches of 100000 before the
                    // general delete below; with 250000 rows, step is 250000/100000+1 = 3 batched
                    // deletes, and any count from 10001 to 99999 gives a single batch.
                    if (strTable == "销售票")
                    {
                        int num = base_db.dbFunction.GetIntValue("select count(*) from 销售票");
                        if (num > 10000)
                        {
                            string strSql销售票 = "delete top (100000) from 销售票";
                            int curCount = 100000;
                            int step = num / curCount + 1;
                            for (int k = 0; k < step; k++)
                            {
                                base_db.dbFunction.ExecuteSQL_throw(strSql销售票);
                            }
                        }
                    }

                    // Tables that report no rows are not sent a DELETE statement.
                    int count = returnRowsCount(strTable);
                    if (count > 0)
                    {
                        if (!base_db.dbFunction.ExecuteSQL("DELETE FROM " + strTable))
                        {
                            throw new Exception("删除数据失败！");
                        }
                    }
                }
                base_db.dbFunction.Commit();
                return null;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion
        #region  负销售额店金额转优惠额
        /// <summary>
        /// Moves negative sales amounts into the discount column: 金额 -5 with 优惠额 2 becomes 优惠额 7
        /// and 金额 0.
        /// </summary>
        private static void dealWithGoodsJinE()
        {
            // Each helper guarded this way does nothing when the "show tables" query returns no
            // rows.
            if (base_db.dbFunction.GetRecordCount("show tables ") < 1)
            {
                return;
            }
            string sql = "update 销售票 set 优惠额=优惠额-金额,金额=0 where 金额<0";
            if (!base_db.dbFunction.ExecuteSQL(sql))
            {
                throw new Exception("负销售额金额转优惠额失败");
            }
        }
        #endregion
        #region 金额为零的顾客，建立默认销售
        /// <summary>
        /// Sets the 默认销售 flag to 1 on every customer balance row whose 金额 is exactly 0.
        /// </summary>
        private static void dealWithDefaultCustomer()
        {
            if (base_db.dbFunction.GetRecordCount("show tables") < 1)
            {
                return;
            }
            string sql = "update 顾客应收付金额表格 set 默认销售=1 where 金额=0";
            if (!base_db.dbFunction.ExecuteSQL(sql))
            {
                throw new Exception("删除数据失败！");
            }
        }
        #endregion
        #region 存在顾客应收付余额表中没有的顾客,顾客应收付余额表追加
        /// <summary>
        /// Inserts a balance row, holding only 顾客ID, for each customer ID not yet present in the
        /// balance table.
        /// </summary>
        private static void dealWithDefaultCustomerAppend()
        {
            string countSql = "show tables";
            if (base_db.dbFunction.GetRecordCount(countSql) < 1)
            {
                return;
            }
            string sql = "insert into 顾客应收付金额表格(顾客ID) select ID from 顾客 where ID not in (select 顾客ID from 顾客应收付金额表格)";
            if (!base_db.dbFunction.ExecuteSQL(sql))
            {
                throw new Exception("删除数据失败！");
            }
        }
        #endregion
        #region 存在商品但是没有供应商和职员的商品属性表数据,供应商、职员属性表追加数据
        /// <summary>
        /// Inserts a row, holding only 商品ID, for each goods ID that has no row in 商品属性值.
        /// </summary>
        private static void dealWith商品属性值()
        {
            if (base_db.dbFunction.GetRecordCount("show tables") < 1)
            {
                return;
            }
            string sql = "insert into 商品属性值(商品ID) select ID from 商品 where ID not in (select 商品ID from 商品属性值)";
            if (!base_db.dbFunction.ExecuteSQL(sql))
            {
                throw new Exception("删除数据失败！");
            }
        }
        #endregion
        #region 收集供应商信息时，筛选该供应商在供应商附加信息表中是否有对应属性数据
        /// <summary>
        /// Inserts a row, holding only 供应商ID, for each supplier ID that has no row in 供应商附加信息.
        /// </summary>
        private static void dealWith供应商附加信息()
        {
            if (base_db.dbFunction.GetRecordCount("show tables") < 1)
            {
                return;
            }
            string sql = "insert into 供应商附加信息(供应商ID) select ID from 供应商 where ID not in (select 供应商ID from 供应商附加信息)";
            if (!base_db.dbFunction.ExecuteSQL(sql))
            {
                throw new Exception("删除数据失败！");
            }
        }
        #endregion
        #region 删除重对的系统字段信息决定是否进入收银
        /// <summary>
        /// Keeps the row with the lowest ID for each 字段名 and deletes every other row that shares
        /// that name.
        /// </summary>
        private static void dealWith系统字段()
        {
            if (base_db.dbFunction.GetRecordCount("show tables") < 1)
            {
                return;
            }
            string sql = "delete from 系统字段 where ID not in (select min(ID) from 系统字段 group by 字段名)";
            if (!base_db.dbFunction.ExecuteSQL(sql))
            {
                throw new Exception("删除数据失败！");
            }
        }
        #endregion
        #region 银行设置表2
        private static void dealWithBankSet()
        {
            if (base_db.dbFunction.GetRecordCount("show tables") < 1)
            {
                return;
            }
            string sql = "update 银行设置表 set 金额=0";
            if (!base_db.dbFunction.ExecuteSQL(sql))
            {
                throw new Exception("删除数据失败！");
            }
        }
        #endregion
        #region 资产金额
        /// <summary>
        /// Runs for the 资产 entry but changes the bank settings table, zeroing 资产金额 there when that
        /// table has rows.
        /// </summary>
        private static void dealWith_资产金额()
        {
            string sql = "";
            int count = returnRowsCount("银行设置表");
            if (count > 0)
            {
                sql = "update 银行设置表 set 资产金额=0";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                {
                    throw new Exception("资产金额处理失败");
                }
            }
        }
        #endregion
        #region 应收付、预收付完成表金额
        /// <summary>
        /// Runs for the 应收付预收付 entry and zeroes amounts in two other tables, each only when that
        /// table reports rows; a failed update throws and rolls back the whole DeleteData
        /// transaction.
        /// </summary>
        private static void dealWith_应收付预收付金额()
        {
            string sql = "";
            int count = returnRowsCount("应收付预收付完成表");
            if (count > 0)
            {
                sql = "update 应收付预收付完成表 set 金额=0";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                {
                    throw new Exception("应收付预收付金额处理失败");
                }
            }
            count = returnRowsCount("顾客应收付金额表格");
            if (count > 0)
            {
                sql = "update 顾客应收付金额表格 set 应收付金额=0";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                {
                    throw new Exception("应收付预收付金额处理失败");
                }
            }
        }
        #endregion
        #region 顾客应收付余额置零
        /// <summary>
        /// Clears the previous-period balance of every customer balance row.
        /// </summary>
        private static void dealWith_顾客应收额置零()
        {
            string sql = "";
            int count = returnRowsCount("顾客应收付金额表格");
            if (count > 0)
            {
                sql = "update 顾客应收付金额表格 set [上期余额] = 0";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                {
                    throw new Exception("顾客应收付余额置零失败");
                }
            }
        }
        #endregion
        #region 返回表的行数
        /// <summary>
        /// The table name is inserted directly into the SQL text, so it must be a real table name;
        /// an unknown name makes the count query itself fail.
        /// </summary>
        private static int returnRowsCount(object tableName)
        {
            string sql = "select count(*) from " + tableName;
            return base_db.dbFunction.GetRecordCount(sql);
        }
        #endregion
        #region 顾客按照月日计算、清除累计栏目
        /// <summary>
        /// 顾客按照月日计算、清除累计栏目
        /// </summary>
        public static string UpdateData16_17()
        {
            string ErrorInfo = "";
          
                    return ErrorInfo;
        }
        #endregion
        #region 顾客按照月日计算、清除累计栏目
        /// <summary>
        /// 顾客按照月日计算、清除累计栏目
        /// </summary>
        public static string UpdateData25_26()
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                biz_Customer.UpdateDataTo26();
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {

                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion
        #region POS销售到应收付
        #region POS销售票数据升级(23-24升级)
        /// <summary>
        /// POS销售到应收付
        /// </summary>
        public static string UpdatePOS销售To应付_23To24升级(os_Piao_Out osPiaoOut)
        {
            int NewNum = 0;
            #region 事物操作
            base_db.dbFunction.BeginTransaction();
            #endregion
            try
            {
                o_YingSF_rec currYingSFRec = null;//当前收付手实例
                o_YingSF_rec_detail currYingSFRec_Detail = null;
                #region POS销售票数据升级

                // An empty objs array commits without writing anything and returns an empty
                // string.
                for (int num = 0; num < osPiaoOut.objs.Length; num++)
                {
                    o_Piao_Out Out = osPiaoOut.objs[num];
                    currYingSFRec = new o_YingSF_rec();
                    currYingSFRec.单位ID = Out.顾客ID;
                    currYingSFRec.金额 = Out.收款额;
                    currYingSFRec.操作员 = Out.操作员;
                    currYingSFRec.付款方式 = Out.付款方式;
                    currYingSFRec.优惠额 = Out.优惠额;
                    currYingSFRec.来源 = "POS销售";
                    currYingSFRec.收款或付款 = "付款";
                    currYingSFRec.日期 = Out.日期;
                    currYingSFRec.备注 = "";
                    currYingSFRec.已红冲 = 0;
                    // The document number is fetched separately for each record, keyed by that
                    // sale's date.
                    currYingSFRec.单据号 = Biz_Common.SelectMaxNum("POSNO", Out.日期);
                    // NewNum is reset before every Add and receives the ID of the payment record
                    // just written; the detail row below needs it, so the header must be added
                    // first.
                    NewNum = 0;
                    if (!biz_YingSF_rec.Add(currYingSFRec, ref NewNum))
                        throw new Exception("升级POS数据出错");

                    currYingSFRec_Detail = new o_YingSF_rec_detail();
                    currYingSFRec_Detail.关联票ID = Out.销售票ID;
                    currYingSFRec_Detail.付款记录ID = NewNum;
                    // The detail copies the same 收款额 and 优惠额 as the header, so both rows carry
                    // equal amounts.
                    currYingSFRec_Detail.修改金额 = Out.收款额;
                    currYingSFRec_Detail.修改优惠额 = Out.优惠额;
                    if (!biz_YingSF_rec_detail.Add(currYingSFRec_Detail))
                        throw new Exception("升级POS数据出错");
                }
                #endregion
                base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
             
                // Any failure, including one on a later sale, rolls back every record written so
                // far and returns the message.
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
            return "";
        }
        #endregion
        #endregion
    }
}
