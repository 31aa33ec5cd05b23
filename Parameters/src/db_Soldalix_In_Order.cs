/*
 * Reads and writes the Soldalix_In_Order table, whose rows are lines (订单帐ID) that belong to an
 * order ticket (订单票ID in Piao_In_Order). Each method builds SQL text, either by concatenating
 * strings or through Frame.Database.SqlBuilder, and passes it to dbFunction or db_Command. The
 * GetSQL_ methods return the same statement as the matching write method without running it, so
 * the two must be kept in step. Several ticket queries first load the ticket through
 * biz_Piao_In_Order and drop the ParentPiaoID filter when its 仓库ID is 0. The cond and id strings
 * go into the SQL verbatim.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库操作类，o_Soldalix_In_Order 的摘要说明
    /// </summary>
    public class db_Soldalix_In_Order : base_db
    {
        /// <summary>
        /// 根据代码对应的条件删除数据库数据
        /// 返回值 true 操作成功 flase 操作未执行成功
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        public bool DeleteByCond(string cond)
        {
            string sql;
            // cond follows "where" as raw SQL, so it must be a full condition; an empty cond
            // leaves the statement ending in "where", which SQL Server rejects.
            sql = "delete Soldalix_In_Order where " + cond;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 基于票ID查询进销帐，条件为Zhang.订单帐ID = Piao.订单帐ID and Piao.订单票ID = piaoID;
        /// 中心仓库的票不过滤ParentPiaoID.
        /// </summary>
        /// <param name="InPiaoID">订单票ID</param>
        /// <param name="cond">附加条件</param>
        /// <returns>得到的进销帐数据集</returns>
        public DataSet SelectBy_InPiaoID(string InPiaoID, string cond)
        {
            string sql;
            // The query sums 数量 for each (操作员名称, 帐摘要, 帐备注) group on the ticket. cond is appended
            // right after the second "r.订单票ID = InPiaoID", so it must be empty or start with "
            // and". For example, InPiaoID "15" with an empty cond gives "... r.订单票ID = 15 group by
            // ...".
            sql = string.Concat(new string[] {
                @"select l.操作员名称,l.帐摘要,l.帐备注,ZSL=sum(l.数量) from Soldalix_In_Order as l,Piao_In_Order as r 
                    where l.订单票ID = r.订单票ID and r.订单票ID = ",
                InPiaoID,
                " and (l.ParentPiaoID not like '%,502,%' or l.ParentPiaoID is null) and r.订单票ID = ",
                InPiaoID,
                cond,
                @" 
                    group by 操作员名称,帐摘要,帐备注" });
            // The filter is removed with an exact-text Replace, so the string in Replace must
            // match the literal above character for character, including the leading space. If
            // they differ, the ParentPiaoID filter stays in the query without any error.
            o_Piao_In_Order obj = biz_Piao_In_Order.Query_oByID(InPiaoID);
            if (obj != null && obj.仓库ID == 0)
            {
                sql = sql.Replace(" and (l.ParentPiaoID not like '%,502,%' or l.ParentPiaoID is null)", "");
            }
            return dbFunction.GetDataSet(sql, "base_Personnel", false);
        }

        /// <summary>
        /// Applies the same join and ParentPiaoID filter as SelectBy_InPiaoID, but returns
        /// ungrouped lines with their 订单帐ID. It never removes the filter, whatever the ticket's
        /// 仓库ID is.
        /// </summary>
        public DataSet SelectBy_InPiaoID2(string InPiaoID, string cond)
        {
            string sql;
            sql = string.Concat(new string[] {
                @" select l.订单帐ID,l.数量,l.操作员名称,l.帐摘要,l.帐备注 from Soldalix_In_Order as l,Piao_In_Order as r 
                    where l.订单票ID = r.订单票ID and r.订单票ID = ",
                InPiaoID,
                " and (l.ParentPiaoID not like '%,502,%' or l.ParentPiaoID is null) and r.订单票ID = ",
                InPiaoID,
                cond });
            return dbFunction.GetDataSet(sql, "base_Personnel", false);
        }
        /// <summary>
        /// 基于票ID查询进销帐，条件为Zhang.订单帐ID = Piao.订单帐ID and Piao.订单票ID = piaoID;
        /// 中心仓库的票不过滤ParentPiaoID.
        /// </summary>
        /// <param name="InPiaoID">订单票ID</param>
        /// <param name="cond">附加条件</param>
        /// <returns>得到的进销帐数据集</returns>
        public DataSet SelectBy_InPiaoID_浮窗显示(string InPiaoID, string cond)
        {
            string sql;
            // Unlike SelectBy_InPiaoID, it also selects and groups by 修改时间. Lines with the same
            // operator, summary and remark but different modification times therefore come back as
            // separate rows.
            sql = string.Concat(new string[] {
                @"select l.操作员名称,l.帐摘要,l.帐备注,ZSL=sum(l.数量),l.修改时间 from Soldalix_In_Order as l,Piao_In_Order as r 
                        where l.订单票ID = r.订单票ID and r.订单票ID = ",
                InPiaoID,
                " and (l.ParentPiaoID not like '%,502,%' or l.ParentPiaoID is null) and r.订单票ID = ",
                InPiaoID,
                cond,
                @"
                        group by 操作员名称,帐摘要,帐备注,修改时间" });
            o_Piao_In_Order obj = biz_Piao_In_Order.Query_oByID(InPiaoID);
            if (obj != null && obj.仓库ID == 0)
            {
                sql = sql.Replace(" and (l.ParentPiaoID not like '%,502,%' or l.ParentPiaoID is null)", "");
            }
            return dbFunction.GetDataSet(sql, "base_Personnel", false);
        }
        public DataSet SelectSoldalixInfoByPiaoID(string p)
        {
            string sql = @"
select a.订单帐ID, p.订单票ID, p.供应商ID, p.录入日期,a.商品ID,a.数量
from Piao_In_Order as p,Soldalix_In_Order as a 
where p.订单票ID=a.订单票ID and p.订单票ID={0}
";
            // p replaces {0} as raw text, so it must be the numeric text of an order ticket ID.
            sql = sql.Replace("{0}", p);
            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 查询票 供应商/单位 关键字
        /// </summary>
        /// <param name="Name">供应商/单位名称或关键字</param>
        /// <param name="Type">单选框选择类别</param>
        /// <returns>进销票数据集</returns>
        public DataSet GetPiaoIDs(string Name, string Type)
        {
            string sql;
            sql = "SELECT 订单票ID from Piao_In ";
            // Type picks one of three filters, each limited to sorttype = 0. Any other Type value
            // leaves the bare select, which returns every 订单票ID in Piao_In. Type "1" matches
            // unqualified name columns directly instead of using a 服务供应商 subquery.
            if (Type == "0")
            {
                sql = sql + "where  Piao_In.客户ID in (Select ID from 服务供应商 where ([单位名称] like '%{0}%' or [Jian] like'%{0}%' or [Py] like'%{0}%')) and sorttype = 0 ";
            }
            if (Type == "1")
            {
                sql = sql + "where ([维修厂全称] like '%{0}%' or [代码] like'%{0}%' or [简称] like'%{0}%') and sorttype = 0 and isNull(订单票ID,'')<>''";
            }
            if (Type == "2")
            {
                sql = sql + "where  Piao_In.客户ID in (Select ID from 服务供应商 where [查询字] like '%{0}%') and sorttype = 0 ";
            }
            // Single quotes are doubled, so O'Neil becomes O''Neil inside the LIKE pattern, and
            // every {0} is replaced. A null Name makes String.Replace delete the placeholders,
            // leaving '%%', which matches any non-null value.
            sql = sql.Replace("{0}", Name == null ? null : Name.Replace("'", "''"));
            return dbFunction.GetDataSet(sql);

        }

        /// <summary>
        /// 根据订单票ID得到组成该订单票的重复订单数据集，重复商品数据集
        /// </summary>
        /// <returns>得到的数据结果集</returns>
        public DataSet Select_重复商品(int 订单票ID)
        {
            // The int is formatted with ToString, so the query always receives a plain integer.
            string sql = @"select a.订单帐ID,a.ParentPiaoID from Soldalix_In_Order as a,Piao_In_Order as b where a.订单票ID = b.订单票ID and b.订单票ID = {0}";
            sql = sql.Replace("{0}", 订单票ID.ToString());
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 一张采购订单的帐，带商品资料、金额、已入库数量（由该订单生成的入库单中同一商品的数量合计）与未入库数量。
        /// </summary>
        public DataSet SelectBy_订单票ID(string str_订单票ID)
        {
            // The ticket ID is bound to the ? placeholder through SqlCond.Id instead of being
            // concatenated. 入库数量 sums Soldalix_In.数量 over the 入库票 rows with the same 订单票ID and
            // 商品ID, and isnull turns no receipts into 0. For example, 数量 10 with receipts of 4 and
            // 3 gives 入库数量 7 and 未入库数量 3. If one order has two lines for the same 商品ID, each line
            // shows the full total. The left join keeps lines with no goods row; their goods
            // columns are null.
            return db_Command.Select_KeepEmpty("select t.*,t.数量-t.入库数量 as 未入库数量 from (select l.*,l.帐备注 as 备注,l.数量*l.进价 as 金额,"
                + "goods.拼音码,goods.商家编码,goods.品名,goods.规格,goods.单位,goods.品牌,goods.条码,goods.商品备注,"
                + "(select isnull(sum(s.数量),0) from Soldalix_In as s inner join 入库票 as p on s.入库票ID=p.入库票ID"
                + " where p.订单票ID=l.订单票ID and s.商品ID=l.商品ID) as 入库数量"
                + " from Soldalix_In_Order as l left join goods on l.商品ID=goods.商品ID where l.订单票ID=?) as t order by t.订单帐ID",
                SqlCond.Id(str_订单票ID));
        }

        public db_Soldalix_In_Order()
            : base()
        {
        }


        /// <summary>
        /// 向数据库中添加一条记录
        /// </summary>
        /// <param name="obj1">在添加之前先创建一个对象，将要添加的值赋给对象变量，再将对象传入函数</param>
        /// <returns>返回为bool类型,如果执行失败或未执行返回false,执行成功返回true</returns>
        public bool Insert(o_Soldalix_In_Order obj1)
        {
            // 订单帐ID is not among the written fields, so the database assigns it; the ref overload
            // returns that number in autoID. 操作员名称 and 帐摘要, which the queries read, are not
            // written here.
            Frame.Database.SqlBuilder builder = new Frame.Database.SqlBuilder();
            builder.SetTableName("Soldalix_In_Order");
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("数量", obj1.数量);
            builder.AddField("商品ID", obj1.商品ID);
            builder.AddField("进价", obj1.进价);
            builder.AddField("帐备注", obj1.帐备注);
            string strsql = builder.GetSql_Insert();

            return dbFunction.ExecuteSQL(strsql);
        }
        /// <summary>
        /// Uses the same five fields as Insert but only returns the SQL text.
        /// </summary>
        public string GetSQL_Insert(o_Soldalix_In_Order obj1)
        {
            Frame.Database.SqlBuilder builder = new Frame.Database.SqlBuilder();
            builder.SetTableName("Soldalix_In_Order");
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("数量", obj1.数量);
            builder.AddField("商品ID", obj1.商品ID);
            builder.AddField("进价", obj1.进价);
            builder.AddField("帐备注", obj1.帐备注);
            string strsql = builder.GetSql_Insert();

            return strsql;
        }
        /// <summary>
        /// 向数据库中添加一条记录并返回相应的自动编号
        /// </summary>
        /// <param name="obj1">在添加之前先创建一个对象，将要添加的值赋给对象变量，再将对象传入函数</param>
        /// <param name="autoID">返回所添加记录对应的自动编号ID</param>
        /// <returns>返回为bool类型,如果执行失败或未执行返回false,执行成功返回true</returns>
        public bool Insert(o_Soldalix_In_Order obj1, ref int autoID)
        {
            Frame.Database.SqlBuilder builder = new Frame.Database.SqlBuilder();
            builder.SetTableName("Soldalix_In_Order");
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("数量", obj1.数量);
            builder.AddField("商品ID", obj1.商品ID);
            builder.AddField("进价", obj1.进价);
            builder.AddField("帐备注", obj1.帐备注);
            string strsql = builder.GetSql_Insert();
            return dbFunction.ExecuteSQL(strsql, ref autoID);
        }

        /// <summary>
        /// 数据库的更新,更新所有字段
        /// </summary>
        /// <param name="obj1">要更新的对象</param>
        /// <returns>返回为bool类型,如果执行失败或未执行返回false,执行成功返回true</returns>
        public bool Update(o_Soldalix_In_Order obj1)
        {
            Frame.Database.SqlBuilder builder = new SqlBuilder();
            builder.SetTableName("Soldalix_In_Order");
            // The row is matched on 订单帐ID, and all five fields are overwritten, including 订单票ID,
            // so an update can move a line to another ticket.
            builder.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("数量", obj1.数量);
            builder.AddField("商品ID", obj1.商品ID);
            builder.AddField("进价", obj1.进价);
            builder.AddField("帐备注", obj1.帐备注);

            string strsql = builder.GetSql_Update();
            return dbFunction.ExecuteSQL(strsql);
        }
        public string GetSQL_Update(o_Soldalix_In_Order obj1)
        {
            Frame.Database.SqlBuilder builder = new SqlBuilder();
            builder.SetTableName("Soldalix_In_Order");
            builder.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("数量", obj1.数量);
            builder.AddField("商品ID", obj1.商品ID);
            builder.AddField("进价", obj1.进价);
            builder.AddField("帐备注", obj1.帐备注);

            return builder.GetSql_Update();
        }
        /// <summary>
        /// 数据库的更新，根据传入的字符列表决定要更新的字段
        /// </summary>
        /// <param name="fieldList">字段列表，多个字段之间用逗号隔开，如"属性名1,属性名2,属性名3"</param>
        /// <returns>返回为bool类型,如果执行失败或未执行返回false,执行成功返回true</returns>
        public bool Update(o_Soldalix_In_Order obj1, string fieldList)
        {
            Frame.Database.SqlBuilder builder = new SqlBuilder();
            builder.SetTableName("Soldalix_In_Order");
            builder.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            //从字段列表中得到要更改的字段
            string[] s = fieldList.Split(',');
            //遍历查询的字段赋值
            for (int i = 0; i < s.Length; i++)
            {
                if (builder.AddField(s[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, s[i].Trim())) == false)
                {
                    return false;
                }
            }

            string strsql = builder.GetSql_Update();

            return dbFunction.ExecuteSQL(strsql);

        }

        /// <summary>
        /// 数据库的删除方法
        /// </summary>
        /// <param name="str_订单帐ID">单笔删除中，唯一确定记录的条件</param>
        /// <returns>返回为bool类型,如果执行失败或未执行返回false,执行成功返回true</returns>
        public bool Delete(string str_订单帐ID)
        {
            string sql;
            // str_订单帐ID is inserted raw and must be numeric text; GetSQL_Delete builds the
            // identical statement.
            sql = "delete Soldalix_In_Order where 订单帐ID = " + str_订单帐ID;
            return dbFunction.ExecuteSQL(sql);
        }
        public string GetSQL_Delete(string str_订单帐ID)
        {
            string sql;
            sql = "delete Soldalix_In_Order where 订单帐ID = " + str_订单帐ID;
            return sql;
        }
        /// <summary>
        /// 得到数据库中所有记录的数据集
        /// </summary>
        /// <returns>返回为DataSet类型，若未查询到数据则返回null</returns>
        public DataSet SelectAll()
        {
            string sql;
            sql = "select ";

            // 订单帐ID and 订单票ID are renamed 入库账ID and 入库票ID in the result. 入库日期, 规格 and 类型 are
            // unqualified and are resolved from whichever joined table holds them.
            sql = sql + "入库日期, 规格,类型,Soldalix_In_Order.订单帐ID 入库账ID, Soldalix_In_Order.订单票ID 入库票ID, Soldalix_In_Order.操作员名称,帐摘要,Soldalix_In_Order.数量, Soldalix_In_Order.帐备注 from Soldalix_In_Order";

            // Joins a product table in the purchase database on i.ID = 商品ID. This is an inner
            // join, so lines whose product row is missing are left out.
            sql = sql + ",Piao_In_Order,purchase.dbo.PI_商品 i where i.ID=Soldalix_In_Order.商品ID and Soldalix_In_Order.订单票ID = Piao_In_Order.订单票ID ";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据主键（单笔查询中，唯一确定记录的条件）查询数据库数据
        /// 返回DataSet类型的查询结果集
        /// </summary>
        /// <param name="str_订单帐ID"></param>
        /// <returns></returns>
        public DataSet SelectByID(string str_订单帐ID)
        {
            string sql;
            // str_订单帐ID is inserted raw, so it must be numeric text.
            sql = "select * from Soldalix_In_Order where 订单帐ID = " + str_订单帐ID;
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 根据代码对应的条件查询数据库数据
        /// 返回DataSet类型的查询结果集
        /// condSql为带条件的sql语句.
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            string sql;
            // As in DeleteByCond, cond is raw SQL after "where" and must not be empty.
            sql = "select * from Soldalix_In_Order where " + cond;
            return dbFunction.GetDataSet(sql);
        }
    }
}
