/*
 * Wraps Windows operations for the application: setting the system clock through Kernel32,
 * detecting a second running copy by scanning processes, registering or clearing a machine-wide
 * startup entry in the registry, and creating directories. All members are static and share no
 * state beyond the process-name constant. Failures are turned into a false or empty return or a
 * message box rather than exceptions reaching callers.
 */
using System;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO; using System.Text;
using System.Management;
namespace Frame
{
    /// <summary>
    /// 系统模块（对于系统的操作都在此实现）
    /// </summary>
    public class MySystem
    {
        /// <summary>
        /// 要查找的软件进程名
        /// </summary>
        private const string 软件进程名 = "<软件进程名>";

        /// <summary>
        /// The eight ushort fields mirror the Win32 SYSTEMTIME layout in order, so reordering or
        /// retyping them would corrupt what Kernel32 reads and writes.
        /// </summary>
        struct SystemTime
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMiliseconds;
        }
        [DllImport("Kernel32.dll")]
        extern static bool SetSystemTime(ref SystemTime SysTime);
        [DllImport("Kernel32.dll")]
        extern static void GetSystemTime(ref SystemTime SysTime);
        /// <summary>
        /// 设置系统时间
        /// </summary>
        /// <param name="NewDateTime">要设置的时间</param>
        /// <returns>返回是否设置成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static bool SetSystemTime(DateTime NewDateTime)
        {
            // Any managed exception becomes a false return, the same result as the native call
            // reporting failure.
            try
            {
                SystemTime MySysTime = new SystemTime();
                // Kernel32 SetSystemTime takes UTC, so a local 08:00 in UTC+8 is passed as 00:00
                // of the same day.
                DateTime utcTime = NewDateTime.ToUniversalTime();
                MySysTime.wYear = (ushort)(utcTime.Year);
                MySysTime.wMonth = (ushort)(utcTime.Month);
                MySysTime.wDay = (ushort)(utcTime.Day);
                MySysTime.wHour = (ushort)(utcTime.Hour);
                MySysTime.wMinute = (ushort)(utcTime.Minute);
                MySysTime.wSecond = (ushort)(utcTime.Second);
                MySysTime.wMiliseconds = (ushort)(utcTime.Millisecond);
                return SetSystemTime(ref MySysTime);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 判断当前执行的应用程序，有没有已经执行
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Is_软件进程已启动()
        {
            //返回当前执行的应用程序名（超始程序名）
            string[] str = System.Windows.Forms.Application.ExecutablePath.Split('\\');
            //需要运行的程序名称，也就是说超始程序的名称
            string 软件名称 = str[str.Length - 1]; 
            // Lowercased so the path comparison below ignores case differences in the module file
            // name.
            string 软件路径 = Application.ExecutablePath.ToLower();
            //获取所有进程，也就是说正在运行的应用程序的名称
            Process[] AllProcesses = Process.GetProcesses(); 
            // Counts every process with the configured name whose main executable is this same
            // file, including the current one.
            int num = 0;
            foreach (Process SystemProcess in AllProcesses) 
                try 
                {
                    //如果在系统进程中已经发现了相同的进程名称
                    if (SystemProcess.ProcessName == 软件进程名) 
                    {
                        // Reading MainModule can throw for processes this one cannot inspect; the
                        // empty catch skips such a process so the scan continues.
                        string _strModuleName = SystemProcess.MainModule.FileName.ToLower();
                        if (_strModuleName == 软件路径)
                        {
                            num++;
                        }
                    }
                } catch { }
            //这里判断执行进程的数目在1以上（当程序第一次执行的时候进程已经增加了1）
            if (num > 1)
            {
                // For example, this instance plus one earlier copy of the same executable gives
                // num 2, so this marker is returned; one running copy gives the empty string.
                return "已启动";
            }
            return "";
        }
        /// <summary>
        /// 设置自动执行（修改注册表）
        /// </summary>
        /// <param name="FileName">文件全名（含完整路径）</param>
        /// <param name="AutoRun">是自动
        /// 执行还是非自动执行</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetAutoRun(string fileName, bool isAutoRun)
        {
            try
            {
                // Declared outside the inner try so the finally block can close the key whatever
                // path is taken.
                RegistryKey reg = null;
                try
                {
                    if (!File.Exists(fileName))
                        throw new Exception("该文件不存在！");
                    // The value name is the text after the last backslash, so two files with the
                    // same name in different folders share one entry.
                    String name = fileName.Substring(fileName.LastIndexOf(@"\") + 1);
                    // Opened writable under HKEY_LOCAL_MACHINE, which usually needs administrator
                    // rights; a refusal ends in the message box below.
                    reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

                    // Creates the Run key when it is absent so the write that follows has a key to
                    // use.
                    if (reg == null)
                        reg = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    if (isAutoRun)
                        reg.SetValue(name, fileName);
                    else
                        reg.SetValue(name, false);
                }
                catch (Exception ex)
                {
                    // Rewraps with the full exception text, so the outer message box shows the
                    // stack trace, not only the short message.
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
                // Errors are reported to the user here and never thrown to the caller.
                MessageBox.Show("警告：" + ex.Message + "\r\n不能对操作系统自动启动项进行设置，所以该功能不能使用");
            }
        }

     

        /// <summary>
        /// 创建目录
        /// </summary>
        /// <param name="path">目录路径</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Boolean do_创建目录(string path)
        {
            try
            {
                // Creates any missing parent folders too, and does nothing if the directory
                // already exists.
                Directory.CreateDirectory(path);
                // Existence is checked again so the result reflects whether the directory is
                // actually there.
                if (Directory.Exists(path))
                    return true;
                else
                    return false;
            }
            catch
            {
                // An invalid, empty or inaccessible path lands here and yields false.
                return false;
            }

        }
        


    }
}
