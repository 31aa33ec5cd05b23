/*
 * Static helpers for a WinForms front end that sum DataTable or DataGridView columns, number and
 * select grid rows, spell amounts as Chinese uppercase money, round by named modes, read or write
 * instance fields by name, clean strings, and rewrite SQL Server-style SQL for Access or SQLite.
 * AutoConvertSql is the SQL entry point: it counts each call in SqlExecuteCount, reads global_Set
 * on every call to pick a branch, and chains private regex rewriters whose order matters. The sum
 * methods report failure with Decimal.MinValue rather than throwing, and GetSumStrFrom_Dgv turns
 * that value into an empty string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using System.Web.Services;

namespace service_Manage
{
    public class CommFun
    {
        /// <summary>
        /// SQL 转换次数
        /// </summary>
        public static int SqlExecuteCount = 0;

        /// <summary>
        /// 获取合计金额
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ColumnName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Decimal GetSumFromDataTable(DataTable dt, string ColumnName)
        {
            // Null cells are skipped. Every other value goes through ToString and
            // Convert.ToDecimal, so one unparsable cell or a missing column name ends the whole
            // loop in the catch.
            Decimal Sum = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] == DBNull.Value)
                        continue;
                    Sum = Sum + Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                }
            }
            catch
            {
                // Decimal.MinValue is the failure signal; a real total can never reach it, so
                // callers compare against it instead of catching an exception.
                return Decimal.MinValue;
            }
            return Sum;
        }

        /// <summary>
        /// 从表格中获取符合条件的值，求和
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ColumnName"></param>
        /// <param name="FindColumn"></param>
        /// <param name="FindValue"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Decimal GetSumFromDataTable(DataTable dt, string ColumnName, string FindColumn, string FindValue)
        {
            Decimal Sum = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A null amount cell is skipped before the filter column is even read.
                    if (dt.Rows[i][ColumnName] == DBNull.Value)
                        continue;

                    // The filter compares text exactly; a DBNull filter cell becomes "" through
                    // ToString, so it matches only an empty FindValue.
                    if (dt.Rows[i][FindColumn].ToString() != FindValue)
                        continue;

                    Sum = Sum + Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                }
            }
            catch
            {
                return Decimal.MinValue;
            }
            return Sum;
        }

        /// <summary>
        /// 获取合计金额:因为奇怪原因，只能搞个专用的方法
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ColumnName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName)
        {
            Decimal Sum = 0;
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Unlike the DataTable version, there is no explicit null check here; each
                    // cell value is handed to DataType.decimal_from_obj before Convert.ToDecimal.
                    Sum = Sum + Convert.ToDecimal(DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value));
                }
            }
            catch
            {
                return Decimal.MinValue;
            }
            return Sum;
        }

        /// <summary>
        /// 从表格中获取符合条件的值，求和
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ColumnName"></param>
        /// <param name="FindColumn"></param>
        /// <param name="FindValue"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string FindColumn, string FindValue)
        {
            Decimal Sum = 0;
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {

                    // A null filter cell is read as an empty string.
                    if (Convert.ToString(dgv_Main.Rows[i].Cells[FindColumn].Value) == FindValue)
                    {
                        // Only rows whose filter text equals FindValue add to the total; any
                        // conversion error still turns the whole result into Decimal.MinValue.
                        Sum = Sum + Convert.ToDecimal(DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value));
                    }
                }
            }
            catch
            {
                return Decimal.MinValue;
            }
            return Sum;
        }

        /// <summary>
        /// 获取表格总合计
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="ColumnName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSumStrFrom_Dgv(DataGridView dgv_Main, string Caption, string ColumnName, string Format)
        {
            String Value;
            Decimal val;

            // A failed sum yields "" rather than a caption showing Decimal.MinValue.
            val = CommFun.GetSumFrom_Dgv(dgv_Main, ColumnName);

            if (val == Decimal.MinValue)
                return "";

            // By default the formatted total is appended to the caption, e.g. Caption "合计:",
            // Format "0.00", total 12.5 gives "合计:12.50".
            Value = Caption + val.ToString(Format);

            // When the caption holds the "单项" marker, the total is put in its place instead of
            // being appended, so the caption can carry text after the number.
            if (Caption.Contains("单项"))
                Value = Caption.Replace("单项", val.ToString(Format));

            return Value;
        }

        /// <summary>
        /// 为行生成序列号
        /// </summary>
        /// <param name="dgv"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void setDgvSequence(DataGridView dgv)
        {
            int i;
            // Row header cells are numbered from 1, so row index 0 shows "1".
            for (i = 1; i <= dgv.Rows.Count; i++)
            {
                dgv.Rows[i - 1].HeaderCell.Value = i.ToString();
            }
        }

        /// <summary>
        /// 数字转换为大写人民币格式
        /// </summary>
        /// <param name="DataInput">输入参数:要转化的数</param>
        /// <param name="DisplayZero">为真则保留全部的零和单位</param>
        /// <returns></returns>
        public static string ToChineseMoney(decimal DataInput, bool DisplayZero)
        {
            int i;
            string[] Num, Numb;
            string Xs, Xxs;
            string strRtn;
            int intdot;

            // Units run from fen upward, one per digit position counted from the right; 18 entries
            // cover two fraction digits plus 16 integer digits, and a longer number indexes past
            // the array and throws.
            Numb = new string[18] { "分", "角", "圆", "拾", "佰", "仟", "万", "拾", "佰", "仟", "亿", "拾", "佰", "仟", "兆", "拾", "佰", "仟" };
            Num = new string[10] { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };

            // "0.00" always yields exactly two fraction digits, so intdot works out to 0 and unit
            // lookup starts at the fen entry.
            Xs = DataInput.ToString("0.00");
            if (Xs.IndexOf(".") != -1) //有小数
                intdot = Xs.IndexOf(".") + 3 - Xs.Length;
            else
                intdot = 2;

            // A negative offset would mean more than two fraction digits; the fixed format keeps
            // this from happening.
            if (intdot < 0)
                return "数据格式错误";

            // Digits are handled without the point, e.g. 1005.30 becomes "100530".
            Xxs = Xs.Replace(".", "");
            strRtn = "";
            if (DataInput < 0)
            {
                strRtn = "负";
                // The leading minus sign is dropped so that only digits remain for the loop; the
                // sign survives as the "负" prefix.
                Xxs = Xxs.Remove(0, 1);
            }

            // i counts digit positions from the left, with the highest unit first; for "100530"
            // the raw output is 壹仟零佰零拾伍圆叁角零分.
            for (i = Xxs.Length; i > 0; i--)
            {
                strRtn = strRtn + Num[Convert.ToInt16(Xxs[Xxs.Length - i].ToString())];
                strRtn = strRtn + Numb[i - 1 + intdot];
            }

            // With DisplayZero the raw digit-by-unit form is returned, keeping every zero and
            // unit.
            if (DisplayZero == true)
                return strRtn;

            // The replacements run in this order to collapse zeros; for the 1005.30 example the
            // result becomes 壹仟零伍圆叁角.
            strRtn = strRtn.Replace("零拾", "零");
            strRtn = strRtn.Replace("零佰", "零");
            strRtn = strRtn.Replace("零仟", "零");
            strRtn = strRtn.Replace("圆零角零分", "圆");
            strRtn = strRtn.Replace("零角零分", "");
            strRtn = strRtn.Replace("零分", "");
            strRtn = strRtn.Replace("零角", "");
            // Three-zero runs are folded before two-zero runs, so a long gap leaves a single 零.
            strRtn = strRtn.Replace("零零零", "零");
            strRtn = strRtn.Replace("零零", "零");
            strRtn = strRtn.Replace("零圆", "圆");
            strRtn = strRtn.Replace("零万", "万");
            strRtn = strRtn.Replace("零亿", "亿");
            strRtn = strRtn.Replace("零兆", "兆");

            // For 0 the chain leaves only "圆" (零圆零角零分 → 零圆 → 圆); removing that leading unit
            // empties the string, and the next check returns 零圆.
            if (strRtn.StartsWith("圆"))
                strRtn = strRtn.Remove(0, 1);

            if (strRtn == "")
                strRtn = "零圆";

            return strRtn;
        }

        /// <summary>
        /// 四舍五入到指定小数点位数
        /// </summary>
        /// <param name="value">要进行处理的值</param>
        /// <param name="i">保留小数点位数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Decimal To_四舍五入(Decimal value, int i)
        {
            // An empty mode means plain half-away-from-zero rounding in the two-argument overload.
            return To_四舍五入(value, i, "");
        }

        /// <summary>
        /// 四舍五入到指定小数点位数
        /// </summary>
        /// <param name="value">要进行处理的值</param>
        /// <param name="i">保留小数点位数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Decimal To_四舍五入(Decimal value, int i, string mode)
        {
            Decimal re;
            Decimal b;
            // Only 0, 1, 2 and -1 decimal places are supported; any other count falls back to a
            // factor of 1 and rounds to a whole number.
            if (i == 0)
                b = 1;
            else if (i == 1)
                b = 10;
            else if (i == 2)
                b = 100;
            else if (i == -1)
                b = (decimal)0.1;
            else
                b = 1;

            // Scaling turns the place count into whole-number rounding, e.g. 3.456 with i = 2
            // becomes 345.6, rounds to 346, and divides back to 3.46.
            re = To_四舍五入(value * b, mode);

            return re / b;
        }

        /// <summary>
        /// 按指定方式取整
        /// </summary>
        /// <param name="value">要进行处理的值</param>
        /// <param name="mode">取整方式</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Decimal To_四舍五入(Decimal value, string mode)
        {
            // value.ToString("0") rounds to a whole number; if that equals value, then value is
            // already integral and is returned unchanged. Values outside the Int32 range make
            // int.Parse throw here.
            int i = int.Parse(value.ToString("0"));
            if (Convert.ToDecimal(i) == value)
                return value;

            if (value < 0)
            {
                // For negatives, "整数去4舍5入" moves away from zero (-2.1 → -2 - 1 = -3), while "去掉小数"
                // moves toward zero (-2.9 → -3 + 1 = -2).
                if (mode == "整数去4舍5入")
                    return Math.Ceiling(value) - 1;
                else if (mode == "去掉小数")
                    return Math.Floor(value) + 1;
            }
            else
            {
                // For positives, "整数去4舍5入" rounds any fraction up (2.1 → 3) and "去掉小数" truncates
                // (2.9 → 2).
                if (mode == "整数去4舍5入")
                    return Math.Ceiling(value);
                else if (mode == "去掉小数")
                    return Math.Floor(value);
            }

            // Any other mode uses half away from zero: 2.5 → 3 and -2.5 → -3.
            return Math.Round(value, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 选中指定主键值所在行
        /// </summary>
        /// <param name="dgv"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SelectEditRow(DataGridView dgv, string PrimaryName, string PrimaryID)
        {
            int j;

            if (dgv.Rows.Count == 0)
                return;

            try
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // The first row whose key cell text equals PrimaryID wins. A null key cell or
                    // an unknown column name throws into the catch below.
                    if (dgv.Rows[i].Cells[PrimaryName].Value.ToString() == PrimaryID)
                    {
                        dgv.Rows[i].Selected = true;
                        if (dgv.Rows[i].Selected == true)
                        {
                            j = 0;
                            // CurrentCell is pointed at the first visible column, because the grid
                            // does not accept an invisible cell as current; this also scrolls the
                            // row into view.
                            while (j < dgv.Columns.Count)
                            {
                                if (dgv.Columns[j].Visible == true)
                                {
                                    dgv.CurrentCell = dgv.Rows[i].Cells[j];
                                    break;
                                }
                                j++;
                            }
                        }
                        break;
                    }
                }
            }
            catch
            {
                // Every exception in the search, whatever its cause, lands here and shows this one
                // error box.
                MessageBox.Show("设置当前选择行时出错:" + PrimaryName + "名字不正确!", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 选中主键值最大的行
        /// </summary>
        /// <param name="dgv"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SelectAddRow(DataGridView dgv, string PrimaryName)
        {
            int ID_old, Row_New, j;

            if (dgv.Rows.Count == 0)
                return;

            try
            {
                // Starting from 0 means only positive integer keys count; if none is above 0, row
                // 0 gets selected. When keys tie, the first row with the largest key is kept.
                ID_old = 0;
                Row_New = 0;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Key cells must convert to Int32; a non-numeric key throws into the catch and
                    // shows the error box.
                    if (Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value) > ID_old)
                    {
                        ID_old = Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value);
                        Row_New = i;
                    }
                }

                dgv.Rows[Row_New].Selected = true;
                j = 0;
                // As in SelectEditRow, the first visible column becomes the current cell.
                while (j < dgv.Columns.Count)
                {
                    if (dgv.Columns[j].Visible == true)
                    {
                        dgv.CurrentCell = dgv.Rows[Row_New].Cells[j];
                        break;
                    }
                    j++;
                }
            }
            catch
            {
                MessageBox.Show("设置当前选择行时出错:" + PrimaryName + "名字不正确!", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 数字转换为大写人民币格式
        /// </summary>
        /// <param name="DataInput">输入参数:要转化的数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToChineseMoney(Decimal DataInput)
        {
            return ToChineseMoney(DataInput, false);
        }

        /// <summary>
        /// 交换两个字符串
        /// </summary>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SwapValue(ref string val1, ref string val2)
        {
            string Temp;
            Temp = val2;
            val2 = val1;
            val1 = Temp;
        }

        /// <summary>
        /// 交换两个数值
        /// </summary>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SwapValue(ref Int32 val1, ref Int32 val2)
        {
            Int32 Temp;
            Temp = val2;
            val2 = val1;
            val1 = Temp;
        }

        /// <summary>
        /// 交换两个数值
        /// </summary>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SwapValue(ref Int64 val1, ref Int64 val2)
        {
            Int64 Temp;
            Temp = val2;
            val2 = val1;
            val1 = Temp;
        }

        /// <summary>
        /// 交换两个数值
        /// </summary>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SwapValue(ref Double val1, ref Double val2)
        {
            Double Temp;
            Temp = val2;
            val2 = val1;
            val1 = Temp;
        }

        /// <summary>
        /// 从右侧截取字符串
        /// </summary>
        /// <param name="strSource"></param>
        /// <param name="iRight"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RightStr(string strSource, int iRight)
        {

            // When iRight is at least the string length, the whole string is returned, e.g.
            // ("abc", 3) gives "abc"; otherwise ("abcdef", 2) gives "ef".
            if (iRight > strSource.Length - 1)
            {
                return strSource;
            }
            else
            {
                return strSource.Substring(strSource.Length - iRight);
            }
        }

        // 去掉串中所有非字母、数字的字符
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFormatedStr(string str1)
        {
            String str2 = str1;
            int i;

            // The loop walks backwards, so removing a character never shifts an index it has yet
            // to visit.
            for (i = str2.Length - 1; i >= 0; i--)
            {
                if (!Char.IsLetterOrDigit(str2[i]))
                    str2 = str2.Remove(i, 1);
            }

            return (str2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMenuFormatedStr(string str1)
        {
            int i = 0;

            // Only a trailing ellipsis triggers the cut. IndexOf finds the first occurrence, so
            // "a...b..." becomes "a".
            if (str1.EndsWith("..."))
            {
                i = str1.IndexOf("...");
                return str1.Substring(0, i);
            }
            else if (str1.EndsWith("…"))
            {
                i = str1.IndexOf("…");
                return str1.Substring(0, i);
            }
            else
            {
                return str1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItValue(object ClassInstance, string ControlName, object Value)
        {
            Type ClassObject;
            FieldInfo MyFieldInfo;

            ClassObject = ClassInstance.GetType();
            // Only instance fields declared on or visible from the runtime type are found, public
            // or not; properties and static fields are not.
            MyFieldInfo = ClassObject.GetField(ControlName, BindingFlags.Public
                                            | BindingFlags.NonPublic
                                            | BindingFlags.Instance);

            if (MyFieldInfo != null)
            {
                try
                {
                    // A value of the wrong type makes SetValue throw, and the method then reports
                    // false, just as for a missing field.
                    MyFieldInfo.SetValue(ClassInstance, Value);
                    return true;
                }
                catch { }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object GetItValue(object ClassInstance, string ControlName)
        {
            Type ClassObject;
            FieldInfo MyFieldInfo;

            ClassObject = ClassInstance.GetType();
            MyFieldInfo = ClassObject.GetField(ControlName, BindingFlags.Public
                                            |BindingFlags.NonPublic
                                            |BindingFlags.Instance);

            if (MyFieldInfo != null)
            {
                try
                {
                    // A null result means either the field is missing or its value is null; the
                    // caller cannot tell which.
                    return MyFieldInfo.GetValue(ClassInstance);
                }
                catch { }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetItString(object ClassInstance, string ControlName)
        {
            Type ClassObject;
            FieldInfo MyFieldInfo;

            ClassObject = ClassInstance.GetType();
            MyFieldInfo = ClassObject.GetField(ControlName, BindingFlags.Public
                                            | BindingFlags.NonPublic
                                            | BindingFlags.Instance);

            if (MyFieldInfo != null)
            {
                try
                {
                    // A null field value throws on ToString and is caught, so it also comes back
                    // as null.
                    return MyFieldInfo.GetValue(ClassInstance).ToString();
                }
                catch { }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getNum(string val)
        {
            string val_Format;
            string re;
            string ch;
            int i, j;
            string[] str1, str2;

            val_Format = val.ToString();
            re = "";
            // The two arrays are parallel: a digit at str1[j] maps to the numeral at str2[j].
            str2 = new string[10] { "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖", "零" };
            str1 = new string[10] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };

            // Characters that are not ASCII digits are dropped, e.g. "12a0" gives 壹贰零.
            for (i = 0; i < val_Format.Length; i++)
            {
                ch = val_Format.Substring(i, 1);
                for (j = 0; j < str1.Length; j++)
                {
                    if (ch.Equals(str1[j]))
                    {
                        re = re + str2[j];
                        break;
                    }
                }
            }

            return re;
        }

        /// <summary>
        /// 全角转半角的函数(SBC case)
        /// </summary>
        /// <param name="input">任意字符串</param>
        /// <returns>半角字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string str_转换全角为半角(string source)
        {
            StringBuilder Result;
            int i;

            if (source == "")
                return "";

            // Capacity and maximum capacity both equal the input length, which is enough because
            // each input char appends exactly one char.
            Result = new StringBuilder(source.Length, source.Length);

            for (i = 0; i < source.Length; i++)
            {
                // Full-width forms U+FF01–U+FF5D sit 0xFEE0 (65248) above ASCII 0x21–0x7D, so
                // subtracting gives the half-width char; the ideographic space U+3000 maps to an
                // ordinary space.
                if (source[i] >= 65281 && source[i] <= 65373)
                {
                    Result.Append((char)(source[i] - 65248));
                }
                else if (source[i] == 12288)
                {
                    Result.Append((char)32);
                }
                else
                {
                    Result.Append(source[i]);
                }
            }
            return Result.ToString();
        }

        /// <summary>
        /// 功能转换：在sql server上可用的查询，转换到access或SqlLite
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AutoConvertSql(string sql)
        {
            string str;

            // The counter is shared static state and grows on every call, whichever branch is
            // taken.
            SqlExecuteCount++;

            //sql server 可用 ，但 access 不可用的功能函数，在此统一改写
            if (global_Set.isAccessDatabase == true && global_Set.str_单机数据库类型 == "Access")
            {
                // The Access branch needs both the isAccessDatabase flag and the type string
                // "Access"; otherwise the else branch runs.
                sql = sql.Replace("[]", "");
                // The '@' and the single character after it become '#'; any further name
                // characters stay in place.
                str = Regex.Replace(sql, @"\@[0-9a-zA-Z_]", @"#");
                sql = AccessSql_多个Case(str);
                // A Format( call whose first argument is followed by a comma but no quote gets
                // "yyyy-MM-dd" inserted as the second argument.
                sql = Regex.Replace(sql, @"(?<=Format\()\s*([\[\]\.\w]+),(?!"")", "$1,\"yyyy-MM-dd\",", RegexOptions.IgnoreCase);
            }
            else
            {
                // Outside the Access branch, all square brackets are stripped, including those
                // around quoted identifiers.
                sql = Regex.Replace(sql, @"\[", @"");
                sql = Regex.Replace(sql, @"\]", @"");

                //去掉str函数
                sql = SqlLite_去掉str函数(sql);

                // The SQLite function rewrites run only when the type string is exactly "SqlLite";
                // other non-Access types get only the bracket and str() stripping.
                if (global_Set.str_单机数据库类型 == "SqlLite")
                {
                    sql = SqlLite_函数转换by_sql(sql);
                }
            }

            // Remaining "{limit}" markers are blanked; on the SQLite path they have already been
            // turned into "limit n".
            sql = sql.Replace("{limit}", " ");

            return sql;
        }

        /// <summary>
        /// Access库转换
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string AccessSql(string sql)
        {
            string str;

            // Unlike AutoConvertSql, this checks only the database type string and not
            // isAccessDatabase.
            if (global_Set.str_单机数据库类型 != "Access")
                return sql;

            // A listed date column, optionally table-qualified, is wrapped in Format$(...,
            // "yyyy-MM-dd") when it follows whitespace, an operator, a paren or SELECT and is
            // followed by a delimiter.
            str = Regex.Replace(sql, @"(?<=[\s\(=<>\+-/\*]+|select\s+)(\w+\.)?(InputDate|OutputDate|SendDate|StockDate|NoOutDate|BorrowDate|realoutdate|isalesdate1|wl_outdate|sendtime|HasChangerdate|pcinputdatetime|tableon_date|lastupdatetime|ApplyInTime|returnintime|returntime|lastreturntime|applyintime)([\s=><\+-/\*,\)\(]+)", @" Format$($1$2, ""yyyy-MM-dd"")$3");
            str = Regex.Replace(str, @"\@[0-9a-zA-Z_]", @"#");
            str = Regex.Replace(str, @"(?<=Format\()\s*([\[\]\.\w]+),(?!"")", "$1,\"yyyy-MM-dd\",", RegexOptions.IgnoreCase);

            // CASE rewriting runs last, so the Format wrapping above is already part of the text
            // it turns into iif.
            return AccessSql_多个Case(str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string AccessSql_多个Case(object s)
        {
            string remainder, str;
            int pos;

            // The search is case-insensitive and works from the last CASE backwards. Each pass
            // converts the text from that CASE to the end, then recurses on the whole string.
            // Recursion stops once no standalone CASE word changes the text.
            foreach (Match m in Regex.Matches(s.ToString(), @"\bcase\b", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
            {
                pos = m.Index;
                str = s.ToString().Substring(0, pos);
                remainder = AccessSql_Case(s.ToString().Substring(pos));

                // An unchanged result means this CASE produced no rewrite, and the loop tries the
                // next CASE to the left; any change restarts the search on the new text.
                if (str + remainder != s.ToString())
                    return AccessSql_多个Case(str + remainder);
            }
            return s.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string AccessSql_Case(object s)
        {
            string str;
            // A new appender per call keeps the operand, iif depth and ELSE flag from leaking
            // between CASE blocks.
            var appender = new MatchEvaluatorAppender();
            appender.varr = string.Empty;
            appender.count = 0;
            appender.flag = false;

            // The alternatives match a CASE header with an optional operand, each WHEN cond THEN
            // value, an ELSE value and the closing END. Replace handles them left to right with
            // the same appender, so state carries across matches.
            var regex = new Regex(@"(?is)\b(?<key>case)\s+(?<expr>(?:(?!\bwhen\b).)*?)\s*(?=\bwhen\b)|\b(?<key>when)\s+(?<cond>.+?)\s+then\s+(?<value>.+?)(?=\s+(?:when|else|end)\b)|\b(?<key>else)\s+(?<value>.+?)(?=\s+end\b)|\b(?<key>end)\b");
            // Example: "case x when 1 then 'a' when 2 then 'b' else 'c' end" becomes "iif(x=1,'a'
            // ,iif(x=2,'b' ,'c' ))".
            str = regex.Replace(s as string, new MatchEvaluator(appender.Append));

            return str;
        }

        private sealed class MatchEvaluatorAppender
        {
            /// <summary>
            /// varr holds the simple-CASE operand (empty for a searched CASE), count holds the
            /// number of iif calls opened, and flag records whether an ELSE was seen.
            /// </summary>
            public string varr;
            public int count;
            public bool flag;

            public string Append(Match m)
            {
                String key;
                string[] str1;

                key = m.Groups["key"].Value.ToLower();

                if (key == "case")
                {
                    varr = m.Groups["expr"].Value;
                    // A simple CASE turns each WHEN value into an equality test against the
                    // operand; a searched CASE copies the condition as is.
                    return "iif(" + (varr == "" ? "" : varr + "=");
                }

                if (key == "when")
                {
                    // The first WHEN fills the iif already opened by CASE; each later one opens a
                    // nested iif and raises count.
                    if (count == 0)
                    {
                        count++;
                        return m.Groups["cond"].Value + "," + m.Groups["value"].Value;
                    }

                    count++;
                    str1 = new string[5];
                    str1[0] = ",iif(";
                    str1[1] = varr == "" ? "" : varr + "=";
                    str1[2] = m.Groups["cond"].Value;
                    str1[3] = ",";
                    str1[4] = m.Groups["value"].Value;
                    return string.Concat(str1);
                }

                if (key == "else")
                {
                    flag = true;
                    return "," + m.Groups["value"].Value;
                }

                // END closes every opened iif; without an ELSE, null becomes the final fallback,
                // e.g. "case when a>1 then 'x' end" gives "iif(a>1,'x' ,null)".
                if (flag)
                    return new string(')', count);

                return ",null" + new string(')', count);
            }
        }

        /// <summary>
        /// 去除Access函数，并转换为SqlLite函数
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        private static string SqlLite_函数转换by_sql(object sql)
        {
            // Year(col,"yyyy") is cut back to Year(col) first, because the strftime rewrite below
            // would otherwise leave the extra argument in place.
            sql = Regex.Replace(sql as string, @"(?<=Year\()\s*([\[\]\.\w]+),""yyyy""", "$1", RegexOptions.IgnoreCase);

            // The top-to-limit move runs before the function renames, so only the SELECT text is
            // reshaped at this point.
            sql = SqlLite_top_to_limit(sql);

            // Year, month and day calls become strftime calls; month(x) yields year-month text and
            // day(x) yields the full date text, not bare numbers.
            sql = SqlLite_年月日函数转换(sql);

            sql = Left_to_substr(sql);

            sql = Regex.Replace(sql as string, @"(?<=Format\()\s*([\[\]\.\w]+),(?!"")", "$1,\"yyyy-MM-dd\",", RegexOptions.IgnoreCase);

            return sql as string;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SqlLite_top_to_limit(object str_Old)
        {
            str_Old = Replace_Top_to_limit_by_Location(str_Old);

            //不同数据库 语法不同
            return Regex.Replace(str_Old as string, @"limit\s+(\d+)\s*(\))", CorrectString, RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        /// <summary>
        /// top和limit调换顺序(位置查找法)
        /// </summary>
        /// <param name="str_Old"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Replace_Top_to_limit_by_Location(object str_Old)
        {
            int Position;
            string str_All, str_Num, str_Remainder;

            // Recursion ends when no "{limit}" marker is left; each pass consumes exactly one
            // marker.
            if (!((string)str_Old).Contains("{limit}"))
                return (string)str_Old;

            Position = ((string)str_Old).IndexOf("{limit}");
            str_All = ((string)str_Old).Substring(0, Position);

            // The number comes from the first "top N" before the marker; since earlier tops are
            // removed on earlier passes, the tops and markers pair up in order.
            str_Num = Regex.Match(str_All, @"(?<=top\s+)\d+", RegexOptions.IgnoreCase).Value;

            // Only the prefix before the marker is searched, so a "top" after the marker is left
            // for a later pass.
            str_Old = Regex.Replace(str_All, @"top\s+" + str_Num, "", RegexOptions.IgnoreCase) + ((string)str_Old).Substring(Position);

            Position = ((string)str_Old).IndexOf("{limit}");
            str_All = ((string)str_Old).Substring(0, Position + 7);
            str_Remainder = ((string)str_Old).Substring(Position + 7);

            // Example: "select top 5 * from t {limit}" becomes "select  * from t limit 5 ".
            str_Old = str_All.Replace("{limit}", "limit " + str_Num + " ") + str_Remainder;

            return Replace_Top_to_limit_by_Location(str_Old);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string CorrectString(object match)
        {
            string result;
            result = ((Match)match).Value;
            // 判断是否含有 top 和 /offset ;
            string num = Regex.Match(result, @"(?<=\(|,)\s*\d+/offset(\)|,|\s*\))", RegexOptions.IgnoreCase).Value;
            // The count after "limit" is replaced by whatever fragment was found (empty if none),
            // and the next line removes "digits/offset" pieces.
            result = Regex.Replace(result, @"limit\s+(?<date>\d+)", "limit " + num + "", RegexOptions.IgnoreCase);
            result = Regex.Replace(result, @"(?<=\S+\()\s*(\d+)/(offset)(?=\)|,|\s*\)|\s*,|,)", "", RegexOptions.IgnoreCase);
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SqlLite_年月日函数转换(object s)
        {
            s = Regex.Replace(s as string, @"\byear\s*\(", "strftime('%Y',", RegexOptions.IgnoreCase);
            s = Regex.Replace(s as string, @"\bmonth\s*\(", "strftime('%Y-%m',", RegexOptions.IgnoreCase);
            s = Regex.Replace(s as string, @"\bday\s*\(", "strftime('%Y-%m-%d',", RegexOptions.IgnoreCase);
            return s as string;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Left_to_substr(object s)
        {
            // Balancing groups let the first argument contain nested parentheses, brackets or
            // quotes, so the match runs up to the comma that ends the first argument.
            return Regex.Replace(s as string, @"Left\s*\(\s*((((?<f>\()*\w+(?<name>))|((?<-f>\))*[^()]*(((?<f>(\[|'))|((?<-f>(\]|'))))*[^()\]']*)*(?<name>)))*(?(f)(?!)))*(?(name)(?<-name>))*(?(name)(?!)))+\s*,\s*((\d+)|(\w+))\)*", new MatchEvaluator(Left_to_substr_once), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Left_to_substr_once(object match)
        {
            string str = ((Match)match).Value;
            // A numeric length becomes a start of 1 plus that length, e.g. Left(name,3) becomes
            // substr(name,1,3); a non-numeric length is not given the 1 and only the name changes.
            str = Regex.Replace(str, @"(?<=,\s*)(\d+)\)", @"1,$1)", RegexOptions.IgnoreCase);
            str = Regex.Replace(str, @"Left\s*\(", "substr(", RegexOptions.IgnoreCase);
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SqlLite_去掉str函数(object s)
        {
            // Only str(word) preceded by "+", i.e. used in concatenation, is touched; "'No.' +
            // str(id)" becomes "'No.' + id".
            return Regex.Replace(s as string, @"(?<=\+\s*)str\s*\(\s*\w+\s*\)", new MatchEvaluator(SqlLite_去掉str函数_Once), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SqlLite_去掉str函数_Once(object match)
        {
            string str = ((Match)match).Value;
            Regex r = new Regex(@"\((\w+)\)");
            Match m = r.Match(str);
            if (m.Success)
            {
                return m.Result("$1");
            }

            return "";
        }
    }
}
