/*
 * Reads and writes rows of the finance_record table, and reads the v_finance_record and
 * zj_liudongbiao sources, by building SQL text and handing it to the dbFunction member for
 * execution. Insert, update and delete statements come from a fresh SqlBuilder filled field by
 * field or from string concatenation, while queries are plain select text with a caller-supplied
 * tail appended. Each GetSQL_ method produces the same text as its executing counterpart but
 * returns it instead of running it, so a caller can batch or inspect the statement. Every call
 * builds its own statement, so no state is shared between calls and they can be made in any order.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 基础数据SQL语句类。
    /// </summary>
    public class db_FinanceRecord : base_db
    {
        #region 自定义语句，根据情况修改

        /// <summary>
        /// 基础数据SQL语句类，根据自定义条件查询基础数据。
        /// </summary>
        /// <param name="cond">自定义条件</param>
        /// <param name="topCount">最多返回记录数</param>
        /// <returns>记录集的数据集。</returns>
        public DataSet SelectFinanceRecordByCond(string cond, int topCount = 0)
        {
            // The view name has no trailing space, so cond must begin with a space (for example "
            // where 金额>0") or the text runs into the table name.
            string sql = @"select * from v_finance_record";
            sql += cond;
            // The limit clause is appended only for a nonzero topCount; for example topCount=20
            // adds " limit 20", while 0 returns every matching row.
            sql += topCount == 0 ? "" : " limit " + topCount;
            //查询返回数据集
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 基础数据SQL语句类，根据自定义条件查询基础数据。
        /// </summary>
        /// <param name="cond">自定义条件</param>
        /// <returns>返回查询记录，符合查询条件的所有记录。</returns>
        public DataSet SelectByCond_资金流动表(string cond)
        {
            //生成SQL语句
            string sql = @"select * from zj_liudongbiao {cond}";
            // The placeholder is swapped for cond as given, so an empty cond leaves "select * from
            // zj_liudongbiao " and returns the whole table.
            sql = sql.Replace("{cond}", cond);
            //查询返回数据集
            return dbFunction.GetDataSet(sql);
        }
        #endregion
        #region 自身逻辑函数

        /// <summary>
        /// 构造函数。
        /// </summary>
        public db_FinanceRecord()
        {
        }
        /// <summary>
        /// 新增基础数据。
        /// </summary>
        /// <param name="obj1">基础数据对象</param>
        /// <returns>是否成功</returns>
        public bool Insert(o_FinanceRecord obj1)
        {
            //添加插入命令
            SqlBuilder sb = new SqlBuilder();
            // The fourteen fields below omit 费用记录ID, which Update and Delete use as the row key.
            // This same list is repeated in GetSQL_Insert, the autoID Insert, Update and
            // GetSQL_Update, and all five must be edited together when a column changes.
            sb.SetTableName("finance_record");
            sb.AddField("资产分类ID", obj1.资产分类ID);
            sb.AddField("收入或支出", obj1.收入或支出);
            sb.AddField("日期", obj1.日期);
            sb.AddField("金额", obj1.金额);
            sb.AddField("余额", obj1.余额);
            sb.AddField("经营分类ID", obj1.经营分类ID);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("已作废", obj1.已作废);
            sb.AddField("备注", obj1.备注);
            sb.AddField("自动记录", obj1.自动记录);
            sb.AddField("付款记录ID", obj1.付款记录ID);
            sb.AddField("移动支付交易号",obj1.移动支付交易号);
            sb.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

            //获取插入的SQL语句
            string sql = sb.GetSql_Insert();
            //执行插入
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 获取新增基础数据的SQL语句。
        /// </summary>
        /// <param name="obj1">基础数据对象</param>
        /// <returns>返回获取的SQL语句</returns>
        public string GetSQL_Insert(o_FinanceRecord obj1)
        {
            //添加插入命令
            SqlBuilder sb = new SqlBuilder();
            // Produces the identical insert text to Insert(obj1), but without executing it.
            sb.SetTableName("finance_record");
            sb.AddField("资产分类ID", obj1.资产分类ID);
            sb.AddField("收入或支出", obj1.收入或支出);
            sb.AddField("日期", obj1.日期);
            sb.AddField("金额", obj1.金额);
            sb.AddField("余额", obj1.余额);
            sb.AddField("经营分类ID", obj1.经营分类ID);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("已作废", obj1.已作废);
            sb.AddField("备注", obj1.备注);
            sb.AddField("自动记录", obj1.自动记录);
            sb.AddField("付款记录ID", obj1.付款记录ID);
            sb.AddField("移动支付交易号",obj1.移动支付交易号);
            sb.AddField("移动支付商户订单号", obj1.移动支付商户订单号);


            //返回SQL语句
            return sb.GetSql_Insert();
        }
        /// <summary>
        /// 新增基础数据，返回自增ID。
        /// </summary>
        /// <param name="obj1">基础数据对象</param>
        /// <param name="autoID">返回新增数据的自增ID</param>
        /// <returns>是否成功</returns>
        public bool Insert(o_FinanceRecord obj1, ref int autoID)
        {
            //添加插入命令
            SqlBuilder sb = new SqlBuilder();
            // Same statement as Insert(obj1); the difference is only in the ExecuteSQL overload
            // below, which fills autoID through the ref parameter.
            sb.SetTableName("finance_record");
            sb.AddField("资产分类ID", obj1.资产分类ID);
            sb.AddField("收入或支出", obj1.收入或支出);
            sb.AddField("日期", obj1.日期);
            sb.AddField("金额", obj1.金额);
            sb.AddField("余额", obj1.余额);
            sb.AddField("经营分类ID", obj1.经营分类ID);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("已作废", obj1.已作废);
            sb.AddField("备注", obj1.备注);
            sb.AddField("自动记录", obj1.自动记录);
            sb.AddField("付款记录ID", obj1.付款记录ID);
            sb.AddField("移动支付交易号",obj1.移动支付交易号);
            sb.AddField("移动支付商户订单号", obj1.移动支付商户订单号);


            //获取插入的SQL语句
            string sql = sb.GetSql_Insert();
            //执行插入
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
        /// <summary>
        /// 更新基础数据。
        /// </summary>
        /// <param name="obj1">基础数据对象</param>
        /// <returns>是否成功</returns>
        public bool Update(o_FinanceRecord obj1)
        {
            //添加修改命令
            SqlBuilder sb = new SqlBuilder();
            // Every listed column is overwritten, so a property left at its default on obj1
            // replaces the stored value; use the fieldList overload to change only some columns.
            sb.SetTableName("finance_record");
            sb.AddField("资产分类ID", obj1.资产分类ID);
            sb.AddField("收入或支出", obj1.收入或支出);
            sb.AddField("日期", obj1.日期);
            sb.AddField("金额", obj1.金额);
            sb.AddField("余额", obj1.余额);
            sb.AddField("经营分类ID", obj1.经营分类ID);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("已作废", obj1.已作废);
            sb.AddField("备注", obj1.备注);
            sb.AddField("自动记录", obj1.自动记录);
            sb.AddField("付款记录ID", obj1.付款记录ID);
            sb.AddField("移动支付交易号",obj1.移动支付交易号);
            sb.AddField("移动支付商户订单号", obj1.移动支付商户订单号);
            // The row is located by obj1.费用记录ID, so obj1 must carry the key of an existing row or
            // no row is changed.
            sb.SetUpdateWhere("费用记录ID", obj1.费用记录ID);

            //SQL语句
            string sql = sb.GetSql_Update();
            //执行更新
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 获取更新基础数据的SQL语句。
        /// </summary>
        /// <param name="obj1">基础数据对象</param>
        /// <returns>返回获取的SQL语句</returns>
        public string GetSQL_Update(o_FinanceRecord obj1)
        {
            //添加修改命令
            SqlBuilder sb = new SqlBuilder();
            // Same column list and where clause as Update(obj1), returned as text instead of
            // executed.
            sb.SetTableName("finance_record");
            sb.AddField("资产分类ID", obj1.资产分类ID);
            sb.AddField("收入或支出", obj1.收入或支出);
            sb.AddField("日期", obj1.日期);
            sb.AddField("金额", obj1.金额);
            sb.AddField("余额", obj1.余额);
            sb.AddField("经营分类ID", obj1.经营分类ID);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("已作废", obj1.已作废);
            sb.AddField("备注", obj1.备注);
            sb.AddField("自动记录", obj1.自动记录);
            sb.AddField("付款记录ID", obj1.付款记录ID);
            sb.AddField("移动支付交易号",obj1.移动支付交易号);
            sb.AddField("移动支付商户订单号", obj1.移动支付商户订单号);
            sb.SetUpdateWhere("费用记录ID", obj1.费用记录ID);

            //SQL语句
            return sb.GetSql_Update();
        }
        /// <summary>
        /// 更新自定义字段的基础数据。
        /// </summary>
        /// <param name="obj1">基础数据对象</param>
        /// <param name="fieldList">要更新的字段列表，英文窗口分割</param>
        /// <returns>是否成功</returns>
        public bool Update(o_FinanceRecord obj1, string fieldList)
        {
            //添加修改命令
            SqlBuilder sb = new SqlBuilder();
            // Only the named columns are written; the key is still taken from obj1.费用记录ID.
            sb.SetTableName("finance_record");

            //添加需要修改的字段
            string[] fields = fieldList.Split(',');
            // For example "金额, 备注" splits into "金额" and " 备注", and each piece is trimmed before
            // use as both column name and property name. A null fieldList throws when Split is
            // called.
            for (int i = 0; i < fields.Length; i++)
            {
                // The value is read from obj1 by property name; if AddField rejects any name, the
                // method returns false before any SQL is built or run.
                if (sb.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim())) == false) return false;
            }

            sb.SetUpdateWhere("费用记录ID", obj1.费用记录ID);

            //SQL语句
            string sql = sb.GetSql_Update();
            //执行更新
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 删除基础数据。
        /// </summary>
        /// <param name="str_费用记录ID">费用记录ID</param>
        /// <returns>是否成功</returns>
        public bool Delete(string str_费用记录ID)
        {
            //生成SQL语句
            string sql = @"delete from finance_record";
            // A null ID becomes an empty string, and single quotes are doubled so the value stays
            // inside the literal, for example 12'3 becomes '12''3'. The key is always compared as
            // a quoted string.
            sql += @" where 费用记录ID='" + (str_费用记录ID ?? "").Replace("'", "''") + @"'";

            //执行删除
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 获取删除基础数据的SQL语句。
        /// </summary>
        /// <param name="str_费用记录ID">费用记录ID</param>
        /// <returns>返回获取的SQL语句</returns>
        public string GetSQL_Delete(string str_费用记录ID)
        {
            //生成SQL语句
            string sql = @"delete from finance_record";
            // Same where clause as Delete, returned as text instead of executed.
            sql += @" where 费用记录ID='" + (str_费用记录ID ?? "").Replace("'", "''") + @"'";

            //返回SQL语句
            return sql;
        }
        /// <summary>
        /// 基础数据SQL语句类，查询数据。
        /// </summary>
        /// <returns>返回符合条件的所有数据集。</returns>
        public DataSet SelectAll()
        {
            //生成SQL语句
            string sql = @"select * from finance_record";

            // Rows come back with the highest 费用记录ID first.
            sql += @"  order by 费用记录ID desc";
            //查询返回数据集
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 基础数据SQL语句类，根据主键查询某条记录。
        /// </summary>
        /// <param name="str_费用记录ID">费用记录ID</param>
        /// <returns>返回符合查询条件的记录。</returns>
        public DataSet SelectByID(string str_费用记录ID)
        {
            //生成SQL语句
            string sql = @"select * from finance_record";
            // Same quoting as Delete; a null ID searches for an empty key.
            sql += @" where 费用记录ID='" + (str_费用记录ID ?? "").Replace("'", "''") + @"'";

            //查询返回数据集
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 基础数据SQL语句类，根据自定义条件查询基础数据。
        /// </summary>
        /// <param name="cond">自定义条件</param>
        /// <returns>返回查询记录，符合查询条件的所有记录。</returns>
        public DataSet SelectByCond(string cond)
        {
            //生成SQL语句
            string sql = "select * from finance_record ";
            // The base text already ends with a space, so cond can start directly with "where" or
            // "order by"; an empty cond returns every row.
            sql += cond;
            //查询返回数据集
            return dbFunction.GetDataSet(sql);
        }
        #endregion
        #region 其余辅助函数

        #endregion
    }
}
