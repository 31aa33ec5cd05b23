/*
 * Builds SQL text for tb_HistoryPrice, which holds prices paid per commodity and customer, and
 * passes each statement to dbFunction. Queries return a DataSet and writes return a bool. Rows are
 * identified by the pair 商品ID and 顾客ID, which Update, Delete and SelectByID all filter on. Insert
 * and Update assemble their SQL through SqlBuilder, while Delete and SelectByID quote their keys
 * with ToSqlText. Both Cond methods splice caller text into the SQL, each expecting a different
 * shape.
 */
using System;
using System.Data;

using Frame.Database;


namespace Parameters
{
    public class db_HistoryPrice : base_db
    {
        public DataSet SelectPriceByCond(string cond)
        {
            // Style 101 in Convert renders 购买时间 as mm/dd/yyyy text. The inner joins drop any price
            // row that lacks a matching commodity, customer or seller.
            string SQL = "  SELECT  tb_HistoryPrice.商品ID,tb_HistoryPrice.购买价格,Convert(varchar,tb_HistoryPrice.购买时间,101) 购买时间 "+ 
                         " , tb_Commodity.中文名称,tb_Customer.公司名称 " +
                         " , tb_Seller.公司名称 AS 供应商 , tb_HistoryPrice.顾客ID  " +
                         "  FROM tb_HistoryPrice  " +
                         "         INNER JOIN tb_Commodity ON tb_HistoryPrice.商品ID = tb_Commodity.商品ID  " +
                         "       INNER JOIN tb_Customer ON tb_HistoryPrice.顾客ID = tb_Customer.顾客ID  " +
                         "       INNER JOIN " +
                         "           tb_Seller ON tb_Commodity.供应商ID = tb_Seller.供应商ID WHERE 1=1 ";
            // The trailing WHERE 1=1 is replaced as a whole, so cond must carry its own WHERE
            // keyword, for example " WHERE tb_HistoryPrice.顾客ID = 5". An empty cond removes the
            // filter and returns every joined row.
            SQL = SQL.Replace("WHERE 1=1", cond);
            return dbFunction.GetDataSet(SQL);
        }

        public bool Insert(o_HistoryPrice obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_HistoryPrice");

            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("购买价格", obj1.购买价格);
            sb.AddField("购买时间", obj1.购买时间);

            string sSql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sSql);
        }

        public bool Update(o_HistoryPrice obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_HistoryPrice");

            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("购买价格", obj1.购买价格);
            sb.AddField("购买时间", obj1.购买时间);
            // The key columns are also added as fields, so the update rewrites them with the same
            // values it matches on.
            sb.SetUpdateWhere("商品ID", obj1.商品ID);
            sb.SetUpdateWhere("顾客ID", obj1.顾客ID);
            string sSql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(sSql);
        }

        /// <summary>
        /// Both keys are quoted as text literals, so the delete targets the single 商品ID and 顾客ID
        /// pair.
        /// </summary>
        public bool Delete(string str_商品ID, string str_顾客ID)
        {
            string SQL = "";

            SQL = " Delete ";
            SQL = SQL + "  From  tb_HistoryPrice  ";
            string[] sqls = new string[5];
            sqls[0] = SQL;
            sqls[1] = " where  商品ID =";
            sqls[2] = ToSqlText(str_商品ID);
            sqls[3] = " and  顾客ID =";
            sqls[4] = ToSqlText(str_顾客ID);
            SQL = string.Concat(sqls);

            return dbFunction.ExecuteSQL(SQL);
        }


        /// <summary>
        /// Only the 商品ID column is returned, so a product appears once for each customer row that
        /// holds it.
        /// </summary>
        public DataSet SelectAll()
        {
            string SQL = "";
			
            SQL = SQL + " SELECT [商品ID]  as 商品ID ";
            SQL = SQL + " from  tb_HistoryPrice ";

            return dbFunction.GetDataSet(SQL);
        }


        public DataSet SelectByID(string str_商品ID, string str_顾客ID)
        {
            string SQL = "";
            SQL = "  SELECT [商品ID]   " +
                "   ,[顾客ID]         " +
                "   ,[购买时间]        " +
                "   ,[购买价格]        " +
                "                     " +
                "   FROM [ralsanor].[tb_HistoryPrice] ";
            string[] sqls = new string[5];
            sqls[0] = SQL;
            sqls[1] = " where  商品ID =";
            sqls[2] = ToSqlText(str_商品ID);
            sqls[3] = " and  顾客ID =";
            sqls[4] = ToSqlText(str_顾客ID);
            SQL = string.Concat(sqls);
            return dbFunction.GetDataSet(SQL);
        }
		

        /// <summary>
        /// Unlike SelectPriceByCond, cond here is appended after Where, so it must be a bare
        /// condition such as "顾客ID = 5".
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string SQL = "Select * From  tb_HistoryPrice  Where " + cond;

            return dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// Wraps the value in single quotes and doubles any quote inside it, so ab'c becomes
        /// 'ab''c'. A null value becomes the empty literal ''.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
    }
}
