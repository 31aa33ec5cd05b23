/*
 * Builds, stores and applies a goods barcode rule kept as a semicolon-separated list of key=value
 * pairs. create_商品条码规则 writes the five keys 日期, 固定文字, 长度, 日期文字 and 固定文字选中, and get_商品规则 reads them
 * back from global_Set.str_商品条码生成规则 into a dictionary that the other methods index by those keys.
 * get_条码 joins a formatted current date, fixed text and a zero-padded number into a code. The two
 * SQL helpers build a LIKE pattern of the same shape, with '_' as the wildcard.
 */
using System;
using System.Collections.Generic;
using Frame;

namespace Common
{
    public class Biz_Goods条码规则
    {
        /// <summary>
        /// 获取商品规则
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> get_商品规则()
        {
            // Each entry needs an '=' or the [1] index below throws, so a trailing ';' or an empty
            // setting fails here; a repeated key makes Add throw.
            string[] theArr = global_Set.str_商品条码生成规则.Split(';');
            Dictionary<string, string> dictonary = new Dictionary<string, string>();
            foreach (string str in theArr)
            {
                // The value is only the text between the first and second '=', so anything after a
                // second '=' is dropped.
                string paramName = str.Split('=')[0];
                string paramValue = str.Split('=')[1];

                dictonary.Add(paramName, paramValue);
            }
            return dictonary;

        }

        /// <summary>
        /// 创建条码规则
        /// </summary>
        /// <param name="str_日期"></param>
        /// <param name="str_固定文字"></param>
        /// <param name="str_长度"></param>
        /// <param name="bool_日期文字选中"></param>
        /// <param name="bool_固定文字选中"></param>
        /// <returns></returns>
        public static string create_商品条码规则(string str_日期, string str_固定文字, string str_长度,bool bool_日期文字选中,bool bool_固定文字选中)
        {
            // Example: ("yyyyMMdd","GD","4",true,false) gives
            // "日期=yyyyMMdd;固定文字=GD;长度=4;日期文字=True;固定文字选中=False". bool.ToString gives
            // "True"/"False", which the bool.Parse calls elsewhere accept.
            string[] s = new string[10]
            {
                @"日期=",
                str_日期,
                @";固定文字=",
                str_固定文字,
                @";长度=",
                str_长度,
                @";日期文字=",
                bool_日期文字选中.ToString(),
                @";固定文字选中=",
                bool_固定文字选中.ToString()
            };

            return string.Concat(s);
        }

        public static string get_数字(string str_value, Dictionary<string, string> dictonary)
        {
            // Empty input returns "0" without touching the dictionary.
            if (str_value == "") return "0";

            str_value = str_value.Replace("-", "");
            // After the dashes are removed, the last 长度 characters are kept: "AB-12-0345" with 长度
            // 4 becomes "AB120345", then "0345". Input shorter than 长度 gives a negative start and
            // Substring throws.
            int number = DataType.strToInt(dictonary["长度"]);

            //从右边开始截取number位
            string str = str_value.Substring(str_value.Length - number);

            return str;
        }

