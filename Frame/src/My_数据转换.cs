/*
 * Provides static helpers that turn a decimal amount into Chinese uppercase money text, map
 * uppercase digits back to ASCII digits, convert between full-width and half-width characters,
 * strip keywords and punctuation from input, derive initial letters from Chinese characters, and
 * count bytes with wide characters as two. The money converter pairs each digit of the amount,
 * formatted with two decimals, with a unit from a fixed list. The initial-letter helpers either
 * compare a string against boundary characters with culture-sensitive CompareTo, or map a
 * character's GB2312 code to code ranges. GetChineseSMSpell feeds characters one at a time to the
 * GB2312 routine, while ShuRuMa(string) feeds each leftover character to GetPinYin_FirstNumber.
 * Every member is static and no state is shared between calls.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Data;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Web.Security;
namespace Frame
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public class My_数据转换
    {
        #region 数字转大写人民币

        /// <summary>
        /// 转换为中文大写金额
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToChineseMoney(decimal DataInput, bool DisplayZero)
        {
            // 转换为大写人民币金额的 - 货币单位列表18个元素
            string[] strUnitList = { "分", "角", "元", "拾", "佰", "仟", "万", "拾", "佰", "仟", "亿", "拾", "佰", "仟", "兆", "拾", "佰", "仟" };
            // 转换为大写人民币金额的 - 零到玖列表的元素
            string[] strDigitalList = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };

            // Formats with exactly two decimals using the current culture's separator. When that
            // separator is ".", intLen becomes 0, as for "12.34": IndexOf 2 + 3 - length 5 = 0.
            // Unit lookups then start at 分 for the last digit.
            string strSource = DataInput.ToString("f2");
            string strChinese = "";
            int intLen = 0, intCount = 0;
            if (strSource.IndexOf(".") != -1)
            {
                intLen = strSource.IndexOf(".") + 3 - strSource.Length;
            }
            else
            {
                // No "." was found, so every unit index is shifted up by two.
                intLen = 2;
            }
            // Dropping the separator leaves only digits, e.g. "12.34" becomes "1234", so each
            // position lines up with a unit.
            string strNumber = strSource.Replace(".", "");
            if (DataInput < 0)
            {
                // Removes the leading "-" so only digits reach the conversion loop; the result is
                // prefixed with 冲：.
                strNumber = strNumber.Remove(0, 1);
                strChinese = "冲：";
            }
            else if (DataInput == 0)
            {
                //是否显示"零"(默认为显示)
                if (DisplayZero == false)
                {
                    strChinese = "";
                }
                else
                {
                    strChinese = "【零】";
                }
                // Zero returns early, giving 【零】 or an empty string, so the loop below never sees
                // an all-zero amount.
                return strChinese;
            }

            //转换为大写人民币金额:
            for (intCount = strNumber.Length; intCount > 0; intCount--)
            {
                // Walks the digits left to right while the unit index falls from length-1 to 0.
                // For 12.34: 1→拾, 2→元, 3→角, 4→分, giving 壹拾贰元叁角肆分. Zero digits still emit 零 plus
                // their unit, so 10.00 gives 壹拾零元零角零分. More than 16 integer digits run past the
                // 18-entry unit list and throw IndexOutOfRangeException.
                strChinese = strChinese + strDigitalList[Convert.ToInt16(strNumber[strNumber.Length - intCount].ToString())] + strUnitList[intCount - 1 + intLen];
            }
            intCount = strChinese.Length;
            if (intCount == 0)
            {
                return "";
            }
            // The last character is the unit of the last digit. It is removed only when it is one
            // of the three listed units.
            string strChineseEnd = strChinese.Substring(intCount - 1, 1);
            if (strChineseEnd == "万"
                || strChineseEnd == "亿"
                || strChineseEnd == "圆")
            {
                strChinese = strChinese.Remove(intCount - 1, 1);
            }
            if (strChinese.Substring(strChinese.Length - 2, 2) == "圆")
            {
                strChinese = strChinese.Remove(intCount - 2, 2);
            }
            return strChinese;
        }
        #endregion

        #region 数字转大写人民币,以分;角;圆为单位

        /// <summary>
        /// 转换为中文金额
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToChineseMoney(decimal DataInput)
        {

            // Passes false, so an amount of zero yields an empty string rather than 【零】.
            return ToChineseMoney(DataInput, false);
        }
        #endregion


        #region 将字符串转换成数字
        /// <summary>
        /// 转换字符串
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getNum(string val)
        {
            // Calls ToString on the argument before the null test, so a null argument throws
            // NullReferenceException there.
            string str = val.ToString();
            //字符串检查
            if (str == null) return "";
            if (str.Length <= 0) return "";
            {
                // Only the ten uppercase digits are replaced and every other character is kept.
                // For example, 壹拾贰元 becomes 1拾2元.
                str = str.Replace("零", "0");
                str = str.Replace("壹", "1");
                str = str.Replace("贰", "2");
                str = str.Replace("叁", "3");
                str = str.Replace("肆", "4");
                str = str.Replace("伍", "5");
                str = str.Replace("陆", "6");
                str = str.Replace("柒", "7");
                str = str.Replace("捌", "8");
                str = str.Replace("玖", "9");
            }
            return str;
        }
        #endregion

        #region 转换字符串全角为半角
        /// <summary>
        /// 转换字符串全角为半角
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string str_转换全角为半角(string source)
        {
            // An empty string returns at once; a null argument throws NullReferenceException at
            // source.Length below.
            if (source == "") return "";
            //半角空格为32,全角空格为12288.
            //除空格外,半角字符为33~126,全角字符为65281~65374
            //转换范围,全角33~126;半角:33~126.如: A:65 A

            System.Text.StringBuilder sb = new System.Text.StringBuilder(source.Length, source.Length);
            for (int i = 0; i < source.Length; i++)
            {
                // U+3000 (12288) becomes an ASCII space, because it lies outside the offset range
                // handled next.
                if (source[i] == 12288) { sb.Append((char)32); continue; }//12288全角空格,转换为半空格.
                // Subtracting 65248 maps the full-width block onto ASCII 33–126. For example,
                // full-width A (65313) becomes 65. The upper test is strict, so 65374 is kept
                // unchanged.
                if (source[i] >= 65281 && source[i] < 65374)
                    sb.Append((char)(source[i] - 65248));//全角减半角:65248,A:65373
                else
                    sb.Append(source[i]);
            }
            // The builder's capacity and maximum are both the source length, which is enough
            // because every character maps to exactly one character.
            return sb.ToString();
        }
        #endregion

        #region 转换字符串半角为全角
        /// <summary>
        /// 转换字符串半角为全角
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string str_转换半角为全角(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // ASCII space is special-cased to U+3000, since adding the offset to 32 would not
                // land on the full-width space.
                if (c[i] == ' ')
                {
                    c[i] = '　';
                    continue;
                }
                // Every other character below 127 is shifted by 65248, including digits,
                // punctuation and control codes. For example, 'A' (65) becomes 65313. Characters
                // 127 and above are left as they are.
                if (c[i] < 127) c[i] = (char)(c[i] + 65248);
            }
            return new string(c);
        }
        #endregion

        #region 过滤SQL命令关键字
        /// <summary>
        /// 自动生成过滤SQL关建字功能(数据为单行多列形式)
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ShuRuMa(string TextStr)
        {
            string str = "";
            // An empty string returns at once; null throws NullReferenceException at the first
            // Replace.
            if (TextStr == "") { return ""; }
            // Matching is ordinal and case-sensitive, and it applies inside ordinary words, so
            // "order" loses "or" and becomes "der". Uppercase keywords pass through.
            TextStr = TextStr.Replace("'", "");
            TextStr = TextStr.Replace("update", "");
            // "delete" becomes "|_|". The "|" removal further down then leaves a single "_", and
            // the regex filter drops that "_".
            TextStr = TextStr.Replace("delete", "|_|");
            TextStr = TextStr.Replace("insert", "");
            TextStr = TextStr.Replace("create", "_-_");
            TextStr = TextStr.Replace("drop", "");
            TextStr = TextStr.Replace("alter", "");
            TextStr = TextStr.Replace("backup", "");
            TextStr = TextStr.Replace("restore", "");
            TextStr = TextStr.Replace("union", "");
            // "and" is removed before "or", so the order of these lines decides what survives. For
            // example, "andor" becomes an empty string.
            TextStr = TextStr.Replace("and", "");
            TextStr = TextStr.Replace("or", "");
            TextStr = TextStr.Replace("exec", "");

            TextStr = TextStr.Replace("　", "");
            TextStr = TextStr.Replace("，", "");
            TextStr = TextStr.Replace(",", "");
            TextStr = TextStr.Replace("|", "");
            TextStr = TextStr.Replace("、", "");
            TextStr = TextStr.Replace("“", "");
            TextStr = TextStr.Replace("”", "");
            TextStr = TextStr.Replace("__", "");
            TextStr = TextStr.Replace("--", "");
            TextStr = TextStr.Replace("..", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace("(", "");
            TextStr = TextStr.Replace(")", "");
            TextStr = TextStr.Replace("(", "");
            TextStr = TextStr.Replace(")", "");

            // After filtering, the text is split into single-character strings so that each one
            // can be tested and converted on its own.
            int maxLength = TextStr.Length;
            string[] strT = new string[maxLength];
            for (int i = 0; i < maxLength; i++)
            {
                strT[i] = TextStr.Substring(i, 1);
            }
            for (int i = 0; i < maxLength; i++)
            {
                // Drops ASCII letters, underscore, '<', '>', '.', ';' and space. Digits, Chinese
                // characters and other punctuation go to GetPinYin_FirstNumber, which returns
                // either a letter or the character itself.
                if (!System.Text.RegularExpressions.Regex.IsMatch(strT[i], "([a-zA-Z_>\\.;< _])"))
                {
                    //汉字转换拼音
                    str = str + GetPinYin_FirstNumber(strT[i]);
                }
            }

            return str;
        }
        #endregion

        #region 过滤特殊字符
        /// <summary>
        ///  过滤特殊字符
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string To_过滤特殊字符(string TextStr)
        {
            // Removes ideographic spaces (U+3000). ASCII spaces are kept, and null input throws
            // NullReferenceException.
            TextStr = TextStr.Replace("　", "");
            TextStr = TextStr.Replace("​", "");

            return TextStr;
        }

        #endregion

        #region 转换生成拼音码(全转换)
        /// <summary>
        /// Returns the first non-empty result from a chain of converters, tried in this order:
        /// GetPinYin_FirstNumber, GetChineseSMSpell returning the first letter, GetChineseSMSpell
        /// returning all letters, then GetPinYin_A. A non-string argument throws
        /// InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetPinYin(object str)
        {
            string strPinYin = GetPinYin_FirstNumber((string)str);
            if (strPinYin == "")
            {
                strPinYin = GetChineseSMSpell((string)str, true);
            }
            if (strPinYin == "")
            {
                strPinYin = GetChineseSMSpell((string)str, false);
            }
            if (strPinYin == "")
            {
                strPinYin = GetPinYin_A(str);
            }
            return strPinYin;
        }

        /// <summary>
        /// 生成拼音码方式二
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetPinYin_A(object str)
        {
            // A non-string argument throws InvalidCastException here.
            string text = (string)str;
            // CompareTo uses the current culture's collation, so which letter comes back depends
            // on that culture's ordering. The whole string is compared, and the first boundary
            // that the text sorts before decides the letter. Text sorting before 吖, or after the
            // last boundary, is returned unchanged.
            if (text.CompareTo("吖") < 0) return text;
            if (text.CompareTo("丌") < 0) return "A";
            if (text.CompareTo("邝") < 0) return "B";
            if (text.CompareTo("当") < 0) return "C";
            if (text.CompareTo("噩") < 0) return "D";
            if (text.CompareTo("耷") < 0) return "E";
            if (text.CompareTo("发") < 0) return "F";
            if (text.CompareTo("旮") < 0) return "G";
            if (text.CompareTo("哈") < 0) return "H";
            if (text.CompareTo("丌") < 0) return "J";
            if (text.CompareTo("卡") < 0) return "K";
            if (text.CompareTo("垃") < 0) return "L";
            if (text.CompareTo("吗") < 0) return "M";
            if (text.CompareTo("哪") < 0) return "N";
            if (text.CompareTo("哦") < 0) return "O";
            if (text.CompareTo("妑") < 0) return "P";
            if (text.CompareTo("七") < 0) return "Q";
            if (text.CompareTo("呥") < 0) return "R";
            if (text.CompareTo("挲") < 0) return "S";
            if (text.CompareTo("侤") < 0) return "T";
            if (text.CompareTo("屲") < 0) return "W";
            if (text.CompareTo("夕") < 0) return "X";
            if (text.CompareTo("丫") < 0) return "Y";
            if (text.CompareTo("帀") < 0) return "Z";

            return text;
        }

        /// <summary>
        /// 生成拼音码方式四
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetPinYin_B(char chinese)
        {

            try
            {
                // Any exception in this block, including failure to obtain the gb2312 encoding,
                // makes the method return "".
                System.Text.Encoding gb = System.Text.Encoding.GetEncoding("gb2312");
                byte[] bytes = System.Text.Encoding.Unicode.GetBytes(new char[] { chinese });
                byte[] by = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, gb, bytes);
                // A single-byte result covers ASCII and also the '?' substituted for characters
                // GB2312 cannot encode. In that case the input character is returned itself.
                if (by.Length < 2) return chinese.ToString();
                // Combines the two GB2312 bytes into one big-endian code. For example, bytes 0xB0,
                // 0xA1 give 45056 + 161 = 45217, the lower bound of the "A" range.
                int i = (by[0] << 8) + by[1];
                string temp;
                // The ranges are inclusive and tested in ascending order. Codes falling in the
                // gaps, such as 52209–52217 or 53641–53688, and codes above 55289 give "".
                if (isIn(45217, 45252, i)) { temp = "A"; }
                else if (isIn(45253, 45760, i)) { temp = "B"; }
                else if (isIn(45761, 46317, i)) { temp = "C"; }
                else if (isIn(46318, 46825, i)) { temp = "D"; }
                else if (isIn(46826, 47009, i)) { temp = "E"; }
                else if (isIn(47010, 47296, i)) { temp = "F"; }
                else if (isIn(47297, 47613, i)) { temp = "G"; }
                else if (isIn(47614, 48118, i)) { temp = "H"; }
                else if (isIn(48119, 49061, i)) { temp = "J"; }
                else if (isIn(49062, 49323, i)) { temp = "K"; }
                else if (isIn(49324, 49895, i)) { temp = "L"; }
                else if (isIn(49896, 50370, i)) { temp = "M"; }
                else if (isIn(50371, 50613, i)) { temp = "N"; }
                else if (isIn(50614, 50621, i)) { temp = "O"; }
                else if (isIn(50622, 50905, i)) { temp = "P"; }
                else if (isIn(50906, 51386, i)) { temp = "Q"; }
                else if (isIn(51387, 51445, i)) { temp = "R"; }
                else if (isIn(51446, 52208, i)) { temp = "S"; }
                else if (isIn(52218, 52697, i)) { temp = "T"; }
                else if (isIn(52698, 52979, i)) { temp = "W"; }
                else if (isIn(52980, 53640, i)) { temp = "X"; }
                else if (isIn(53689, 54480, i)) { temp = "Y"; }
                else if (isIn(54481, 55289, i)) { temp = "Z"; }
                else { temp = ""; }
                return temp;
            }
            catch
            {
                return "";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool isIn(int Lp, int Hp, int Value)
        {
            // Inclusive at both ends, so a value equal to Lp or Hp counts as inside. If Lp is
            // greater than Hp, the result is false for every value.
            return !((Value < Lp) || (Value > Hp)) ? true : false;
        }


        #region 取汉字首字母
        /// <summary>
        /// 生成拼音码方式三
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetChineseSMSpell(string chineseString, bool isReturnFirst)
        {
            if (chineseString == null || chineseString.Length == 0)
            {
                return "";
            }

            System.Char c;
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            string chineseStrings = chineseString;
            for (int i = 0; i < chineseStrings.Length; i++)
            {
                c = chineseStrings[i];
                // Everything up to 'Z' is appended unchanged, including digits, punctuation,
                // spaces and control characters.
                if (c <= 'Z')
                {
                    strBuilder.Append(c);
                    continue;
                }
                if (c <= 'z' && c >= 'a')
                {
                    // Lowercase ASCII is uppercased, so "ab" yields "AB".
                    strBuilder.Append(char.ToUpper(c));
                    continue;
                }
                // Only the range U+4E00–U+9FA5 reaches the GB2312 lookup. Full-width forms,
                // Chinese punctuation and everything else outside it are skipped.
                if (c < 19968 || c > 40869)
                {
                    continue;
                }
                // The initial comes from the GB2312 code range. A hanzi outside every range adds
                // nothing.
                strBuilder.Append(GetPinYin_B(c));
            }
            if (strBuilder.Length < 1)
            {
                return "";
            }
            // Returns only the first character collected, and that character may come from an
            // ASCII character rather than a Chinese one.
            if (isReturnFirst)
            {
                return strBuilder.ToString().Substring(0, 1);
            }
            return strBuilder.ToString();
        }
        #endregion

        /// <summary>
        /// 生成拼音码方式一
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ShuRuMa(string TextStr, int maxLength)
        {
            string str = "";
            if (TextStr == "") { return ""; }
            //全角转半角
            TextStr = str_转换全角为半角(TextStr);
            TextStr = TextStr.Replace("'", "");
            TextStr = TextStr.Replace("　", "");
            TextStr = TextStr.Replace("，", "");
            TextStr = TextStr.Replace(",", "");
            TextStr = TextStr.Replace("|", "");
            TextStr = TextStr.Replace("“", "");
            TextStr = TextStr.Replace("”", "");
            TextStr = TextStr.Replace("__", "");
            TextStr = TextStr.Replace("--", "");
            TextStr = TextStr.Replace("..", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace(" ", "");
            TextStr = TextStr.Replace("(", "");
            TextStr = TextStr.Replace(")", "");
            TextStr = TextStr.Replace("(", "");
            TextStr = TextStr.Replace(")", "");

            // The text is already half-width and has no ideographic spaces left, so converting it
            // again leaves it unchanged and j equals TextStr.Length.
            int j = str_转换全角为半角(TextStr).Length;
            string[] strT = new string[j];
            for (int i = 0; i < j; i++)
            {
                strT[i] = str_转换全角为半角(TextStr).Substring(i, 1);
            }
            for (int i = 0; i < j; i++)
            {
                // The pattern matches only that one literal character. Every other character is
                // kept, so the result is the cleaned text cut to maxLength.
                if (!System.Text.RegularExpressions.Regex.IsMatch(strT[i], "汉"))
                {
                    str = str + strT[i];
                }
                // The check runs after each append. With maxLength 3, "ABCDE" yields "ABC". A
                // maxLength of 0 or less returns after the first character.
                if (str.Length >= maxLength) { return str; }
            }
            return str;
        }
        #endregion

        #region 取首号字符代替汉字或首字母(全转换)
        /// <summary>
        /// 转换生成拼音码方式五
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetPinYin_FirstNumber(string str)
        {
            // This character is mapped to "M" before the range tests and does not go through the
            // comparisons.
            if (str == "呣") return "M";
            // Uses the current culture's string comparison, as GetPinYin_A does, and picks the
            // first boundary the input sorts before. Input outside all ranges is returned
            // unchanged. A null argument throws NullReferenceException here.
            if (str.CompareTo("吖") < 0) return str;
            if (str.CompareTo("八") < 0) return "A";
            if (str.CompareTo("擦") < 0) return "B";
            if (str.CompareTo("搭") < 0) return "C";
            if (str.CompareTo("蛾") < 0) return "D";
            if (str.CompareTo("发") < 0) return "E";
            if (str.CompareTo("噶") < 0) return "F";
            if (str.CompareTo("哈") < 0) return "G";
            if (str.CompareTo("击") < 0) return "H";
            if (str.CompareTo("丌") < 0) return "J";
            if (str.CompareTo("卡") < 0) return "K";
            if (str.CompareTo("垃") < 0) return "L";
            if (str.CompareTo("吗") < 0) return "M";
            if (str.CompareTo("哪") < 0) return "N";
            if (str.CompareTo("哦") < 0) return "O";
            if (str.CompareTo("妑") < 0) return "P";
            if (str.CompareTo("七") < 0) return "Q";
            if (str.CompareTo("呥") < 0) return "R";
            if (str.CompareTo("挲") < 0) return "S";
            if (str.CompareTo("侤") < 0) return "T";
            if (str.CompareTo("屲") < 0) return "W";
            if (str.CompareTo("夕") < 0) return "X";
            if (str.CompareTo("丫") < 0) return "Y";
            if (str.CompareTo("帀") < 0) return "Z";
            return str;
        }
        #endregion

        #region 截取多少个字节
        #region 汉字=2个字节
        /// <summary>
        /// 计算字符串长度 
        /// </summary>
        /// <param name="words"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int Get_BytesCount(string words)
        {
            int Bytescount = 0;
            char cc;
            for (int j = 0; j < words.Length; j++)
            {
                cc = words[j];
                // Any UTF-16 code unit above 255 counts as 2 and the rest count as 1. For example,
                // "ab汉" gives 4, and a surrogate pair counts as 4. Null input throws
                // NullReferenceException.
                if (cc > 255)
                {
                    //双字节加2   
                    Bytescount = Bytescount + 2;
                }
                else
                {
                    //单字节加1   
                    Bytescount++;
                }
            }
            return Bytescount;

        }
        #endregion
        #endregion





    }
}
