/*
 * Builds SQL text by concatenation against db.t_YingSF_rec, db.t_laiwang and several balance
 * views, runs it through dbFunction, and returns DataSets, single values or the statement text
 * itself. Most query methods append a caller-supplied condition fragment to a base statement, so
 * the fragment must fit that position: some bases already end inside a WHERE clause and need a
 * leading "and", others add " where " themselves. Insert and update share AddAllFields so both
 * write one column list, and the GetSQL_ variants return the same statements without executing
 * them.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace  Parameters
{
	public class db_YingSF_rec : base_db
	{

		/// <summary>
		/// Delegates with IsShowInit false, so rows whose 是否期初 equals '期初' are left out.
		/// </summary>
		public DataSet SelectYingFuByCond(string str_SupplierID, bool IsShowAllPiao, string strCond)
		{
			return this.SelectYingFuByCond(str_SupplierID, IsShowAllPiao, false, strCond);
		}

		public DataSet SelectYingFuByCond(string str_SupplierID, bool IsShowAllPiao, bool IsShowInit, string strCond)
		{
			string strSQL;

			// The "where 1=1" base lets each optional filter start with " and ", whichever of them
			// are added.
			strSQL = "select * from " + db.v_yingfu_ysyf + " where 1=1";
			// The ID is spliced in unquoted, so it must be a numeric literal; an empty string
			// leaves an incomplete comparison.
			strSQL += " and 供应商ID=" + str_SupplierID;
			if (!IsShowAllPiao)
				strSQL += " and 余额<>0";
             if (!IsShowInit)
               strSQL += " and 是否期初<>'期初'";
			// strCond follows the WHERE clause directly, so it should begin with "and" or "order
			// by", e.g. " and 余额>0"; an empty string adds only a space.
			strSQL += " " + strCond;

			return dbFunction.GetDataSet(strSQL);
		}

		public DataSet SelectYingShouByCond(string str_CustomerID, bool IsShowAllPiao, string strCond)
		{
			return this.SelectYingShouByCond(str_CustomerID, IsShowAllPiao, false, strCond);
		}

		public DataSet SelectYingShouByCond(string str_CustomerID, bool IsShowAllPiao, bool IsShowInit, string strCond)
		{
			string strSQL;

			// Same view as the payable query, but the base filters 类别='应收', while the payable
			// overload has no 类别 filter.
			strSQL = "select * from " + db.v_yingfu_ysyf + " where 类别='应收'";
			strSQL += " and 顾客ID=" + str_CustomerID;
			if (!IsShowAllPiao)
				strSQL += " and 余额<>0";
			if (!IsShowInit)
				strSQL += " and 是否期初<>'期初'";
			strSQL += " " + strCond;

			return dbFunction.GetDataSet(strSQL);
		}

		public DataSet SelectYingSFByCond(string  cond,string yingSF)
		{
			string strSQL = "";
			// '应收' and '预收' both read v_xiaoshou_ysyf, '应付' and '预付' both read v_injifu_ysyf; any
			// other value, null included, returns null without querying.
			switch (yingSF)
			{
				case "应收":
				case "预收":
					strSQL = "select * from " + db.v_xiaoshou_ysyf + " where 1=1";
					break;
				case "应付":
				case "预付":
					strSQL = "select * from " + db.v_injifu_ysyf + " where 1=1";
					break;
				default :
					return null;
			}
			strSQL +=" "+cond;
			return dbFunction.GetDataSet(strSQL);
		}
		public DataSet SelectYuSFByCond(string cond, string yuSF)
		{
			string strSQL = "";
			// Both accepted values read db.v_yusf aliased Q1, so cond may refer to Q1 columns;
			// anything else returns null.
			switch (yuSF)
			{
				case "预收":
					strSQL = "select Q1.* from " + db.v_yusf + " Q1 where Q1.类别='预收'";
					break;
				case "预付":
					strSQL = "select Q1.* from " + db.v_yusf + " Q1 where Q1.类别='预付'";
					break;
				default :
					return null;
			}

			strSQL +=" "+cond;
			return dbFunction.GetDataSet(strSQL);
		}
		/// <summary>
		/// 获得录入时间
		/// </summary>
		/// <param name="strPiaoIDs">相关的所有票ID</param>
		/// <param name="strYingSF">收款或付款</param>
		/// <returns>参考时间</returns>
		public DateTime SelectMaxPiaoDate(string strPiaoIDs,string strYingSF)
		{
			// If strYingSF is neither '收款' nor '付款', strSQL stays empty and that empty text is
			// what GetDateTimeValue receives.
			string strSQL = "";
			if (strYingSF == "收款")
				strSQL = "select max(时间) from " + db.t_YingSF_rec + " where (销售票ID in (" + strPiaoIDs + ") or 采购票ID in (" + strPiaoIDs + ")) and 收款或付款='收款'";
			if (strYingSF == "付款")
				strSQL = "select max(时间) from " + db.t_YingSF_rec + " where (销售票ID in (" + strPiaoIDs + ") or 采购票ID in (" + strPiaoIDs + ")) and 收款或付款='付款'";
			return dbFunction.GetDateTimeValue(strSQL);
		}

		public DataSet SelectLaiWangRecord_In(string strCond)
		{
			string strSQL;
			strSQL ="select * from "+db.t_laiwang;
			// The WHERE clause is added only for a non-blank strCond, which therefore needs a
			// leading "and"; a null strCond throws on Trim.
			if (strCond.Trim()!="")
			{
				strSQL +=" where 1=1 " + strCond;
			}
			return dbFunction.GetDataSet(strSQL);
		}
		public DataSet Select_预付往来记录(string strCond)
		{
			string strSQL;
			// Keeps rows with positive curFlag, a positive 金额 or 余额, and [yyyyMMdd] on or after
			// Frame.global_Set.install_Date; 应付额, 应收额 and 发生方 are constant empty-string columns.
			strSQL ="select 往来ID ,付款记录ID,金额 as 发生额,'' as 应付额,余额,'' as 应收额,'' as 发生方,操作员,时间 from "+db.t_laiwang+" where curFlag>0 AND  (金额>0 or 余额>0)  and [yyyyMMdd]>=N'"+Frame.global_Set.install_Date+"'";
			if (strCond.Trim()!="")
			{
				strSQL +=" "+strCond ;
			}
			return dbFunction.GetDataSet(strSQL);
		}
		public DataSet SelectLaiWangRecord_Out(string strCond)
		{
			string strSQL;
			// Takes negative curFlag rows and negates 金额 into 发生额, so a 金额 of 50 appears as -50;
			// unlike the positive query there is no install-date filter.
			strSQL ="select 往来ID,付款记录ID,-金额 as 发生额,'' as 应付额,余额,'' as 应收额,'' as 发生方,操作员,时间  from "+db.t_laiwang+" where curFlag<0 AND (金额>0 or 余额<0) ";
			if (strCond.Trim()!="")
			{
				// Appended with no separator; the base ends in a space, so a leading "and"
				// suffices.
				strSQL +=strCond;
			}
			return dbFunction.GetDataSet(strSQL);
		}
		public DataSet Select_预收往来记录(string strCond)
		{
			string strSQL;
			// Same filter as the 预付 query but with only the six real columns.
			strSQL ="select 往来ID ,付款记录ID,金额,余额,操作员,时间 from "+db.t_laiwang+"  where curFlag>0 AND (金额>0 or 余额>0)  and [yyyyMMdd]>=N'"+Frame.global_Set.install_Date+"'";
			if (strCond.Trim()!="")
			{
				strSQL +="  "+strCond;
			}
			return dbFunction.GetDataSet(strSQL);
		}
        public decimal Select_预收款(string str_顾客ID)
        {
            // Selects 余额 and 基准币余额 but returns only column 0, 余额, as a decimal.
            string strSQL = "select isnull(余额,0) as 余额, isnull(基准币余额,0) as 基准币余额  from " + Frame.db.v_顾客预收款 + " where 顾客ID=" + str_顾客ID;
            DataSet ds = dbFunction.GetDataSet(strSQL);
            // A null DataSet gives 0; otherwise the first row is read, so the view must return a
            // row for this customer.
            if (ds != null)
            return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            else
            return 0;
          
        }
		public decimal Select_预付款(string str_供应商ID)
		{
			// Returns the first column of the first row of v_供应商预付款 for the supplier, or 0 when
			// GetDataSet returns null.
			string strSQL = "select * from " + db.v_供应商预付款;
			strSQL += " where 供应商ID=" + str_供应商ID;
		    DataSet ds = dbFunction.GetDataSet(strSQL);
            if (ds != null)
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            else
                return 0;
		}
		public DataSet SelectPiaoDetail(string strCond,bool IsIn)
		{
			string strSQL;
			// IsIn true reads v_injifu_ysyf with a blank 顾客 column; false reads v_xiaoshou_ysyf
			// with a blank 供应商 column.
			if (IsIn)
				strSQL = "select *,'' as 顾客 from " + db.v_injifu_ysyf ;
			else
				strSQL = "select *,'' as 供应商 from " + db.v_xiaoshou_ysyf ;
			// Here " where " is added by the method, so strCond must not start with "and".
			if (strCond.Trim() != "")
				strSQL += " where " + strCond;
			return dbFunction.GetDataSet(strSQL);
		}
        public decimal Select_顾客应收额(string str_顾客ID)
        {
            // Column 0 of the first row is 余额; 基准币余额 is fetched but not returned.
            string strSQL = "select isnull(余额,0) as 余额,isnull(基准币余额,0) as 基准币余额 from " + db.v_顾客应收款 + " where 顾客ID=" + str_顾客ID;
            DataSet ds = dbFunction.GetDataSet(strSQL);
            if (ds != null)
            return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            else
            return 0;
        }

		public decimal Select_顾客应收额2(string str_顾客ID)
		{
			// An aggregate without GROUP BY always yields one row, and isnull turns an empty match
			// into 0, so reading Rows[0] by column name has a row to read.
			string strSQL = "select isnull(sum(余额),0) as 余额 from " + db.v_xiaoshou_ysyf+" where 类别='应收' and 顾客ID=" + str_顾客ID;
			DataSet ds = dbFunction.GetDataSet(strSQL);
			if (ds != null)
				return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["余额"]);
			else
				return 0;
		}

		public decimal Select_供应商应付额(string str_供应商ID)
		{
            string strSQL = "select isnull(余额,0) as 余额,isnull(基准币余额,0) as 基准币余额 from " + db.v_供应商应付款;
            strSQL += " where 供应商ID=" + str_供应商ID;
            DataSet ds = dbFunction.GetDataSet(strSQL);
            if (ds != null)
            return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            else
            return 0;            
		}

		public decimal Select_供应商应付额2(string str_供应商ID)
		{
			// Sums 余额 over 类别='应付' rows of v_injifu_ysyf instead of reading the per-supplier
			// payable view.
			string strSQL = "select isnull(sum(余额),0) as 余额 from " + db.v_injifu_ysyf+" where 类别='应付'";
			strSQL += " and 供应商ID=" + str_供应商ID;
			DataSet ds = dbFunction.GetDataSet(strSQL);
			if (ds != null)
				return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["余额"]);
			else
				return 0;
		}
        public DataSet Select_供应商应付明细(string str_供应商ID)
		{
			string strSQL = "select * from " + db.v_供应商应付款基准币;          // v_供应商应付款基准币是事务表
			strSQL += " where 供应商ID=" + str_供应商ID;
			return dbFunction.GetDataSet(strSQL);
		}
		
		public DataSet Select_供应商应付明细2(string str_供应商ID)
		{
			// Row-level counterpart of the summed 应付额2 query, using the same view and 类别 filter.
			string strSQL = "select * from " + db.v_injifu_ysyf+" where 类别='应付'";
			strSQL += " and 供应商ID=" + str_供应商ID;
			return dbFunction.GetDataSet(strSQL);
		}
        public DataSet Select_顾客应收明细(string str_顾客ID)
		{
            string strSQL = "select * from " + db.v_顾客应收款基准币;                             // v_顾客应收款基准币是事务表
			strSQL += " where 顾客ID=" + str_顾客ID;
			return dbFunction.GetDataSet(strSQL);
		}

		public DataSet Select_顾客应收明细2(string str_顾客ID)
		{
			// Row-level counterpart of the summed 应收额2 query.
			string strSQL = "select * from " + db.v_xiaoshou_ysyf+" where 类别='应收'";
			strSQL += " and 顾客ID=" + str_顾客ID;
			return dbFunction.GetDataSet(strSQL);
		}
		public DataSet Select_应收应付记录(string cond)
		{
			// cond follows "where 1=1 " and needs a leading "and".
			string strSQL = "select * from "+db.s_流水往来 +" where 1=1 " + cond;
			return dbFunction.GetDataSet(strSQL);
		}
		/// <summary>
		/// 获取消费的预收款的发生额
		/// </summary>
		public decimal Select_销售使用预收款额(string cond)
		{
			// The leading minus flips the sum, so 发生额 entries of -30 and -20 return 50.
			string strSQL = "select -isnull(sum(发生额),0) as 预收发生额 from "+db.s_流水往来 +" where 类别='预收' and 往来类别='往来' and 标志=0";
			// Appended with no space after "标志=0", so cond must start with a space and "and".
			strSQL +=cond;
            return dbFunction.GetDecimalValue(strSQL);
		}
		public int Select_Detail数目(string str_付款记录ID)
		{
			// Counts detail rows in t_YingSF_fukuan_detail carrying this 付款记录ID.
			string strSQL = "select count(*) as 记录数  from " + db.t_YingSF_fukuan_detail + " where 付款记录ID=" + str_付款记录ID;
			return dbFunction.GetRecordCount(strSQL);		
		}

		public string Select_Out票号By付款记录ID(string str_付款记录ID)
		{
			string strSQL = "select 票号 from " + db.v_Detail_Out + " where 付款记录ID="+str_付款记录ID;			
			return dbFunction.GetStringValue(strSQL,false);
		}
		public string Select_In票号By付款记录ID(string str_付款记录ID)
		{
            string strSQL = "select 票号 from " + db.v_Detail_In + " where 付款记录ID=" + str_付款记录ID;			
			return dbFunction.GetStringValue(strSQL,false);
		}

		public DataSet SelectPiaoDetailBy供应商(string strCond)
		{
			string strSQL;
			strSQL = "select *,'' as 供应商 from " + db.v_injifu_ysyf ;
			if (strCond.Trim() != "")
				strSQL += " where " + strCond;
			return dbFunction.GetDataSet(strSQL);
		}
		public DataSet SelectPiaoDetailBy顾客(string strCond)
		{
			string strSQL;
			strSQL = "select *,'' as 顾客 from " + db.v_xiaoshou_ysyf;
			if (strCond.Trim() != "")
				strSQL += " where " + strCond;
			return dbFunction.GetDataSet(strSQL);
		}
		/// <summary>
		/// 销售票多个
		/// </summary>
		public DataSet SelectPiaoDetailBy多销售票(string str_多票ID)
		{
			string strSQL;
            // str_多票ID is a comma-separated ID list for the IN clause; only rows with 销售类别='多销售票'
            // are kept.
            strSQL = "select *,'' as 顾客 from " + db.v_xiaoshou_ysyf + " where 销售类别='多销售票'  and 销售票ID in (" + str_多票ID + ")";
            return dbFunction.GetDataSet(strSQL);
		}

		/// <summary>
		/// 采购票多个
		/// </summary>
		public DataSet SelectPiaoDetailBy多采购票(string str_多票ID)
		{
            string strSQL;
            // Same shape as the sales variant, including the blank 顾客 column, but filtered on 采购类别
            // and 采购票ID.
            strSQL = "select *,'' as 顾客 from " + db.v_injifu_ysyf + " where 采购类别='多采购票'  and 采购票ID in (" + str_多票ID + ")";
            return dbFunction.GetDataSet(strSQL);
		}

		/// <summary>
		/// 	重复打印
		/// </summary>
		public DataSet Select_重复打印(string cond)
		{
			string strSQL;
			// Reads dbo.V_重复打印 by literal name rather than through db, adding a blank 打印人员 column;
			// cond needs a leading "and".
			strSQL = "select *, '' as 打印人员 from dbo.V_重复打印 where 1 = 1 "+cond;
			return dbFunction.GetDataSet(strSQL);
		}
		
		/// <summary>
		/// 是否是移动支付的销售票
		/// </summary>
		public bool is_移动支付销售票(int int_销售票ID)
		{
			string strSQL;
			strSQL = "select * from dbo.移动支付付款记录暂存表 where 销售票ID = "+int_销售票ID.ToString();
			DataSet ds = dbFunction.GetDataSet(strSQL);
			// Returns true whenever GetDataSet gives a non-null DataSet for this 销售票ID; row counts
			// are not examined here.
			if (ds == null)
				return false;
			else
				return true;
		}

		#region 收银报表

		/// <summary>
		/// 当日所有信息
		/// </summary>
		public DataSet Select_收银报表(DateTime dt)
		{
			string strSQL;
			string cond;
			// The date is formatted as yyyy-MM-dd and compared as an N'' string literal.
			cond = " a.日期 = N'"+dt.ToString("yyyy-MM-dd")+"'";
			// Replace renames every 日期 in the condition, so the query filters a.收款日期 rather than
			// a.日期.
			string strSQL2 = cond.Replace("日期", "收款日期");
			strSQL = "select a.* from dbo.V_收银报表 a where " + strSQL2;
			return dbFunction.GetDataSet(strSQL);
		}

		#endregion

		#region 付款记录

		/// <summary>
		/// Writes the same sixteen columns for every insert and update; 付款记录ID is never a field and
		/// appears only as the update key.
		/// </summary>
		private void AddAllFields(SqlBuilder sb, o_YingSF_rec obj1)
		{
			sb.AddField("单位ID", obj1.单位ID);
			sb.AddField("收款或付款", obj1.收款或付款);
			sb.AddField("来源", obj1.来源);
			sb.AddField("单据号", obj1.单据号);
			sb.AddField("日期", obj1.日期);
			sb.AddField("金额", obj1.金额);
			sb.AddField("优惠额", obj1.优惠额);
			sb.AddField("付款方式", obj1.付款方式);
			sb.AddField("付款人", obj1.付款人);
			sb.AddField("收款人", obj1.收款人);
			sb.AddField("操作员", obj1.操作员);
			sb.AddField("已红冲", obj1.已红冲);
			sb.AddField("备注", obj1.备注);
			sb.AddField("作废人员", obj1.作废人员);
			sb.AddField("作废时间", obj1.作废时间);
			sb.AddField("时间", obj1.时间);
		}

		public bool Insert(o_YingSF_rec obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(db.t_YingSF_rec);
			AddAllFields(sb, obj1);
			string strSQL = sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(strSQL);
		}

		public string GetSQL_Insert(o_YingSF_rec obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(db.t_YingSF_rec);
			AddAllFields(sb, obj1);
			return sb.GetSql_Insert();
		}

		public bool Insert(o_YingSF_rec obj1, ref int autoID)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(db.t_YingSF_rec);
			AddAllFields(sb, obj1);
			string strSQL = sb.GetSql_Insert();
			// Same statement as the plain Insert, run through the ExecuteSQL overload that takes
			// autoID by ref.
			return dbFunction.ExecuteSQL(strSQL, ref autoID);
		}

		public bool Update(o_YingSF_rec obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(db.t_YingSF_rec);
			AddAllFields(sb, obj1);
			// Every column from AddAllFields is overwritten on the row whose 付款记录ID matches obj1.
			sb.SetUpdateWhere("付款记录ID", obj1.付款记录ID);
			string strSQL = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strSQL);
		}

		public string GetSQL_Update(o_YingSF_rec obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(db.t_YingSF_rec);
			AddAllFields(sb, obj1);
			sb.SetUpdateWhere("付款记录ID", obj1.付款记录ID);
			return sb.GetSql_Update();
		}

		public bool Update(o_YingSF_rec obj1, string fieldList)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(db.t_YingSF_rec);
			// fieldList is comma separated and each name is trimmed, so "金额, 备注" updates only
			// those two columns.
			string[] fields = fieldList.Split(new char[] { ',' });
			for (int i = 0; i < fields.Length; i++)
			{
				// Each value is read from obj1 by property name; if AddField returns false for any
				// name, the method returns false before any SQL runs.
				if (!sb.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
					return false;
			}
			sb.SetUpdateWhere("付款记录ID", obj1.付款记录ID);
			string strSQL = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strSQL);
		}

		public bool Delete(string str_付款记录ID)
		{
			string strSQL = "delete from ";
			strSQL += db.t_YingSF_rec;
			// The ID is unquoted, so it must be numeric; the GetSQL_Delete variant returns this
			// same text unexecuted.
			strSQL += " where 付款记录ID=" + str_付款记录ID;
			return dbFunction.ExecuteSQL(strSQL);
		}

		public string GetSQL_Delete(string str_付款记录ID)
		{
			string strSQL = "delete from ";
			strSQL += db.t_YingSF_rec;
			strSQL += " where 付款记录ID=" + str_付款记录ID;
			return strSQL;
		}

		public DataSet SelectAll()
		{
			string strSQL = "select * from ";
			strSQL += db.t_YingSF_rec;
			strSQL += " order by 付款记录ID";
			return dbFunction.GetDataSet(strSQL);
		}

		public DataSet SelectByID(string str_付款记录ID)
		{
			string strSQL = "select * from " + db.t_YingSF_rec;
			strSQL += " where 付款记录ID=" + str_付款记录ID;
			return dbFunction.GetDataSet(strSQL);
		}

		public DataSet SelectByCond(string cond)
		{
			// cond follows "where 1=1 " and should start with "and" or "order by".
			string strSQL = "select * from " + db.t_YingSF_rec + " where 1=1 " + cond;
			return dbFunction.GetDataSet(strSQL);
		}

		#endregion
	}
}
