/*
 * Keeps one shared static connection and a 1000-slot connection array, and moves the shared
 * connection to another database.
 */
namespace service_Manage.Database
{
	public class base_db
	{
		//当前数据库连接
		public static DBConnect dbFunction = new DBConnect();
		//主机软件连接
		public static DBConnect[] dbFunctions = new DBConnect[1000];

		/// <summary>
		/// 切换数据库
		/// </summary>
		/// <param name="databaseName"></param>
		/// <returns></returns>
		public static bool changeDatabase(string databaseName)
		{
			dbFunction.DbConnect1.Close();
			dbFunction.conMsg.sIniDataBase = databaseName;
			// The name is stored before reconnecting, so it stays even if IniConnect fails.
			return dbFunction.IniConnect(dbFunction.conMsg);
		}
	}
}
