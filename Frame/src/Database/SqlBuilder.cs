/*
 * Builds SQL insert and update statement text from field/value pairs kept in two parallel 100-slot
 * arrays. AddField turns each value into a SQL literal through GetStrFromValue and stores it with
 * its field name. SetTableName sets the target table, and SetUpdateWhere adds conditions joined
 * with " and ". GetSql_Insert and GetSql_Update first run testAllInputStringOk, then concatenate
 * names and literals; they return an empty string if any check fails. ClearAllFields resets only
 * the field count, so the table name and where conditions carry over to the next statement.
 */
using System;

namespace Frame.Database
{
    public class SqlBuilder
    {
        /// <summary>
        /// ClearAllFields only zeroes the counter, so calling it before the arrays exist is
        /// harmless; the 100-slot size is the cap that AddField enforces.
        /// </summary>
        public SqlBuilder()
        {
            ClearAllFields();
            Field_Names = new string[100];
            Field_Values = new string[100];
        }
	
        /// <summary>
        /// 清除所有字段,增加或者更新之前请先调用此函数
        /// </summary>
        public void ClearAllFields()
        {
            // Old names and values stay in the arrays but are ignored, because every loop stops at
            // iNextFieldIndex.
            iNextFieldIndex = 0;
        }


        /// <summary>
        /// Holds every condition with a leading " and ", so GetSql_Update can append it after
        /// "where 1=1".
        /// </summary>
        private string WhereSql="";
        private string strTableName="";


            /// <summary>
            /// 从给定参数中获取Sql字符串
            /// </summary>
            /// <param name="value1"></param>
            /// <returns></returns>
            private string GetStrFromValue(object value1)
            {
                string strObjType;
                string sResult;
                // An empty result means rejection (null or an unsupported type), while "null" is a
                // real SQL literal that callers accept.
                if (value1 == null)
                {
                    return "";
                }
                // Dispatch compares the runtime type name, so only String, DateTime, Int32, Int64,
                // Double and Decimal convert; anything else, such as bool or float, yields "".
                strObjType = value1.GetType().Name;
                if (strObjType == "String") //是字符串类型
                {
                    // Doubling each quote escapes it: O'Brien becomes 'O''Brien'.
                    sResult = "'" + ((string)value1).Replace("'", "''") + "'";
                }
                else if (strObjType == "DateTime")//是日期类型
                {
                    DateTime dtTemp = (DateTime)value1;
                    // Dates before 1753-01-01, such as default(DateTime), are written as SQL null.
                    if (dtTemp < new DateTime(1753, 1, 1))
                    {
                        sResult = "null";
                    }
                    else
                    {
                        sResult = "'" + dtTemp.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
                    }
                }
                else if (strObjType == "Int32")
                {
                    int iTemp=(int)value1;
                    // int.MinValue is the null marker, so that value itself can never be stored as
                    // a number.
                    if (iTemp == int.MinValue)
                    {
                        //判断为null
                        sResult = "null";
                    }
                    else
                    {
                        sResult = iTemp.ToString();
                    }
                }
                else if (strObjType == "Int64")
                {
                    long lTemp=(long)value1;
                    if (lTemp == long.MinValue)
                    {
                        //判断为null
                        sResult = "null";
                    }
                    else
                    {
                        sResult = lTemp.ToString();
                    }
                }
                else if (strObjType == "Double")
                {
                    double dbTemp = (double)value1;
                    // Doubles have no null marker, so every double yields a literal.
                    sResult = dbTemp.ToString();
                }
                else if (strObjType == "Decimal")
                {
                    decimal decTemp = (decimal)value1;
                    // decimal.MinValue likewise means null; other decimals keep five places, e.g.
                    // 3.5m becomes 3.50000.
                    if (decTemp == decimal.MinValue)
                    {
                        sResult = "null";
                    }
                    else
                    {
                        sResult= decTemp.ToString("0.00000");
                    }
                }
                else
                {
                    sResult = "";
                }
                return sResult.Trim();
            }


        

        /// <summary>
        /// 向sql表增加一个字段(用于insert和update)，它会自动变为字符串形式,并且记住一系列的
        /// value和fieldName 用于拼成SQL语句
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <param name="addValue">对应的值。可以是各种任意合法字段类型，程序会自动转换为正确形式</param>
        /// <returns>成功/失败</returns>
        public bool AddField(string fieldName, object addValue)
        {
            string valueStr;
            // Once 100 fields are stored, further calls return false without changing state.
            if (iNextFieldIndex >= 100)
            {
                return false;
            }
            if(fieldName.Length<1)
                return false;
            valueStr = GetStrFromValue(addValue);
            // A null or unsupported value is rejected here and the count does not advance;
            // duplicate field names are not checked.
            if (valueStr == "") 
                return false;
            Field_Values[iNextFieldIndex] = valueStr;
            Field_Names[iNextFieldIndex] = fieldName;
            iNextFieldIndex++;
            return true;
        }

