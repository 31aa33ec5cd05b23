/*
 * Stores and reads rows of the Files table, whose columns are 关联类型, 文件名称, 文件格式, 数据, 长度 and 备注,
 * with FileID as the key. Inserts and updates of o_Files objects go through SaveDb, which builds
 * parameterized SQL, binds the byte content and runs it on the command and connection supplied by
 * dbFunction. Other members build plain SQL text, either by string concatenation or through
 * SqlBuilder, and pass it to dbFunction.ExecuteSQL or GetDataSet. The connection is closed again
 * after every SaveDb call, whether it succeeds or fails.
 */
using System;
using System.Data;

using System.Data.SqlClient;
using System.Data.OleDb;

using Frame.Database;
using Frame;

namespace Parameters
{
	/// <summary>
	/// 此类用于访问数据表
	/// </summary>
	public class db_Files : base_db
	{
		#region 内容
		/// <summary>
		/// The numbers choose between SQL text shapes and parameter binders in SaveDb; only the
		/// OleDb and SqlClient values have a binder.
		/// </summary>
		private enum enum_连接方式
		{
			SqlClient = 1,
			Sqlite = 2,
			OleDb = 3
		};
		/// <summary>
		/// This is static, so all instances share it, and SaveDb overwrites it at the start of
		/// every call.
		/// </summary>
		private static enum_连接方式 enum_数据连接 = enum_连接方式.OleDb;
		#endregion

		#region 成员函数
		/// <summary>
		/// 新增，传进对象
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool InsertDb( o_Files obj1, ref int autoID )
		{
			return SaveDb( obj1, true, ref autoID );
		}
		/// <summary>
		/// 修改，传进对象
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool UpdateDb( o_Files obj1, ref int autoID )
		{
			return SaveDb( obj1, false, ref autoID );
		}

		/// <summary>
		/// Returns OleDb; the try/catch wraps only that assignment, so the initial value is what
		/// comes back.
		/// </summary>
		private enum_连接方式 get_连接方式()
		{
			enum_连接方式 enum_1 = enum_连接方式.OleDb;

			try
			{
				enum_1 = enum_连接方式.OleDb;
			}
			catch ( Exception )
			{
				;
			}

			return enum_1;
		}

