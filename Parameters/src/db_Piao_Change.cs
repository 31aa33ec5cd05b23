/*
 * Builds SQL text for split and merge ticket rows and runs it through dbFunction, returning
 * DataSets, a count or a success flag. Each query starts from one of the shared constant
 * fragments, and the caller's condition string is appended unchanged. The single-goods flow report
 * joins 要货票 to four filtered copies of the ticket rows and merges their columns into one list.
 * Inserts and updates are built field by field with SqlBuilder, and updates are keyed by 转换票ID.
 * String ids and batch numbers are quoted with QuoteSql before they are concatenated.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
namespace Parameters
{
	/// <summary>
	/// 票拆分数据库操作类
	/// </summary>
	public class db_Piao_Change : base_db
	{
		// The statements the methods below build on; split and merge tickets are rows of 票
		// (拆分或合并 0 = split, 1 = merge), the goods' names are in 商品信息.
		private const string sql_Piao_all = "select * from " + Names_Table.Table_票拆分合并;
		private const string sql_Piao_ChaiFen = sql_Piao_all + " where 拆分或合并=0 ";
		private const string sql_Piao_HeBing = sql_Piao_all + " where 拆分或合并=1 ";
		/// <summary>
		/// The always-true "where 1=1" lets callers add any number of " and ..." clauses without
		/// knowing whether a WHERE is already present.
		/// </summary>
		private const string sql_Piao_in = sql_Piao_all + " where 1=1 ";
		private const string sql_Piao_top = "select 票.*,商品信息.商品名称,商品信息.商品编号 from 票 left join 商品信息 on 票.商品id=商品信息.商品id";
		private const string sql_Piao_orderBy = " order by 票.日期 desc,票.时间 desc";
		/// <summary>
		/// 票的拆分数据集
		/// </summary> 
	public DataSet SelectPiao_ChaiFenByCond(string cond)
	{
		// cond follows "where 拆分或合并=0 ", so it must start with "and" or be empty, e.g. " and
		// 仓库ID=3".
		string str_sql = sql_Piao_ChaiFen + cond;
		return dbFunction.GetDataSet(str_sql);
	}
		/// <summary>
		/// 票的合并数据集
		/// </summary>
	public DataSet SelectPiao_HeBingByCond(string cond)
	{
		string str_sql = sql_Piao_HeBing + cond;
		return dbFunction.GetDataSet(str_sql);
	}
		/// <summary>
		/// 返回票信息集
		/// </summary>
	public DataSet SelectPiao_票信息(string cond, string top)
	{
		string str_sql = sql_Piao_top;
		// sql_Piao_top holds one "select ", so top goes straight after it: top "distinct" gives
		// "select distinct 票.*,...".
		str_sql = str_sql.Replace("select ", "select " + top + " ");
		// Unlike the ByCond methods, WHERE is added here, so cond must be a bare predicate and
		// must not be empty.
		str_sql = str_sql + " where " + cond;
		str_sql = str_sql + sql_Piao_orderBy + "\r\n";
		return dbFunction.GetDataSet(str_sql);
	}
		/// <summary>
		/// 返回票数据集
		/// </summary>
	public DataSet SelectSoldalix_明细信息(string cond, string top)
	{
		string str_sql = "";
		str_sql = str_sql + sql_Piao_top;
		str_sql = str_sql.Replace("select ", "select " + top + " ");
		str_sql = str_sql + " where " + cond;
		str_sql = str_sql + sql_Piao_orderBy;
		return dbFunction.GetDataSet(str_sql);
	}
		/// <summary>
		/// 票(账)加工明细表数据集合
		/// </summary>
	public DataSet SelectPiaoSoldalix_加工明细查询(string cond)
	{
		// The 拆分 and 合并 columns split the quantity by the flag: a row with 数量 5 and 拆分或合并=1 gets
		// 拆分 0 and 合并 5.
		string str_sql = " select case when 拆分或合并=0 then 票.数量 else 0 end as 拆分,";
		str_sql = str_sql + " case when 拆分或合并=1 then 票.数量 else 0 end as 合并,日期,商品信息.商品名称,商品信息.商品编号,票.数量,票.单价,票.金额,";
		str_sql = str_sql + " operator_info.真实姓名 as 操作员,field_info.field_info as 经办人,供应商信息.简称,备注 ";
		str_sql = str_sql + "  from(select 拆分或合并,转换票ID,票ID, 票.商品id,商品信息.商品编号 as 编号 ,商品信息.商品名称 as 名称,票.仓库ID,票.票供应商ID,票.批号, ";
		str_sql += " 票.数量, 票.单价, 票.金额, 票.篇幅, 票.票号,票.性质,票.操作员,票.经办人,票.备注,票.日期  from 票 left JOIN 商品信息 on  票.商品id=商品信息.商品id 	) as 票  ";
		str_sql = str_sql + " left join 商品信息 on 票.商品id=商品信息.商品id ";
		// Adding +0 makes the stored operator value compare numerically with operator_info.id; the
		// handler join below works the same way.
		str_sql = str_sql + " left join operator_info on 票.操作员+0=operator_info.id ";
		str_sql = str_sql + " left join field_info on 票.经办人+0=field_info.field_info_id ";
		str_sql = str_sql + " left join 供应商信息 on 票.票供应商ID=供应商信息.单位id ";
		// The constant compares equal to itself, so the filter is always true and cond must begin
		// with " and" or be empty.
		str_sql += " where 13012019=13012019" + cond;
		return dbFunction.GetDataSet(str_sql);
	}
		//功能描述：单品流动报表
	public DataSet Select_单品流通报表(int ID_商品, string str_批号, int 仓库ID)
	{
		string List_str_where = "";
		// sqlwhere is appended after each subquery's closing parenthesis, so the goods id and
		// batch filters apply to the subquery's output.
		string sqlwhere = " and 票.商品id=" + ID_商品;
		List_str_where = List_str_where + " left join(";
		List_str_where = List_str_where + "	 select * from ";
		List_str_where = List_str_where + " (";
		List_str_where += sql_Piao_in;
		// An empty batch number means any batch; a 仓库ID of 0 means any warehouse.
		if (str_批号 != "")
		{
			sqlwhere = sqlwhere + " and 票.批号=" + QuoteSql(str_批号);
		}
		if (仓库ID != 0)
		{
			// The warehouse filter is appended inside the parenthesis, directly after
			// sql_Piao_in's "where 1=1".
			List_str_where = List_str_where + "  " + "and 票.仓库ID=" + 仓库ID;
		}
		List_str_where = List_str_where + " ) where  拆分或合并=1   " + sqlwhere;
		List_str_where = List_str_where + " ) as 票合并入 on 要货票.TID=票合并入.转换票ID ";
		List_str_where = List_str_where + " left join(";
		List_str_where = List_str_where + "	 select * from ";
		List_str_where = List_str_where + " (";
		List_str_where += sql_Piao_in;
		if (str_批号 != "")
		{
			sqlwhere = sqlwhere + " and 票.批号=" + QuoteSql(str_批号);
		}
		if (仓库ID != 0)
		{
			List_str_where = List_str_where + "  " + "and 票.仓库ID=" + 仓库ID;
		}
		List_str_where = List_str_where + " ) where  拆分或合并=0   " + sqlwhere;
		List_str_where = List_str_where + " ) as 票拆分入 on 要货票.TID=票拆分入.转换票ID ";
		List_str_where = List_str_where + "  left join (";
		List_str_where = List_str_where + "	 select * from ";
		List_str_where = List_str_where + " (";
		List_str_where = List_str_where + sql_Piao_in;
		if (str_批号 != "")
		{
			sqlwhere = sqlwhere + " and 票.批号=" + QuoteSql(str_批号);
		}
		if (仓库ID != 0)
		{
			List_str_where = List_str_where + "  " + " and 票.仓库ID=" + 仓库ID;
		}
		List_str_where = List_str_where + " ) where  拆分或合并=1   " + sqlwhere;
		List_str_where = List_str_where + " ) as 票合并出 on 要货票.TID=票合并出.转换票ID ";
		List_str_where = List_str_where + "  left join (";
		List_str_where = List_str_where + "	 select * from";
		List_str_where = List_str_where + " (";
		List_str_where = List_str_where + sql_Piao_in;
		if (str_批号 != "")
		{
			sqlwhere = sqlwhere + " and 票.批号=" + QuoteSql(str_批号);
		}
		if (仓库ID != 0)
		{
			List_str_where = List_str_where + "  " + " and 票.仓库ID=" + 仓库ID;
		}
		List_str_where = List_str_where + " ) where  拆分或合并=0   " + sqlwhere;
		List_str_where = List_str_where + " ) as 票拆分出 on 要货票.TID=票拆分出.转换票ID ";
		// The fixed 期初 row with zero amounts and a 1970-01-01 date is added as the report's
		// opening line; UNION also drops duplicate rows.
		string str_sql = "select 0 as 拆分或合并,'期初' as 性质,'期初' as 票号,'0' as 备注  ,'0'as 单价,'0' as 数量 ,'0' as 金额,'1970-01-01'as 日期,'1970-01-01'as 时间,'0' as 票供应商ID,'0' as 仓库ID,'0' as 转换票ID,'0' as 篇幅 ";
		str_sql = str_sql + " union ";
		str_sql = str_sql + " select 拆分或合并,性质,票号,备注 ,单价,数量 ,金额,日期,时间,票供应商ID,仓库ID,转换票ID ,篇幅 from(";
		// Each column takes the 票拆分出 value first, then 票合并出, then 票合并入, so one row can show
		// whichever join matched.
		str_sql = str_sql + " select distinct ifnull(if(票拆分出.拆分或合并 is null,票合并出.拆分或合并,票拆分出.拆分或合并),票合并入.拆分或合并) as 拆分或合并,";
		str_sql = str_sql + " ifnull(if(票拆分出.性质 is null,票合并出.性质,票拆分出.性质),票合并入.性质) as 性质,";
		str_sql = str_sql + " ifnull(if(票拆分出.票号 is null,票合并出.票号,票拆分出.票号),票合并入.票号) as 票号,";
		str_sql = str_sql + " ifnull(if(票拆分出.备注 is null,票合并出.备注,票拆分出.备注), 票合并入.备注) as 备注,";
		str_sql = str_sql + " ifnull(if(票拆分出.单价 is null,票合并出.单价,票拆分出.单价),票合并入.单价) as 单价,";
		str_sql = str_sql + " ifnull(if(票拆分出.数量 is null,票合并出.数量,票拆分出.数量),票合并入.数量) as 数量,";
		str_sql = str_sql + " ifnull(if(票拆分出.金额 is null,票合并出.金额,票拆分出.金额),票合并入.金额) as 金额,";
		str_sql = str_sql + " ifnull(if(票拆分出.日期 is null,票合并出.日期,票拆分出.日期),票合并入.日期) as 日期,";
		str_sql = str_sql + " ifnull(if(票拆分出.时间 is null,票合并出.时间,票拆分出.时间),票合并入.时间) as 时间,";
		str_sql = str_sql + " ifnull(if(票拆分出.票供应商ID is null,票合并出.票供应商ID,票拆分出.票供应商ID),票合并入.票供应商ID) as 票供应商ID,";
		str_sql = str_sql + " ifnull(if(票拆分出.仓库ID is null,票合并出.仓库ID,票拆分出.仓库ID),票合并入.仓库ID) as 仓库ID,";
		str_sql = str_sql + " ifnull(if(票拆分出.转换票ID is null,票合并出.转换票ID,票拆分出.转换票ID),票合并入.转换票ID) as 转换票ID,";
		str_sql = str_sql + " ifnull(if(票拆分出.篇幅 is null,票合并出.篇幅,票拆分出.篇幅),票合并入.篇幅) as 篇幅";
		str_sql = str_sql + " FROM 要货票  " + List_str_where;
		str_sql = str_sql + ") as 票临时 ";
		// Removes 要货票 rows that matched no join, since both 票号 and 仓库ID are null for them.
		str_sql = str_sql + " where (票临时.票号 is not null or 票临时.仓库ID is not null) ";
		// The trailing "--" text is an SQL line comment, so nothing may be appended after this
		// point.
		str_sql = str_sql + " order by 转换票ID" + "--单品流通报表";
		return dbFunction.GetDataSet(str_sql);
	}
		//功能描述：用于空票转票的时候能引用到
		//参数说明：无
	public int Select_空票()
	{
		// Counts tickets whose 转换票ID is 0, which is the value this query treats as empty.
		string str_sql = "select count(*) from " + Names_Table.Table_票 + " where 转换票ID=0";
		return dbFunction.GetIntValue(str_sql);
	}
		/// <summary>
		/// 构造函数
		/// </summary>
	public db_Piao_Change()
	{
	}
		/// <summary>
		/// 插入记录
		/// </summary>
	public bool Insert(o_Piao_Change obj1)
	{
		SqlBuilder sb = new SqlBuilder();
		sb.SetTableName(Names_Table.Table_票拆分合并);
		sb.AddField("商品ID", obj1.商品ID);
		sb.AddField("仓库ID", obj1.仓库ID);
		sb.AddField("拆分或合并", obj1.拆分或合并);
		sb.AddField("日期", obj1.日期);
		sb.AddField("时间", obj1.时间);
		sb.AddField("票号", obj1.票号);
		sb.AddField("操作员", obj1.操作员);
		sb.AddField("经办人", obj1.经办人);
		sb.AddField("数量", obj1.数量);
		sb.AddField("单价", obj1.单价);
		sb.AddField("金额", obj1.金额);
		sb.AddField("批号", obj1.批号);
		sb.AddField("备注", obj1.备注);
		sb.AddField("票供应商ID", obj1.票供应商ID);
		string SQLStr = sb.GetSql_Insert();
		return dbFunction.ExecuteSQL(SQLStr);
	}
		/// <summary>
		/// 根据插入(返回自动编号)
		/// </summary>
		/// <param name="autoID">自动编号 </param>
	public bool Insert(o_Piao_Change obj1, ref int autoID)
	{
		SqlBuilder sb = new SqlBuilder();
		sb.SetTableName(Names_Table.Table_票拆分合并);
		sb.AddField("拆分或合并", obj1.拆分或合并);
		sb.AddField("金额", obj1.金额);
		sb.AddField("操作员", obj1.操作员);
		sb.AddField("备注", obj1.备注);
		sb.AddField("仓库ID", obj1.仓库ID);
		sb.AddField("票号", obj1.票号);
		sb.AddField("时间", obj1.时间);
		sb.AddField("商品ID", obj1.商品ID);
		sb.AddField("批号", obj1.批号);
		sb.AddField("经办人", obj1.经办人);
		sb.AddField("票供应商ID", obj1.票供应商ID);
		sb.AddField("日期", obj1.日期);
		sb.AddField("数量", obj1.数量);
		sb.AddField("单价", obj1.单价);
		string SQLStr = sb.GetSql_Insert();
		return dbFunction.ExecuteSQL(SQLStr, ref autoID);
	}
		/// <summary>
		/// 修改一条记录
		/// </summary>
	public bool Update(o_Piao_Change obj1)
	{
		SqlBuilder sb = new SqlBuilder();
		sb.SetTableName(Names_Table.Table_票拆分合并);
		sb.AddField("拆分或合并", obj1.拆分或合并);
		sb.AddField("票供应商ID", obj1.票供应商ID);
		sb.AddField("仓库ID", obj1.仓库ID);
		// 转换票ID is the key of the update: it selects the row and is not one of the fields written.
		sb.SetUpdateWhere("转换票ID", obj1.转换票ID);
		sb.AddField("批号", obj1.批号);
		sb.AddField("备注", obj1.备注);
		sb.AddField("金额", obj1.金额);
		sb.AddField("操作员", obj1.操作员);
		sb.AddField("经办人", obj1.经办人);
		sb.AddField("时间", obj1.时间);
		sb.AddField("票号", obj1.票号);
		sb.AddField("商品ID", obj1.商品ID);
		sb.AddField("日期", obj1.日期);
		sb.AddField("数量", obj1.数量);
		sb.AddField("单价", obj1.单价);
		string SQLStr = sb.GetSql_Update();
		return dbFunction.ExecuteSQL(SQLStr);
	}
		/// <summary>
		/// 按字段列表修改记录
		/// </summary>
	public bool Update(o_Piao_Change obj1, string fieldList)
	{
		SqlBuilder sb = new SqlBuilder();
		sb.SetTableName(Names_Table.Table_票拆分合并);
		sb.SetUpdateWhere("转换票ID", obj1.转换票ID);
		// fieldList is comma-separated and each name is trimmed, so "数量, 单价" updates 数量 and 单价
		// with the values read from obj1's matching properties.
		string[] strArray = fieldList.Split(new char[1]
		{
			','
		});
		for (int num = 0; num < strArray.Length; num++)
		{
			if (!sb.AddField(strArray[num].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, strArray[num].Trim())))
			{
				// The first field that AddField rejects stops the method before any SQL runs.
				return false;
			}
		}
		return dbFunction.ExecuteSQL(sb.GetSql_Update());
	}
		/// <summary>
		/// 删除一条记录
		/// </summary>
	public bool Delete(string str_转换票ID)
	{
		string str_sql = "delete from " + Names_Table.Table_票拆分合并;
		str_sql = str_sql + " where 转换票ID=" + QuoteSql(str_转换票ID);
		return dbFunction.ExecuteSQL(str_sql);
	}
		/// <summary>
		/// 返回所有
		/// </summary>
	public DataSet SelectAll()
	{
		string str_sql = null;
		str_sql = str_sql + sql_Piao_all;
		// desc applies only to 时间, so dates run oldest first and times within a date run newest
		// first.
		str_sql = str_sql + " order by 日期,时间 desc";
		return dbFunction.GetDataSet(str_sql);
	}
		/// <summary>
		/// 根据ID返回
		/// </summary>
	public DataSet SelectByID(string str_转换票ID)
	{
		string str_sql = "";
		str_sql = str_sql + sql_Piao_all;
		str_sql = str_sql + " where 转换票ID=" + QuoteSql(str_转换票ID);
		return dbFunction.GetDataSet(str_sql);
	}
		/// <summary>
		/// 根据条件返回
		/// </summary>
	public DataSet SelectByCond(string cond)
	{
		// cond must be a complete predicate; an empty cond leaves a bare "Where".
		string str_sql = sql_Piao_all + " Where " + cond;
		return dbFunction.GetDataSet(str_sql);
	}
		/// <summary>
		/// 把值转成带引号的 SQL 字符串
		/// </summary>
	private static string QuoteSql(string value)
	{
		// null is treated as an empty string, so it becomes ''. Backslashes are doubled and single
		// quotes doubled, e.g. ab'c\d becomes 'ab''c\\d'.
		string text = value ?? "";
		return "'" + text.Replace("\\", "\\\\").Replace("'", "''") + "'";
	}
	}
}
