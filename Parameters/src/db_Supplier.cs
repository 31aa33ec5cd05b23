/*
 * Reads and writes rows of the 供应商 (supplier) table by building SQL text and handing it to the
 * inherited dbFunction helper, which runs it and returns a DataSet or a success flag. Queries fall
 * into two kinds: fixed statements (SelectAll, SelectByID) and statements that append a
 * caller-supplied condition fragment, which must be valid SQL continuing a WHERE clause. Inserts
 * and updates go through SqlBuilder with the same 21-column field list, repeated in each method,
 * so a column added to one method has to be added to every copy. Methods that take a supplier ID
 * as a string parse it to int first, and fail with false or null before any SQL runs.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame.Database;
namespace Parameters
{
	public class db_Supplier : base_db
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool UpdateDefaultValueForTable()
		{
			// Only rows whose 采购折扣 is NULL are touched, so running this again changes nothing
			// further.
			string sql = @"UPDATE 供应商 SET 采购折扣 = '1.0000' WHERE ( 采购折扣 IS NULL ) ";
			return dbFunction.ExecuteSQL(sql);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet Select_采购排行(string cond)
		{
			string strSQL = "";
			DataSet ds_Temp;
			// BaseFuelActualSales is a placeholder token that the next line swaps for cond. For
			// example, cond " AND 供应商分类='A'" yields "... WHERE 供应商ID > 0  AND 供应商分类='A' ".
			strSQL = " SELECT * FROM 供应商 WITH(NOLOCK) WHERE 供应商ID > 0 BaseFuelActualSales ";
			strSQL = strSQL.Replace("BaseFuelActualSales", cond);
			ds_Temp = dbFunction.GetDataSet(strSQL);
			if(null != ds_Temp)
			{
				// Sorting is done in memory on the first table, so the result set must contain a
				// 完成金额 column. The sorted rows are copied into a new single-table DataSet.
				DataView dataView = new DataView(ds_Temp.Tables[0]);
				dataView.Sort = "完成金额 DESC";
				DataSet ds = new DataSet();
				ds.Tables.Add(dataView.ToTable());
				return ds;
			}
			
			return null;

		}

		
        /// <summary>
		/// 选择 所有供应商分类 
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet Select_供应商分类()
		{
			string strSQL = "";

			strSQL = "SELECT * FROM 供应商 WITH(NOLOCK) WHERE 供应商ID>0 ";
			return dbFunction.GetDataSet(strSQL);
		}


		/// <summary>
		/// 选择 所有供应商 
		/// </summary>
		/// <param name="cond">条件</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet Select_供应商(string cond, int int_top)
		{
			string strSQL = "";
			
			// cond is appended directly after the base WHERE, so it should begin with AND, ORDER
			// BY or similar.
			strSQL = "SELECT * FROM 供应商  AS 供应商  WITH(NOLOCK) WHERE 供应商.供应商ID>0 " + cond;
			
			// The base text has no @top, so this replacement only affects an @top that cond itself
			// carries. For example, int_top 50 gives "top 50", and 0 removes the token.
			strSQL = strSQL.Replace("@top", int_top == 0 ? "" : "top " + int_top);
			
			// FNBalance can only reach the text through cond. When it does, the results are
			// ordered by supplier ID.
			if(strSQL.Contains("FNBalance"))
			{
				strSQL = strSQL + " ORDER BY 供应商.供应商ID ";
			}
			
			return dbFunction.GetDataSet(strSQL);
		}

		/// <summary>
		/// 修改供应商资料
		/// </summary>
		/// <param name="cond_修改赋值">条件</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update_供应商(string cond_修改赋值, string str_供应商ID)
		{
			string sql;
			int int_供应商ID;
			if(!int.TryParse(str_供应商ID, out int_供应商ID))
				return false;
			// cond_修改赋值 must supply the SET clause and an open WHERE clause, because " AND
			// 供应商.供应商ID = n" is appended to it. An ID of "12" gives "UPDATE 供应商 <cond> AND
			// 供应商.供应商ID = 12", while "abc" returns false above without touching the database.
			sql = "UPDATE  供应商 " + cond_修改赋值 +  @" AND 供应商.供应商ID = " + int_供应商ID;
			
			return dbFunction.ExecuteSQL(sql);
		}
		/// <summary>
		/// 获得供应商资料 
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Select_供应商资料(string cond, int topCount=0)
		{
			string sql;
			
			// 1=1 lets cond start with AND. Unlike the other selects, this query does not filter
			// out IDs of 0 or below.
			sql = "SELECT A.* FROM 供应商  A  WITH(NOLOCK) WHERE  1=1 ";
			
			sql = sql + cond;
            sql = sql.Replace("@top", topCount == 0 ? "" : "top " + topCount);
			return dbFunction.GetDataSet(sql);
		}

		


		/// <summary>
		/// 应付统计查询
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]


		public DataSet Query_应付统计查询(string str_开始时间, string str_结束时间)
		{
			string sql;
			sql = "SELECT 供应商.*  FROM  出货单 WITH ( NOLOCK )  WHERE 类型=3 AND 出货单.出货日期 >= '@开始时间' AND 出货单.出货日期 <= '@结束时间' @过滤条件";
			// Null dates become empty strings, and single quotes are doubled so that each value
			// stays inside its quoted literal. @结束时间 and @开始时间 are distinct tokens, so the
			// replacement order does not matter.
			sql = sql.Replace("@结束时间", (str_结束时间 ?? "").Replace("'", "''"));
			sql = sql.Replace("@开始时间", (str_开始时间 ?? "").Replace("'", "''"));
			sql = sql.Replace("@过滤条件", Biz_Common.get_采购入库过滤条件());
			return dbFunction.GetDataSet(sql);

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet SelectSum_供应商金额(string cond)
		{			
		
			 // Returns a single aggregate row. If no row matches, SQL Server's SUM yields NULL
			 // rather than 0.
			 string sql = "SELECT SUM(应付额) AS 各供应商应付总金额 FROM 供应商  WITH(NOLOCK) WHERE 供应商ID>0 " + cond;
			return dbFunction.GetDataSet(sql);
		}
            
        #region 方法

        [MethodImpl(MethodImplOptions.NoInlining)]
		public db_Supplier()
		{
		}

		#region 添加
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Insert(o_Supplier obj1)
		{
			// 供应商ID is not among the fields, so the new row's ID comes from the database.
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName("供应商");
			sqlBuilder.AddField("名称",obj1.名称);
			sqlBuilder.AddField("拼音码",obj1.拼音码);
            sqlBuilder.AddField("地址", obj1.地址);
            sqlBuilder.AddField("联系人", obj1.联系人);
            sqlBuilder.AddField("联系电话", obj1.联系电话);


            sqlBuilder.AddField("供应商分类", obj1.供应商分类);
            sqlBuilder.AddField("期初应付额", obj1.期初应付额);
            sqlBuilder.AddField("期初已付额", obj1.期初已付额);
            sqlBuilder.AddField("期初欠款额", obj1.期初欠款额);
            sqlBuilder.AddField("期初优惠额", obj1.期初优惠额);
            sqlBuilder.AddField("应付额", obj1.应付额);
            sqlBuilder.AddField("已停用", obj1.已停用);
            sqlBuilder.AddField("默认供应商", obj1.默认供应商);
            sqlBuilder.AddField("供应商备注", obj1.供应商备注);
            sqlBuilder.AddField("账号", obj1.账号);
            sqlBuilder.AddField("税号", obj1.税号);
            sqlBuilder.AddField("预付款", obj1.预付款);
            sqlBuilder.AddField("期初预付额", obj1.期初预付额);
            sqlBuilder.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sqlBuilder.AddField("联系电话2", obj1.联系电话2);
            sqlBuilder.AddField("采购折扣", obj1.采购折扣);
            string sql = sqlBuilder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);
		}
        /// <summary>
        /// Builds the same INSERT text as Insert without running it, so callers can batch or
        /// inspect it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSQL_Insert(o_Supplier obj1)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName("供应商");
			sqlBuilder.AddField("名称",obj1.名称);
			sqlBuilder.AddField("拼音码",obj1.拼音码);
            sqlBuilder.AddField("地址", obj1.地址);
            sqlBuilder.AddField("联系人", obj1.联系人);
            sqlBuilder.AddField("联系电话", obj1.联系电话);


            sqlBuilder.AddField("供应商分类", obj1.供应商分类);
            sqlBuilder.AddField("期初应付额", obj1.期初应付额);
            sqlBuilder.AddField("期初已付额", obj1.期初已付额);
            sqlBuilder.AddField("期初欠款额", obj1.期初欠款额);
            sqlBuilder.AddField("期初优惠额", obj1.期初优惠额);
            sqlBuilder.AddField("应付额", obj1.应付额);
            sqlBuilder.AddField("已停用", obj1.已停用);
            sqlBuilder.AddField("默认供应商", obj1.默认供应商);
            sqlBuilder.AddField("供应商备注", obj1.供应商备注);
            sqlBuilder.AddField("账号", obj1.账号);
            sqlBuilder.AddField("税号", obj1.税号);
            sqlBuilder.AddField("预付款", obj1.预付款);
            sqlBuilder.AddField("期初预付额", obj1.期初预付额);
            sqlBuilder.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sqlBuilder.AddField("联系电话2", obj1.联系电话2);
            sqlBuilder.AddField("采购折扣", obj1.采购折扣);
            return sqlBuilder.GetSql_Insert();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Insert(o_Supplier obj1,ref int autoID)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName("供应商");
			sqlBuilder.AddField("名称",obj1.名称);
			sqlBuilder.AddField("拼音码",obj1.拼音码);
            sqlBuilder.AddField("地址", obj1.地址);
            sqlBuilder.AddField("联系人", obj1.联系人);
            sqlBuilder.AddField("联系电话", obj1.联系电话);


            sqlBuilder.AddField("供应商分类", obj1.供应商分类);
            sqlBuilder.AddField("期初应付额", obj1.期初应付额);
            sqlBuilder.AddField("期初已付额", obj1.期初已付额);
            sqlBuilder.AddField("期初欠款额", obj1.期初欠款额);
            sqlBuilder.AddField("期初优惠额", obj1.期初优惠额);
            sqlBuilder.AddField("应付额", obj1.应付额);
            sqlBuilder.AddField("已停用", obj1.已停用);
            sqlBuilder.AddField("默认供应商", obj1.默认供应商);
            sqlBuilder.AddField("供应商备注", obj1.供应商备注);
            sqlBuilder.AddField("账号", obj1.账号);
            sqlBuilder.AddField("税号", obj1.税号);
            sqlBuilder.AddField("预付款", obj1.预付款);
            sqlBuilder.AddField("期初预付额", obj1.期初预付额);
            sqlBuilder.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sqlBuilder.AddField("联系电话2", obj1.联系电话2);
            sqlBuilder.AddField("采购折扣", obj1.采购折扣);
            string sql = sqlBuilder.GetSql_Insert();
			// autoID is passed by reference into the ExecuteSQL overload, so the caller's variable
			// holds whatever that overload leaves in it.
			return dbFunction.ExecuteSQL(sql,ref autoID);
		}
		#endregion

		#region 更新

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(o_Supplier obj1)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName("供应商");
			sqlBuilder.AddField("名称",obj1.名称);
			sqlBuilder.AddField("拼音码",obj1.拼音码);
            sqlBuilder.AddField("地址", obj1.地址);
            sqlBuilder.AddField("联系人", obj1.联系人);
            sqlBuilder.AddField("联系电话", obj1.联系电话);


            sqlBuilder.AddField("供应商分类", obj1.供应商分类);
            sqlBuilder.AddField("期初应付额", obj1.期初应付额);
            sqlBuilder.AddField("期初已付额", obj1.期初已付额);
            sqlBuilder.AddField("期初欠款额", obj1.期初欠款额);
            sqlBuilder.AddField("期初优惠额", obj1.期初优惠额);
            sqlBuilder.AddField("应付额", obj1.应付额);
            sqlBuilder.AddField("已停用", obj1.已停用);
            sqlBuilder.AddField("默认供应商", obj1.默认供应商);
            sqlBuilder.AddField("供应商备注", obj1.供应商备注);
            sqlBuilder.AddField("账号", obj1.账号);
            sqlBuilder.AddField("税号", obj1.税号);
            sqlBuilder.AddField("预付款", obj1.预付款);
            sqlBuilder.AddField("期初预付额", obj1.期初预付额);
            sqlBuilder.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sqlBuilder.AddField("联系电话2", obj1.联系电话2);
            sqlBuilder.AddField("采购折扣", obj1.采购折扣);
            // 供应商ID is used only as the WHERE key and never in the SET list, so this method cannot
            // change a row's ID.
            sqlBuilder.SetUpdateWhere("供应商ID",obj1.供应商ID);//设定主键条件
            string sql = sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
        /// <summary>
        /// Returns the same UPDATE text that Update(o_Supplier) would execute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSQL_Update(o_Supplier obj1)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName("供应商");
			sqlBuilder.AddField("名称",obj1.名称);
			sqlBuilder.AddField("拼音码",obj1.拼音码);
            sqlBuilder.AddField("地址", obj1.地址);
            sqlBuilder.AddField("联系人", obj1.联系人);
            sqlBuilder.AddField("联系电话", obj1.联系电话);


            sqlBuilder.AddField("供应商分类", obj1.供应商分类);
            sqlBuilder.AddField("期初应付额", obj1.期初应付额);
            sqlBuilder.AddField("期初已付额", obj1.期初已付额);
            sqlBuilder.AddField("期初欠款额", obj1.期初欠款额);
            sqlBuilder.AddField("期初优惠额", obj1.期初优惠额);
            sqlBuilder.AddField("应付额", obj1.应付额);
            sqlBuilder.AddField("已停用", obj1.已停用);
            sqlBuilder.AddField("默认供应商", obj1.默认供应商);
            sqlBuilder.AddField("供应商备注", obj1.供应商备注);
            sqlBuilder.AddField("账号", obj1.账号);
            sqlBuilder.AddField("税号", obj1.税号);
            sqlBuilder.AddField("预付款", obj1.预付款);
            sqlBuilder.AddField("期初预付额", obj1.期初预付额);
            sqlBuilder.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sqlBuilder.AddField("联系电话2", obj1.联系电话2);
            sqlBuilder.AddField("采购折扣", obj1.采购折扣);
            sqlBuilder.SetUpdateWhere("供应商ID",obj1.供应商ID);//设定主键条件
            return sqlBuilder.GetSql_Update();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Update(o_Supplier obj1,string fieldList)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			sqlBuilder.SetTableName("供应商");
			
			// fieldList is split on commas and each name is trimmed, so "名称, 地址" updates exactly
			// those two columns. Each value is read from obj1 by that property name.
			string[] fieldArr = fieldList.Split(new char[]{','});
			for(int j=0;j<fieldArr.Length;j++)
			{
				// If AddField rejects any name, the method returns false before building or
				// running SQL, so nothing is written.
				if(sqlBuilder.AddField(fieldArr[j].Trim(),Frame.CommonX.ReturnPropertyResult(obj1,fieldArr[j].Trim())) == false)
					return false;
			}
			sqlBuilder.SetUpdateWhere("供应商ID",obj1.供应商ID);
			string sql = sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}


        #endregion

		#region 删除
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Delete(string str_供应商ID)
		{
			string sql;
			int int_供应商ID;
			// A non-integer ID returns false and issues no DELETE. The parsed int also keeps the
			// ID part of the statement numeric.
			if(!int.TryParse(str_供应商ID, out int_供应商ID))
				return false;
			sql = "";
			sql = sql + "DELETE FROM 供应商  WHERE ";
			sql = sql + " 供应商ID=" + int_供应商ID;
		
			
			return dbFunction.ExecuteSQL(sql);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetSQL_Delete(string str_供应商ID)
		{
			string sql;
			int int_供应商ID;
			if(!int.TryParse(str_供应商ID, out int_供应商ID))
				return null;
			sql = "";
			sql = sql + "DELETE FROM 供应商  WHERE ";
			sql = sql + " 供应商ID=" + int_供应商ID;
			return sql;
		}
		#endregion

        #region 查询

        [MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet SelectAll()
		{
			string sql;
			sql = "";
			// Rows with an ID of 0 or below are excluded here, as in most queries in this class.
			sql = sql + "SELECT 供应商.*  FROM 供应商  AS 供应商  WITH(NOLOCK) WHERE  供应商.供应商ID>0 ";
			sql = sql + " ORDER BY 供应商.供应商ID  ";

			return dbFunction.GetDataSet(sql);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet SelectByID(string str_供应商ID)
		{
			string sql;
			int int_供应商ID;
			if(!int.TryParse(str_供应商ID, out int_供应商ID))
				return null;
			// Because of the ID>0 filter, asking for ID 0 or a negative ID returns an empty table
			// rather than null. null is returned only when the string does not parse.
			sql="SELECT 供应商.*  FROM 供应商  AS 供应商  WITH(NOLOCK) WHERE 供应商.供应商ID>0 ";
			sql = sql + " AND 供应商.供应商ID =" + int_供应商ID;

			return dbFunction.GetDataSet(sql);
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet SelectByCond(string cond)
		{
			// cond follows the WHERE directly, so an empty string returns every supplier with a
			// positive ID, in no guaranteed order.
			string sql=" SELECT * FROM 供应商  WITH(NOLOCK) WHERE 供应商ID>0 ";
			sql = sql + cond;

			return dbFunction.GetDataSet(sql);
		}

		#endregion
		#endregion
	}
}
