using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// Holds only static methods and keeps no state between calls.
    /// </summary>
    public class DataType
    {
        /// <summary>
        /// Returns 0 for null, DBNull, an empty DevComponents DoubleInput, and any text
        /// decimal.Parse rejects; for example "12.50" gives 12.50m while "abc" gives 0.
        /// </summary>
        public static decimal decimal_from_obj(object obj1)
        {
            if (true)
            {
                if (obj1 == null)
                {
                    return 0;
                }
            }
            // Comparing the full type name string means only the exact type matches, so a subclass
            // of a listed control falls through to the generic parse.
            var t = obj1.GetType().ToString();
            if (t == "System.DBNull")
            {
                return 0;
            }
            if (t == "DevComponents.Editors.DoubleInput")
            {
                if (obj1.ToString() == "")
                {
                    return 0;
                }
            }
            decimal d;
            try
            {
                if(t== "System.Windows.Forms.TextBox")
                {
                    d = 0;
                }
                else
                {
                    // decimal.Parse uses the current culture with NumberStyles.Number, so
                    // thousands separators are accepted but exponent text such as "1e3" is not and
                    // lands in the catch.
                    d= decimal.Parse(obj1.ToString());
                }
                
            }
            catch
            {
                d = 0;
            }
            return d;
        }
        /// <summary>
        /// Follows the same fallback pattern as decimal_from_obj but for int; fractional text like
        /// "12.5" and out-of-range text like "3000000000" both end in the catch and return 0.
        /// </summary>
        public static int int_from_obj(object obj1)
        {
            if (true)
            {
                if (obj1 == null)
                {
                    return 0;
                }
            }
            var t = obj1.GetType().ToString();
            if (t == "System.DBNull")
            {
                return 0;
            }
            if (t == "DevComponents.Editors.IntegerInput")
            {
                if (obj1.ToString() == "")
                {
                    return 0;
                }
            }
            int d;
            try
            {
                // Catches empty text from any other type, such as an empty string argument, before
                // int.Parse would throw on it.
                if (obj1.ToString() == "")
                {
                    d = 0;
                }
                else
                {
                    d = int.Parse(obj1.ToString());
                }
            }
            catch
            {
                d = 0;
            }
            return d;
        }
        /// <summary>
        /// Unlike ToStr, this also swallows an exception thrown by the object's own ToString
        /// override and returns "".
        /// </summary>
        public static string string_from_obj(object obj1)
        {
            if (obj1 == null)
            {
                return "";
            }
            try
            {
                return obj1.ToString();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Removes every occurrence of each of five literal characters, one Replace per character
        /// in turn, and returns the result; value must not be null because Replace is called on it
        /// directly.
        /// </summary>
        public static string Replace_看不见的字符(string value)
        {
            value = value.Replace("​", "");
            value = value.Replace(" ", "");
            value = value.Replace("‍", "");
            value = value.Replace("​", "");
            value = value.Replace("­", "");
            return value;
        }

        /// <summary>
        /// Round-trips the value through decimal, parsing obj1's text and then reformatting it, so
        /// 3.14159 with "0.00" gives "3.14"; an invalid format string also throws inside the try
        /// and yields "".
        /// </summary>
        public static string decimal_format(object obj1, string strFormat)
        {
            if (obj1 == null)
            {
                return "";
            }
            try
            {
                decimal d = decimal.Parse(obj1.ToString());
                return d.ToString(strFormat);
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 将字符串转换为double型。
        /// </summary>
        /// <param name="strSource">要转换的字符串</param>
        /// <returns>转换后的double型结果</returns>
        public static double strToDouble(string strSource)
        {
            double d;
            if (true)
            {
                if (strSource == "")
                {
                    return 0;
                }
            }
            // d is preset to 0 so a failed Parse leaves the fallback in place; null or
            // whitespace-only input gets past the empty check and still ends as 0.
            d = 0;
            try
            {
                d = double.Parse(strSource);
            }
            catch
            {// ignored
            }
            return d;
        }
        /// <summary>
        /// 将字符串转换为bool型。
        /// </summary>
        /// <param name="strSource">要转换的字符串</param>
        /// <returns>转换后的bool型结果</returns>
        public static bool strToBool(string strSource)
        {
            bool flag;
            if (true)
            {
                if (strSource == "")
                {
                    return false;
                }
            }
            flag = false;
            try
            {
                // bool.Parse accepts only "True" or "False" in any letter case, with surrounding
                // whitespace allowed, so "1" or "yes" returns false.
                flag = bool.Parse(strSource);
            }
            catch
            { }
            return flag;
        }
        /// <summary>
        /// 将字符串转换为int型。
        /// </summary>
        /// <param name="strSource">要转换的字符串</param>
        /// <returns>转换后的int型结果</returns>
        public static int strToInt(string strSource)
        {
            int i;
            if (true)
            {
                if (strSource == "")
                {
                    return 0;
                }
            }
            i = 0;
            try
            {
                // "42" and " 42 " both give 42 because the default number style allows surrounding
                // whitespace, while "4.2" gives 0.
                i = int.Parse(strSource);
            }
            catch
            {// ignored
            }
            return i;
        }
        /// <summary>
        /// 将字符串转换为Int64型。
        /// </summary>
        /// <param name="strSource">要转换的字符串</param>
        /// <returns>转换后的Int64型结果</returns>
        public static long strToLong(string strSource)
        {
            long l;
            if (true)
            {
                if (strSource == "")
                {
                    return 0;
                }
            }
            l = 0;
            try
            {
                // long covers digit strings that int cannot hold, such as "3000000000", which
                // strToInt turns into 0.
                l = long.Parse(strSource);
            }
            catch
            {// ignored
            }
            return l;
        }
        /// <summary>
        /// 将字符串转换为decimal型。
        /// </summary>
        /// <param name="strSource">要转换的字符串</param>
        /// <returns>转换后的decimal型结果</returns>
        public static decimal strToDecimal(string strSource)
        {
            decimal d;
            if (true)
            {
                if (strSource == "")
                {
                    return 0;
                }
            }
            d = 0;
            try
            {
                d = decimal.Parse(strSource);
            }
            catch
            {// ignored
            }
            return d;
        }

        /// <summary>
        /// Unlike decimal_format, the ToString call sits outside the try, so an invalid sFormat
        /// throws to the caller while an unparsable or null sDecimal returns "".
        /// </summary>
        public static string decimalFormat(string sDecimal, string sFormat)
        {
            if (true)
            {
                if (sDecimal == "")
                {
                    return "";
                }
            }
            decimal d=0;
            try
            {
                d = decimal.Parse(sDecimal);
            }
            catch
            {
                return "";
            }
           
            return d.ToString(sFormat);
        }

        /// <summary>
        /// 以指定格式转换double型。
        /// </summary>
        public static double ToDouble(Object obj1, string dateFormat)
        {
            if (obj1 == null)
            {
                return 0;
            }
            // Any other control or value type, including a plain string or number, falls to the
            // final else and returns 0.
            var t = obj1.GetType().ToString();
            if (t == "System.Windows.Forms.TextBox")
            {
                return strToDouble(((TextBox)obj1).Text.Trim());
            }
            else
            if (t == "System.Windows.Forms.ComboBox" || t == "DevComponents.DotNetBar.Controls.ComboBoxEx")
            {
                double returnValue;
                // The cast and the SelectedValue read share one try: a null SelectedValue throws
                // on ToString and a failed cast throws InvalidCastException, and both yield 0.
                try
                {
                    returnValue = strToDouble(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    returnValue = 0;
                }
                return returnValue;
            }
            else
            if (t == "System.Windows.Forms.DateTimePicker")
            {
                DateTime dateTime = ((DateTimePicker)obj1).Value;
                // The date is turned into text with dateFormat and then parsed as a number, so
                // only digit-only formats work; "yyyyMMdd" gives an eight-digit value, while a
                // format with separators fails to parse and yields 0.
                return strToDouble(dateTime.ToString(dateFormat));

            }
            else
                return 0;
           
        }
        /// <summary>
        /// 简化 转换double型。
        /// </summary>
        public static double ToDouble(Object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }
            // Passes "" as the format, and DateTime.ToString("") uses the general pattern, which
            // contains separators, so a DateTimePicker yields 0 through this overload.
            return DataType.ToDouble(obj1, "");
        }
        /// <summary>
        /// 以指定格式转换int型。
        /// </summary>
        public static int ToInt(Object obj1, string dateFormat)
        {
            if (obj1 == null)
            {
                return 0;
            }
            var t = obj1.GetType().ToString();
            if (t == "System.Windows.Forms.TextBox")
            {
                // The text is trimmed first so padded entries parse, and an all-blank box hits
                // strToInt's empty check.
                return strToInt(((TextBox)obj1).Text.Trim());
            }
            else
            if (t == "System.Windows.Forms.ComboBox" || t == "DevComponents.DotNetBar.Controls.ComboBoxEx")
            {
                int returnValue;
                try
                {
                    returnValue = strToInt(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    returnValue = 0;
                }
                return returnValue;

            }
            else
            if (t == "System.Windows.Forms.DateTimePicker")
            {
                DateTime dateTime = ((DateTimePicker)obj1).Value;
                // int holds at most 2147483647, so "yyyyMMdd" fits, but a format such as
                // "yyyyMMddHHmm" produces twelve digits, overflows int.Parse and yields 0.
                return strToInt(dateTime.ToString(dateFormat));

            }
            else
                return 0;
        }

        /// <summary>
        /// 简化 转换int型。
        /// </summary>
        public static int ToInt(Object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }
            return DataType.ToInt(obj1, "");
        }

        /// <summary>
        /// 安全的将String转换为String类型
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static string ToStr(Object obj1)
        {
            // Unlike string_from_obj, an exception thrown by obj1.ToString propagates to the
            // caller.
            if (obj1 == null)
            {
                return "";
            }
            return obj1.ToString();
        }

        //日期格式转换
        public static DateTime ToDateTime(string str_DateTime)
        {
           
            // DateTime.MinValue marks failure for empty, null and unparsable text, so callers must
            // compare against it rather than expect an exception; a null argument passes this
            // check and is caught when DateTime.Parse throws.
            if (str_DateTime == "")
            {
                return DateTime.MinValue;
            }
            try
            {
                // Parses with the current culture, so the same text can succeed or fall back to
                // MinValue depending on the machine's regional settings.
                return DateTime.Parse(str_DateTime);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
    }
}
