/*
 * Reads and writes order-ticket header rows and their detail rows through the shared dbFunction
 * helper, building SQL text by string concatenation or through SqlBuilder. Queries read from the
 * views v_Piao_In_Order, v_t_piao and v_t_soldalix, or from t_piao_In_Order. Writes go to
 * Piao_In_Order. save is the one path that spans two tables: inside one transaction it inserts the
 * header first, takes back the generated 订单票ID, stamps it on every detail, and then inserts the
 * details through db_Soldalix_In_Order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Frame.Database;
using Frame;

namespace Parameters
{
    /// <summary>
    ///订单票：存储订单票相关信息
    /// </summary>
    public class db_Piao_In_Order : base_db
    {

        #region 查询本地未配送且到期的订单
        /// <summary>
        /// 待发货入库到期订单
        /// </summary>
        /// <param name="cond"></param>
        public DataSet Select_到期订单(string cond)
        {
            //设置SQL查询语句
            string appSql;
            // The cond text is appended straight after the table name with no where, so callers
            // must pass their own where clause. An empty cond returns every row.
            appSql = "select * from t_piao_In_Order ";
            appSql = appSql + cond;

            DataSet dataset = dbFunction.GetDataSet(appSql);
            //返回数据集
            return dataset;
        }
        #endregion
        /// <summary>
        /// 带有条件的票信息查询
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            //设置SQL查询语句
            string appSql;
            // The fixed where 1=1 keeps the statement valid as a query with a where clause,
            // whatever text SqlCond.And returns for cond.
            appSql = "select * from v_t_piao where 1=1 ";

            appSql = appSql + SqlCond.And(cond);
            DataSet dataset = dbFunction.GetDataSet(appSql);
            //返回数据集
            return dataset;
        }
        /// <summary>
        /// 带有条件的明细查询
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet selectPiaoSoldalixByCond(string cond)
        {
            //设置SQL查询语句
            string appSql;
            // Same pattern as SelectPiaoInfoByCond, but against the detail view.
            appSql = "select * from v_t_soldalix where 1=1 ";

            appSql = appSql + SqlCond.And(cond);
            DataSet dataset = dbFunction.GetDataSet(appSql);
            //返回数据集
            return dataset;
        }

        #region 隐藏程序员慢慢理解ec
        public int Select_空票()
        {
            // The inner join keeps only headers that have at least one detail row, even though
            // 品种数=0. CONVERT style 23 drops the time part, so two datetimes on the same calendar
            // day with different times compare equal.
            string sql = @"--相同票号空票检查
--select distinct a.订单票ID,W.门店编码 as 本地编码,h.door_no as 配送编码,a.订货日期,a.送货日期,'当日空票' as type
select distinct a.订单票ID,a.订单票ID as id,'当日空票' as 状态
from t_piao_in_Order a 
join t_soldalix_in_Order b on a.订单票ID=b.订单票ID
--left join v_个性化_配送单号 h on h.单号=a.配送单号
--left join t_jichu_Ware W on W.门店ID=h.门店ID
where a.品种数=0  and CONVERT(varchar(100),a.订货日期,23)=CONVERT(varchar(100),a.送货日期,23)";

            // The query yields ID columns and a status label. The int it produces comes from
            // dbFunction.GetIntValue.
            return dbFunction.GetIntValue(sql);
        }
        #endregion
        public bool save(o_Piao_In_Order piao, List<o_Soldalix_In_Order> list)
        {
            db_Soldalix_In_Order dbSoldalixInOrder = new db_Soldalix_In_Order();
            int autoID;
            bool result;

            //开始事务处理
            dbFunction.BeginTransaction();
            try
            {//出库订单插入，数据库自动生成订单ID
                // autoID is reset so that a value left over from an earlier call cannot leak into
                // the details if the insert fails to set it.
                autoID = 0;
                if (!Insert(piao, ref autoID)) throw new Exception("订单票ID写入失败！");
                // Details are inserted only after the header, because each one needs the header's
                // generated ID. An empty list commits just the header.
                foreach (o_Soldalix_In_Order One in list)
                {
                    One.订单票ID = autoID;
                    // Throwing on a false result sends every failure, header or detail, to the
                    // single rollback below. That keeps a header from being committed without its
                    // details.
                    if (!dbSoldalixInOrder.Insert(One)) throw new Exception("订单明细写入失败！");
                }
                dbFunction.Commit();
                result = true;
            }
            catch (Exception Exp)
            {
                dbFunction.RollBack(Exp);
                result = false;
            }
            return result;
        }

        #region 隐藏程序员慢慢理解ec
        public db_Piao_In_Order()
        {
        }

        /// <summary>
        /// 增加新的记录
        /// </summary>
        public bool Insert(o_Piao_In_Order obj1)
        {
            Frame.Database.SqlBuilder appBuilder = new Frame.Database.SqlBuilder();
            //放置对象的数据
            appBuilder.SetTableName("Piao_In_Order");
            // 订单票ID is not among these 12 fields, so its value on obj1 is not written by this
            // insert.
            appBuilder.AddField("票号", obj1.票号);
            appBuilder.AddField("供应商ID", obj1.供应商ID);
            appBuilder.AddField("交货日期", obj1.交货日期);
            appBuilder.AddField("录入日期", obj1.录入日期);
            appBuilder.AddField("经办人", obj1.经办人);
            appBuilder.AddField("品种数", obj1.品种数);
            appBuilder.AddField("订单金额", obj1.订单金额);
            appBuilder.AddField("仓库ID", obj1.仓库ID);
            appBuilder.AddField("操作员", obj1.操作员);
            appBuilder.AddField("备注", obj1.备注);
            appBuilder.AddField("状态", obj1.状态);
            appBuilder.AddField("单据号", obj1.单据号);
            //生成SQL语句
            string sql;
            sql = appBuilder.GetSql_Insert();

            //返回执行结果
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 增加新的记录
        /// </summary>
        public bool Insert(Parameters.o_Piao_In_Order obj1, ref int autoID)
        {
            Frame.Database.SqlBuilder appBuilder = new Frame.Database.SqlBuilder();
            //放置对象的数据
            appBuilder.SetTableName("Piao_In_Order");
            // Same 12 fields as the other Insert overload. The difference is the ExecuteSQL
            // overload below, which fills autoID for save to use.
            appBuilder.AddField("票号", obj1.票号);
            appBuilder.AddField("供应商ID", obj1.供应商ID);
            appBuilder.AddField("交货日期", obj1.交货日期);
            appBuilder.AddField("录入日期", obj1.录入日期);
            appBuilder.AddField("经办人", obj1.经办人);
            appBuilder.AddField("品种数", obj1.品种数);
            appBuilder.AddField("订单金额", obj1.订单金额);
            appBuilder.AddField("仓库ID", obj1.仓库ID);
            appBuilder.AddField("操作员", obj1.操作员);
            appBuilder.AddField("备注", obj1.备注);
            appBuilder.AddField("状态", obj1.状态);
            appBuilder.AddField("单据号", obj1.单据号);
            //生成SQL语句
            string sql;
            sql = appBuilder.GetSql_Insert();

            //返回执行结果
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        public bool Update(o_Piao_In_Order obj1)
        {
            Frame.Database.SqlBuilder appBuilder = new Frame.Database.SqlBuilder();
            //设置编辑表
            appBuilder.SetTableName("Piao_In_Order");

            //放置对象的数据
            appBuilder.AddField("票号", obj1.票号);
            appBuilder.AddField("供应商ID", obj1.供应商ID);
            appBuilder.AddField("交货日期", obj1.交货日期);
            appBuilder.AddField("录入日期", obj1.录入日期);
            appBuilder.AddField("经办人", obj1.经办人);
            appBuilder.AddField("品种数", obj1.品种数);
            appBuilder.AddField("订单金额", obj1.订单金额);
            appBuilder.AddField("仓库ID", obj1.仓库ID);
            appBuilder.AddField("操作员", obj1.操作员);
            appBuilder.AddField("备注", obj1.备注);
            appBuilder.AddField("状态", obj1.状态);
            appBuilder.AddField("单据号", obj1.单据号);
            //生成SQL语句
            string sql;
            // The row is matched on obj1.订单票ID, and all 12 fields are overwritten with obj1's
            // values.
            appBuilder.SetUpdateWhere("订单票ID", obj1.订单票ID);
            sql = appBuilder.GetSql_Update();

            //返回执行结果
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改指定字段，传入字段列表以','隔开例如:a,a1,a2
        /// </summary>
        public bool Update(o_Piao_In_Order obj1, string fieldList)
        {
            Frame.Database.SqlBuilder appBuilder = new Frame.Database.SqlBuilder();

            //设置编辑表
            appBuilder.SetTableName("Piao_In_Order");

            string[] fieldListArr;
            // For "票号, 备注" this yields two names, and the Trim calls turn " 备注" into 备注. A null
            // fieldList throws on Split.
            fieldListArr = fieldList.Split(',');

            int i;
            for (i = 0; i < fieldListArr.Length; i++)
            {
                // Each name is used both as the column name and as the property looked up on obj1.
                // A false from AddField stops the method before any SQL is built or run.
                if (appBuilder.AddField(fieldListArr[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fieldListArr[i].Trim())) == false)
                {
                    return false;
                }
            }
            //生成SQL语句
            string sql;
            appBuilder.SetUpdateWhere("订单票ID", obj1.订单票ID);
            sql = appBuilder.GetSql_Update();

            //返回执行结果
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string str_订单票ID)
        {
            string sql;
            int id;
            // Text that is not numeric returns false without touching the database. Only the
            // parsed integer, reformatted, reaches the SQL.
            if (!int.TryParse(str_订单票ID, out id)) return false;

            sql = "delete from ";
            sql = sql + "Piao_In_Order";
            sql = sql + " where 订单票ID=" + id.ToString();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public DataSet SelectAll()
        {
            string sql;
            sql = "select * from ";
            // Reads from the view rather than the base table and sorts by 订单票ID.
            sql = sql + "v_Piao_In_Order";
            sql = sql + " order by 订单票ID";

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 用ID查询指定记录
        /// </summary>
        public DataSet SelectByID(string str_订单票ID)
        {
            //设置SQL查询语句
            string sql;
            int id;
            sql = "select * from Piao_In_Order";
            // On text that is not numeric, where 1=0 still runs the query. The caller gets an
            // empty result with the table's columns instead of no DataSet.
            if (int.TryParse(str_订单票ID, out id))
                sql = sql + " where 订单票ID=" + id.ToString();
            else
                sql = sql + " where 1=0";

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 带有条件的订单查询，条件中的值以 "?" 参数传入
        /// </summary>
        public DataSet SelectByCond(string cond, params object[] values)
        {
            // cond must be a complete predicate with "?" placeholders. values is handed to
            // db_Command.Select alongside it.
            return db_Command.Select("select * from v_Piao_In_Order where " + cond, values);
        }

        /// <summary>
        /// 带有条件的订单查询
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            //设置SQL查询语句
            string appSql;

            // Unlike the overload above, cond is spliced into the SQL text as is, so it must
            // already contain its values.
            appSql = "select * from v_Piao_In_Order  where " + cond;

            DataSet dataset = dbFunction.GetDataSet(appSql);
            //返回数据集
            return dataset;
        }
        #endregion
    }
}
