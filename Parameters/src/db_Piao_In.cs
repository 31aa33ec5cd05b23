/*
 * Builds SQL text for the 入库票 table and its related tables and passes it to base_db.dbFunction,
 * which executes it or returns a DataSet or a scalar. The write methods use a fresh SqlBuilder per
 * call: they set the table, add the same twenty columns from an o_Piao_In, and for updates key the
 * row by 入库票ID. The GetSQL_ variants return that text instead of running it. Most read methods
 * join fixed SELECT text to a caller-supplied condition fragment. Two routines share one query
 * constant that recounts a ticket's lines and amount: one compares the result with the stored
 * values, the other writes it back through biz_Piao_In.
 */
using System;
using System.Linq;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Holds no fields of its own; every method builds a new statement, so calls do not depend on
    /// each other's order.
    /// </summary>
    public class db_Piao_In : base_db
     {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public db_Piao_In()
         {
         }
        #region 插入(Insert)
        //Insert 插入.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public bool Insert(o_Piao_In obj1)
         {
             // 入库票ID is not among the added fields, so the new row's key comes from the database;
             // the ref overload below reads that key back.
             SqlBuilder sb = new SqlBuilder();
             sb.SetTableName("入库票");
                   sb.AddField("供应商ID",obj1.供应商ID);
                        sb.AddField("仓库ID",obj1.仓库ID);
                        sb.AddField("入库方式",obj1.入库方式);
                        sb.AddField("日期",obj1.日期);
                        sb.AddField("票号",obj1.票号);
                        sb.AddField("时间",obj1.时间);
                        sb.AddField("操作员",obj1.操作员);
                        sb.AddField("采购员",obj1.采购员);
                        sb.AddField("品种数",obj1.品种数);
                        sb.AddField("入库金额",obj1.入库金额);
                        sb.AddField("付款方式",obj1.付款方式);
                        sb.AddField("付款额",obj1.付款额);
                        sb.AddField("欠款额",obj1.欠款额);
                        sb.AddField("优惠额",obj1.优惠额);
                        sb.AddField("票状态",obj1.票状态);
                        sb.AddField("备注",obj1.备注);
                        sb.AddField("单据号",obj1.单据号);
                        sb.AddField("新商品标志",obj1.新商品标志);
                        sb.AddField("订单票ID",obj1.订单票ID);
                        sb.AddField("评价",obj1.评价);
                     string strSql = sb.GetSql_Insert(); 
            return Frame.Database.base_db.dbFunction.ExecuteSQL(strSql);
         }
        //GetSQL_Insert 取得增加SQL语句.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string GetSQL_Insert(o_Piao_In obj1)
         {
             // Same twenty columns, in the same order, as both Insert methods and both full
             // updates; a column added to one of these five lists must be added to the others.
             SqlBuilder sb = new SqlBuilder();
             sb.SetTableName("入库票");
                   sb.AddField("供应商ID",obj1.供应商ID);
                        sb.AddField("仓库ID",obj1.仓库ID);
                        sb.AddField("入库方式",obj1.入库方式);
                        sb.AddField("日期",obj1.日期);
                        sb.AddField("票号",obj1.票号);
                        sb.AddField("时间",obj1.时间);
                        sb.AddField("操作员",obj1.操作员);
                        sb.AddField("采购员",obj1.采购员);
                        sb.AddField("品种数",obj1.品种数);
                        sb.AddField("入库金额",obj1.入库金额);
                        sb.AddField("付款方式",obj1.付款方式);
                        sb.AddField("付款额",obj1.付款额);
                        sb.AddField("欠款额",obj1.欠款额);
                        sb.AddField("优惠额",obj1.优惠额);
                        sb.AddField("票状态",obj1.票状态);
                        sb.AddField("备注",obj1.备注);
                        sb.AddField("单据号",obj1.单据号);
                        sb.AddField("新商品标志",obj1.新商品标志);
                        sb.AddField("订单票ID",obj1.订单票ID);
                        sb.AddField("评价",obj1.评价);
                     return sb.GetSql_Insert() ;
        }
        //Insert 插入，并且取得自动ID.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public bool Insert(o_Piao_In obj1,ref int autoID)
        {
            // Builds the same INSERT as Insert(o_Piao_In); only the execution call differs.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("入库票");
                           sb.AddField("供应商ID",obj1.供应商ID);
                                    sb.AddField("仓库ID",obj1.仓库ID);
                                    sb.AddField("入库方式",obj1.入库方式);
                                    sb.AddField("日期",obj1.日期);
                                    sb.AddField("票号",obj1.票号);
                                    sb.AddField("时间",obj1.时间);
                                    sb.AddField("操作员",obj1.操作员);
                                    sb.AddField("采购员",obj1.采购员);
                                    sb.AddField("品种数",obj1.品种数);
                                    sb.AddField("入库金额",obj1.入库金额);
                                    sb.AddField("付款方式",obj1.付款方式);
                                    sb.AddField("付款额",obj1.付款额);
                                    sb.AddField("欠款额",obj1.欠款额);
                                    sb.AddField("优惠额",obj1.优惠额);
                                    sb.AddField("票状态",obj1.票状态);
                                    sb.AddField("备注",obj1.备注);
                                    sb.AddField("单据号",obj1.单据号);
                                    sb.AddField("新商品标志",obj1.新商品标志);
                                    sb.AddField("订单票ID",obj1.订单票ID);
                                    sb.AddField("评价",obj1.评价);
                                string strSql = sb.GetSql_Insert();
            // The ref overload of ExecuteSQL fills autoID with the generated key, and the bool
            // reports whether the statement succeeded.
            return base_db.dbFunction.ExecuteSQL(strSql,ref autoID);
        }
        #endregion 插入(Insert)
        #region 修改(Update)
        //Update 修改.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public bool Update(o_Piao_In obj1)
         {
             // Writes all twenty columns, so any property still at its default on obj1 overwrites
             // the stored value; use the fieldList overload to change only some columns.
             SqlBuilder sb = new SqlBuilder();
             sb.SetTableName("入库票");
                 sb.AddField("供应商ID",obj1.供应商ID);
                                sb.AddField("仓库ID",obj1.仓库ID);
                                sb.AddField("入库方式",obj1.入库方式);
                                sb.AddField("日期",obj1.日期);
                                sb.AddField("票号",obj1.票号);
                                sb.AddField("时间",obj1.时间);
                                sb.AddField("操作员",obj1.操作员);
                                sb.AddField("采购员",obj1.采购员);
                                sb.AddField("品种数",obj1.品种数);
                                sb.AddField("入库金额",obj1.入库金额);
                                sb.AddField("付款方式",obj1.付款方式);
                                sb.AddField("付款额",obj1.付款额);
                                sb.AddField("欠款额",obj1.欠款额);
                                sb.AddField("优惠额",obj1.优惠额);
                                sb.AddField("票状态",obj1.票状态);
                                sb.AddField("备注",obj1.备注);
                                sb.AddField("单据号",obj1.单据号);
                                sb.AddField("新商品标志",obj1.新商品标志);
                                sb.AddField("订单票ID",obj1.订单票ID);
                                sb.AddField("评价",obj1.评价);
                              // The key appears only in the WHERE clause, never in the SET list,
                              // so this method cannot change a ticket's ID.
                              sb.SetUpdateWhere("入库票ID", obj1.入库票ID);
            string strSql = sb.GetSql_Update();
            return Frame.Database.base_db.dbFunction.ExecuteSQL(strSql);
        }
        //GetSQL_Update 取得修改SQL语句.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string GetSQL_Update(o_Piao_In obj1)
         {
             SqlBuilder sb = new SqlBuilder();
             sb.SetTableName("入库票");
                 sb.AddField("供应商ID",obj1.供应商ID);
                                sb.AddField("仓库ID",obj1.仓库ID);
                                sb.AddField("入库方式",obj1.入库方式);
                                sb.AddField("日期",obj1.日期);
                                sb.AddField("票号",obj1.票号);
                                sb.AddField("时间",obj1.时间);
                                sb.AddField("操作员",obj1.操作员);
                                sb.AddField("采购员",obj1.采购员);
                                sb.AddField("品种数",obj1.品种数);
                                sb.AddField("入库金额",obj1.入库金额);
                                sb.AddField("付款方式",obj1.付款方式);
                                sb.AddField("付款额",obj1.付款额);
                                sb.AddField("欠款额",obj1.欠款额);
                                sb.AddField("优惠额",obj1.优惠额);
                                sb.AddField("票状态",obj1.票状态);
                                sb.AddField("备注",obj1.备注);
                                sb.AddField("单据号",obj1.单据号);
                                sb.AddField("新商品标志",obj1.新商品标志);
                                sb.AddField("订单票ID",obj1.订单票ID);
                                sb.AddField("评价",obj1.评价);
                              sb.SetUpdateWhere("入库票ID", obj1.入库票ID);
            return sb.GetSql_Update();
        }
        /// <summary>
        /// Partial update: fieldList names comma-separated properties that are also column names.
        /// For example, "供应商ID, 备注" splits and trims to 供应商ID and 备注, and only those two columns
        /// are set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public bool Update(o_Piao_In obj1, string fieldList)
         {
             SqlBuilder sb = new SqlBuilder();
             sb.SetTableName("入库票");
             string[] args = fieldList.Split(',');
             for(int i = 0; i < args.Length; i++){
             // If AddField rejects any name, the method returns false before any SQL is built or
             // run, so a bad name never leads to a partial update.
             if(!sb.AddField(args[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1,args[i].Trim()))){
             return false;  
                        }
                    }
                    sb.SetUpdateWhere("入库票ID",obj1.入库票ID);
             string strSql = sb.GetSql_Update();
            return Frame.Database.base_db.dbFunction.ExecuteSQL(strSql);
        }

        //删除(Delete)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public bool Delete(string str_入库票ID)
        {
            // The ID is appended as raw text without quotes; for example, "15" gives "delete from
            // 入库票  where 入库票ID=15".
            string strSql = "delete from ";
            strSql = strSql + "入库票 ";
            strSql = strSql + " where 入库票ID=" + str_入库票ID;
            return Frame.Database.base_db.dbFunction.ExecuteSQL(strSql);
        }
        /// <summary>
        /// Produces the same text as Delete but returns it without running it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string GetSQL_Delete(string str_入库票ID)
        {
            string strSql = "delete from ";
            strSql = strSql + "入库票 ";
            strSql = strSql + " where 入库票ID=" + str_入库票ID;
            return strSql;
        }
        #endregion
        #region 读取(Select)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet SelectAll()
        {
             string strSql;
             // Columns other than 入库票ID and 评价 are unqualified, so each name must exist in only
             // one of the three joined tables.
             strSql = "Select a.入库票ID as 入库票ID,供应商名称,仓库名称,入库方式,日期,票号,时间,操作员,采购员,品种数,入库金额,付款方式,付款额,欠款额,优惠额,票状态,备注,单据号,新商品标志,订单票ID,a.评价";
             strSql = strSql + " from 入库票 as a,仓库,供应商";
             // *= is the outer-join form, so tickets whose warehouse or supplier row is missing
             // still appear, with null 仓库名称 or 供应商名称.
             strSql = strSql + " where (a.仓库ID*=仓库.仓库ID) And (a.供应商ID*=供应商.供应商ID)";
             return base_db.dbFunction.GetDataSet(strSql);
        }

        // 取得(Select 入库票)
        //SelectByID 取得
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet SelectByID(string str_入库票ID)
        {
            // Returns only the raw ticket columns, without the warehouse and supplier names that
            // SelectAll joins in.
            string strSql = "Select * from 入库票";
            strSql = strSql + " where 入库票ID=" + str_入库票ID;
            return base_db.dbFunction.GetDataSet(strSql);
        }

        // 查询(Select ByCond)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet SelectByCond(string cond)
        {
            string strSql;
            // Same joined select as SelectAll with " And " plus cond appended, so cond must be a
            // non-empty predicate.
            strSql="Select a.入库票ID as 入库票ID,供应商名称,仓库名称,入库方式,日期,票号,时间,操作员,采购员,品种数,入库金额,付款方式,付款额,欠款额,优惠额,票状态,备注,单据号,新商品标志,订单票ID,a.评价 from 入库票 as a,仓库,供应商 where (a.仓库ID*=仓库.仓库ID) And (a.供应商ID*=供应商.供应商ID) And "+cond;
             return base_db.dbFunction.GetDataSet(strSql);
        }

        // 取得记录数(SelectAll 记录个数)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public int GetCount()
        {
            // Counts every ticket in the table; no filter is applied.
            string strSql = "Select Count(入库票ID) from 入库票";
            return base_db.dbFunction.GetIntValue(strSql);
        }

        // 取得明细记录数
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public int GetCountLines()
        {
            // Counts detail rows across all tickets, not the lines of any one ticket.
            string strSql = "Select Count(入库票明细ID) from 入库票明细";
            return base_db.dbFunction.GetIntValue(strSql);
        }

        // 取得(Select 最小,最大日期)
        //读取最小日期
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.DateTime GetMinDate()
        {
            // Any exception from the query or the conversion is caught, and DateTime.MinValue is
            // returned in its place.
            try
            {
                string strSql = "select min(日期) from 入库票  ";
                return base_db.dbFunction.GetDateTimeValue(strSql);
            }
            catch
            {
                return System.DateTime.MinValue;
            }
        }

        //读取最大日期
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.DateTime GetMaxDate()
        {
            // A failure also returns DateTime.MinValue here, not MaxValue, so callers testing for
            // failure check MinValue at both ends of the range.
            try
            {
                string strSql = "select max(日期) from 入库票  ";
                return base_db.dbFunction.GetDateTimeValue(strSql);
            }
            catch
            {
                return System.DateTime.MinValue ;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet SelectPiaoInfoByCond(string cond)
        {
            string strSql;
            // The left join keeps tickets with no matching 评价 row (供应商质量 is then null), and the
            // parentheses around cond keep any OR inside it grouped.
            strSql="select *,评价.评价内容 as 供应商质量 from 入库票 left join 评价 on 入库票.评价=评价.评价ID  where (" + cond + ") ";
            return base_db.dbFunction.GetDataSet(strSql);
        }

        //带过滤条件的SelectPiaoInfoByCond
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet SelectPiaoInfoByCond_无票状态(string cond)
        {
        string strSql;
        // The purchase-entry filter comes first and cond is not parenthesised; because AND binds
        // tighter than OR, callers should wrap any cond that contains OR.
        strSql = "Select * From 入库票 Where " + Biz_Common.get_采购入库过滤条件() + " and " + cond;
        return base_db.dbFunction.GetDataSet(strSql);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet SelectSunYi_ByCond(string cond)
        {
            string strSql;
            // Inner join through 单据号 = 损溢单ID, so only tickets tied to a 损溢单 row come back, each
            // carrying the columns of both tables.
            strSql = "select * from 入库票,损溢单 " ;
            strSql = strSql + " where (入库票.单据号 = 损溢单.损溢单ID) and " + cond;
            return base_db.dbFunction.GetDataSet(strSql);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet selectPiaoSoldalixByCond(string cond)
        {
            string strSql;
            // Reads 入库票台账 directly, filtered only by cond.
            strSql = "Select * From 入库票台账 Where " + cond ;
            return base_db.dbFunction.GetDataSet(strSql);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet selectPiaoSoldalixByCond_无票状态(string cond)
        {
            string strSql;
            // The filter is appended after cond here, the reverse of the order used in
            // SelectPiaoInfoByCond_无票状态; the same caution about OR in cond applies.
            strSql = "Select * From 入库票台账 Where " + cond + " and " + Biz_Common.get_采购入库过滤条件() ;
            return base_db.dbFunction.GetDataSet(strSql);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet SelectSunYiMingXi_ByCond(string cond)
        {
            string strSql;
            // Chains ticket to 损溢单 through 单据号, then to its detail lines, then to 商品资料, giving one
            // row per detail line together with its product columns.
            strSql = "select * from 入库票,损溢单明细,损溢单,商品资料";
            strSql = strSql + " where (入库票.单据号 = 损溢单.损溢单ID) and (损溢单.损溢单ID = 损溢单明细.损溢单ID) " ;
            strSql = strSql + "and (损溢单明细.商品ID = 商品资料.商品ID) and ";
            strSql = strSql + cond;
            return base_db.dbFunction.GetDataSet(strSql);
        }

        //供应商出货排行榜
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet SelectBuyRankingListByCond(string cond)
        {
            // Selects only 供应商ID, one row per matching ticket; no grouping or counting is done in
            // SQL.
            string strSql;
            strSql = "select 入库票.供应商ID as 供应商ID ";
            strSql = strSql + " from 入库票";
            strSql = strSql + " where " + cond;
            System.Data.DataSet dsTemp;
            dsTemp = base_db.dbFunction.GetDataSet(strSql);

            // A null from GetDataSet is passed straight through as null.
            if (dsTemp != null)
            {
                //统计得到供应商出货排行榜
                DataView dv = new DataView(dsTemp.Tables[0]);
                // Sorting and copying with ToTable places rows of the same supplier next to each
                // other, but still one row per ticket. For example, tickets for suppliers 3, 1, 3
                // come out as 1, 3, 3.
                dv.Sort = "供应商ID";
                DataSet ds;
                ds = new DataSet();
                ds.Tables.Add(dv.ToTable());
                return ds;
            }
            else
            {
                return null;
            }
        }

        //在入库票中查询,返回入库票信息和入库票明细
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet SelectPiaoInInfByCond(string cond)
        {
            string strSql;
            // Returns one row per detail line that also has a 品种统计表 row. 商品名称 comes from the
            // product reached through 品种统计表, while 规格 comes from the product named on the detail
            // line itself.
            strSql="Select a.日期 as 入库票日期,a.票号 as 票号,a.入库方式 as 入库方式,buyDtl.*,供应商.供应商名称 as 供应商名称,commodity.商品名称 as 商品名称,cutableProdunct.规格 as 规格";
            strSql = strSql + " from 入库票 as a,入库票明细 as buyDtl,供应商,供应商 As 供应商2,商品资料 as commodity,品种统计表 withProd,商品资料 as cutableProdunct";
            // 供应商2 is joined only to require that the 品种统计表 product's 供应商ID exists; none of its
            // columns are selected.
            strSql=strSql+" where a.入库票ID=buyDtl.入库票ID And a.供应商ID = 供应商.供应商ID And commodity.供应商ID = 供应商2.供应商ID And buyDtl.单据明细ID=withProd.入库票明细ID And commodity.商品ID=withProd.商品ID And buyDtl.商品ID=cutableProdunct.商品ID";
            strSql=strSql+" And "+cond;
            return base_db.dbFunction.GetDataSet(strSql);
        }
        
        //分类排行
        /**在cond所给定条件下,计算每个商品按照分类编号字段分组后,数量合计,如果is_大分类为真,则只看商品的大分类*/
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet Select_分类排行(string cond, string str_分类编号, bool is_大分类)
        {
            // Returns one row per matching detail line with its classification value; no totals
            // are computed here.
            string strSql = "";
            if (is_大分类)
            {
                // In this branch only 大分类 is selected, and the text has no {分类编号} placeholder, so
                // str_分类编号 has no effect.
                strSql = "Select 商品资料.大分类 from 入库票,品种统计表,入库票明细,商品资料 where  入库票.入库票ID=入库票明细.入库票ID And 入库票明细.入库票明细ID=品种统计表.单据ID And 品种统计表.商品ID=商品资料.商品ID";
            }
            else
            {
                string strSql_分类检查;
                // The probe reads the named column from 分类表; a null result makes the method fall
                // back to the query below, which does not join 分类表.
                strSql_分类检查 = "select {分类编号} from 分类表 limit 1";
                strSql_分类检查 = strSql_分类检查.Replace("{分类编号}", str_分类编号);
                System.Data.DataSet ds_分类检查 = base_db.dbFunction.GetDataSet(strSql_分类检查);
                if (ds_分类检查 == null)
                {
                    strSql = "Select 商品资料.商品ID,商品资料.商品编号,商品资料.商品名称,商品资料.规格,商品资料.{分类编号} from 入库票,品种统计表,入库票明细,商品资料 where  入库票.入库票ID=入库票明细.入库票ID And 入库票明细.入库票明细ID = 品种统计表.单据ID And 品种统计表.商品ID = 商品资料.商品ID";
                }
                else
                {
                    // The inner join on the classification column drops products whose value has
                    // no matching 分类表 row.
                    strSql = "Select 商品资料.商品ID,商品资料.商品编号,商品资料.商品名称,商品资料.规格,商品资料.{分类编号} from 入库票,品种统计表,入库票明细,商品资料,分类表 where  入库票.入库票ID=入库票明细.入库票ID And 入库票明细.入库票明细ID = 品种统计表.单据ID And 品种统计表.商品ID = 商品资料.商品ID And 商品资料.{分类编号} = 分类表.{分类编号}";
                }
            }
            // cond is wrapped in parentheses, so an OR inside it cannot escape the fixed join
            // conditions.
            strSql = strSql + " and ({cond})";
            // {分类编号} is replaced before cond is inserted, so a literal {分类编号} written inside cond
            // is left unchanged.
            strSql = strSql.Replace("{分类编号}", str_分类编号);
            strSql = strSql.Replace("{cond}", cond);
            return base_db.dbFunction.GetDataSet(strSql);
        }

        // The ticket row with its lines' count (品种总数) and amount (金额总额), read alike by the check
        // and the total update below; the ticket ID follows.
        private const string Sql_入库票及明细合计 = "select 入库票.*,(select count(*) from Soldalix_In where Soldalix_In.入库票ID=入库票.入库票ID) as 品种总数,(select sum(金额) from Soldalix_In where Soldalix_In.入库票ID=入库票.入库票ID) as 金额总额 from 入库票 where 入库票ID=";

        /// <summary>
        /// Returns an empty string when the ticket's stored 品种数 and 入库金额 agree with the recomputed
        /// line totals; otherwise it returns a message describing the first mismatch found.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string Check_票帐数据一致性(int ID_入库票)
        {

            string strSql;
            DataSet ds;
            
            int int_入库票数量;
            decimal dec_入库票金额;
            int int_入库票明细数量;
            decimal dec_入库票明细金额;

            // The constant ends with "入库票ID=", so the ID is appended directly to complete the
            // WHERE clause.
            strSql = Sql_入库票及明细合计 + ID_入库票 + " ";
            ds = dbFunction.GetDataSet(strSql);

            // A null DataSet is reported as a missing ticket.
            if (ds != null)
            {
                int_入库票数量 = Frame.DataType.strToInt(ds.Tables[0].Rows[0]["品种数"].ToString());
                dec_入库票金额 = Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["入库金额"].ToString());
                Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["税额"].ToString());

                int_入库票明细数量 = Frame.DataType.strToInt(ds.Tables[0].Rows[0]["品种总数"].ToString());
                dec_入库票明细金额 = Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["金额总额"].ToString());
            }
            else
            {
                return "入库票不存在" ;
            }

            // Counts are compared exactly, and before amounts, so a count mismatch is reported
            // even when the amounts also differ.
            if (int_入库票数量 != int_入库票明细数量)
            {
                return "入库票的值=" + int_入库票数量 + ",与机打明细的值" + int_入库票明细数量 + "不一致(品种数)";
            }
            decimal double_差额绝对值 = dec_入库票金额 - dec_入库票明细金额;

            // Amounts may differ by up to 0.1. For example, stored 100.00 against lines totalling
            // 100.08 gives 0.08 and passes, while 100.15 gives 0.15 and fails.
            if (Math.Abs(double_差额绝对值) > 0.1M )
            {
                return "入库票的值=" + dec_入库票金额 + ",与机打明细的值" + dec_入库票明细金额 + "不一致(金额)";
            }
            return "";
        }


        /// <summary>
        /// Recomputes 品种数 and 入库金额 from the line totals and saves them to the ticket, returning ""
        /// on success or an error message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string do_更新入库票_品种数_入库金额(int int_入库票ID)
        {
            o_Piao_In db_入库票;
            string strSql;
            DataSet ds;
            int int_品种数;
            decimal dec_入库金额 = 0;
            // Loads the full object first, so the save below keeps every other field as stored and
            // changes only the two totals.
            db_入库票 = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            if (db_入库票 == null)
            {
                return "入库票不存在，ID=" + int_入库票ID;
            }
            strSql = Sql_入库票及明细合计 + int_入库票ID + " ";
            // Uses the same query as the consistency check, so the values written here are the
            // ones that check will compare against.
            ds = dbFunction.GetDataSet(strSql);
            if (ds == null)
            {
                return "入库票明细统计不存在";
            }
            int_品种数 = Frame.DataType.strToInt(ds.Tables[0].Rows[0]["品种总数"].ToString());
            dec_入库金额 = Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["金额总额"].ToString());

            // The amount is rounded to two decimal places before it is stored; for example,
            // 123.456 becomes 123.46.
            db_入库票.入库金额 = Frame.CommFun.To_四舍五入(dec_入库金额, 2);
            db_入库票.品种数 = int_品种数;
            if (!biz_Piao_In.Modify(db_入库票, ""))
            {
                return "更新入库票失败";
            }
            return "";

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet Select负库存商品(string piaoID, string cangkuID)
        {
            string strSql;
            string str_副单位;
            // Sums 数量 per product, counting types 2 and 4 as negative and every other type as
            // positive, and keeps groups below zero. For example, type 1 = 10, type 2 = 4, type 4
            // = 8 gives 10 − 4 − 8 = −2, so the product is listed.
            strSql = "Select 0,库存账簿.商品ID{副单位} , cast(sum(if(库存账簿.类型=2 or 库存账簿.类型=4 ,-库存账簿.数量,库存账簿.数量)) as char) as 结存数量  from 库存账簿,商品资料{供应商表} where 库存账簿.商品ID=商品资料.商品ID and {piaoID}<>'null'   and {cangkuID}{供应商关系} group by 库存账簿.商品ID  having 结存数量 < 0 order by 债权人名称";
            // Under 先进先出 costing the rows are grouped by batch as well, so each batch's balance is
            // judged on its own.
            if (global_Set.str_成本核算 == Type_成本核算.先进先出.ToString())
            {
                strSql = "Select 0,库存账簿.商品ID,库存账簿.批次号{副单位} , cast(sum(if(库存账簿.类型=2 or 库存账簿.类型=4 ,-库存账簿.数量,库存账簿.数量)) as char) as 结存数量  from 库存账簿,商品资料{供应商表} where 库存账簿.商品ID=商品资料.商品ID and {piaoID}<>'null'   and {cangkuID}{供应商关系} group by 库存账簿.商品ID,库存账簿.批次号  having 结存数量 < 0 order by 债权人名称";
            }
            str_副单位 = "";
            if (global_Set.Is_启用副单位 == "1")
            {
                str_副单位 = ",商品资料.换算系数";
            }
            strSql = strSql.Replace("{副单位}", str_副单位);
            // piaoID is placed as the left side of <>'null' and cangkuID as a whole predicate, so
            // both must be valid SQL fragments.
            strSql = strSql.Replace("{piaoID}", piaoID);
            strSql = strSql.Replace("{cangkuID}", cangkuID);
            //按供应商区分负库存 
            if (global_Set.Is_启用库存区分供应商)
            {
                // Ties stock rows to a supplier through either the product's supplier or the
                // ledger row's own supplier.
                strSql = strSql.Replace("{供应商表}", ",供应商 as 供应商2");
                strSql = strSql.Replace("{供应商关系}", " and (商品资料.供应商ID=供应商2.供应商ID or 库存账簿.供应商ID=供应商2.供应商ID) ");
            }
            else
            {
                // Both placeholders must be cleared here as well, otherwise the literal braces
                // would remain in the SQL.
                strSql = strSql.Replace("{供应商表}", "");
                strSql = strSql.Replace("{供应商关系}", "");
            }

            return dbFunction.GetDataSet(strSql);
        }

        //取得采购未完成草稿数量 草稿数量
        // 传入商品ID 以及 仓库限定条件
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public decimal Get_草稿数量(string str_商品id, string Cond_in仓库, string Cond_out仓库)
        {
            string strSql;

            // if(... is null, 0, ...) turns an empty sum into 0, so a product with no draft rows
            // returns 0.
            strSql = "Select if((Sum(草稿数量)) is null,0 ,Sum(草稿数量))  as 数量 ";
            strSql = strSql + " From 库存账簿 , 订单票明细,订单票";
            // Single quotes in the product ID are doubled, and null is treated as an empty ID.
            // Only ledger rows of type '7' in state 0 or 3 whose order is not in 票据状态 4 or 提单状态 3
            // are counted.
            strSql = strSql + " Where 订单票.订单票ID=订单票明细.订单票ID  and 订单票明细.订单票明细ID = 库存账簿.票号ID and 库存账簿.商品ID = '" + (str_商品id ?? "").Replace("'", "''") + "' and  (库存账簿.类型 = '7' ) and (库存账簿.票据状态 = 0  or 库存账簿.票据状态 = 3 ) and 订单票.票据状态<>4  and 订单票.提单状态<>3";

            // The two warehouse conditions are joined with OR inside parentheses, so both must be
            // non-empty predicates.
            strSql = strSql + " and (" + Cond_in仓库 + " or " + Cond_out仓库 + ")" ;


            return dbFunction.GetDecimalValue(strSql);
        }

        //应用到此查询条件主要在订单查询 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public int select_count(string strCond)
        {
            string strSql;
            // Returns the number of tickets that match strCond.
            strSql = "select count(入库票ID) from 入库票 where " + strCond;
            return dbFunction.GetIntValue(strSql);
        }

        // 取入库票错误数据

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public int Select_票金额错误()
        {
            string strSql;
            // Flags tickets whose stored 入库金额 differs by more than 0.01 from the sum of 数量*单价 plus
            // the 税额 of their lines. A ticket with no lines gives a null subquery, so the
            // comparison is not true and the ticket is not flagged.
            strSql = "select 入库票.入库票ID from 入库票 where abs(((select sum(入库票明细.数量*入库票明细.单价)+sum(入库票明细.税额) from 入库票明细 where 入库票ID=入库票.入库票ID)-入库票.入库金额))>0.01 and " + Biz_Common.get_采购入库过滤条件();
            return dbFunction.GetIntValue(strSql);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public int Select_空票_采购票()
        {
            string strSql;
            // Matches cash tickets in state 1 whose 欠款额 equals the full 入库金额, or any cash or
            // credit ticket in state 2; the result is read with GetIntValue.
            strSql="select * from 入库票 where (入库票.付款方式='现付' and 入库票.欠款额=入库票.入库金额 and 入库票.票状态=1) or ((入库票.付款方式='现付' or 入库票.付款方式='赊付') and 入库票.票状态=2)";
            return dbFunction.GetIntValue(strSql);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public int Select_空票_采购票_新商品入库草稿()
        {
            string strSql;
            // Same first clause as Select_空票_采购票, but the second clause tests 新商品标志=1 in place of
            // 票状态=2.
            strSql = "select * from 入库票 where ((入库票.付款方式='现付' and 入库票.欠款额=入库票.入库金额 and 入库票.票状态=1) or ((入库票.付款方式='现付' or 入库票.付款方式='赊付') and 新商品标志=1 ))";
            return dbFunction.GetIntValue(strSql);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet Select_商品供应商信息(string str_商品ID)
        {
             string strSql;
             // One row per detail line of the product, with a constant 匹配度 of 0.0001. The 仓库 join
             // keeps only tickets whose warehouse row exists.
             strSql="select 供应商.供应商ID,供应商名称,数量,单价,0.0001 as 匹配度 from 供应商,入库票,入库票明细,仓库";
             // str_商品ID is inserted without quotes, so it must be numeric text.
             strSql=strSql+" where (入库票.供应商ID=供应商.供应商ID) and (入库票.入库票ID=入库票明细.入库票ID) and (入库票.仓库ID=仓库.仓库ID) and (入库票明细.商品ID="+str_商品ID+")";

             return dbFunction.GetDataSet(strSql);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public System.Data.DataSet Select_重复打印(string cond)
        {
        string strSql;
        // The derived table counts print records per ticket, and only tickets printed more than
        // once are kept.
        strSql="select * from (select count(入库票ID) as 打印次数,入库票ID from 入库票打印表 group by 入库票ID) as wp,入库票 where (wp.入库票ID=入库票.入库票ID) and (wp.打印次数>1) and "+cond;
        return dbFunction.GetDataSet(strSql);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public decimal Select_总欠款额(string ids)
        {
            string strSql;
            // ids is a comma-separated list such as "3,7,9" and must not be empty; ifnull returns
            // 0 when no listed ticket exists.
            strSql="select ifnull(Sum(入库票.欠款额),0) as 入库票_欠款额 from 入库票 where 入库票ID in ("+ids+")";

            return dbFunction.GetDecimalValue(strSql);
        }

        //根据 cond,topCount查询入库票信息(特殊的查询)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public DataSet query_PiaoIn(string cond,int topCount=0)
        {
            string strSql;
            strSql="select * from 入库票 as t where "+cond;
            // A topCount of 0 means no limit; for example, 5 appends "limit 5". The alias t can be
            // used inside cond.
            strSql=strSql+" "+ (topCount==0?"" : "limit "+topCount);
            return dbFunction.GetDataSet(strSql);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public DataSet query_piaoIn_app(string cond, string orderType, int topCount = 0)
        {
            string strSql;
            strSql = "select * from 入库票 where " + cond ;
            // orderType is appended directly after cond with no space, so it must begin with one,
            // for example " order by 日期 desc".
            strSql = strSql + orderType;
            strSql = strSql + " " + (topCount == 0 ? "" : "limit " + topCount);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据入库票ID查询入库票信息
        /// </summary>
        /// <param name="str_入库票ID">入库票ID</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public DataSet SelectByPiaoID(string str_入库票ID)
        {
            string strSql;
            string str_Select;
            str_Select = "";
            // On databases other than Access, 入库票ID is repeated under the alias 票ID; on Access the
            // select list is plain *.
            if (!global_Set.isAccessDatabase)
            {
                str_Select = ",入库票.入库票ID as 票ID";
            }
            strSql = "select *{附加字段} from 入库票 where 入库票.入库票ID=" + str_入库票ID;
            strSql = strSql.Replace("{附加字段}", str_Select);


            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 通过字段筛选来获取入库票信息
        /// </summary>
        /// <param name="cond">用户指定的查询条件</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public DataSet SelectInfoByCond(string cond)
        {
            string strSql;
            // Returns raw ticket columns filtered by cond, with no joins.
            strSql = "select * from 入库票 where " + cond;
            return dbFunction.GetDataSet(strSql);
        }
        #endregion
    }
}
