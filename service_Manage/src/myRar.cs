/*
 * Runs a Rar.exe found in the application's startup folder to create, extract and test archives
 * through three static methods. Each method first checks that the executable and the relevant file
 * exist, then builds an argument string with quoted paths and an optional password switch. It
 * starts the tool with a hidden window, blocks until it exits, and treats a zero exit code as
 * success. Exceptions raised while starting or waiting are caught and reported as false. The
 * static constructor fixes the executable path before any method runs, and the instance
 * constructor only sets a description string.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace service_Manage
{
    public class myRar
    {
        /// <summary>
        /// Set once by the static constructor; every method returns false when no file exists at
        /// this path.
        /// </summary>
        private static String rarExePath;
        private String str_说明;

        static myRar()
        {
            // A startup path of C:\App gives C:\App\Rar.exe.
            rarExePath = Application.StartupPath + @"\Rar.exe";
        }

        ///  <summary>
        ///  得到参数
        ///  </summary>
        ///  <param   name="arg"></param>
        ///  <returns></returns>
        private static String formatargs(object arg)
        {
            // Wraps arg in double quotes so a value with spaces stays one argument: C:\My Data
            // becomes "C:\My Data".
            return String.Format("{0}{1}{0}", '"', arg);
        }


        public myRar()
        {
            str_说明 = "winrar压缩类库，DLL引用调用";
        }

        /// <summary>
        /// 创建rar文件
        /// </summary>
        /// <param name="sourceFileOrPath">待压缩文件或文件路径</param>
        /// <param name="rarPath">压缩存放路径</param>
        /// <param name="rarName">压缩文件名</param>
        /// <param name="password">压缩密码，无密码则为空</param>
        /// <returns></returns>
        public static bool RAR(string sourceFileOrPath, string rarPath, string rarName, string password)
        {

            //添加文件分割符，eg D:/1
            if (!rarPath.EndsWith(@"\"))
            {
                // The separator lets rarPath + rarName form a full path for the existence check
                // below, so D:\1 and a.rar give D:\1\a.rar.
                rarPath = rarPath + @"\";
            }

            if (!System.IO.File.Exists(rarExePath))  return false;
            // The tool only runs when no archive of that name exists yet; an existing archive
            // makes the method return false.
            if (!System.IO.File.Exists(rarPath + rarName))
            {
                bool result = false;
                try
                {
                    // The source is quoted so a path with spaces reaches the tool intact, while
                    // rarName is passed unquoted.
                    sourceFileOrPath = formatargs(sourceFileOrPath);

                    //命令行运行
                    Process p = new Process();
                    try
                    {
                        String[] ls_str = new String[5];

                        ls_str[0] = "a";    //压缩命令
                        ls_str[1] = rarName;//压缩包名
                        ls_str[2] = "-ep"; //命令选项,压缩所有文件（不包含路径名）。
                        ls_str[3] = sourceFileOrPath;
                        ls_str[4] = " -y";
                        // The parts are joined in the order command, archive name, option, source,
                        // -y; for source D:\x and name a.rar this gives a a.rar -ep "D:\x"
                        // followed by the -y switch.
                        String parameter = String.Join(" ", ls_str);
                        // An empty password adds no switch; a non-empty one is appended quoted,
                        // e.g. -p"abc".
                        if (password != "") //如果有密码
                            parameter += " -p" + formatargs(password);

                        p.StartInfo.FileName = rarExePath;
                        p.StartInfo.Arguments = parameter;
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//隐藏运行框
                        // The archive name in the arguments has no folder, so the working
                        // directory decides where the archive is written.
                        if (rarPath != "")
                            p.StartInfo.WorkingDirectory = rarPath;
                        p.Start();
                        p.WaitForExit();

                        // The result is true only when the process has exited with exit code zero.
                        if (p.HasExited)
                            result = true;
                        if (p.ExitCode != 0)
                            result = false;
                        p.Close();
                    }
                    finally
                    {
                        // Disposal runs even when Start or WaitForExit throws, and the outer catch
                        // then turns the exception into false.
                        if (p != null)
                            ((System.IDisposable)p).Dispose();
                    }      
                }
                catch (Exception ex)
                {
                    result = false;
                }
                return result;

            }
            return false;


        }


        /// <summary>
        /// 解压RAR文件
        /// </summary>
        /// <param name="rarName">RAR文件名称</param>
        /// <param name="unRarFiles_Path">解压路径</param>
        /// <returns></returns>
        public static bool UnRAR(string unRarFiles_Path, string rarName, string password)
        {
            //添加路径分割符，eg D:/1
            if (!unRarFiles_Path.EndsWith(@"\"))
                unRarFiles_Path = unRarFiles_Path + @"\";

            // Quotes are stripped only for the existence check; the quoted form goes into the
            // command line.
            string unPath = rarName.Replace(@"""", "");

            if (!System.IO.File.Exists(rarExePath)) return false;
            if (!System.IO.File.Exists(unPath)) return false;

            bool result = false;
            // The separator is added before quoting, so D:\out becomes "D:\out\" as the extraction
            // target.
            unRarFiles_Path = formatargs(unRarFiles_Path);
            rarName = formatargs(rarName);

            try
            {
                //命令行运行启动cmd         
                Process p = new Process();
                try
                {
                    String[] ls_str = new String[5];

                    ls_str[0] = "X";    //解压命令
                    ls_str[1] = rarName;//解压文件名
                    // This empty slot puts an extra space between the archive name and the
                    // destination in the joined string.
                    ls_str[2] = "";
                    ls_str[3] = unRarFiles_Path;// 解压路径  
                    ls_str[4] = " -y";  //命令选项:'-y' 表示解压时忽略提示信息；
                    String parameter = String.Join(" ", ls_str);

                    if (password != "")
                        parameter += " -p" + formatargs(password);    //有密码添加密码

                    p.StartInfo.FileName = rarExePath;
                    p.StartInfo.Arguments = parameter;//操作命令
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//隐藏运行框              
                    // The quoted path is never empty, so the working directory is always set, with
                    // its quotes removed so it is a plain folder path.
                    if (unRarFiles_Path != "")
                        p.StartInfo.WorkingDirectory = unRarFiles_Path.Replace(@"""", "");
                    p.Start();
                    p.WaitForExit();
                    if (p.HasExited)
                        result = true;
                    if (p.ExitCode != 0)
                        result = false;
                    p.Close();
                }
                finally
                {
                    if (p != null) 
                        ((System.IDisposable)p).Dispose();
                }
            }
            catch (Exception ex)
            {
                result = false;
            }

            return result;

        }


        /// <summary>
        /// 测试压缩文件
        /// </summary>
        /// <param name="rarName">RAR文件名称</param>
        /// <returns></returns>
        public static bool TestRAR(string rarName, string password)
        {
            if (!System.IO.File.Exists(rarExePath))   return false;
            // As in UnRAR, the unquoted name is checked on disk while the quoted one is passed to
            // the tool.
            if (!System.IO.File.Exists(rarName.Replace(@"""", "")))
                 return false;

            bool result = false;
            rarName = formatargs(rarName);
            try
            {
                //命令行运行启动cmd         
                Process p = new Process();
                try
                {
                    // T asks the tool to test the archive; no working directory is set, so a
                    // relative rarName resolves against the current directory.
                    String parameter = "T " + rarName;//测试命令

                    if (password != "") //有密码添加密码
                        parameter += " -p" + formatargs(password);

                    p.StartInfo.FileName = rarExePath;
                    p.StartInfo.Arguments = parameter;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;//隐藏运行框

                    p.Start();
                    p.WaitForExit();
                    // As in the other methods, any nonzero exit code from the test makes the
                    // result false.
                    if (p.HasExited)
                        result = true;
                    if (p.ExitCode != 0)
                        result = false;
                    p.Close();
                }
                finally
                {
                    if (p != null) 
                        ((System.IDisposable)p).Dispose();
                }
            }
            catch (Exception ex)
            {
                result = false;
            }
            return result;
        }
    }
}
