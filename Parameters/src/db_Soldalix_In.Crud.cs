/*
 * Moves Soldalix_In rows between o_Soldalix_In objects and the database. Each write method fills a
 * new SqlBuilder with column and value pairs, asks it for the INSERT or UPDATE text, and runs that
 * text through dbFunction.ExecuteSQL, passing back its bool. The key-based delete and select go
 * through db_Command, with a ? placeholder filled from SqlCond.Id. The whole-table and condition
 * reads go through dbFunction.GetDataSet. Updates, deletes and key lookups all match on 入库帐ID,
 * which no write here sets as a field.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
namespace Parameters
{
	/// <summary>
	/// 代码生成器生成的dal
	/// </summary>
    public partial class db_Soldalix_In : base_db
	{
		/// <param name="obj1">o_Soldalix_In</param>
        public bool Insert(o_Soldalix_In obj1)
        {
            // Adds all thirteen data columns; 入库帐ID is left out of the column list.
            SqlBuilder sqlBuilder;
            sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName(SqlOfficialText.Table_Name.Soldalix_In);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.入库票ID, obj1.入库票ID);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.商品ID, obj1.商品ID);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.序号, obj1.序号);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.时间, obj1.时间);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.数量, obj1.数量);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.进价, obj1.进价);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.金额, obj1.金额);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.批号, obj1.批号);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.副数量, obj1.副数量);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.序列号, obj1.序列号);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.有效期, obj1.有效期);
            // The 备注 and 供应商ID columns take their values from the object's 帐备注 and 帐供应商ID
            // properties, so the two column names and property names differ here.
            sqlBuilder.AddField(SqlOfficialText.Table_Column.备注, obj1.帐备注);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.供应商ID, obj1.帐供应商ID);
            string sql = sqlBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }
		/// <param name="obj1">o_Soldalix_In</param>
        /// <param name="autoID">主键</param>
        public bool Insert(o_Soldalix_In obj1, ref int autoID)
        {
            SqlBuilder sqlBuilder;
            sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName(SqlOfficialText.Table_Name.Soldalix_In);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.入库票ID, obj1.入库票ID);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.商品ID, obj1.商品ID);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.序号, obj1.序号);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.时间, obj1.时间);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.数量, obj1.数量);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.进价, obj1.进价);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.金额, obj1.金额);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.批号, obj1.批号);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.副数量, obj1.副数量);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.序列号, obj1.序列号);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.有效期, obj1.有效期);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.备注, obj1.帐备注);
            sqlBuilder.AddField(SqlOfficialText.Table_Column.供应商ID, obj1.帐供应商ID);
            string sql = sqlBuilder.GetSql_Insert();
            // Builds the same column list as the first Insert; the only difference is this
            // ExecuteSQL overload, which takes autoID by reference.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
		/// <param name="obj1">o_Soldalix_In</param>
		public bool Update(o_Soldalix_In obj1)
		{
			// Overwrites all thirteen data columns of the row, so any property left unset on obj1
			// is written as it stands.
			SqlBuilder sqlBuilder;
			sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName(SqlOfficialText.Table_Name.Soldalix_In);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.入库票ID,  obj1.入库票ID);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.商品ID,  obj1.商品ID);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.序号,  obj1.序号);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.时间,  obj1.时间);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.数量,  obj1.数量);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.进价,  obj1.进价);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.金额,  obj1.金额);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.批号,  obj1.批号);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.副数量,  obj1.副数量);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.序列号,  obj1.序列号);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.有效期,  obj1.有效期);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.备注,  obj1.帐备注);
			sqlBuilder.AddField(SqlOfficialText.Table_Column.供应商ID,  obj1.帐供应商ID);
			// Without this filter the UPDATE would name no row, so obj1.入库帐ID must hold the key of
			// an existing line.
			sqlBuilder.SetUpdateWhere(SqlOfficialText.Table_Column.入库帐ID,  obj1.入库帐ID);
			string sql = sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		/// <param name="obj1">o_Soldalix_In</param>
        /// <param name="fieldList">需要修改的字段列表</param>
        public bool Update(o_Soldalix_In obj1, string fieldList)
        {
            SqlBuilder sqlBuilder;
            // Each name in the comma-separated list serves twice: as the column name and as the
            // property read from obj1. For example, "数量, 金额" becomes "数量" and " 金额", and each is
            // trimmed before use.
            string[] filedArr = fieldList.Split(',');
            sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName(SqlOfficialText.Table_Name.Soldalix_In);
            for (int i = 0; i < filedArr.Length; i++)
            {
                if (!sqlBuilder.AddField(filedArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, filedArr[i].Trim())))
                {
                    // Stops at the first name AddField refuses, returning false before any SQL is
                    // built or run.
                    return false;
                }
            }            
            // The key column comes from obj1 itself, so it need not appear in fieldList.
            sqlBuilder.SetUpdateWhere(SqlOfficialText.Table_Column.入库帐ID, obj1.入库帐ID);
            string sql = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
		/// <summary>
		/// 按主键删除一条数据
		/// </summary>
		/// <param name="str_入库帐ID"></param>
		/// <returns>bool</returns>
		public bool Delete(string str_入库帐ID)
		{
            // The key goes through SqlCond.Id into the ? placeholder rather than being joined into
            // the text.
            return db_Command.Execute("delete from Soldalix_In where 入库帐ID=?", SqlCond.Id(str_入库帐ID));
		}
		/// <summary>
		/// 获取数据集
		/// </summary>
		/// <returns>dataSet</returns>
		public DataSet SelectAll()
		{
            // Returns every line, ordered by 入库帐ID.
            return dbFunction.GetDataSet("select * from Soldalix_In order by 入库帐ID");
		}
		/// <summary>
		/// 按主键查询数据
		/// </summary>
		/// <param name="str_入库帐ID"></param>
		/// <returns>dataSet</returns>
		public DataSet SelectByID(string str_入库帐ID)
		{
            // Uses the same placeholder pattern as Delete and returns all columns of the matching
            // line.
            return db_Command.Select("select * from Soldalix_In where 入库帐ID=?", SqlCond.Id(str_入库帐ID));
 		}
		/// <summary>
		/// 按条件查询数据
		/// </summary>
		/// <param name="cond">条件语句</param>
		/// <returns>dataSet</returns>
		public DataSet SelectByCond(string cond)
		{
            // Passes cond through SqlCond.Where and appends the result directly after the table
            // name, so cond supplies the whole filter.
            return dbFunction.GetDataSet("select * from Soldalix_In" + SqlCond.Where(cond));
		}
    }
}
