/*
 * Builds and runs SQL statements for customer records, mostly against T_Customer, and returns a
 * success flag, a DataSet, a count or the SQL text itself. The Insert, Update and GetSQL_ methods
 * give the same fixed list of o_Customer properties to a new SqlBuilder. They then either pass the
 * generated statement to dbFunction or return it unexecuted. The other methods build SQL by
 * concatenation or by replacing {placeholders} in a template. Numeric arguments pass through
 * ToSqlNumber or ToSqlNumberList, and date text through ToSqlText, while cond, field-list and
 * table-name arguments are inserted as given. No state is kept between calls.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Runtime.CompilerServices;

using Frame;
using Frame.Database;
using Parameters;

namespace Parameters
{
    /// <summary>
    /// Each public method builds its own SqlBuilder or string, so instances carry no per-call
    /// state.
    /// </summary>
    public class db_Customer : base_db
    {
		//* insert
        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public bool Insert(o_Customer obj1)
        { SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("T_Customer");

            // Insert, GetSQL_Insert, the autoID Insert, Update and GetSQL_Update add the same
            // columns in the same order, so a new column has to be added to all five lists. 顾客ID
            // is absent here; the update methods use it only in the where clause.
            sb.AddField("顾客名称", obj1.顾客名称);

            sb.AddField("联系电话", obj1.联系电话);

            sb.AddField("拼音码", obj1.拼音码);

            sb.AddField("条码", obj1.条码);

            sb.AddField("证件号码", obj1.证件号码);

            sb.AddField("传真号", obj1.传真号);

            sb.AddField("Email", obj1.Email);

            sb.AddField("顾客地址", obj1.顾客地址);

            sb.AddField("QQ", obj1.QQ);

            sb.AddField("顾客类型ID", obj1.顾客类型ID);

            sb.AddField("所属区域", obj1.所属区域);

            sb.AddField("开户日期", obj1.开户日期);

            sb.AddField("积分", obj1.积分);

            sb.AddField("期初应收额", obj1.期初应收额);

            sb.AddField("期初已收额", obj1.期初已收额);

            sb.AddField("期初欠款额", obj1.期初欠款额);

            sb.AddField("期初优惠额", obj1.期初优惠额);

            sb.AddField("应收额", obj1.应收额);

            sb.AddField("储值金额", obj1.储值金额);

            sb.AddField("上次积分兑现", obj1.上次积分兑现);

            sb.AddField("上次兑现内容", obj1.上次兑现内容);

            sb.AddField("联系方式2", obj1.联系方式2);

            sb.AddField("预收款", obj1.预收款);

            sb.AddField("欠款限额", obj1.欠款限额);

            sb.AddField("联系人", obj1.联系人);

            sb.AddField("是否允许欠款", obj1.是否允许欠款);

            sb.AddField("是否正式会员", obj1.是否正式会员);

            sb.AddField("是否默认顾客", obj1.是否默认顾客);

            sb.AddField("已停用", obj1.已停用);

            sb.AddField("顾客备注", obj1.顾客备注);

            sb.AddField("期初预收额", obj1.期初预收额);

            sb.AddField("分类编号", obj1.分类编号);

            sb.AddField("生日", obj1.生日);

            sb.AddField("选定价格", obj1.选定价格);

            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);

            sb.AddField("默认业务员ID", obj1.默认业务员ID);

            sb.AddField("累计积分", obj1.累计积分);

            sb.AddField("累计消费金额", obj1.累计消费金额);

            // The insert text is generated only after every AddField call, so fields added later
            // would not appear in it.
            string strSQL = sb.GetSql_Insert();
            // The bool returned is whatever ExecuteSQL reports for this single statement.
            return dbFunction.ExecuteSQL(strSQL);

		}


        /// <summary>
        /// Builds exactly the statement Insert would run but returns the text without touching the
        /// database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Insert(o_Customer obj1)
        { SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("T_Customer");

            sb.AddField("顾客名称", obj1.顾客名称);

            sb.AddField("联系电话", obj1.联系电话);

            sb.AddField("拼音码", obj1.拼音码);

            sb.AddField("条码", obj1.条码);

            sb.AddField("证件号码", obj1.证件号码);

            sb.AddField("传真号", obj1.传真号);

            sb.AddField("Email", obj1.Email);

            sb.AddField("顾客地址", obj1.顾客地址);

            sb.AddField("QQ", obj1.QQ);

            sb.AddField("顾客类型ID", obj1.顾客类型ID);

            sb.AddField("所属区域", obj1.所属区域);

            sb.AddField("开户日期", obj1.开户日期);

            sb.AddField("积分", obj1.积分);

            sb.AddField("期初应收额", obj1.期初应收额);

            sb.AddField("期初已收额", obj1.期初已收额);

            sb.AddField("期初欠款额", obj1.期初欠款额);

            sb.AddField("期初优惠额", obj1.期初优惠额);

            sb.AddField("应收额", obj1.应收额);

            sb.AddField("储值金额", obj1.储值金额);

            sb.AddField("上次积分兑现", obj1.上次积分兑现);

            sb.AddField("上次兑现内容", obj1.上次兑现内容);

            sb.AddField("联系方式2", obj1.联系方式2);

            sb.AddField("预收款", obj1.预收款);

            sb.AddField("欠款限额", obj1.欠款限额);

            sb.AddField("联系人", obj1.联系人);

            sb.AddField("是否允许欠款", obj1.是否允许欠款);

            sb.AddField("是否正式会员", obj1.是否正式会员);

            sb.AddField("是否默认顾客", obj1.是否默认顾客);

            sb.AddField("已停用", obj1.已停用);

            sb.AddField("顾客备注", obj1.顾客备注);

            sb.AddField("期初预收额", obj1.期初预收额);

            sb.AddField("分类编号", obj1.分类编号);

            sb.AddField("生日", obj1.生日);

            sb.AddField("选定价格", obj1.选定价格);

            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);

            sb.AddField("默认业务员ID", obj1.默认业务员ID);

            sb.AddField("累计积分", obj1.累计积分);

            sb.AddField("累计消费金额", obj1.累计消费金额);

            return sb.GetSql_Insert();

		}





        /// <summary>
        /// Same column list as Insert; the ExecuteSQL overload that takes autoID by ref sets the
        /// value the caller sees after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(o_Customer obj1,ref int autoID)
        { SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("T_Customer");

            sb.AddField("顾客名称", obj1.顾客名称);

            sb.AddField("联系电话", obj1.联系电话);

            sb.AddField("拼音码", obj1.拼音码);

            sb.AddField("条码", obj1.条码);

            sb.AddField("证件号码", obj1.证件号码);

            sb.AddField("传真号", obj1.传真号);

            sb.AddField("Email", obj1.Email);

            sb.AddField("顾客地址", obj1.顾客地址);

            sb.AddField("QQ", obj1.QQ);

            sb.AddField("顾客类型ID", obj1.顾客类型ID);

            sb.AddField("所属区域", obj1.所属区域);

            sb.AddField("开户日期", obj1.开户日期);

            sb.AddField("积分", obj1.积分);

            sb.AddField("期初应收额", obj1.期初应收额);

            sb.AddField("期初已收额", obj1.期初已收额);

            sb.AddField("期初欠款额", obj1.期初欠款额);

            sb.AddField("期初优惠额", obj1.期初优惠额);

            sb.AddField("应收额", obj1.应收额);

            sb.AddField("储值金额", obj1.储值金额);

            sb.AddField("上次积分兑现", obj1.上次积分兑现);

            sb.AddField("上次兑现内容", obj1.上次兑现内容);

            sb.AddField("联系方式2", obj1.联系方式2);

            sb.AddField("预收款", obj1.预收款);

            sb.AddField("欠款限额", obj1.欠款限额);

            sb.AddField("联系人", obj1.联系人);

            sb.AddField("是否允许欠款", obj1.是否允许欠款);

            sb.AddField("是否正式会员", obj1.是否正式会员);

            sb.AddField("是否默认顾客", obj1.是否默认顾客);

            sb.AddField("已停用", obj1.已停用);

            sb.AddField("顾客备注", obj1.顾客备注);

            sb.AddField("期初预收额", obj1.期初预收额);

            sb.AddField("分类编号", obj1.分类编号);

            sb.AddField("生日", obj1.生日);

            sb.AddField("选定价格", obj1.选定价格);

            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);

            sb.AddField("默认业务员ID", obj1.默认业务员ID);

            sb.AddField("累计积分", obj1.累计积分);

            sb.AddField("累计消费金额", obj1.累计消费金额);

            string strSQL = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSQL,ref autoID);

		}
		
		
		
		
		// update

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_Customer obj1)
        { SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("T_Customer");

            sb.AddField("顾客名称", obj1.顾客名称);

            sb.AddField("联系电话", obj1.联系电话);

            sb.AddField("拼音码", obj1.拼音码);

            sb.AddField("条码", obj1.条码);

            sb.AddField("证件号码", obj1.证件号码);

            sb.AddField("传真号", obj1.传真号);

            sb.AddField("Email", obj1.Email);

            sb.AddField("顾客地址", obj1.顾客地址);

            sb.AddField("QQ", obj1.QQ);

            sb.AddField("顾客类型ID", obj1.顾客类型ID);

            sb.AddField("所属区域", obj1.所属区域);

            sb.AddField("开户日期", obj1.开户日期);

            sb.AddField("积分", obj1.积分);

            sb.AddField("期初应收额", obj1.期初应收额);

            sb.AddField("期初已收额", obj1.期初已收额);

            sb.AddField("期初欠款额", obj1.期初欠款额);

            sb.AddField("期初优惠额", obj1.期初优惠额);

            sb.AddField("应收额", obj1.应收额);

            sb.AddField("储值金额", obj1.储值金额);

            sb.AddField("上次积分兑现", obj1.上次积分兑现);

            sb.AddField("上次兑现内容", obj1.上次兑现内容);

            sb.AddField("联系方式2", obj1.联系方式2);

            sb.AddField("预收款", obj1.预收款);

            sb.AddField("欠款限额", obj1.欠款限额);

            sb.AddField("联系人", obj1.联系人);

            sb.AddField("是否允许欠款", obj1.是否允许欠款);

            sb.AddField("是否正式会员", obj1.是否正式会员);

            sb.AddField("是否默认顾客", obj1.是否默认顾客);

            sb.AddField("已停用", obj1.已停用);

            sb.AddField("顾客备注", obj1.顾客备注);

            sb.AddField("期初预收额", obj1.期初预收额);

            sb.AddField("分类编号", obj1.分类编号);

            sb.AddField("生日", obj1.生日);

            sb.AddField("选定价格", obj1.选定价格);

            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);

            sb.AddField("默认业务员ID", obj1.默认业务员ID);

            sb.AddField("累计积分", obj1.累计积分);

            sb.AddField("累计消费金额", obj1.累计消费金额);




            // Limits the update to the row whose 顾客ID equals obj1.顾客ID; every other listed column
            // of that row is overwritten with obj1's values.
            sb.SetUpdateWhere("顾客ID",obj1.顾客ID);

            string strSQL = sb.GetSql_Update();


            return dbFunction.ExecuteSQL(strSQL);

		}


        /// <summary>
        /// Returns the same update text as Update(o_Customer) without running it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Update(o_Customer obj1)
        { SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("T_Customer");

            sb.AddField("顾客名称", obj1.顾客名称);

            sb.AddField("联系电话", obj1.联系电话);

            sb.AddField("拼音码", obj1.拼音码);

            sb.AddField("条码", obj1.条码);

            sb.AddField("证件号码", obj1.证件号码);

            sb.AddField("传真号", obj1.传真号);

            sb.AddField("Email", obj1.Email);

            sb.AddField("顾客地址", obj1.顾客地址);

            sb.AddField("QQ", obj1.QQ);

            sb.AddField("顾客类型ID", obj1.顾客类型ID);

            sb.AddField("所属区域", obj1.所属区域);

            sb.AddField("开户日期", obj1.开户日期);

            sb.AddField("积分", obj1.积分);

            sb.AddField("期初应收额", obj1.期初应收额);

            sb.AddField("期初已收额", obj1.期初已收额);

            sb.AddField("期初欠款额", obj1.期初欠款额);

            sb.AddField("期初优惠额", obj1.期初优惠额);

            sb.AddField("应收额", obj1.应收额);

            sb.AddField("储值金额", obj1.储值金额);

            sb.AddField("上次积分兑现", obj1.上次积分兑现);

            sb.AddField("上次兑现内容", obj1.上次兑现内容);

            sb.AddField("联系方式2", obj1.联系方式2);

            sb.AddField("预收款", obj1.预收款);

            sb.AddField("欠款限额", obj1.欠款限额);

            sb.AddField("联系人", obj1.联系人);

            sb.AddField("是否允许欠款", obj1.是否允许欠款);

            sb.AddField("是否正式会员", obj1.是否正式会员);

            sb.AddField("是否默认顾客", obj1.是否默认顾客);

            sb.AddField("已停用", obj1.已停用);

            sb.AddField("顾客备注", obj1.顾客备注);

            sb.AddField("期初预收额", obj1.期初预收额);

            sb.AddField("分类编号", obj1.分类编号);

            sb.AddField("生日", obj1.生日);

            sb.AddField("选定价格", obj1.选定价格);

            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);

            sb.AddField("默认业务员ID", obj1.默认业务员ID);

            sb.AddField("累计积分", obj1.累计积分);

            sb.AddField("累计消费金额", obj1.累计消费金额);




            sb.SetUpdateWhere("顾客ID",obj1.顾客ID);

            return sb.GetSql_Update();

		}





        /// <summary>
        /// Updates only the named columns; fieldList is comma-separated, and each trimmed name
        /// serves as both the column name and the o_Customer property read through
        /// CommonX.ReturnPropertyResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_Customer obj1,string fieldList)
        { SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("T_Customer");

            string[] fieldItems = fieldList.Split(',');
            for(int i=0;i< fieldItems.Length; i++)
			{	if (!sb.AddField(fieldItems[i].Trim(), CommonX.ReturnPropertyResult(obj1, fieldItems[i].Trim()))) { return false; }
	        }

            sb.SetUpdateWhere("顾客ID",obj1.顾客ID);

            string strSQL = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(strSQL);

		}

		
		
		
		
		
		
		//* delete
        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public bool Delete(string str_顾客ID)
        { string strSQL = null;
            strSQL = "delete from T_Customer";
            // ToSqlNumber turns "12" into "where 顾客ID=12"; a non-numeric id gives "where
            // 顾客ID=NULL", which under standard SQL null comparison deletes no row.
            strSQL = strSQL + " where 顾客ID=" + ToSqlNumber(str_顾客ID);

            return dbFunction.ExecuteSQL(strSQL);

		}

		
        /// <summary>
        /// Returns the same delete text as Delete without executing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Delete(string str_顾客ID)
        { string strSQL = null;
            strSQL = "delete from T_Customer";
            strSQL = strSQL + " where 顾客ID=" + ToSqlNumber(str_顾客ID);

            return strSQL;

		}
		
		
		
		
		
		
		
		// select
        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public DataSet SelectAll()
        { string strSQL;

            // Highest 顾客ID comes first.
            strSQL = "select * from T_Customer order by 顾客ID desc";
            
            return dbFunction.GetDataSet(strSQL);

		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        

        public DataSet SelectByID(string str_顾客ID)
        { string strSQL = "select * from T_Customer";
            strSQL = strSQL + " where 顾客ID=" + ToSqlNumber(str_顾客ID);
            return dbFunction.GetDataSet(strSQL);

		}
		
        /// <summary>
        /// cond is appended with no separating space, so it must start with one, for example "
        /// where 已停用=0".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        

        public DataSet SelectByCond(string cond)
        { string strSQL = "select * from T_Customer" + cond;
            return dbFunction.GetDataSet(strSQL);

		}

        [MethodImpl(MethodImplOptions.NoInlining)]

        public bool DeleteByCond(string cond)
        {
            // Unlike SelectByCond, a space is inserted here, so cond can start directly with
            // where.
            string strSQL = "delete from T_Customer " + cond;
            return dbFunction.ExecuteSQL(strSQL);

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public DataSet SelectCustomerByCond(string cond)
        {
            // A top of 0 means no top clause is emitted.
            return SelectCustomerByCond(cond, 0);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectCustomerByCond_带最近销售日期(string cond,string str_top)
        {
            string strSQL = null;
            
            // cond goes after the join and so carries its own where; str_top goes through
            // ToSqlNumber, so "20" becomes "top 20" and unparsable text becomes "top NULL".
            strSQL = "select top {top} * from T_Customer left join T_CustomerType on T_Customer.顾客类型ID=T_CustomerType.ID {cond}";
            strSQL = strSQL.Replace("{cond}", cond);
            strSQL = strSQL.Replace("{top}", ToSqlNumber(str_top));

            return dbFunction.GetDataSet(strSQL);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public DataSet SelectCustomerByCond(string cond,int top)
        {
            string strSQL=null;
            strSQL = "select {topN} * from T_Customer left join T_CustomerType on T_Customer.顾客类型ID=T_CustomerType.ID {cond}";
            strSQL = strSQL.Replace("{cond}", cond);
            // top 0 leaves "select  * from …" with no limit; top 5 gives "select top 5 * from …".
            strSQL = strSQL.Replace("{topN}", top == 0 ? "" : "top " + top);
            
            return dbFunction.GetDataSet(strSQL);

		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        
        public int SelectAllCount(string tableName)
        {
            // tableName is inserted as given, so any table can be counted; GetIntValue returns the
            // single count value.
            string strSQL = "SELECT COUNT(*) FROM " + tableName;
            return dbFunction.GetIntValue(strSQL);

		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SelectAllCount(string tableName,string str_where)
        {
            string strSQL;
            // str_where must include its own where keyword; an empty string counts every row.
            strSQL = "SELECT COUNT(*) FROM {tableName} {where}";
            strSQL = strSQL.Replace("{tableName}", tableName);
            strSQL = strSQL.Replace("{where}", str_where);

            return dbFunction.GetIntValue(strSQL);

		}

        [MethodImpl(MethodImplOptions.NoInlining)]

        public DataSet Select_销售排行(string cond_票,string cond_顾客,bool is_利润是否考虑优惠额)
        { string strSQL = "";
            // The two templates differ only in 平均毛利. Example with one ticket line of 数量 3, 销售价 10,
            // 价格 8, 进价 6: false gives (30-18)/30=0.4, true gives (24-18)/10=0.6, and 毛利 is 24-18=6
            // either way. The CASE guards return 0 instead of dividing by zero.
            if (!is_利润是否考虑优惠额)
            { strSQL = "select DISTINCT 商品条码,商品,SUM(数量) as 数量,case when SUM(销售价)=0 then 0 else SUM(价格*数量)/SUM(销售价) end as 平均折扣,SUM(价格*数量) as 总销售金额,SUM(进价*数量) as 总成本 ,case when SUM(销售价*数量)=0 then 0 else (SUM(销售价*数量)-SUM(进价*数量))/SUM(销售价*数量) end as 平均毛利,SUM(价格*数量)-SUM(进价*数量) as 毛利 from V_Ticket where 票种ID<>32 and ticket_status='S' {cond_票} {cond_顾客} group by 商品条码,商品"; }
            else
            { strSQL = "select DISTINCT 商品条码,商品,SUM(数量) as 数量,case when SUM(销售价)=0 then 0 else SUM(价格*数量)/SUM(销售价) end as 平均折扣,SUM(价格*数量) as 总销售金额,SUM(进价*数量) as 总成本 ,case when SUM(销售价)=0 then 0 else (SUM(价格*数量)-SUM(进价*数量))/SUM(销售价) end as 平均毛利,SUM(价格*数量)-SUM(进价*数量) as 毛利 from V_Ticket where 票种ID<>32 and ticket_status='S' {cond_票} {cond_顾客} group by 商品条码,商品"; }
            // Both conditions follow "ticket_status='S'" inside the where, so each must begin with
            // and, or be empty.
            strSQL = strSQL.Replace("{cond_票}", cond_票);
            strSQL = strSQL.Replace("{cond_顾客}", cond_顾客);

            DataSet ds = dbFunction.GetDataSet(strSQL);
            // When GetDataSet returns null, the method returns null and no sorting happens.
            if (ds == null)
            { return null; }
            // Sorting by 毛利 descending is done in memory. ds.Tables[0] must exist, so GetDataSet
            // is expected to return at least one table.
            DataView dv = new DataView(ds.Tables[0]);
            dv.Sort = "毛利 desc";
            DataSet result = new DataSet();
            // ToTable copies the rows in the view's sorted order into a new table, which is
            // wrapped in a fresh DataSet.
            result.Tables.Add(dv.ToTable());
            return result;

		}

        [MethodImpl(MethodImplOptions.NoInlining)]

        public bool QueryCustomer_Used(string CustomerID)
        {
            // Counts T_Ticket rows that reference the customer; any count above zero returns true.
            string strsql = "select count(*) from T_Ticket where 顾客ID=" +  ToSqlNumber(CustomerID);
            if (dbFunction.GetRecordCount(strsql) > 0)
            {
                return true;
            }
            return false;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]

        public bool Set_批量设定顾客类型(string CustomerIDs,int ID_顾客类型)
        { string strSQL = null;
            // CustomerIDs is comma-separated, for example "3, 7,x" becomes "3,7,NULL". The type ID
            // is an int, so it is written with ToString.
            strSQL = "update T_Customer set 顾客类型ID={typeID} where 顾客ID in ({ids})";
            strSQL = strSQL.Replace("{ids}", ToSqlNumberList(CustomerIDs));
            strSQL = strSQL.Replace("{typeID}", ID_顾客类型.ToString());

            return dbFunction.ExecuteSQL(strSQL);

		}



        [MethodImpl(MethodImplOptions.NoInlining)]

        public bool Set_批量设定顾客分类树(string CustomerIDs,string str_分类编号)
        { string strSQL = null;
            
            strSQL = "update T_Customer set 分类编号={classNo} where 顾客ID in ({ids})";
            strSQL = strSQL.Replace("{ids}", ToSqlNumberList(CustomerIDs));
            // 分类编号 is written as a number, so "0102" is stored as 102 and its leading zero is
            // lost.
            strSQL = strSQL.Replace("{classNo}", ToSqlNumber(str_分类编号));

            return dbFunction.ExecuteSQL(strSQL);

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool update默认顾客ByID(o_Customer oc)
        { string strsql = null;
            
            // Clears the flag on every row whose 是否默认顾客 currently equals oc's value. With a value
            // of 1, all existing default customers are reset before oc's row is set.
            strsql = "update T_Customer set 是否默认顾客=0 where 是否默认顾客=" + oc.是否默认顾客.ToString();

            string strsql_顾客 = "update T_Customer set 是否默认顾客=" + oc.是否默认顾客.ToString()
                    + " where 顾客ID=" + oc.顾客ID.ToString();

            // This must run before the second statement, or it would clear the flag just set on
            // oc's row. Its result is ignored; only the second statement's result is returned.
            dbFunction.ExecuteSQL(strsql);

            return dbFunction.ExecuteSQL(strsql_顾客);

		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Updata_顾客积分_累计消费金额_累计积分(string str_积分,string str_顾客ID,string str_金额)
        { string strsql = null;
            // Adds to the stored totals instead of overwriting them. {points} appears twice and
            // Replace fills both places.
            strsql = "UPDATE T_Customer SET 累计消费金额+={amount},累计积分+={points},积分+={points} WHERE 顾客ID={customerID}";
            strsql = strsql.Replace("{points}", ToSqlNumber(str_积分));
            strsql = strsql.Replace("{customerID}", ToSqlNumber(str_顾客ID));
            // Example: 积分 "5", 顾客ID "9", 金额 "120.5" gives "SET 累计消费金额+=120.5,累计积分+=5,积分+=5 WHERE
            // 顾客ID=9". An unparsable amount becomes NULL, and adding NULL makes the column NULL.
            strsql = strsql.Replace("{amount}", ToSqlNumber(str_金额));

            return dbFunction.ExecuteSQL(strsql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update_顾客(string cond_修改赋值,string str_顾客ID)
        {
            // cond_修改赋值 is a raw set list such as "积分=0,已停用=1", placed between set and where.
            string strsql= "Update T_Customer set " + cond_修改赋值 + " where 顾客ID=" + ToSqlNumber(str_顾客ID);
            return dbFunction.ExecuteSQL(strsql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
         public bool update_付款方式(string str_付付方式ID, string ids)
        { string strsql;
            string[] sqlAry = new string[5];
            sqlAry[0] = "Update T_Customer Set 付款方式ID=";
            sqlAry[1] = ToSqlNumber(str_付付方式ID);
            sqlAry[2] = " where 顾客ID in (";
            sqlAry[3] = ToSqlNumberList(ids);
            sqlAry[4] = ")";

            // Example: "2" and "4,5" give "Update T_Customer Set 付款方式ID=2 where 顾客ID in (4,5)";
            // null ids give "in (NULL)".
            strsql = string.Concat(sqlAry);

            return dbFunction.ExecuteSQL(strsql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool update_业务员(string str_付付方式ID, string ids)
        { string strsql;
            string[] sqlAry = new string[5];
            // Whatever the parameter name, the value is written to 默认业务员ID with the same pattern
            // as update_付款方式.
            sqlAry[0] = "Update T_Customer Set 默认业务员ID=";
            sqlAry[1] = ToSqlNumber(str_付付方式ID);
            sqlAry[2] = " where 顾客ID in (";
            sqlAry[3] = ToSqlNumberList(ids);
            sqlAry[4] = ")";

            strsql = string.Concat(sqlAry);

            return dbFunction.ExecuteSQL(strsql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]

        public DataSet Query_应收统计查询(string str_开始时间,string str_结束时间)
        { string strSQL = null;
            
            // Both bounds are inclusive and compared as quoted text, so the strings must be in a
            // format the database reads as dates.
            strSQL = "select distinct 顾客ID,顾客名称,期初应收额,期初已收额,期初欠款额,期初优惠额,开户日期,联系方式2,应收额,储值金额 from T_Customer where 开户日期<='{endTime}' and 开户日期>='{startTime}'";
            strSQL = strSQL.Replace("{endTime}", ToSqlText(str_结束时间));
            // ToSqlText doubles any single quote and turns null into an empty string; the template
            // supplies the surrounding quotes.
            strSQL = strSQL.Replace("{startTime}", ToSqlText(str_开始时间));
            return dbFunction.GetDataSet(strSQL);

		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectSum_顾客金额(string cond)
        {
            // Runs the same plain select as SelectByCond, with no summing in SQL. cond again needs
            // a leading space.
            string strSQL = "select * from T_Customer" + cond;
            return dbFunction.GetDataSet(strSQL);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Select_顾客资料(string cond,string top)
        { string strSQL = null;
            
            // Reads T_顾客, not T_Customer, and only rows with 已停用=0, so cond must begin with and.
            // Converting 顾客编号 to numeric sorts "9" before "10".
            strSQL = "select top {top} * from T_顾客 where 已停用=0 {cond} order by convert(numeric,顾客编号) asc ";
            strSQL = strSQL.Replace("{cond}", cond);
            strSQL = strSQL.Replace("{top}", ToSqlNumber(top));

            return dbFunction.GetDataSet(strSQL);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet query_Customer(string cond, int topCount = 0)
        { string strSQL = null;
            // The inner query drops rows with 已停用 set. WHERE 1=1 lets cond always begin with and,
            // or be empty.
            strSQL = "SELECT {top} * FROM (SELECT A.* FROM T_Customer A WHERE A.已停用=0 ) A  WHERE 1=1 {cond} ORDER BY 拼音码 ";
            // The default topCount of 0 returns every matching row.
            strSQL = strSQL.Replace("{top}", topCount == 0 ? "" : "top " + topCount);
            strSQL = strSQL.Replace("{cond}", cond);

            return dbFunction.GetDataSet(strSQL);
        }


        /// <summary>
        /// Turns text into an unquoted SQL number, or the literal NULL when it cannot be read.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            decimal number;
            // The value is trimmed and parsed with invariant culture, so " 12 " gives "12" and
            // "1.50" keeps its scale as "1.50". "1,000", "abc", "" and null give NULL because
            // thousands separators are not allowed.
            if (value != null && decimal.TryParse(value.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number))
            { return number.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            return "NULL";
        }

        /// <summary>
        /// Cleans a comma-separated id list item by item through ToSqlNumber. A null list gives
        /// "NULL", "" gives "NULL", and "1,,2" gives "1,NULL,2".
        /// </summary>
        private static string ToSqlNumberList(string values)
        {
            if (values == null)
            { return "NULL"; }
            string[] items = values.Split(',');
            for (int i = 0; i < items.Length; i++)
            { items[i] = ToSqlNumber(items[i]); }
            return string.Join(",", items);
        }

        /// <summary>
        /// Doubles single quotes so O'Brien becomes O''Brien; it adds no surrounding quotes, which
        /// the calling template must supply.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
