/*
 * Reads and writes the rows of the stock-transfer ledger table, whose name the constructor looks
 * up under the key 帐调单. Each method builds a SQL string and passes it to dbFunction, which either
 * executes it and returns a bool or returns a DataSet. Inserts and updates assemble their columns
 * through SqlBuilder from an o_Soldalix_To object. Lookups and deletes that take a text ID pass it
 * through SqlId before concatenating it into the WHERE clause. Rows are keyed by 调库帐ID and grouped
 * by the ticket ID 调库票ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame.Database;
using Frame.Map;

namespace Parameters
{
    /// <summary>
    /// 数据库表[调库帐] CRUD
    /// </summary>
    public partial class db_Soldalix_To : Frame.Database.base_db
    {
        public db_Soldalix_To()
        {
            string strTable    = base_map.gDBTableList["帐调单"];
            string strTableMap = "doc.TableMap.帐调单";
            
                        // Pairs the resolved table name with the map path, so the base class knows
                        // which table and layout this accessor uses.
                        dbTable = new base_table(strTable, strTableMap);
        }

        /// <summary>
        /// Turns a text ID into a numeric literal by parsing it as a long, for example "42" becomes
        /// 42 and "007" becomes 7; any input that does not parse, including null or empty, becomes
        /// NULL. A comparison against NULL matches no rows, so lookups and deletes with such input
        /// affect nothing.
        /// </summary>
        private static string SqlId(string value)
        {
            long id;
            return long.TryParse(value, out id) ? id.ToString() : "NULL";
        }

        #region Insert
        public bool Insert(o_Soldalix_To obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName(DBTABLE_Soldalix_To);

            sb.AddField("调库票ID" ,      obj1.调库票ID);
            sb.AddField("商品ID" , obj1.商品ID );
            sb.AddField("序号"  , obj1.序号);
            sb.AddField("时间"    , obj1.时间);
            sb.AddField("数量" , obj1.数量);
            sb.AddField("批号" , obj1.批号);
            sb.AddField("进价" , obj1.进价);
            sb.AddField("金额" , obj1.金额);
            sb.AddField("副数量" , obj1.副数量);
            sb.AddField("序列号" , obj1.序列号);
            sb.AddField("帐供应商ID"      , obj1.帐供应商ID  );
            string strSQL = sb.GetSql_Insert();

            return dbFunction.ExecuteSQL(strSQL);
        }

        /// <summary>
        /// Builds the same eleven-column insert as the overload above, but passes autoID by
        /// reference so ExecuteSQL can write a value back to the caller.
        /// </summary>
        public bool Insert(o_Soldalix_To obj1, ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName(DBTABLE_Soldalix_To);

            sb.AddField("调库票ID" ,      obj1.调库票ID);
            sb.AddField("商品ID" , obj1.商品ID );
            sb.AddField("序号"  , obj1.序号);
            sb.AddField("时间"    , obj1.时间);
            sb.AddField("数量" , obj1.数量);
            sb.AddField("批号" , obj1.批号);
            sb.AddField("进价" , obj1.进价);
            sb.AddField("金额" , obj1.金额);
            sb.AddField("副数量" , obj1.副数量);
            sb.AddField("序列号" , obj1.序列号);
            sb.AddField("帐供应商ID"      , obj1.帐供应商ID  );
            string strSQL = sb.GetSql_Insert();

            return dbFunction.ExecuteSQL(strSQL,ref autoID);
        }
        #endregion

        #region Update
        /// <summary>
        /// Writes all eleven columns and matches the row on 调库帐ID, so the key itself is never
        /// changed by this call.
        /// </summary>
        public bool Update(o_Soldalix_To obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName(DBTABLE_Soldalix_To);

            sb.AddField("调库票ID" ,      obj1.调库票ID);
            sb.AddField("商品ID" , obj1.商品ID );
            sb.AddField("序号"  , obj1.序号);
            sb.AddField("时间"    , obj1.时间);
            sb.AddField("数量" , obj1.数量);
            sb.AddField("批号" , obj1.批号);
            sb.AddField("进价" , obj1.进价);
            sb.AddField("金额" , obj1.金额);
            sb.AddField("副数量" , obj1.副数量);
            sb.AddField("序列号" , obj1.序列号);
            sb.AddField("帐供应商ID"      , obj1.帐供应商ID  );

            sb.SetUpdateWhere("调库帐ID",obj1.调库帐ID);
            string strSQL = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(strSQL);
        }

        /// <summary>
        /// fieldList is comma-separated and each trimmed name serves as both column and property
        /// name, for example "数量, 金额" updates those two columns. If AddField rejects any name, the
        /// method returns false before any SQL runs.
        /// </summary>
        public bool Update(o_Soldalix_To obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName(DBTABLE_Soldalix_To);
            string[] parameter = fieldList.Split(',');
            for (int i = 0; i < parameter.Length; i++)
            {
                if(!sb.AddField(parameter[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, parameter[i].Trim())))
                    return false;    
            }
            sb.SetUpdateWhere("调库帐ID", obj1.调库帐ID);
            string strSQL = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(strSQL);
        }
        #endregion

        #region Delete
        // Delete
        public bool Delete(string str_调库帐ID)
        {
            string strSQL = "";

            strSQL = "delete from " + DBTABLE_Soldalix_To + " where ";

            // Removes at most the rows with this 调库帐ID; non-numeric input becomes NULL and deletes
            // nothing.
            strSQL = strSQL + DBCOLUMNNAME_调库帐ID  + "=" + SqlId(str_调库帐ID);
            
            return dbFunction.ExecuteSQL(strSQL);
        }
        #endregion

        #region SELECT
        // SELECT

        public DataSet SelectAll()
        {
            string strSQL = "";

            strSQL = "select a.*,b.商品代号,b.商品名称,b.规格,c.名称 as 单位 from ";

            strSQL = strSQL + DBTABLE_Soldalix_To + " a";
            // Left joins keep every ledger row even when no product or unit matches, leaving the
            // product and unit columns null.
            strSQL = strSQL + "  left JOIN 商品 b ON a.商品ID  = b.商品ID  LEFT JOIN 单位 c ON b.单位ID  = c.单位ID ";
            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet SelectByID(string str_调库帐ID)
        {
            string strSQL = "";

            strSQL = "select * from " + DBTABLE_Soldalix_To + " where ";
            
            strSQL = strSQL + DBCOLUMNNAME_调库帐ID  + "=" + SqlId(str_调库帐ID);
            
            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet SelectByCond(string cond)
        {
            string strSQL = "select a.*,b.商品代号,b.商品名称,b.规格,c.名称 as 单位,d.名称 as 供应商名称 from " + DBTABLE_Soldalix_To + " a";
            strSQL = strSQL + " left join 商品 b on a.商品ID = b.商品ID left join 单位 c on b.单位ID = c.单位ID left join 供应商 d on a.帐供应商ID = d.供应商ID";
            // cond is appended right after the last join with no separator, so it must begin with
            // a space and its own keyword, such as " where ...".
            strSQL = strSQL + cond;
            
            return dbFunction.GetDataSet(strSQL);
        }
        /// <summary>
        /// 通过订单ID查询
        /// 根据票据ID查询出帐信息（零售采购用）
        /// </summary>
        public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            string strSQL = "";

                  // The inner join to 商品 drops ledger rows whose 商品ID has no product, while unit
                  // and supplier stay optional through left joins.
                  strSQL = @"select a.调库帐ID,a.调库票ID,a.商品ID,a.序号,a.时间,a.数量,a.批号,a.进价,a.金额,a.副数量,a.序列号,
       a.帐供应商ID,b.商品代号,b.商品名称,b.规格,b.配方号,b.存储条件,c.名称 as 单位,d.名称 as 供应商名称
       from 帐调单 a inner join 商品 b on a.商品ID = b.商品ID left join 单位 c on b.单位ID = c.单位ID
       left join 供应商 d on a.帐供应商ID = d.供应商ID ";

            strSQL = strSQL + " where 调库票ID = " + SqlId(InPiaoID)  ;
            // Ordering by 调库帐ID returns the rows of one ticket in their insertion-key order.
            strSQL = strSQL + " order by 调库帐ID";
            return dbFunction.GetDataSet(strSQL);
        }
        /// <summary>
        /// Unlike SelectSoldalixInfoByPiaoID, this query left joins 商品, so rows for a ticket are
        /// kept even without a matching product.
        /// </summary>
        public DataSet SelectBy_ToPiaoID(string ToPiaoID)
        {
            string strSQL = "select z.*,b.商品代号,b.商品名称,b.规格,c.名称 as 单位,d.名称 as 供应商名称 from " + DBTABLE_Soldalix_To + " z";
            strSQL = strSQL + @" left join 商品 b on z.商品ID = b.商品ID  left join 单位 c on b.单位ID = c.单位ID
       left join 供应商 d on z.帐供应商ID = d.供应商ID ";
            strSQL = strSQL + " where z.调库票ID=" + SqlId(ToPiaoID);
            strSQL = strSQL + " order by z.调库帐ID";
            return dbFunction.GetDataSet(strSQL,"frm_vipstore_soldalix",false);
        }

        /// <summary>
        /// Deletes every ledger row belonging to one ticket rather than a single row; non-numeric
        /// input becomes NULL and deletes nothing.
        /// </summary>
        public bool DeleteByPiao(string str_调库票ID)
        {
            string strSQL = "";

            strSQL = "delete from " + DBTABLE_Soldalix_To + " where ";

            strSQL = strSQL + DBCOLUMNNAME_调库票ID  + "=" + SqlId(str_调库票ID);

            return dbFunction.ExecuteSQL(strSQL);
        }
        #endregion
    }
}
