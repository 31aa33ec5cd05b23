/*
 * Reads and writes price-change records in the 数据表调价记录 table, turning record objects into SQL text
 * and running it through dbFunction. Insert and Update build their statements with SqlBuilder from
 * the nine stored columns, and Update targets the row by 调价记录ID. Delete and SelectByID build their
 * SQL by hand from a parsed numeric ID. The query methods append the caller's condition text
 * straight onto fixed SQL, so that text must fit into the statement.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
using System.Data.Odbc;

namespace Parameters
{
    /// <summary>
    /// 数据表调价记录(数据表调价记录)
    /// </summary>
    public class db_PriceChange:base_db //下一都基本方法
    {

        public DataSet Select_cond(string cond)
        {
            // cond follows the table name directly, so it may begin with a where clause. Only the
            // distinct dates come back.
            string str = "select distinct 日期 from 数据表调价记录 "+cond;
            return dbFunction.GetDataSet(str);
        }

        public db_PriceChange()
        {}

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Insert(o_PriceChange obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("数据表调价记录");
            sql.AddField("操作员", (obj1.操作员));
            sql.AddField("日期", (obj1.日期));
            sql.AddField("时间", (obj1.时间));
            sql.AddField("当时金额", (obj1.当时金额));
            sql.AddField("当时数量", (obj1.当时数量));
            sql.AddField("调前进价", (obj1.调前进价));
            sql.AddField("调后进价", (obj1.调后进价));
            sql.AddField("商品ID", (obj1.商品ID));
            sql.AddField("备注", (obj1.备注));
            string sSql = sql.GetSql_Insert();
            return dbFunction.ExecuteSQL(sSql);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Insert(o_PriceChange obj1,  ref int autoID)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("数据表调价记录");
            sql.AddField("操作员", (obj1.操作员));
            sql.AddField("日期", (obj1.日期));
            sql.AddField("时间", (obj1.时间));
            sql.AddField("当时金额", (obj1.当时金额));
            sql.AddField("当时数量", (obj1.当时数量));
            sql.AddField("调前进价", (obj1.调前进价));
            sql.AddField("调后进价", (obj1.调后进价));
            sql.AddField("商品ID", (obj1.商品ID));
            sql.AddField("备注", (obj1.备注));
            string sSql = sql.GetSql_Insert();
            // autoID is passed by reference to the ExecuteSQL overload, so the caller sees any
            // value that call writes back.
            return dbFunction.ExecuteSQL(sSql, ref autoID);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(o_PriceChange obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("数据表调价记录");
            sql.AddField("操作员", (obj1.操作员));
            sql.AddField("日期", (obj1.日期));
            sql.AddField("时间", (obj1.时间));
            sql.AddField("当时金额", (obj1.当时金额));
            sql.AddField("当时数量", (obj1.当时数量));
            sql.AddField("调前进价", (obj1.调前进价));
            sql.AddField("调后进价", (obj1.调后进价));
            sql.AddField("商品ID", (obj1.商品ID));
            sql.AddField("备注", (obj1.备注));
            // Every column except the key is written, so fields left unset on obj1 overwrite the
            // stored values.
            sql.SetUpdateWhere("调价记录ID", (obj1.调价记录ID));
            string sSql = sql.GetSql_Update();
            return dbFunction.ExecuteSQL(sSql);
        }//End Update


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(o_PriceChange obj1, string fieldList)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("数据表调价记录");

            // Each comma-separated name is trimmed and matched to an obj1 property of that name.
            // For example, "备注, 日期" updates only those two columns.
            string[] sp = fieldList.Split(',');
            for (int i = 0; i < sp.Length; i++)
            {
                if (!sql.AddField(sp[i].Trim(), CommonX.ReturnPropertyResult(obj1, sp[i].Trim())))
                {
                    // When a field is rejected, the method returns false before any SQL is built
                    // or run.
                    return false;
                }
            }
            sql.SetUpdateWhere("调价记录ID", (obj1.调价记录ID));
            string sSql = sql.GetSql_Update();
            return dbFunction.ExecuteSQL(sSql);
        }//End Update  



        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string str_调价记录ID)
        {
            //必须用where 来定位数据
            string sSql = "";
            sSql += "delete 数据表调价记录";
            int id;
            // If parsing fails, id stays 0, so the statement targets ID 0 instead of throwing.
            int.TryParse(str_调价记录ID, out id);
            sSql += " where (调价记录ID=" + id + ")";

            return dbFunction.ExecuteSQL(sSql);
        }//End Delete

        /// <summary>
        /// 得到所有数据
        /// </summary>
        public DataSet SelectAll()
        {
            // The inner join on 商品ID drops records whose product has no row in 数据表商品库, and adds
            // each product's 商品名称.
            string cmdText = "select 调价记录.*,商品库.商品名称 from 数据表调价记录 as 调价记录,数据表商品库 as  商品库 where 调价记录.商品ID=商品库.商品ID";

            return dbFunction.GetDataSet(cmdText);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet SelectByID(string str_调价记录ID)
        {
            string  sSql = "select * from 数据表调价记录";
            int id;
            // As in Delete, unparsable input gives id 0.
            int.TryParse(str_调价记录ID, out id);
            sSql = sSql + " where (调价记录ID=" + id + ")";
            return dbFunction.GetDataSet(sSql);
        }

        public DataSet SelectByCond(string cond)
        {
            // A where clause already exists, so cond must start with a space and "and", as in "
            // and 调价记录.日期='…'". select * returns the columns of both tables.
            string sSql = "select * from 数据表调价记录 as 调价记录,数据表商品库 as  商品库 where 调价记录.商品ID=商品库.商品ID"+ cond;
            return dbFunction.GetDataSet(sSql);
        }
       


        #endregion  BasicMethod
    }
}
