/*
 * Runs the application's startup as a fixed chain of stages in Main. Each stage either shows its
 * own message and makes Main return, or lets the chain continue toward login and Application.Run.
 * Nearly all state flows through Frame.global_Set: stages read and write its settings, version
 * flags and Access-versus-server mode, and later stages rely on what earlier ones loaded. The
 * registration form in FrmRegist is created mid-chain and shared by the upload, license and login
 * steps. Native Face_WriteInfo and Face_Close calls report progress between stages, and a
 * command-line argument can divert startup into the database management tool instead.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Frame;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Common;
using Frame.Database;
using ItemsSetting;

namespace MainExe
{
    static class Program
    {
        /// <summary>
        /// Typed as object and cast to MainSpace.Frm_UseReg at every use. It stays null until Main
        /// assigns it after the database checks, so do_日常数据处理, do_单机加密验证等 and Login must only run
        /// after that point.
        /// </summary>
        private static object FrmRegist;

        /// <summary>
        /// Set once in Main from a registry value; only the two global exception handlers read it,
        /// to choose between the 未知异常 and 系统异常 log types.
        /// </summary>
        private static bool is自动上传日志 = false;

        /// <summary>
        /// Native cdecl export whose int result is never read. Main calls it just before showing
        /// the login and main form, and many error paths call it right before their message box.
        /// </summary>
        [DllImport("FaceControl.dll", EntryPoint = "Face_Close", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Face_Close();

        /// <summary>
        /// Main passes a looked-up progress text to this export between startup stages; the bool
        /// result is ignored.
        /// </summary>
        [DllImport("FaceControl.dll", EntryPoint = "Face_WriteInfo", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Face_WriteInfo(string info);

        /// <summary>
        /// Standard COM self-registration export returning an HRESULT, where a negative value means
        /// failure; GridReport_注册表的自注册 tests exactly that.
        /// </summary>
        [DllImport("gregn50.dll", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterServer();

        /// <summary>
        /// The same DllRegisterServer entry point from a second library, bound to a different
        /// managed name so both can be declared in one class.
        /// </summary>
        [DllImport("grdes50.dll", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterGrdesServer();

        /// <summary>
        /// Every literal this class shows or uses (messages, registry and INI keys, file names, SQL
        /// fragments, format strings) comes from StringTable.Lookup.ol99ukmDA by numeric id. The
        /// same id is reused where the same text is needed, e.g. 3108 as the date format in three
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string LookupText(int id)
        {
            return StringTable.Lookup.ol99ukmDA(id);
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] args)
        {
            string str_检测结果;

            MainSpace.MainForm frm_MAIN = null;
            try
            {
                Face_WriteInfo(LookupText(2062));

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The default passed to LoadReg is null, so any non-null result turns on 未知异常
                // logging in the global exception handlers.
                if (CommonX.LoadReg(LookupText(2094), LookupText(2108), LookupText(2116), null) != null)
                    is自动上传日志 = true;

                //出错日志
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                // Both handlers are attached before any stage runs; exceptions on the main thread
                // before Application.Run are caught by Main's own catch instead.
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

                // Starts the helper executable if present and not yet running, before ini_数据库连接
                // later opens the connection.
                open_迷你sql();

                // In server mode the version name starts as 未定义; Access mode keeps whatever
                // global_Set already holds.
                if (Frame.global_Set.isAccessDatabase == false)
                    Frame.global_Set.en_版本名称 = Frame.en_软件版本.未定义;

                if (ini_环境() == false)
                    return;

                // The argument is lower-cased before comparison, so its case doesn't matter. This
                // path exists only in server mode and runs after ini_环境, but before local settings
                // are loaded, which open_数据库管理工具 does itself.
                if (args.Length > 0 && args[0].ToLower() == LookupText(2136) && Frame.global_Set.isAccessDatabase == false)
                {
                    open_数据库管理工具();
                    return;
                }

                Face_WriteInfo(LookupText(2152));
                // Each of these stages shows its own message before returning false, so Main only
                // needs to return.
                if (Load_本地全局设置() == false)
                    return;

                Face_WriteInfo(LookupText(2186));
                if (ini_数据库连接() == false)
                    return;

                //--------------全局参数--------------
                if (!Frame.global_Set.LoadAll_ServerSetting())
                {
                    MessageBoxShow_Face(LookupText(2224));
                    return;
                }
                // Returns "" when the database query check and the number-format check both pass;
                // any other text is shown and startup stops.
                str_检测结果 = do_检测系统时间小数点设置();

                if (str_检测结果 != "")
                {
                    MessageBoxShow_Face(str_检测结果);
                    return;
                }

                FrmRegist = new MainSpace.Frm_UseReg();

                do_日常数据处理();
                Face_WriteInfo(LookupText(2254));

                Do_每日执行一次();
                Face_WriteInfo(LookupText(2286));

                // False means the trial ended or the report component could not be registered; the
                // message has already been shown.
                if (do_单机加密验证等() == false)
                    return;
                Face_WriteInfo(LookupText(2322));

                // The main form is built and given the shared registration form before the
                // progress display closes. It only runs when both the first-run step and the login
                // dialog succeed; otherwise Main returns and the process ends.
                frm_MAIN = new MainSpace.MainForm();
                frm_MAIN.FrmReg = (MainSpace.Frm_UseReg)FrmRegist;
                Face_Close();

                if (FirstRun_欢迎界面())
                {
                    if (Login(""))
                        Application.Run(frm_MAIN);
                }
            }

            catch (Exception ex)
            {
                // Logged as 未知异常 regardless of is自动上传日志, unlike the global handlers, then shown
                // between two looked-up texts.
                Frame.SaveLog.Write_Sql(ex.Message, Frame.SqlLogType.未知异常);
                MessageBox.Show(LookupText(2360) + ex.Message + LookupText(2374));
            }
        }

        /// <summary>
        /// Returns false only when Is_软件进程已启动 reports a message; the DLL check and the disk-space
        /// warning show messages but let startup continue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool ini_环境()
        {
            if (Frame.DogFunction.checkDllFile_Base() == false)
            {
                Face_Close();
                MessageBox.Show(LookupText(2404));
            }

            //#############################################################软件进程控制
            string Message = Frame.MySystem.Is_软件进程已启动();
            // An empty result lets startup proceed; any other text is displayed and ends startup.
            if (Message != "")
            {
                Face_Close();
                MessageBox.Show(Message);
                return false;
            }
            //#############################################################软件进程控制

            string strPath = Application.StartupPath.Substring(0, Application.StartupPath.IndexOf(LookupText(2448)));

            // The free-space value is multiplied by 1024 before the range test; a product of 0 or
            // less, or of 100 or more, skips the warning.
            long freeMB = Frame.GetDiskSN.GetHardDiskFreeSpace(strPath) * 1024;

            if (freeMB > 0 && freeMB < 100)
            {
                Face_Close();
                string[] s_空间提示 = new string[5];
                s_空间提示[0] = LookupText(2454);
                s_空间提示[1] = strPath;
                s_空间提示[2] = LookupText(2460);
                s_空间提示[3] = freeMB.ToString();
                s_空间提示[4] = LookupText(2494);
                MessageBox.Show(string.Concat(s_空间提示), LookupText(2534));
            }

            return true;

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool Load_本地全局设置()
        {
            string regStr;
            string str_还原结果;
            SymmetryCrypt symCrypt;

            // A missing settings file is first written from the current global_Set values, so
            // LoadAll_LocalSetting finds a file to read.
            if (System.IO.File.Exists(Frame.global_Set.xmlFileName) == false)
                Frame.global_Set.SaveAll_LocalSetting();

            //----------------------------读取本地设置----------------------------
            regStr = Frame.global_Set.LoadAll_LocalSetting();
            // A non-empty result is an error message. The user may then confirm a restore of the
            // local settings file, but whether declined, restored or failed, the method returns
            // false and this start ends.
            if (regStr != "")
            {
                MessageBoxShow_Face(regStr);
                if (MessageBox.Show(LookupText(2550), LookupText(2640), MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return false;

                str_还原结果 = Frame.global_Set.do_还原本地配置文件();
                if (str_还原结果 != "")
                    MessageBox.Show(str_还原结果);
                else
                    MessageBox.Show(LookupText(2652));
                return false;
            }

            // A non-empty result from the backup call is an error message that stops startup.
            regStr = Frame.global_Set.do_每天备份一次本地配置();
            if (regStr != "")
            {
                MessageBoxShow_Face(regStr);
                return false;
            }
            //----------------------------读取本地设置----------------------------

            symCrypt = new SymmetryCrypt(LookupText(2720));
            // Keeps the registration code in encrypted form in Common.testSomething.rrr, with a
            // key resolved from the string table.
            Common.testSomething.rrr = symCrypt.EncryptString(Frame.global_Set.reg_code);

            #region 设定进销存软件与仓库软件、连锁模式

            // Picks the rights file: the default path, replaced for 连锁版, and replaced again
            // whenever is_仓库软件 is set, which wins over any version. Example: 连锁版 with is_仓库软件 true
            // ends on the path from id 2822.
            Frame.global_Set.xml_RightFile = Frame.global_Set.AppStartPath + LookupText(2732);
            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.连锁版)
                Frame.global_Set.xml_RightFile = Frame.global_Set.AppStartPath + LookupText(2774);
            else if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.进销存版)
                Frame.global_Set.xml_RightFile = Frame.global_Set.AppStartPath + LookupText(2732);

            if (Frame.global_Set.is_仓库软件)
                Frame.global_Set.xml_RightFile = Frame.global_Set.AppStartPath + LookupText(2822);

            // The chosen rights file must exist; its full path is appended to the message.
            if (System.IO.File.Exists(Frame.global_Set.xml_RightFile) == false)
            {
                MessageBoxShow_Face(LookupText(2878) + Frame.global_Set.xml_RightFile);
                return false;
            }

            // Reads the product selection mode, falling back to the name of Type_商品选择方式.文本框输入 when
            // nothing is stored; the same looked-up text is passed as both second and third
            // argument.
            Frame.global_Set.type_商品选择模式 = CommonX.LoadReg(LookupText(2094), LookupText(2898), LookupText(2898), Common.Type_商品选择方式.文本框输入.ToString());

            #endregion
            return true;
        }

        /// <summary>
        /// Returns true only after the XML connection settings are read, the connection opens and
        /// the software identity check passes; each failure path shows its own UI before returning
        /// false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool ini_数据库连接()
        {
            ConnectMsg cMsg = new ConnectMsg();
            cMsg.Read_XML_File();
            // Cleared before IniConnect; when the connection fails, do_处理连接失败 reports
            // dbFunction.sErrMsg.
            Frame.global_Set.willThrowSqlError = false;

            // Replaces one specific server name and one specific instance-or-port value with fixed
            // alternatives; open_数据库管理工具 applies the same two mappings.
            if (Frame.global_Set.sServerName.Trim() == LookupText(2914))
                Frame.global_Set.sServerName = LookupText(2920);

            if (Frame.global_Set.str_实例名或端口号 == LookupText(2942))
                Frame.global_Set.str_实例名或端口号 = LookupText(2960);

            // In server mode a particular database name in the XML sends the user to the setup
            // window with fixed server, instance and password values instead of connecting;
            // returning false ends this start.
            if (Frame.global_Set.isAccessDatabase == false && cMsg.sIniDataBase == LookupText(2974))
            {
                Frame.global_Set.sServerName = LookupText(2920);
                Frame.global_Set.str_实例名或端口号 = LookupText(2960);
                Frame.global_Set.sPassword = LookupText(2992);
                cMsg.sIniDataBase = LookupText(3022);
                First_直接进入设置窗口();
                return false;
            }

            if (Frame.Database.base_db.dbFunction.IniConnect(cMsg) == false)
            {
                do_处理连接失败();
                return false;
            }

            if (Common.CommonFunction.Check_软件标识() == false)
            {
                Face_Close();
                MessageBox.Show(LookupText(3048));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the use code and download source, then reports installation data; the second upload
        /// is sent only when the registration code checks out, with looked-up suffixes added to the
        /// user number and source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void do_日常数据处理()
        {
            string StrSign_ID;

            Frame.global_Set.use_code = MainSpace.Safety.sUseCode("") + Frame.fenverel_Code._ErrCode;

            // 软件升级
            Frame.global_Set.sSoftSource = ((MainSpace.Frm_UseReg)FrmRegist).get_下载来源();

            // The sign id is a looked-up prefix plus the characters at index 4 and 5 of the
            // current version enum's name.
            StrSign_ID = LookupText(3078) + Frame.global_Set.en_版本名称.ToString().Substring(4, 2);
            // Called before both uploads, which pass Frame.global_Set.Used_用户号.
            Parameters.web_InstallQuery.make_用户号();
            Parameters.web_InstallQuery.UpLoad_首次安装信息(StrSign_ID, Frame.global_Set.Used_用户号, Frame.global_Set.sSoftSource);

            if (((MainSpace.Frm_UseReg)FrmRegist).testRegCodeOk())
            {
                Parameters.web_InstallQuery.UpLoad_首次正版信息(StrSign_ID, Frame.global_Set.Used_用户号 + LookupText(3096), Frame.global_Set.sSoftSource + LookupText(3102));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Do_每日执行一次()
        {
            // Today's date text, formatted with id 3108, is compared with the stored date, so
            // backup, daily SMS and zero-stock cleanup run only on the first start of each day.
            string str_今天 = System.DateTime.Today.ToString(LookupText(3108));
            string msg;

            //日常
            if (Frame.global_Set.date已处理日期 != str_今天)
            {
                //备份数据库
                do_自动备份数据库();

                send_短信每日一报();

                if (Frame.global_Set.i几天后清空0库存 != 0)
                {
                    // Runs only when i几天后清空0库存 is non-zero; an error text from Clear0Db is shown
                    // but doesn't stop the daily run.
                    msg = Parameters.KuCun.库存管理.Clear0Db();
                    if (msg != "")
                        MessageBoxShow_Face(msg);
                }

                // Saved after the jobs even when one only reported an error, so that job waits
                // until the next day; an exception from a job skips this save.
                Frame.global_Set.date已处理日期 = str_今天;
                Frame.global_Set.Save_已处理日期();
            }
        }

        /// <summary>
        /// In Access mode checks registration or the trial period; in server mode sets the local
        /// clock to the server's. Both then register the report component and prepare printing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool do_单机加密验证等()
        {
            int iRet = 0;
            DateTime dt;
            TimeSpan ts;
            string str2;

            if (Frame.global_Set.isAccessDatabase)
            {
                if (((MainSpace.Frm_UseReg)FrmRegist).testRegCodeOk())
                {
                    Frame.global_Set.isRegistered = true;//已经注冊
                }
                else
                {
                    // The result decides: 0 or less shows the registration dialog and stops
                    // startup; 1 to 6 warns and continues; 7 or more continues silently.
                    iRet = ((MainSpace.Frm_UseReg)FrmRegist).testInstallDateOk();

                    if (iRet <= 0)
                    {
                        Face_Close();
                        MessageBox.Show(Frame.global_Set.en_版本名称.ToString() + LookupText(3132));
                        ((MainSpace.Frm_UseReg)FrmRegist).ShowDialog();
                        return false;
                    }
                    else if (iRet < 7)
                    {
                        Face_Close();
                        MessageBox.Show(LookupText(3218));
                    }
                }
            }
            else
            {
                // The difference is taken before the clock is set, so it can still be logged
                // afterwards.
                dt = Parameters.biz_Operator.GetServerDateTime();
                ts = dt.Subtract(DateTime.Now);
                Frame.MySystem.SetSystemTime(dt);
                // Squaring the Minutes component tests its size: 6 or -6 minutes gives 36 and is
                // logged, 5 gives 25 and is not. Minutes is only the minutes part, so 1 hour 2
                // minutes counts as 2.
                if (ts.Minutes * ts.Minutes > 25)
                {
                    str2 = LookupText(3300) + ts.Minutes.ToString() + LookupText(3330);
                    Frame.SaveLog.Write_App(str2, true);
                }
            }

            if (GridReport_注册表的自注册() == false)
                return false;

            Common.Utility.GridppReport_正版注册();
            // Constructed only for its side effects; the instance is not kept.
            new Common.Frm_PrintBase();
            return true;
        }

        //验证中，计算机时间设定，小数点为千位，万位误区错误，需检测
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static String do_检测系统时间小数点设置()
        {
            // Returns "" when both checks pass. The first runs a query built around a fixed
            // timestamp, with different command texts for Access and the server database; an empty
            // result or any exception returns the message from id 3362.
            string sCmd = "";
            DateTime dtTest = new DateTime(2013, 12, 31, 23, 59, 59);
            string str_系统时间 = "";
            string message = LookupText(3362);

            if (Frame.global_Set.isAccessDatabase == true)
            {
                sCmd = LookupText(3614) + dtTest.ToString(LookupText(3646)) + LookupText(3688);
            }
            else
            {
                sCmd = LookupText(3708) + dtTest.ToString(LookupText(3646)) + LookupText(3738);
            }

            try
            {
                str_系统时间 = Frame.Database.base_db.dbFunction.GetStringValue(sCmd, false);
                if (str_系统时间 == "")
                {
                    return message;
                }
            }
            catch
            {
                return message;
            }

            try
            {
                // decimal.Parse uses the current culture, so it fails, returning the second
                // message, when the machine's number format can't read the looked-up text; the
                // parsed value is not used.
                decimal da = decimal.Parse(LookupText(3770));
            }
            catch
            {
                return LookupText(3780);
            }

            return "";

        }

        /// <summary>
        /// Treats the report COM object as registered when an instance can be created; any
        /// exception counts as not registered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool IsGridReport_在注册表已注册()
        {
            bool iRet = true;
            try
            {
                grproLib.GridppReport report = new grproLib.GridppReportClass();
            }
            catch (Exception)
            {
                iRet = false;
            }

            return iRet;
        }

        /// <summary>
        /// Registration is tried only when the object can't be created. The second library is
        /// registered only if the first succeeded; e.g. a negative first result shows its message,
        /// skips the second and returns false. With nothing to register ret stays 0 and the result
        /// is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool GridReport_注册表的自注册()
        {
            int ret = 0;
            if (IsGridReport_在注册表已注册() == false)
            {
                // gregn50.dll 用于32位的环境
                ret = DllRegisterServer();
                if (ret < 0)
                {
                    MessageBox.Show(LookupText(3960));
                }
                else
                {
                    // grdes50.dll 用于64位的环境
                    ret = DllRegisterGrdesServer();
                    if (ret < 0)
                        MessageBox.Show(LookupText(3994));
                }
            }

            if (ret < 0)
                return false;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool FirstRun_欢迎界面()
        {
            MainSpace.Frm_首次运行设置 frm_first = null;
            Frame.SymmetryCrypt srCrypt;
            string str_欢迎导言;

            // The INI value defaults to 1 when absent; any other stored value means the first-run
            // step already happened, so true is returned at once.
            if (Frame.IniSetting.LoadGlobalSet(LookupText(4028), LookupText(4040), 1m) != 1m)
                return true;

            try
            {
                // The first-run form appears only when GetNowLibRows is below 1; an exception
                // while counting or showing it returns false, so Main never reaches login.
                if (new Parameters.db_NowLib().GetNowLibRows() < 1)
                {
                    frm_first = new MainSpace.Frm_首次运行设置();
                    frm_first.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(LookupText(4056));
                return false;
            }

            // Storing 0 makes this step run once, and only after the first-run part succeeded;
            // today's DES-encrypted date is then stored under a second key.
            Frame.IniSetting.SaveGlobalSet(LookupText(4028), LookupText(4040), 0m);

            srCrypt = new Frame.SymmetryCrypt(Frame.SymmetryCrypt.SymmetryProvEnum.DES);
            str_欢迎导言 = srCrypt.EncryptString(DateTime.Today.ToString(LookupText(3108)));
            Frame.IniSetting.SaveGlobalSet(LookupText(4028), LookupText(4090), str_欢迎导言);

            return true;
        }


        /// <summary>
        /// Returns true only when the login dialog ends with OK. In server mode it first settles
        /// the local warehouse limit and afterwards registers this computer, clears busy states and
        /// reloads server settings; those last two only warn on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Login(object sOfficeID)
        {
            bool isSucceed = false;
            MainSpace.Frm_设置本机仓库_连锁 frm_设置本机仓库;
            MainSpace.FrmLogin frm;
            String s_code = "";

            if (Frame.global_Set.isAccessDatabase == false)
            {
                // In chain mode with LimitLibID below 1 the warehouse form is shown; outside chain
                // mode a non-zero LimitLibID is reset to 0 and saved.
                if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID < 1)
                {
                    frm_设置本机仓库 = new MainSpace.Frm_设置本机仓库_连锁();
                    frm_设置本机仓库.ShowDialog();
                }

                if (Frame.global_Set.is_连锁模式 == false && Frame.global_Set.LimitLibID != 0)
                {
                    Frame.global_Set.LimitLibID = 0;
                    if (Frame.global_Set.SaveAll_LocalSetting() == false)
                        MessageBox.Show(LookupText(4104));
                }
            }

            frm = new MainSpace.FrmLogin();
            // sOfficeID is cast to string, so callers must pass a string or null; Main passes "".
            frm.sOfficeID = (string)sOfficeID;
            frm.FrmReg = (MainSpace.Frm_UseReg)FrmRegist;

            if (frm.ShowDialog() != DialogResult.OK)
                return isSucceed;

            if (Frame.global_Set.isAccessDatabase == false)
            {
                // A non-empty result is shown and ends the process through Environment.Exit, so
                // the return below is not reached.
                s_code = Parameters.biz_ComputerLogin.ComputerLogin(MainSpace.Safety.Get_本机序列号());
                if (s_code != "")
                {
                    Face_Close();
                    MessageBox.Show(s_code);
                    System.Environment.Exit(0);
                    return false;
                }

                if (Parameters.My_System.忙状态控制.ClearAll_忙状态() == false)
                {
                    MessageBox.Show(LookupText(4142) + Frame.global_Set.ComputerNum.ToString());
                }

                if (Frame.global_Set.LoadAll_ServerSetting() == false)
                {
                    MessageBox.Show(LookupText(2224));
                }
            }

            isSucceed = true;
            return isSucceed;

        }

        /// <summary>
        /// The message is the stack trace, a looked-up separator and the exception message, logged
        /// under the type chosen by is自动上传日志 and then shown; the AppDomain handler below does the
        /// same for exceptions from any thread.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {

            Exception ex = e.Exception;
            string message = ex.StackTrace + LookupText(4178) + ex.Message;

            if (is自动上传日志)
                Frame.SaveLog.Write_Sql(message, Frame.SqlLogType.未知异常);
            else
                Frame.SaveLog.Write_Sql(message, Frame.SqlLogType.系统异常);

            MessageBox.Show(message, LookupText(4186));

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = (Exception)e.ExceptionObject;
            string message = ex.StackTrace + LookupText(4178) + ex.Message;

            if (is自动上传日志)
                Frame.SaveLog.Write_Sql(message, Frame.SqlLogType.未知异常);
            else
                Frame.SaveLog.Write_Sql(message, Frame.SqlLogType.系统异常);

            MessageBox.Show(message, LookupText(4186));

        }

        /// <summary>
        /// Asks for the tool password, compares the trimmed input with sDBToolPwd, loads the local
        /// settings Main skipped on this path, applies the server-name mappings of ini_数据库连接, and
        /// opens SG_Manager with management allowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void open_数据库管理工具()
        {
            Frame.Database.FrmD_InputPath frm_输入密码;
            Frame.Database.SG_Manager frm;
            string strMsg;

            Frame.global_Set.sCurrentWindowName = LookupText(4194);

            frm_输入密码 = new Frame.Database.FrmD_InputPath();
            frm_输入密码._InputType = LookupText(4212);

            if (frm_输入密码.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            if (frm_输入密码._strName.Trim() != Frame.global_Set.sDBToolPwd)
            {
                MessageBox.Show(LookupText(4220));
                return;
            }

            strMsg = Frame.global_Set.LoadAll_LocalSetting();
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                return;
            }

            if (Frame.global_Set.sServerName.Trim() == LookupText(2914))
                Frame.global_Set.sServerName = LookupText(2920);

            if (Frame.global_Set.str_实例名或端口号 == LookupText(2942))
                Frame.global_Set.str_实例名或端口号 = LookupText(2960);

            frm = new Frame.Database.SG_Manager();
            frm.is允许数据库管理 = true;
            frm.ShowDialog();
        }

        /// <summary>
        /// Access mode stops after the error message. In server mode the user may confirm, enter
        /// the tool password and open SG_Manager, here without setting is允许数据库管理; Main still
        /// returns afterwards because ini_数据库连接 returns false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void do_处理连接失败()
        {
            Frame.Database.FrmD_InputPath frm_输入密码;
            Frame.Database.SG_Manager frmDb_manager;

            Face_Close();

            MessageBox.Show(LookupText(4234) + Frame.Database.base_db.dbFunction.sErrMsg);
            if (Frame.global_Set.isAccessDatabase)
                return;

            if (MessageBox.Show(LookupText(4260), LookupText(4278), System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                return;

            frm_输入密码 = new Frame.Database.FrmD_InputPath();
            frm_输入密码._InputType = LookupText(4212);
            if (frm_输入密码.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            if (frm_输入密码._strName.Trim() != Frame.global_Set.sDBToolPwd)
            {
                MessageBox.Show(LookupText(4220));
                return;
            }

            frmDb_manager = new Frame.Database.SG_Manager();
            frmDb_manager.ShowDialog();
            MessageBox.Show(LookupText(4290));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void First_直接进入设置窗口()
        {

            string msg;
            Frame.Database.SG_Manager frm管理窗体;

            Face_Close();
            msg = LookupText(4312);
            // The first part of the message depends on is_仓库软件; the rest is the same for both.
            if (Frame.global_Set.is_仓库软件)
            {
                msg = LookupText(4326);
            }
            MessageBox.Show(msg + LookupText(4342));

            frm管理窗体 = new SG_Manager();
            frm管理窗体.is允许数据库管理 = true;
            frm管理窗体.ShowDialog();

            MessageBox.Show(LookupText(4376));
        }

        /// <summary>
        /// Closes the progress display before the message box; msg is cast to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void MessageBoxShow_Face(object msg)
        {
            Face_Close();
            MessageBox.Show((string)msg);
        }

        /// <summary>
        /// Skips when the backup path matches a looked-up value, when IP mode is 本机局域网, or when the
        /// folder is missing, the last with a message. Old backups are deleted first; Access uses
        /// Frm_MdbManage, the server database Backup_SQL_DB, whose non-empty result is an error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void do_自动备份数据库()
        {
            Frame.Database.Frm_MdbManage frm_mdb;
            string sPath;
            string strMsg;

            sPath = Frame.global_Set.DB_备份路径;
            if (sPath.Trim() == LookupText(4416))
                return;

            if (Frame.global_Set.str_IP获取方式 == Frame.Type_IP获取方式.本机局域网.ToString())//如果自动获取IP的情况下，软件不自动备份数据库
                return;

            frm_mdb = new Frame.Database.Frm_MdbManage();

            if (System.IO.Directory.Exists(sPath) == false)
            {
                Face_Close();
                MessageBox.Show(LookupText(4430) + sPath + LookupText(4444));
                return;
            }

            frm_mdb.delOld_删除旧数据库备份();

            if (Frame.global_Set.isAccessDatabase)
            {
                if (frm_mdb.bakDb_备份数据库() == false)
                    MessageBoxShow_Face(LookupText(4498));
                return;
            }

            strMsg = Frame.Database.DBCommonObject.Backup_SQL_DB();
            if (strMsg != "")
                MessageBoxShow_Face(strMsg);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void send_短信每日一报()
        {
            System.Data.DataSet ds昨日销售;
            System.Data.DataSet ds上周销售;
            System.DateTime 查询今天;
            string 查询的日期;
            string str_开始日期;
            string str_结束日期;
            Parameters.db_Piao_Out pout;

            decimal d_昨日销售 = 0;
            decimal d_昨日数据1 = 0;
            decimal d_昨日数据2 = 0;
            decimal d_上周日均 = 0;
            ItemsSetting.SendMessage sendMsg;
            string sReturnValue;
            string sMessage;
            string[] s_昨日;
            string[] s_全部;

            // Phone number, account code and password must all be set, or nothing is sent.
            if (Frame.global_Set.str_每日一报手机号 == "")
                return;
            if (Frame.global_Set.qydm_短信群发 == "")
                return;
            if (Frame.global_Set.pw_短信群发 == "")
                return;

            sMessage = "";
            查询今天 = DateTime.Now;

            // 昨日
            查询的日期 = 查询今天.AddDays(-1).ToString(LookupText(3108));
            pout = new Parameters.db_Piao_Out();
            // Start and end date are both yesterday, so the query covers one day; only row 0 of
            // table 0 is read, for three columns.
            ds昨日销售 = pout.acountPiaoSoldalix(查询的日期, 查询的日期);
            d_昨日销售 = Frame.DataType.strToDecimal(ds昨日销售.Tables[0].Rows[0][LookupText(4516)].ToString());
            d_昨日数据1 = Frame.DataType.strToDecimal(ds昨日销售.Tables[0].Rows[0][LookupText(4524)].ToString());
            d_昨日数据2 = Frame.DataType.strToDecimal(ds昨日销售.Tables[0].Rows[0][LookupText(4536)].ToString());

            // 上周日均
            d_上周日均 = 0;
            // Spans 8 days ago to 2 days ago: run on the 10th it covers the 2nd to the 8th, seven
            // days matching the divisor 7, so a total of 700 gives 100. Yesterday is reported
            // separately.
            str_结束日期 = 查询今天.AddDays(-2).ToString(LookupText(3108));
            str_开始日期 = 查询今天.AddDays(-8).ToString(LookupText(3108));
            ds上周销售 = pout.acountPiaoSoldalix(str_开始日期, str_结束日期);
            d_上周日均 = Frame.DataType.strToDecimal(ds上周销售.Tables[0].Rows[0][LookupText(4516)].ToString()) / 7m;

            s_昨日 = new string[9];
            s_昨日[0] = LookupText(4544);
            s_昨日[1] = 查询的日期;
            s_昨日[2] = LookupText(4562);
            s_昨日[3] = d_昨日数据1.ToString(LookupText(4578));
            s_昨日[4] = LookupText(4586);
            s_昨日[5] = d_昨日数据2.ToString(LookupText(4600));
            s_昨日[6] = LookupText(4608);
            s_昨日[7] = d_昨日销售.ToString(LookupText(4578));
            s_昨日[8] = LookupText(4620);
            sMessage = string.Concat(s_昨日);

            s_全部 = new string[7];
            s_全部[0] = sMessage;
            s_全部[1] = LookupText(4626);
            s_全部[2] = str_开始日期;
            s_全部[3] = LookupText(4636);
            s_全部[4] = str_结束日期;
            s_全部[5] = LookupText(4642);
            s_全部[6] = d_上周日均.ToString(LookupText(4578));
            sMessage = string.Concat(s_全部);

            sendMsg = new ItemsSetting.SendMessage();
            // A balance of 0 or less is only logged and no SMS is sent; otherwise the send result
            // is logged.
            if (sendMsg.Accout_余额() <= 0)
            {
                Frame.SaveLog.Write_App(LookupText(4678), true);
                return;
            }

            sReturnValue = sendMsg.Send_短信(Frame.global_Set.str_每日一报手机号, sMessage);
            Frame.SaveLog.Write_App(LookupText(4660) + sReturnValue, true);
        }

        /// <summary>
        /// Starts the helper executable from the application folder unless a running process
        /// already has the same path, compared case-insensitively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void open_迷你sql()
        {
            string strExe = Frame.global_Set.AppStartPath + LookupText(4712);

            if (System.IO.File.Exists(strExe) == false)
                return;

            foreach (Process p in Process.GetProcesses())
            {
                // Reading MainModule can throw for processes that can't be inspected; those are
                // skipped so the scan continues.
                try
                {
                    if (p.MainModule.FileName.ToLower() == strExe.ToLower())
                        return;
                }
                catch
                {
                }
            }

            if (System.IO.File.Exists(strExe))
                Process.Start(strExe);
        }

    }
}
