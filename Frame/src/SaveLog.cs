/*
 * Keeps a diagnostic log for the application. Messages are RC2-encrypted through SymmetryCrypt and
 * written to daily files under global_Set.save_log_Path. Write_Sql also keeps the last 50 entries
 * in three parallel in-memory lists for error reports. It uploads selected non-SQL messages
 * through DataErrorService. A separate debug string collects timestamped notes until
 * Clear_DebugMsg empties it.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;


namespace Frame
{
    /// <summary>
    /// 保存日志
    /// </summary>
    public class SaveLog
    {
        /// <summary>
        /// Most recent messages passed to Write_Sql(String, SqlLogType), oldest first and capped at
        /// 50; its index i matches listStack[i] and listTime[i].
        /// </summary>
        public static ArrayList listSql ;
        /// <summary>
        /// Type label plus call chain recorded for the same entry as listSql at the same index.
        /// </summary>
        public static ArrayList listStack ;
        /// <summary>
        /// Boxed DateTime of each entry, index-aligned with listSql and listStack.
        /// </summary>
        public static ArrayList listTime ;
        /// <summary>
        /// User number copied into each uploaded error record; empty until something assigns it.
        /// </summary>
        public static String _UserCardNumber;
        //执行过程中的调试信息。(用户看不到)
        public static String _debugMsg;
        static SaveLog()
        {
            // Capacity 51 leaves room for the one extra item added just before Write_Sql trims
            // each list back to 50.
            listSql = new ArrayList(51);
            listStack = new ArrayList(51);
            listTime = new ArrayList(51);
            _UserCardNumber = "";
            _debugMsg = "";
        }

        #region Write_App 记录程序日志(加密后记录到文件)
        /// <summary>
        /// 记录程序日志(加密后记录到文件)
        /// </summary>
        /// <param name="sMsg"></param>
        public static void Write_App(String sMsg)
        {
            // The one-argument form always logs as a non-system message.
            Write_App(sMsg, false);
        }
        /// <summary>
        /// 记录程序日志(加密后记录到文件)
        /// </summary>
        /// <param name="sMsg"></param>
        /// <param name="isSystem">是否系统内部日志</param>
        public static void Write_App(String sMsg, Boolean isSystem)
        {
            String sTable;
            DateTime dt = DateTime.Now;
            // The date becomes part of the file name, so each calendar day gets its own file, e.g.
            // log20240131.txt.
            sTable = dt.ToString("yyyyMMdd");

            MyFile_Write oFile = new MyFile_Write(global_Set.save_log_Path + "log" + sTable + ".txt", true);

            SymmetryCrypt ss;
            String sDT = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            if (isSystem)
            {
                // The timestamp is joined to the message with no separator; ten asterisks mark
                // system messages and ten dashes mark all others.
                sMsg = sDT + sMsg + new String('*', 10) + "\r\n";
            }
            else
            {
                sMsg = sDT + sMsg + new String('-', 10) + "\r\n";
            }
            ss = new SymmetryCrypt( SymmetryCrypt.SymmetryProvEnum.RC2 );
            // The whole line is encrypted before writing, so the file cannot be read without the
            // matching decryption.
            sMsg = ss.EncryptString(sMsg);

            oFile.WriteLine(sMsg);
           
            oFile.Close();
        }


#endregion

#region Write_不发送日志 记录程序日志(按非sql日志记录)
        /// <summary>
        /// 记录程序日志(按非sql日志记录)
        /// </summary>
        /// <param name="sMsg"></param>
        public static void Write_不发送日志(String sMsg)
        {
            // Logs the message as plain log text; if is_需要上传的异常 accepts it, Write_Sql also uploads
            // it.
            Write_Sql(sMsg, SqlLogType.NoSQL);
        }
#endregion

#region Write_Sql

        /// <summary>
        ///  记录sql日志(记录到内存和文件)(非sql的异常上传到服务器 用于调试/分析bug) (普通sql的方式)
        /// </summary>
        /// <param name="sMsg"></param>
        /// <param name="SqlType">SqlLogType.NoSQL 不是sql语句，OK_Query 成功查询，OK_Edit 成功执行修改sql，OK_Edit_0_Line 修改sql受影响的行数为0</param>
        public static void Write_Sql(String sMsg, SqlLogType SqlType)
        {
            String sFile, sType, sHead, sLog, sDT;
            MyFile_Write oFile;
            SymmetryCrypt ss;

            //正式程序只记录非sql的日志
            if (global_Set.isApp && SqlType != SqlLogType.NoSQL)
            {
                return;
            }

            //把sql存入内存 用于报错
            listSql.Add(sMsg);
            // The three lists are added to and trimmed together, which keeps their indexes
            // aligned; on the 51st entry, index 0 is removed from each.
            if (listSql.Count > 50)
            {
                listSql.RemoveAt(0);
            }

            sType = "";
            if (SqlType == SqlLogType.NoSQL)
            {
                sType = "日志:  ";
            }
            else if (SqlType == SqlLogType.OK_Edit)
            {
                sType = "sql修改:  ";
            }
            else if (SqlType == SqlLogType.OK_Edit_0_Line)
            {
                sType = "sql修改 受影响的行数==0 : ";
            }
            else if (SqlType == SqlLogType.OK_Query)
            {
                sType = "sql查询: ";
            }

            // The stack trace is taken here and again below, so each call walks the stack more
            // than once.
            listStack.Add(sType + StackTraceInf());
            if (listStack.Count > 50)
            {
                listStack.RemoveAt(0);
            }

            listTime.Add(DateTime.Now);
            if (listTime.Count > 50)
            {
                listTime.RemoveAt(0);
            }

            //查询语句不写入日志文件
            if (SqlType == SqlLogType.OK_Query)
            {
                // Successful queries stay only in the in-memory lists; file writing and upload are
                // skipped.
                return;
            }

            //取得一天的日期。用于做日志文件名用的。
            DateTime dt = DateTime.Now;
            sFile = dt.ToString("yyyyMMdd");
            //用于写日志文件
            oFile = new MyFile_Write(global_Set.save_log_Path + "log" + sFile + ".sql", true);

            sDT = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            sHead = "[" + global_Set.sCurrentWindowName + "] " + sDT;
            // These are separate checks, not an else chain; each SqlLogType value that reaches
            // this point matches at most one of them, and OK_Query has already returned.
            if (SqlType == SqlLogType.NoSQL)
            {
                sHead = sHead + new String('*', 80) + " 日志\r\n";
            }
            if (SqlType == SqlLogType.OK_Edit)
            {
                sHead = sHead + new String('-', 80) + " sql修改\r\n";
            }
            if (SqlType == SqlLogType.OK_Edit_0_Line)
            {
                sHead = sHead + new String('?', 80) + " sql修改0行\r\n";
            }

            // Each record is laid out as header, the "跟踪信息" label, the call chain, the message and
            // a blank line.
            sLog = String.Concat(new String[] { sHead, "\r\n跟踪信息:\r\n", StackTraceInf(), sMsg, "\r\n\r\n" });

            //加密后写入日志文件
            ss = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            sLog = ss.EncryptString(sLog);
            oFile.WriteLine(sLog);
            oFile.Close();

            //非sql的日志(异常) 上传到服务器
            if (SqlType == SqlLogType.NoSQL && is_需要上传的异常(sMsg))
            {
                Frame.com.norvovan.www.o_Error_Log o1 = new Frame.com.norvovan.www.o_Error_Log();
                if (global_Set.isApp)
                {
                    o1.软件名称 = "lorbevik_app";
                }
                else
                {
                    // The version enum name has "test" and "trial" removed, so test and trial
                    // builds report the same software name.
                    o1.软件名称 = "lorbevik" + global_Set.en_版本名称.ToString().Replace("test", "").Replace("trial", "");
                }
                o1.软件版本 = global_Set.sSoftVersion;
                o1.保存时间 = DateTime.Now;
                o1.用户编号 = SaveLog._UserCardNumber;
                o1.日志时间 = DataType.ToDateTime(Frame.global_Set.date已处理日期);
                o1.模块名称 = global_Set.sCurrentWindowName;
                o1.跟踪信息 = StackTraceInf();
                o1.sql语句 = "";
                o1.异常信息 = "";
                // The patterns are checked in order and each later match overwrites 异常信息, so a
                // "异常信息" section takes precedence over the first pattern.
                if (MyString.isMatch("*******", sMsg))
                {
                    o1.异常信息 = MyString.Match("*******", sMsg).Replace("\r", "").Replace("\n", "");
                }
                if (MyString.isMatch("异常信息", sMsg))
                {
                    o1.异常信息 = MyString.Match("异常信息", sMsg).Replace("\r", "").Replace("\n", "");
                }
                if (MyString.isMatch("sql语句", sMsg))
                {
                    o1.sql语句 = MyString.Match("sql语句", sMsg).Replace("\n", "");
                }
                // A failure raised while uploading is tagged, so it can be told apart from the
                // error it was trying to report.
                if (o1.跟踪信息.Contains("DataErrorService") || o1.跟踪信息.Contains("SaveLog.do_上传需要上传的异常"))
                {
                    //保存到服务器时的异常 加上标记
                    o1.异常信息 = "上传时异常:" + o1.异常信息;
                }
                // Cuts the text to at most 1999 characters before sending.
                if (o1.异常信息.Length > 1999)
                {
                    o1.异常信息 = o1.异常信息.Substring(0, 1999);
                }
                //把异常保存到服务器
                if (global_Set.isApp)
                {
                    new Frame.com.norvovan.www.DataErrorService().add_ErrorLog(o1);
                }
                else
                {
                    new Frame.com.norvovan.www.DataErrorService().add_ErrorLogAsync(o1);
                }
            }
        }

#endregion


#region return_sql
        /// <summary>
        /// 返回最近执行过的sql
        /// </summary>
        /// <param name="sqlCount">进行查询的个数</param>
        /// <returns></returns>
        public static string return_最近执行过sql(int sqlCount)
        {
            String sRes = "";

            //进行处理后返回
            int i1 = 0;
            // Walks from the newest entry down to index 1. For example, with 10 entries and
            // sqlCount 2, it emits indexes 9, 8 and 7, then breaks once i1 reaches 3.
            for (int i = listTime.Count - 1; i > 0; i--)
            {
                DateTime dt1 = (DateTime)listTime[i];
                string sDT = dt1.ToString("HH:mm:ss fff");
                sRes = sRes + "\r\n";
                sRes = sRes + sDT;
                sRes = sRes + "\r\n";
                // Relies on listSql and listStack having the same length as listTime, which
                // Write_Sql maintains.
                sRes = sRes + listSql[i].ToString();
                sRes = sRes + "\r\n";
                sRes = sRes + listStack[i].ToString();
                i1++;
                if (i1 > sqlCount)
                {
                    break;
                }
            }
            return sRes;
        }

#endregion



#region 优化后的sql
        /// <summary>
        /// 记录sql日志(加密后记录到文件) (优化后的sql)
        /// </summary>
        /// <param name="sMsg"></param>
        public static void Write_Sql(String sMsg)
        {
            String sFile;
            MyFile_Write oFile;

            // This overload writes nothing in app builds. It writes the message as is to the same
            // daily .sql file, with no header, no trace and no in-memory buffering.
            if (global_Set.isApp)
            {
                return;
            }

            //取得一天的日期。用于做日志文件名用的。
            DateTime dt = DateTime.Now;
            sFile = dt.ToString("yyyyMMdd");

            //用于写日志文件
            oFile = new MyFile_Write(global_Set.save_log_Path + "log" + sFile + ".sql", true);

            SymmetryCrypt ss = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            sMsg = ss.EncryptString( sMsg + "\r\n");
            //写入日志文件

            oFile.WriteLine(sMsg);
                 oFile.Close();
        }

#endregion


#region StackTraceInf
        /// <summary>
        /// 获得执行的一系列方法
        /// </summary>
        /// <returns></returns>
        public static String StackTraceInf()
        {
            // Passing true captures file and line information; when no symbol file is available,
            // GetFileLineNumber returns 0.
            StackTrace st = new StackTrace(true);
            StackFrame[] sfs = st.GetFrames();
            String slog;

            slog = "";

            // Frames run from innermost to outermost, and each match is prepended, so the result
            // lists the outermost caller first.
            foreach (StackFrame sf in sfs)
            {
                System.Type type = sf.GetMethod().DeclaringType;
                // "Frame." is accepted at any position, including the start of the name, while the
                // other patterns must appear after the first character; frames from this class
                // match too.
                if (type.FullName.IndexOf("Frame.") >= 0
                    || type.FullName.IndexOf("Base.SaveLog") > 0
                    || type.FullName.IndexOf("Base.system") > 0
                    || type.FullName.IndexOf("Form") > 0
                    || type.FullName.IndexOf("Business") > 0)
                {
                    slog = type.FullName + "(lineNumber " + sf.GetFileLineNumber() + ")." + sf.GetMethod().Name + "()\r\n" + slog;
                }
            }
            return slog;
        }
#endregion



        //执行过程中的调试信息。(用户看不到)
        public static void Add_DebugMsg(String msg)
        {
            // Appends "seconds.first-digit-of-milliseconds", a tab and the message; for example, a
            // note written at 12:34:56.789 starts with "56.7".
            String[] sl = {_debugMsg, DateTime.Now.Second.ToString("00"),".", DateTime.Now.Millisecond.ToString().Substring(0, 1),"\t  ", msg, "\r\n"};
            // The string only grows until Clear_DebugMsg resets it.
            _debugMsg = String.Concat(sl);
        }

        public static void Clear_DebugMsg()
        {
            _debugMsg = "";
        }

        /// <summary>
        /// 是否为要 上传的异常
        /// </summary>
        /// <param name="sMsg">异常内容</param>
        /// <returns></returns>
        public static Boolean is_需要上传的异常(String sMsg)
        {
            // Any of seven case-sensitive substrings marks a message as one not to upload;
            // everything else returns true.
            if (sMsg.Contains("Wait operation timed out"))
            {
                return false;
            }
            if (sMsg.Contains("此事务已经回滚"))
            {
                return false;
            }
            if (sMsg.Contains("action=注册ip"))
            {
                return false;
            }
            if (sMsg.Contains("Stream.Read ReadByte(): returned -1"))
            {
                return false;
            }
            if (sMsg.Contains("消息未发出"))
            {
                return false;
            }
            if (sMsg.Contains("No connection could be made"))
            {
                return false;
            }
            if (sMsg.Contains("DataError.add_InfoOk"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 把异常上传到服务器
        /// </summary>
        /// <param name="sMsg"></param>
        public static void do_上传需要上传的异常(String sMsg)
        {
            // Unlike the upload in Write_Sql, this one skips the is_需要上传的异常 filter, always uses
            // the non-app software name and upload call, and leaves the sql field unset.
            Frame.com.norvovan.www.o_Error_Log o1 = new Frame.com.norvovan.www.o_Error_Log();

            o1.软件名称 = "lorbevik" + global_Set.en_版本名称.ToString().Replace("test", "").Replace("trial", "");
            o1.软件版本 = global_Set.sSoftVersion;
            o1.保存时间 = DateTime.Now;
            o1.用户编号 = SaveLog._UserCardNumber;
            o1.日志时间 = DataType.ToDateTime(Frame.global_Set.date已处理日期);
            o1.模块名称 = global_Set.sCurrentWindowName;
            o1.跟踪信息 = StackTraceInf();
            o1.异常信息 = sMsg;
            Frame.com.norvovan.www.DataErrorService s1 = new Frame.com.norvovan.www.DataErrorService();
            // The same 1999-character limit as in Write_Sql applies before sending.
            if (o1.异常信息.Length > 1999)
            {
                o1.异常信息 = o1.异常信息.Substring(0, 1999);
            }
            //保存到web服务
            s1.add_ErrorLogAsync(o1);

        }
    }
}
