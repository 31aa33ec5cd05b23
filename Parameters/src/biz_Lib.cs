/*
 * Validates and saves warehouse records (o_Lib) through db_Lib, and checks whether a warehouse may
 * be deleted. 保存仓库 rejects an empty name, a name already used by another active warehouse, and
 * stopping a warehouse still found through biz_NowLib. It then inserts when 仓库ID is 0 and updates
 * otherwise. is_删除仓库 only reports whether deletion is allowed and deletes nothing. Both return an
 * empty string on success and a message otherwise. Each query creates its own db_Lib, maps the
 * DataSet into os_Lib, and returns null when mapping fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Parameters
{
	public class biz_Lib
	{
		public static string 保存仓库(o_Lib lib)
		{
			string cond="";
			o_Lib o_lib=null;
			
			if(lib.仓库名称=="")
			{
				return "仓库名称不能为空，保存仓库信息失败！";
			}

			// Single quotes are doubled so the name stays a valid SQL string literal. The record's
			// own 仓库ID is excluded so resaving an unchanged name passes: editing ID 5 named A
			// skips row 5 itself.
			cond="[已停用]=0 and [仓库名称] = '"+(lib.仓库名称??"").Replace("'","''")+"' and [仓库ID]<>"+lib.仓库ID;

			o_lib=Query_oByCond(cond);

			if(null!=o_lib)
			{
				return "ERROR:\n不能增加该仓库！\n同名仓库已存在！";
			}

			// This check runs only when an existing record is being switched to 已停用 1. New records
			// and records that stay active skip the usage lookup.
			if(0!=lib.仓库ID && lib.已停用==1)
			{
				o_NowLib _nowlibs=biz_NowLib.Query_oByCond("仓库ID="+lib.仓库ID);

				if(_nowlibs!=null)
				{
					return "仓库使用时不能停用！";
				}
			}

			if(0==lib.仓库ID)
			{
				if(true!=Add(lib))
				{
					return "增加仓库信息失败！";
				}

				return "";
			}
			else
			{
				if(true!=Modify(lib))
				{
					return "修改仓库信息失败！";
				}
				
				return "";
			}
		}

		public static string is_删除仓库(int libID)
		{
			if(0==libID)
			{
				throw new Exception("仓库ID无效，请重新选择！");
			}

			o_Lib o_lib=Query_oByID(libID.ToString());

			if(null==o_lib)
			{
				return "请检查是否选择了要删除的仓库！";
			}

			//引用检查
			os_NowLib os_nowlibs=biz_NowLib.Query_osByCond("仓库ID="+o_lib.仓库ID.ToString());

			if(null!=os_nowlibs)
			{
				if(null!=os_nowlibs.objs)
				{
					if(os_nowlibs.objs.Length>0)
					{
						return "操作禁止！\n该仓已被工作仓库使用！";
					}
				}
			}
				
			os_Lib os_lib=biz_Lib.Query_osByCond("仓库ID="+libID);

			if(os_lib==null)
			{
				return "该仓库已不存在，请重新选择！";
			}

			//进销存头档检查
			os_Piao_To os_piaoto=biz_Piao_To.Query_osByCond("仓库ID="+o_lib.仓库ID+" or 调入仓库ID="+o_lib.仓库ID);

			if(null!=os_piaoto)
			{
				if(os_piaoto.objs.Length>0)
				{
					return "操作禁止！\n该仓的档案已进销存凭证头档内的仓库使用！";
				}
			}

			int libID2=global_Set.LimitLibID;

			if(libID2.ToString()==libID.ToString())
			{
				return "您只能删除自己可见的仓库";
			}
				
			return "";
		}
	
		public static bool Add(o_Lib obj1)
		{
			db_Lib db=new db_Lib();

			return db.Insert(obj1);
		}

		public static bool Add(o_Lib obj1,ref int autoID)
		{
			db_Lib db=new db_Lib();

			return db.Insert(obj1,ref autoID);
		}

		public static bool Modify(o_Lib obj1)
		{
			db_Lib  db=new db_Lib();

			return db.Update(obj1);
		}

		public static bool Modify(o_Lib obj1,string fieldList)
		{
			db_Lib db=new db_Lib();

			return db.Update(obj1,fieldList);
		}

		public static bool Delete(string str_仓库ID)
		{
			db_Lib db=new db_Lib();
			
			return db.Delete(str_仓库ID);
		}
		
		public static os_Lib QueryAll()
		{
			db_Lib db=null;
			DataSet ds=null;
			os_Lib obj1=null;

			#region "QueryAll==="
			db=new db_Lib();

			ds=db.SelectAll();

			obj1=new os_Lib();
			
			if(true!=obj1.Mapping(ds))
			{
				return null;
			}

			return obj1;
			#endregion 
		}
		
		public static o_Lib Query_oByID(string str_仓库ID)
		{
			#region "Query_oByID==="

			DataSet ds=null;
			db_Lib db=new db_Lib();
			
			ds=db.SelectByID(str_仓库ID);
			
			os_Lib os=new os_Lib();
			
			if(!os.Mapping(ds)) return null;
			
			// Mapping has succeeded here, so the first mapped record is returned and any others
			// are ignored.
			return os.objs[0];


			#endregion 
		}

		public static o_Lib Query_oByCond(string cond)
		{
			db_Lib db=null;
			DataSet ds=null;
			os_Lib obj1=null;

			db=new db_Lib();

			ds=db.SelectByCond(cond);
			
			obj1=new os_Lib();
			
			if(!obj1.Mapping(ds)) return null;
			
			return obj1.objs[0];
		}

		public static os_Lib Query_osByCond(string cond)
		{
			db_Lib db=null;
			DataSet ds=null;
			os_Lib obj1=null;

			db=new db_Lib();
			
			ds=db.SelectByCond(cond);

			obj1=new os_Lib();
			
			if(true!=obj1.Mapping(ds)) return null;

			return obj1;
		}
	}
}
