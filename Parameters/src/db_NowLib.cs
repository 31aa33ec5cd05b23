/*
 * Builds and runs the SQL for stock (商品库存 and the 活动当前库存 views) and for the reports around it:
 * stock lists with virtual-stock modes, grouped stock totals, daily and monthly movement and
 * payment statistics, parts of a net profit report, sales-rate and purchase-price queries, and
 * insert, update and delete of single stock rows taken from o_NowLib. Most methods take a SQL
 * fragment built by the caller and splice it into a fixed query text, either with string.Replace
 * on bracketed markers or by plain concatenation. The fragment must therefore carry its own
 * leading keyword (where, and, group by) and its own spacing. Some markers are filled from
 * Frame.global_Set or Biz_Common at the moment the method runs, and ID text passes through
 * sql_整数ID first. The class keeps no fields, so calls do not depend on one another; Select and
 * where_商品进价历史 pass their dates as ? parameters to db_Command instead of writing them into the
 * text.
 */
using System;
using System.Data;
using System.Globalization;

using System.Data.SqlClient;
using Frame;
using Frame.Database;

/// <summary>
/// 数据操作类
/// </summary>
namespace Parameters
{
    /// <summary>
    /// Every method turns its arguments into one SQL statement and returns what dbFunction or
    /// db_Command hands back: a DataSet, a single decimal or int, or the bool from ExecuteSQL.
    /// </summary>
    public class db_NowLib : base_db
    {
        /// <summary>
        /// 返回当前库存的总行数
        /// </summary>
        /// <returns></returns>
        private static string sql_整数ID(string str_ID)
        {
            long value;
            // Turns ID text from a caller into a bare integer literal: null counts as empty,
            // surrounding whitespace is trimmed, and only an optional sign plus digits parse, read
            // in invariant culture, so " 42 " becomes "42".
            if (long.TryParse((str_ID ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
            // Any other input, such as "", "4.5", "12a" or a number beyond the long range, yields
            // the word NULL, so the statement compares with NULL rather than carrying the text;
            // SelectByID_库存数量, Update_平均进价, Delete, SelectByID and both 是否有库存 queries build their
            // where clause this way.
            return "NULL";
        }

        public int GetNowLibRows()
        {
            // Counts the 商品库存 rows flagged 有无库存 = '1'; the column alias does not affect the
            // returned count.
            string str_sql = "select count(*) as 安全库存预警 from 商品库存 where 有无库存 = '1'";
            return dbFunction.GetIntValue_ThrowException(str_sql);
        }

        public DataSet GetNowLibByCond(string cond)
        {
            // Detail form with defaults: no top limit, cond as the only extra condition, no having
            // part, no virtual stock, and an empty cond2, which later becomes a single space.
            return GetNowLibByCond("", cond, "", true, false, "", "");
        }
        public DataSet Get_有库存商品及不计库存商品(string cond) 
        {
            // The query has no where of its own, so cond must start with " where ..." when it
            // filters; an empty cond lists every row of 商品资料列表.
            string str_sql = "select * from 商品资料列表 [条件]";
            str_sql = str_sql.Replace("[条件]", cond);
            return dbFunction.GetDataSet(str_sql);
        }
        /// <summary>
        /// Chooses one of two query texts, the detail text or the summary text, and fills its
        /// markers in a fixed order: virtual-stock columns (summary only), the cost-method clause,
        /// top N, str_cond, str_Having and str_cond2. It then hands the result to
        /// dbFunction.GetDataSet.
        /// </summary>
        public DataSet GetNowLibByCond(string str_top,string str_cond, string str_Having, bool is_明细查询, bool is_显示虚拟库存, string type_虚拟库存显示方式, string str_cond2)
        {
            string _sqlstr = "";
            string str_禁销库存条件 = "";
            string str_可用库存条件 = "";

            if (is_明细查询)
            {
                // Detail text: 活动当前库存 rows below 安全库存 with goods that are not stock-counted,
                // unioned with the matching 活动当前成本数 rows. Margin is 销售价/采购价 scaled to percent, so
                // 150 over 100 shows 150 ahead of a % sign, and a 采购价 of 0 or null shows 0%.
                _sqlstr = "select [topN]  仓库ID,供应商ID,批号,商品.ID,类别Code,商品.分类,品牌Code,商品.品牌,状态Code,商品.状态,商品.类型,货号Code,商品.货号,商品代码,商品条码,商品.名称,规格size,颜色,商品.Color,商品.重量,销售价,商品.采购价, dbo.fun_GetPriceInDateRange(商品.ID, 提成.开始日期, 提成.截止日期, 销售价, 采购价, 100, 默认销售提成) as 销售提成, cast(round(isnull(最近进价, 0) ,[carry_进价小数位数])  as decimal(18,[carry_进价小数位数])) as 最近进价,cast(round(isnull(平均进价, 0) ,[carry_进价小数位数])  as decimal(18,[carry_进价小数位数]))  as 平均进价,计算库存 as 有无库存,cast ((case when isnull(商品.采购价,0) <> 0 then round(商品.销售价/商品.采购价*100.0,[carry_百分比小数位数])  else 0 end) as Nvarchar) + '%' as 商品利润率,商品.商户类别, isnull(商品.数量,0) as 数量, isnull(商品.最近进价,0)*isnull(商品.数量,0) as 进价总额,isnull(分类.名称,'') as 分类1, isnull(商品品牌.名称,'') as 品牌1 ,isnull(商品类别.名称,'') as 状态1, isnull(商品.规格,0) as 规格0, isnull(商品.级数,0) as 级数,cast((case when isnull(商品.采购价,0) <> 0 then round(商品.销售价/商品.采购价,[carry_百分比小数位数]) else 0 end)  as Nvarchar) as 商品利润率1 ,代码备用 as 代码备用, 商品.商品单位 as 商品单位,开单提示 as 开单提示 from 库存视图! 活动当前库存 as 商品 left join 商品资料 as 商品 on 商品.ID = 活动当前库存.商品Id left join 商户提成表 as 提成 on 活动当前库存.供应商Id = 提成.商户ID and 商品.分类 = 提成.分类ID left join 商品品牌 on 商品.品牌 = 商品品牌.ID left join 商品类别 on 商品.状态 = 商品类别.ID left join 商品分类 as 分类 on 商品.分类 = 分类.ID  where 商品.计算库存=0  and 当前库存 < 安全库存 and DATEDIFF(day,最近入货,getdate())>=时间段0! and ([condi!:无仓库限制][ccond:仓库ID])[act!: and] [ccond:商品.ID] [ ccond: AND 商品.计算库存 = 1 ] [ccond:供应商ID] 索引2! [ccond:str_cond]union and if exists(select 计算库存成本核算 from 参数设置表!) select [topN]  仓库ID,供应商ID,批号,商品.ID,类别Code,商品.分类,品牌Code,商品.品牌,状态Code,商品.状态,商品.类型,货号Code,商品.货号,商品代码,商品条码,商品.名称,规格size,颜色,商品.Color,商品.重量,销售价, dbo.fun_GetPriceInDateRange(商品.ID, 提成.开始日期, 提成.截止日期, 销售价, 采购价, 100, 默认销售提成) as 销售提成,cast(round(isnull(最近进价, 0) ,[carry_进价小数位数])  as decimal(18,[carry_进价小数位数])) as 最近进价,cast(round(isnull(平均进价, 0) ,[carry_进价小数位数])  as decimal(18,[carry_进价小数位数]))  as 平均进价,计算库存 as 有无库存,cast ((case when isnull(商品.采购价,0) <> 0 then round(商品.销售价/商品.采购价*100.0,[carry_百分比小数位数])  else 0 end) as Nvarchar) + '%' as 商品利润率,商品.商户类别,isnull(商品.数量,0) as 数量, isnull(商品.最近进价,0)*isnull(商品.数量,0) as 进价总额,isnull(分类.名称,'') as 分类1,isnull(商品品牌.名称,'') as 品牌1 ,isnull(商品类别.名称,'') as 状态1,isnull(商品.规格,0) as 规格0, isnull(商品.级数,0) as 级数,cast((case when isnull(商品.采购价,0) <> 0 then round(商品.销售价/商品.采购价,[carry_百分比小数位数]) else 0 end) as Nvarchar) as 商品利润率1, 代码备用 as 代码备用, 商品.商品单位 as 商品单位,开单提示 as 开单提示 from 库存视图! 活动当前成本数 as 商品 left join 商品资料 as 商品 on 商品.ID = 活动当前成本数.商品Id left join 商户提成表 as 提成 on 活动当前成本数.供应商Id = 提成.商户ID and 商品.分类 = 提成.分类ID left join 商品品牌 on 商品.品牌 = 商品品牌.ID left join 商品类别 on 商品.状态 = 商品类别.ID left join 商品分类 as 分类 on 商品.分类 = 分类.ID  where 商品.计算库存=0  and 当前库存 < 安全库存 and DATEDIFF(day,最近入货,getdate())>=时间段0!  [condi:type!:无仓库限制][ccond: and (仓库ID=仓库ID)][act!: and] [ccond:商品.ID] [ccond: AND 商品.计算库存 = 1 ] [ccond:供应商ID] 索引5!  [ccond:str_cond2 ] ";
            }
            else
            {
                // Summary text: the same column list over 活动当前库存, unioned with 活动当前成本数. Here
                // str_cond and str_Having sit inside both halves, while str_cond2 sits only at the
                // end of the second half.
                _sqlstr = "select [topN]  仓库ID,供应商ID,批号,商品.ID,类别Code,商品.分类,品牌Code,商品.品牌,状态Code,商品.状态,商品.类型,货号Code,商品.货号,商品代码,商品条码,商品.名称,规格size,颜色,商品.Color,商品.重量,销售价, dbo.fun_GetPriceInDateRange(商品.ID, 提成.开始日期, 提成.截止日期, 销售价, 采购价, 100, 默认销售提成) as 销售提成, cast(round(isnull(最近进价, 0) ,[carry_进价小数位数])  as decimal(18,[carry_进价小数位数])) as 最近进价, cast(round(isnull(平均进价, 0) ,[carry_进价小数位数])  as decimal(18,[carry_进价小数位数]))  as 平均进价, 有无库存, (cast ((case when isnull(商品.采购价,0) <> 0 then round(商品.销售价/商品.采购价*100.0,[carry_百分比小数位数]) else 0 end) as Nvarchar)) + '%' as 商品利润率, 商品.[商户类别],isnull(商品.数量,0) as 数量, isnull(商品.最近进价,0)*isnull(商品.数量,0) as 进价总额,isnull(分类.名称,'') as 分类1,isnull(商品品牌.名称,'') as 品牌1 ,isnull(商品类别.名称,'') as 状态1,isnull(商品.规格,0) as 规格0, isnull(商品.级数,0) as 级数,cast((case when isnull(商品.采购价,0) <> 0 then round(商品.销售价/商品.采购价,[carry_百分比小数位数]) else 0 end) as Nvarchar) as 商品利润率1, 代码备用 as 代码备用, 商品.商品单位 as 商品单位,开单提示 as 开单提示 from 活动当前库存 as 商品 left join 商品资料 as 商品 on 商品.ID = 商品.商品Id left join 商户提成表 as 提成 on 商品.供应商Id = 提成.商户ID and 商品.分类 = 提成.分类Id left join 商品品牌 on 商品.品牌 = 商品品牌.ID left join 商品类别 on 商品.状态 = 商品类别.ID left join 商品分类 as 分类 on 商品.分类 = 分类.ID where  [oper:!1!:!!where] [condi:type!:无仓库限制][ccond: and (仓库ID=仓库ID)][act!:and]  [ccond:商品.ID] [ccond:str_cond] [ccond: AND 商品.有无库存=1] and (isnull([is_show_shuliang],' ') <> '1' or 有无库存='1') [ccond:供应商ID] [ccond:str_Having]  /*顶级索引4*/ and (isnull([is_show_库存金额],' ') =' ' or 商品.有无库存='1' or 最近进价 >0 )  union and if exists(select 计算库存成本核算 from 参数设置表!) select [topN]  仓库ID,供应商ID,批号,商品.ID,类别Code,商品.分类,品牌Code,商品.品牌,状态Code,商品.状态,商品.类型,货号Code,商品.货号,商品代码,商品条码,商品.名称,规格size,颜色,商品.Color,商品.重量,销售价, dbo.fun_GetPriceInDateRange(商品.ID, 提成.开始日期, 提成.截止日期, 销售价, 采购价, 100, 默认销售提成) as 销售提成,cast(round(isnull(最近进价, 0) ,[carry_进价小数位数])  as decimal(18,[carry_进价小数位数])) as 最近进价, cast(round(isnull(平均进价, 0) ,[carry_进价小数位数])  as decimal(18,[carry_进价小数位数]))  as 平均进价,有无库存,(cast ((case when isnull(商品.采购价,0) <> 0 then round(商品.销售价/商品.采购价*100.0,[carry_百分比小数位数]) else 0 end) as Nvarchar)) + '%' as 商品利润率, 商品.[商户类别], isnull(商品.数量,0) as 数量, isnull(商品.最近进价,0)*isnull(商品.数量,0) as 进价总额,isnull(分类.名称,'') as 分类1,isnull(商品品牌.名称,'') as 品牌1 ,isnull(商品类别.名称,'') as 状态1,isnull(商品.规格,0) as 规格0, isnull(商品.级数,0) as 级数,cast((case when isnull(商品.采购价,0) <> 0 then round(商品.销售价/商品.采购价,[carry_百分比小数位数]) else 0 end) as Nvarchar) as 商品利润率1,"+
                "代码备用 as 代码备用, 商品.商品单位 as 商品单位, 开单提示 as 开单提示 from 活动当前成本数 as 商品 left join 商品资料 as 商品 on 商品.ID = 商品.商品Id left join 商户提成表 as 提成 on 商品.供应商Id = 提成.商户ID and 商品.分类 = 提成.分类Id left join 商品品牌 on 商品.品牌 = 商品品牌.ID left join 商品类别 on 商品.状态 = 商品类别.ID left join 商品分类 as 分类 on 商品.分类 = 分类.ID where  [oper:!1!:!!where] [condi:type!:无仓库限制][ccond: and (仓库ID=仓库ID) ][act!:and]  [ccond:商品.ID] [ccond:str_cond]  [ccond: AND 商品.有无库存=1] and (isnull([is_show_shuliang],' ') <> '1' or 有无库存='1') [ccond:供应商Id] [ccond:str_Having]  /*顶级索引4*/ [ccond:str_cond2] ";
                // Default clauses for the virtual-stock modes: the first widens a stock test with
                // goods that are banned from sale but still have available stock, the second
                // requires available stock.
                str_禁销库存条件 = " or (禁销库存 >0 and 可用库存>0)";
                str_可用库存条件 = " and 可用库存>0 ";

                // The mode text must match one of the three names exactly. With the flag off or an
                // unknown name, no mode runs and the fallback replacements after this block fill
                // the markers.
                if (is_显示虚拟库存)
                {
                    if (type_虚拟库存显示方式 == "按可用库存虚拟库存")
                    {
                        _sqlstr = _sqlstr.Replace("[库存字段]", "可用库存");
                        _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", "");
                        _sqlstr = _sqlstr.Replace("条件分组1!", str_可用库存条件);
                    }
                    else if (type_虚拟库存显示方式 == "按平均成本虚拟库存")
                    {
                        _sqlstr = _sqlstr.Replace("[库存字段]", "成本库存");
                        // Strips the availability test, so " or (禁销库存 >0 and 可用库存>0)" becomes " or
                        // (禁销库存 >0)" for the average-cost mode.
                        str_禁销库存条件 = str_禁销库存条件.Replace(" and 可用库存>0", "");
                        _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", str_禁销库存条件);
                        _sqlstr = _sqlstr.Replace("条件分组1!", "");
                    }
                    else if (type_虚拟库存显示方式 == "按安全库存虚拟库存")
                    {
                        _sqlstr = _sqlstr.Replace("[库存字段]", "可售库存");
                        _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", str_禁销库存条件);
                        _sqlstr = _sqlstr.Replace("条件分组1!", str_可用库存条件);
                    }
                }

                // Fallback for whatever a mode left unfilled. Replace on a marker that is already
                // gone changes nothing, so a mode's choice survives; that only holds because the
                // mode block runs first.
                _sqlstr = _sqlstr.Replace("[库存字段]", "数量");
                _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", "");
                _sqlstr = _sqlstr.Replace("条件分组1!", "");
            }

            // The setting is compared as text with the enum member name 移动加权平均. When they match,
            // the marker becomes " and 成本库存<>0 ", which keeps only rows with a nonzero cost stock;
            // otherwise the marker is deleted.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均.ToString())
            {
                _sqlstr = _sqlstr.Replace("/*顶级索引4*/", " and 成本库存<>0 ");
            }
            else
            {
                _sqlstr = _sqlstr.Replace("/*顶级索引4*/", "");
            }

            if (str_top != "")
            {
                // str_top is raw text, so "20" gives "select top 20 ..."; an empty string drops
                // the marker and leaves no limit.
                _sqlstr = _sqlstr.Replace("[topN]", "top " + str_top);
            }
            else
            {
                _sqlstr = _sqlstr.Replace("[topN]", "");
            }

            // str_cond goes in verbatim and should begin with its own joining word, for example "
            // and 商品.品牌=3".
            _sqlstr = _sqlstr.Replace("[ccond:str_cond]", str_cond);

            _sqlstr = _sqlstr.Replace("[ccond:str_Having]", str_Having);

            // The detail text spells this marker with a space before the bracket; folding it into
            // the short spelling first lets the next line serve both query texts.
            _sqlstr = _sqlstr.Replace("[ccond:str_cond2 ]", "[ccond:str_cond2]");
            // An empty cond2 turns into a single space, so the surrounding words stay apart.
            _sqlstr = _sqlstr.Replace("[ccond:str_cond2]", (str_cond2 == "") ? " " : str_cond2);

            return dbFunction.GetDataSet(_sqlstr);
        }


        public DataSet Select_批次库存(string cond)
        {
            string _sqlstr = "select * from 活动当前库存";
            // Concatenated with no separator after the view name, so cond has to begin with a
            // space, as in " where 仓库ID=1".
            _sqlstr += cond;//添加条件

            return dbFunction.GetDataSet(_sqlstr);
        }

        /// <summary>
        /// 通过条件获取库存信息
        /// </summary>
        /// <returns></returns>
        public DataSet GetNowLibMessage_ByCond(string cond)
        {
            // cond lands between the joins and the fixed order by, so it may hold a where clause
            // but no ordering of its own; 仓库名称 comes from 系统资料 matched on 仓库ID.
            string str_sql = "select 商品.名称 as 名称, 商品库存.*,仓库名称 from (商品库存 left join 商品资料 as 商品 on 商品库存.商品ID = 商品.ID) left join 系统资料 as 系统资料 on 商品库存.仓库ID = 系统资料.ID " + cond + " order by 商品库存.ID";
            return dbFunction.GetDataSet(str_sql);
        }


        /// <summary>
        /// 查询分类分组
        /// </summary>
        /// <returns></returns>
        public DataSet Select_分类分组(string str_cond)
        {
            // The whole of str_cond replaces 索引7!. Because 分类1 is selected next to sums, str_cond
            // has to end with a group by that covers 分类1 for the database to accept the query.
            string _sqlstr = "select sum(库存数量) as 库存数量合计, sum(可用数量) as 可用数量合计, sum(进价总额) as 进价总额合计, sum(商品数量) as 商品数量合计, 分类1 as 商品分类 from  库存视图![正序]索引7! ";
            _sqlstr = _sqlstr.Replace("索引7!", str_cond);//添加条件

            return dbFunction.GetDataSet(_sqlstr);
        }

        /// <summary>
        /// 查询仓库分组
        /// </summary>
        /// <returns></returns>
        public DataSet Select_仓库分组(string str_cond)
        {
            // Goods without a warehouse show 无仓库 and ID 0. str_cond has to supply the where and a
            // group by over 仓库名称 and 仓库ID.
            string _sqlstr = "select sum(库存数量) as 库存数量合计, sum(可用数量) as 可用数量合计, sum(进价总额) as 进价总额合计, sum(商品数量) as 商品数量合计, isnull(仓库名称,'无仓库') as 仓库名称,isnull(仓库ID,0) as 仓库ID from  库存视图!索引7! ";
            _sqlstr = _sqlstr.Replace("索引7!", str_cond);//添加条件

            return dbFunction.GetDataSet(_sqlstr);
        }


        /// <summary>
        /// 该接口只能用于库存
        /// </summary>
        /// <param name="str_商品属性条件"></param>
        /// <param name="str_库存条件"></param>
        /// <param name="str_仓库条件"></param>
        /// <param name="is_显示虚拟库存"></param>
        /// <param name="type_虚拟库存显示方式"></param>
        /// <param name="is_显示不计算库存的商品"></param>
        /// <returns></returns>
        public DataSet Get_商品资料列表(string str_商品属性条件, string str_库存条件, string str_仓库条件, bool is_显示虚拟库存, string type_虚拟库存显示方式, bool is_显示不计算库存的商品,string top)
        {
            string _sqlstr = "";
            string str_禁销库存条件 = "";
            string str_可用库存条件 = "";

            // Query text over 商品资料列表. "where 1=1" lets every later fragment start with " and". The
            // stock test "isnull([库存字段],0)<>0" can be widened by the forbidden-stock clause and
            // tightened by 条件分组1! and [虚拟库存条件].
            _sqlstr = "select [topN] [select有库存] from 商品资料列表 [ccond:sqlserver关键字 ] where 1=1 [ccond:str_商品属性条件!! ] [ccond:仓库条件] [act!: and] [ccond:有无库存] [ccond:负库存] and (isnull([库存字段],0)<>0 [运算符:条件分组1:] 条件分组1!) [虚拟库存条件] [运算符:分组1?:and]";
            // Same idea as in GetNowLibByCond, written with isnull so a null 禁销库存 or 可用库存 counts
            // as 0.
            str_禁销库存条件 = " or (isnull(禁销库存,0) >0 and 可用库存>0)";
            str_可用库存条件 = " and isnull(可用库存,0)>0 ";

            if (top != "")
            {
                // top is raw text: "50" gives "select top 50", an empty string gives no limit.
                _sqlstr = _sqlstr.Replace("[topN]", "top " + top);
            }
            else
            {
                _sqlstr = _sqlstr.Replace("[topN]", "");
            }

            if (is_显示虚拟库存)
            {
                // Example for the available-stock mode: the clause becomes "and
                // (isnull(可用库存数量,0)<>0  and isnull(可用库存,0)>0 ) and 可用库存数量>0".
                if (type_虚拟库存显示方式 == "按可用库存虚拟库存")
                {
                    _sqlstr = _sqlstr.Replace("[库存字段]", "可用库存数量");
                    _sqlstr = _sqlstr.Replace("[虚拟库存条件]", " and 可用库存数量>0");
                    _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", "");
                    _sqlstr = _sqlstr.Replace("条件分组1!", str_可用库存条件);
                }
                else if (type_虚拟库存显示方式 == "按平均成本虚拟库存")
                {
                    _sqlstr = _sqlstr.Replace("[库存字段]", "成本库存数量");
                    // Removes " and 可用库存>0", turning the clause into " or (isnull(禁销库存,0) >0)".
                    str_禁销库存条件 = str_禁销库存条件.Replace(" and 可用库存>0", "");
                    _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", str_禁销库存条件);
                    _sqlstr = _sqlstr.Replace("条件分组1!", "");
                    _sqlstr = _sqlstr.Replace("[虚拟库存条件]", " and 成本库存数量>0");
                }
                else if (type_虚拟库存显示方式 == "按安全库存虚拟库存")
                {
                    _sqlstr = _sqlstr.Replace("[库存字段]", "可售库存数量");
                    _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", str_禁销库存条件);
                    _sqlstr = _sqlstr.Replace("条件分组1!", str_可用库存条件);
                    _sqlstr = _sqlstr.Replace("[虚拟库存条件]", " and 可售库存数量>0");
                }
            }

            // Without a mode, the stock test ends up as "(isnull(库存数量,0)<>0  )", and [虚拟库存条件]
            // disappears.
            _sqlstr = _sqlstr.Replace("[库存字段]", "库存数量");
            _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", "");
            _sqlstr = _sqlstr.Replace("条件分组1!", "");
            _sqlstr = _sqlstr.Replace("[虚拟库存条件]", "");

            // 负库存 adds "库存数量<0". The 有无库存 marker then takes the last branch below and adds
            // nothing.
            if (str_库存条件 == "负库存")
            {
                _sqlstr = _sqlstr.Replace("[ccond:负库存]", " and 库存数量<0");
            }
            else
            {
                _sqlstr = _sqlstr.Replace("[ccond:负库存]", " ");
            }

            // Goods-attribute conditions go in verbatim and must start with " and".
            _sqlstr = _sqlstr.Replace("[ccond:str_商品属性条件!! ]", str_商品属性条件);

            // A blank warehouse condition becomes one space. The search text includes the [act!:
            // and] marker and its trailing space, so the warehouse text replaces both markers at
            // once.
            if (str_仓库条件.Trim() == "")
            {
                str_仓库条件 = " ";
            }
            _sqlstr = _sqlstr.Replace("[ccond:仓库条件] [act!: and] ", str_仓库条件);

            _sqlstr = _sqlstr.Replace("[select有库存]", "*");

            // Access gets neither a lock hint nor an extra filter. SQL Server reads with "with
            // (nolock)" and drops rows whose 商品ID is 0.
            if (Frame.global_Set.isAccessDatabase)
            {
                _sqlstr = _sqlstr.Replace("[ccond:sqlserver关键字 ]", "");
                _sqlstr = _sqlstr.Replace("[运算符:分组1?:and]", "");
            }
            else
            {
                _sqlstr = _sqlstr.Replace("[ccond:sqlserver关键字 ]", " with (nolock) ");
                _sqlstr = _sqlstr.Replace("[运算符:分组1?:and]", " and 商品ID<>0");
            }

            // Combined with the default stock test "isnull(库存数量,0)<>0", 无库存 leaves only rows with
            // negative stock when no virtual mode is chosen.
            if (str_库存条件 == "有库存")
            {
                _sqlstr = _sqlstr.Replace("[ccond:有无库存]", " and 库存数量>0");
            }
            else if (str_库存条件 == "无库存")
            {
                _sqlstr = _sqlstr.Replace("[ccond:有无库存]", " and isnull(库存数量,0)<=0");
            }
            else
            {
                _sqlstr = _sqlstr.Replace("[ccond:有无库存]", " ");
            }

            return dbFunction.GetDataSet(_sqlstr);
        }
        


        /// <summary>
        /// 查询符合条件库存信息。用于报表统计
        /// </summary>
        /// <returns></returns>
        public DataSet Get_当前库存列表(string str_库存属性条件, string str_库存条件, bool is_显示虚拟库存, string type_虚拟库存显示方式)
        {
            string _sqlstr = "";
            string str_禁销库存条件 = "";
            string str_可用库存条件 = "";

            // Same scheme as Get_商品资料列表, but over 活动当前库存 and without top, lock hint or warehouse
            // markers.
            _sqlstr = "select * from 活动当前库存 where 1=1 [ccond:str_库存属性条件] [ccond:库存条件] and (isnull([库存字段],0)<>0 [运算符:条件分组1:] 条件分组1!)";
            str_禁销库存条件 = " or (禁销库存>0 and 可用库存>0)";
            str_可用库存条件 = " and 可用库存 >0 ";

            // The available-stock and safety-stock modes both read 可销库存 here. The average-cost
            // mode keeps the full forbidden-stock clause, without the stripping the other two
            // methods do.
            if (is_显示虚拟库存)
            {
                if (type_虚拟库存显示方式 == "按可用库存虚拟库存")
                {
                    _sqlstr = _sqlstr.Replace("[库存字段]", "可销库存");
                    _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", "");
                    _sqlstr = _sqlstr.Replace("条件分组1!", str_可用库存条件);
                }
                else if (type_虚拟库存显示方式 == "按平均成本虚拟库存")
                {
                    _sqlstr = _sqlstr.Replace("[库存字段]", "成本库存");
                    _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", str_禁销库存条件);
                    _sqlstr = _sqlstr.Replace("条件分组1!", "");
                }
                else if (type_虚拟库存显示方式 == "按安全库存虚拟库存")
                {
                    _sqlstr = _sqlstr.Replace("[库存字段]", "可销库存");
                    _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", str_禁销库存条件);
                    _sqlstr = _sqlstr.Replace("条件分组1!", str_可用库存条件);
                }
            }

            // Default stock test "(isnull(数量,0)<>0 )": rows with zero 数量 drop out unless a mode
            // widened the test.
            _sqlstr = _sqlstr.Replace("[库存字段]", "数量");
            _sqlstr = _sqlstr.Replace("[运算符:条件分组1:]", "");
            _sqlstr = _sqlstr.Replace("条件分组1!", "");

            // Attribute conditions go in verbatim and must start with " and".
            _sqlstr = _sqlstr.Replace("[ccond:str_库存属性条件]", str_库存属性条件);

            // 有库存 adds "数量>0" and 无库存 adds "isnull(数量,0)<=0"; with the default stock test, the
            // latter leaves only negative rows. Any other text adds nothing.
            if (str_库存条件 == "有库存")
            {
                _sqlstr = _sqlstr.Replace("[ccond:库存条件]", " and 数量>0");
            }
            else if (str_库存条件 == "无库存")
            {
                _sqlstr = _sqlstr.Replace("[ccond:库存条件]", " and isnull(数量,0)<=0");
            }
            else
            {
                _sqlstr = _sqlstr.Replace("[ccond:库存条件]", "");
            }

            return dbFunction.GetDataSet(_sqlstr);

        }


        /// <summary>
        /// 根据查询条件，返回符合的库存数量合计。
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public decimal QueryLib_ShuLiang(string strCond)
        {
            // strCond follows a trailing space and should begin with where; the sum covers every
            // matching row of 商品资料列表.
            string strSql = "Select sum(库存数量)as 库存数量 from 商品资料列表 " + strCond;

            return dbFunction.GetDecimalValue(strSql);
        }


        public decimal QueryLib_FuShuLiang(string strCond)
        {
            // Sums 库存副数量 but labels it 库存数量; GetDecimalValue reads the single value either way.
            string strSql = "Select sum(库存副数量)as 库存数量 from 商品资料列表 " + strCond;

            return dbFunction.GetDecimalValue(strSql);
        }

        #region 智能库存查询 方法

        /// <summary>
        /// 门店库存商品统计
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Select_分库详细统计_日(string strCond)
        {
            string _sqlstr = "";
            // One row per day (数量2 shown as 日期), document, goods and batch, counting only
            // movements with a nonzero 数量.
            _sqlstr = "select count(商品ID) as 商品个数,sum(isnull(数量,0)) as 库存数量,sum(isnull(副数量,0)) as 库存副数量, 数量2 as 日期,单据Id,商品ID,批号  from 活动列表!!where 数量<>0 [日期条件1] [运算符:单据状态:where] [条件][运算符:单据状态1?: and] [条件:单据状态] group by 数量2,单据Id,商品ID,批号 ";
            _sqlstr = _sqlstr.Replace("[条件]", strCond);
            // The document-state filter comes from Biz_Common.get_采购入库过滤条件 each time the query is
            // built. [条件] is replaced first; it does not match the longer [条件:单据状态] marker.
            _sqlstr = _sqlstr.Replace("[条件:单据状态]", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(_sqlstr);
        }

        public DataSet Select_分库详细统计_月(string strCond)
        {
            string _sqlstr = "";
            // Month buckets come from left(数量2,7); a yyyy-MM-dd text keeps only its year and
            // month.
            _sqlstr = " select count(单据ID) as 单据张数,sum(isnull(数量,0)) as 库存数量,sum(isnull(副数量,0)) as 库存副数量, left(数量2,7) as 日期,单据Id,商品ID,批号, 数量2 as 数量  from 活动列表!! where 数量<>0 [日期条件1] [运算符:单据状态:where] [条件][运算符:单据状态1：and] [条件:单据状态] group by left(数量2,7), 单据Id, 商品ID, 批号, 数量2 ";
            _sqlstr = _sqlstr.Replace("[条件]", strCond);
            _sqlstr = _sqlstr.Replace("[条件:单据状态]", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(_sqlstr);
        }

        #endregion


        #region 首页库存统计 方法

        public DataSet Select_汇总统计_日(string strCond)
        {
            string _sqlstr = "";
            // First half: per-day totals of movements with nonzero 数量 that match strCond.
            _sqlstr = "select count(商品ID) as 商品个数,sum(isnull(数量,0)) as 库存数量,sum(isnull(副数量,0)) as 库存副数量, 数量2 as 日期  from 活动列表!! where 数量<>0  [日期条件1] [运算符:单据状态:where] [条件][运算符:单据状态1：and] [条件:单据状态] group by 数量2 ";
            _sqlstr += " union ";
            // Second half: goods that never appear in 活动列表 rows matching strCond. [条件] occurs
            // twice, and both copies receive strCond, so strCond must read correctly in the main
            // where and after "from 活动列表" in the subquery. UNION also folds identical rows into
            // one.
            _sqlstr += " select count(商品ID)  as  商品个数,sum(isnull(数量,0)) as 库存数量,case when sum(副数量) is null then 0 else sum(isnull(副数量,0)) end as 库存副数量, 数量 as 自定义日期  from 活动列表 where 商品ID not in ( select 商品ID from 活动列表 [条件]) [运算符:单据状态1:where] [条件1:单据状态] and 数量2 <>0 [日期条件1] group by  数量 ";
            _sqlstr = _sqlstr.Replace("[条件]", strCond);
            _sqlstr = _sqlstr.Replace("[条件:单据状态]", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(_sqlstr);
        }

        public DataSet Select_汇总统计_月(string strCond)
        {
            string _sqlstr = "";

            // Month version: counts documents instead of goods and groups by the first seven
            // characters of 数量2.
            _sqlstr = " select count(单据ID) as 单据张数,sum(isnull(数量,0)) as 库存数量,sum(isnull(副数量,0)) as 库存副数量, left(数量2,7) as 日期 from 活动列表!! where 数量<>0 [日期条件1] [运算符:单据状态:where] [条件][运算符:单据状态1：and] [条件:单据状态] group by left(数量2,7) ";
            _sqlstr += " union ";
            _sqlstr += " select count(商品ID)  as  商品个数,sum(isnull(数量,0)) as 库存数量,case when sum(副数量) is null then 0 else sum(isnull(副数量,0)) end as 库存副数量, 数量 as 自定义日期  from 活动列表 where 商品ID not in ( select 商品ID from 活动列表 [条件]) [运算符:单据状态1:where] [条件1:单据状态] and 数量2 <> 0  [日期条件1] group by  数量 ";
            _sqlstr = _sqlstr.Replace("[条件]", strCond);
            _sqlstr = _sqlstr.Replace("[条件:单据状态]", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(_sqlstr);
        }

        #endregion

        /// <summary>
        /// 根据查询条件，返回符合的基本信息。
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Query_前台收款统计_日(string strCond, string cond2)
        {
            // strCond and cond2 both follow "where 1=1" directly, so each must begin with " and"
            // when not empty.
            string strSql = "Select * from 前台收款合计列表! where 1=1 [条件][ccond:str_cond2]";
            strSql = strSql.Replace("[条件]", strCond);
            strSql = strSql.Replace("[ccond:str_cond2]", cond2);

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据查询条件，返回符合的基本信息。
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Query_前台收款统计_月(string strCond, string cond2)
        {
            string strSql = "";
            // Adds up every payment column per month, using the first seven characters of 日期.
            strSql = " Select left(日期,7) as 日期,  sum(退款) as 退款,sum(现金) as 现金,sum(刷卡) as 刷卡,sum(微信) as 微信,sum(支付宝) as 支付宝,sum(抵买) as 抵买,sum(卡金) as 卡金,sum(积分) as 积分,sum(钱包) as 钱包,sum(扫码) as 扫码 ,sum(预收) as 预收,sum(赊账) as 赊账,sum(银行) as 银行 ";
            strSql = strSql + " from 前台收款合计列表! where 1=1 ";
            strSql = strSql + "[条件][ccond:str_cond2]";
            strSql = strSql + " group by left(日期,7) ";
            strSql = strSql.Replace("[条件]", strCond);
            strSql = strSql.Replace("[ccond:str_cond2]", cond2);

            return dbFunction.GetDataSet(strSql);
        }



        /// <summary>
        /// 前后台收款统计 日
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Query_前后台收款统计_日(string strCond, bool bl_前台优惠欠款统计, string cond2)
        {
            string strSql = "";
            string str_优惠欠款条件 = "";
            string str_前台条件 = "";
            string str_后台条件 = "";

            strSql = strSql + " Select * from (";
            // Front-desk half: per 入账日期, each payment column is summed together with 退款, so a row
            // with 退款 10 and 现金 100 adds 110 to 现金.
            strSql = strSql + "Select 入账日期 as 日期, sum(退款) as 退款,sum(退款+现金) as 现金,sum(退款+刷卡) as 刷卡,sum(退款+微信) as 微信,sum(退款+支付宝) as 支付宝,sum(退款+抵买) as 抵买,sum(退款+卡金) as 卡金,sum(退款+积分) as 积分,sum(退款+钱包) as 钱包,sum(退款+扫码) as 扫码,sum(预收) as 预收 ,sum(赊账) as 赊账,sum(银行) as 银行 ";
            strSql = strSql + " from 前台收款合计列表! where 1=1 [ccond:前台优惠欠款统计] [ccond:前台条件] [ccond:str_cond2] ";
            strSql = strSql + "  group by 入账日期 ";
            strSql = strSql + " union ";
            // Back-office half: per 日期, each column is 退款 minus the payment, so the same figures
            // give -90. UNION keeps the two halves as separate rows even when they share a date.
            strSql = strSql + "Select 日期,  sum(退款) as 退款,sum(退款 - 现金) as 现金,sum(退款 - 刷卡) as 刷卡,sum(退款 - 微信) as 微信,sum(退款 - 支付宝) as 支付宝,sum(退款 - 抵买) as 抵买,sum(退款 - 卡金) as 卡金,sum(退款 - 积分) as 积分,sum(退款 - 钱包) as 钱包,sum(退款 - 扫码) as 扫码,sum(预收)  as 预收 ,sum(赊账) as 赊账, sum(银行) as 银行";
            strSql = strSql + " from 后台收款合计列表! where 1=1 [ccond:后台条件] ";
            strSql = strSql + "  group by 日期 ";
            strSql = strSql + " ) a ";
            // When the flag is set, only front-desk rows with credit or prepayment are counted.
            str_优惠欠款条件 = " and (赊账<>0 or 预收<>0)";

            // cond2 reaches only the front-desk half; the back-office half has no marker for it.
            strSql = strSql.Replace("[ccond:str_cond2]", cond2);
            if (bl_前台优惠欠款统计)
            {
                strSql = strSql.Replace("[ccond:前台优惠欠款统计]", str_优惠欠款条件);
            }
            else
            {
                strSql = strSql.Replace("[ccond:前台优惠欠款统计]", "");
            }

            // Every "at_日期" in strCond becomes "at_入账日期" for the front half and "at_时间" for the
            // back half, so one condition addresses each half's own date column.
            str_前台条件 = strCond.Replace("at_日期", "at_入账日期");
            str_后台条件 = strCond.Replace("at_日期", "at_时间");
            strSql = strSql.Replace("[ccond:前台条件]", str_前台条件);
            strSql = strSql.Replace("[ccond:后台条件]", str_后台条件);

            return dbFunction.GetDataSet(strSql);
        }


        /// <summary>
        /// 前后台收款统计 月
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Query_前后台收款统计_月(string strCond, bool bl_前台优惠欠款统计, string cond2)
        {
            string strSql = "";
            string str_优惠欠款条件 = "";
            string str_前台条件 = "";
            string str_后台条件 = "";

            strSql = strSql + " Select * from (";
            strSql = strSql + "Select left(入账日期,7) as 日期, sum(退款) as 退款,sum(退款+现金) as 现金,sum(退款+刷卡) as 刷卡,sum(退款+微信) as 微信,sum(退款+支付宝) as 支付宝,sum(退款+抵买) as 抵买,sum(退款+卡金) as 卡金,sum(退款+积分) as 积分,sum(退款+钱包) as 钱包,sum(退款+扫码) as 扫码,sum(预收) as 预收 ,sum(赊账) as 赊账,sum(银行) as 银行 ";
            strSql = strSql + " from 前台收款合计列表! where 1=1 [ccond:优惠欠款统计] [ccond:前台条件] [ccond:str_cond2] ";
            strSql = strSql + "  group by left(入账日期,7) ";
            strSql = strSql + " union ";
            strSql = strSql + "Select left(日期,7) as 日期,  sum(退款) as 退款,sum(退款-现金) as 现金,sum(退款-刷卡) as 刷卡,sum(退款-微信) as 微信,sum(退款-支付宝) as 支付宝,sum(退款-抵买) as 抵买,sum(退款-卡金) as 卡金,sum(退款-积分) as 积分,sum(退款-钱包) as 钱包,sum(退款-扫码) as 扫码,sum(预收) as 预收 ,sum(赊账) as 赊账,sum(银行) as 银行 ";
            strSql = strSql + " from 后台收款合计列表! where 1=1 [ccond:后台条件] ";
            strSql = strSql + "  group by left(日期,7) ";
            strSql = strSql + " ) a ";
            // The month version also keeps rows with a refund, unlike the daily version.
            str_优惠欠款条件 = " and (赊账<>0 or 预收<>0 or 退款<>0)";

            strSql = strSql.Replace("[ccond:str_cond2]", cond2);
            if (bl_前台优惠欠款统计)
            {
                strSql = strSql.Replace("[ccond:优惠欠款统计]", str_优惠欠款条件);
            }
            else
            {
                strSql = strSql.Replace("[ccond:优惠欠款统计]", "");
            }

            // Same renaming as the daily version: at_入账日期 for the front half, at_时间 for the back
            // half.
            str_前台条件 = strCond.Replace("at_日期", "at_入账日期");
            str_后台条件 = strCond.Replace("at_日期", "at_时间");
            strSql = strSql.Replace("[ccond:前台条件]", str_前台条件);
            strSql = strSql.Replace("[ccond:后台条件]", str_后台条件);

            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 根据查询条件，返回后台收付款统计信息。
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Query_后台收付款统计_日(string strCond, string cond2)
        {
            // Lists 账务列表 rows; strCond and cond2 must each start with " and" when used.
            string strSql = "Select * from 账务列表!!where 1=1 [条件][ccond:str_cond2]";
            strSql = strSql.Replace("[条件]", strCond);
            strSql = strSql.Replace("[ccond:str_cond2]", cond2);

            return dbFunction.GetDataSet(strSql);
        }


        /// <summary>
        /// 根据查询条件，返回后台收付款统计信息。
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Query_后台收付款统计_月(string strCond, string cond2)
        {
            string strSql = "";
            // Sums 金额 per month, direction and form type, ordered by 方向 and 表单类型 descending.
            strSql = " Select left(日期,7) as 日期, 方向, 表单类型, sum(金额)as 金额 ";
            strSql = strSql + " from  账务列表!! where 1=1 ";
            strSql = strSql + "[条件][ccond:str_cond2]";
            strSql = strSql + " group by left(日期,7), 方向, 表单类型 order by 方向 desc,表单类型 desc ";
            strSql = strSql.Replace("[条件]", strCond);
            strSql = strSql.Replace("[ccond:str_cond2]", cond2);

            return dbFunction.GetDataSet(strSql);
        }

       
        #region 首页财务统计

        /// <summary>
        /// 根据查询条件，返回净利润信息。
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Query_净利润(string strcond, string str_按月或按日)
        { 
            string  strSql = "";

            // The eight unioned parts each fill one amount column and set the others to 0, so the
            // caller can total each column per date. In this first part, 销售 keeps 金额 while 销退 is
            // negated, so a return of 80 contributes -80.
            strSql += "select 类型, [日期列1] as 日期, 单据张数 as 成交笔数, iif(类型 ='销售', 金额,金额*-1) as 直接销售成本, 0 as 直接退货销售, 0 as 入库成本, 0 as 直接采退成本, 0 as 间接销售成本, 0 as 间接采退成本,  0 as 出库金额 from 单据统计列表!!where 1=1  [condi: and (类型='销售' or 类型='销退')] [条件] union  ";
            strSql += "select 类型 as 成本类型, [日期列2] as 日期, 0 as 成交笔数, 0 as 直接销售成本, 金额 as 直接退货销售, 0 as 入库成本, 0 as 直接采退成本, 0 as 间接销售成本, 0 as 间接采退成本,  0 as 出库金额 from 根据状态统计退换货列表!! where 1=1 and 类型='销退'[条件] union ";
            // Purchase returns are summed per type and date. The later parts take each matching
            // row as it stands.
            strSql += "select 类型 as 成本类型, [日期列3] as 日期, 0 as 成交笔数, 0 as 直接销售成本, 0 as 直接退货销售, 0 as 入库成本, sum(金额) as 直接采退成本, 0 as 间接销售成本, 0 as 间接采退成本, 0 as 出库金额 from 根据状态统计退换货列表!!where 1=1  and 类型='采退' [条件] group by 类型, 日期  union ";
            strSql += "select 类型 as 成本类型, [日期列4] as 日期, 0 as 成交笔数, 0 as 直接销售成本, 0 as 直接退货销售, 金额 as 入库成本, 0 as 直接采退成本, 0 as 间接销售成本, 0 as 间接采退成本, 0 as 出库金额 from 根据状态统计退换货列表!! where 1=1  and 类型<>'采退' [条件:单据状态] [条件]  union ";
            // Indirect sales costs are freight, customer cost, task expense and wage payments
            // going out; the next part takes freight refunds coming in.
            strSql += "select 类型 as 成本类型, 日期, 0 as 成交笔数, 0 as 直接销售成本, 0 as 直接退货销售, 0 as 入库成本, 0 as 直接采退成本, 金额 as 间接销售成本, 0 as 间接采退成本,  0 as 出库金额 from 账务列表!! where 1=1 and (表单类型='销售运费' or 表单类型='客户成本' or 表单类型='任务费用报销' or 表单类型='工资发放') and 方向 = '付款' [条件] union ";
            strSql += "select 类型 as 成本类型, 日期, 0 as 成交笔数, 0 as 直接销售成本, 0 as 直接退货销售, 0 as 入库成本, 0 as 直接采退成本, 0 as 间接销售成本, 金额 as 间接采退成本,  0 as 出库金额 from 账务列表!! where 1=1 and (表单类型='退销运费' or 表单类型='退运费返还') and 方向 = '收款' [条件] union ";
            strSql += "select 类型 as 成本类型, 日期, 0 as 成交笔数, 0 as 直接销售成本, 0 as 直接退货销售, 0 as 入库成本, 0 as 直接采退成本, 0 as 间接销售成本, 0 as 间接采退成本,  出库金额 as 出库金额 from 出入库成本汇总列表!! where 1=1  and (类型='其它出库' or 类型='盘亏')[条件] ";
            strSql += "union select 类型 as 成本类型, 日期, 0 as 成交笔数, 0 as 直接销售成本, 0 as 直接退货销售, 0 as 入库成本, 0 as 直接采退成本, 0 as 间接销售成本, 0 as 间接采退成本, 副数量 as 出库金额 from 出入库成本汇总列表!! where 1=1 and (类型='其它出库' or 类型='盘亏') [条件]  ";

            // strcond replaces [条件] in all eight parts, so it must be valid against each source
            // view. The document-state filter applies only to the fourth part.
            strSql = strSql.Replace("[条件]", strcond);
            strSql = strSql.Replace("[条件:单据状态]", Biz_Common.get_采购入库过滤条件());

            // 按月 puts at_日期 in the first four parts; any other text uses 日期. The last four parts
            // always use 日期.
            if (str_按月或按日 == "按月")
            {
                strSql = strSql.Replace("[日期列1]", "at_日期");
                strSql = strSql.Replace("[日期列2]", "at_日期");
                strSql = strSql.Replace("[日期列3]", "at_日期");
                strSql = strSql.Replace("[日期列4]", "at_日期");
            }
            else
            {
                strSql = strSql.Replace("[日期列3]", "日期");
                strSql = strSql.Replace("[日期列4]", "日期");
                strSql = strSql.Replace("[日期列1]", "日期");
                strSql = strSql.Replace("[日期列2]", "日期");
            }

            return dbFunction.GetDataSet(strSql);
        }

        #endregion

        #region 库存预警查询 方法

        /// <summary>
        /// 查询库存数量
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public decimal SelectByCond_库存数量(string strCond)
        {
            // strCond is appended after a trailing space and should be a where clause.
            string strSql = "select 数量 as 库存数量 from 活动当前库存 " + strCond;

            decimal deci_数量 = 0;
            DataSet ds = dbFunction.GetDataSet(strSql);
            // With no DataSet or no rows the result stays 0. With several rows only the first
            // counts, so 3 and 5 give 3.
            if (ds != null)
            {
                if (ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        deci_数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存数量"]);
                    }
                }
            }


            return deci_数量;
        }


        /// <summary>
        /// 查询库存副数量
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public decimal SelectByCond_库存副数量(string strCond)
        {
            // Same as the quantity query but reads 副数量, under the alias 库存数量 that the row lookup
            // below expects.
            string strSql = "select 副数量 as 库存数量 from 活动当前库存 " + strCond;

            decimal deci_数量 = 0;
            DataSet ds = dbFunction.GetDataSet(strSql);
            if (ds != null)
            {
                if (ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        deci_数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存数量"]);
                    }
                }
            }


            return deci_数量;
        }
       
        #endregion

        /// <summary>
        /// 根据查询条件，返回符合的基本信息。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectInfByCond(string cond)
        {
            // No space after the view name, so cond must begin with one.
            string strSql = "select * from 活动当前库存" + cond;
            return dbFunction.GetDataSet(strSql);
        }


        /// <summary>
        /// 根据查询条件，返回符合的基本信息。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectSumInfByCond(string cond)
        {
            // Totals 数量 and 副数量 over the 商品库存 rows matching cond, which should start with where.
            string strSql = "select sum(数量)  as 数量,sum(副数量)  as 副数量 from 商品库存 [条件]";
            strSql = strSql.Replace("[条件]", cond);//添加条件
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据查询条件，返回符合的基本信息。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select商品库存(string cond, int topCount=0)
        {
            // 商品ID is selected next to sums, so cond must include a group by 商品ID.
            string _sqlstr = "select [topN] 商品ID,sum(isnull(数量,0)) as 数量,sum(isnull(副数量,0)) as 副数量 from 活动当前库存 ";
            _sqlstr = _sqlstr + cond;
            // topCount 0 means no limit; 10 gives "select top 10".
            _sqlstr = _sqlstr.Replace("[topN]", topCount == 0?"":"top " + topCount);

            return dbFunction.GetDataSet(_sqlstr);
        }


        /// <summary>
        /// 根据查询条件，返回符合的基本信息。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_商品库存(string cond)
        {
            string _sqlstr = "select *  from 活动当前库存 ";
            _sqlstr = _sqlstr + cond;//添加条件

            return dbFunction.GetDataSet(_sqlstr);
        }

        /// <summary>
        /// 查询所有商品的总库存
        /// </summary>
        /// <returns></returns>
        public decimal Select商品库存总值()
        {
            // Total 数量 of stock-counted goods only; a null 数量 counts as 0.
            string _sqlstr = "select sum(isnull(数量,0)) from 活动当前库存 where 有无库存='1' ";
            return dbFunction.GetDecimalValue(_sqlstr);
        }

        /// <summary>
        /// 根据查询条件，返回符合的基本信息。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet GetGoodsCountByCond(string cond)
        {
            // cond replaces [条件] and may hold where, group by or order by.
            string _sqlstr = "select * from 库存视图![正序]  [条件]";
            _sqlstr = _sqlstr.Replace("[条件]", cond);//添加条件

            return dbFunction.GetDataSet(_sqlstr);
        }

        #region 库存销售预警

     

        public DataSet Get_商品销售数量()
        {
            // Dates are fixed when the method runs: today, seven days before and thirty days
            // before, all as yyyy-MM-dd text. Each window uses "<" against today, so today's
            // movements are left out.
            string date_end = DateTime.Now.ToString("yyyy-MM-dd");
            DateTime date_begin_2 = DateTime.Now.AddDays(-7);
            string date_begin_2_str = date_begin_2.ToString("yyyy-MM-dd");
            DateTime date_begin1 = DateTime.Now.AddDays(-30);
            string date_begin = date_begin1.ToString("yyyy-MM-dd");

            string _sqlstr = "";
            // Sold quantity is 出数量 minus 入数量 minus 盘盈数, with purchase-return documents excluded.
            // This first part totals it per goods over thirty days.
            _sqlstr = " select 商品ID,商品details.分类Id,商品details.分类,商品details.品牌,sum(出数量-入数量-盘盈数) as 销售数量 from 活动列表!!, 商品details ";
            _sqlstr += " where 单据类别 !='采退单' ";
            _sqlstr += " and 数量2 >='[开始日期30]' and 数量2 <'[结束日期]' [condi:str:] group by 商品ID,商品details.分类Id,商品details.分类,商品details.品牌 ";
            _sqlstr += " union ";
            _sqlstr += " select 商品  as ID, CateId as 分类Id, CateName as 分类, Brand as 品牌, avg(销售数量) as 销售数量 from ( ";
            _sqlstr += " select 商品明细列表集成表!.Id as 商品, 商品明细列表集成表!.CateId as CateId, 商品明细列表集成表!.CateName as CateName, 商品明细列表集成表!.Brand as Brand,sum(出数量-入数量-盘盈数) as 销售数量 from 活动列表集成表!!,商品明细列表集成表! ";
            _sqlstr += " where 单据类别 !='采退单' ";
            // The inner grouping is per goods only, so the outer avg sees one row per goods and
            // returns its seven-day total.
            _sqlstr += " and 活动列表集成表!.批号=商品明细列表集成表!.Id and 数量2 >='[开始日期7]' and 数量2 <'[结束日期]' [condi:str:]  group by 商品明细列表集成表!.Id,商品明细列表集成表!.CateId,商品明细列表集成表!.CateName,商品明细列表集成表!.Brand ";
            _sqlstr += " ) as t1 group by 商品,CateId,CateName,Brand ";
            _sqlstr += " union ";
            _sqlstr += " select 商品  as ID, CateId as 分类Id, CateName as 分类, Brand as 品牌, avg(销售数量2) as 销售数量 from ( ";
            // date(数量2) - day(数量2) + 1 moves each date back to the first of its month (the 15th
            // minus 15 plus 1 gives the 1st). The outer avg then averages the monthly totals, so
            // 30 and 10 give 20.
            _sqlstr += " select 商品明细列表集成表!.Id as 商品, 商品明细列表集成表!.CateId as CateId, 商品明细列表集成表!.CateName as CateName, 商品明细列表集成表!.Brand as Brand, sum(出数量-入数量-盘盈数) as 销售数量, date(数量2)- day(数量2)+1 as 销售日期,sum(出数量-入数量-盘盈数) as 销售数量2 from 活动列表集成表!!,商品明细列表集成表! ";
            _sqlstr += " where 单据类别 !='采退单' ";
            _sqlstr += " and 活动列表集成表!.批号=商品明细列表集成表!.Id and 数量2 >='[开始日期30]' and 数量2 <'[结束日期]' [condi:str:] group by 商品明细列表集成表!.Id,商品明细列表集成表!.CateId,商品明细列表集成表!.CateName,商品明细列表集成表!.Brand ,date(数量2)- day(数量2)+1 ";
            _sqlstr += " ) as t group by 商品,CateId,CateName,Brand  ";

            _sqlstr = _sqlstr.Replace("[开始日期7]", date_begin_2_str);
            _sqlstr = _sqlstr.Replace("[开始日期30]", date_begin);
            _sqlstr = _sqlstr.Replace("[结束日期]", date_end);

            return dbFunction.GetDataSet(_sqlstr);
        }


        /// <summary>
        /// 智能采购计划
        /// </summary>
        /// <param name="str_销售天数"></param>
        /// <param name="cond"></param>
        /// <param name="str_库存条件"></param>
        /// <param name="str_可销天数"></param>
        /// <returns></returns>
        public DataSet Get_智能采购计划(string str_销售天数,string cond,string str_库存条件, string str_可销天数 )
        {
            // str_销售天数 becomes the select list. str_可销天数 lands directly before "总库存<=stockUp", so
            // it has to end with its own joining and.
            string _sqlstr = "select [sel:str_销售天数] from 商品资料列表  where [ccond:不计算库存商品查询条件] 总库存<=stockUp [ccond:库存条件] [条件]";

            // Limits the plan to stock-counted goods by putting "计算库存=1 and " in front of the
            // caller's 可销天数 test.
            _sqlstr = _sqlstr.Replace("[ccond:不计算库存商品查询条件]", "计算库存=1 and " + str_可销天数);

            _sqlstr = _sqlstr.Replace("[sel:str_销售天数]", str_销售天数);

            _sqlstr = _sqlstr.Replace("[条件]", cond);

            // An empty stock condition becomes one space; cond replaces [条件] and follows right
            // after it.
            _sqlstr = _sqlstr.Replace("[ccond:库存条件]", str_库存条件 == "" ? " " : str_库存条件);

            return dbFunction.GetDataSet(_sqlstr);
        }


        /// <summary>
        /// 根据条件查询单位品牌分组销售数量小计。
        /// </summary>
        /// <param name="Day_N"></param>
        /// <returns></returns>
        public DataSet Get_商品销售数量(int Day_N)
        {
            string date_end = DateTime.Now.ToString("yyyy-MM-dd");
            // Day_N 7 covers the seven days before today; today itself falls outside because of
            // "<".
            string date_begin = DateTime.Now.AddDays(-Day_N).ToString("yyyy-MM-dd");

            string _sqlstr = "";
            // Reads pre-grouped sales quantities from 分类品牌销售数量表; nothing is summed here.
            _sqlstr = " select class_商品ID,销售数量 from 分类品牌销售数量表 where  日期 >='[开始日期]' and 日期 <'[结束日期]' [condi:str:]";
            _sqlstr = _sqlstr.Replace("[开始日期]", date_begin);
            _sqlstr = _sqlstr.Replace("[结束日期]", date_end);

            return dbFunction.GetDataSet(_sqlstr);
        }

        #endregion

            #region 智能进价查询

            /// <summary>
        /// 求采购商品在最近若干天内的采购均价
        /// </summary>
        /// <param name="Day_N"></param>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Get_商品进价(int Day_N, string cond)
        {
            // Turns a day count into the date-string overload: from Day_N days ago up to, but not
            // including, today.
            string str_开始日期 = System.DateTime.Now.AddDays(-Day_N).ToString("yyyy-MM-dd");
            string str_结束日期 = System.DateTime.Now.ToString("yyyy-MM-dd");

            return Get_商品进价(str_开始日期, str_结束日期, cond);
        }

        /// <summary>
        /// 求采购商品在一定时间内的采购均价
        /// </summary>
        /// <param name="Date_Begion"></param>
        /// <param name="Date_End"></param>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Get_商品进价(string Date_Begion,string Date_End, string cond)
        {
            string _sqlstr = "";
            // Average price weights each price by quantity and spreads fees over the units: 2 at
            // 10, 3 at 12 and fees of 4 give (20+36+4)/5 = 12. Goods whose quantities sum to zero
            // divide by zero here.
            _sqlstr = " select 商品ID,(sum(进价*数量)+sum(费用))/sum(数量) as 平均进价,min(进价) as 最低进价,max(进价) from 活动列表!! where 1=1 and 日期 >='[开始日期]' and 日期<'[结束日期]' [条件] group by 商品ID";
            _sqlstr = _sqlstr.Replace("[开始日期]", Date_Begion);
            _sqlstr = _sqlstr.Replace("[结束日期]", Date_End);

            // An empty cond becomes one space; otherwise cond must start with " and".
            _sqlstr = _sqlstr.Replace("[条件]", cond == "" ? " " : cond);//增加条件

            return dbFunction.GetDataSet(_sqlstr);
        }


        /// <summary>
        /// 查询某商品的库存数量
        /// </summary>
        /// <param name="str_商品Id"></param>
        /// <returns></returns>
        public decimal SelectByID_库存数量(string str_商品Id)
        {
            string strSql = "select isnull(sum(数量),0) as 库存数量 from 商品库存";
            // Sums 数量 for one product over every warehouse and batch; isnull makes no rows read as
            // 0.
            strSql = strSql + " where 商品ID = " + sql_整数ID(str_商品Id);

            return dbFunction.GetDecimalValue(strSql);
        }


        /// <summary>
        /// 从指定仓库里查询某商品的库存数量
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="int_仓库ID"></param>
        /// <returns></returns>
        public decimal SelectByID_库存数量(int int_商品ID,int int_仓库ID)
        {
            string strSql = "select isnull(sum(数量),0) from 商品库存 where 商品ID = [商品ID] and 仓库ID = [仓库ID]";
            // Both IDs are ints, so they are written straight into the text; this overload limits
            // the sum to one warehouse.
            strSql = strSql.Replace("[商品ID]", int_商品ID.ToString());
            strSql = strSql.Replace("[仓库ID]", int_仓库ID.ToString());

            return dbFunction.GetDecimalValue(strSql);
        }



        /// <summary>
        /// 更新库存平均进价。
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <param name="deci_进价"></param>
        /// <returns></returns>
        public bool Update_平均进价(string str_商品ID, decimal deci_进价)
        {
            // Formats the price with four decimals, so 12.34567 becomes 12.3457. The update hits
            // every 商品库存 row of that product, across warehouses and batches.
            string _sqlstr = "update 商品库存 set 平均进价= " + deci_进价.ToString("0.0000") + " ";
            _sqlstr += " where 商品ID = " + sql_整数ID(str_商品ID) + "";

            return dbFunction.ExecuteSQL(_sqlstr);
        }

        #endregion

        /// <summary>
        /// 查询库存批次重复
        /// </summary>
        /// <returns></returns>
        public DataSet Query_库存批次重复(bool bl_进价区分, bool bl_供应商区分)
        {
            string _sqlstr = "";
            // Groups live stock rows with a batch number by goods, batch, warehouse and production
            // date. A row counts as live when 数量 or 副数量 is nonzero or 集成影响 is set.
            _sqlstr = "select sum(数量) as 数量,sum(副数量) as 副数量  , 商品id,批号 [进价字段] [供应商字段], 仓库ID, 生产日期 from 商品库存 where (数量!=0 or isnull(副数量 ,0)!=0 or isnull(集成影响,'')!='') and 批号 != '' group by 商品id,批号, 仓库ID, 生产日期 [进价分组] [供应商分组]";

            // With the price flag, 进价 is added to both the select list and the grouping, so equal
            // batches bought at different prices stay apart.
            if (bl_进价区分)
            {
                _sqlstr = _sqlstr.Replace("[进价字段]", ", 进价");
                _sqlstr = _sqlstr.Replace("[进价分组]", ",进价");
            }
            else
            {
                _sqlstr = _sqlstr.Replace("[进价字段]", "");
                _sqlstr = _sqlstr.Replace("[进价分组]", "");
            }

            // The supplier flag works the same way with 供应商Id. With both flags set, the select
            // reads "批号 , 进价 , 供应商Id, 仓库ID".
            if (bl_供应商区分)
            {
                _sqlstr = _sqlstr.Replace("[供应商字段]", ", 供应商Id");
                _sqlstr = _sqlstr.Replace("[供应商分组]", ",供应商Id");
            }
            else
            {
                _sqlstr = _sqlstr.Replace("[供应商字段]", "");
                _sqlstr = _sqlstr.Replace("[供应商分组]", "");
            }

            return dbFunction.GetDataSet(_sqlstr);
        }


        /// <summary>
        /// 更新全部的库存平均进价。
        /// </summary>
        /// <returns></returns>
        public bool Update_All_平均进价()
        {
            string _sqlstr = "";
            if (Frame.global_Set.isAccessDatabase == true)
            {
                // Access syntax updates every joined row. The SQL Server form below skips rows
                // whose 数量 is 0.
                _sqlstr = "Update 商品库存 inner join 活动列表平均进价 on 商品库存.商品ID = 活动列表平均进价.商品ID set 商品库存.平均进价=活动列表平均进价.进价";
            }
            else
            {
                _sqlstr = "update  商品库存 set 平均进价 = 活动列表平均进价.进价 from  商品库存 inner join 活动列表平均进价 on 商品库存.商品ID = 活动列表平均进价.商品ID where  商品库存.数量<>0";
            }

            return dbFunction.ExecuteSQL(_sqlstr);
        }

        /// <summary>
        /// 更新库存序列号表中的进价为平均进价
        /// </summary>
        /// <returns></returns>
        public bool Update_库存序列号表中的进价为平均进价()
        {
            string _sqlstr = "";
            if (Frame.global_Set.isAccessDatabase == true)
            {
                // Copies the average price of the 商品库存 row linked by 库存表id onto each 库存明细 row. The
                // 数量<>0 test on the joined row also drops detail rows that have no match.
                _sqlstr = "Update 库存明细 left join 商品库存 as 库存 on 库存.ID = 库存明细.库存表id set 库存明细.进价=库存.平均进价 where 库存.数量<>0";
            }
            else
            {
                _sqlstr = "update  库存明细 set 进价=库存.平均进价 from (库存明细 left join 商品库存 as 库存 on 库存.ID = 库存明细.库存表id) where 库存.数量<>0";
            }
            return dbFunction.ExecuteSQL(_sqlstr);
        }   

      
        /// <summary>
        /// 通过商家编码查询库存，用于导入时确定指定商家编码商品的库存数量、库存ID
        /// </summary>
        /// <returns></returns>
        public DataSet Get_库存商品数量_商家编码(string str_商家编码)
        {
            string _sqlstr = "select 数量,库存.库存ID,库存.名称,商品ID  from 商品资料 inner join 活动当前库存  as 库存 on 商品资料.ID = 商品ID where 商品资料.商品代码=";
            // Single quotes are doubled, so A'B is written as 'A''B'; null becomes an empty code.
            _sqlstr += "'" + (str_商家编码 ?? "").Replace("'", "''") + "'";

            return dbFunction.GetDataSet(_sqlstr);
        }

        /// <summary>
        /// 根据查询条件，返回符合的基本信息。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet get_序列号管理(string cond)
        {
            string strSql = "select * from 库存明细 ";
            // cond follows a trailing space and should start with where.
            strSql = strSql + cond;//添加条件

            return dbFunction.GetDataSet(strSql);
        }


        public decimal Query_该商品是否有库存或库存为0(string str_商品ID)
        {
            // Reads 数量 from a single row through GetDecimalValue, not a sum; with stock spread
            // over several warehouses or batches, only one row's 数量 comes back.
            string str_sql = "select 数量 as 库存数量 from 商品库存 where 商品ID  =" + sql_整数ID(str_商品ID);

            return dbFunction.GetDecimalValue(str_sql);
        }

        /// <summary>
        /// 查询该商品在某仓库是否有库存
        /// </summary>
        /// <param name="str_商品ID">商品id</param>
        /// <param name="仓库ID">仓库ID</param>
        /// <returns></returns>
        public decimal Query_该商品是否有库存或库存为0(string str_商品ID,int 仓库ID)
        {
            string str_sql = "select 数量 as 库存数量 from 商品库存 where 商品ID  =" + sql_整数ID(str_商品ID);
            // 仓库ID 0 means any warehouse; any other value adds an exact warehouse match.
            if (仓库ID != 0) 
            {
                str_sql = str_sql + " and 仓库ID = "+ 仓库ID;
            }
            return dbFunction.GetDecimalValue(str_sql);
        }

        /// <summary>
        /// 查询滞销品
        /// </summary>
        /// <returns></returns>
        public DataSet Query_滞销品(string str_商品条件,string str_销售条件)
        {

            // The inner query takes stock-counted goods from 库存视图! and matches them to 销售计划表 by
            // name, colour and spec to bring in 销售预警指数. The outer query joins 商品warehouse again
            // and applies str_销售条件.
            string _sqlstr = "select * from (select 库存视图!.商品分类Id,库存视图!.商品分类,库存视图!.商品品牌,库存视图!.商品ID,商品warehouse.计算平均成本,商品warehouse.上条入货单价,商品warehouse.上条出货单价,库存视图!.数量,库存视图!.副数量,库存视图!.商品条码,库存视图!.商品货号,库存视图!.商品明细代码,库存视图!.商品名称, 库存视图!.销售价,库存视图!.商品规格,库存视图!.商品颜色,库存视图!.商品重量,库存视图!.商品类别,库存视图!.销售提成 ,库存视图!.商品分类 as 分类1,库存视图!.商品品牌 as 品牌1,库存视图!.商品类别 as 类型1,获得进销存表!.销售预警指数 as 销售预警指数, 库存视图!.虚拟库存 as 虚拟库存";
            _sqlstr = _sqlstr + " from 库存视图!, 商品warehouse,销售计划表 as 获得进销存表! where 库存视图!.商品Id = 商品warehouse.Id and ( 获得进销存表!.名称=库存视图!.商品名称  and 获得进销存表!.颜色=库存视图!.商品颜色  and 获得进销存表!.规格=库存视图!.商品规格 )  and 库存视图!.有无库存='1'  [condi:str_商品条件!:and] and (isnull(虚拟库存,0)=0 or 数量=0 or 单据类型!='销售') group by";
            _sqlstr = _sqlstr + " 库存视图!.商品分类Id,库存视图!.商品分类,库存视图!.商品品牌,库存视图!.商品ID,商品warehouse.计算平均成本,商品warehouse.上条入货单价,商品warehouse.上条出货单价,库存视图!.数量,库存视图!.副数量,库存视图!.商品条码,库存视图!.商品货号,库存视图!.商品明细代码,库存视图!.商品名称, 库存视图!.销售价,库存视图!.商品规格,库存视图!.商品颜色,库存视图!.商品重量,库存视图!.商品类别,库存视图!.销售提成,虚拟库存,库存视图!.商品分类 ,库存视图!.商品品牌 ,库存视图!.商品类别 ,获得进销存表!.销售预警指数)  as 列表,商品warehouse  where 列表.商品ID= 商品warehouse.Id     [ccond:str_销售条件] group by 商品分类Id,冗余tab2.商品分类,品牌Id, 品牌, 商品id,商品条码,商品货号,商品明细代码,商品名称, 商品规格,计算平均成本,上条入货单价,上条出货单价,数量,副数量,销售价,商品warehouse.品牌,商品warehouse.商品颜色,商品warehouse.商品重量,商品warehouse.商品类别,销售提成";

            // Both conditions go in verbatim; str_商品条件 replaces a marker that stands between two
            // ands.
            _sqlstr = _sqlstr.Replace("[ccond:str_销售条件]", str_销售条件);
            _sqlstr = _sqlstr.Replace("[condi:str_商品条件!:and]", str_商品条件);

            return dbFunction.GetDataSet(_sqlstr);
        }





        /// <summary>
        /// 根据查询条件，返回符合的基本信息。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet nowLib_Query(string cond, int topCount = 0)
        {
            string strSql = "select [topN] * from 商品资料列表 [条件]";

            // topCount 0 means no limit; cond replaces [条件] and should start with where.
            strSql = strSql.Replace("[topN]", topCount==0?"":"top "+ topCount);
            strSql = strSql.Replace("[条件]", cond);//添加条件
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 新增库存记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Insert(o_NowLib obj1)
        {
            // The generated insert writes twelve columns; 库存ID is not among them, and neither is
            // 生产日期 from the entity.
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("商品库存");
            sqlBuilder.AddField("商品ID", obj1.商品ID);
            sqlBuilder.AddField("仓库ID", obj1.仓库ID);
            sqlBuilder.AddField("批号", obj1.批号);
            sqlBuilder.AddField("进价", obj1.进价);
            sqlBuilder.AddField("数量", obj1.数量);
            sqlBuilder.AddField("入库日期", obj1.入库日期);
            sqlBuilder.AddField("销完日期", obj1.销完日期);
            sqlBuilder.AddField("备注", obj1.备注);
            sqlBuilder.AddField("副数量", obj1.副数量);
            sqlBuilder.AddField("序列号", obj1.序列号);
            sqlBuilder.AddField("有效期", obj1.有效期);
            sqlBuilder.AddField("供应商ID", obj1.供应商ID);

            string str_sql = sqlBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 新增库存记录，并返回自动编号
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="autoID"></param>
        /// <returns></returns>
        public bool Insert(o_NowLib obj1, ref int autoID)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("商品库存");
            sqlBuilder.AddField("商品ID", obj1.商品ID);
            sqlBuilder.AddField("仓库ID", obj1.仓库ID);
            sqlBuilder.AddField("批号", obj1.批号);
            sqlBuilder.AddField("进价", obj1.进价);
            sqlBuilder.AddField("数量", obj1.数量);
            sqlBuilder.AddField("入库日期", obj1.入库日期);
            sqlBuilder.AddField("销完日期", obj1.销完日期);
            sqlBuilder.AddField("备注", obj1.备注);
            sqlBuilder.AddField("副数量", obj1.副数量);
            sqlBuilder.AddField("序列号", obj1.序列号);
            sqlBuilder.AddField("有效期", obj1.有效期);
            sqlBuilder.AddField("供应商ID", obj1.供应商ID);

            string str_sql = sqlBuilder.GetSql_Insert();
            // Same columns as Insert; autoID is passed by reference to dbFunction.ExecuteSQL
            // together with the insert text.
            return dbFunction.ExecuteSQL(str_sql, ref autoID);
        }

        /// <summary>
        /// 更新库存记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_NowLib obj1)
        {
            // Rewrites all twelve columns that Insert writes, for the row whose 库存ID equals
            // obj1.库存ID.
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("商品库存");
            sqlBuilder.AddField("商品ID", obj1.商品ID);
            sqlBuilder.AddField("仓库ID", obj1.仓库ID);
            sqlBuilder.AddField("批号", obj1.批号);
            sqlBuilder.AddField("进价", obj1.进价);
            sqlBuilder.AddField("数量", obj1.数量);
            sqlBuilder.AddField("入库日期", obj1.入库日期);
            sqlBuilder.AddField("销完日期", obj1.销完日期);
            sqlBuilder.AddField("备注", obj1.备注);
            sqlBuilder.AddField("副数量", obj1.副数量);
            sqlBuilder.AddField("序列号", obj1.序列号);
            sqlBuilder.AddField("有效期", obj1.有效期);
            sqlBuilder.AddField("供应商ID", obj1.供应商ID);
            sqlBuilder.SetUpdateWhere("库存ID", obj1.库存ID);

            string str_sql = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 按指定字段列表更新库存记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList">以逗号分隔的字段名</param>
        /// <returns></returns>
        public bool Update(o_NowLib obj1, string fieldList)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("商品库存");

            // Field names are split on commas and trimmed, so "数量, 进价" updates exactly those two
            // columns, each read from the property with the same name.
            string[] fields = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < fields.Length; i++)
            {
                // If AddField rejects a name, the method returns false before any SQL is built or
                // run.
                if (!sqlBuilder.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
                {
                    return false;
                }
            }

            // The where always keys on 库存ID, so obj1 must carry the ID of an existing row.
            sqlBuilder.SetUpdateWhere("库存ID", obj1.库存ID);

            string str_sql = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 删除库存记录
        /// </summary>
        /// <param name="str_库存ID"></param>
        /// <returns></returns>
        public bool Delete(string str_库存ID)
        {
            string str_sql = "delete from ";
            str_sql = str_sql + "商品库存";
            // Non-numeric ID text turns into NULL through sql_整数ID.
            str_sql = str_sql + " where 库存ID = " + sql_整数ID(str_库存ID);

            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 返回全部库存记录
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string str_sql = "select * from ";
            str_sql = str_sql + "商品库存 ";
            // Returns every 商品库存 row, ordered by 库存ID.
            str_sql = str_sql + " order by 库存ID";

            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 按库存ID返回库存记录
        /// </summary>
        /// <param name="str_库存ID"></param>
        /// <returns></returns>
        public DataSet SelectByID(string str_库存ID)
        {
            string str_sql = "select * from 商品库存";
            // The ID goes through sql_整数ID before it is compared with 库存ID.
            str_sql = str_sql + " where 库存ID = " + sql_整数ID(str_库存ID);

            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 根据查询条件，返回符合的库存记录。
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // cond follows a trailing space and may carry where and order by.
            string str_sql = "select * from 商品库存 " + cond;

            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 智能采购计划: per product the quantity sold in the last str_天数 days, the stock and the
        /// days the stock lasts at that rate (可销天数). cond filters goods (alias g), cond仓库 the
        /// sales and stock rows (their 仓库ID), cond可销天数 compares 可销天数 (e.g. "&lt;=30").
        /// </summary>
        public DataSet Select(string str_天数, string cond, string cond仓库, string cond可销天数)
        {
            // The day count is converted once and used both in the 可销天数 formula and for the start
            // date of the sales window.
            int int_天数 = Frame.DataType.strToInt(str_天数);
            // Days left at the current rate: stock times days divided by quantity sold, so 50 in
            // stock, 10 days and 20 sold gives 25. A zero or null sold quantity gives 99999.
            string str_可销天数 = "(case when isnull(s.销售数量,0)=0 then 99999 else isnull(k.库存数量,0)*" + int_天数 + "/s.销售数量 end)";
            // The inner join keeps only goods with sales rows since the start date. cond仓库 is
            // added to both subqueries and must start with " and"; cond可销天数 follows the formula,
            // for example "<=30".
            string sql = "select g.商品ID, g.品名, g.规格, g.单位, g.条码, g.分类编号, isnull(s.销售数量,0) as 销售数量, isnull(k.库存数量,0) as 库存数量, "
                + str_可销天数 + " as 可销天数, 0 as 拟采购数量, g.默认进价 as 拟采购单价, 0 as 拟采购金额, '' as 供应商"
                + " from goods g"
                + " inner join (select 商品ID, sum(数量) as 销售数量 from Soldalix_Out where 时间>=? " + cond仓库 + " group by 商品ID) s on g.商品ID=s.商品ID"
                + " left join (select 商品ID, sum(数量) as 库存数量 from 商品库存 where 1=1 " + cond仓库 + " group by 商品ID) k on g.商品ID=k.商品ID"
                + " where 1=1 " + cond + (cond可销天数 == "" ? "" : " and " + str_可销天数 + cond可销天数)
                + " order by g.品名";
            // The ? is bound to midnight int_天数 days before today; the window has no upper bound.
            return db_Command.Select(sql, DateTime.Today.AddDays(-int_天数));
        }

        /// <summary>
        /// The purchase prices paid in the last int_天数 days: 商品ID, 条码, 日期, 时间, 进价, 供应商.
        /// 最低进价 lists the lowest first, any other type the latest first.
        /// </summary>
        public DataSet where_商品进价历史(int int_天数, string type)
        {
            // Covers int_天数 days back through today, passing both dates as yyyy-MM-dd text to the
            // other overload.
            return where_商品进价历史(DateTime.Today.AddDays(-int_天数).ToString("yyyy-MM-dd"), DateTime.Today.ToString("yyyy-MM-dd"), type);
        }

        /// <summary>
        /// The purchase prices paid from str_开始 to str_结束 (whole days), as above.
        /// </summary>
        public DataSet where_商品进价历史(string str_开始, string str_结束, string type)
        {
            // Each row joins a 入库票 for its date and supplier, and goods for the barcode. 最低进价
            // orders by ascending price, and any other type orders by time, newest first.
            string sql = "select Soldalix_In.商品ID, goods.条码, 入库票.日期, Soldalix_In.时间, Soldalix_In.进价, 供应商.名称 as 供应商"
                + " from ((Soldalix_In inner join 入库票 on Soldalix_In.入库票ID=入库票.入库票ID)"
                + " left join goods on Soldalix_In.商品ID=goods.商品ID)"
                + " left join 供应商 on 入库票.供应商ID=供应商.供应商ID"
                + " where 入库票.日期>=? and 入库票.日期<?"
                + (type == "最低进价" ? " order by Soldalix_In.进价" : " order by Soldalix_In.时间 desc");
            // Adding one day and using "<" makes the end date count in full: the same start and
            // end text covers that whole day. Text that DateTime.Parse cannot read throws before
            // any query runs.
            return db_Command.Select(sql, DateTime.Parse(str_开始), DateTime.Parse(str_结束).AddDays(1));
        }
    }

}