		/// <summary>
		/// Insert or update of one o_Files row. isInsert picks the SQL shape. On insert, autoID
		/// receives the new identity value. An insert returns true once it runs; an update returns
		/// true only if exactly one row changed. Any exception while running gives false.
		/// </summary>
		private bool SaveDb( o_Files obj1, bool isInsert, ref int autoID )
		{
			byte[] content = null ;
			string str_sql="";
			IDbCommand cmd1 = null ;
			IDbDataAdapter adp1;

			enum_数据连接 = get_连接方式();
			// obj1.数据 must hold a byte array. Its length is written back into the caller's object,
			// so the stored 长度 always matches the bytes sent.
			content = (byte[])obj1.数据;
			obj1.长度 = content.Length;

			if ( isInsert )
			{
				if ( enum_数据连接 == enum_连接方式.OleDb )
				{
					#region 添加
					str_sql = "insert into Files ( ";
					str_sql +="关联类型";					str_sql +="," ;					str_sql +="文件名称" ;					str_sql +="," ;					str_sql +="文件格式" ;					str_sql +="," ;					str_sql +="数据";					str_sql +="," ;					str_sql +="长度" ;					str_sql +="," ;					str_sql +="备注";
					str_sql +=")";
					str_sql += " Values ( ";
					str_sql +="@关联类型";					str_sql +="," ;					str_sql +="@文件名称" ;					str_sql +="," ;					str_sql +="@文件格式" ;					str_sql +="," ;					str_sql +="@数据";					str_sql +="," ;					str_sql +="@长度" ;					str_sql +="," ;					str_sql +="@备注";
					str_sql +=");";
					#endregion
				}
				else
				{
					#region 添加
					str_sql = "insert into Files ( ";
					str_sql +="关联类型";				str_sql +="," ;				str_sql +="文件名称" ;				str_sql +="," ;				str_sql +="文件格式" ;				str_sql +="," ;				str_sql +="数据";				str_sql +="," ;				str_sql +="长度" ;				str_sql +="," ;				str_sql +="备注";
					str_sql +=")";
					str_sql += " Values ( ";
					str_sql +="@关联类型";				str_sql +="," ;				str_sql +="@文件名称" ;				str_sql +="," ;				str_sql +="@文件格式" ;				str_sql +="," ;				str_sql +="@数据";				str_sql +="," ;				str_sql +="@长度" ;				str_sql +="," ;				str_sql +="@备注";
					str_sql +=");";
					#endregion
				}
			}
			else
			{
				if ( enum_数据连接 == enum_连接方式.OleDb )
				{
					#region 修改
					str_sql = "update Files Set ";
					str_sql +="关联类型" + "=@关联类型";					str_sql +="," + "文件名称" + "=@文件名称" ;					str_sql +="," + "文件格式" + "=@文件格式" ;					str_sql +="," + "数据" + "=@数据";					str_sql +="," + "长度" + "=@长度" ;					str_sql +="," + "备注" + "=@备注";
					// FileID is a number, so it is concatenated straight in, while all other
					// values go through parameters.
					str_sql +=" Where " + "FileID" + "=" + obj1.FileID.ToString() + "";
					#endregion
				}
				else
				{
					#region 修改
					str_sql = "update Files Set ";
					str_sql +="关联类型" + "=@关联类型";				str_sql +="," + "文件名称" + "=@文件名称" ;				str_sql +="," + "文件格式" + "=@文件格式" ;				str_sql +="," + "数据" + "=@数据";				str_sql +="," + "长度" + "=@长度" ;				str_sql +="," + "备注" + "=@备注";
					str_sql +=" Where " + "FileID" + "=" + obj1.FileID.ToString() + "";
					#endregion
				}
			}

			cmd1 = dbFunction.dbCommand1;

			// Access runs one statement per command, so the identity query is sent separately
			// below. Other databases get it appended to the same batch, so ExecuteScalar returns
			// the new key.
			if ( global_Set.isAccessDatabase )
			{
				cmd1.CommandText = str_sql;
			}
			else
			{
				cmd1.CommandText = str_sql + " Select @@IDENTITY";
			}

			cmd1.Connection = dbFunction.DbConnect1;
			adp1 = new OleDbDataAdapter();

			// OleDb binds parameters by position, not by name, so the binder must add them in the
			// same order the @ names appear in str_sql.
			if ( enum_数据连接 == enum_连接方式.OleDb )
			{
				SetParameterOleDb( cmd1, obj1, content );
			}
			else if ( enum_数据连接==enum_连接方式.SqlClient )
			{
				SetParameterSqlClient( cmd1 , obj1 , content );
			}

			try 
			{
				if( cmd1.Connection.State == ConnectionState.Closed ) 
				{
					cmd1.Connection.Open();
				}

				if( isInsert )
				{
					adp1.InsertCommand = cmd1;

					if ( global_Set.isAccessDatabase )
					{
						// The identity query must run on the same still-open connection as the
						// insert, which is why the connection is only closed in finally.
						adp1.InsertCommand.ExecuteNonQuery();

						//接着取自动编号
						adp1.InsertCommand.CommandText = "Select @@IDENTITY";
						autoID = (int)adp1.InsertCommand.ExecuteScalar();
					}
					else
					{
						autoID = Convert.ToInt32( adp1.InsertCommand.ExecuteScalar() );
					}

					return true;
				}
				else
				{
					adp1.UpdateCommand = cmd1;

					// If zero rows match FileID, or several do, the result is false.
					return ( adp1.UpdateCommand.ExecuteNonQuery() == 1? true:false );
				}
			}
			catch( Exception )
			{
				return false;
			}
			finally 
			{
				// Runs after either return or the catch, so the shared connection is released on
				// every path through the try.
				dbFunction.CloseConnect() ;
			}
		}

		/// <summary>
		/// 设置参数 , SqlClient模式
		/// </summary>
		/// <param name="cmd1"></param>
		/// <param name="obj1"></param>
		/// <param name="content"></param>
		/// <returns></returns>
		private bool SetParameterSqlClient( IDbCommand cmd1 , o_Files obj1, byte[] content )
		{
			SqlCommand cmd = (SqlCommand)cmd1;
			// The sizes here limit the text sent to the server: for example, a 文件名称 over 10
			// characters is cut to 10.
			cmd.Parameters.Add( "@关联类型" , SqlDbType.VarChar , 10).Value = obj1.关联类型;		cmd.Parameters.Add( "@文件名称" , SqlDbType.VarChar , 10).Value = obj1.文件名称;		cmd.Parameters.Add( "@文件格式" , SqlDbType.VarChar , 8).Value = obj1.文件格式;		cmd.Parameters.Add( "@数据" , SqlDbType.Image).Value = content;		cmd.Parameters.Add( "@长度" , SqlDbType.Int).Value = obj1.长度;		cmd.Parameters.Add( "@备注" , SqlDbType.VarChar , 40).Value = obj1.备注;

			return true;
		}