        /// <summary>
        /// 设置Update语句的过滤条件
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="addValue"></param>
        /// <returns></returns>
        public bool SetUpdateWhere(string fieldName, object addValue)
        {
            string valueStr;
            if (fieldName.Length < 1)
                return false;
            valueStr = GetStrFromValue(addValue);
            if (valueStr == "")
            {
                return false;
            }
            // Both branches prefix " and ", so id=5 followed by name "x" gives " and  id=5 and
            // name='x'".
            if (WhereSql == "")
            {
                WhereSql =  " and  " + fieldName + "=" + valueStr;
            }
            else
            {
                WhereSql =WhereSql+ " and " + fieldName + "=" + valueStr;
            }
            return true;
        }


        private   int iNextFieldIndex;

        private string[] Field_Names ;
        private string[] Field_Values;

		/// <summary>
		/// 设置导出表名
		/// </summary>
		/// <param name="sTableName"></param>
        /// <returns></returns>
        public bool SetTableName(string sTableName)
        {
            if (sTableName == null)
                return false;
            // The name is trimmed before it is stored, so a name of only whitespace is rejected.
            sTableName = sTableName.Trim();
            if (sTableName == "")
                return false;
            strTableName = sTableName;
            return true;
        }

		/// <summary>
		/// 生成最后的Insert语句
		/// </summary>
		/// <returns></returns>
        public string GetSql_Insert()
        {
            string cmdText="";
            int i,j;

            // Fails when no field was added, no table is set, or a quote check fails.
            if (testAllInputStringOk() == false)
            {
                return "";
            }
            // Example: table T with fields a=1 and b="x" produces insert into T (a,b) values
            // (1,'x').
            cmdText = cmdText + "insert into " + strTableName + " (";
            //拼装所有的字段名
            for (i = 0; i < iNextFieldIndex; i++)
            {
                cmdText = cmdText + Field_Names[i];
                // Adds a comma only between items, never after the last one.
                if (i < iNextFieldIndex - 1)
                {
                    cmdText = cmdText + ",";
                }
            }
            cmdText = cmdText + ") values (";

            for (j = 0; j < iNextFieldIndex; j++)
            {
                cmdText = cmdText + Field_Values[j];
                if (j < iNextFieldIndex - 1)
                {
                    cmdText = cmdText + ",";
                }
            }
            cmdText = cmdText + ")";
            return cmdText;

        }

		/// <summary>
		/// 生成最终的update 语句
		/// </summary>
		/// <returns></returns>
        public string GetSql_Update()
        {
            string cmdText;
            int i;
            if (testAllInputStringOk() == false)
            {
                return "";
            }
            // An update with no condition is refused, as is one whose condition text contains "
            // where ".
            if (WhereSql == "")
            {
                return "";
            }
            if (WhereSql.IndexOf(" where ") >= 0)
            {
                return "";
            }
            // Example: table T, field a=1 and condition id=5 produce "   update  T  set a=1 where
            // 1=1 and  id=5".
            cmdText = "   update  " + strTableName + "  set ";
            //拼装所有的字段名
            for (i = 0; i < iNextFieldIndex; i++)
            {
                cmdText = cmdText + Field_Names[i]+ "=" + Field_Values[i];
                if (i < iNextFieldIndex - 1)
                {
                    cmdText = cmdText + ",";
                }
            }

            // SetUpdateWhere joins every condition with " and ", so the where keyword goes here.
            cmdText = cmdText + " where 1=1" + WhereSql;
            return cmdText;
        }

		/// <summary>
		/// 检查所有的字符串是否不存在非法关键字，如果有返回false
		/// </summary>
		/// <returns></returns>
        private bool testAllInputStringOk()
        {
            int i;
            // Requires at least one field before any SQL is built.
            if (iNextFieldIndex < 1)
            {
                return false;
            }
            if (strTableName == "")
            {
                return false;
            }
            if (testStringOk(strTableName) == false)
            {
                return false;
            }
            // Checks each stored name and literal with testStringOk, and stops at the first
            // failure.
            for (i = 0; i < iNextFieldIndex; i++)
            {
                if (testStringOk(Field_Names[i]) == false)
                {
                    return false;
                }
                if (testStringOk(Field_Values[i]) == false)
                {
                    return false;
                }
            }
            return true;
        }


		private bool testStringOk( string testStr)
        {
            // A string wrapped in quotes, as GetStrFromValue makes string and date literals,
            // passes as a whole. Otherwise any quote fails it, e.g. the name ab'c is refused.
            if (testStr.StartsWith("'") )
            {
                if (testStr.EndsWith("'") )
                {
                    return true;
                }    
            }
            if (testStr.IndexOf("'") < 0)
            {
                return true;
            }
            return false;
        }


    }
}
