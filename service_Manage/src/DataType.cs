using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Authentication;
namespace service_Manage
{
    public class DataType
    {
        /// <summary>
        /// Returns 0 for null, for an object whose runtime type name equals the fixed string below,
        /// and whenever the text form does not parse; e.g. 12.5m becomes "12.5" and back to 12.5,
        /// while true becomes "True" and yields 0.
        /// </summary>
        public static decimal decimal_from_obj(Object obj1)
        {
            if (obj1 == null)
            {
                return new decimal(0);
            }
            try
            {
                string objType = obj1.GetType().ToString();
                if (objType == "gsGLOBALNS._Children")
                {
                    return new decimal(0);
                }
            }
            catch
            {
            }
            try
            {
                return Convert.ToDecimal(obj1.ToString());
            }
            catch
            {
                return new decimal(0);
            }
        }
        /// <summary>
        /// Parses the object's text with Convert.ToInt32, so fractional text is rejected rather
        /// than rounded: a decimal 3.7 gives "3.7", which throws and yields 0, and "3000000000"
        /// overflows and also yields 0.
        /// </summary>
        public static int int_from_obj(Object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }
            try
            {
                string objType = obj1.GetType().ToString();
                if (objType == "gsGLOBALNS._Children")
                {
                    return 0;
                }
            }
            catch
            {
            }
            try
            {
                return Convert.ToInt32(obj1.ToString());
            }
            catch
            {
                return 0;
            }
        }
        public static string string_from_obj(Object obj1)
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
        /// Returns the formatted decimal, or "" for null or unparsable input; e.g. 3.14159 with
        /// "0.00" gives "3.14".
        /// </summary>
        public static string decimal_format(object obj1, string strFormat)
        {
            if (obj1 == null)
            {
                return "";
            }
            try
            {
                decimal decimalValue = Convert.ToDecimal(obj1.ToString());
                return decimalValue.ToString(strFormat);
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// A null argument makes Double.Parse throw, so null, empty and non-numeric text all give
        /// 0, the same result as the text "0".
        /// </summary>
        public static double strToDouble(String strSource)
        {
            Double result;
            try
            {
                result = Double.Parse(strSource);
            }
            catch
            {
                result = 0;
            }
            return result;
        }

        public static int strToInt(String strSource)
        {
            Int32 result;

            try
            {
                result = Int32.Parse(strSource);
            }
            catch
            {
                result = 0;
            }
            return result;
        }

        public static long strToLong(string strSource)
        {
            long result;
            try
            {
                result = Int64.Parse(strSource);
            }
            catch
            {
                result = 0;
            }
            return result;

        }

        public static decimal strToDecimal(String strSource)
        {
            decimal result;
            // Null and empty strings are short-circuited to 0 before parsing; other bad text falls
            // through to the catch.
            if (strSource == null || strSource == "")
            {
                result = 0;
            }
            else
            {
                try
                {
                    result = decimal.Parse(strSource);
                }
                catch
                {
                    result = 0;
                }
            }
            return result;
        }

        public static string decimalFormat(String sDecimal, String sFormat)
        {
            decimal dec1;
            // Empty input returns "" rather than a formatted zero.
            if (sDecimal == null || sDecimal == "")
            {
                return "";
            }
            try
            {
                dec1 = Convert.ToDecimal(sDecimal);
            }
            catch
            {
                return "";
            }
            return dec1.ToString(sFormat);
        }

        /// <summary>
        /// Branches on GetType().Name, the simple class name, so a class derived from TextBox,
        /// DateTimePicker or ComboBox under another name falls to the final branch and returns 0.
        /// </summary>
        public static double ToDouble(Object obj1, string dateFormat)
        {
            if (obj1 == null)
            {
                return 0;
            }
            string objType;
            objType = obj1.GetType().Name.ToString();
            if (objType == "TextBox")
            {
                return strToDouble(((TextBox)obj1).Text.Trim());
            }
            else if (objType == "DateTimePicker")
            {
                DateTime dTime;
                dTime = ((DateTimePicker)obj1).Value;
                // The date is formatted with dateFormat and the digits parsed as a number; with
                // "yyyyMMdd" the result is year, month and day run together as one eight-digit
                // number.
                return strToDouble(dTime.ToString(dateFormat));
            }
            else if (objType == "ComboBox")
            {
                double dValue;
                try
                {
                    // A null SelectedValue throws on ToString and is caught here, giving 0.
                    dValue = strToDouble(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    dValue = 0;
                }
                return dValue;
            }
            else
            {
                return 0;
            }
        }
        public static double ToDouble(Object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }
            else
            {
                return ToDouble(obj1, "yyyyMMdd");
            }
        }

        public static int ToInt(Object obj1, string dateFormat)
        {
            if (obj1 == null)
            {
                return 0;
            }
            string objType;
            objType = obj1.GetType().Name.ToString();
            if (objType == "TextBox")
            {
                return strToInt(((TextBox)obj1).Text.Trim());
            }
            else if (objType == "DateTimePicker")
            {
                DateTime dTime;
                dTime = ((DateTimePicker)obj1).Value;
                // An eight-digit yyyyMMdd value fits in an int, but a longer format such as
                // "yyyyMMddHHmmss" exceeds the Int32 range, so Int32.Parse throws and 0 is
                // returned.
                return strToInt(dTime.ToString(dateFormat));
            }
            else if (objType == "ComboBox")
            {
                int iValue;
                try
                {
                    iValue = strToInt(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    iValue = 0;
                }
                return iValue;
            }
            else
            {
                return 0;
            }
        }
        public static int ToInt(Object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }
            else
            {
                return ToInt(obj1, "yyyyMMdd");
            }
        }
        /// <summary>
        /// Unlike string_from_obj, an exception thrown by ToString propagates to the caller.
        /// </summary>
        public static string ToStr(Object obj1)
        {
            if (obj1 == null)
            {
                return "";
            }
            return obj1.ToString();
        }
        /// <summary>
        /// Parses with the current culture; any failure, including null, gives DateTime.MinValue,
        /// which callers can test for.
        /// </summary>
        public static DateTime strToDatetime(String strSouce)
        {
            DateTime result;
            try
            {
                result = DateTime.Parse(strSouce);
            }
            catch
            { result = DateTime.MinValue; }
            return result;
        }
    }
}