        /// <summary>
        /// 验证数量
        /// </summary>
        /// <param name="number"></param>
        /// <param name="dictonary"></param>
        /// <returns></returns>
        public static Boolean is验证数字位数(int number, Dictionary<string, string> dictonary)
        {
            // Counts the characters of the decimal text, so 12345 with 长度 4 returns false, and a
            // minus sign counts as one character.
            if (number.ToString().Length > DataType.strToInt(dictonary["长度"]))
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// 获取条码
        /// </summary>
        /// <param name="dictonary"></param>
        /// <param name="int_固定数字值"></param>
        /// <returns></returns>
        public static string get_条码( Dictionary<string, string> dictonary,int int_固定数字值)
        {
            // Only 日期, 固定文字 and 长度 come from the passed dictionary; the overload reads both flags
            // from the global setting.
            return get_条码(dictonary["日期"], dictonary["固定文字"],
                DataType.strToInt(dictonary["长度"]), int_固定数字值);
        }

        /// <summary>
        /// 获取条码
        /// </summary>
        /// <param name="str_日期"></param>
        /// <param name="str_固定文字"></param>
        /// <param name="int_长度"></param>
        /// <param name="int_开始值"></param>
        /// <returns></returns>
        public static string get_条码(string str_日期, string str_固定文字, int int_长度, int int_开始值)
        {
            string str = "";

            Dictionary<string, string> dictonary = get_商品规则();
            // These flags come from global_Set, not from any caller's dictionary.
            bool is日期文字个体 = bool.Parse(dictonary["日期文字"]);
            bool is固定文字个体 = bool.Parse(dictonary["固定文字选中"]);

            if (str_日期 != "")
            {
                if (is日期文字个体)
                {
                    // str_日期 is used as a DateTime format string, such as "yyyyMMdd".
                    str = DateTime.Now.ToString(str_日期);
                }
            }

            if (str_固定文字 != "")
            {
                if (is固定文字个体)
                {
                    str += str_固定文字;
                }
            }

            // When the number has more digits than 长度, only the date and text prefix is returned,
            // with no number.
            if (int_开始值.ToString().Length > int_长度)
            {
                return str;
            }

            string strLast = "";
            // Example: 长度 4 and 开始值 37 give x = 2 and "0037"; with fixed text "GD" and no date the
            // code is "GD0037".
            int x = int_长度 - int_开始值.ToString().Length;
            for (int i = 0; i < x; i++)
            {
                strLast += "0";
            }

            strLast += int_开始值;

            str += strLast;

            return str;
        }

        /// <summary>
        /// 获取全部数据语句(精确查询)
        /// </summary>
        /// <param name="dictonary"></param>
        /// <returns></returns>
        public static string getSqlWhere(Dictionary<string, string> dictonary)
        {
            string where = "";

            bool 是日期文字个体 = bool.Parse(dictonary["日期文字"]);
            bool 是固定文字个体 = bool.Parse(dictonary["固定文字选中"]);

            if (dictonary["日期"] != "")
            {
                if (是日期文字个体)
                {
                    string str = dictonary["日期"];
                    // Each uppercase Y, M or D in the format becomes a single-character wildcard;
                    // all other characters stay literal.
                    str = str.Replace("Y", "_");
                    str = str.Replace("M", "_");
                    str = str.Replace("D", "_");
                    where = str;
                }
            }

            if (dictonary["固定文字"] != "")
            {
                if (是固定文字个体)
                {
                    where += dictonary["固定文字"];
                }
            }
            int number = DataType.strToInt(dictonary["长度"]);

            // One '_' per number digit, so a code matches only when its number part has exactly 长度
            // characters.
            for (int i = 0; i < number; i++)
            {
                where += "_";
            }

            return " where code like '" + where + "'";

        }

        /// <summary>
        /// 获取全部数据语句(精确查询)
        /// </summary>
        /// <param name="dictonary"></param>
        /// <returns></returns>
        public static string getTodaySqlWhere(Dictionary<string, string> dictonary)
        {
            string where = "";

            bool 是日期文字个体 = bool.Parse(dictonary["日期文字"]);
            bool 是固定文字个体 = bool.Parse(dictonary["固定文字选中"]);

            if (dictonary["日期"] != "")
            {
                if (是日期文字个体)
                {
                    // Formats the current time before replacing, so the date part matches today's
                    // text for that format instead of any date.
                    string str = DateTime.Now.ToString(dictonary["日期"]);
                    str = str.Replace("Y", "_");
                    str = str.Replace("M", "_");
                    str = str.Replace("D", "_");
                    where = str;
                }
            }

            if (dictonary["固定文字"] != "")
            {
                if (是固定文字个体)
                {
                    where += dictonary["固定文字"];
                }
            }
            int number = DataType.strToInt(dictonary["长度"]);

            for (int i = 0; i < number; i++)
            {
                where += "_";
            }
            // When UseMultiCode is 1, the pattern is also limited to rows whose ExId equals the
            // current operator id.
            if (global_Set.UseMultiCode == 1)
            {
                return " where ExId='" + global_Set.sNowOperatorID + "' and code like '" + where + "'";
            }
            return " where code like '" + where + "'";

        }

    }
}
