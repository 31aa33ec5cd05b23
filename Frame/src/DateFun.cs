/*
 * Date helpers that convert between DateTime values and a number whose digits read yyyyMMddHHmmss,
 * so 2007-06-30 00:00:00 becomes 20070630000000. The month-boundary methods build midnight on the
 * first of the month, or step back one day from the first of the next month. The double variants
 * turn those results into numbers through the same 14-digit string. doubleToDate reads the digits
 * back by position, and doubleToString uses it to reformat any such number. There is also a
 * whole-year age estimate and a WinForms confirmation prompt for dates that are not today.
 */
using System;



using System.Windows.Forms;



namespace Frame

{
    /// <summary>

    /// 常用的时间处理

    /// </summary>

    public class DateFun

    {

        #region 有关获取日期的

        /// <summary>

        /// 获取当前时间的字符串

        /// </summary>

        /// <returns></returns>

        public static string getNowDate()

        {

            // Uses local time with a 24-hour clock, so 2007-06-11 10:30:39 gives "20070611103039",
            // the same layout the double helpers parse.
            return DateTime.Now.ToString("yyyyMMddHHmmss");

        }



        /// <summary>

        /// 获得一个日期参数的月最末一天，时间为零点时刻

        /// <param name="dtTmp"></param>>假如传入的时间是2007-06-11 10:30:39

        /// 函数返回的时间是2007-6-30 0:00:00

        /// </summary>

        /// <returns></returns>

        public static DateTime getLastDate(DateTime dtTmp)

        {

            DateTime result;



            // December is handled on its own because Month + 1 would be 13, which the DateTime
            // constructor rejects.
            if (dtTmp.Month == 12)

            {

                result = new DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);

                return result;

            }

            else

            {

                // Midnight on the first of the next month; one day earlier is the last day of this
                // month, which gives 28, 29, 30 or 31 without a table of month lengths.
                result = new DateTime(dtTmp.Year, dtTmp.Month + 1, 1, 0, 0, 0, 0);

            }



            // The body runs once and returns, so the result is the next month's first day minus
            // one, e.g. 2007-07-01 becomes 2007-06-30 00:00:00.
            while (true)

            {

                result = result.AddDays(-1);

                return result;

            }

        }



        /// <summary>

        /// 获得一个日期参数的月第一天，时间为此月第一天的零点时刻

        /// </summary>

        /// <param name="dtTmp"></param>

        /// <returns></returns>

        public static DateTime getFirstDate(DateTime dtTmp)

        {

            DateTime result = new DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);

