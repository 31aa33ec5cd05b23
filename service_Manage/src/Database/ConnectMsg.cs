/*
 * Holds database login fields and joins them into a connection string; Read_XML_File fills them
 * from global_Set, Copy returns an independent instance, and IsAccessExists looks for a local
 * .accdb file.
 */
using System.IO;

namespace service_Manage.Database
{
	public class ConnectMsg
	{
		public string sLoginName, sPassword, sServerName, sIniDataBase, str_数据库实例名;
		public int int_连接数据库超时_秒;

		public ConnectMsg()
		{
			//数据库登录账户
			this.sLoginName = "";
			//数据库登录密码
			this.sPassword = "";
			//数据库IP
			this.sServerName = "";
			//数据库实例名称
			this.str_数据库实例名 = "";
			//数据库名字
			this.sIniDataBase = "";
			this.int_连接数据库超时_秒 = 0;
		}

		/// <summary>
		/// 获取连接开头语
		/// </summary>
		/// <returns></returns>
		public string getConnectString()
		{
			string text = "";
			string[] array = new string[]
			{
				"Password=",
				this.sPassword,
				";uid=",
				this.sLoginName,
				";Data Source=",
				this.sServerName,
				this.str_数据库实例名,
				";Initial Catalog=",
				this.sIniDataBase,
				";"
			};
			text = string.Concat(array);
			// Zero, the constructor default, or a negative value leaves the timeout out of the
			// string.
			if (this.int_连接数据库超时_秒 > 0)
			{
				text = string.Concat(new object[] { text, ";Connect Timeout=", this.int_连接数据库超时_秒, ";" });
			}
			return text;
		}

		private bool IsAccessExists()
		{
			string text = global_Set.AppStartPath + "子配件\\";
			string text2 = text + global_Set.sIniDataBase + ".accdb";

			if (File.Exists(text2))
			{
				return true;
			}
			// Reached only when the configured file is absent; if this one exists, the shared
			// global name is changed to match it.
			text2 = text + "零部件.accdb";//兼容旧机台无法覆盖老文件

			if (File.Exists(text2))
			{
				global_Set.sIniDataBase = "零部件";

				return true;
			}

			return false;
		}

		public bool Read_XML_File()
		{
			this.sLoginName = global_Set.sLoginName;
			this.sPassword = global_Set.sPassword;
			this.sServerName = global_Set.sServerName;
			this.str_数据库实例名 = global_Set.str_实例名或端口号;
			this.sIniDataBase = global_Set.sIniDataBase;
			// The timeout is not copied here, and the method always returns true.
			return true;
		}

		/// <summary>
		/// 拷贝数据库连接
		/// </summary>
		/// <param name="conMsg"></param>
		/// <returns></returns>
		public ConnectMsg Copy(ConnectMsg conMsg)
		{
			ConnectMsg connectMsg;
			connectMsg = new ConnectMsg();
			connectMsg.sLoginName = conMsg.sLoginName;
			connectMsg.sPassword = conMsg.sPassword;
			connectMsg.sServerName = conMsg.sServerName;
			connectMsg.sIniDataBase = conMsg.sIniDataBase;
			connectMsg.str_数据库实例名 = conMsg.str_数据库实例名;
			connectMsg.int_连接数据库超时_秒 = conMsg.int_连接数据库超时_秒;
			return connectMsg;
		}
	}
}
