/*
 * Gives static access to operator records. Each method builds its own db_Operator and hands one
 * query or command to it. Query results come back as a DataSet, which os_Operator.Mapping turns
 * into a collection. The method returns that collection, or null whenever Mapping reports false.
 * Single-record lookups return only the first mapped object. The class holds no fields of its own,
 * and passwords are hashed before they reach the data layer.
 */
using System;
using Frame;
using System.Data;
using System.Data.SqlClient;

namespace Parameters {
    public class biz_Operator {
        public static os_Operator QueryByRoleID(string strRoleID, string strYesNo) {
		/******
		说明：按角色 IsSale 标志查询操作员	
		已经验证过无误！
		******/
			db_Operator mydb = new db_Operator();
			DataSet ds = mydb.SelectByRoleID (strRoleID,strYesNo);

			os_Operator os = new os_Operator();

		    //按集合方式取得数据表
		    if (os.Mapping(ds) == true) {
				return os;
			} else {
			    return null;
			}
			
		}



        public static os_Operator QueryAllByCond(string cond) {
			db_Operator mydb = new db_Operator();

			DataSet ds = mydb.SelectAllByCond (cond);

			os_Operator os = new os_Operator();

		    //按集合方式取得数据表
		    if (os.Mapping (ds) == true) {
		        return os;
		    }

		    return null;


        }


		public static bool ChangePassword(string str_id, string NewPassword) {
			db_Operator mydb = new db_Operator ();

			// The new password is reduced to its MD5 digest by Frame.SymmetryCrypt here, so
			// db_Operator.ChangePassword only ever receives the hash, never the plain text.
			string strNew = Frame.SymmetryCrypt.MD5_Encrypt(NewPassword);
			return mydb.ChangePassword (str_id, strNew);

		}

		public static DateTime GetServerDateTime() {
			db_Operator mydb = new db_Operator ();
			// The time comes from db_Operator.getServerDateTime rather than the local machine
			// clock, so callers comparing against stored timestamps use the database's notion of
			// now.
			return mydb.getServerDateTime ();
		}


		public static os_Operator QueryAllByOfficeID(string sOfficeID) {
			db_Operator mydb = new db_Operator ();
			DataSet ds = mydb.SelectByOffice (sOfficeID);

			os_Operator os = new os_Operator();

		    //按集合方式取得数据表
		    if (os.Mapping (ds) == true) {
				return os;
			}

		    return null;
		}


		public static os_Operator Query_Job_OfficeID(string sJob, string sOfficeID) {
			db_Operator mydb = new db_Operator ();

			DataSet ds = mydb.SelectByJobOffice (sJob, sOfficeID);

			os_Operator os = new os_Operator();

		    //按集合方式取得数据表
		    if (os.Mapping (ds) == true) {
				return os;
			}

		    return null;

		}

		/// <summary>
		/// 根据人员识别号获取可执行的最大优惠金额
		/// </summary>
		/// <param name="OperatorID"></param>
		/// <returns></returns>
		public static decimal GetMaxYouHuiJinE(string OperatorID)
		{

			db_Operator mydb = new db_Operator();
			return mydb.GetMaxYouHuiJinE(OperatorID);
		}

	/////////////////////////////////////////////////////////////////////////////
	#region  构造函数 biz_操作员()
		public biz_Operator() {
		}
	#endregion

	#region  明细表记录操作 Add[1-2][sql根据]；Modify[1-2][sql根据]；Delete；QueryAll；Query_oByID；Query_osCond
		public static bool Add(o_Operator obj1) {
		/******
		说明：明细表记录增加[1-2个重载][sql根据]	
		已经验证过无误！
		******/
			db_Operator mydb = new db_Operator();
			return mydb.Insert (obj1);
		}

		/// <summary>
		/// autoID is passed by ref so that Insert can write a value back into the caller's
		/// variable; the bool result still reports success separately.
		/// </summary>
		public static bool Add(o_Operator obj1,ref int autoID) {
		/******
		说明：明细表记录增加[1-2个重载][sql根据]	
		已经验证过无误！
		******/

			db_Operator mydb = new db_Operator();
			return mydb.Insert (obj1, ref autoID);
		}

