/*
 * Static business calls for operator-role links; each creates a fresh db_OperatorRole and passes
 * its result back. Add turns one database error number into false and rethrows any other
 * exception. QueryAll maps the selected DataSet into os_OperatorRole.
 */
#region Using directives

using System;
using System.Data;
using Frame.Database;
using Parameters;

#endregion

namespace Parameters
{

public class biz_OperatorRole
{
	/// <summary>
	/// Add compares biz_Right.GetExceptionNum of a failed insert against this number.
	/// </summary>
	private static int ErrNum_PRIMARY_KEY=-2147217873;

	public biz_OperatorRole()
	{
	}

#region 添加
/// <summary>
/// 如果有重复的，会返回False;成功返回True
/// </summary>
public static bool Add(o_OperatorRole obj1)
{
	db_OperatorRole objDb1;
	objDb1=new db_OperatorRole();
	bool success=false;
	try{
	success=objDb1.Insert(obj1);
	}catch(Exception ex){
	if(biz_Right.GetExceptionNum(ex)==ErrNum_PRIMARY_KEY)
	{
		return false;
	}
	throw ex;
	}
	return success;
}
#endregion

#region 修改
public static bool Modify(o_OperatorRole obj1)
{
	db_OperatorRole objDb1=new db_OperatorRole();
	return objDb1.Update(obj1);
}
#endregion

#region 删除
public static bool Delete(string strRoleID,string strOperatorID)
{
	db_OperatorRole objDb1=new db_OperatorRole();
	return objDb1.Delete(strRoleID,strOperatorID);
}
#endregion

#region 查询
public static os_OperatorRole QueryAll()
{
	db_OperatorRole objDb1=new db_OperatorRole();

	System.Data.DataSet ds1=null;
	ds1=objDb1.SelectAll();

	os_OperatorRole retOs1=new os_OperatorRole();
	// Null, not an empty collection, when Mapping reports false.
	return retOs1.Mapping(ds1)?retOs1:null;
}
#endregion
}
}
