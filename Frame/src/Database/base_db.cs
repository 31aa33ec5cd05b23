/*
 * Hands out one shared DBConnect, taken from a cache in app mode and otherwise from a lazily
 * created static instance; changeDatabase points it at another database.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Frame.Database
{
	/// <summary>
	/// 此类为网站Web外的所有页面服务的
	/// </summary>
	public class base_db
	{
		public static IWebDBConnectCache dbConnectCache;//允许在网页的Page_Load方法预存数据库连接对象
		private static DBConnect _dbFunction = null;

		public static DBConnect dbFunction
		{
			get
			{
				// In app mode the static instance and setter are bypassed, and a missing cache or
				// null connection throws.
				if (global_Set.isApp)
				{
					if (dbConnectCache == null) 
						throw new Exception("此WEB不支持为null");
					DBConnect c = (DBConnect)dbConnectCache.GetConnect();
					if (c != null)
						return c;
					throw new Exception("数据库连接对象为null");
				}
				if (_dbFunction == null)
					_dbFunction = new DBConnect();
				return _dbFunction;
			}
			set
			{
				_dbFunction = value;
			}
		}

		/// <summary>
		/// 构造
		/// </summary>
		public base_db()
		{
			
		}

		public static bool changeDatabase(string databaseName)
		{
			var conn = dbFunction.DbConnect1;
			// Closes the old connection before the database name is changed and the connection is
			// reinitialised.
			conn.Close();
			dbFunction.conMsg.sIniDataBase = databaseName;
			return dbFunction.IniConnect(dbFunction.conMsg);
		}
	}
}
