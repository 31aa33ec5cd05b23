/*
 * Builds SQL text for t_OperatorRole and runs it through the inherited dbFunction, returning its
 * success flag. Insert and Update use SqlBuilder with the same three columns, and Update matches
 * on both role and operator ID. Delete concatenates its statement by hand.
 */
#region Using directives

using System.Data;
using Frame.Database;
using Parameters;

#endregion

namespace Parameters
{
public class db_OperatorRole: base_db
{
	public db_OperatorRole()
	{
	}

#region 添加
public bool Insert(o_OperatorRole obj1)
{
	SqlBuilder sb=new SqlBuilder();
	string sqlCmd=null;
	sb.SetTableName("t_OperatorRole");
	sb.AddField("操作员ID",obj1.操作员ID);//1
	sb.AddField("角色ID",obj1.角色ID);//2
	sb.AddField("权限值",obj1.权限值);//3

		sqlCmd=sb.GetSql_Insert();
		return dbFunction.ExecuteSQL(sqlCmd);
}
#endregion

#region 修改
public bool Update(o_OperatorRole obj1)
{
	SqlBuilder sb=new SqlBuilder();
string sqlCmd=null;
	sb.SetTableName("t_OperatorRole");
	sb.AddField("操作员ID",obj1.操作员ID);
	sb.AddField("角色ID",obj1.角色ID);
	sb.AddField("权限值",obj1.权限值);

sb.SetUpdateWhere("角色ID",obj1.角色ID);
sb.SetUpdateWhere("操作员ID",obj1.操作员ID);
		sqlCmd=sb.GetSql_Update();
		return dbFunction.ExecuteSQL(sqlCmd);
}
#endregion


#region 删除
public bool Delete(string strRoleID,string strOperatorID)
{
string sqlCmd=null;
	int roleID;
	int operatorID;
	// Both IDs must parse as int; input such as "abc" returns false before any SQL is built, so
	// only parsed integers reach the where clause.
	if(!int.TryParse(strRoleID,out roleID)||!int.TryParse(strOperatorID,out operatorID))
	{
		return false;
	}
	sqlCmd="delete from ";
	sqlCmd+="t_OperatorRole";

	string[] strCmdArray=new string[5];
	strCmdArray[0]=sqlCmd;
	strCmdArray[1]=" where "+"角色ID"+"=";
	strCmdArray[2]=roleID.ToString();
	strCmdArray[3]=" and "+"操作员ID"+"=";
	strCmdArray[4]=operatorID.ToString();

	sqlCmd=string.Concat(strCmdArray);
	bool success=dbFunction.ExecuteSQL(sqlCmd);
		// When dbFunction.isModiZero is set after the call, false is returned even if ExecuteSQL
		// reported success.
		if(dbFunction.isModiZero)
		{
			return false;
		}
		else
		{
			return success;
		}
}
#endregion

#region 查询
public DataSet SelectAll()
{
	string sqlCmd=null;

	sqlCmd+=" select * from "+"t_OperatorRole"+" ";

return dbFunction.GetDataSet(sqlCmd);
}
#endregion
}
}
