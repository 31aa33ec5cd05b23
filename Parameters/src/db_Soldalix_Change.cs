/******************************************************************************
 *
 * 功    能: 转换帐
 * 文件　名: db_Soldalix_Change.cs
 *
 ******************************************************************************/
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// Data access for the Soldalix_Change table. Each method builds SQL text, runs it through
	/// dbFunction and hands back its result unchanged. 转换帐ID is the row key: Insert never writes
	/// it, while Update, Delete and SelectByID look rows up by it.
	/// </summary>
	public class db_Soldalix_Change:base_db
	{

		public db_Soldalix_Change()
		{
		}

		/*************************************************************************
		 * 函数名　: Insert
		 * 功　能　: 添加到数据库，不返回自动增加的ID号
		 * 参　数　: o_Soldalix_Change obj1  
		 * 返回值　: bool
		 *************************************************************************/
		public bool Insert(o_Soldalix_Change obj1)
		{
			//组合SQL语句
			SqlBuilder sql1 = new SqlBuilder();
			// The same eight fields are written by the other Insert and by the first Update, so a
			// column added here must be added to all three.
			sql1.SetTableName("Soldalix_Change");
			sql1.AddField("转换票ID", obj1.转换票ID);
			sql1.AddField("商品ID", obj1.商品ID);
			sql1.AddField("仓库ID", obj1.仓库ID);
			sql1.AddField("数量", obj1.数量);
			sql1.AddField("单价", obj1.单价);
			sql1.AddField("金额", obj1.金额);
			sql1.AddField("批号", obj1.批号);
			sql1.AddField("帐供应商ID", obj1.帐供应商ID);
			string sql = sql1.GetSql_Insert();

				return dbFunction.ExecuteSQL(sql);
		}

		/*************************************************************************
		 * 函数名　: Insert
		 * 功　能　: 添加到数据库，并返回自动增加的ID号
		 * 参　数　: o_Soldalix_Change obj1  
		 * 返回值　: bool
		 *************************************************************************/
		public bool Insert(o_Soldalix_Change obj1 , ref int autoID)
		{
			SqlBuilder sql1 = new SqlBuilder();
			sql1.SetTableName("Soldalix_Change");
			sql1.AddField("转换票ID", obj1.转换票ID);
			sql1.AddField("商品ID", obj1.商品ID);
			sql1.AddField("仓库ID", obj1.仓库ID);
			sql1.AddField("数量", obj1.数量);
			sql1.AddField("单价", obj1.单价);
			sql1.AddField("金额", obj1.金额);
			sql1.AddField("批号", obj1.批号);
			sql1.AddField("帐供应商ID", obj1.帐供应商ID);
			string sql = sql1.GetSql_Insert();

				// The ref overload lets dbFunction.ExecuteSQL fill autoID with the new row's
				// number, so callers can use it straight away as the 转换帐ID.
				return dbFunction.ExecuteSQL(sql, ref autoID);
		}

		/*************************************************************************
		 * 函数名　: Update
		 * 功　能　: 修改数据库
		 * 参　数　: o_Soldalix_Change obj1  
		 * 返回值　: bool
		 *************************************************************************/
		public bool Update(o_Soldalix_Change obj1)
		{
			//组合SQL语句
			SqlBuilder sql1 = new SqlBuilder();
			sql1.SetTableName("Soldalix_Change");
			sql1.AddField("转换票ID", obj1.转换票ID);
			sql1.AddField("商品ID", obj1.商品ID);
			sql1.AddField("仓库ID", obj1.仓库ID);
			sql1.AddField("数量", obj1.数量);
			sql1.AddField("单价", obj1.单价);
			sql1.AddField("金额", obj1.金额);
			sql1.AddField("批号", obj1.批号);
			sql1.AddField("帐供应商ID", obj1.帐供应商ID);
			// All eight fields are written, so any value obj1 has not set overwrites what the row
			// held. The WHERE limits the change to obj1's 转换帐ID.
			sql1.SetUpdateWhere("转换帐ID",obj1.转换帐ID);

			string sql = sql1.GetSql_Update();
					
				return dbFunction.ExecuteSQL(sql);
		}

		/*************************************************************************
		 * 函数名　: Update
		 * 功　能　: 修改数据库
		 * 参　数　: o_Soldalix_Change obj1  
		 * 参　数　: fieldList要修改的字段列表，用逗号分隔
		 * 返回值　: bool
		 *************************************************************************/
		public bool Update(o_Soldalix_Change obj1 , string fieldList)
		{
			SqlBuilder sql1 = new SqlBuilder();
			sql1.SetTableName("Soldalix_Change");

			// The field names are split on commas and trimmed, and each value is read from obj1 by
			// property name. For example, "数量, 单价" writes only obj1.数量 and obj1.单价.
			string[] arr_fieldList = fieldList.Split(',');
			for(int i=0; i<arr_fieldList.Length; i++)
			{
				// If AddField rejects any name, the method returns false before any SQL runs, so
				// nothing is updated.
				if(sql1.AddField(arr_fieldList[i].Trim() , Frame.CommonX.ReturnPropertyResult(obj1 , arr_fieldList[i].Trim())) == false) 
					return false;
			}
			sql1.SetUpdateWhere("转换帐ID",obj1.转换帐ID);


			string sql = sql1.GetSql_Update();
					
				return dbFunction.ExecuteSQL(sql);
		}

		/*************************************************************************
		 * 函数名　: Delete
		 * 功　能　: 删除数据
		 * 参　数　: str_转换帐ID
		 * 返回值　: bool
		 *************************************************************************/
		public bool Delete(string str_转换帐ID)
		{
			int id;
			// Text that is not an integer returns false without a database call. The original
			// string, not id, goes into the SQL, so "12" gives "Where 转换帐ID=12".
			if (!int.TryParse(str_转换帐ID, out id))
				return false;

			string strSql = "Delete Soldalix_Change ";
			strSql += "Where 转换帐ID=" + str_转换帐ID;

				return dbFunction.ExecuteSQL(strSql);
		}

		/*************************************************************************
		 * 函数名　: SelectAll
		 * 功　能　: 根据条件查询数据
		 * 参　数　:   
		 * 返回值　: DataSet
		 *************************************************************************/
		public DataSet SelectAll()
		{
			string sql  = " Select ";

			sql += " * ";

			sql +=	" From " ;
			sql +=	" Soldalix_Change ";

				return dbFunction.GetDataSet(sql);
		}

		/*************************************************************************
		 * 函数名　: SelectByID
		 * 功　能　: 根据ID查询数据ID的类型是数值
		 * 参　数　: str_转换帐ID
		 * 返回值　: DataSet
		 *************************************************************************/
		public DataSet SelectByID(string str_转换帐ID)
		{
			int id;
			// Bad input gives null rather than an empty DataSet, so callers must check for null
			// before reading Tables.
			if (!int.TryParse(str_转换帐ID, out id))
				return null;

			string sql  = " Select * from Soldalix_Change Where 转换帐ID = " + str_转换帐ID;

			
				return dbFunction.GetDataSet(sql);
		}


		/*************************************************************************
		 * 函数名　: SelectByCond
		 * 功　能　: 根据条件查询数据
		 * 参　数　: cond 不包含Where
		 * 返回值　: DataSet
		 *************************************************************************/
		public DataSet SelectByCond(string cond)
		{
			// cond follows the table name directly, so it must bring its own Where, such as "
			// Where 转换票ID = 5". An empty cond returns every row.
			string sql  = " Select * from Soldalix_Change " + cond;

			
				return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// The 转换票ID of the lines that meet cond, once each.
		/// </summary>
		public DataSet SelectPiaoIDsByCond(string cond)
		{
			// DISTINCT gives one row per ticket, even when a ticket has several lines.
			return dbFunction.GetDataSet(" Select distinct 转换票ID from Soldalix_Change " + cond);
		}

		public DataSet SelectSoldalix_ByCond(string cond)
		{
			// Each line is joined to Soldalix by 转换帐ID = 帐ID, to product data by 商品ID, and to the
			// unit name through P1计量单位ID. Left joins keep lines with no match, with nulls in the
			// joined columns. cond comes after the joins, so it can use table-qualified columns.
			string sql  = " Select 商品名称 , 商品编码, 规格, 计量单位.名称 as [单位.名称],UPPER(Soldalix_Change.生产厂家) as 生产厂家,数量,批号,生产日期,失效日期 , soldalix.* from Soldalix_Change left join Soldalix on Soldalix_Change.转换帐ID  = Soldalix.帐ID  " +
				" left join 商品基本 on Soldalix_Change.商品ID = 商品基本.商品ID left join  计量单位 on 商品基本.P1计量单位ID = 计量单位.计量单位ID  " + cond;

			
				return dbFunction.GetDataSet(sql);
		}

	    /// <summary>
	    /// 获取所有Zhang的拆分转换、合并转换显示的信息
	    /// </summary>
	    /// <param name="cond"></param>
	    /// <returns></returns>
	    public DataSet SelectSoldalix_拆分合并信息(string cond)
	    {
		    // Here 生产厂家 comes from GuoZhan, which is the 国药准字 row whose 国药准字ID equals the line's
		    // 帐供应商ID. DISTINCT folds identical result rows into one.
		    var sql = @"select distinct 商品名称,商品编码,规格,计量单位.名称 as 单位,GuoZhan.生产厂家,数量,批号,产地,生产日期,失效日期 from (
Soldalix_Change left join Soldalix on Soldalix.帐ID = Soldalix_Change.转换帐ID
left join 商品基本 on Soldalix_Change.商品ID = 商品基本.商品ID
left join 计量单位 on 计量单位.计量单位ID = 商品基本.P1计量单位ID
left join 商品国药准字ID  on 商品基本.商品ID = 商品国药准字ID.商品ID
left join 国药准字  on 商品国药准字ID.国药准字ID = 国药准字.国药准字ID
left join 生产厂家 on 国药准字.生产厂家ID = 生产厂家.生产厂家ID
left join 出库单据  on Soldalix.票ID = 出库单据.票ID ) left join 国药准字 GuoZhan on GuoZhan.国药准字ID = Soldalix_Change.帐供应商ID{cond}";
		    // A verbatim string is not interpolated, so the literal {cond} marker is swapped for
		    // the caller's text here. As in SelectByCond, cond must start with its own Where.
		    sql = sql.Replace("{cond}", cond);
			return dbFunction.GetDataSet(sql);
	    }

		/*************************************************************************
		 * 函数名　: Select_供应商ID
		 * 功　能　: 根据转换票ID获取供应商ID(Int)
		 * 参　数　: str_转换票ID  
		 * 返回值　: int
		 *************************************************************************/
		public int Select_供应商ID(string str_转换票ID)
		{
			int id;
			if (!int.TryParse(str_转换票ID, out id))
				return 0;

			// The ticket ID has already passed int.TryParse, so only integer text replaces the
			// marker.
			string sql = "  select 帐供应商ID from Soldalix_Change where 转换票ID={转换票ID}";
			sql = sql.Replace("{转换票ID}", str_转换票ID);

			DataSet ds = dbFunction.GetDataSet(sql);
			// Bad input, a missing table and no matching rows all return 0, so callers cannot tell
			// these cases apart.
			if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				return 0;
			}

			// When several lines share the ticket, only the first row returned is used.
			return Frame.DataType.int_from_obj(ds.Tables[0].Rows[0]["帐供应商ID"]);
		}

		/*************************************************************************
		 * 函数名　: SelectZhang明细_ByCond
		 * 功　能　: 根据条件查询数据
		 * 参　数　: cond 不包含Where  
		 * 返回值　: DataSet
		 *************************************************************************/
		public DataSet SelectZhang明细_ByCond(string cond)
		{
			// This queries the view Zhang明细视图, not the table. cond follows the same rule as in
			// SelectByCond.
			string sql  = " Select * from Zhang明细视图 " + cond;

			
				return dbFunction.GetDataSet(sql);
		}
	}
}
