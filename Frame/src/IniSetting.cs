/*
 * Reads and writes system settings kept as rows of table F1201, keyed by group (F1201001) and name
 * (F1201002), with the value in F1201005. Reads either filter a DataTable fetched once by
 * selectAll, using DataTable.Select in memory, or run their own query for each call. Either way,
 * when no row matches or an error occurs they return the caller's default. Saves first read the
 * current value, return early if it is unchanged, and otherwise update the existing row or insert
 * a new one. Group, name and string values go through EscapeSql before being placed in SQL or a
 * Select filter.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Security.AccessControl;
using Frame.Database;
using DevComponents.DotNetBar;
using System.Collections.Concurrent;
using System.Net.NetworkInformation;
using System.Management;

namespace Frame
{
    public class IniSetting
    {

        ////查询所有系统设置
        public static DataTable selectAll()
        {
            DataSet dataSet;
            DataTable dataTable;
            try
            {
                // The whole table is loaded, ordered by group then name, so the overloads taking a
                // DataTable can look up many settings without further queries.
                string sSql = "SELECT * FROM [F1201] AS F1201 ORDER BY F1201.F1201001,F1201.F1201002 ASC";
                dataSet = base_db.dbFunction.GetDataSet(sSql);
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    dataTable = dataSet.Tables[0];
                }
                else
                {
                    dataTable = null;
                }
            }
            catch (System.Exception)
            {
                // Any failure gives null, which the DataTable overloads treat as "return the
                // default".
                dataTable = null;

            }
            return dataTable;
        }
        //取系统字符串参数
        public static string LoadGlobalSet(string sGroup, string sName, string sDefault, System.Data.DataTable dt)
        {
            string sSql = "";
            DataRow[] tmpRow;
            if (dt != null)
            {
                // Select filter expressions also quote literals with single quotes, so doubling
                // quotes applies here too; a group of a'b becomes 'a''b' in the filter.
                sSql = "F1201001='" + EscapeSql(sGroup) + "' and F1201002='" + EscapeSql(sName) + "'";
                tmpRow = dt.Select(sSql);
                if (tmpRow.Length != 0)
                {
                    // If several rows match, only the first is used.
                    return tmpRow[0]["F1201005"].ToString();
                }
                else
                {
                    return sDefault;
                }
            }
            else
            {
                return sDefault;
            }
        }
        //取系统浮点型参数
        public static decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault, DataTable dt)
        {
            string sSql = "";
            DataRow[] tmpRow;

            if (dt != null)
            {
                sSql = "F1201001='" + EscapeSql(sGroup) + "' and F1201002='" + EscapeSql(sName) + "'";
                tmpRow = dt.Select(sSql);
                if (tmpRow == null) return dDefault;
                if (tmpRow.Length == 0)
                {
                    return dDefault;
                }
                else
                {
                    return DataType.strToDecimal(tmpRow[0]["F1201005"].ToString());
                }
            }
            else
            {
                return dDefault;
            }
        }

        //保存字符串设置
        public static bool SaveGlobalSet(string sGroup, string sName, string sVal)
        {
            string sSql = "";
            DataSet bds;
            try
            {
                sSql = "SELECT F1201005 FROM [F1201] WHERE F1201001='" + EscapeSql(sGroup) + "' and F1201002='" + EscapeSql(sName) + "'";
                bds = base_db.dbFunction.GetDataSet_throw(sSql);
                // A non-null result is taken to hold the existing row and Rows[0] is read
                // directly; a null result is treated as no row and leads to an insert.
                if (bds != null)
                {
                    // An equal value returns true without issuing any write.
                    if (!bds.Tables[0].Rows[0][0].ToString().Equals(sVal))	//数值不变无需修改
                    {
                        sSql = "update F1201 set F1201005='" + EscapeSql(sVal) + "' where F1201001='" + EscapeSql(sGroup) + "' and F1201002='" + EscapeSql(sName) + "'";
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    string[] strTmp = new string[7] {
						"insert into F1201(F1201001,F1201002,F1201005) values ('",
						EscapeSql(sGroup), "','",
						EscapeSql(sName), "','",
						EscapeSql(sVal), "')"
					};
                    sSql = string.Concat(strTmp);
                }

                return base_db.dbFunction.ExecuteSQL(sSql);
            }
            catch
            {
                // Any exception, from the lookup, from Rows[0] or from the write, is reported as
                // false.
                return false;
            }

        }

        //保存浮点型设置
        public static bool SaveGlobalSet(string sGroup, string sName, decimal dVal)
        {
            string sSql = "";
            DataSet bds;
            try
            {
                sSql = "SELECT F1201005 FROM [F1201] WHERE F1201001='" + EscapeSql(sGroup) + "' and F1201002='" + EscapeSql(sName) + "'";
                bds = base_db.dbFunction.GetDataSet_throw(sSql);
                if (bds != null)
                {
                    // The comparison is numeric after decimal.Parse, so a stored "1.50" equals a
                    // dVal of 1.5 and no update is sent; stored text that does not parse throws
                    // and ends in the catch.
                    if (!decimal.Parse(bds.Tables[0].Rows[0][0].ToString()).Equals(dVal))	//数值不变无需修改
                    {
                        // dVal is formatted by its default ToString, which follows the current
                        // culture's number format.
                        sSql = "update [F1201] set F1201005='" + dVal + "' where F1201001='" + EscapeSql(sGroup) + "' and F1201002='" + EscapeSql(sName) + "'";
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    string[] strTmp = new string[7] { "insert into [F1201](F1201001,F1201002,F1201005) values ('", EscapeSql(sGroup), "','", EscapeSql(sName), "','", dVal.ToString(), "')" };
                    sSql = string.Concat(strTmp);
                }

                return base_db.dbFunction.ExecuteSQL(sSql);
            }
            catch
            {
                return false;
            }
        }

        //取系统字符串参数
        public static string LoadGlobalSet(string sGroup, string sName, string sDefault)
        {
            try
            {
                string sVal = null;
                string sSql = "SELECT F1201005 FROM [F1201] WHERE F1201001='" + EscapeSql(sGroup) + "' and F1201002='" + EscapeSql(sName) + "'";
                sVal = base_db.dbFunction.GetStringValue(sSql, false);
                // An empty result counts as missing, so a setting stored as an empty string is
                // read back as sDefault.
                if (sVal == "") return sDefault;
                return sVal;
            }
            catch
            {
                return sDefault;
            }
        }

        //取系统浮点型参数
        public static decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault)
        {
            try
            {
                string sSql = "SELECT F1201005 FROM [F1201] WHERE F1201001='" + EscapeSql(sGroup) + "' and F1201002='" + EscapeSql(sName) + "'";
                // Counting rows first makes a missing setting return dDefault instead of depending
                // on what GetDecimalValue does with an empty result.
                if (base_db.dbFunction.GetRecordCount(sSql) < 1)
                    return dDefault;
                return base_db.dbFunction.GetDecimalValue(sSql);
            }
            catch
            {
                return dDefault;
            }
        }

        //转义SQL字符串中的单引号
        private static string EscapeSql(string sValue)
        {
            // A null passes through unchanged; when it is concatenated into SQL it becomes an
            // empty string.
            if (sValue == null) return sValue;
            return sValue.Replace("'", "''");
        }

    }
}
