/*
 * Maps o_Soldalix_Out objects to insert, update, delete and select statements on the Soldalix_Out
 * table. The insert and update paths fill a SqlBuilder with the 22 data columns taken from the
 * entity. They then either run the generated text through dbFunction.ExecuteSQL or, in the GetSQL_
 * variants, return the same text without running it. Rows are keyed by 销售帐ID: inserts leave it
 * out, and updates and deletes use it as their only condition. Delete and the selects build raw
 * text instead, quoting each key value through the private EscapeSqlText helper.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    ///<summary>
    ///销售帐明细数据库操作类
    ///生成文件，请不要修改源码，下次生成时会被覆盖掉
	///调用者引用类对应方法命名为db_Soldalix_Out
    ///</summary>
	public partial class db_Soldalix_Out : base_db
    {
		#region 插入数据

        /// <summary>
        /// 插入数据，成功返回true否则返回false
        /// <param name="obj1">要插入的实体对象o_Soldalix_Out</param>
        /// </summary>
		public  bool Insert(o_Soldalix_Out obj1)
		{
			// Each call starts a fresh builder, so no fields carry over from one insert into the
			// next.
			SqlBuilder insertSql= new SqlBuilder();
			insertSql.SetTableName("Soldalix_Out");
			//销售票ID
			insertSql.AddField("销售票ID",obj1.销售票ID);
			//商品ID
			insertSql.AddField("商品ID",obj1.商品ID);
			//仓库ID
			insertSql.AddField("仓库ID",obj1.仓库ID);
			//序号
			insertSql.AddField("序号",obj1.序号);
			//时间
			insertSql.AddField("时间",obj1.时间);
			//数量
			insertSql.AddField("数量",obj1.数量);
			//进价
			insertSql.AddField("进价",obj1.进价);
			//卖价
			insertSql.AddField("卖价",obj1.卖价);
			//成本金额
			insertSql.AddField("成本金额",obj1.成本金额);
			//销售金额
			insertSql.AddField("销售金额",obj1.销售金额);
			//利润
			insertSql.AddField("利润",obj1.利润);
			//批号
			insertSql.AddField("批号",obj1.批号);
			//是否积分
			insertSql.AddField("是否积分",obj1.是否积分);
			//副数量
			insertSql.AddField("副数量",obj1.副数量);
			//赠品标志
			insertSql.AddField("赠品标志",obj1.赠品标志);
			//序列号
			insertSql.AddField("序列号",obj1.序列号);
			//帐备注
			insertSql.AddField("帐备注",obj1.帐备注);
			//有效期
			insertSql.AddField("有效期",obj1.有效期);
			//帐供应商ID
			insertSql.AddField("帐供应商ID",obj1.帐供应商ID);
			//折前售价
			insertSql.AddField("折前售价",obj1.折前售价);
			//退入仓库ID
			insertSql.AddField("退入仓库ID",obj1.退入仓库ID);
			//折扣
			insertSql.AddField("折扣",obj1.折扣);
			// 销售帐ID is never added, so the generated insert names only the other 22 columns and
			// the key value held on obj1 is ignored here.
			string mysql=insertSql.GetSql_Insert();
			// The boolean comes straight from ExecuteSQL; this method adds no checks or exception
			// handling of its own.
			return dbFunction.ExecuteSQL(mysql);
		}
        
		/// <summary>
        /// 插入数据，成功返回true否则返回false
        /// <param name="obj1">要插入的实体对象o_Soldalix_Out</param>
        /// <param name="autoID">如果主键是自动增长号返回插入的ID值</param>
        /// </summary>
		public  bool Insert(o_Soldalix_Out obj1,ref int autoID)
		{
			// This is the same column list as the single-argument Insert. A column added there has
			// to be added here and in GetSQL_Insert too, or the three statements will differ.
			SqlBuilder insertSql= new SqlBuilder();
			insertSql.SetTableName("Soldalix_Out");
			//销售票ID
			insertSql.AddField("销售票ID",obj1.销售票ID);
			//商品ID
			insertSql.AddField("商品ID",obj1.商品ID);
			//仓库ID
			insertSql.AddField("仓库ID",obj1.仓库ID);
			//序号
			insertSql.AddField("序号",obj1.序号);
			//时间
			insertSql.AddField("时间",obj1.时间);
			//数量
			insertSql.AddField("数量",obj1.数量);
			//进价
			insertSql.AddField("进价",obj1.进价);
			//卖价
			insertSql.AddField("卖价",obj1.卖价);
			//成本金额
			insertSql.AddField("成本金额",obj1.成本金额);
			//销售金额
			insertSql.AddField("销售金额",obj1.销售金额);
			//利润
			insertSql.AddField("利润",obj1.利润);
			//批号
			insertSql.AddField("批号",obj1.批号);
			//是否积分
			insertSql.AddField("是否积分",obj1.是否积分);
			//副数量
			insertSql.AddField("副数量",obj1.副数量);
			//赠品标志
			insertSql.AddField("赠品标志",obj1.赠品标志);
			//序列号
			insertSql.AddField("序列号",obj1.序列号);
			//帐备注
			insertSql.AddField("帐备注",obj1.帐备注);
			//有效期
			insertSql.AddField("有效期",obj1.有效期);
			//帐供应商ID
			insertSql.AddField("帐供应商ID",obj1.帐供应商ID);
			//折前售价
			insertSql.AddField("折前售价",obj1.折前售价);
			//退入仓库ID
			insertSql.AddField("退入仓库ID",obj1.退入仓库ID);
			//折扣
			insertSql.AddField("折扣",obj1.折扣);
			string mysql=insertSql.GetSql_Insert();
			// autoID is passed by reference to this ExecuteSQL overload, and that is where it
			// receives its value; what it holds after a failed insert depends on that overload.
			return dbFunction.ExecuteSQL(mysql,ref autoID);
		}
        
        /// <summary>
        /// 返回插入时的sql语句
        /// <param name="obj1">要插入的实体对象o_Soldalix_Out</param>
        /// </summary>
		public  string GetSQL_Insert(o_Soldalix_Out obj1)
		{
			// Builds the same text as Insert but executes nothing; obj1 is only read.
			SqlBuilder insertSql= new SqlBuilder();
			insertSql.SetTableName("Soldalix_Out");
			//销售票ID
			insertSql.AddField("销售票ID",obj1.销售票ID);
			//商品ID
			insertSql.AddField("商品ID",obj1.商品ID);
			//仓库ID
			insertSql.AddField("仓库ID",obj1.仓库ID);
			//序号
			insertSql.AddField("序号",obj1.序号);
			//时间
			insertSql.AddField("时间",obj1.时间);
			//数量
			insertSql.AddField("数量",obj1.数量);
			//进价
			insertSql.AddField("进价",obj1.进价);
			//卖价
			insertSql.AddField("卖价",obj1.卖价);
			//成本金额
			insertSql.AddField("成本金额",obj1.成本金额);
			//销售金额
			insertSql.AddField("销售金额",obj1.销售金额);
			//利润
			insertSql.AddField("利润",obj1.利润);
			//批号
			insertSql.AddField("批号",obj1.批号);
			//是否积分
			insertSql.AddField("是否积分",obj1.是否积分);
			//副数量
			insertSql.AddField("副数量",obj1.副数量);
			//赠品标志
			insertSql.AddField("赠品标志",obj1.赠品标志);
			//序列号
			insertSql.AddField("序列号",obj1.序列号);
			//帐备注
			insertSql.AddField("帐备注",obj1.帐备注);
			//有效期
			insertSql.AddField("有效期",obj1.有效期);
			//帐供应商ID
			insertSql.AddField("帐供应商ID",obj1.帐供应商ID);
			//折前售价
			insertSql.AddField("折前售价",obj1.折前售价);
			//退入仓库ID
			insertSql.AddField("退入仓库ID",obj1.退入仓库ID);
			//折扣
			insertSql.AddField("折扣",obj1.折扣);
			return insertSql.GetSql_Insert();
		}

		#endregion

		#region 更新数据

        /// <summary>
        /// 更新数据，成功返回true否则返回false
        /// <param name="obj1">要更新的实体对象o_Soldalix_Out</param>
        /// </summary>
		public  bool Update(o_Soldalix_Out obj1)
		{
			// All 22 data columns are written. Fields still at their defaults on obj1 (0, empty
			// string, or 1900-01-01 for 有效期) therefore overwrite the stored values; use the
			// fieldList overload to touch only some columns.
			SqlBuilder updateSql= new SqlBuilder();
			updateSql.SetTableName("Soldalix_Out");
			//销售票ID
			updateSql.AddField("销售票ID",obj1.销售票ID);
			//商品ID
			updateSql.AddField("商品ID",obj1.商品ID);
			//仓库ID
			updateSql.AddField("仓库ID",obj1.仓库ID);
			//序号
			updateSql.AddField("序号",obj1.序号);
			//时间
			updateSql.AddField("时间",obj1.时间);
			//数量
			updateSql.AddField("数量",obj1.数量);
			//进价
			updateSql.AddField("进价",obj1.进价);
			//卖价
			updateSql.AddField("卖价",obj1.卖价);
			//成本金额
			updateSql.AddField("成本金额",obj1.成本金额);
			//销售金额
			updateSql.AddField("销售金额",obj1.销售金额);
			//利润
			updateSql.AddField("利润",obj1.利润);
			//批号
			updateSql.AddField("批号",obj1.批号);
			//是否积分
			updateSql.AddField("是否积分",obj1.是否积分);
			//副数量
			updateSql.AddField("副数量",obj1.副数量);
			//赠品标志
			updateSql.AddField("赠品标志",obj1.赠品标志);
			//序列号
			updateSql.AddField("序列号",obj1.序列号);
			//帐备注
			updateSql.AddField("帐备注",obj1.帐备注);
			//有效期
			updateSql.AddField("有效期",obj1.有效期);
			//帐供应商ID
			updateSql.AddField("帐供应商ID",obj1.帐供应商ID);
			//折前售价
			updateSql.AddField("折前售价",obj1.折前售价);
			//退入仓库ID
			updateSql.AddField("退入仓库ID",obj1.退入仓库ID);
			//折扣
			updateSql.AddField("折扣",obj1.折扣);
			// The row is chosen by 销售帐ID alone; if obj1.销售帐ID was never set, it is still 0 and the
			// statement targets key 0.
			updateSql.SetUpdateWhere("销售帐ID",obj1.销售帐ID);
			string mysql=updateSql.GetSql_Update();
			return dbFunction.ExecuteSQL(mysql);
		}

        /// <summary>
        /// 按指定列更新数据集，成功返回true否则返回false
        /// <param name="obj1">要插入的实体对象o_Soldalix_Out</param>
        /// <param name="fieldList">要更新的字段名，每个字段名之间用逗号分开</param>
        /// </summary>
		public  bool Update(o_Soldalix_Out obj1,string fieldList)
		{
			SqlBuilder updateSql= new SqlBuilder();
			updateSql.SetTableName("Soldalix_Out");
			// Example: "数量, 利润" splits into "数量" and " 利润", and the Trim calls in the loop turn
			// these into the column names 数量 and 利润. A null fieldList throws a
			// NullReferenceException here.
			string[] arry_fieldName=fieldList.Split(',');
			for(int i=0;i<arry_fieldName.Length;i++)
			{
					// Each trimmed name serves both as the column name and as the property read
					// from obj1 through CommonX.ReturnPropertyResult, so it has to match the
					// entity's property name exactly.
					if( updateSql.AddField(arry_fieldName[i].Trim(),CommonX.ReturnPropertyResult(obj1,arry_fieldName[i].Trim())))
					{
						continue;
					}
					else
					{
					    // The first name that AddField rejects ends the method with false before
					    // any SQL is built or run, so no partial update reaches the database.
					    return false;
					}
			}
			// As in the full Update, the key condition does not come from fieldList; it is always
			// obj1.销售帐ID.
			updateSql.SetUpdateWhere("销售帐ID",obj1.销售帐ID);
			string mysql=updateSql.GetSql_Update();
			return dbFunction.ExecuteSQL(mysql);
		}

        /// <summary>
        /// 返回更新时的sql语句
        /// <param name="obj1">要更新的实体对象o_Soldalix_Out</param>
        /// </summary>
		public  string GetSQL_Update(o_Soldalix_Out obj1)
		{
			// Mirrors Update field for field and ends with the same 销售帐ID condition, but returns
			// the text instead of running it.
			SqlBuilder updateSql= new SqlBuilder();
			updateSql.SetTableName("Soldalix_Out");
			//销售票ID
			updateSql.AddField("销售票ID",obj1.销售票ID);
			//商品ID
			updateSql.AddField("商品ID",obj1.商品ID);
			//仓库ID
			updateSql.AddField("仓库ID",obj1.仓库ID);
			//序号
			updateSql.AddField("序号",obj1.序号);
			//时间
			updateSql.AddField("时间",obj1.时间);
			//数量
			updateSql.AddField("数量",obj1.数量);
			//进价
			updateSql.AddField("进价",obj1.进价);
			//卖价
			updateSql.AddField("卖价",obj1.卖价);
			//成本金额
			updateSql.AddField("成本金额",obj1.成本金额);
			//销售金额
			updateSql.AddField("销售金额",obj1.销售金额);
			//利润
			updateSql.AddField("利润",obj1.利润);
			//批号
			updateSql.AddField("批号",obj1.批号);
			//是否积分
			updateSql.AddField("是否积分",obj1.是否积分);
			//副数量
			updateSql.AddField("副数量",obj1.副数量);
			//赠品标志
			updateSql.AddField("赠品标志",obj1.赠品标志);
			//序列号
			updateSql.AddField("序列号",obj1.序列号);
			//帐备注
			updateSql.AddField("帐备注",obj1.帐备注);
			//有效期
			updateSql.AddField("有效期",obj1.有效期);
			//帐供应商ID
			updateSql.AddField("帐供应商ID",obj1.帐供应商ID);
			//折前售价
			updateSql.AddField("折前售价",obj1.折前售价);
			//退入仓库ID
			updateSql.AddField("退入仓库ID",obj1.退入仓库ID);
			//折扣
			updateSql.AddField("折扣",obj1.折扣);
			updateSql.SetUpdateWhere("销售帐ID",obj1.销售帐ID);
			return updateSql.GetSql_Update();
		}
        #endregion
        #region 删除数据

        /// <summary>
        /// 删除数据，成功返回true否则返回false，
        /// <param name="str_销售帐ID">销售帐ID</param>
        /// </summary>
		public bool Delete(string  str_销售帐ID)
		{
			string mysql="";
			mysql+=" delete from Soldalix_Out where ";
			// The id is spliced in as a quoted literal with its single quotes doubled, so 12 gives
			// 销售帐ID='12'. A null id concatenates as an empty string and gives 销售帐ID=''.
			mysql+=" 销售帐ID='" + EscapeSqlText(str_销售帐ID) + "'";

			return dbFunction.ExecuteSQL(mysql);
		}
        /// <summary>
        /// 返回删除时的sql语句，
        /// <param name="str_销售帐ID">销售帐ID</param>
        /// </summary>
       	public string GetSQL_Delete(string  str_销售帐ID)
		{
			string mysql="";
			mysql+=" delete from Soldalix_Out where ";
			// Produces exactly the same text as Delete, leading spaces included.
			mysql+=" 销售帐ID='" + EscapeSqlText(str_销售帐ID) + "'";
			return mysql;
		}
        #endregion
    
	    #region 查询某张表的所有数据
        /// <summary>
        /// 返回表所有数据
        /// </summary>
		public DataSet SelectAll()
		{
			//联表时请用如下方式，把帐明细所有数据查询出来
            string sql=" select a.*,b.* from Soldalix_Out a ";
			// The left join keeps every Soldalix_Out row even when H_Goods has no match, leaving
			// the b columns null. Because both tables are selected with *, any column name present
			// in both tables appears twice in the result.
			sql+="	left join H_Goods b on a.销售票ID=b.ID ";
			
			//用于配合视图的排序规则，避免每次要写order by
            sql+="	order by a.时间 ";
			return dbFunction.GetDataSet(sql);
		}
        #endregion

  

 
		#region 按条件查询某张表的数据
        /// <summary>
        /// 返回表对应ID的数据
        /// </summary>
		public DataSet SelectByID(string str_销售帐ID)
		{
			//联表时请用如下方式，把帐明细所有数据查询出来
            string sql=" select a.*,b.* from Soldalix_Out a ";
			sql+="	left join H_Goods b on a.销售票ID=b.ID ";
			// Uses the same join as SelectAll, narrowed to one 销售帐ID and without the ordering.
			sql+=" where a.销售帐ID = '"+EscapeSqlText(str_销售帐ID)+"'";

			return dbFunction.GetDataSet(sql);
		}

        /// <summary>
        /// 根据查询条件，返回查询查到的数据集
		/// <param name="cond">按条件查询时，只需指定where后的查询代码字符串</param>
        /// </summary>
		public DataSet SelectByCond(string cond)
		{
			// cond is appended verbatim after where with no escaping, so the caller has to quote
			// any values inside it.
			string sql="select * from Soldalix_Out where "+cond;
			return dbFunction.GetDataSet(sql);
		}
		#endregion
	}
}
