/*
 * Builds SQL text for rows of tb_PanJallabex_Detail and hands it to dbFunction, which either runs
 * it (the bool methods) or fills a DataSet (the query methods). Insert and Update each come in
 * pairs: one runs the SQL, and its GetSQL_ twin returns the same text unexecuted for the caller to
 * run. Every write method rebuilds its SQL with a fresh SqlBuilder, so no statement state is kept
 * between calls. The methods that take cond append it raw, so the caller supplies the whole WHERE
 * clause.
 */
namespace Parameters
{
    using System.Data;
    using Frame.Database;
    using Frame;
    
    public class db_PanJallabexDetail : base_db
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public db_PanJallabexDetail() : base()
        {
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Insert(o_PanJallabexDetail obj1)
        {
            // 盘点明细ID is not added, so the database assigns or defaults the row key; the same eight
            // fields appear in both GetSQL_Insert and the ref overload and must be kept in step
            // across all three.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_PanJallabex_Detail");
            sb.AddField("盘点批ID", obj1.盘点批ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("批号", obj1.批号);
            sb.AddField("库存数量", obj1.库存数量); 
            sb.AddField("盘点数量", obj1.盘点数量);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("供应商ID", obj1.供应商ID);
            if(dbFunction.ExecuteSQL(sb.GetSql_Insert()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Returns the INSERT text without touching the database, so the caller decides when and
        /// with what else it runs.
        /// </summary>
        public string GetSQL_Insert(o_PanJallabexDetail obj1)
        {
            //建立SqlBuilder
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_PanJallabex_Detail");
            sb.AddField("盘点批ID", obj1.盘点批ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("批号", obj1.批号);
            sb.AddField("库存数量", obj1.库存数量);
            sb.AddField("盘点数量", obj1.盘点数量);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("供应商ID", obj1.供应商ID);
            
            return sb.GetSql_Insert();
        }
        
        public bool Insert(o_PanJallabexDetail obj1, ref int autoID )
        {
            //建立SqlBuilder
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_PanJallabex_Detail");
            sb.AddField("盘点批ID", obj1.盘点批ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("批号", obj1.批号);
            sb.AddField("库存数量", obj1.库存数量);
            sb.AddField("盘点数量", obj1.盘点数量);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("供应商ID", obj1.供应商ID);

            string strSql=sb.GetSql_Insert();
            
            // autoID is passed by reference straight to dbFunction.ExecuteSQL, and whatever that
            // call writes into it is what the caller sees.
            return dbFunction.ExecuteSQL(strSql, ref autoID);
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_PanJallabexDetail obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_PanJallabex_Detail");
            sb.AddField("盘点批ID", obj1.盘点批ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("批号", obj1.批号);
            sb.AddField("库存数量", obj1.库存数量);
            sb.AddField("盘点数量", obj1.盘点数量);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("供应商ID", obj1.供应商ID);
            
            // The key only goes into the WHERE clause, so a row cannot be moved to another 盘点明细ID,
            // and every other listed column is overwritten with obj1's current values.
            sb.SetUpdateWhere("盘点明细ID", obj1.盘点明细ID);
            string strSql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// Produces exactly the UPDATE that Update(obj1) would run, but leaves execution to the
        /// caller.
        /// </summary>
        public string GetSQL_Update(o_PanJallabexDetail obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_PanJallabex_Detail");
            sb.AddField("盘点批ID", obj1.盘点批ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("批号", obj1.批号);
            sb.AddField("库存数量", obj1.库存数量);
            sb.AddField("盘点数量", obj1.盘点数量);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("供应商ID", obj1.供应商ID);

            sb.SetUpdateWhere("盘点明细ID", obj1.盘点明细ID);
            return sb.GetSql_Update();

        }
        /// <summary>
        /// 以fieldList为字段列表进行记录更新，普通update可以用这个方法实现
        /// 例如，只需要把某个表中的某一个字段更新一下，就可以使用这个方法
        /// 需要注意的是，对于字符类型的字段内容在传入之前要自行做好处理。
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList">属性列表，用半角逗号分隔开，例如："书名,ID,购买日期"</param>
        /// <returns></returns>
        public bool Update(o_PanJallabexDetail obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_PanJallabex_Detail");

            // Each name is trimmed before use, so "盘点数量, 差异数量" yields two fields; the first name
            // AddField rejects makes the method return false before any SQL is run.
            string[] sArray = fieldList.Split(',');
            for (int i = 0; i < sArray.Length; i++)
            {  
                if (!sb.AddField(sArray[i].Trim(), CommonX.ReturnPropertyResult(obj1,sArray[i].Trim())))
                    return false;
            }

            sb.SetUpdateWhere("盘点明细ID", obj1.盘点明细ID);
            string strSql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);

        }

        /// <summary>
        /// 根据id删除记录
        /// </summary>
        /// <param name="str_盘点明细ID"></param>
        /// <returns></returns>
        public bool Delete(string  str_盘点明细ID)
        {
            string strSql;
            // The id goes in as a quoted string literal, so "7" becomes '7' and the database
            // compares it against 盘点明细ID.
            strSql = "DELETE tb_PanJallabex_Detail WHERE 盘点明细ID=" + QuoteSqlValue(str_盘点明细ID);
            return dbFunction.ExecuteSQL(strSql);
        }

        public string GetSQL_Delete(string str_盘点明细ID)
        {
            string strSql;
            strSql = "DELETE tb_PanJallabex_Detail WHERE 盘点明细ID=" + QuoteSqlValue(str_盘点明细ID);
            return strSql;
        }
   
        /// <summary>
        /// 返回所有记录
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string strSql;
            // LEFT JOINs keep detail rows that have no matching goods or user, with those columns
            // NULL; 登录名 comes from tb_Users matched on 操作员 = 操作员ID.
            strSql = "SELECT 盘点明细ID,盘点批ID,a.商品ID,商品编码,商品名称,建议零售价,产地,规格,单位名称, 批号,  库存数量,盘点数量,"
                + "差异数量,a.操作员,登录名  FROM dbo.tb_PanJallabex_Detail a LEFT JOIN dbo.tb_Goods b ON a.商品ID = b.商品ID  LEFT JOIN dbo.tb_Users c ON a.操作员=c.操作员ID";
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据id进行查询
        /// </summary>
        /// <param name="str_盘点明细ID"></param>
        /// <returns></returns>
        public DataSet SelectByID(string str_盘点明细ID)
        {
            // Unlike SelectAll, this reads only the detail table, so no goods or user columns come
            // back.
            string strSql="SELECT 盘点明细ID,盘点批ID,商品ID,批号,库存数量,盘点数量,"
                +"差异数量,操作员 FROM "
                +"tb_PanJallabex_Detail WHERE 盘点明细ID= " + QuoteSqlValue(str_盘点明细ID);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据条件进行查询,cond的格式为:　where 字段　= '条件' （也不一定一定要=号，
        /// 可以是任何的查询匹配的格式或条件句）
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            string strSQL = "select * from tb_PanJallabex_Detail "+cond;
            return dbFunction.GetDataSet(strSQL);
        }
        

        /// <summary>
        /// 以根据条件返回记录集
        /// </summary>
        /// <param name="cond">例如：where col1 = '12'</param>
        /// <returns></returns>
        public DataSet GetPiDetailByCond(string cond)
        {
            // Reads the view v_panJallabex_Detail rather than the table; cond must stop before
            // ORDER BY, since the sort is appended after it.
            string strSQL = "select * from v_panJallabex_Detail " + cond + " order by 商品ID DESC";
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// 以根据条件返回记录集
        /// </summary>
        /// <param name="cond">例如：where col1 = '12'</param>
        /// <returns></returns>
        public DataSet Get_商品列表(string cond)
        {
            string strSQL = "select * from v_Goods_List " + cond + " order by 商品ID DESC";
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// 根据条件删除记录
        /// </summary>
        /// <returns></returns>
        public bool DeleteByCond(string cond)
        {
            string strSql;
            // With an empty cond the statement has no WHERE clause and deletes every row in the
            // table.
            strSql = "DELETE FROM tb_PanJallabex_Detail " + cond;
            return dbFunction.ExecuteSQL(strSql);
        }
        

        /// <summary>
        ///根据盘点批ID查询盘点明细
        /// </summary>
        public DataSet GetPiDetailByPanJallabexPiID(int PanJallabexPiID,string PanJallabexType)
        {
            string strSql ;

            // ByJallabex and compare build the same query; ByPi additionally joins tb_PiInventory
            // on 盘点批ID = PiceID and keeps only will=0.
            if (PanJallabexType == "ByJallabex")
            {
                // Because the 商品分类 test sits in WHERE, a detail row with no matching tb_Goods row
                // has a NULL category, fails the <> test and is dropped, so this behaves like an
                // inner join.
                strSql = "SELECT a.盘点明细ID,a.盘点批ID,a.商品ID,b.商品编码,b.商品名称,a.批号, " +
                                                   "a.库存数量,a.盘点数量,a.差异数量,b.建议零售价,b.参考进价 " +
                                                   "FROM tb_PanJallabex_Detail a  " +
                                                   "LEFT JOIN dbo.tb_Goods b  ON a.商品ID=b.商品ID   " +
                                                   "WHERE   b.商品分类<>N'deleted' AND a.盘点批ID = " + PanJallabexPiID;
                
            }
            else if (PanJallabexType == "ByPi")
            {
                strSql = "select a.盘点明细ID, a.盘点批ID, a.商品ID,b.商品编码, b.商品名称,a.批号,  " +
                                               "a.库存数量, a.盘点数量 ,a.差异数量,b.建议零售价,b.参考进价 from tb_PanJallabex_Detail a " +
                                               "left join dbo.tb_PiInventory c on a.盘点批ID = c.PiceID  " +
                                               "LEFT JOIN dbo.tb_Goods b ON a.商品ID = b.商品ID  " +
                                               "where  b.商品分类<>N'deleted' and will=0 and  a.盘点批ID = " + PanJallabexPiID;
            }
            else if (PanJallabexType == "compare")
            {
                strSql = "SELECT a.盘点明细ID,a.盘点批ID,a.商品ID,b.商品编码,b.商品名称,a.批号, " +
                                                   "a.库存数量,a.盘点数量,a.差异数量,b.建议零售价,b.参考进价 " +
                                                   "FROM tb_PanJallabex_Detail a  " +
                                                   "LEFT JOIN dbo.tb_Goods b  ON a.商品ID=b.商品ID   " +
                                                   "WHERE   b.商品分类<>N'deleted' AND a.盘点批ID = " + PanJallabexPiID;
            }
            else
            {
                strSql = "";
            }
           
            
            return dbFunction.GetDataSet(strSql);
        }


        /// <summary>
        ///根据盘点批ID查出差异数量和差异金额
        /// </summary>
        public DataSet retrun_差异数量_差异金额(int int_盘点ID)
        {
            // Returns one row per detail row of the batch, each repeating the same two subquery
            // totals; 差异金额 sums 差异数量 times 建议零售价, so rows (-2, 10) and (1, 4) give -20 + 4 = -16.
            string strSql = "SELECT 盘点批id,((select SUM(差异数量)  from tb_pandian_detail  where tb_pandian_detail.盘点批ID=" + int_盘点ID.ToString() + ") )as 差异数量," +
                                            "  (select sum(差异数量*建议零售价) from tb_Goods c INNER JOIN tb_PanJallabex_Detail b on c.商品ID=b.商品ID" +
                                            "  where b.盘点批ID=" + int_盘点ID.ToString() + ")as 差异金额 from tb_PanJallabex_Detail where 盘点批ID=" + int_盘点ID.ToString();
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        ///根据盘点批ID查出差异数量不为0的明细
        /// </summary>
        public DataSet query_差异数量不正确(int PanJallabexPiID)
        {
            // Picks rows whose stored 差异数量 is nonzero, which includes both surplus and shortfall.
            string strSql = "select * from tb_PanJallabex_Detail where 差异数量<>0  and 盘点批ID=" + PanJallabexPiID;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        ///根据盘点明细ID删除盘点明细
        /// </summary>
        public bool  delete_panJallabexDetail(int panJallabexID)
        {
            // The row is removed only if its 盘点批ID is not among tb_PanJallabexApply rows with
            // will=0; otherwise the statement matches nothing.
            string strSql = "delete  from tb_PanJallabex_Detail where 盘点明细ID=" + panJallabexID+" and  盘点批ID not in (select c.PiceID from tb_PanJallabexApply c where c.will=0)";
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 根据条件返回盘点批记录
        /// </summary>
        public DataSet query_PanJallabex_Detail(string cond)
        {
            // ISNULL turns a missing PanJallabexPiID into 0; cond lands after the joins and before
            // ORDER BY, so it may hold only a WHERE clause.
            string strSQL = "SELECT i.盘点批ID,l.鼠标提示,ISNULL(i.PanJallabexPiID,0) AS PanJallabexPiID,i.PiDate,j.供应商名称,Comment,操作员,i.will,close, l.ClosePerson ,l.CloseTime, l.操作员ID,l.登录名,l.状态  "
                + "FROM dbo.tb_PanJallabexApply i  LEFT JOIN  tb_PanJallabex_List l ON	i.PanJallabexPiID=l.PianJallabexID left join dbo.tb_Suppliers j on i.Vendor=j.供应商ID " + cond + " order by PiceID desc";
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        ///更新明细里的盘点数量
        /// </summary>
        public bool update_累加盘点数量(o_PanJallabexDetail panDeianDetail)
        {
            // SQL Server evaluates every SET expression against the row's old values, so 差异数量 must
            // repeat the addition rather than read the new 盘点数量; with old 盘点数量 5, 库存数量 8 and an
            // added 3, the row becomes 8 and 差异数量 (5+3)-8 = 0.
            string strSql = "update tb_PanJallabex_Detail set 盘点数量=盘点数量+" + panDeianDetail.盘点数量 +
                               ",差异数量=(盘点数量+" + panDeianDetail.盘点数量 + ")-库存数量" +
                               ",操作员=" + panDeianDetail.操作员 +
                                 " where 盘点明细ID=" + panDeianDetail.盘点明细ID;
            return dbFunction.ExecuteSQL(strSql);
        }

        private static string QuoteSqlValue(string value)
        {
            // Doubles each single quote and wraps the result, so a'b becomes 'a''b'; a null value
            // becomes the empty literal ''.
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
     }
}
