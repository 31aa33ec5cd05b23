/*
 * Builds SQL text for Table_BusyState rows and runs it through dbFunction, returning ExecuteSQL's
 * bool for writes and a DataSet for reads. Insert and both Update overloads assemble statements
 * with SqlBuilder, while Delete, SelectByID and the clear and list methods concatenate the SQL
 * strings directly. Both Update overloads and the ID-based Delete and select find a row by the
 * pair 本机号 and 功能.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame.Database;
namespace Parameters
{
    public class db_BusyState : base_db
    {
        public db_BusyState()
        {
        }
        public bool Insert(o_BusyState obj1)
        {
            SqlBuilder sb;
            string Sql;
            sb = new SqlBuilder();
            sb.SetTableName("Table_BusyState");    
	    sb.AddField("本机号",obj1.本机号);
	    sb.AddField("功能",obj1.功能);
	    sb.AddField("打开票ID",obj1.打开票ID);
            Sql=sb.GetSql_Insert();   
            sb=null;
            return dbFunction.ExecuteSQL(Sql);
        }
        /// <summary>
        /// Writes all three columns, but the WHERE uses 本机号 and 功能 from the same object, so only
        /// 打开票ID can change on the matched row.
        /// </summary>
        public bool Update(o_BusyState obj1)
        {
            SqlBuilder sb;
            string Sql;
            sb = new SqlBuilder();
            sb.SetTableName("Table_BusyState");    
	    sb.AddField("本机号",obj1.本机号);
	    sb.AddField("功能",obj1.功能);
	    sb.AddField("打开票ID",obj1.打开票ID);
	    sb.SetUpdateWhere("本机号",obj1.本机号);
	    sb.SetUpdateWhere("功能",obj1.功能);
            Sql=sb.GetSql_Update();
            sb=null;
            return dbFunction.ExecuteSQL(Sql);
       }
       /// <summary>
       /// fieldList is a comma-separated list of names, and each trimmed name serves as both the
       /// column and the obj1 property it is read from. For example, "打开票ID, 功能" sets those two
       /// columns. If AddField rejects a name, false is returned before any SQL runs.
       /// </summary>
       public bool Update(o_BusyState obj1 ,string fieldList)
       {
            SqlBuilder sb;
            string Sql;
            sb = new SqlBuilder();
            sb.SetTableName("Table_BusyState");
            string[] fieldarray;
            fieldarray=fieldList.Split(',');
            int ic;
            for (ic=0;ic<fieldarray.Length;ic++)
            {
                if(sb.AddField(fieldarray[ic].Trim(),Frame.CommonX.ReturnPropertyResult(obj1,fieldarray[ic].Trim()))==false)
                {
                    return false;
                }
            }
            sb.SetUpdateWhere("本机号",obj1.本机号);
            sb.SetUpdateWhere("功能",obj1.功能);
            Sql = sb.GetSql_Update();
            sb = null;
            return dbFunction.ExecuteSQL(Sql);
        }
        /// <summary>
        /// Inputs "12" and "a'b" give Delete from Table_BusyState where 本机号=12 and 功能='a''b',
        /// because quotes in 功能 are doubled. A non-numeric 本机号 becomes NULL, which an = comparison
        /// never matches, so no rows are deleted. A null 功能 concatenates as empty, giving 功能=''.
        /// </summary>
        public bool Delete(string str_本机号,string str_功能)
        {
            string Sql;
            string whereSql;
            whereSql="";
            whereSql+="Delete from Table_BusyState where ";
            long num_本机号;
            string[] arr_data = new string[6];
            arr_data[0] = whereSql;
            arr_data[1] = "本机号=";
            arr_data[2] = long.TryParse(str_本机号, out num_本机号) ? num_本机号.ToString() : "NULL";
            arr_data[3] = " and 功能='";
            arr_data[4] = str_功能 == null ? null : str_功能.Replace("'", "''");
            arr_data[5] = "'";
            Sql = string.Concat(arr_data);
            return dbFunction.ExecuteSQL(Sql);
        }
        public DataSet SelectAll()
        {
            string Sql;
            Sql = "select * ";
            Sql += "from ";
            Sql += "Table_BusyState";
            return dbFunction.GetDataSet(Sql);
        }
        /// <summary>
        /// Builds the same WHERE clause as Delete, including the NULL and quote-doubling cases.
        /// </summary>
        public DataSet SelectByID(string str_本机号,string str_功能)
        {
            string Sql;
            string whereSql;
            whereSql="select * from Table_BusyState where ";
            long num_本机号;
            string[] arr_data = new string[6];
            arr_data[0] = whereSql;
            arr_data[1] = "本机号=";
            arr_data[2] = long.TryParse(str_本机号, out num_本机号) ? num_本机号.ToString() : "NULL";
            arr_data[3] = " and 功能='";
            arr_data[4] = str_功能 == null ? null : str_功能.Replace("'", "''");
            arr_data[5] = "'";
            Sql = string.Concat(arr_data);
            return dbFunction.GetDataSet(Sql);
        }
        /// <summary>
        /// cond is appended verbatim after "where", so it must be a complete SQL condition.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string Sql;
            Sql = "select * from Table_BusyState where " + cond;
            return dbFunction.GetDataSet(Sql);
        }
        /// <summary>
        /// Uses this machine's global_Set.ComputerNum and removes every row stored under it.
        /// </summary>
        public bool Clear_AllBusyPiao()
        {
            return Clear_AllBusyPiao(Frame.global_Set.ComputerNum);
        }
        public bool Clear_AllBusyPiao(int int_本机号)
        {
            string Sql;
            Sql = "delete from table_busystate";
            Sql += "  WHERE  本机号="+int_本机号;
            return dbFunction.ExecuteSQL(Sql);
        }
        /// <summary>
        /// Not filtered by machine, so it returns rows for every 本机号.
        /// </summary>
        public DataSet get_忙状态票列表()
        {
            string Sql;
            Sql = "select 功能,打开票ID,数量 from table_busystate";
            return dbFunction.GetDataSet(Sql);
        }
    }
}
