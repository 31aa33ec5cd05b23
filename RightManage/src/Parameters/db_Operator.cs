/*
 * Reads and writes operator rows in the t_Operator table by building SQL text and handing it to
 * dbFunction, which runs statements and returns a bool or a DataSet. Insert and update statements
 * come from a SqlBuilder filled with the same twelve columns, and updates key on 操作员ID. Each
 * GetSQL_ method builds the same text as its matching executing method but returns it unrun. Other
 * statements are built by string concatenation, with SqlText applied to most string arguments.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// 操作员
	/// </summary>
	public class db_Operator : base_db
	{
		public db_Operator()
		{ }

		/// <summary>
		/// Doubles each single quote so a value stays inside one quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil. A null comes back as null, which concatenation turns into an empty
		/// literal ''.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		#region 增删改方法

		/// <summary>
		/// 操作员ID is not among the fields, so the insert never supplies the key column.
		/// </summary>
		public bool Insert(Parameters.o_Operator obj1)
		{
			SqlBuilder oSql = new SqlBuilder();
			oSql.AddField("科室ID", obj1.科室ID);
			oSql.AddField("输入码", obj1.输入码);
			oSql.AddField("权限类别", obj1.权限类别);
			oSql.AddField("姓名", obj1.姓名);
			oSql.AddField("性别", obj1.性别);
			oSql.AddField("有效日期", obj1.有效日期);
			oSql.AddField("联系方式", obj1.联系方式);
			oSql.AddField("密码", obj1.密码);
			oSql.AddField("是否停用", obj1.是否停用);
			oSql.AddField("销售优惠限额", obj1.销售优惠限额);
			oSql.AddField("备注", obj1.备注);
            oSql.AddField("reportIDs", obj1.reportIDs);
			oSql.SetTableName("t_Operator");
			return dbFunction.ExecuteSQL(oSql.GetSql_Insert());
		}

		public string GetSQL_Insert(o_Operator obj1)
		{
			SqlBuilder oSql = new SqlBuilder();
			oSql.AddField("科室ID", obj1.科室ID);
			oSql.AddField("输入码", obj1.输入码);
			oSql.AddField("权限类别", obj1.权限类别);
			oSql.AddField("姓名", obj1.姓名);
			oSql.AddField("性别", obj1.性别);
			oSql.AddField("有效日期", obj1.有效日期);
			oSql.AddField("联系方式", obj1.联系方式);
			oSql.AddField("密码", obj1.密码);
			oSql.AddField("是否停用", obj1.是否停用);
			oSql.AddField("销售优惠限额", obj1.销售优惠限额);
			oSql.AddField("备注", obj1.备注);
            oSql.AddField("reportIDs", obj1.reportIDs);
			oSql.SetTableName("t_Operator");
			return  oSql.GetSql_Insert();
		}

		/// <summary>
		/// Same twelve fields as Insert; autoID is passed by reference to the ExecuteSQL overload
		/// that takes it, so the caller reads its value after the call.
		/// </summary>
		public bool Insert(Parameters.o_Operator obj1, ref int autoID)
		{
			SqlBuilder oSql = new SqlBuilder();
			oSql.AddField("科室ID", obj1.科室ID);
			oSql.AddField("输入码", obj1.输入码);
			oSql.AddField("权限类别", obj1.权限类别);
			oSql.AddField("姓名", obj1.姓名);
			oSql.AddField("性别", obj1.性别);
			oSql.AddField("有效日期", obj1.有效日期);
			oSql.AddField("联系方式", obj1.联系方式);
			oSql.AddField("密码", obj1.密码);
			oSql.AddField("是否停用", obj1.是否停用);
			oSql.AddField("销售优惠限额", obj1.销售优惠限额);
			oSql.AddField("备注", obj1.备注);
            oSql.AddField("reportIDs", obj1.reportIDs);
			oSql.SetTableName("t_Operator");
			object o=oSql.GetSql_Insert( );
			return dbFunction.ExecuteSQL(o.ToString(),ref autoID);
		}

		/// <summary>
		/// Writes all twelve fields, so every column is overwritten from obj1, including 密码, even
		/// if the caller changed only one.
		/// </summary>
		public bool Update(Parameters.o_Operator obj1)
		{
			SqlBuilder oSql = new SqlBuilder();
			oSql.AddField("科室ID", obj1.科室ID);
			oSql.AddField("输入码", obj1.输入码);
			oSql.AddField("权限类别", obj1.权限类别);
			oSql.AddField("姓名", obj1.姓名);
			oSql.AddField("性别", obj1.性别);
			oSql.AddField("有效日期", obj1.有效日期);
			oSql.AddField("联系方式", obj1.联系方式);
			oSql.AddField("密码", obj1.密码);
			oSql.AddField("是否停用", obj1.是否停用);
			oSql.AddField("销售优惠限额", obj1.销售优惠限额);
			oSql.AddField("备注", obj1.备注);
            oSql.AddField("reportIDs", obj1.reportIDs);
			oSql.SetTableName("t_Operator");
			oSql.SetUpdateWhere("操作员ID", obj1.操作员ID);
			return dbFunction.ExecuteSQL(oSql.GetSql_Update());
		}

		public string GetSQL_Update(o_Operator obj1)
		{
			SqlBuilder oSql = new SqlBuilder();
			oSql.AddField("科室ID", obj1.科室ID);
			oSql.AddField("输入码", obj1.输入码);
			oSql.AddField("权限类别", obj1.权限类别);
			oSql.AddField("姓名", obj1.姓名);
			oSql.AddField("性别", obj1.性别);
			oSql.AddField("有效日期", obj1.有效日期);
			oSql.AddField("联系方式", obj1.联系方式);
			oSql.AddField("密码", obj1.密码);
			oSql.AddField("是否停用", obj1.是否停用);
			oSql.AddField("销售优惠限额", obj1.销售优惠限额);
			oSql.AddField("备注", obj1.备注);
            oSql.AddField("reportIDs", obj1.reportIDs);
			oSql.SetTableName("t_Operator");
			oSql.SetUpdateWhere("操作员ID", obj1.操作员ID);
		
			return oSql.GetSql_Update();
		}

		/// <summary>
		/// Updates only the comma-separated columns in fieldList. Each name is trimmed, and its
		/// value is whatever CommonX.ReturnPropertyResult gives for that name on obj1. For example,
		/// "姓名, 密码" adds 姓名 and 密码. If AddField rejects any name, the method returns false before
		/// any SQL runs.
		/// </summary>
		public bool Update(Parameters.o_Operator obj1, string fieldList)
		{
			SqlBuilder oSql = new SqlBuilder();
			string[] values = fieldList.Split(',');
			for (int i = 0; i < values.Length; i++)
			{
				if (oSql.AddField(values[i].Trim(), CommonX.ReturnPropertyResult(obj1, values[i].Trim())) == false)
				{
					return false;
				}
			}
			oSql.SetTableName("t_Operator");
			oSql.SetUpdateWhere("操作员ID", obj1.操作员ID);
			string lstrSQL = oSql.GetSql_Update();
			return dbFunction.ExecuteSQL(lstrSQL);

		}

		public bool Delete(string str_操作员ID)
		{
			string sql;
			sql = "Delete ";
			sql = sql + "from t_Operator";
			sql = sql + " where 操作员ID='" + SqlText(str_操作员ID) + "'";
			return dbFunction.ExecuteSQL(sql);
		}

		public string GetSQL_Delete(string str_操作员ID)
		{
			string sql;
			sql = "Delete ";
			sql = sql + "from t_Operator";
			sql = sql + " where 操作员ID='" + SqlText(str_操作员ID) + "'";
			return sql;
		}

		#endregion
		
		#region 查询方法

		/// <summary>
		/// Returns only four columns, ordered by 操作员ID, rather than full rows.
		/// </summary>
		public DataSet SelectAll()
		{
			string lstrSQL = @"Select 姓名,操作员ID,输入码,销售优惠限额";
			lstrSQL = lstrSQL + " from t_Operator ";
			lstrSQL = lstrSQL + "order by 操作员ID";
			return dbFunction.GetDataSet(lstrSQL);
		}

		public DataSet SelectByID(string str_操作员ID)
		{
			string lstrSQL = "Select * from t_Operator";
			lstrSQL = lstrSQL + " where 操作员ID='" + SqlText(str_操作员ID) + "'";
			return dbFunction.GetDataSet(lstrSQL);
		}

		/// <summary>
		/// 根据Where 条件择筛选相应的操作员。
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public DataSet SelectByCond(string cond)
		{
			// cond is placed after where exactly as given, with no quoting, so the caller must
			// pass complete, valid SQL.
			string lstrSQL = "Select * from t_Operator where " + cond;
			return dbFunction.GetDataSet(lstrSQL);
		}

		/// <summary>
		/// 按照角色查询
		/// </summary>
		/// <param name="strRoleID"></param>
		/// <returns></returns>
		public DataSet SelectByRoleID(string strRoleID, string strYesNo)
		{
			string lstrSQL;
			// An empty role ID returns null instead of a DataSet, so callers must check for null.
			if (strRoleID.Length < 1)
			{
				return null;
			}

			lstrSQL = @"Select 操作员ID,姓名 ";
			lstrSQL = lstrSQL + "from t_Operator where 是否停用='" + SqlText(strYesNo) + "'";
			// Matches operators through the t_Operator_Role link table on 角色编码, and also filters
			// by the given 是否停用 value.
			lstrSQL = lstrSQL + " and 操作员ID in (select 操作员ID from t_Operator_Role where 角色编码='" + SqlText(strRoleID) + "'";
			lstrSQL = lstrSQL + ") Order By 操作员ID";

			return dbFunction.GetDataSet(lstrSQL);

		}
        /// <summary>
        /// 取得各收费点相应交款人
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectOperatorByCond(string cond)
        {
            // Reads distinct 收费员 names from 入院病人账, not from t_Operator; cond is inserted unquoted.
            string lstrSQL = "Select distinct(收费员) from 入院病人账 where " + cond;
            return dbFunction.GetDataSet(lstrSQL);
        }
        public DataSet SelectAllByCond(string cond)
        {
            string lstrSQL = "Select *  from t_Operator where " + cond;
            return dbFunction.GetDataSet(lstrSQL);
        }

        public DataSet getOperatorIDAndNameByOfficeName(string OfficeName)
        {
            string lstrSQL;
            // 'mymark'=1 uses SQL Server alias syntax, adding a constant column mymark equal to 1
            // to every row. Offices are matched by name through t_Operator_Office.
            lstrSQL = "Select 操作员ID,输入码,姓名,'mymark'=1 from t_Operator where 科室ID in "
                      + "(select OfficeID from t_Operator_Office where OfficeName='" + SqlText(OfficeName) + "')";
            return dbFunction.GetDataSet(lstrSQL);
        }

		public bool ChangePassword(string str_id,string str_password)
		{
			string lstrSQL = "Update t_Operator Set 密码='" + SqlText(str_password) + "' Where 操作员ID='" + SqlText(str_id) + "'";
			return dbFunction.ExecuteSQL(lstrSQL);
		}

		#endregion

		public DateTime getServerDateTime()
		{
			// Reads the clock of the database server through SQL Server's getdate(), not the local
			// machine time.
			return dbFunction.GetDateTimeValue("Select getdate()");
		}


		public DataSet SelectByOffice(string sOfficeID)
		{
			string lstrSQL = "Select * from t_Operator";
			lstrSQL = lstrSQL + " where 科室ID='" + SqlText(sOfficeID) + "'";

			return dbFunction.GetDataSet(lstrSQL);
		}

		public DataSet SelectByJobOffice(string sJob, string sOfficeID)
		{
			string lstrSQL;
			
			lstrSQL = "Select * from t_Operator";
			// 1=1 lets each optional filter below begin with And. For example, sJob "A" with an
			// empty sOfficeID gives "... where 1=1 And (权限类别='A')".
			lstrSQL = lstrSQL + " where 1=1";

			// Only an empty string skips a filter. A null is not equal to "", so it still adds the
			// condition, with an empty literal.
			if (sJob != "")
				lstrSQL = lstrSQL + " And (权限类别='" + SqlText(sJob) + "')";
			if (sOfficeID != "")
				lstrSQL = lstrSQL + " And 科室ID='" + SqlText(sOfficeID) + "'";

			return dbFunction.GetDataSet(lstrSQL);
		}

        public decimal GetMaxYouHuiJinE(string OperatorID)
        {
            // Only matches an operator whose 是否停用 is '否'.
            string lstrSQL = @"select 销售优惠限额 as MaxJinE
								from t_Operator where 是否停用='否' and 操作员ID='" + SqlText(OperatorID) + "'";

            return dbFunction.GetDecimalValue(lstrSQL);
        }
	}

}