		/// <summary>
		/// 设置参数 , OleDb模式
		/// </summary>
		/// <param name="cmd1"></param>
		/// <param name="obj1"></param>
		/// <param name="content"></param>
		/// <returns></returns>
		private bool SetParameterOleDb( IDbCommand cmd1 , o_Files obj1, byte[] content)
		{
			OleDbCommand cmd = (OleDbCommand)cmd1;
			// Order matches the column list in SaveDb: 关联类型, 文件名称, 文件格式, 数据, 长度, 备注.
			cmd.Parameters.Add( "@关联类型" , OleDbType.VarChar , 10).Value = obj1.关联类型;			cmd.Parameters.Add( "@文件名称" , OleDbType.VarChar , 50).Value = obj1.文件名称;			cmd.Parameters.Add( "@文件格式" , OleDbType.VarChar , 10).Value = obj1.文件格式;			cmd.Parameters.Add( "@数据" , OleDbType.VarBinary ).Value = content;			cmd.Parameters.Add( "@长度" , OleDbType.Integer ).Value = obj1.长度;			cmd.Parameters.Add( "@备注" , OleDbType.VarChar , 50).Value = obj1.备注;
			return true;
		}

		/// <summary>
		/// 字符串值中的单引号转义
		/// </summary>
		/// <param name="str_1"></param>
		/// <returns></returns>
		private static string SqlText( string str_1 )
		{
			// Doubles each single quote so the value can sit inside '...': O'Neil becomes O''Neil.
			// null stays null.
			return str_1 == null ? null : str_1.Replace( "'", "''" );
		}

		/// <summary>
		/// 编号转为整数文本
		/// </summary>
		/// <param name="str_ID"></param>
		/// <returns></returns>
		private static string SqlID( string str_ID )
		{
			// Any text that is not a whole number, including null, parses to 0. "abc" therefore
			// gives FileID=0, and " 12 " gives 12.
			int int_1;
			int.TryParse( str_ID, out int_1 );
			return int_1.ToString();
		}
		#endregion

		#region 数据函数
		/// <summary>
		/// 以关联类型，文件名决定内容
		/// </summary>
		/// <param name="str_关联类型"></param>
		/// <param name="str_文件名称"></param>
		public DataSet SelectByName( string str_关联类型, string str_文件名称 )
		{
			string     str_sql; 

			str_sql = "Select * from Files where 1=1 and {关联类型} and {文件名称}";

			// An empty filter becomes 1=1 and drops out. ("A", "") gives "Select * from Files
			// where 1=1 and 关联类型='A' and 1=1". A null filter is not "", so it becomes 关联类型=''.
			str_sql = str_sql.Replace( "{关联类型}", str_关联类型 != "" ? "关联类型='" + SqlText( str_关联类型 ) + "'" : "1=1" );
			str_sql = str_sql.Replace( "{文件名称}", str_文件名称 != "" ? "文件名称='" + SqlText( str_文件名称 ) + "'" : "1=1" );

			return dbFunction.GetDataSet( str_sql );
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="str_关联类型"></param>
		/// <param name="str_文件名称"></param>
		public bool DeleteByCond( string str_关联类型, string str_文件名称 )
		{
			string sql1;

			sql1 = "Delete from Files Where 1=1 ";
			// Both conditions are always added, so an empty argument only matches rows whose
			// column is empty.
			sql1 = sql1 + "and " + "关联类型" + "='" + SqlText( str_关联类型 ) + "' and " + "文件名称" + "='" + SqlText( str_文件名称 ) + "'";

			return dbFunction.ExecuteSQL( sql1 );
		}
		#endregion

		#region ISql
		/// <summary>
		/// 生成Insert语句
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Insert( o_Files obj1 )
		{
    		// The new identity is written into i and then discarded.
    		int i = 0;
			return InsertDb( obj1, ref i );
		}
		/// <summary>
		/// 生成Insert语句
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public string GetSQL_Insert( o_Files obj1 )
		{
			// Builds the text only and does not run it; any quoting or value formatting is left to
			// SqlBuilder.
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName( "Files" );
			sb.AddField( "关联类型" , obj1.关联类型 );			sb.AddField( "文件名称" , obj1.文件名称 );			sb.AddField( "文件格式" , obj1.文件格式 );			sb.AddField( "数据" , obj1.数据 );			sb.AddField( "长度" , obj1.长度 );			sb.AddField( "备注" , obj1.备注 );			return sb.GetSql_Insert();
		}

		/// <summary>
		/// 生成Insert语句
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Insert( o_Files obj1 , ref int autoID )
		{
			return InsertDb( obj1 , ref autoID );
		}

		/// <summary>
		/// 生成Update语句
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Update( o_Files obj1 )
		{
			// Unlike Update(obj1, ref autoID), this path runs SQL text built by SqlBuilder through
			// dbFunction.ExecuteSQL, not bound parameters.
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName( "Files" );
			sb.AddField( "关联类型" , obj1.关联类型 );			sb.AddField( "文件名称" , obj1.文件名称 );			sb.AddField( "文件格式" , obj1.文件格式 );			sb.AddField( "数据" , obj1.数据 );			sb.AddField( "长度" , obj1.长度 );			sb.AddField( "备注" , obj1.备注 );			sb.SetUpdateWhere( "FileID" , obj1.FileID );
			string str = sb.GetSql_Update();
			return dbFunction.ExecuteSQL( str );
		}

		/// <summary>
		/// 生成Update语句
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Update( o_Files obj1 , ref int autoID )
		{
			return UpdateDb( obj1 , ref autoID );
		}

		/// <summary>
		/// 生成Update语句
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public string GetSQL_Update( o_Files obj1 )
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName( "Files" );
			sb.AddField( "关联类型" , obj1.关联类型 );			sb.AddField( "文件名称" , obj1.文件名称 );			sb.AddField( "文件格式" , obj1.文件格式 );			sb.AddField( "数据" , obj1.数据 );			sb.AddField( "长度" , obj1.长度 );			sb.AddField( "备注" , obj1.备注 );			sb.SetUpdateWhere( "FileID" , obj1.FileID );
			return sb.GetSql_Update();
		}
		
