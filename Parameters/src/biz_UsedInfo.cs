/*
 * Static wrappers over db_UsedInfo: each call creates a new db_UsedInfo and forwards to its
 * insert, update, delete or select method. Queries map the returned DataSet into an os_UsedInfo
 * and return null whenever Mapping returns false.
 */
using System.Data;

namespace Parameters
{
	public class biz_UsedInfo
	{
		public biz_UsedInfo()		{}
		
		public static bool Add(o_UsedInfo obj1)
		{
			db_UsedInfo db1=new db_UsedInfo();
			return db1.Insert(obj1);
		}
		
		/// <summary>
		/// Whatever Insert assigns to autoID reaches the caller through ref.
		/// </summary>
		public static bool Add(o_UsedInfo obj1, ref int autoID)
		{
			db_UsedInfo db1=new db_UsedInfo();
			return db1.Insert(obj1,ref autoID);
		}

		public static bool Modify(o_UsedInfo obj1)
		{
			db_UsedInfo db1=new db_UsedInfo();
			return db1.Update(obj1);
		}

		/// <summary>
		/// fieldList is passed unchanged to Update.
		/// </summary>
		public static bool Modify(o_UsedInfo obj1,string fieldList)
		{
			db_UsedInfo db1=new db_UsedInfo();
			return db1.Update(obj1,fieldList);
		}

		public static bool Delete(string str_日期,string str_模块名称)
		{
			db_UsedInfo db1=new db_UsedInfo();
			return db1.Delete(str_日期,str_模块名称);
		}

		public static os_UsedInfo QueryAll()
		{
			db_UsedInfo db1=new db_UsedInfo();
			DataSet ds1=db1.SelectAll();
			os_UsedInfo os1=new os_UsedInfo();
			if(os1.Mapping(ds1))
				return os1;
			else
				return null;
		}

		/// <summary>
		/// Only objs[0], the first mapped object, is returned.
		/// </summary>
		public static o_UsedInfo Query_oByID(string str_日期,string str_模块名称)
		{
			db_UsedInfo db1=new db_UsedInfo();
			DataSet ds1=db1.SelectByID(str_日期,str_模块名称);
			os_UsedInfo os1=new os_UsedInfo();
			if(os1.Mapping(ds1))
				return os1.objs[0];
			else
				return null;
		}

		/// <summary>
		/// Runs the same SelectByCond as Query_osByCond but returns only objs[0].
		/// </summary>
		public static o_UsedInfo Query_oByCond(string cond)
		{
			db_UsedInfo db1=new db_UsedInfo();
			DataSet ds1=db1.SelectByCond(cond);
			os_UsedInfo os1=new os_UsedInfo();
			if(os1.Mapping(ds1))
				return os1.objs[0];
			else
				return null;
		}
		
		public static os_UsedInfo Query_osByCond(string cond)
		{
			db_UsedInfo db1=new db_UsedInfo();
			DataSet ds1=db1.SelectByCond(cond);
			os_UsedInfo os1=new os_UsedInfo();
			if(os1.Mapping(ds1))
				return os1;
			else
				return null;
		}
	}
}
