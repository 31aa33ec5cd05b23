/*
 * Builds SQL text for the Soldalix_Out_Order table and its related views, then either runs it or
 * returns it. Writes go through dbFunction.ExecuteSQL, which returns whether it succeeded, and
 * reads go through dbFunction.GetDataSet. Insert and Update collect column/value pairs in a
 * SqlBuilder, and the matching GetSQL_ methods build the same text without running it. Rows are
 * keyed by 订单帐ID and grouped by 订单票ID. Most queries paste caller-supplied IDs and condition
 * fragments straight into the SQL, so each caller must pass text in the shape that method expects.
 */
using System;
using Frame.Database;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
    /// <summary>
    /// Holds no fields of its own, and every method builds fresh SQL, so no state carries over
    /// between calls.
    /// </summary>
    public class db_Soldalix_Out_Order : base_db
    {
        #region 添加、修改、删除等操作
        #region 添加
        /// <summary>
        /// 添加对象到数据池
        /// </summary>
        /// <param name="obj1">要添加到对象</param>
        /// <returns>是否操作成功</returns>
        public bool Insert(o_Soldalix_Out_Order obj1)
        {
            #region 生成SQL语句
            // 订单帐ID is not among the written columns; Update uses it only as the row key.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out_Order");
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("售价", obj1.售价);
            sb.AddField("帐备注", obj1.帐备注);
            sb.AddField("折扣", obj1.折扣);
            string strSqlCommand = sb.GetSql_Insert();
            #endregion 
            return dbFunction.ExecuteSQL(strSqlCommand);
        }
        /// <summary>
        /// 得到插入对象的SQL语句
        /// </summary>
        public string GetSQL_Insert(o_Soldalix_Out_Order obj1)
        {
            #region 生成SQL语句
            // This field list must stay identical to the lists in both Insert overloads, or the
            // text returned here will differ from what Insert runs.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out_Order");
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("售价", obj1.售价);
            sb.AddField("帐备注", obj1.帐备注);
            sb.AddField("折扣", obj1.折扣);
            return sb.GetSql_Insert();
            #endregion 
        }
        /// <summary>
        /// The ExecuteSQL overload receives autoID by reference, so the caller sees whatever value
        /// that overload stores in it.
        /// </summary>
        public bool Insert(o_Soldalix_Out_Order obj1, ref int autoID)
        {
            #region 生成SQL语句
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out_Order");
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("售价", obj1.售价);
            sb.AddField("帐备注", obj1.帐备注);
            sb.AddField("折扣", obj1.折扣);
            string strSqlCommand = sb.GetSql_Insert();
            #endregion
            return dbFunction.ExecuteSQL(strSqlCommand, ref autoID);
        }
        #endregion

        #region 修改
        #region Update Normol
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="obj1">要修改到的对象</param>
        /// <returns>是否操作成功</returns>
        public bool Update(o_Soldalix_Out_Order obj1)
        {
            #region 生成SQL语句
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out_Order");

            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("售价", obj1.售价);
            sb.AddField("帐备注", obj1.帐备注);
            sb.AddField("折扣", obj1.折扣);

            // The key is not in the written columns, so Update can change every column except
            // 订单帐ID, and it touches only the row whose 订单帐ID matches.
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);

            string strSqlCommand = sb.GetSql_Update();
            #endregion 
            return dbFunction.ExecuteSQL(strSqlCommand);
        }
        /// <summary>
        /// 得到修改对象的SQL语句
        /// </summary>
        public string GetSQL_Update(o_Soldalix_Out_Order obj1)
        {
            #region 生成SQL语句
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out_Order");

            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("售价", obj1.售价);
            sb.AddField("帐备注", obj1.帐备注);
            sb.AddField("折扣", obj1.折扣);

            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);

            return sb.GetSql_Update();
            #endregion 
        }
        #endregion 

        #region Update Custom
        /// <summary>
        /// 修改对象中指定字段
        /// </summary>
        /// <param name="obj1">要修改到的对象</param>
        /// <param name="fieldList">要修改的象字段组成的字符串,以','分隔</param>
        /// <returns>是否操作成功</returns>
        public bool Update(o_Soldalix_Out_Order obj1, string fieldList)
        {
            #region 生成SQL语句
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out_Order");
            // Each comma-separated name is trimmed, and its value is read from obj1 by property
            // name. For example, "数量, 售价" writes only those two columns. If AddField rejects any
            // name, the method returns false before any SQL runs.
            string[] fieldLists = fieldList.Split(',');
            for (int i = 0; i < fieldLists.Length; i++)
            {
                if (!sb.AddField(fieldLists[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fieldLists[i].Trim())))
                {
                    return false;
                }
            }
            // The WHERE key still comes from obj1.订单帐ID, so obj1 must carry the row's key even
            // when only a few fields are listed.
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            string strSqlCommand = sb.GetSql_Update();
            #endregion 
            return dbFunction.ExecuteSQL(strSqlCommand);
        }
        #endregion
        #endregion

        #region  Delete
        public bool Delete(string str_订单帐ID)
        {
            string strSqlCommand = "";
            // The condition is constant, so the statement always starts as this delete.
            if (true)
            {
                strSqlCommand = "delete from Soldalix_Out_Order";
            }
            strSqlCommand = strSqlCommand + " where";
            // The ID is appended without quotes, so it must be numeric text. For example, "12"
            // gives "delete from Soldalix_Out_Order where 订单帐ID = 12".
            strSqlCommand = strSqlCommand + " 订单帐ID = " + str_订单帐ID;
            return dbFunction.ExecuteSQL(strSqlCommand);
        }
        /// <summary>
        /// 得到删除主键id所对应对象的SQL语句
        /// </summary>
        public string GetSQL_Delete(string str_订单帐ID)
        {
            string strSqlCommand = "";
            if (true)
            {
                strSqlCommand = "delete from Soldalix_Out_Order";
            }
            strSqlCommand = strSqlCommand + " where";
            strSqlCommand = strSqlCommand + " 订单帐ID = " + str_订单帐ID;
            // Returns exactly the text Delete would run, without running it.
            return strSqlCommand;
        }
        #endregion
        #endregion

        #region Select
        /// <summary>
        /// 取出表中所有数据
        /// </summary>
        public System.Data.DataSet SelectAll()
        {
            string strSqlCommand = "";
            if (true)
            {
                strSqlCommand = "select * from Soldalix_Out_Order";
            }
            return dbFunction.GetDataSet(strSqlCommand);
        }
        public System.Data.DataSet SelectByID(string str_订单帐ID)
        {
            string strSqlCommand = "select * from Soldalix_Out_Order";
            strSqlCommand = strSqlCommand + " where";
            strSqlCommand = strSqlCommand + " 订单帐ID = " + str_订单帐ID;
            return dbFunction.GetDataSet(strSqlCommand);
        }
        public System.Data.DataSet SelectByCond(string cond)
        {
            // Reads the V_Soldalix_Out_Order view rather than the table, and cond is the entire
            // WHERE body, so it must be a complete expression.
            string strSqlCommand = "select * from V_Soldalix_Out_Order where " + cond ;
            return dbFunction.GetDataSet(strSqlCommand);
        }
        #endregion


        public System.Data.DataSet SelectBy_OutPiaoID(string OutPiaoID, string cond)
        {
            // cond follows the ID with no separator, so it must be empty or start with " and". For
            // example, OutPiaoID "5" and cond " and 商品ID=7" select rows of ticket 5 for product 7.
            // Rows whose 数量 is zero or less are dropped.
            string sql = "select * from Soldalix_Out_Order where 1=1" + " and 订单票ID=" + OutPiaoID + " and 订单票ID=" + OutPiaoID + cond + " and 数量>0";
            return dbFunction.GetDataSet(sql, "Soldalix_Out_Order", false);
        }
        public System.Data.DataSet SelectBy_OutPiaoID2(string OutPiaoID, string cond)
        {
            // Same as SelectBy_OutPiaoID, but rows with zero or negative 数量 are kept.
            string sql = "select * from Soldalix_Out_Order where 1=1" + " and 订单票ID=" + OutPiaoID + " and 订单票ID=" + OutPiaoID + cond;
            return dbFunction.GetDataSet(sql, "Soldalix_Out_Order", false);  // 1.得到所有订单帐数据
        }
        /// <summary>
        /// 检索出订单
        /// </summary>
        /// <param name="OutPiaoID">订单ID</param>
        /// <param name="cond">搜索条件</param>
        /// <returns>检索到的结果</returns>
        public System.Data.DataSet SelectBy_OutPiaoID_浮窗显示(string OutPiaoID, string cond)
        {
            // As in SelectBy_OutPiaoID, cond is appended raw after the ID, and only rows with 数量
            // above zero are returned.
            string sql = "select distinct 是否赠品, 折扣, 订单帐ID,销售订单.订单票ID,销售订单.商品ID,数量,售价,(数量*售价)as 价格, 帐备注 from 销售订单,Out_List as B 销售订单, Soldalix_Out_Order where 销售订单.订单票ID = B 销售订单.订单票ID and B 销售订单.出票ID = Soldalix_Out_Order.订单票ID and B 销售订单.出票ID = " + OutPiaoID + " and 订单票ID=" + OutPiaoID + cond + " and 数量>0";
            return dbFunction.GetDataSet(sql, "Soldalix_Out_Order", false);  // 1.得到所有订单帐数据
        }
        /// <summary>
        /// 删除票下的所有账
        /// </summary>
        /// <param name="cond">删除条件</param>
        /// <returns>是否操作成功</returns>
        public bool DeleteByCond(string cond)
        {
            string strSqlCommand = "";
            if (true)
            {
                strSqlCommand = "delete from Soldalix_Out_Order";
            }
            strSqlCommand = strSqlCommand + " where";
            // Despite its name, cond is a 订单票ID value, and every row of that ticket is removed.
            // For example, "5" gives "delete from Soldalix_Out_Order where 订单票ID = 5".
            strSqlCommand = strSqlCommand + " 订单票ID = " + cond;
            return dbFunction.ExecuteSQL(strSqlCommand);
        }

        public System.Data.DataSet Select_销售订单无库存商品(string OutPiaoOrderId, string cond_仓库)
        {
            string sql = "select * from v_销售订单未足量出库 where 商品ID in (select 商品ID from V_商品实时库存 where 1=1 {仓库}) and 订单ID = " + OutPiaoOrderId;
            // The {仓库} placeholder sits after "where 1=1" inside the stock subquery, so cond_仓库
            // must be empty or start with " and". An empty value leaves the subquery unfiltered.
            sql = sql.Replace("{仓库}", cond_仓库);
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 查询订单完成情况
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <param name="str_仓库ID">仓库ID</param>
        public System.Data.DataSet Query_订单完成情况(string cond, string str_仓库ID)
        {
            string sql;
            if (true)
            {
                // cond is appended after 1=1 and must start with " and".
                sql = "select * from Query_订单完成情况 where 1=1" + cond;

                if (str_仓库ID != "")
                {
                    // Rewrites two exact subquery openings in cond to select orders by warehouse;
                    // the match includes the missing space in "经办人in", and cond phrased any other
                    // way passes through unchanged. With ID "3", the opening becomes "订单ID in
                    // (select 订单ID from v_销售订单未足量出库 where 仓库ID=3". The caller's remaining inner
                    // conditions and closing parenthesis stay in place.
                    sql = sql.Replace("订单票ID in (select 订单票ID from vDetail_OutSaleInfo where 1=1", "订单ID in (select 订单ID from v_销售订单未足量出库 where 仓库ID=" + str_仓库ID);
                    sql = sql.Replace("经办人in (select 经办人 from Out_List where 1=1", "订单ID in (select 订单ID from v_销售订单未足量出库 where 仓库ID=" + str_仓库ID);
                }
                else
                {
                    // Without a warehouse, the opening is replaced with "where 1=1 ", so the
                    // caller's remaining inner conditions still attach.
                    sql = sql.Replace("订单票ID in (select 订单票ID from vDetail_OutSaleInfo where 1=1", "订单ID in (select 订单ID from v_销售订单未足量出库 where 1=1 ");
                    sql = sql.Replace("经办人in (select 经办人 from Out_List where 1=1", "订单ID in (select 订单ID from v_销售订单未足量出库 where 1=1 ");
                }
            }
            return dbFunction.GetDataSet(sql);
        }

        public System.Data.DataSet Query_订单明细(string cond)
        {
            string sql;
            // 欠数量 is 数量 minus 已出库, and 状态 is '补货中' when stock is 0, empty when stock covers 数量,
            // and '份货中' otherwise. For example, 数量 10 with 库存量 4 gives '份货中'. Prices are scaled by
            // 规格比率, so 参考进价 2.5 at ratio 12 gives 30.
            sql = "Select ss.*,ss.数量-ss.已出库 as 欠数量,case when ss.库存量=0 then '补货中'" +
                " when ss.库存量>=ss.数量 then '' else '份货中' end as 状态,  " +
                " (aa.参考进价*ss.规格比率)  as 参考进价,   " +
                " (aa.建议采购价*ss.规格比率)  as 建议采购价  " +
                "From V_Out_SaleInfo ss, v_商品详细 aa where ss.规格ID=aa.规格ID";
            // Unlike the "1=1" methods, this one adds " and " itself, so cond must not begin with
            // "and".
            if (cond != "")
            {
                sql = sql + " and " + cond;
            }
            sql = sql + " order by ss.订单票ID";
            return dbFunction.GetDataSet(sql);
        }
        public System.Data.DataSet Query_按商品汇总(string str_经办人, string str_顾客ID, string str_录入日期)
        {
            string sql = "";
            if (str_经办人 != "")
            {
                // Single quotes are doubled before being placed inside the LIKE literal, so "a'b"
                // becomes "a''b".
                sql = sql.Replace("{经办人}", " and 经办人 like '%" + (str_经办人 ?? "").Replace("'", "''") + "%'");
            }
            if (str_顾客ID != "")
            {
                sql = sql.Replace("{顾客ID}", " and 顾客ID = " + str_顾客ID);
            }
            if (str_录入日期 != "")
                sql = sql.Replace("{录入日期}", " and 录入日期 = " + str_录入日期);
            // Placeholders for filters that were not set are cleared so no braces remain in the
            // text.
            sql = sql.Replace("{经办人}", "");
            sql = sql.Replace("{顾客ID}", "");
            sql = sql.Replace("{录入日期}", "");
            return dbFunction.GetDataSet(sql);
        }
        public System.Data.DataSet Query_缺货汇总(string cond)
        {
            string sql;
            if (true)
            {
                // cond is appended directly after 1=1 and needs a leading " and".
                sql = "select * from Query_缺货汇总 where 1=1";
                if (cond != "")
                {
                    sql = sql + cond;
                }
            }
            return dbFunction.GetDataSet(sql);
        }
        public System.Data.DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            string sql;
            sql = "select * from Soldalix_Out_Order where 1=1";
            sql += " and 订单票ID = " + InPiaoID;
            // Rows come back in key order, which is also insertion order when keys increase.
            sql += " order by 订单帐ID";

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 得到订单票ID
        /// </summary>
        public System.Data.DataSet GetPiaoIDs(string GoodNameOrShuRuMa, string Type)
        {
            string sql = "select 订单ID from Out_Ding where 1=1 ";
            // Type picks at most one clause, since the comparisons are against distinct strings.
            // An unrecognised Type adds none and returns every 订单ID in Out_Ding.
            if (Type == "订单流水")
            {
                sql = sql + " and 订单ID like '%{0}%'";
            }
            if (Type == "经办人")
            {
                sql = sql + " and 经办人 like  '%{0}%'";
            }
            if (Type == "仓库")
            {
                sql = sql + " and 订单ID in (select 订单ID from 出库帐,出库票 where 出库帐.出库票ID = 出库票.出库票ID and 仓库.仓库  = '{0}')";
            }
            // Every {0} becomes the search text with quotes doubled, and null becomes empty. For
            // example, "ab" with Type 经办人 gives "经办人 like  '%ab%'".
            sql = sql.Replace("{0}", (GoodNameOrShuRuMa ?? "").Replace("'", "''"));

            return dbFunction.GetDataSet(sql);
        }

        public int Select_非不计库存商品种数(int 订单票ID)
        {
            // Counts order rows whose goods are not flagged 不计算库存=1. A product listed on two rows
            // counts twice, because count() counts rows, not distinct IDs.
            string sql = "select count(Soldalix_Out_Order.商品ID)as 种数  from Soldalix_Out_Order,goods where Soldalix_Out_Order.商品ID = goods.商品ID and goods.不计算库存<>1 and 订单票ID = " + 订单票ID;
            return dbFunction.GetIntValue(sql);
        }

        public System.Data.DataSet Query_重复商品(int int_销售订单ID)
        {
            string sql = "Select * from V_Soldalix_Out_Order where 订单号=0";
            // The literal "订单号=0" is a placeholder; for example, ID 42 turns it into "订单号=42".
            sql = sql.Replace("订单号=0", "订单号=" + int_销售订单ID.ToString());
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 销售订单的帐（销售订单编辑窗口）：连同商品资料、已由销售票出库的数量和库存数量。
        /// </summary>
        public System.Data.DataSet Get_Soldalix_Infos_By_Out_Order_Piao_ID(string str_订单票ID, string cond)
        {
            int int_订单票ID;
            // TryParse leaves 0 when the text is not a number, so such input queries 订单票ID 0.
            int.TryParse(str_订单票ID, out int_订单票ID);
            // 出库数量 sums Soldalix_Out 数量 per product over every 销售票 linked to this order, and the
            // left join plus isnull gives 0 for products never shipped. For example, ordering 10
            // and shipping 3 and 4 gives 出库数量 7 and 未出库数量 3. 库存数量 sums all 商品库存 rows for the
            // product.
            string sql = "select a.订单帐ID,a.订单票ID,a.商品ID,a.数量,a.售价,a.折扣,a.帐备注 as 备注,a.数量*a.售价 as 金额"
                + ",g.拼音码,g.商家编码,g.品名,g.规格,g.单位,g.条码,g.品牌,g.零售价,g.最低限价,g.普通限价,g.商品备注,g.分类1ID"
                + ",isnull(c.数量,0) as 出库数量,a.数量-isnull(c.数量,0) as 未出库数量"
                + ",(select isnull(sum(k.数量),0) from 商品库存 k where k.商品ID=a.商品ID) as 库存数量"
                + " from (Soldalix_Out_Order a left join goods g on a.商品ID=g.商品ID)"
                + " left join (select s.商品ID,sum(s.数量) as 数量 from Soldalix_Out s inner join 销售票 p on s.销售票ID=p.销售票ID"
                + " where p.订单票ID=? group by s.商品ID) c on a.商品ID=c.商品ID"
                + " where a.订单票ID=?" + SqlCond.And(cond) + " order by a.订单帐ID";
            // The ID is passed twice because the text has two ? markers, first in the
            // shipped-quantity subquery and then in the outer WHERE, and they are filled by
            // position.
            return db_Command.Select_KeepEmpty(sql, int_订单票ID, int_订单票ID);
        }

        public System.Data.DataSet Query_Soldalix_Out_Order(string cond)
        {
            string sql = "Select * from Soldalix_Out_Order where 1=1 {0}";
            // cond replaces {0} after 1=1, so it must be empty or start with " and".
            sql = sql.Replace("{0}", cond);
            return dbFunction.GetDataSet(sql);
        }
    }
}
