/*
 * Rewrites SQL text that uses T-SQL-style functions so that it runs on Access or SQLite, mostly
 * through chains of regex replacements; AutoConvertSql is the entry point and uses the global_Set
 * flags to pick the branch. In the Access branch, AccessSql_多个Case walks the CASE keywords from
 * the end, and AccessSql_Case uses a fresh Func evaluator to turn each CASE block into nested iif
 * calls. In the SQLite branch, SqlLite_函数转换by_sql rewrites CONVERT, TOP, the date functions and
 * LEFT in a fixed order. AutoConvert_多国语言 separately puts a 【 marker in front of quoted literals.
 * The only static state is the SqlExecuteCount counter.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Frame
{
    public class SqlConvert
    {
        /// <summary>
        /// Shared by every caller and incremented once per AutoConvertSql call, whichever branch
        /// runs.
        /// </summary>
        public static int SqlExecuteCount;
        public SqlConvert()
        {
        }
        /// <summary>
        /// 多国语言文本的转换
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string AutoConvert_多国语言(string sql) {
            // These fixed phrases are swapped for English placeholders before the literals are
            // marked and swapped back at the end, so the marking loop never sees them.
            sql = sql.Replace("【该数字须大于", "That number must be bigger than");
            sql = sql.Replace("时间设置错误----打卡时间->", "Error in time setting ----> ");
            sql = sql.Replace("天数", "day");
            sql = sql.Replace("小时", "hour");
            sql = sql.Replace("分钟", "minute");
            // The lazy match takes each single-quoted literal with its quotes, so "select 'a' as
            // x" yields "'a'".
            string regexstring = @"'(.*?)'";
            MatchCollection matchs = Regex.Matches(sql, regexstring);
            #region 去掉重复的项目
            // Each distinct literal goes through the loop once, so a literal that appears twice
            // doesn't get the marker added twice.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (Match m in matchs)
            {
                if (!dic.ContainsKey((m.Value).ToString()))
                {
                    dic.Add((m.Value).ToString(), (m.Value).ToString());
                }
            }
            #endregion
            // A literal preceded by another quote gets 【 in place of that quote; otherwise, if not
            // yet marked, every copy gets 【 in front. For example, "select 'a' as x" becomes
            // "select 【'a' as x".
            foreach (string badstr in dic.Keys)
            {
                if (sql.Contains("'" + badstr))
                    sql = sql.Replace("'" + badstr, "【" + badstr);
                if (sql.Contains("'" + badstr))
                    continue;
                if (!sql.Contains("【" + badstr))
                    sql = sql.Replace(badstr, "【" + badstr);
            }
            // These replacements hit every occurrence, including words that already stood in the
            // input; "minute" is restored before "day" and "hour".
            sql = sql.Replace("That number must be bigger than", "【该数字须大于");
            sql = sql.Replace("Error in time setting ----> ", "时间设置错误----打卡时间->");
            sql = sql.Replace("minute", "分钟");
            sql = sql.Replace("day", "天数");
            sql = sql.Replace("hour", "小时");
            return sql;

        }


        /// <summary>
        /// 自动转换为相应数据库的语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string AutoConvertSql(string sql)
        {
            // The count goes up before any rewriting, so it counts calls and not successful
            // conversions.
            SqlExecuteCount++;
            // The Access branch needs both flags; every other combination, SQLite included, takes
            // the else branch.
            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "Access")
            {
                // Exact-case match; only this spelling of ROW_NUMBER() OVER is rewritten.
                sql = sql.Replace("ROW_NUMBER() OVER", "Rank() OVER");
                string str = Regex.Replace(sql, @"where", @"where");
                sql = AccessSql_多个Case(str);
                // A "left" followed by one or two whitespace characters becomes "left" with a
                // single space.
                sql = Regex.Replace(sql, @"(left{1}\s)\s|(left{1})\s", @"left ");
                //大小写无关
                sql = Regex.Replace(sql, @"left\(", @"left(", RegexOptions.IgnoreCase);
                // Case-insensitive, so each "text" in any case is replaced by "MEMO ".
                sql = Regex.Replace(sql, @"(text{1}\s)\s|(text{1})", @"MEMO ", RegexOptions.IgnoreCase);
            }
            else
            {
                // Appends the SQL Server collation Chinese_PRC_CS_AI_WS (case-sensitive,
                // accent-insensitive, width-sensitive) to this exact literal comparison; it runs
                // before the SQLite check.
                sql = Regex.Replace(sql, "'】'<'【'", "'】' COLLATE Chinese_PRC_CS_AI_WS<'【'");
                // Case-sensitive; only lower-case "len(" becomes "length(".
                sql = Regex.Replace(sql, @"len{1}\(", @"length(");
                sql = SqlLite_去掉str函数(sql);
                // The SQLite function rewrites run only when the type string is exactly "SQLLite".
                if (global_Set.str_单机数据库类型 == "SQLLite")
                {
                    sql = SqlLite_函数转换by_sql(sql);
                }
            }
            return sql;
        }
        /// <summary>
        /// Access数据进行替换转换
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string AccessSql(string sql)
        {
            // Returns the text untouched when the database type is "Access"; otherwise it
            // continues with the rewrites below.
            if (global_Set.str_单机数据库类型 == "Access") { return sql; }
            // An ISNULL call on [t].[Col] with a literal of ones, with any spacing, is turned into
            // the always-true 1=1; the pattern is case-sensitive.
            string s = Regex.Replace(sql, @"ISNULL?\s{0,}\(\s{0,}\[t\s{0,}\]\s{0,}\.\s{0,}\[Col\]\s{0,},\s{0,}1{1,}\s{0,}\)", "1=1");
            s = Regex.Replace(s, @"where", @"where");
            s = Regex.Replace(s, @"left\(", @"left(", RegexOptions.IgnoreCase);
            return AccessSql_多个Case(s);
        }
        /// <summary>
        /// 多个Case关键字时
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        static string AccessSql_多个Case(object s)
        {
            /*Access中Left连接，case 进行替换，尤其case注意相应的括号↑*/
            int a = s.ToString().ToUpper().LastIndexOf("CASE");
            // The text is processed from the last CASE backwards: the tail from that CASE is
            // converted, then the whole text is handled again until no CASE is left.
            if (a < 0) { return s.ToString(); }
            string str1 = s.ToString().Substring(0, a);
            string str2 = s.ToString().Substring(a);
            // This recursion ends only because AccessSql_Case rewrites the CASE keyword at the
            // start of the tail into "iif(", so each pass finds one CASE fewer.
            return AccessSql_多个Case(str1 + AccessSql_Case(str2));
        }
        /// <summary>
        /// case{1}当case出现时
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        static string AccessSql_Case(object s)
        {
            // A new evaluator for each call makes count and flag start at zero for every tail.
            var myEvaluator = new Func();
            myEvaluator.varr = string.Empty;
            myEvaluator.count = 0;
            myEvaluator.flag = false;
            // One match a keyword: CASE with the expression of a simple CASE, each WHEN with its
            // condition and value, ELSE with its value, and END.
            Regex regex = new Regex(@"(?is)\b(?<case>case)\s+(?<if>(?:(?!\bwhen\b).)*?)\s*(?=\bwhen\b)|\b(?<case>when)\s+(?<if>.+?)\s+then\s+(?<then>.+?)(?=\s+(?:when|else|end)\b)|\b(?<case>else)\s+(?<then>.+?)(?=\s+end\b)|\b(?<case>end)\b");
            // For example, "case when a=1 then 'x' else 'y' end from t" becomes "iif(a=1,'x' ,'y'
            // ) from t"; the spaces between matches are kept.
            var a = regex.Replace((string)s, new MatchEvaluator(myEvaluator.Caseiif));
            return a;
        }
        /// <summary>
        /// SQLLite中替换函数
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        static string SqlLite_函数转换by_sql(object sql)
        {
            #region
            // The order matters: convert( is stripped to "(" first, then TOP, the date functions
            // and LEFT are handled.
            sql = Regex.Replace((string)sql, @"(convert\(){1}", "(", RegexOptions.IgnoreCase);
            sql = SqlLite_top_to_limit(sql);
            sql = SqlLite_年月日函数转换(sql);
            sql = Left_to_substr(sql);
            // Catches any left( that Left_to_substr left alone, such as one whose length isn't a
            // plain number, and only renames it without adding a start argument.
            sql = Regex.Replace((string)sql, @"left\(", "Substr(", RegexOptions.IgnoreCase);
            #endregion
            return (string)sql;
        }
        /// <summary>
        /// 去掉select top替换为limit
        /// </summary>
        /// <param name="str_Old"></param>
        /// <returns></returns>
        static string SqlLite_top_to_limit(object str_Old)
        {
            str_Old = Replace_Top_to_limit_by_Location(str_Old);
            // The pattern covers a paging query: a WHERE with NOT IN over a sub-select with TOP
            // from dbo.Biangeng, up to the closing parenthesis.
            return Regex.Replace((string)str_Old, @"WHERE{1}.*No{1,}NOT{1,}IN{1,}.*SELECT{1,}.*TOP{1}([^\)]{1,})([^FROM]{1,})FROM{1,}.*dbo.Biangeng{0,}([^)]{1,})\)", CorrectString, RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }
        /// <summary>
        /// 正确转换
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        static string CorrectString(object match)
        {
            var a = ((Match)match).Value;
            // Takes "newpageindex" and everything after it up to the first "*", puts that text in
            // place of each TOP, then removes every "(" from the match.
            string c = Regex.Match(a, @"newpageindex{1}([^*]*)", RegexOptions.IgnoreCase).Value;
            a = Regex.Replace(a, @"TOP{1}", " " + c + " ", RegexOptions.IgnoreCase);
            a = Regex.Replace(a, @"\(", "", RegexOptions.IgnoreCase);
            return a;
        }
        /// <summary>
        /// 替换掉top，多见替换为limit.这里还是考虑位置替换，以后考虑优化
        /// </summary>
        /// <param name="str_Old"></param>
        /// <returns></returns>
        static string Replace_Top_to_limit_by_Location(object str_Old)
        {
            /*具体转换过程*/
            if (!((string)str_Old).Contains("FROM"))
            {
                // Base case: Contains and IndexOf are case-sensitive here, so the recursion stops
                // once no upper-case "FROM" is left.
                return (string)str_Old;
            }
            /*①标记FROM的位置*/
            int a = ((string)str_Old).IndexOf("FROM");

            /*②获取需要查询的语句*/
            string tablename = Regex.Match(((string)str_Old).Substring(0, a), @"\s*from{1}.*,{1}\s|\s*from{1}.*\s{1}|\s*from{1}.*", RegexOptions.IgnoreCase).Value;
            /*③删除top(表名)中的top()*/
            str_Old = Regex.Replace(((string)str_Old).Substring(0, a), @"Top\(" + tablename, "", RegexOptions.IgnoreCase) + ((string)str_Old).Substring(a, ((string)str_Old).Length - a);

            /*④标记需要改写的sql位置*/
            a = ((string)str_Old).IndexOf("FROM");

            /*⑤获取改写的sql语句区域*/
            string str_before_FROM = ((string)str_Old).Substring(0, a + 7);
            // The split falls seven characters after the first "FROM": the word plus three
            // characters stay in the part where the Replace runs.
            string str_after_FROM = ((string)str_Old).Substring(a + 7, ((string)str_Old).Length - a - 7);

            /*⑥最终结果*/
            str_Old = str_before_FROM.Replace("FROM", " " + tablename + "  ") + str_after_FROM;
            // Each pass replaces the first upper-case FROM with the text found before it, then
            // runs again on the result.
            return Replace_Top_to_limit_by_Location(str_Old);
        }
        /// <summary>
        /// 年月日函数转换为SQLite中的函数
        /// </summary>
        /// <returns></returns>
        static string SqlLite_年月日函数转换(object s)
        {
            // The name "year" and its parenthesis become "strftime('%Y',", so year(d) becomes
            // strftime('%Y',d).
            s = Regex.Replace((string)s, @"(year{1}\()", "strftime('%Y',", RegexOptions.IgnoreCase);//SQlite中不能year()
            // Requires at least one whitespace character after "convert("; a CONVERT of getdate()
            // to varchar with a style number becomes the current local datetime.
            s = Regex.Replace((string)s, @"(convert\(\s{1,}varchar\({0,}\{0,}\d{1,}\}{0,}\){0,}\s{0,}\,{1}\s{0,}getdate\(\)\s{0,},\s{0,}\d{1,}\s{0,}\)){1}", "datetime('now','localtime')", RegexOptions.IgnoreCase);//SQlite中不能CONVERT(varchar(7), getdate(),120)
            // Group 1 covers the whole CONVERT call, so the call is wrapped inside
            // strftime('%Y-%m', ...) and not replaced.
            s = Regex.Replace((string)s, @"(convert\(\s{1,}varchar\({0,}\{0,}\d{1,}\}{0,}\){0,}\s{0,}\,{1}\s{0,}[\w\.]{1}[\w\.]{0,}\s{0,}\,{1}\s{0,}\d{1,}\s{0,}\)){1}", @"strftime('%Y-%m',$1)", RegexOptions.IgnoreCase);//SQlite中不能CONVERT(varchar(7), CONVERT(datetime, [t1].QDRQ),120)
            return (string)s;
        }
        /// <summary>
        /// LEFT(XX,YY)替换为SubString()
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        static string Left_to_substr(object s)
        {
            // Matches only LEFT calls whose first argument has no comma and whose second is an
            // integer, so each match holds exactly one comma.
            return Regex.Replace((string)s, @"(left\s{0,}\(\s{0,}[^,]{1,}\s{0,},\s{0,}\d{1,}\s{0,}\)){1}", Left_to_substr_once, RegexOptions.IgnoreCase | RegexOptions.Compiled);//SQlite中不能left
        }
        /// <summary>
        /// LEFT(XX,YY)替换为SubString()
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        static string Left_to_substr_once(object match)
        {
            string s = ((Match)match).Value;
            s = Regex.Replace(s, @"(left\(){1}", "Substr(", RegexOptions.IgnoreCase);
            // Inserts the start position 1 after that comma, for example "left(name,3)" becomes
            // "Substr(name,3)" and then "Substr(name,1,3)".
            s = Regex.Replace(s, @"\,{1}(\s{0,}\d{1,}\s{0,})", @",1,$1");
            return s;
        }
        /// <summary>
        /// 去掉str()
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        static string SqlLite_去掉str函数(object s)
        {
            // The dot in the pattern is unescaped, so any character may stand between "t" and
            // "col_id"; each match is replaced by what the evaluator returns.
            return Regex.Replace((string)s, @"str\(t.col_id\)", SqlLite_去掉str函数_Once, RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }
        /// <summary>
        /// 去掉str()
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        static string SqlLite_去掉str函数_Once(object match)
        {
            string s = ((Match)match).Value;
            Regex regex = new Regex(@"");
            var b = regex.Match(s);
            if (b.Success)
            {
                return b.Result("$1");
            }
            return "";
        }
        /// <summary>
        /// Keeps state across the matches of one Replace call: varr, count of WHEN matches and
        /// whether an ELSE was seen.
        /// </summary>
        class Func
        {
            public Func()
            {
                
            }

            /// <summary>
            /// Called once per keyword match, in text order. For example, "case x when 1 then 'a'
            /// when 2 then 'b' end" becomes "iif(x=1,'a' ,iif(x=2,'b' ,null))".
            /// </summary>
            public string Caseiif(Match m)
            {
                // The regex runs with IgnoreCase, so the group is lowered before it is compared.
                string sr = m.Groups["case"].Value.ToLower();
                if (sr == "case")
                {
                    // A simple CASE keeps its expression, so each WHEN is written as varr=condition.
                    varr = m.Groups["if"].Value;
                    return @"iif(" + (varr == "" ? "" : varr + "=");
                }
                if (sr == "when")
                {
                    // The first WHEN fills the iif( that CASE opened; each later one opens a new iif.
                    if (count == 0)
                    {
                        count++;
                        return m.Groups["if"].Value + @"," + m.Groups["then"].Value;
                    }
                    count++;
                    string[] spp = new string[5];
                    spp[0] = @",iif(";
                    spp[1] = varr == "" ? "" : varr + "=";
                    spp[2] = m.Groups["if"].Value;
                    spp[3] = @",";
                    spp[4] = m.Groups["then"].Value;
                    return string.Concat(spp);
                }
                if (sr == "else")
                {
                    flag = true;
                    return @"," + m.Groups["then"].Value;
                }
                if (flag)
                {
                    // END closes every iif that was opened; without an ELSE the last false value is null.
                    return new string(')', count);
                }
                return @",null" + new string(')', count);
            }
            /// <summary>
            /// Expression of a simple CASE; it is empty for a searched CASE, which leaves the WHEN
            /// conditions as they are.
            /// </summary>
            public string varr;
            /// <summary>
            /// Number of WHEN matches, and so the number of iif calls that END must close.
            /// </summary>
            public int count;
            /// <summary>
            /// True once an ELSE was seen, so END adds no ",null" default.
            /// </summary>
            public bool flag;
        }
    }

}