		/// <summary>
		/// 按指定的字段来修改
		/// </summary>
		/// <param name="obj1"></param>
		/// <param name="fieldList"></param>
		/// <returns></returns>
		public bool Update( o_Files obj1 , string fieldList )
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName( "Files" );

			// fieldList holds property names separated by commas, such as "文件名称, 备注". Each name is
			// trimmed and its value is read from obj1 by that name.
			string[] arr1 = fieldList.Split( ',' ) ;
			for ( int exi = 0 ; exi < arr1.Length ; exi++ )
			{
				if ( sb.AddField( arr1[exi].Trim() , Frame.CommonX.ReturnPropertyResult( obj1 , arr1[exi].Trim() ) ) == false )
				{
					// Stops at the first field SqlBuilder rejects, so nothing is executed and no
					// partial update is sent.
					return false ;
				}
			}

			// The key is set after the loop, so FileID never needs to be in fieldList.
			sb.SetUpdateWhere( "FileID" , obj1.FileID );
			string str = sb.GetSql_Update();
			return dbFunction.ExecuteSQL( str );
		}

		/// <summary>
		/// 由ID生成删除语句
		/// </summary>
		/// <param name="str_FileID"></param>
		/// <returns></returns>
		public bool Delete( string str_FileID )
		{
			string str_sql; 

			str_sql = "Delete from Files Where 1=1 ";

			str_sql = str_sql+"and "+"FileID"+"="+SqlID( str_FileID )+"";
			return dbFunction.ExecuteSQL( str_sql );
		}

		/// <summary>
		/// 由ID生成删除语句 , 运行时不执行 , 给提交SQl准备
		/// </summary>
		/// <param name="str_FileID"></param>
		/// <returns></returns>
		public string GetSQL_Delete( string str_FileID )
		{
			string str_sql;

			str_sql = "Delete from Files Where 1=1 ";

			// The text is the same as in Delete, but here it is only returned so the caller can
			// submit it later.
			str_sql = str_sql+"and "+"FileID"+"="+SqlID( str_FileID )+"";
			return str_sql ;
		}

		/// <summary>
		/// 全选
		/// </summary>
		/// <returns></returns>
		public DataSet SelectAll()
		{
			string     str_sql; 

			str_sql = "Select * from Files";

			return dbFunction.GetDataSet( str_sql );
		}
		/// <summary>
		/// 由ID生成Select语句
		/// </summary>
		/// <param name="str_FileID"></param>
		/// <returns></returns>
		public DataSet SelectByID( string str_FileID )
		{
			string     str_sql; 

			str_sql = "Select * from Files where 1=1 ";

			str_sql = str_sql+"and "+"FileID"+"="+SqlID( str_FileID )+"";
			return dbFunction.GetDataSet( str_sql );
		}
		/// <summary>
		/// 由条件生成Select语句
		/// </summary>
        /// <param name="cond">额外条件</param>
        /// <returns></returns>
		public DataSet SelectByCond( string cond )
		{
			string     str_sql; 

			str_sql = "Select * from Files where 1=1 ";
			// cond is appended as-is after "where 1=1 ", so it must start with a connector. For
			// example, "and 长度>100" gives "Select * from Files where 1=1 and 长度>100", and an empty
			// cond selects every row.
			str_sql = str_sql + cond;
			return dbFunction.GetDataSet( str_sql );
		}
		#endregion
	}
}
