/*
 * Builds SQL text for sales tickets (销售票) and related reporting views, and runs it through the
 * inherited dbFunction helper, returning DataSets, scalars or success flags. Most query methods
 * splice a caller-supplied condition fragment into a template, by concatenation or by replacing a
 * {placeholder}. Each method therefore expects its own shape of fragment: with or without WHERE,
 * or starting with AND or a space. Insert and update go through Frame.Database.SqlBuilder with one
 * shared field list, and the GetSQL_ variants return that text instead of executing it. Some
 * queries read Frame.global_Set options to choose views or extra columns. The check and repair
 * methods compare a ticket's header totals with the totals summed from its lines.
 */
using System;
using System.Linq;
using System.Data;
using Frame.Database;
using Frame;

namespace Parameters
{
	/// <summary>
	/// Data access for the 销售票 table and its views; the class has no fields of its own, and every
	/// method builds a fresh SQL string for each call.
	/// </summary>
	public class db_Piao_Out : Frame.Database.base_db
	{
		#region 获取计数

		/// <summary>
		/// 行数
		/// </summary>
		public int GetCountLines()
		{
			// Counts every row of View_销售票 with no filter.
			string strSql="SELECT count(*) FROM View_销售票";
			return dbFunction.GetIntValue(strSql);
		}

        #endregion


