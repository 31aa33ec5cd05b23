/*
 * Static helpers for a Windows Forms program. They detect a second running instance, pin the
 * working directory and keep settings under one HKLM\SOFTWARE subkey. They also check e-mail, IPv4
 * and URL formats, probe local ports and remote hosts, read the public address from web pages, and
 * run SQL Server backup, restore, session listing and session kill. Most helpers report failure as
 * an empty string, a default value, null or the exception message, and several log through
 * SaveLog.Write_App. The registry helpers meet only through Regist_AppName and the same groupMain,
 * groupSub and itemName, and the SQL helpers all go through ExecuteNonQuery or GetDataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace service_Manage
{
    /// <summary>
    /// 常用方法
    /// </summary>
    public class CommonX
    {

        /// <summary>
        /// Subkey name under HKLM\SOFTWARE shared by both SaveReg overloads, both LoadReg overloads
        /// and LoadRegInt; changing it leaves every previously saved setting behind under the old
        /// name.
        /// </summary>
        private static string Regist_AppName = "com.code.service_Manage";

        #region 判断应用程序 是否已经启动

        /// <summary>
        /// 判断应用程序 是否已经启动
        /// </summary>
        /// <returns>返回是否已经启动</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Is_软件进程已启动()
        {
            // Counts processes, this one included, whose main module path equals this executable's
            // path; a count above one means another copy runs from the same file.
            int int_程序个数 = 0;              //与当前可执行文件相同的进程个数

            // Both sides are lower-cased so the path comparison ignores case, as Windows paths do.
            string str_Name = Application.ExecutablePath.ToLower();        //可执行文件原始名称

            Process[] processes = Process.GetProcesses();

            for (int i = 0; i < processes.Length; i++)
            {
                Process process = processes[i];
                try
                {
                    // MainModule can throw for processes that cannot be inspected, for example
                    // without access rights; the catch below logs and skips them.
                    string str = process.MainModule.FileName.ToLower();     //当前进程的可执行文件。
                    if (str == str_Name)                                    //判断 当前进程的可执行文件 是否与 本程序的可执行文件 相同
                    {
                        int_程序个数++;
                    }
                }
                catch (Exception ex)
                {
                    // One log line is written for every process that could not be inspected, so a
                    // single call can add many entries.
                    SaveLog.Write_App("判断软件进程已经启动方法，详细信息：" + ex.Message, false);
                    continue;
                }

            }

            // Example: this process alone gives 1, so false; a second copy started from the same
            // executable gives 2, so true. A copy started from another folder has a different path
            // and is not counted.
            if (int_程序个数 > 1)                   //程序进程个数 大于1  ，程序已经启动
            {
                return true;
            }

            return false;

        }


        #endregion

        #region 检测并设置应用程序工作目录

        /// <summary>
        /// 检测并设置应用程序工作目录
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Do_检测并设置应用程序工作目录()
        {
            string str_工作路径 = "";
            try
            {
                // The current directory can differ from the executable folder when the program is
                // started from elsewhere, for example through a shortcut or by another process;
                // relative paths would then resolve in that other folder. Both paths are compared
                // lower-cased.
                str_工作路径 = System.IO.Directory.GetCurrentDirectory().ToLower();
                if (str_工作路径 != System.Windows.Forms.Application.StartupPath.ToLower())
                {
                    // Returns "" whether the directory was changed or already matched; only an
                    // exception produces non-empty text.
                    System.IO.Directory.SetCurrentDirectory(System.Windows.Forms.Application.StartupPath);
                    return "";
                }
            }
            catch (Exception ex)
            {
                // The error text carries both paths and the exception message, so the log entry
                // and the caller's copy show what was compared.
                string str_ErrInfo = "检测并设置应用程序工作目录方法 出错：" + Environment.NewLine + "获取的工作路径：" + str_工作路径 + Environment.NewLine + "应程运行路径：" + System.Windows.Forms.Application.StartupPath.ToLower() + Environment.NewLine;
                str_ErrInfo += "详细信息：" + ex.Message;
                SaveLog.Write_App(str_ErrInfo, false);
                return str_ErrInfo;
            }

            return "";
        }


        #endregion 

        #region 返回 FTP文件明细


        /// <summary>
        /// 返回 FTP文件明细
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> return_ftp文件明细(string fileInfo)
        {
            List<string> result = new List<string>();
            // Splits on single spaces, so runs of spaces yield empty items that the loop drops: "a
            // b c" gives "a","","b","c" and then "a","b","c". A null fileInfo throws here.
            string[] fileDtail = fileInfo.Split(' ');
            foreach (string item in fileDtail)
            {
                if (item != "")
                {
                    result.Add(item);
                }

            }
            return result;
        }

        #endregion


        #region 加载图片资源

        /// <summary>
        /// 加载图片资源
        /// </summary>
        /// <param name="sName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon GetImageResource(string sName)
        {
            // GetObject returns null for an unknown name, and the cast lets null through; a
            // resource of another type makes the cast throw InvalidCastException.
            return (Icon)Resource.ResourceManager.GetObject(sName);
        }


        #endregion

        #region 开机自启动


        /// <summary>
        /// 开机自启动
        /// </summary>
        /// <param name="fileName">开机启动的文件名，带路径的文件</param>
        /// <param name="isAutoRun">true表示开机启动，false表示取消开机启动</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAutoRun(string fileName, bool isAutoRun)
        {
            try
            {
                // reg starts as null so the finally block closes it only when a key was actually
                // opened.
                RegistryKey reg = null;
                try
                {
                    // This exception is caught by the inner handler, rewrapped and then shown by
                    // the outer MessageBox; the method itself does not throw.
                    if (!File.Exists(fileName))
                        throw new Exception("该文件不存在");
                    // The Run value name is the text after the last backslash, e.g.
                    // "C:\tools\svc.exe" gives "svc.exe"; two programs with the same file name in
                    // different folders share one value.
                    String name = fileName.Substring(fileName.LastIndexOf(@"\") + 1);
                    // Opens the machine-wide Run key for writing, which needs administrator
                    // rights; without them OpenSubKey throws and the user sees the message box.
                    reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\", true);
                    if (reg == null)
                        reg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\");
                    if (isAutoRun)
                    {
                        // The value data is the full path, which Windows starts at user logon.
                        reg.SetValue(name, fileName);
                    }
                    else
                    {
                        // Disabling writes the boolean false under the same name, which SetValue
                        // stores as the string "False"; the value is not deleted.
                        reg.SetValue(name, false);
                    }
                }
                catch (Exception ex)
                {
                    // Wrapping with ex.ToString() puts the original exception type and stack trace
                    // into the new message, so the message box shows the full trace.
                    throw new Exception(ex.ToString());
                }
                finally
                {
                    if (reg != null)
                        reg.Close();
                }

            }
            catch (Exception ex)
            {
                // Every failure, including a missing file or denied registry access, ends here as
                // a modal message box.
                MessageBox.Show("设置开机启动出错,详细信息：" + ex.Message);
            }
        }
        #endregion

        #region 判断是否电子邮件格式

        /// <summary>
        /// 判断是否电子邮件格式
        /// </summary>
        /// <param name="str_Email"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEmail(string str_Email)
        {

            // The catch turns a null argument, for which IsMatch throws ArgumentNullException,
            // into false.
            try
            {
                Regex regex = new Regex(@"^[a-zA-Z0-9](([a-zA-Z0-9]+.?)(_+.?-?[0-9a-zA-Z]+)?)*@[a-zA-Z0-9]+(([-.]?[a-zA-Z0-9]+)*).[a-zA-Z]{2,5}$");
                return regex.IsMatch(str_Email);
            }
            catch
            {
                return false;
            }

        }

        #endregion

        #region 判断是否地址格式

        /// <summary>
        /// 判断是否为地址格式
        /// </summary>
        /// <param name="IP"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsIP(string IP)
        {

            // One octet: 25[0-5] covers 250–255, 2[0-4]\d covers 200–249, [0-1]\d{2} covers any
            // three digits starting with 0 or 1, and [1-9]?\d covers 0–99 without a leading zero.
            // So "001" is accepted, "01" is not, and "256" fails because no alternative can
            // consume all three digits.
            string num = "(25[0-5]|2[0-4]\\d|[0-1]\\d{2}|[1-9]?\\d)";
            return System.Text.RegularExpressions.Regex.IsMatch(IP,
            @"^" + num + "\\." + num + "\\." + num + "\\." + num + "$");
        }

        #endregion

        # region 判断是否时Url格式

        /// <summary>
        /// 判断是否时Url格式
        /// </summary>
        /// <param name="str_url"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUrl(string str_url)
        {
            string strRegex = @"^((https|http|ftp|rtsp|mms)?://)"
                    + @"?((25[0-5]|2[0-4]\d|[01]?\d\d?)\.(25[0-5]|2[0-4]\d|[01]?\d\d?)\.(25[0-5]|2[0-4]\d|[01]?\d\d?)\.(25[0-5]|2[0-4]\d|[01]?\d\d?)" //IP形式的URL
                    + @"|([0-9a-z_!~*'()-]+\.)*([0-9a-z][0-9a-z-]{0,61})?[0-9a-z]\.[a-z]{2,6})" // 域名- www.
                    + @"(:[0-9]{1,4})?" // 端口- :80
                    + @"((/?)|(/[0-9a-z_!~*'().;?:@&=+$,%#-]+)+/?)$";

            return Regex.IsMatch(str_url, strRegex);
        }

        # endregion

        # region 获取本机外网IP ，获取方式2

        /// <summary>
        /// 获取本机外网IP ，获取方式2
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string return_本机外网IP_获取方式2()
        {
            string dd = "";
            try
            {
                WebClient client = new WebClient();
                // The page is fetched as raw bytes and decoded as GB2312 below; network errors
                // fall to the catch and give "".
                byte[] buffer = client.DownloadData("http://ip.taobao.com/service/getIpInfo.php?ip=myip");
                string pattern = null;
                pattern = "(\\d+\\.\\d+\\.\\d+\\.\\d+)";
                string code = System.Text.Encoding.GetEncoding("gb2312").GetString(buffer);
                // Match.ToString() is "" when nothing matches; otherwise the first dotted group of
                // four numbers anywhere in the response is taken.
                dd = System.Text.RegularExpressions.Regex.Match(code, pattern).ToString();
            }
            catch
            {
                dd = "";
            }

            if (IsIP(dd))
                return dd;

            return "";
        }

        # endregion

        # region 获取本机外网IP ，获取方式3

        /// <summary>
        /// 获取本机外网IP ，获取方式3
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string return_本机外网IP_获取方式3()
        {
            string str = "";
            try
            {
                // Reads the whole page as GB2312 text and keeps what lies between its first "["
                // and its last "]".
                System.Net.WebRequest wr = System.Net.WebRequest.Create("http://www.ip138.com/ips138.asp");
                System.Net.WebResponse s = wr.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(s.GetResponseStream(), System.Text.Encoding.GetEncoding("gb2312"));
                string all = sr.ReadToEnd();

                // With "[" at index 10 and "]" at 18, i = 11 and j = 18 − 10 − 1 = 7, so Substring
                // returns the 7 characters inside the brackets. With no brackets j becomes −1 and
                // Substring throws, which the catch turns into "".
                int i = all.IndexOf("[") + 1;
                int j = all.LastIndexOf("]") - all.IndexOf("[") - 1;
                str = all.Substring(i, j);
            }
            catch
            {
                str = "";
            }

            // Anything between the brackets that is not exactly an IPv4 address, e.g. extra text
            // around it, makes the result "".
            if (IsIP(str))
                return str;

            return "";
        }

        # endregion

        # region 获取本机外网IP ，获取方式4

        /// <summary>
        /// 获取本机外网IP ，获取方式4
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string return_本机外网IP_获取方式4()
        {
            string str = "";
            try
            {
                // Same bracket extraction as return_本机外网IP_获取方式3, only against a different page;
                // the result is "" unless IsIP accepts the text.
                System.Net.WebRequest wr = System.Net.WebRequest.Create("http://1111.ip138.com/ic.asp");
                System.Net.WebResponse s = wr.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(s.GetResponseStream(), System.Text.Encoding.GetEncoding("gb2312"));
                string all = sr.ReadToEnd();

                // If the last "]" comes before the first "[", j is negative and Substring throws,
                // again giving "".
                int i = all.IndexOf("[") + 1;
                int j = all.LastIndexOf("]") - all.IndexOf("[") - 1;
                str = all.Substring(i, j);
            }
            catch
            {
                str = "";
            }

            if (IsIP(str))
                return str;

            return "";
        }

        # endregion

        #region 判断端口是否被占用

        /// <summary>
        /// 判断端口是否被运用占用
        /// </summary>
        /// <param name="int_端口号"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Is_端口已经被占用(int int_端口号)
        {
            // Runs netstat -an with redirected output and no window, then scans its text; any
            // failure, including netstat not starting, yields false.
            System.Diagnostics.Process netstat = new System.Diagnostics.Process();
            netstat.StartInfo.FileName = "netstat.exe";   //监测端口任务管理器 netstat 功能
            netstat.StartInfo.Arguments = "-an";
            netstat.StartInfo.UseShellExecute = false;
            netstat.StartInfo.RedirectStandardInput = true;
            netstat.StartInfo.RedirectStandardOutput = true;
            netstat.StartInfo.RedirectStandardError = true; //参数设置
            netstat.StartInfo.CreateNoWindow = true;        //不显示窗口
            try
            {
                netstat.Start();  //开始监测
                System.IO.StreamWriter input = netstat.StandardInput;

                System.IO.StreamReader output = netstat.StandardOutput;

                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"\s+", System.Text.RegularExpressions.RegexOptions.Compiled);

                string line;
                // Reads until netstat's output ends; the first matching row closes the process and
                // returns true.
                while ((line = output.ReadLine()) != null)
                {
                    line = line.Trim();

                    // Only TCP rows are checked, so UDP ports are never reported as in use; header
                    // lines start with other text and are skipped.
                    if (line.StartsWith("TCP", StringComparison.OrdinalIgnoreCase))
                    {
                        line = reg.Replace(line, ",");
                        string[] arr = line.Split(',');
                        if (arr[1].EndsWith(":" + int_端口号)) //端口号是否被占用
                        {
                            netstat.Close();      //关闭监测
                            return true;    //端口已经被占用
                        }
                    }
                }

                netstat.Close();  //关闭监测

            }
            catch
            {
                netstat.Close();   //关闭监测
            }

            return false;                           //端口没有被占用
        }

        #endregion

        #region 判断远程Tcp主机连接

        /// <summary>
        /// 判断远程Tcp主机连接
        /// </summary>
        /// <param name="str_IP">目标IP</param>
        /// <param name="int_端口号">端口号</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Is_Connect_远程Tcp主机(string str_IP, int int_端口号)
        {
            try
            {
                // Returns "" when the connection succeeds and the exception message when it fails.
                // str_IP may also be a host name, which Connect resolves; Connect blocks until it
                // succeeds or the system gives up.
                System.Net.Sockets.TcpClient tcp = new System.Net.Sockets.TcpClient();
                //接收超时时间为5秒
                tcp.ReceiveTimeout = 5000;
                tcp.Connect(str_IP, int_端口号); //尝试连接
                tcp.Close();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            return "";
        }


        #endregion


        #region 保存注册信息，字符串方式

        /// <summary>
        /// 保存注册信息，字符串方式
        /// </summary>
        /// <param name="groupMain">根节点名称</param>
        /// <param name="groupSub">子节点名称</param>
        /// <param name="itemName">参数名称</param>
        /// <param name="itemValue">参数值</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveReg(string groupMain, string groupSub, string itemName, string itemValue)
        {
            #region 赛选


            RegistryKey Software = null;//根注册表
            RegistryKey oAppName = null;//当前应用程序所对应的注册表
            RegistryKey oGroupMain = null;
            RegistryKey oGroupSub = null;

            // CreateSubKey opens each level if it exists or creates it, so
            // HKLM\SOFTWARE\Regist_AppName\groupMain\groupSub exists after these calls. Writing
            // under SOFTWARE needs administrator rights, and failures in these steps are outside
            // the try below and reach the caller as exceptions.
            Software = Registry.LocalMachine.OpenSubKey(@"SOFTWARE", true);
            oAppName = Software.CreateSubKey(Regist_AppName);

            oGroupMain = oAppName.CreateSubKey(groupMain);

            oGroupSub = oGroupMain.CreateSubKey(groupSub);
            #endregion

            try
            {
                // Stored as REG_SZ; an existing value with the same name is overwritten, even one
                // of another kind.
                oGroupSub.SetValue(itemName, itemValue, RegistryValueKind.String);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Keys are closed from the innermost to the outermost.
                oGroupSub.Close();
                oGroupMain.Close();
                oAppName.Close();
                Software.Close();
            }

        }

        #endregion

        #region 读取注册信息，字符串方式

        /// <summary>
        /// 读取注册信息，字符串方式
        /// </summary>
        /// <param name="groupMain">根节点名称</param>
        /// <param name="groupSub">子节点名称</param>
        /// <param name="itemName">参数名称</param>
        /// <param name="defaultValue">缺省值</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LoadReg(string groupMain, string groupSub, string itemName, string defaultValue)
        {
            #region 赛选
            RegistryKey Software = null;//根注册表
            RegistryKey oAppName = null;//当前应用程序所对应的注册表
            RegistryKey oGroupMain = null;
            RegistryKey oGroupSub = null;

            // Opened read-only; any missing level returns defaultValue at once.
            Software = Registry.LocalMachine.OpenSubKey(@"SOFTWARE");
            oAppName = Software.OpenSubKey(Regist_AppName);

            if (oAppName == null)
                return defaultValue;

            oGroupMain = oAppName.OpenSubKey(groupMain);
            if (oGroupMain == null)
                return defaultValue;

            oGroupSub = oGroupMain.OpenSubKey(groupSub);
            if (oGroupSub == null)
                return defaultValue;

            #endregion

            string str_Return = "";
            try
            {
                // A missing value makes GetValue return null and ToString throw, which the catch
                // maps to defaultValue; values of other kinds come back as text, e.g. a DWORD 5 as
                // "5".
                str_Return = oGroupSub.GetValue(itemName).ToString();
                return str_Return;
            }
            catch
            {
                return defaultValue;
            }
            finally
            {
                oGroupSub.Close();
                oGroupMain.Close();
                oAppName.Close();
                Software.Close();
            }


        }
        #endregion

        #region 保存注册信息，32位整型方式

        /// <summary>
        /// 保存注册信息，32位整型方式
        /// </summary>
        /// <param name="groupMain">根节点名称</param>
        /// <param name="groupSub">子节点名称</param>
        /// <param name="itemName">参数名称</param>
        /// <param name="itemValue">参数值</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveReg(string groupMain, string groupSub, string itemName, int itemValue)
        {
            #region 赛选
            RegistryKey software = null;//根注册表
            RegistryKey oAppName = null;//当前应用程序所对应的注册表
            RegistryKey oGroupMain = null;
            RegistryKey oGroupSub = null;

            software = Registry.LocalMachine.OpenSubKey(@"SOFTWARE", true);
            // Same key chain as the string SaveReg; only the stored value kind differs.
            oAppName = software.CreateSubKey(Regist_AppName);

            oGroupMain = oAppName.CreateSubKey(groupMain);

            oGroupSub = oGroupMain.CreateSubKey(groupSub);
            #endregion
            try
            {
                // Stored as REG_DWORD, which the int LoadReg reads back; the string LoadReg would
                // return it as its decimal text.
                oGroupSub.SetValue(itemName, itemValue, RegistryValueKind.DWord);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                oGroupSub.Close();
                oGroupMain.Close();
                oAppName.Close();
                software.Close();
            }

        }

        #endregion

        #region 读取注册信息，32位整型方式

        /// <summary>
        /// 读取注册信息，32位整型方式
        /// </summary>
        /// <param name="groupMain">根节点名称</param>
        /// <param name="groupSub">子节点名称</param>
        /// <param name="itemName">参数名称</param>
        /// <param name="defaultValue">缺省值</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int LoadReg(string groupMain, string groupSub, string itemName, int defaultValue)
        {
            #region 赛选

            RegistryKey Software = null;//根注册表
            RegistryKey oAppName = null;//当前应用程序所对应的注册表
            RegistryKey oGroupMain = null;
            RegistryKey oGroupSub = null;

            Software = Registry.LocalMachine.OpenSubKey(@"SOFTWARE");
            oAppName = Software.OpenSubKey(Regist_AppName);

            if (oAppName == null)
                return defaultValue;

            oGroupMain = oAppName.OpenSubKey(groupMain);
            if (oGroupMain == null)
                return defaultValue;

            oGroupSub = oGroupMain.OpenSubKey(groupSub);
            if (oGroupSub == null)
                return defaultValue;
            #endregion

            int int_Return = 0;
            try
            {
                // The unboxing cast succeeds only for a DWORD value. A string or QWORD value
                // throws InvalidCastException and a missing value throws NullReferenceException,
                // and both map to defaultValue.
                int_Return = (int)oGroupSub.GetValue(itemName);
                return int_Return;
            }
            catch
            {
                return defaultValue;
            }
            finally
            {
                oGroupSub.Close();
                oGroupMain.Close();
                oAppName.Close();
                Software.Close();
            }
        }

        #endregion

        #region 读取注册信息，只读方式

        /// <summary>
        /// Unlike LoadReg, this reads the value straight off the application key, not from a
        /// groupMain\groupSub path below it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int LoadRegInt(string itemName)
        {
            RegistryKey oAppName = null;//只读类型的注册表
            // This key is opened under SOFTWARE, as in SaveReg and LoadReg. Missing keys, missing
            // values and non-DWORD values all return 0, which cannot be told apart from a stored 0.
            oAppName = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + Regist_AppName);
            if (oAppName == null)
                return 0;

            int int_Value = 0;
            try
            {
                int_Value = (int)oAppName.GetValue(itemName);
            }
            catch
            {
                return 0;
            }
            finally
            {
                oAppName.Close();
            }
            return int_Value;

        }

        #endregion


        #region 异步操作控件

        /// <summary>  异步操作控件 </summary>
        private delegate void MyInvokeDelegate(Control myControl, string myText, bool isShow);

        /// <summary>  异步操作控件 </summary>
        /// <param name="myControl">实际要操作的控件</param>
        /// <param name="myText">实际要操作的控件文本。注意：myText为null时，不处理文本。</param>
        /// <param name="isShow">控件是否显示</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void MyInvokeMethod(object myControl, object myText, bool isShow)
        {
            // Types are compared with ==, so only controls whose exact type is Label, Button or
            // TextBox are handled; a subclass or any other control is left untouched, visibility
            // included.
            Type t = myControl.GetType();
            if (t == typeof(Label))
            {
                Label lb = (Label)myControl;
                if (myText != null)
                {
                    (lb).Text = myText.ToString();
                }

                (lb).Visible = (isShow);
            }
            else if (t == typeof(Button))
            {
                Button bn = (Button)myControl;
                if (myText != null)
                {
                    (bn).Text = myText.ToString();
                }

                (bn).Visible = (isShow);
            }
            else if (t == typeof(TextBox))
            {
                TextBox tb = (TextBox)myControl;
                // TextBox text is appended, so repeated calls build a running log; Label and
                // Button text is replaced.
                if (myText != null)
                {
                    (tb).Text = (tb).Text + myText;
                }

                (tb).Visible = (isShow);
            }

        }

        /// <summary>  异步操作控件 </summary>
        /// <param name="myControl">实际要操作的控件</param>
        /// <param name="myText">实际要操作的控件文本。注意：myText为null时，不处理文本。</param>
        /// <param name="isShow">控件是否显示</param>
        /// <param name="is_换行">为true 时，则换行</param>
        /// <param name="err">为错误信息，为""时,不显示错误提示信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Do_异步控件操作(object myControl, object myText, bool isShow, bool is_换行, object err)
        {
            if (myControl == null)
                return;
            // Null text returns before anything is queued, so the Write methods change neither
            // text nor visibility when given null.
            if (myText != null)
            {
                if (is_换行 == true)
                {
                    // With is_换行 the text becomes "\r\n", the current date and time in the
                    // culture's general "G" format, "\r\n", then the original text, so each entry
                    // starts on its own timestamped line.
                    myText = "\r\n" + System.DateTime.Now.ToString("G") + "\r\n" + myText;    //当前日期和时间
                }
            }
            else
            {
                return;
            }
            // err is cast to string, so callers must pass a string or null. Only an exact "" skips
            // the appended block of two line breaks, the error text and a final line break; a null
            // err still appends the breaks.
            if ((string)err != "")
            {
                myText = myText + "\r\n\r\n" + err + "\r\n"; //接着换行显示错误信息
            }

            try
            {
                // InvokeRequired is true when called off the control's UI thread. BeginInvoke then
                // queues MyInvokeMethod on that thread and returns without waiting, so the update
                // happens later and its exceptions are not caught here.
                if (((Control)myControl).InvokeRequired)
                {
                    ((Control)myControl).BeginInvoke(new MyInvokeDelegate(CommonX.MyInvokeMethod), new object[] { myControl, myText, isShow });
                }
                else
                {
                    MyInvokeMethod(myControl, myText, isShow);
                }

            }
            catch (Exception ex)
            {
                // Failures such as a control without a created handle are logged instead of
                // thrown.
                SaveLog.Write_App("异步操作控件方法 出错，详细信息：" + ex.Message, false);

            }

        }

        #endregion

        #region 异步显示信息

        /// <summary> 异步显示信息 </summary>
        /// <param name="myControl">实际要显示的控件</param>
        /// <param name="myText">实际要显示的文本</param>
        /// <param name="err">错误提示,如果为""时，不显示详细错误信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Write_出错信息(System.Windows.Forms.Control myControl, string myText, string err)
        {
            // Always shows the control and never adds a timestamp; err, when not "", is appended
            // below myText.
            Do_异步控件操作(myControl, myText, true, false, err);
        }

        /// <summary>  异步显示信息  </summary>
        /// <param name="myControl">实际要显示的控件</param>
        /// <param name="myText">实际要显示的文本,如果为null时，则不显示任何信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Write_显示信息_换行(System.Windows.Forms.Control myControl, string myText)
        {

            // Same as Write_显示信息 but with the timestamp prefix; on a TextBox each call appends a
            // new dated entry.
            Do_异步控件操作(myControl, myText, true, true, "");

        }

        /// <summary> 异步显示信息 </summary>
        /// <param name="myControl">实际要显示的控件</param>
        /// <param name="myText">实际要显示的文本,如果为null时，则不显示任何信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Write_显示信息(System.Windows.Forms.Control myControl, string myText)
        {
            // No timestamp and no error block; Label and Button text is replaced and TextBox text
            // appended.
            Do_异步控件操作(myControl, myText, true, false, "");

        }

        /// <summary> 显示或隐藏</summary>
        /// <param name="myControl">实际要显示或隐藏的控件</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Set_控件显示(System.Windows.Forms.Control myControl, bool isShow)
        {
            if (myControl == null)
                return;

            try
            {
                if (myControl.InvokeRequired)
                {
                    // Passes null text so MyInvokeMethod changes only Visible; unlike the Write
                    // methods, this path does not stop at null text.
                    myControl.BeginInvoke(new MyInvokeDelegate(CommonX.MyInvokeMethod), new object[] { myControl, null, isShow });
                }
                else
                {
                    MyInvokeMethod(myControl, null, isShow);
                }

            }
            catch (Exception ex)
            {
                SaveLog.Write_App("异步操作控件方法 出错，详细信息：" + ex.Message, false);

            }

        }


        #endregion

        #region 执行数据操作

        #region 执行无结果集的数据操作

        /// <summary>
        /// 执行无结果集的数据操作
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="connectionString"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ExecuteNonQuery(string sql, string connectionString)
        {
            // 30 seconds is also SqlCommand's own default CommandTimeout.
            return ExecuteNonQuery(sql, connectionString, 30);  //数据操作默认时间为30秒
        }


        /// <summary>
        /// 执行无结果集的数据操作
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="connectionString"></param>
        /// <param name="int_Timeout">数据操作超时时间，默认30秒</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ExecuteNonQuery(string sql, string connectionString, int int_Timeout)
        {

            try
            {
                // The using block disposes the connection, closing it even when the command
                // throws; the caller gets "" on success and the exception message otherwise, never
                // an exception.
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    SqlCommand myCommand = new SqlCommand(sql, connection);
                    // CommandTimeout is in seconds, and 0 means no limit.
                    myCommand.CommandTimeout = int_Timeout;   //SQL数据操作设置超时时间
                    myCommand.Connection.Open();
                    myCommand.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            return "";

        }
        #endregion

        #region 获取数据

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="queryString"></param>
        /// <param name="connectionString"></param>
        /// <param name="str_Err"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataSet GetDataSet(string queryString, string connectionString, ref string str_Err)
        {
            DataSet dataSet;
            // str_Err is reset first, so a successful call always leaves it empty.
            str_Err = "";
            dataSet = new DataSet();

            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    SqlDataAdapter SqlDA = new SqlDataAdapter();
                    SqlDA.SelectCommand = new SqlCommand(queryString, conn);
                    // Fill opens and closes the connection itself; each result set of the query
                    // becomes one table in dataSet.
                    SqlDA.Fill(dataSet);
                    return dataSet;
                }
            }
            catch (Exception ex)
            {
                str_Err = ex.Message;
                // On failure the return is null, not an empty DataSet, so callers must check for
                // null or for a non-empty str_Err.
                return null;

            }

        }

        #endregion

        #region SQL文本转换

        /// <summary>
        /// 转换为SQL标识符
        /// </summary>
        /// <param name="name">标识符名称</param>
        /// <returns></returns>
        private static string return_SQL标识符(string name)
        {
            // Wraps a name as a bracketed T-SQL identifier, doubling any ']' inside: "a]b" becomes
            // "[a]]b]" and null becomes "[]".
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 转换为SQL字符串内容
        /// </summary>
        /// <param name="value">字符串内容</param>
        /// <returns></returns>
        private static string return_SQL字符串(string value)
        {
            // Doubles single quotes for use inside a '...' literal: "it's" becomes "it''s", and
            // null becomes "".
            return (value ?? "").Replace("'", "''");
        }

        #endregion

        #region 导出数据库备份文件

        /// <summary>
        /// 导出数据库备份文件
        /// </summary>
        /// <param name="sServerName">数据库服务器名称</param>
        /// <param name="sLoginName">登录用户名</param>
        /// <param name="sPassword">登录口令</param>
        /// <param name="sIniDataBase">连接数据库(指定数据库名称)</param>
        /// <param name="FullBackFileName">文件名</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Do_从数据库导出备份文件(string sServerName, string sLoginName, string sPassword, string sIniDataBase, string FullBackFileName)
        {
            // Connects straight to the database being backed up; BACKUP runs on the server, so
            // FullBackFileName is a path on the server's file system.
            string str_ConnectionString = "password=" + sPassword + ";user id=" + sLoginName + ";data source=" + sServerName + ";initial catalog=" + sIniDataBase + ";";

            // Example: database "db" and file "D:\b.bak" give BACKUP DATABASE [db] TO DISK
            // ='D:\b.bak'.
            string queryString = "BACKUP DATABASE " + return_SQL标识符(sIniDataBase) + " TO DISK ='" + return_SQL字符串(FullBackFileName) + "'";

            // Given 100 seconds instead of the 30-second default.
            string str_Return = ExecuteNonQuery(queryString, str_ConnectionString, 100);
            if (str_Return != "")
            {
                return str_Return;
            }

            // File.Exists runs on this machine, so "" is returned only when the finished file is
            // also visible at that path from here; otherwise the method returns non-empty text
            // even though no SQL error occurred.
            if (File.Exists(FullBackFileName))
                return "";

            return "还原数据库成功！";
        }
        #endregion

        #region 还原数据库

        /// <summary>
        /// 还原数据库
        /// </summary>
        /// <param name="sServerName">数据库服务器名称</param>
        /// <param name="sLoginName">登录用户名</param>
        /// <param name="sPassword">登录口令</param>
        /// <param name="DBName">连接数据库(指定数据库名称),如果原先数据库不存在，那么需要新建一个数据库。</param>
        /// <param name="FullBackFileName">文件名</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Do_还原数据库(string sServerName, string sLoginName, string sPassword, string DBName, string FullBackFileName)
        {
            // Connects to master so this connection does not hold the target database open during
            // RESTORE.
            string str_ConnectionString = "password=" + sPassword + ";user id=" + sLoginName + ";data source=" + sServerName + ";initial catalog=master;";

            // RESTORE needs exclusive use of the database, so other sessions on DBName make it
            // fail; Do_终止所有的数据库连接 with the same DBName can end them first. The file path is read
            // by the server.
            string str_SqlCase = "RESTORE DATABASE " + return_SQL标识符(DBName) + " FROM DISK ='" + return_SQL字符串(FullBackFileName) + "'";

            // Uses the 30-second default timeout; a restore that runs longer returns the timeout
            // message.
            return ExecuteNonQuery(str_SqlCase, str_ConnectionString);
        }

        #endregion

        #region 返回所有的数据库连接


        /// <summary>
        /// 返回所有的数据库连接
        /// </summary>
        /// <param name="sServerName">数据库服务器名称</param>
        /// <param name="sLoginName">登录用户名</param>
        /// <param name="sPassword">登录口令</param>
        /// <param name="DBName">连接数据库(指定数据库名称)</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataSet retrun_所有的数据库连接(string sServerName, string sLoginName, string sPassword, string DBName)
        {

            string str_ConnectionString = "password=" + sPassword + ";user id=" + sLoginName + ";data source=" + sServerName + ";initial catalog=" + DBName + ";";

            // Lists every server session with its spid, blocking spid, login, host and database
            // name; the query covers all databases, not only DBName.
            string str_SqlCase = "use master \n SELECT spid,blocked,loginame,hostname,sp.dbid,name FROM sysprocesses AS sp INNER JOIN sysdatabases AS sd ON sp.dbid = sd.dbid ";
            string str_Err = "";
            // The error text is discarded, so a failure shows to the caller only as a null
            // DataSet.
            return GetDataSet(str_SqlCase, str_ConnectionString, ref str_Err);
        }

        #endregion

        #region 终止所有的数据库连接
        /// <summary>
        ///终止所有的数据库连接
        /// </summary>
        /// <param name="sServerName">数据库服务器名称</param>
        /// <param name="sLoginName">登录用户名</param>
        /// <param name="sPassword">登录口令</param>
        /// <param name="DBName">连接数据库(指定数据库名称)</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Do_终止所有的数据库连接(string sServerName, string sLoginName, string sPassword, string DBName)
        {
            string str_ConnectionString = "password=" + sPassword + ";user id=" + sLoginName + ";data source=" + sServerName + ";initial catalog=master;";

            // db_id returns NULL for an unknown DBName, which matches no rows, so nothing is
            // killed and the result is ""; spid<>@@spid keeps the batch from killing its own
            // session.
            string str_SqlCase = "declare @s nvarchar(10) declare tb cursor for select spid from master..sysprocesses where dbid=db_id('" + return_SQL字符串(DBName) + "') and spid<>@@spid";  //终止指定数据库连接
            // The cursor walks each matching spid and runs KILL on it through dynamic SQL; a login
            // without permission to kill sessions gets the error message back.
            str_SqlCase += " open tb \n fetch next from  tb into @s  \nwhile @@fetch_status=0 begin exec('kill '+@s) fetch next from  tb into @s end close tb deallocate tb";
            return ExecuteNonQuery(str_SqlCase, str_ConnectionString);

        }

        #endregion
        #endregion
    }
}
