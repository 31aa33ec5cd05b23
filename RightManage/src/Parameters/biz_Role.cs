/*
 * Static wrappers over db_Role that create a new data object per call and return its result
 * unchanged. Both queries map the returned DataSet into os_Role and give null when Mapping reports
 * false.
 */
#region Using directives

using System.Data;
using Frame.Database;
using Parameters;

#endregion

namespace Parameters
{
public class biz_Role
{
	public biz_Role()
	{
	}

#region 添加
public static bool Add(o_Role obj1)
{
	db_Role objDb1=new db_Role();
	return objDb1.Insert(obj1);
}
#endregion

#region 修改
public static bool Modify(o_Role obj1)
{
	db_Role objDb1=new db_Role();
	return objDb1.Update(obj1);
}
#endregion

#region 删除
public static bool Delete(string str_ID_Value)
{
	db_Role objDb1=new db_Role();
	return objDb1.Delete(str_ID_Value);
}
#endregion

#region 查询
public static os_Role QueryAll()
{
	db_Role objDb1=new db_Role();

	System.Data.DataSet ds1=null;
	ds1=objDb1.SelectAll();

	os_Role retOs1=new os_Role();
	return retOs1.Mapping(ds1)?retOs1:null;
}

/// <summary>
/// Same mapping path as QueryAll, but the rows come from db_Role.SelectByOperator for this operator
/// ID.
/// </summary>
public static os_Role QueryByOperator(string strOperatorID)
{
	db_Role objDb1=new db_Role();

	System.Data.DataSet ds1=null;
	ds1=objDb1.SelectByOperator(strOperatorID);

	os_Role retOs1=new os_Role();
	return retOs1.Mapping(ds1)?retOs1:null;
}
#endregion
}
}
