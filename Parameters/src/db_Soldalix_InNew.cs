/*
 * Reads and writes rows of the Soldalix_InNew table, and of two helper tables, by building SQL
 * text and passing it to dbFunction for execution or querying. Inserts and updates use SqlBuilder
 * with the same fixed list of 28 columns, and updates and single-row deletes target a row by
 * 入库帐ID. The other methods splice their arguments straight into SQL strings, so callers must pass
 * ready-to-use literals or WHERE predicates. Several writes have a GetSQL_ twin that returns the
 * identical statement without running it. Create_正式入库票明细 first checks through biz_Soldalix_InNew
 * that the ticket already has rows here, and only then runs the stored procedure.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// db_入库帐明细 的摘要说明。
	/// </summary>
	public class db_Soldalix_InNew : base_db
	{
        #region 专用函数

        /// <summary>
        /// InPiaoID is inserted unquoted inside the parentheses, so it must already be a valid SQL
        /// literal, for example "15" gives WHERE (InPiaoID = 15); the result table is named
        /// Soldalix_InNew.
        /// </summary>
        public DataSet SelectBy_InPiaoID(string InPiaoID)
        {
            string sql = "SELECT * FROM Soldalix_InNew WHERE (InPiaoID = " + InPiaoID + ")";
            return dbFunction.GetDataSet(sql, "Soldalix_InNew", false);
        }

        /// <summary>
        /// Removes every row belonging to the given ticket, not a single row; a ticket with no rows
        /// still reaches ExecuteSQL, and its result is returned as is.
        /// </summary>
        public bool deleteBy_入库票ID(int 入库票ID)
        {
            string sql = "DELETE FROM Soldalix_InNew WHERE 入库票ID=" + 入库票ID;

            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// Returns false without touching the database when no rows exist for the ticket, so the
        /// stored procedure only runs for tickets that already have rows in this table.
        /// </summary>
        public bool Create_正式入库票明细(string InPiaoID, int 帐供应商ID)
        {
            // The condition string is built from InPiaoID unquoted, so InPiaoID must be numeric
            // text such as "15", which yields 入库票ID=15.
            os_Soldalix_InNew InNew = biz_Soldalix_InNew.Query_osByCond("入库票ID=" + InPiaoID);
            // Both a null result and an empty objs array count as "nothing to process" and stop
            // here.
            if (InNew == null) return false;
            if (InNew.objs.Length < 1) return false;

            string sql = "exec sp_生成正式入库票明细 " + InPiaoID;

            sql = sql.Replace("@制单员ID", 帐供应商ID.ToString());

            // The procedure's success is reported only through ExecuteSQL's boolean; no rows are
            // read back here.
            if (!dbFunction.ExecuteSQL(sql)) return false;
            return true;
        }


        /// <summary>
        /// cond is the bare predicate without the WHERE keyword, for example "入库票ID=15 AND
        /// 序号&gt;3"; it can match and delete many rows at once.
        /// </summary>
        public bool DeleteByCond(string cond)
        {
            string sql = "DELETE FROM " + "Soldalix_InNew";
            sql = sql + " WHERE " + cond;
            return dbFunction.ExecuteSQL(sql);

        }


        /// <summary>
        /// Reads from 重复新品临时表 rather than Soldalix_InNew, sorted by 品名 so rows with the same name
        /// sit next to each other; cond again supplies only the predicate text.
        /// </summary>
        public DataSet Select_重复录入新品(string cond)
        {
            string sql = "SELECT * FROM 重复新品临时表" + " WHERE " + cond + " ORDER BY 重复新品临时表.品名";
            return dbFunction.GetDataSet(sql);

        }

        /// <summary>
        /// The passed number is compared against the 帐ID column of 停用商品临时表, so the value must match
        /// what that table stores in 帐ID.
        /// </summary>
        public DataSet Select_停用商品(int 入库票ID)
        {
            string sql = "SELECT * FROM 停用商品临时表" + " WHERE ";
            sql = sql + "帐ID=" + 入库票ID.ToString();
            return dbFunction.GetDataSet(sql);

        }

        #endregion 专用函数


        #region 构造和析构函数
        public db_Soldalix_InNew()
		{
		}

        #endregion 构造和析构函数

		#region Insert
		
		/// <summary>
		/// Sets 28 columns in a fixed order but never 入库帐ID, which this class uses as the row key
		/// for updates and deletes; the key's value is not known to the caller after this overload.
		/// </summary>
		public bool Insert(o_Soldalix_InNew obj1)
		{
			SqlBuilder   objSqlBuilder	=new SqlBuilder();
			objSqlBuilder.SetTableName("Soldalix_InNew");
			
			objSqlBuilder.AddField("入库票ID",		obj1.入库票ID	);
			objSqlBuilder.AddField("商品ID",		obj1.商品ID	);
			objSqlBuilder.AddField("序号",		obj1.序号	);
			objSqlBuilder.AddField("时间",		obj1.时间	);
			objSqlBuilder.AddField("数量",		obj1.数量	);
			objSqlBuilder.AddField("副数量",		obj1.副数量	);
			objSqlBuilder.AddField("进价",		obj1.进价	);
			objSqlBuilder.AddField("金额",		obj1.金额	);
			objSqlBuilder.AddField("品名",		obj1.品名	);
			objSqlBuilder.AddField("规格",		obj1.规格	);
			objSqlBuilder.AddField("单位",		obj1.单位	);
			objSqlBuilder.AddField("副单位",		obj1.副单位	);
			objSqlBuilder.AddField("零售价",		obj1.零售价	);
			objSqlBuilder.AddField("分类编号",		obj1.分类编号	);
			objSqlBuilder.AddField("条码",		obj1.条码	);
			objSqlBuilder.AddField("批号",		obj1.批号	);
			objSqlBuilder.AddField("备注",		obj1.备注	);
			objSqlBuilder.AddField("品牌",		obj1.品牌	);
			objSqlBuilder.AddField("序列号",		obj1.序列号	);
			objSqlBuilder.AddField("帐备注",		obj1.帐备注	);
			objSqlBuilder.AddField("有效期",		obj1.有效期	);
			objSqlBuilder.AddField("商家编码",		obj1.商家编码	);
			objSqlBuilder.AddField("预警下限",		obj1.预警下限	);
			objSqlBuilder.AddField("默认进价",		obj1.默认进价	);
			objSqlBuilder.AddField("参考售价1",		obj1.参考售价1	);
			objSqlBuilder.AddField("参考售价2",		obj1.参考售价2	);
			objSqlBuilder.AddField("参考售价3",		obj1.参考售价3	);
			objSqlBuilder.AddField("最低限价",		obj1.最低限价	);

			// The statement text comes entirely from SqlBuilder, so quoting and formatting of each
			// value are left to it.
			string sql = objSqlBuilder.GetSql_Insert();
			
			return dbFunction.ExecuteSQL(sql);	
		}
		/// <summary>
		/// Builds exactly the same INSERT as Insert but returns the text instead of running it, so
		/// the caller decides when and alongside what it executes; the field list must stay in step
		/// with the two Insert overloads.
		/// </summary>
		public string GetSQL_Insert(o_Soldalix_InNew obj1)
		{
			SqlBuilder   objSqlBuilder	=new SqlBuilder();
			objSqlBuilder.SetTableName("Soldalix_InNew");
			
			objSqlBuilder.AddField("入库票ID",		obj1.入库票ID	);
			objSqlBuilder.AddField("商品ID",		obj1.商品ID	);
			objSqlBuilder.AddField("序号",		obj1.序号	);
			objSqlBuilder.AddField("时间",		obj1.时间	);
			objSqlBuilder.AddField("数量",		obj1.数量	);
			objSqlBuilder.AddField("副数量",		obj1.副数量	);
			objSqlBuilder.AddField("进价",		obj1.进价	);
			objSqlBuilder.AddField("金额",		obj1.金额	);
			objSqlBuilder.AddField("品名",		obj1.品名	);
			objSqlBuilder.AddField("规格",		obj1.规格	);
			objSqlBuilder.AddField("单位",		obj1.单位	);
			objSqlBuilder.AddField("副单位",		obj1.副单位	);
			objSqlBuilder.AddField("零售价",		obj1.零售价	);
			objSqlBuilder.AddField("分类编号",		obj1.分类编号	);
			objSqlBuilder.AddField("条码",		obj1.条码	);
			objSqlBuilder.AddField("批号",		obj1.批号	);
			objSqlBuilder.AddField("备注",		obj1.备注	);
			objSqlBuilder.AddField("品牌",		obj1.品牌	);
			objSqlBuilder.AddField("序列号",		obj1.序列号	);
			objSqlBuilder.AddField("帐备注",		obj1.帐备注	);
			objSqlBuilder.AddField("有效期",		obj1.有效期	);
			objSqlBuilder.AddField("商家编码",		obj1.商家编码	);
			objSqlBuilder.AddField("预警下限",		obj1.预警下限	);
			objSqlBuilder.AddField("默认进价",		obj1.默认进价	);
			objSqlBuilder.AddField("参考售价1",		obj1.参考售价1	);
			objSqlBuilder.AddField("参考售价2",		obj1.参考售价2	);
			objSqlBuilder.AddField("参考售价3",		obj1.参考售价3	);
			objSqlBuilder.AddField("最低限价",		obj1.最低限价	);

			string sql = objSqlBuilder.GetSql_Insert();
			
			return sql;	
		}

		/// <summary>
		/// 数据库表插入数据的方法，并返回数据库产生的自增列。在需要使用到数据库的自增列情况下使
		/// </summary>
		/// <param name="autoID">新记录相应字段产生的自增列</param>
		public bool Insert(o_Soldalix_InNew obj1,ref int autoID)
		{
			// Same 28-column INSERT as the other insert builders; any column added or removed must
			// be changed in all three to keep them identical.
			SqlBuilder   objSqlBuilder	=new SqlBuilder();
			objSqlBuilder.SetTableName("Soldalix_InNew");
			
			objSqlBuilder.AddField("入库票ID",		obj1.入库票ID	);
			objSqlBuilder.AddField("商品ID",		obj1.商品ID	);
			objSqlBuilder.AddField("序号",		obj1.序号	);
			objSqlBuilder.AddField("时间",		obj1.时间	);
			objSqlBuilder.AddField("数量",		obj1.数量	);
			objSqlBuilder.AddField("副数量",		obj1.副数量	);
			objSqlBuilder.AddField("进价",		obj1.进价	);
			objSqlBuilder.AddField("金额",		obj1.金额	);
			objSqlBuilder.AddField("品名",		obj1.品名	);
			objSqlBuilder.AddField("规格",		obj1.规格	);
			objSqlBuilder.AddField("单位",		obj1.单位	);
			objSqlBuilder.AddField("副单位",		obj1.副单位	);
			objSqlBuilder.AddField("零售价",		obj1.零售价	);
			objSqlBuilder.AddField("分类编号",		obj1.分类编号	);
			objSqlBuilder.AddField("条码",		obj1.条码	);
			objSqlBuilder.AddField("批号",		obj1.批号	);
			objSqlBuilder.AddField("备注",		obj1.备注	);
			objSqlBuilder.AddField("品牌",		obj1.品牌	);
			objSqlBuilder.AddField("序列号",		obj1.序列号	);
			objSqlBuilder.AddField("帐备注",		obj1.帐备注	);
			objSqlBuilder.AddField("有效期",		obj1.有效期	);
			objSqlBuilder.AddField("商家编码",		obj1.商家编码	);
			objSqlBuilder.AddField("预警下限",		obj1.预警下限	);
			objSqlBuilder.AddField("默认进价",		obj1.默认进价	);
			objSqlBuilder.AddField("参考售价1",		obj1.参考售价1	);
			objSqlBuilder.AddField("参考售价2",		obj1.参考售价2	);
			objSqlBuilder.AddField("参考售价3",		obj1.参考售价3	);
			objSqlBuilder.AddField("最低限价",		obj1.最低限价	);

			string sql = objSqlBuilder.GetSql_Insert();

			// The ref overload of ExecuteSQL fills autoID, which is how the caller learns the new
			// row's key.
			return dbFunction.ExecuteSQL(sql, ref autoID);
		}
		#endregion


		#region Update

		/// <summary>
		/// Overwrites all 28 columns of one row from obj1, so any field the caller left unset is
		/// written as whatever obj1 currently holds; use the fieldList overload to change only some
		/// columns.
		/// </summary>
		public bool Update(o_Soldalix_InNew obj1)
		{
			SqlBuilder   objSqlBuilder	=new SqlBuilder();
			objSqlBuilder.SetTableName("Soldalix_InNew");

			objSqlBuilder.AddField("入库票ID",		obj1.入库票ID	);
			objSqlBuilder.AddField("商品ID",		obj1.商品ID	);
			objSqlBuilder.AddField("序号",		obj1.序号	);
			objSqlBuilder.AddField("时间",		obj1.时间	);
			objSqlBuilder.AddField("数量",		obj1.数量	);
			objSqlBuilder.AddField("副数量",		obj1.副数量	);
			objSqlBuilder.AddField("进价",		obj1.进价	);
			objSqlBuilder.AddField("金额",		obj1.金额	);
			objSqlBuilder.AddField("品名",		obj1.品名	);
			objSqlBuilder.AddField("规格",		obj1.规格	);
			objSqlBuilder.AddField("单位",		obj1.单位	);
			objSqlBuilder.AddField("副单位",		obj1.副单位	);
			objSqlBuilder.AddField("零售价",		obj1.零售价	);
			objSqlBuilder.AddField("分类编号",		obj1.分类编号	);
			objSqlBuilder.AddField("条码",		obj1.条码	);
			objSqlBuilder.AddField("批号",		obj1.批号	);
			objSqlBuilder.AddField("备注",		obj1.备注	);
			objSqlBuilder.AddField("品牌",		obj1.品牌	);
			objSqlBuilder.AddField("序列号",		obj1.序列号	);
			objSqlBuilder.AddField("帐备注",		obj1.帐备注	);
			objSqlBuilder.AddField("有效期",		obj1.有效期	);
			objSqlBuilder.AddField("商家编码",		obj1.商家编码	);
			objSqlBuilder.AddField("预警下限",		obj1.预警下限	);
			objSqlBuilder.AddField("默认进价",		obj1.默认进价	);
			objSqlBuilder.AddField("参考售价1",		obj1.参考售价1	);
			objSqlBuilder.AddField("参考售价2",		obj1.参考售价2	);
			objSqlBuilder.AddField("参考售价3",		obj1.参考售价3	);
			objSqlBuilder.AddField("最低限价",		obj1.最低限价	);

			// The WHERE clause is 入库帐ID equal to obj1's value, and 入库帐ID itself is never in the
			// SET list, so the key is never changed by an update.
			objSqlBuilder.SetUpdateWhere("入库帐ID", 		obj1.入库帐ID	);
			string sql = objSqlBuilder.GetSql_Update();
			
			return dbFunction.ExecuteSQL(sql);	
		}

		/// <summary>
		/// Returns the same full-row UPDATE text that Update runs, for callers that execute
		/// statements themselves.
		/// </summary>
		public string GetSQL_Update(o_Soldalix_InNew obj1)
		{
			SqlBuilder   objSqlBuilder	=new SqlBuilder();
			objSqlBuilder.SetTableName("Soldalix_InNew");

			objSqlBuilder.AddField("入库票ID",		obj1.入库票ID	);
			objSqlBuilder.AddField("商品ID",		obj1.商品ID	);
			objSqlBuilder.AddField("序号",		obj1.序号	);
			objSqlBuilder.AddField("时间",		obj1.时间	);
			objSqlBuilder.AddField("数量",		obj1.数量	);
			objSqlBuilder.AddField("副数量",		obj1.副数量	);
			objSqlBuilder.AddField("进价",		obj1.进价	);
			objSqlBuilder.AddField("金额",		obj1.金额	);
			objSqlBuilder.AddField("品名",		obj1.品名	);
			objSqlBuilder.AddField("规格",		obj1.规格	);
			objSqlBuilder.AddField("单位",		obj1.单位	);
			objSqlBuilder.AddField("副单位",		obj1.副单位	);
			objSqlBuilder.AddField("零售价",		obj1.零售价	);
			objSqlBuilder.AddField("分类编号",		obj1.分类编号	);
			objSqlBuilder.AddField("条码",		obj1.条码	);
			objSqlBuilder.AddField("批号",		obj1.批号	);
			objSqlBuilder.AddField("备注",		obj1.备注	);
			objSqlBuilder.AddField("品牌",		obj1.品牌	);
			objSqlBuilder.AddField("序列号",		obj1.序列号	);
			objSqlBuilder.AddField("帐备注",		obj1.帐备注	);
			objSqlBuilder.AddField("有效期",		obj1.有效期	);
			objSqlBuilder.AddField("商家编码",		obj1.商家编码	);
			objSqlBuilder.AddField("预警下限",		obj1.预警下限	);
			objSqlBuilder.AddField("默认进价",		obj1.默认进价	);
			objSqlBuilder.AddField("参考售价1",		obj1.参考售价1	);
			objSqlBuilder.AddField("参考售价2",		obj1.参考售价2	);
			objSqlBuilder.AddField("参考售价3",		obj1.参考售价3	);
			objSqlBuilder.AddField("最低限价",		obj1.最低限价	);

			objSqlBuilder.SetUpdateWhere("入库帐ID", 		obj1.入库帐ID	);
			string sql = objSqlBuilder.GetSql_Update();
			
			return sql;	
		}

		/// <summary>
		/// fieldList is a comma-separated list of names that must be both obj1 property names and
		/// column names, since each value is read from the property of that name.
		/// </summary>
		public bool Update(o_Soldalix_InNew obj1, string fieldList)
		{
			SqlBuilder   objSqlBuilder	=new SqlBuilder();
			objSqlBuilder.SetTableName("Soldalix_InNew");

			// Splitting "数量, 金额" gives "数量" and " 金额"; the Trim calls below turn them into 数量 and
			// 金额, so spaces after commas are allowed.
			string[] arrFlds = fieldList.Split(new char[]{','});
			int i = 0;
			for (; i < arrFlds.Length; ++i)
			{
				if (objSqlBuilder.AddField(arrFlds[i].Trim(), 
					Frame.CommonX.ReturnPropertyResult(obj1, arrFlds[i].Trim())))
					continue;

				// The first name AddField refuses ends the method with false before any SQL is
				// built or run, so a bad list changes nothing in the database.
				return false;
			}

			// As in the full Update, the row is chosen by obj1.入库帐ID, whether or not that name
			// appears in fieldList.
			objSqlBuilder.SetUpdateWhere("入库帐ID", 		obj1.入库帐ID	);
			
			string sql = objSqlBuilder.GetSql_Update();

			return dbFunction.ExecuteSQL(sql);	
		}

		#endregion


		#region Delete


		/// <summary>
		/// The key text is appended unquoted, so it must be a numeric literal such as "42"; at most
		/// the rows whose 入库帐ID equals it are removed.
		/// </summary>
		public bool Delete(string str_入库帐ID)
		{
			string sql = "DELETE FROM Soldalix_InNew";
			sql = sql + 	" WHERE 入库帐ID=" + str_入库帐ID;
			return dbFunction.ExecuteSQL(sql);
		}
		/// <summary>
		/// Produces the same DELETE text as Delete without executing it.
		/// </summary>
		public string GetSQL_Delete(string str_入库帐ID)
		{
			string sql = "DELETE FROM Soldalix_InNew";
			sql = sql + 	" WHERE 入库帐ID=" + str_入库帐ID;
			return sql;
		}

		#endregion

		#region Select
		public DataSet SelectAll()
		{
			string sql	= "SELECT * FROM Soldalix_InNew";
			// Descending key order puts the rows with the highest 入库帐ID first.
			sql			= sql + " ORDER BY 入库帐ID DESC";

			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// Like Delete, str_入库帐ID is spliced in unquoted and must be a numeric literal.
		/// </summary>
		public DataSet SelectByID(string str_入库帐ID)
		{
			string sql	= "SELECT * FROM Soldalix_InNew";
			sql			= sql + " WHERE 入库帐ID=" + str_入库帐ID;

			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// cond is the predicate only, with no WHERE keyword, for example "入库票ID=15"; no ORDER BY
		/// is added, so row order is not fixed here.
		/// </summary>
		public DataSet SelectByCond(string cond)
		{
			string sql	= "SELECT * FROM Soldalix_InNew";
			sql			= sql + " WHERE " + cond;

			return dbFunction.GetDataSet(sql);
		}
		#endregion Select
	}
}