        /// <summary>
        /// 根据条件，查询当日首次付款的情况
        /// </summary>
        public DataSet Select_首次付款(string cond_日期)
        {
            // The subquery keeps tickets paid on a later day than they were issued, plus same-day
            // tickets whose 时间 equals 最早付款时间. The outer query returns every view row for those IDs
            // and copies 实收额 into 首次实收.
            string strSql = "SELECT *, 实收额 AS 首次实收 FROM View_销售票 WHERE 销售票ID IN\n" +
                "(SELECT 销售票ID FROM View_销售票 WHERE {0} AND\n" +
                "(日期 <> 付款日期 OR\n" +
                "日期 = 付款日期 AND 时间 = 最早付款时间))";
            // Every occurrence of 日期 in the caller's condition is rewritten before insertion, so
            // "日期 = '…'" filters on 付款日期; the condition is a bare expression because WHERE and AND
            // already surround {0}.
            strSql = strSql.Replace("{0}", cond_日期.Replace("日期", "付款日期"));
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询按收款后单据的利润
        /// </summary>
        /// <param name="cond">查询条件</param>
        public DataSet SelectPiao_按收款后单据的利润(string cond)
        {
            // The caller's condition follows WHERE directly, so it must be a bare boolean
            // expression, with no WHERE keyword and no leading AND.
            string strSql = "SELECT *,销售票ID AS 票ID FROM View_销售票 WHERE ";
            strSql += cond;
            // Rows with zero 实收额 or zero 成本金额 are dropped, rows are grouped per customer and
            // ticket, and LIMIT 0,50 returns at most the 50 newest groups.
            strSql += " AND 实收额 <> 0 AND 成本金额 <> 0 GROUP BY 客户ID,票ID  ORDER BY 日期 DESC,时间 DESC LIMIT 0,50";

            return dbFunction.GetDataSet(strSql);
        }
		#region SelectPiaoByCond
		/// <summary>
		/// 根据条件搜索销售票
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public DataSet SelectPiaoInfoByCond(string cond)
		{
			// The condition is appended right after the view name with no separating space, so it
			// must begin with a space and its own WHERE, or be empty to return every ticket.
			string strSql = "select * from View_销售票";
			strSql += cond;
			// Newest first: by date, then by time within the same date.
			strSql += " ORDER BY 日期 DESC,时间 DESC";
			
			return dbFunction.GetDataSet(strSql);
		}
		#endregion

        #region SelectPiaoInfoByCondition
        /// <summary>
        /// 根据条件搜索销售票
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiao_销售单管理(string cond)
        {
            // "where 1=1 " lets the caller pass clauses that start with AND, and an empty string
            // returns every row.
            string strSql = "select * from View_销售票 where 1=1 ";
            strSql += cond;
            return dbFunction.GetDataSet(strSql);
        }
        #endregion

		#region selectPiaoSoldalixByCond
		/// <summary>
		/// 根据条件，查询销售记录
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public DataSet selectPiaoSoldalixByCond(string cond)
		{
			// The condition replaces {cond} as written, so it carries its own WHERE keyword when
			// filtering.
			string strSql = "select * from View_销售票  {cond}";
            strSql = strSql.Replace("{cond}", cond);
			return dbFunction.GetDataSet(strSql);
		}
		#endregion
		#region acountPiaoSoldalix
		/// <summary>
		/// 统计总票帐
		/// </summary>
		/// <param name="str_开始时间"></param>
		/// <param name="str_结束时间"></param>
		/// <returns></returns>
		public DataSet acountPiaoSoldalix(string str_开始时间, string str_结束时间)
		{
			string strSql = "";
            // The two fragments are placed side by side after WHERE, so together they must form
            // one complete expression, for example a start clause followed by " AND 日期 <= '…'".
            // The result has one row per 收款方式 with its summed 收款额.
            strSql = " select 收款方式,sum(收款额) as 收款额 from View_销售票  where {开始时间}{结束时间} group by 收款方式";
            strSql = strSql.Replace("{开始时间}", str_开始时间);
            strSql = strSql.Replace("{结束时间}", str_结束时间);
            
			return dbFunction.GetDataSet(strSql);
		}
		#endregion

        /// <summary>
        ///查询报表库存统计(所有)
        /// </summary>
        public DataSet SelectStockChangeByCond(string cond, string Having)
        {
            // cond is inserted after "1=1" and so starts with AND. Having is appended verbatim
            // after it.
            string strSql = "select * from View_报表库存统计(所有) where 1=1 {cond} " + Having;
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询商品排行
        /// </summary>
        /// <param name="str_票查询条件"></param>
        /// <param name="str_商品查询条件"></param>
        /// <param name="is_区分供应商"></param>
        /// <returns></returns>
        public DataSet Select_商品排行(string str_票查询条件, string str_商品查询条件, bool is_区分供应商)
        {
            // Subquery A totals quantity and 线下实收额 per product, filtered by the product condition,
            // and B totals cost and quantity per product, filtered by the ticket condition. The
            // LEFT JOIN keeps products that have no matching cost rows, with empty cost columns.
            // Both placeholders sit directly after the view name, so each condition carries its
            // own WHERE.
            string strSQL = "select 商品ID,平台码,名称,规格,货号,计量方式," +
                "SUM(销量) AS 销售数量,SUM(销额) AS 销售金额,SUM(进价金额) AS 进价金额,SUM(利润) AS 利润 FROM \n" +
                "(SELECT * FROM \n" +
                "(SELECT 商品ID,平台码,名称,规格,货号,计量方式,副数量,单价," +
                "SUM(基本数量) AS 销量, SUM(线下实收额) AS 销额 FROM View_商品销售 \n" +
                "{商品查询条件} GROUP BY 商品ID" +
                ") AS A LEFT JOIN\n" +
                "(SELECT 商品ID AS 成本_商品ID,SUM(基本进价) AS 进价金额,SUM(基本数量) AS 成本数 \n" +
                "FROM View_商品销售 \n" +
                "{票查询条件} GROUP BY 商品ID) AS B ON A.商品ID = B.成本_商品ID) AS C GROUP BY 商品ID";
            // With suppliers split, A groups by supplier and product, but B still groups by
            // product alone. Each supplier row of a product therefore joins the same product-wide
            // cost totals: if product 5 is sold through suppliers 1 and 2, both rows receive all
            // of product 5's 进价金额.
            if (is_区分供应商)
            {
                strSQL = "select 供应商ID,供应商名称,商品ID,平台码,名称,规格,货号,计量方式," +
                    "SUM(销量) AS 销售数量,SUM(销额) AS 销售金额,SUM(进价金额) AS 进价金额,SUM(利润) AS 利润 FROM \n" +
                    "(SELECT * FROM \n" +
                    "(SELECT 供应商ID,供应商名称,商品ID,平台码,名称,规格,货号,计量方式,副数量,单价," +
                    "SUM(基本数量) AS 销量, SUM(线下实收额) AS 销额 FROM View_商品销售 \n" +
                    "{商品查询条件} GROUP BY 供应商ID, 商品ID" +
                    ") AS A LEFT JOIN\n" +
                    "(SELECT 商品ID AS 成本_商品ID,SUM(基本进价) AS 进价金额,SUM(基本数量) AS 成本数 \n" +
                    "FROM View_商品销售 \n" +
                    "{票查询条件} GROUP BY 商品ID) AS B ON A.商品ID = B.成本_商品ID) AS C GROUP BY 商品ID,供应商ID";
            }

            strSQL = strSQL.Replace("{票查询条件}", str_票查询条件);
            strSQL = strSQL.Replace("{商品查询条件}", str_商品查询条件);

            // A null result from the query is passed back as null, before any sorting is
            // attempted.
            DataSet dts = dbFunction.GetDataSet(strSQL);
            if (dts == null)
            {
                return null;
            }
            // Sorting is done in memory on the returned table rather than in SQL; the
            // supplier-split form sorts by supplier first, then by quantity descending within each
            // supplier.
            DataView dv = new DataView(dts.Tables[0]);
            if (is_区分供应商)
            {
                dv.Sort = "供应商ID,销售数量 DESC";
            }
            else
            {
                dv.Sort = "销售数量 DESC";
            }
            // dv.ToTable copies the rows in sorted order into a new table, which is wrapped in a
            // fresh DataSet so callers read the ranking from Tables[0].
            DataSet ds_Result = new DataSet();
            ds_Result.Tables.Add(dv.ToTable());
            return ds_Result;
        }

        /// <summary>
        /// 查询分类排行
        /// </summary>
        public DataSet Select_分类排行(string cond, string str_分类编号, bool is_大分类)
        {
            string strSql = "";
            // The 大分类 form matches products whose category has the given value in 分类.大分类.
            if (is_大分类)
            {
                strSql = "select 商品.商品ID,平台码,名称,规格,单价,商品.分类ID,分类代码,分类 , \n" +
                   "货号,计量方式,SUM(基本数量) 数量,SUM(线下实收额) 销售额 from View_商品销售 \n" +
                   "left join 分类 on 分类.分类ID = 商品.分类ID" +
                   " where 分类.大分类 = '{分类编号}'";
            }
            else
            {
                // Looks up the child categories of the given category to decide how wide the
                // filter must be.
                string strSql_P = "Select 分类名称 From 分类 where 分类.上级分类 = '{分类编号}'";
                strSql_P = strSql_P.Replace("{分类编号}", str_分类编号);
                DataSet ds_P = dbFunction.GetDataSet(strSql_P);
                // Only a null DataSet selects the single-category form; a query that succeeds with
                // no rows still takes the wider form below.
                if (ds_P == null)
                {
                    strSql = "select 商品.商品ID,平台码,名称,规格,单价,商品.分类ID,分类代码,分类 , \n" +
                       "货号,计量方式,SUM(基本数量) 数量,SUM(线下实收额) 销售额 from View_商品销售 \n" +
                       "left join 分类 on 分类.分类ID = 商品.分类ID" +
                       " where 分类.分类编号 = '{分类编号}'";
                }
                else
                {
                    // Matches the category itself or any category whose 上级类别 equals it; {分类编号}
                    // appears twice here, and both are filled by the single Replace further down.
                    strSql = "select 商品.商品ID,平台码,名称,规格,单价,商品.分类ID,分类代码,分类 , \n" +
                       "货号,计量方式,SUM(基本数量) 数量,SUM(线下实收额) 销售额 from View_商品销售 \n" +
                       "left join 分类 on 分类.分类ID = 商品.分类ID" +
                       " where (分类.分类编号 = '{分类编号}' or 分类.上级类别='{分类编号}')";
                }
            }
            // cond is placed after the category WHERE clause, so it must start with AND or be
            // empty; ranking is by summed 销售额, highest first.
            strSql += " {cond} group by 商品.商品ID ORDER BY 销售额 DESC";
            // The category number is inserted inside single quotes in every form, and the lookup
            // query above uses the same substitution.
            strSql = strSql.Replace("{分类编号}", str_分类编号);
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }

        #region SelectTiChengByCond
		/// <summary>
		/// 根据条件查询提成
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public DataSet SelectTiChengByCond(string cond)
		{
			string strSql = "";
			// cond is placed directly after the view name and is followed by AND, so it must start
			// with WHERE. The same condition also filters the subquery of 未收款 ticket IDs.
			strSql = "select * from View_提成 {提成条件} AND 销售票ID IN (SELECT 销售票ID FROM View_未收款时间日期 {条件})";
			// Qualifies each 日期 with the view it belongs to: " WHERE 日期 >= '…'" becomes " WHERE
			// View_提成.日期 >= '…'" outside and " WHERE View_未收款时间日期.日期 >= '…'" in the subquery.
			string strSql_P = cond.Replace("日期","View_提成.日期");
			strSql = strSql.Replace("{提成条件}", strSql_P);
			string cond_P = cond.Replace("日期", "View_未收款时间日期.日期");
			strSql = strSql.Replace("{条件}", cond_P);
			
			return dbFunction.GetDataSet(strSql);
		}
		#endregion

        /// <summary>
        /// 查询毛利是否按销售额(收款后)排序
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_按收款后单据的利润(string cond)
        {
            // cond replaces {cond} whole, so it includes its own WHERE when a filter is wanted.
            string strSql = " SELECT * FROM View_销售票 {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 业务员限价显示
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_业务员普通限价(string cond)
        {
            // {0} follows the view name with no space, so cond must start with a space, such as "
            // WHERE …".
            string strSql = "SELECT * FROM  View_销售票售价表{0}";
            strSql = strSql.Replace("{0}", cond);
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 选业务员 - 销售单位没有收款
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_业务员销售已收款(string cond)
        {
            string strSql = "";
            // Lists, per ticket and product, the goods received, the quantity sold and what is
            // left. 结存数量 is the received base quantity minus 振冲, 残损 and the sold 数量. For example,
            // 100 received, 2 振冲, 3 残损 and 40 sold give 55, and at a 会员价 of 1.5 the 金额 is 82.5.
            // REPLACE swaps '.00' in 箱数, 振冲 and 残损 for the value of champ_empty(). The date window
            // is fixed in the SQL text, not taken from cond.
            strSql += "SELECT 下属部门.部门名称 AS 部门,车辆管理.车牌号,车辆管理.销售单位,销售票ID,郑氏店商品条码.商品名称+郑氏店商品条码.规格 AS 商品名称, 郑氏店商品条码.规格, "
                + "季节.季节, 郑氏店商品条码.企业 AS 产地, 郑氏店商品条码.计量方式, REPLACE(商品进货单据明细表.箱数,'.00',champ_empty()) AS 箱数, REPLACE(商品进货单据明细表.振冲,'.00',champ_empty()) AS 振冲, REPLACE(商品进货单据明细表.残损,'.00',champ_empty()) AS 残损, StockQuantity(商品进货单据明细表.基本数量,销售商郑氏店资料.批发倍数) AS 入库数量,  "
                + "销售票明细.分单ID, View_未收款时间日期.数量 AS 销售数量,conversionToBox((商品进货单据明细表.基本数量-商品进货单据明细表.振冲 - 商品进货单据明细表.残损),销售商郑氏店资料.批发倍数) AS 实际到货箱数,(商品进货单据明细表.基本数量-商品进货单据明细表.振冲 - 商品进货单据明细表.残损) - View_未收款时间日期.数量 AS 结存数量,  "
                + "商品进货单据明细表.会员价 AS 单价 , ((商品进货单据明细表.基本数量-商品进货单据明细表.振冲 - 商品进货单据明细表.残损) - 数量)*会员价 AS 金额,车辆类型 "
                + "FROM (SELECT * FROM ((SELECT 商品进货单据.进货单据ID FROM 郑氏店商品条码 "
                + "LEFT JOIN 商品明细表e ON 商品明细表e.商品ID = 郑氏店商品条码.商品ID LEFT JOIN 季节 ON 季节.季节ID = 郑氏店商品条码.季节ID "
                + "LEFT JOIN 生产企业 ON 生产企业.生产企业ID = 郑氏店商品条码.生产企业ID LEFT JOIN 分类e ON 分类e.分类ID = 郑氏店商品条码.小分类ID "
                + "LEFT JOIN 供应商 ON 供应商.ID = 商品明细表e.供应商ID LEFT JOIN 销售代表 ON 销售代表.ID= 商品明细表e.供应商ID LEFT JOIN 商品进货单据明细表 ON 商品进货单据明细表.商品ID = 郑氏店商品条码.商品ID "
                + "LEFT JOIN  销售商郑氏店资料 ON 销售商郑氏店资料.商品条码=郑氏店商品条码.商品条码 LEFT JOIN 商品进货单据 ON 商品进货单据明细表.单据ID = 商品进货单据.进货单据ID LEFT JOIN View_收款状态 ON View_收款状态.会员ID = 销售代表.ID" +
                " LEFT JOIN 销售部门 ON 销售部门.ID = 销售代表.部门ID "
                + "WHERE 日期Date >= '2008-09-10' AND 日期Date <= '2010-01-10' AND View_收款状态.无收款 = 0 AND (商品进货单据.作废标记 IS NULL OR 商品进货单据.作废标记 = 0)  AND (View_收款状态.作废 = 0 OR 商品进货单据.作废标记 IS NULL)  AND 商品进货单据.供应商id=1 "
                + " AND 商品明细表e.类别id=8 AND 商品进货单据.供应商id=1 AND 销售部门.ID=1 AND 商品进货单据.作废标记=0 AND 日期DATE>=cdbdate('2008-09-09') AND 日期DATE<=cdbdate('2010-01-10') "
                + " AND 商品直接进货单据.横线 LIKE '%zalsario%' group by 商品明细表e.商品ID ) AS BB RIGHT JOIN 商品进货单据明细表 ON BB.进货单据ID = 商品进货单据明细表.单据ID) AS CC " +
                "LEFT JOIN View_销售票 ON CC.商品ID = View_销售票.商品ID LEFT JOIN View_未收款时间日期 ON View_未收款时间日期.销售票ID = View_销售票.票ID LEFT JOIN  销售商郑氏店资料 ON 销售商郑氏店资料.商品条码=CC.商品条码 "
                + "LEFT JOIN 郑氏店商品条码  ON 郑氏店商品条码.商品ID = CC.商品ID LEFT JOIN 下属部门  ON View_销售票.业务员ID=下属部门.员工ID LEFT JOIN 销售部门 ON 下属部门.部门ID=销售部门.ID LEFT JOIN 季节 ON 季节.季节ID = 郑氏店商品条码.季节ID LEFT JOIN 车辆管理 ON 车辆管理.车辆ID=销售部门.送货车辆 "
                + "WHERE 日期Date >= '2008-09-10 00:00:00' AND 日期Date <= '2010-01-10 00:00:00' AND (View_销售票.作废 = 0 OR (View_销售票.作废 = 0 AND View_销售票.转账状态 IS NULL ) ) "
                + "AND {条件} group by 销售票ID,商品名称 ,规格,入库数量 ,单价,季节 ,产地,入库数量,数量";
            // cond follows "AND" at the end of the query, so it is a bare expression, and its 日期
            // is pinned to View_未收款时间日期 so it filters on that view's date.
            string cond_P = cond.Replace("日期", "View_未收款时间日期.日期");
            strSql = strSql.Replace("{条件}", cond_P);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 业务员销售单查询
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_业务员销售(string cond)
        {
            // cond supplies its own WHERE keyword; the view name is followed by a space, so no
            // leading space is needed.
            string strSql = "SELECT * FROM View_销售票订单票可加订单支付状态 {0}";
            strSql = strSql.Replace("{0}", cond);
            return dbFunction.GetDataSet(strSql);
        }

        #region Select负库存商品
        /// <summary>
        /// 查询负库存商品
        /// </summary>
        /// <param name="piaoID"></param>
        /// <returns></returns>
        public DataSet Select负库存商品(string piaoID)
        {
            // Sales lines of the ticket are added with UNION ALL to the negated stock quantities
            // of the same ticket. UNION ALL keeps identical rows from the two halves instead of
            // merging them. The outer query groups per product, and HAVING keeps only products
            // whose computed result is below zero.
            string resultString =
                "\nSELECT 商品ID,平台码,商品名称,规格,计量方式,货号{副单位}{供应商字段},sum(销售数量) - sum(入库数量) AS 负库存量 \n" +
                "FROM ( \n" +
                "SELECT View_商品销售.商品ID,View_商品销售.平台码 ,View_商品销售.名称 AS 商品名称 ,View_商品销售.规格 ,View_商品销售.计量方式 ,View_商品销售.货号 {副单位}{供应商字段}, sum(View_商品销售.基本数量) AS 销售数量 \n" +
                "FROM View_商品销售 \n" +
                "WHERE View_商品销售.票ID = {票ID}\n" +
                "GROUP BY View_商品销售.商品ID{供应商字段} \n" +
                "UNION ALL \n" +
                "SELECT 商品ID,平台码 ,商品名称 ,规格 ,计量方式, 货号 {副单位}{供应商分组字段}, 0 - sum(View_库存华润(总部).基本数量) AS 销售数量 \n" +
                "FROM View_库存华润(总部) \n" +
                "WHERE 票ID = {票ID} \n" +
                "GROUP BY 商品ID{供应商分组字段} \n" +
                ") AS A \n" +
                "GROUP BY 商品ID ,平台码 ,商品名称 ,规格 ,计量方式, 货号{副单位}{供应商字段} \n" +
                "having (sum(销售数量) - sum(入库数量)) < 0";

            // In batch (批次) cost accounting the stock half reads View_库存批次; otherwise it reads the
            // other stock view. Both templates use the same placeholders, so the choice must come
            // before the replacements below.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.批次.ToString())
            {
                resultString =
                    "\nSELECT 商品ID,平台码,商品名称,规格,计量方式,货号{副单位}{供应商字段},sum(销售数量) - sum(入库数量) AS 负库存量 \n" +
                    "FROM ( \n" +
                    "SELECT View_商品销售.商品ID,View_商品销售.平台码 ,View_商品销售.名称 AS 商品名称 ,View_商品销售.规格 ,View_商品销售.计量方式 ,View_商品销售.货号 {副单位}{供应商字段}, sum(View_商品销售.基本数量) AS 销售数量 \n" +
                    "FROM View_商品销售 \n" +
                    "WHERE View_商品销售.票ID = {票ID}\n" +
                    "GROUP BY View_商品销售.商品ID{供应商字段} \n" +
                    "UNION ALL \n" +
                    "SELECT 商品ID,平台码 ,商品名称 ,规格 ,计量方式, 货号 {副单位}{供应商分组字段}, 0 - sum(View_库存批次.基本数量) AS 销售数量 \n" +
                    "FROM View_库存批次 \n" +
                    "WHERE 票ID = {票ID} \n" +
                    "GROUP BY 商品ID{供应商分组字段} \n" +
                    ") AS A \n" +
                    "GROUP BY 商品ID ,平台码 ,商品名称 ,规格 ,计量方式, 货号{副单位}{供应商字段} \n" +
                    "having (sum(销售数量) - sum(入库数量)) < 0";
            }

            string str_副单位 = "";
            // The setting is compared with the text "是"; any other value leaves the secondary-unit
            // column out.
            if (Frame.global_Set.Is_启用副单位 == "是")
            {
                str_副单位 = ",副单位";
            }
            resultString = resultString.Replace("{副单位}", str_副单位);

            // When stock is split by supplier, the supplier columns are added to the select lists
            // and GROUP BY clauses of both halves and of the outer query; otherwise the
            // placeholders are simply removed.
            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                resultString = resultString.Replace("{供应商字段}", ",供应商ID,供应商名称");
                resultString = resultString.Replace("{供应商分组字段}", ",供应商ID,供应商名称");
            }
            else
            {
                resultString = resultString.Replace("{供应商字段}", "");
                resultString = resultString.Replace("{供应商分组字段}", "");
            }

            // The ticket ID is inserted unquoted in both halves, so it must be a numeric string.
            resultString = resultString.Replace("{票ID}", piaoID);

            return dbFunction.GetDataSet(resultString);
        }
        #endregion

        #region 专用

        /// <summary>
        /// 用于在线计算收款人信用
        /// </summary>
        /// <param name="ID_销售票"></param>
        /// <returns></returns>
        public decimal get_销售票总金额(string ID_销售票, bool Is_包含特价商品金额, bool is_不计算商品固定积分, decimal dec_实收比例)
        {
            string strSql = "";

            // Sums 发票金额 for one ticket at one 实收比例. The filter placeholders sit directly after the
            // ratio, and each inserted filter supplies its own leading " AND".
            strSql = "SELECT SUM(发票金额) FROM View_金额统计(销售方) WHERE 销售票ID={销售票ID} AND 实收比例 = {实收比例}{特价商品}{商品积分}";
            strSql = strSql.Replace("{销售票ID}", ID_销售票);
            // The ratio is written with decimal.ToString(), so 0.5m becomes "0.5"; the ticket ID
            // goes in unquoted.
            strSql = strSql.Replace("{实收比例}", dec_实收比例.ToString());
            // Excluding special-price goods adds " AND 特价商品 = 0", and excluding fixed-point goods
            // adds " AND 商品积分销售 = 0". For ID 15, ratio 0.5 and both exclusions the WHERE clause
            // reads 销售票ID=15 AND 实收比例 = 0.5 AND 特价商品 = 0 AND 商品积分销售 = 0.
            strSql = strSql.Replace("{特价商品}", Is_包含特价商品金额 ? "" : " AND 特价商品 = 0");
            strSql = strSql.Replace("{商品积分}", is_不计算商品固定积分 ? " AND 商品积分销售 = 0" : "");

            return dbFunction.GetDecimalValue(strSql);
        }

        /// <summary>
        /// 进货中 - 计算积分
        /// </summary>
        /// <param name="ID_销售票"></param>
        /// <returns></returns>
        public decimal get_商品固定积分_销售票(string ID_销售票, bool Is_包含特价商品金额, decimal dec_实收比例)
        {
            string strSql = "";
            // Same shape as get_销售票总金额 but read from the 进货方 view and without the fixed-point
            // filter.
            strSql = "SELECT SUM(发票金额) FROM View_金额统计(进货方) WHERE 销售票ID={销售票ID} AND 实收比例 = {实收比例}{特价商品}";
            strSql = strSql.Replace("{销售票ID}", ID_销售票);
            strSql = strSql.Replace("{实收比例}", dec_实收比例.ToString());
            strSql = strSql.Replace("{特价商品}", Is_包含特价商品金额 ? "" : " AND 特价商品 = 0");

            return dbFunction.GetDecimalValue(strSql);
        }

        #endregion


        /// <summary>
        /// 销售票 - 销售明细 - 多张汇总
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_销售明细汇总(string cond)
        {
            // cond carries its own WHERE; one row per product summary, as the view defines.
            string strSql = "SELECT * FROM View_销售票商品销售汇总 {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 销售票 - 销售明细 - 多张汇总
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_销售明细汇总_票信息(string cond)
        {
            // Same as Select_销售明细汇总 but reads the 抹零 summary view.
            string strSql = "SELECT * FROM View_销售票商品销售抹零汇总 {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }
        #region 统计查询
        /// <summary>
        /// cond sits between the view name and ORDER BY, so it includes WHERE or is empty; rows
        /// come back oldest date first.
        /// </summary>
        public DataSet query_日销售额(string cond)
        {
            string strSql = "SELECT * FROM view_日报表统计 "+cond+" ORDER BY 日期 ASC";
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// cond is appended as written and should start with a space and its own WHERE.
        /// </summary>
        public DataSet query_月销售额利润(string cond)
        {
            string strSql = "SELECT * FROM view_月报表统计 ";
            strSql += cond;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// cond is joined with no spaces on either side, so it must begin and end with a space;
        /// 日期合并 is a second copy of 日期.
        /// </summary>
        public DataSet query_今日来客量(string cond)
        {
            string strSql = "SELECT *,日期 as 日期合并 FROM View_顾客日统计" + cond + "ORDER BY 日期 DESC";
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询销售票
        /// </summary>
        public DataSet query_PiaoOut(string cond, int topCount = 0)
        {
            // A topCount of 0 adds no limit; 20 produces "LIMIT 20". {limit} is filled before
            // {cond}, so text copied in from cond is not scanned for {limit}.
            string strSql = "SELECT * FROM View_销售票 {cond} {limit}";
            strSql = strSql.Replace("{limit}", topCount == 0 ? "" : "LIMIT " + topCount);
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询销售票 - 按指定排序
        /// </summary>
        public DataSet query_PiaoOut_app(string cond, string orderType, int topCount = 0)
        {
            // The ORDER BY keyword is fixed in the template, so orderType must be a non-empty sort
            // list such as "日期 DESC,时间 DESC".
            string strSql = "SELECT * FROM View_销售票 {cond} ORDER BY {order} {limit}";
            strSql = strSql.Replace("{limit}", topCount == 0 ? "" : "LIMIT " + topCount);
            strSql = strSql.Replace("{cond}", cond);
            strSql = strSql.Replace("{order}", orderType);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 日、月销售报表
        /// </summary>
        public DataSet Select_日月销售报表(DateTime dt_开始日期, DateTime dt_结束日期, int int_仓库ID, string str_报表类型)
        {
            string strSql = "SELECT {统计周期} AS 统计周期,COUNT(*) AS 票数,SUM(销售金额) AS 销售金额,SUM(成本金额) AS 成本金额,SUM(利润) AS 利润 "
                + "FROM View_销售票 {cond} GROUP BY {统计周期} ORDER BY {统计周期}";

            // Builds " WHERE 日期 >= '…' AND 日期 <= '…'" from the two dates formatted as yyyy-MM-dd,
            // so any time part is dropped and both end days are included.
            string[] str_查询条件 = new string[5];
            str_查询条件[0] = " WHERE 日期 >= '";
            str_查询条件[1] = dt_开始日期.ToString("yyyy-MM-dd");
            str_查询条件[2] = "' AND 日期 <= '";
            str_查询条件[3] = dt_结束日期.ToString("yyyy-MM-dd");
            str_查询条件[4] = "'";
            string str_条件 = string.Concat(str_查询条件);

            // A 仓库ID of 0 means every warehouse; 3 appends " AND 仓库ID = 3".
            if (int_仓库ID != 0)
            {
                str_条件 = str_条件 + " AND 仓库ID = " + int_仓库ID;
            }

            // Only the exact text "日报表" groups by day; any other value groups by 月份.
            if (str_报表类型 == "日报表")
            {
                strSql = strSql.Replace("{统计周期}", "日期");
            }
            else
            {
                strSql = strSql.Replace("{统计周期}", "月份");
            }

            strSql = strSql.Replace("{cond}", str_条件);
            return dbFunction.GetDataSet(strSql);
        }

        #endregion

        /// <summary>
        /// 根据票查询
        /// </summary>
        /// <param name="票ID"></param>
        /// <returns></returns>
        public DataSet SelectPiaoByID(string 票ID)
        {
            string strSql_P = "";
            // When the database is not Access, the query also aliases 销售票ID as 票ID; on Access the
            // placeholder is emptied and only the view's own columns return.
            if (Frame.global_Set.isAccessDatabase == false)
            {
                strSql_P = ",销售票ID AS 票ID";
            }
            string strSql = "SELECT *{扩展字段} FROM View_销售票 WHERE 销售票ID=" + 票ID;
            strSql = strSql.Replace("{扩展字段}", strSql_P);
            return dbFunction.GetDataSet(strSql);
        }
        #region 统计数量按票
        /// <summary>
        /// 总票统计
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public int select_count(string cond)
        {
            // cond follows "1=1 " and starts with AND; an empty string counts every ticket.
            string strSql = "SELECT count(*) FROM View_销售票 WHERE 1=1 " + cond;
            return dbFunction.GetIntValue(strSql);
        }

        /// <summary>
        /// 统计票金额错误的票总数
        /// </summary>
        /// <returns></returns>
        public int Select_票金额错误()
        {
            string strSql = "";
            strSql = "SELECT COUNT(*) FROM(";
            // Per ticket, the lines' 线下实收额 is summed and set beside the ticket's 实收额. A ticket
            // counts as wrong when the two differ by more than 0.1: line sums of 15.05 against
            // 15.00 pass, while 15.20 is counted.
            strSql += "SELECT 销售票ID, SUM(线下实收额) AS 金额_商品, 实收额 AS 金额_票 FROM View_商品销售";
            strSql += " GROUP BY 销售票ID ) AS AA";
            strSql += " WHERE ABS(金额_商品 - 金额_票) > 0.1 ";

            return dbFunction.GetIntValue(strSql);
        }

        /// <summary>
        /// 统计空票的总数
        /// </summary>
        /// <returns></returns>
        public int Select_空票()
        {
            string strSql = "";
            strSql = "SELECT COUNT(*) FROM ( ";
            // Counts ticket IDs that appear in View_商品销售 but are not among the 票ID values of
            // 销售票明细.
            strSql += "SELECT 销售票ID FROM View_商品销售 ";
            strSql += "GROUP BY 销售票ID";
            strSql += ") AS AA WHERE 销售票ID ";
            strSql += "NOT IN ";
            strSql += "( ";

            strSql += "select DISTINCT 票ID from 销售票明细 ";
            strSql += ")";

            return dbFunction.GetIntValue(strSql);
        }
        /// <summary>
        /// 统计票差异情况
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <param name="is_利润是否考虑优惠额">查询票的利润是否包括优惠额</param>
        /// <returns></returns>
        public DataSet Select_票_利润是否包括优惠额(string cond, bool is_利润是否考虑优惠额)
        {
            string strSql = "";
            // When the discount is part of profit, rows come from the line-level view with 销售票ID
            // also exposed as 票ID; otherwise they come from the ticket-level view. In both forms
            // cond carries its own WHERE.
            if (is_利润是否考虑优惠额)
            {
                //利润包括优惠额查询
                strSql = "SELECT *,销售票ID AS 票ID FROM View_商品销售 " + cond;
            }
            else
            {
                //利润不包括优惠额查询
                strSql = "SELECT * FROM View_销售票 " + cond;
            }

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 统计销售帐明细
        /// </summary>
        public decimal Select_销售帐明细(string cond)
        {
            // "1=1" has no trailing space, so cond must begin with a space, for example " AND 票ID
            // = 7"; only the 成本金额 column is selected.
            string strSql = "SELECT 成本金额 FROM View_销售提成帐 WHERE 1=1" + cond;

            return dbFunction.GetDecimalValue(strSql);
        }
        /// <summary>
        /// 重复打印
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_重复打印(string cond)
        {
            // cond carries its own WHERE and is appended directly after a space.
            string strSql = "SELECT * FROM View_销售票打印次数 " + cond;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询最早销售日期
        /// </summary>
        /// <returns></returns>
        public DateTime Select_最早销售日期()
        {
            string strSql = "";
            // Reads the base 销售票 table directly, unlike GetDate销售时间, which reads the view through
            // db_Command.
            strSql = "SELECT MIN(日期) FROM 销售票";

            return dbFunction.GetDateTimeValue(strSql);
        }
        #endregion

        #region 收款管理

        /// <summary>
        /// 查询总欠款额
        /// </summary>
        public decimal Select_总欠款额(string ids)
        {
            string strSql = "";

            // ids is a comma-separated list of numeric ticket IDs, for example "3,7,9", and must
            // hold at least one ID for the IN list to be valid.
            strSql = "SELECT SUM(欠款额) AS 总欠款额 FROM 销售票 WHERE 销售票ID IN(" + ids + ")";

            return dbFunction.GetDecimalValue(strSql);
        }

        /// <summary>
        /// 收款明细_业务员
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_收款明细_业务员(string cond)
        {
            // cond carries its own WHERE keyword.
            string strSql = "SELECT * FROM View_超市 {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }

        #endregion

        #region 销售单管理

        /// <summary>
        /// 更新票的付款信息
        /// </summary>
        public bool Update_票的付款(string str_票ID, string s_收款额, string s_优惠额, string s_欠款额, string s_收银, string s_付款说明)
        {
            string strSql = "";

            strSql = "";
            // Each value is concatenated exactly as given, so numeric fields take plain numbers,
            // and text values such as 付款说明 must arrive already wrapped in quotes.
            strSql += "UPDATE 销售票 SET ";
            strSql += "收款额= " + s_收款额;
            strSql += ",欠款额= " + s_欠款额;
            strSql += ",优惠额= " + s_优惠额;
            strSql += ",收银= " + s_收银;
            strSql += ",付款说明= " + s_付款说明;
            strSql += " WHERE 销售票ID= " + str_票ID;

            // Returns whatever ExecuteSQL reports for the single UPDATE.
            return  dbFunction.ExecuteSQL(strSql);
        }

        #endregion
        /// <summary>
        /// 查询顾客欠款信息
        /// </summary>
        /// <param name="str_日期"></param>
        /// <param name="deci_欠款金额"></param>
        /// <returns></returns>
        public DataSet Select_顾客欠款信息(string str_日期, decimal deci_欠款金额)
        {
            // str_日期 is a bare expression placed after WHERE; the debt filter is wrapped in
            // parentheses and added with AND.
            string strSql = "SELECT * FROM View_顾客欠款信息 WHERE {cond} AND ({欠款条件})";

            strSql = strSql.Replace("{cond}", str_日期);
            // The threshold is inclusive and formatted with two decimals, so 100 becomes "欠款额
            // >=100.00".
            strSql = strSql.Replace("{欠款条件}", "欠款额 >=" + deci_欠款金额.ToString("0.00"));

            return dbFunction.GetDataSet(strSql);
        }


        /// <summary>
        /// 查询顾客上次销售时间
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_顾客上次进货时间查询(string cond, int int_多少天内没有进货)
        {
            // Finds each customer's latest purchase date in the view and keeps customers whose
            // latest date falls before the cut-off. The INNER JOIN drops customer IDs that have no
            // 会员 row.
            string strSql = "SELECT DISTINCT * FROM (SELECT *,MAX(日期) AS 最后进货日期 FROM View_销售进货统计 "
                + "{cond}{查询条件} GROUP BY 客户ID) AS AA "
                + "INNER JOIN 会员 ON 会员.ID = AA.客户ID WHERE AA.最后进货日期 < '{截止日期}'";

            DateTime dt_当前日期 = DateTime.Now;
            // For 30 days the cut-off is today's date at midnight minus 30 days, written as
            // yyyy-MM-dd.
            DateTime dt_多少天内没有进货 = dt_当前日期.Date.AddDays(-int_多少天内没有进货); //当前日期减去多少天内没有进货得到的结果
            string str_截止日期 = dt_多少天内没有进货.ToString("yyyy-MM-dd");

            // cond is placed directly before the one-year window, which starts with " AND", so a
            // non-empty cond must start with WHERE.
            strSql = strSql.Replace("{cond}", cond);
            strSql = strSql.Replace("{截止日期}", str_截止日期);

            string str_条件 = "";
            
            //临时查询条件
            string[] str_查询条件 = new string[5];
           
            // Restricts the scan to purchases from one year before today up to today, both
            // inclusive.
            str_查询条件[0] = " AND 日期 <= '";
            str_查询条件[1] = DateTime.Now.Date.ToString("yyyy-MM-dd");
            str_查询条件[2] = "' AND 日期 >= '";
            str_查询条件[3] = DateTime.Now.Date.AddYears(-1).ToString("yyyy-MM-dd");
            str_查询条件[4] = "'";

            str_条件 = string.Concat(str_查询条件);

            strSql = strSql.Replace("{查询条件}", str_条件);

            return dbFunction.GetDataSet(strSql);
        }

        #region Insert

        /// <summary>
        /// 插入
        /// </summary>
        public bool Insert(o_Piao_Out obj1)
        {
            // 销售票ID is not among the inserted fields. Insert, GetSQL_Insert, the ref Insert
            // overload and both update builders list the same fields, so a new column has to be
            // added to all of them.
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("销售票");

            sb.AddField("评价", obj1.评价);
            sb.AddField("单据号", obj1.单据号);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("班组ID", obj1.班组ID);
            sb.AddField("成本金额", obj1.成本金额);
            sb.AddField("强制仓库ID", obj1.强制仓库ID);
            sb.AddField("销售金额", obj1.销售金额);
            sb.AddField("退入仓库ID", obj1.退入仓库ID);
            sb.AddField("欠款额", obj1.欠款额);
            sb.AddField("业务员", obj1.业务员);
            sb.AddField("本次积分", obj1.本次积分);
            sb.AddField("销售方式", obj1.销售方式);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("打印次数", obj1.打印次数);
            sb.AddField("日期", obj1.日期);
            sb.AddField("时间", obj1.时间);
            sb.AddField("付款说明", obj1.付款说明);
            sb.AddField("票号", obj1.票号);
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("优惠额", obj1.优惠额);
            sb.AddField("收款员", obj1.收款员);
            sb.AddField("操作员", obj1.操作员);            

            sb.AddField("收款额", obj1.收款额);
            sb.AddField("收银", obj1.收银);
            sb.AddField("付款方式", obj1.付款方式);
            sb.AddField("票状态", obj1.票状态);
            sb.AddField("备注", obj1.备注);
            
            sb.AddField("利润", obj1.利润);

            // Executes the INSERT at once; GetSQL_Insert below returns the same text without
            // running it.
            return dbFunction.ExecuteSQL(sb.GetSql_Insert());
        }

        /// <summary>
        /// 获取Insert SQL语句
        /// </summary>
        public string GetSQL_Insert(o_Piao_Out obj1)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("销售票");

            sb.AddField("评价", obj1.评价);
            sb.AddField("单据号", obj1.单据号);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("班组ID", obj1.班组ID);
            sb.AddField("成本金额", obj1.成本金额);
            sb.AddField("强制仓库ID", obj1.强制仓库ID);
            sb.AddField("销售金额", obj1.销售金额);
            sb.AddField("退入仓库ID", obj1.退入仓库ID);
            sb.AddField("欠款额", obj1.欠款额);
            sb.AddField("业务员", obj1.业务员);
            sb.AddField("本次积分", obj1.本次积分);
            sb.AddField("销售方式", obj1.销售方式);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("打印次数", obj1.打印次数);
            sb.AddField("日期", obj1.日期);
            sb.AddField("时间", obj1.时间);
            sb.AddField("付款说明", obj1.付款说明);
            sb.AddField("票号", obj1.票号);
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("优惠额", obj1.优惠额);
            sb.AddField("收款员", obj1.收款员);
            sb.AddField("操作员", obj1.操作员);            

            sb.AddField("收款额", obj1.收款额);
            sb.AddField("收银", obj1.收银);
            sb.AddField("付款方式", obj1.付款方式);
            sb.AddField("票状态", obj1.票状态);
            sb.AddField("备注", obj1.备注);
            
            sb.AddField("利润", obj1.利润);

            // Returns the INSERT text so the caller can run it later or with other statements.
            return sb.GetSql_Insert();
        }

		/// <summary>
		/// 插入，并获取返回的标识列
		/// </summary>
        public bool Insert(o_Piao_Out obj1, ref int autoID)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("销售票");

            sb.AddField("评价", obj1.评价);
            sb.AddField("单据号", obj1.单据号);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("班组ID", obj1.班组ID);
            sb.AddField("成本金额", obj1.成本金额);
            sb.AddField("强制仓库ID", obj1.强制仓库ID);
            sb.AddField("销售金额", obj1.销售金额);
            sb.AddField("退入仓库ID", obj1.退入仓库ID);
            sb.AddField("欠款额", obj1.欠款额);
            sb.AddField("业务员", obj1.业务员);
            sb.AddField("本次积分", obj1.本次积分);
            sb.AddField("销售方式", obj1.销售方式);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("打印次数", obj1.打印次数);
            sb.AddField("日期", obj1.日期);
            sb.AddField("时间", obj1.时间);
            sb.AddField("付款说明", obj1.付款说明);
            sb.AddField("票号", obj1.票号);
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("优惠额", obj1.优惠额);
            sb.AddField("收款员", obj1.收款员);
            sb.AddField("操作员", obj1.操作员);            

            sb.AddField("收款额", obj1.收款额);
            sb.AddField("收银", obj1.收银);
            sb.AddField("付款方式", obj1.付款方式);
            sb.AddField("票状态", obj1.票状态);
            sb.AddField("备注", obj1.备注);
            
            sb.AddField("利润", obj1.利润);

            string strSql = sb.GetSql_Insert();
            // This ExecuteSQL overload receives autoID by reference; per this method's summary it
            // carries back the new row's identity value.
            return dbFunction.ExecuteSQL(strSql, ref autoID);
        }
        #endregion

        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(o_Piao_Out obj1)
        {
            // Writes every listed field, so properties left at their defaults on obj1 overwrite
            // the stored values; the row is matched only by 销售票ID.
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.AddField("评价", obj1.评价);
            sb.AddField("单据号", obj1.单据号);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("班组ID", obj1.班组ID);
            sb.AddField("成本金额", obj1.成本金额);
            sb.AddField("强制仓库ID", obj1.强制仓库ID);
            sb.AddField("销售金额", obj1.销售金额);
            sb.AddField("退入仓库ID", obj1.退入仓库ID);
            sb.AddField("欠款额", obj1.欠款额);
            sb.AddField("业务员", obj1.业务员);
            sb.AddField("本次积分", obj1.本次积分);
            sb.AddField("销售方式", obj1.销售方式);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("打印次数", obj1.打印次数);
            sb.AddField("日期", obj1.日期);
            sb.AddField("时间", obj1.时间);
            sb.AddField("付款说明", obj1.付款说明);
            sb.AddField("票号", obj1.票号);
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("优惠额", obj1.优惠额);
            sb.AddField("收款员", obj1.收款员);
            sb.AddField("操作员", obj1.操作员);            

            sb.AddField("收款额", obj1.收款额);
            sb.AddField("收银", obj1.收银);
            sb.AddField("付款方式", obj1.付款方式);
            sb.AddField("票状态", obj1.票状态);
            sb.AddField("备注", obj1.备注);
            
            sb.AddField("利润", obj1.利润);

            // The table and WHERE key are set after the fields; the UPDATE text is built only when
            // GetSql_Update is called.
            sb.SetTableName("销售票");
            sb.SetUpdateWhere("销售票ID", obj1.销售票ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>
		/// 获取Update SQL语句
        /// </summary>
        public string GetSQL_Update(o_Piao_Out obj1)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.AddField("评价", obj1.评价);
            sb.AddField("单据号", obj1.单据号);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("班组ID", obj1.班组ID);
            sb.AddField("成本金额", obj1.成本金额);
            sb.AddField("强制仓库ID", obj1.强制仓库ID);
            sb.AddField("销售金额", obj1.销售金额);
            sb.AddField("退入仓库ID", obj1.退入仓库ID);
            sb.AddField("欠款额", obj1.欠款额);
            sb.AddField("业务员", obj1.业务员);
            sb.AddField("本次积分", obj1.本次积分);
            sb.AddField("销售方式", obj1.销售方式);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("打印次数", obj1.打印次数);
            sb.AddField("日期", obj1.日期);
            sb.AddField("时间", obj1.时间);
            sb.AddField("付款说明", obj1.付款说明);
            sb.AddField("票号", obj1.票号);
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("优惠额", obj1.优惠额);
            sb.AddField("收款员", obj1.收款员);
            sb.AddField("操作员", obj1.操作员);

            sb.AddField("收款额", obj1.收款额);
            sb.AddField("收银", obj1.收银);
            sb.AddField("付款方式", obj1.付款方式);
            sb.AddField("票状态", obj1.票状态);
            sb.AddField("备注", obj1.备注);

            sb.AddField("利润", obj1.利润);

            sb.SetTableName("销售票");
            sb.SetUpdateWhere("销售票ID", obj1.销售票ID);
            // Returns the same UPDATE text that Update(obj1) would run, without executing it.
            return sb.GetSql_Update();
        }

		/// <summary>
		/// 修改指定字段
		/// </summary>
        public bool Update(o_Piao_Out obj1, string fieldList)
        {
            string[] fields;
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();

            sb.SetTableName("销售票");

            // fieldList is comma-separated, and each name is trimmed and read from obj1 by
            // property name. For example, "品种数, 销售金额" writes just those two columns.
            fields = fieldList.Split(',');
            for (int i = 0; i < fields.Length; i++)
            {
                // Stops on the first field that SqlBuilder rejects and returns false without
                // running any SQL.
                if (sb.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())) == false)
                {
                    return false;
                }
            }

            // The key comes from obj1.销售票ID even when it is not in fieldList.
            sb.SetUpdateWhere("销售票ID", obj1.销售票ID);

            string strSql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string str_销售票ID)
        {
            string strSql = "";
            strSql = "delete from 销售票";
            // The ID is appended unquoted and must be numeric.
            strSql += " WHERE 销售票ID=" + str_销售票ID;
            return dbFunction.ExecuteSQL(strSql);
        }

		/// <summary>
		/// 获取删除 SQL 语句
		/// </summary>
		public string GetSQL_Delete(string str_销售票ID)
		{
			string strSql = "";
			strSql = "delete from 销售票";
			// Same statement as Delete, returned as text so the caller can run it later or with
			// other statements.
			strSql += " WHERE 销售票ID=" + str_销售票ID;
			return strSql;
		}
        #endregion

        #region 查询

        /// <summary>
        /// 查询所有
        /// </summary>
        public DataSet SelectAll()
        {
            string strSql = "SELECT * FROM ";
            strSql += "View_销售票";
            // Highest ticket ID first.
            strSql += " ORDER BY 销售票ID DESC";
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据ID查询
        /// </summary>
        public DataSet SelectByID(string str_销售票ID)
        {
            string strSql = "SELECT * FROM View_销售票";
            // Same unquoted-ID rule as Delete.
            strSql = strSql + " WHERE 销售票ID=" + str_销售票ID;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据条件查询
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond carries its own WHERE keyword.
            string strSql = "SELECT * FROM View_销售票 " + cond;
            return dbFunction.GetDataSet(strSql);
        }

        #endregion

		#region 检验数据
		/// <summary>
		/// 检验票账数据一致性
		/// </summary>
		public string Check_票帐数据一致性(int ID_销售票)
		{
			string strMsg = "票帐数据有误";
			// Grouping by ticket yields one row that carries both the header figures (票…) and the
			// totals of the lines (明细…).
			string strSql = "SELECT * FROM View_商品销售 WHERE 销售票ID =" + ID_销售票.ToString() + " GROUP BY 销售票ID";
			DataSet dts = dbFunction.GetDataSet(strSql);
			// A null result or no rows means the ticket has no lines in the view, which is
			// reported with the generic message.
			if (dts == null || dts.Tables[0].Rows.Count <= 0)
			{
				return strMsg;
			}

			DataRow dr = dts.Tables[0].Rows[0];
			int int_票品种数 = Frame.DataType.strToInt(dr["票品种数"].ToString());
			decimal deci_票销售金额 = Frame.DataType.strToDecimal(dr["票销售金额"].ToString());
			decimal deci_票成本金额 = Frame.DataType.strToDecimal(dr["票成本金额"].ToString());
			int int_明细品种数 = Frame.DataType.strToInt(dr["明细品种数"].ToString());
			decimal deci_明细销售金额 = Frame.DataType.strToDecimal(dr["明细销售金额"].ToString());
			decimal deci_明细成本金额 = Frame.DataType.strToDecimal(dr["明细成本金额"].ToString());

			// Checks run in order, and only the first mismatch is reported: item count must match
			// exactly, then cost, then sales, where the money checks allow up to 0.1. A header
			// cost of 50.00 against lines summing to 50.08 passes, while 50.20 fails. An empty
			// string means all three agree.
			if (int_票品种数 != int_明细品种数)
			{
				return strMsg + "。票：" + int_票品种数.ToString() + "，明细：" + int_明细品种数.ToString() + "（品种数）";
			}

			if (Math.Abs(deci_票成本金额 - deci_明细成本金额) > 0.1M)
			{
				return strMsg + "。票：" + deci_票成本金额 + "，明细：" + deci_明细成本金额 + "（成本金额）";
			}

			if (Math.Abs(deci_票销售金额 - deci_明细销售金额) > 0.1M)
			{
				return strMsg + "。票：" + deci_票销售金额 + "，明细：" + deci_明细销售金额 + "（销售金额）";
			}

			return "";
		}

        public string do_更新销售票_品种数_成本金额_销售金额(int int_销售票ID)
        {
            string strMsg = "";
            // Loads the ticket first, so a missing ticket is reported before the line totals are
            // queried.
            o_Piao_Out Info = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
            if (Info == null)
            {
                return "找不到销售票，ID：" + int_销售票ID;
            }

            strMsg = "票帐数据有误";
            string strSql = "SELECT * FROM View_商品销售 WHERE 销售票ID =" + int_销售票ID.ToString() + " GROUP BY 销售票ID";
            DataSet ds_L = dbFunction.GetDataSet(strSql);
            if (null == ds_L || ds_L.Tables[0].Rows.Count <= 0)
            {
                return strMsg;
            }

            // Only the line-side totals are taken from the grouped row; they become the ticket's
            // new header values.
            int int_品种 = Frame.DataType.strToInt(ds_L.Tables[0].Rows[0]["明细品种数"].ToString());
            decimal deci_销售金额 = Frame.DataType.strToDecimal(ds_L.Tables[0].Rows[0]["明细销售金额"].ToString());
            decimal deci_成本金额 = Frame.DataType.strToDecimal(ds_L.Tables[0].Rows[0]["明细成本金额"].ToString());

            Info.品种数 = int_品种;
            // Rounded to two decimals before saving, so a line total of 12.345 is stored as
            // whatever To_四舍五入 returns for two places.
            Info.销售金额 = Frame.CommFun.To_四舍五入(deci_销售金额, 2);
            Info.成本金额 = Frame.CommFun.To_四舍五入(deci_成本金额, 2);

            // Writes only these three columns through biz_Piao_Out.Modify with a field list,
            // leaving the other columns of the ticket untouched; an empty return string means
            // success.
            if (!biz_Piao_Out.Modify(Info, "品种数,销售金额,成本金额"))
            {
                return "更新数据失败.";
            }

            return "";
        }
		/// <summary>
		/// The date of the first sales ticket (today when there is none).
		/// </summary>
		public DateTime GetDate销售时间()
		{
			// Reads the view through db_Command rather than dbFunction and works on the raw first
			// cell of the result.
			DataSet ds = db_Command.Select("SELECT min(日期) FROM View_销售票");
			if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
			{
				return DateTime.Today;
			}
			// Convert.ToDateTime turns whatever type the provider returned for MIN(日期) into a
			// DateTime.
			return Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
		}
		#endregion
	}
}
