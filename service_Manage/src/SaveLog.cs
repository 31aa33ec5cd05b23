/*
 * Appends timestamped messages to one log file per hour under global_Set.save_log_Path, and keeps
 * the last 50 SQL statements in memory. Write_App writes a plain line. Write_Sql first records the
 * statement, its call-site text and its time in three static lists, then writes a marked entry to
 * the file unless it is a query. StackTraceInf builds the call-site text. Both writers swallow
 * every exception, so a logging failure never reaches the caller.
 */
using System;
using System.Collections;
using System.Diagnostics;


namespace service_Manage
{
	/// <summary>
	/// SaveLog 的摘要说明。
	/// </summary>
	public class SaveLog
	{
		/// <summary>
		/// The three lists run in parallel: each Write_Sql call adds one item to each and drops the
		/// oldest once a list passes 50, so the same index in all three describes the same
		/// statement.
		/// </summary>
		public static ArrayList listSql = new ArrayList(51);
		public static ArrayList listStack = new ArrayList(51);
		public static ArrayList listTime = new ArrayList(51);
		/// <summary>
		/// 写程序运行日志
		/// </summary>
        public static void Write_App(string sMsg, bool isSystem)
        {
            try
            {
                string dateinfo;
                // Blank or whitespace-only messages write nothing; a null message throws here and
                // is swallowed by the catch.
                if (sMsg.Trim() == "")
                {
                    return;
                }

                DateTime time = System.DateTime.Now;

                // The name changes only with the hour, so all messages in the same hour append to
                // the same file.
                dateinfo = time.ToString("-yyyy年MM月dd日 HH");

                MyFile_Write fs = new MyFile_Write(global_Set.save_log_Path + "\\" + dateinfo + ".log", true);
                // The time is read again for the line stamp, so it can differ slightly from the
                // time that chose the file.
                DateTime time2 = System.DateTime.Now;
                sMsg = time2.ToString("[yyyy-MM-dd HH:mm:ss] ") + sMsg;
                fs.WriteLine(sMsg);
                fs.Close();

            }
            catch 
            {
                
            }
        }
        /// <summary>
        /// 写SQL日志
        /// </summary>
        public static void Write_Sql(string sMsg, SqlLogType SqlType)
        {
            try
            {
                listSql.Add(sMsg);
                if (listSql.Count > 50)
                {
                    listSql.RemoveAt(0);
                }
                string datepath;
                // OK_Query keeps an empty prefix, so its stored trace has no kind label.
                datepath = "";
                if (SqlType == SqlLogType.Error)
                {
                    datepath = "Error";
                }
                if (SqlType == SqlLogType.OK_Edit)
                {
                    datepath = "Edit";
                }
                if (SqlType == SqlLogType.OK_Edit_0_Line)
                {
                    datepath = "Edit0Line";
                }
                listStack.Add(datepath + StackTraceInf());
                if (listStack.Count > 50)
                {
                    listStack.RemoveAt(0);
                }
                listTime.Add(DateTime.Now);
                if (listTime.Count > 50)
                {
                    listTime.RemoveAt(0);
                }
                // Queries stay only in the in-memory lists and are never written to the file.
                if (SqlType == SqlLogType.OK_Query)
                {
                    return;
                }

                DateTime time = System.DateTime.Now;

                string dateinfo = time.ToString("-yyyy年MM月dd日 HH");
                MyFile_Write fs = new MyFile_Write(global_Set.save_log_Path + "\\" + dateinfo + ".log", true);

                DateTime time2 = System.DateTime.Now;
                string info = time2.ToString("[yyyy-MM-dd HH:mm:ss] ");

                // A run of 80 '*', '-' or '?' after the stamp marks an error, an edit or an edit
                // that changed zero lines.
                if (SqlType == SqlLogType.Error)
                    info = info + new string('*', 80);
                if (SqlType == SqlLogType.OK_Edit)
                    info = info + new string('-', 80);
                if (SqlType == SqlLogType.OK_Edit_0_Line)
                    info = info + new string('?', 80);

                string[] arr = new string[5];
                arr[0] = info;
                arr[1] = ">>>>>>>>>";
                arr[2] = StackTraceInf();
                arr[3] = sMsg;
                arr[4] = "\r\n";

                string s = String.Concat(arr);

                fs.WriteLine(s);
                fs.Close();
                
            }
            catch 
            {
                
            }
        }
        /// <summary>
        /// 用堆栈查找程序对应的位置
        /// </summary>
        public static string StackTraceInf()
        {
            string fileInfo = "";
            StackTrace st = new StackTrace(true);

            StackFrame[] stacks = st.GetFrames();
            int iStartPlace = 0;
            StackFrame stack;
            Type type;
            string stackStr;
            int line;
            // Frames run from innermost outward, and each match is put in front, so the result
            // lists the outermost caller first.
            for (; iStartPlace < stacks.Length; )
            {
                stack = stacks[iStartPlace++];
                type = stack.GetMethod().DeclaringType;
                line = stack.GetFileLineNumber();
                stackStr = stack.GetMethod().Name;
                if (type.FullName.IndexOf("service_Manage.com.norvovan.www") > 0
                    || type.FullName.IndexOf("SaveLog") > 0
                    || type.FullName.IndexOf("interface_Online.Interface") > 0
                    || type.FullName.IndexOf("system.Delegate") > 0)
                {
                    // Each entry holds the type, line and method and ends with "<br>"; the line is
                    // 0 when no file information is available.
                    fileInfo = string.Concat(new object[]{
                    type.FullName,
                    "　【位置" , line,
                    "】   【函数" , stackStr, "】<br>", fileInfo});
                }
            }
            
            return fileInfo;
        }
	}

	/// <summary>
	/// Kind of a statement written by SaveLog.Write_Sql.
	/// </summary>
	public enum SqlLogType
	{
		/// <summary>
		/// Only OK_Query entries are kept out of the log file; the other three are written with
		/// their own marker.
		/// </summary>
		OK_Query,
		OK_Edit,
		OK_Edit_0_Line,
		Error
	}
}