            return result;

        }



        /// <summary>

        /// 获得一个日期参数的月最末双精度表示

        /// </summary>

        /// <returns>当前日期</returns>

        public static double doubleLastDate(DateTime dtTmp)

        {

            DateTime t;



            if (dtTmp.Month == 12)

            {

                t = new DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);

                // The 14-digit string parses as a plain number, e.g. 20071231000000, which fits
                // exactly in a double.
                return Convert.ToDouble(t.ToString("yyyyMMddHHmmss"));

            }

            else

            {

                t = new DateTime(dtTmp.Year, dtTmp.Month + 1, 1, 0, 0, 0, 0);

            }



            while (true)

            {

                // Same one-pass step back as in getLastDate, e.g. March 2008 gives 20080331000000.
                t = t.AddDays(-1);

                return Convert.ToDouble(t.ToString("yyyyMMddHHmmss"));

            }

        }



        /// <summary>

        /// 获得一个日期参数的月第一天双精度表示

        /// </summary>

        /// <param name="dtTmp"></param>

        /// <returns></returns>

        public static double doubleFirstDate(DateTime dtTmp)

        {

            // Time is forced to zero, so June 2007 gives 20070601000000.
            DateTime t = new DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);

            return Convert.ToDouble(t.ToString("yyyyMMddHHmmss"));

        }



        /// <summary>

        /// 将双精度日期转为时间格式

        /// </summary>

        /// <param name="doubleDate"></param>

        /// <returns></returns>

        public static DateTime doubleToDate(double doubleDate)

        {

            string strDate;

            int year;

            int month;

            int day;

            int hour;

            int minute;

            int second;



            // A fractional part, if present, is cut off at the first "." below, so only the
            // integer digits are read by position.
            strDate = doubleDate.ToString();



            //去掉毫秒

            if (strDate.IndexOf(".") > 0)

            {

                strDate = strDate.Substring(0, strDate.IndexOf("."));

            }



            DateTime dateResult;

            try

            {

                // Fields are read left to right and any missing trailing part takes a default,
                // e.g. 20070630 (8 digits) gives 2007-06-30 00:00:00.
                if (strDate.Length >= 4)

                {

                    year = Convert.ToInt32(strDate.Substring(0, 4));

                }

                else

                {

                    // Fewer than four digits means no usable year, so 1800 is used.
                    year = 1800;

                }



                if (strDate.Length >= 6)

                {

                    month = Convert.ToInt32(strDate.Substring(4, 2));

                }

                else

                {

                    month = 1;

                }



                if (strDate.Length >= 8)

                {

                    day = Convert.ToInt32(strDate.Substring(6, 2));

                }

                else

                {

                    day = 1;

                }



                if (strDate.Length >= 10)

                {

                    hour = Convert.ToInt32(strDate.Substring(8, 2));

                }

                else

                {

                    hour = 0;

                }



                if (strDate.Length >= 12)

                {

                    minute = Convert.ToInt32(strDate.Substring(10, 2));

                }

                else

                {

                    minute = 0;

                }



                if (strDate.Length >= 14)

                {

                    second = Convert.ToInt32(strDate.Substring(12, 2));

                }

                else

                {

                    second = 0;

                }

                // Out-of-range parts such as month 13 or second 60 make this constructor throw,
                // which the catch below handles.
                dateResult = new DateTime(year, month, day, hour, minute, second, 0);

            }

            catch

            {

                // Any parse or range failure yields DateTime.MinValue instead of an exception, so
                // callers should test for that value.
                dateResult = DateTime.MinValue;

            }

            return dateResult;

        }



        /// <summary>

        /// 双精度转指定的格式

        /// </summary>

        /// <param name="doubleDate">日期的双精度表达</param>

        /// <param name="strFormat">转出来的字符串格式</param>

        /// <returns></returns>

        public static string doubleToString(double doubleDate, string strFormat)

        {

            DateTime dateResult;

            dateResult = doubleToDate(doubleDate);

            return dateResult.ToString(strFormat);

        }



        /// <summary>

        /// 双精度转指定的格式,

        /// </summary>

        /// <param name="doubleDate">日期的双精度表达</param>

        /// <returns></returns>

        public static string doubleToString(double doubleDate)

        {

            // The default format is the same 14-digit layout, so a valid number converts back to
            // the same digits.
            return doubleToString(doubleDate, "yyyyMMddHHmmss");

        }

        #endregion



        #region 其它常用的日期操作

        /// <summary>

        /// 日期DateTime转成年龄

        /// </summary>

        /// <param name="birthday">出生日期</param>

        /// <returns></returns>

        public static int getAge(DateTime birthday)

        {

            // Whole elapsed days divided by 365 and truncated, e.g. 3650 days gives 10 and 3649
            // gives 9; leap days are not counted separately.
            return (DateTime.Now - birthday).Days / 365;

        }

        #endregion





        /// <summary>

        /// 截止到时间未超过当天日期是否继续

        /// </summary>

        /// <param name="newDate"></param>

        /// <returns></returns>

        public static bool continue_DateError(DateTime newDate)

        {

            //如果输入的日期等于当天日期 则直接返回真

            if (newDate.Date == DateTime.Today)

            {

                return true;

            }

            else

            {

                // Only the date part is compared with today above. Here OK on the dialog returns
                // true and Cancel returns false; the date is shown with Chinese year, month, day,
                // hour, minute and second units.
                if (MessageBox.Show("所输入的***有误，您所输入的***时间是:" + newDate.ToString("yyyy年MM月dd日HH时mm分ss秒") + "\n是否重新更改？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)

                {

                    return true;

                }

                else

                {

                    return false;

                }

            }

        }



    }

}