		public static bool Modify(o_Operator obj1) {
		/******
		说明：明细表记录更新[1-2个重载][sql根据]	
		已经验证过无误！
		******/
			db_Operator mydb = new db_Operator();
		    return mydb.Update (obj1);


		}

		public static bool Modify(o_Operator obj1 ,string fieldList) {
		/******
		说明：明细表记录更新[1-2个重载][sql根据]	
		已经验证过无误！
		fieldList:欲更新字段列表模式为:字段名,字段名,字段名
		******/
			db_Operator mydb = new db_Operator();

		    // fieldList is passed through unchanged, so the names in it must match what
		    // db_Operator.Update expects for a partial update.
		    return mydb.Update (obj1, fieldList);
		}

		public static bool Delete(string str_操作员ID) {
		/******
		说明：明细表记录删除[按id]	
		已经验证过无误！
		注意：主键相关参数定义为字符型.所有输入做为字符串处理
		******/
			db_Operator mydb = new db_Operator();

		    return mydb.Delete (str_操作员ID);
		}

		public static os_Operator QueryAll() {
		/******
		说明：明细表记录查询[表所有字段]	
		已经验证过无误！
		******/
			db_Operator mydb = new db_Operator();

			DataSet ds = mydb.SelectAll ();

			os_Operator os = new os_Operator();

		    //按集合方式取得数据表
		    if (os.Mapping (ds) == true) {
		        return os;
		    }

		    return null;
		}

		public static o_Operator Query_oByID(string str_操作员ID) {
		/******
		说明：明细表记录查询[表所有字段]返回只含一个实例集合的os[按id]	单记录集:<<------------	
		已经验证过无误！
		注意：主键相关参数定义为字符型.所有输入做为字符串处理
		主键：	操作员id
		******/
			db_Operator mydb = new db_Operator();
			DataSet ds = mydb.SelectByID (str_操作员ID);

			os_Operator os = new os_Operator();

		    //按集合方式取得数据表
		    if (os.Mapping (ds) == true) {
		       // 处理成功
		    } else {
		       return null;
		    }

			// Only the first mapped object is returned; any further rows that SelectByID produced
			// are dropped.
			return os.objs[0];

		}

		public static o_Operator Query_oByCond(string cond) {
		/******
		说明：明细表记录查询[表所有字段]返回只含一个实例集合的os[按cond]	单记录集:<<------------	
		已经验证过无误！
		使用：o_Operator obj = biz_操作员.Query_oByCond ( "操作员id= '" + str_操作员id + "'" );
		******/
			db_Operator mydb = new db_Operator();
			// cond is a condition string handed unchanged to SelectByCond; Query_osByCond below
			// runs the same query but keeps every mapped row instead of just objs[0].
			DataSet ds = mydb.SelectByCond (cond);

			os_Operator os = new os_Operator();

		    //按集合方式取得数据表
		    if (os.Mapping(ds) == true)
		    {
		        // 处理成功
		    }
		    else
		    {
		        return null;
		    }

		    // Like Query_oByID, this returns the first object only, so a condition matching
		    // several rows gives whichever one Mapping placed first.
		    return os.objs[0];

		}


		public static os_Operator Query_osByCond(string cond) {
		/******
		说明：明细表记录查询[表所有字段]返回集合os[按cond]	
		已经验证过无误！
		使用：os_Operator os = biz_操作员.Query_osByCond ( "操作员id= '" + str_操作员id + "'" );
		******/
			db_Operator mydb = new db_Operator();
			DataSet ds = mydb.SelectByCond (cond);

			os_Operator os = new os_Operator();

		    //按集合方式取得数据表
		    if (os.Mapping (ds) == true) {
		        return os;
		    }

		    return null;
		}
	#endregion
	}
}
