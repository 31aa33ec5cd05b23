/*
 * Runs a cloud backup of SQL Server databases: each database is exported to a fixed local .bak
 * file, compressed into a fixed .zip, and uploaded by FTP to every server in a backup plan. do_云备份
 * picks the mode from global_Set, either rented-server mode (every listed database, matched to
 * plans 1 to 10) or single-card mode (one database with the card's FTP settings). Every path ends
 * in do_对某一数据库帐套的完整备份过程, which does export, compress, upload and cleanup in order and reports to
 * the given TextBox. Both modes save a local success date for each uploaded database.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using service_Manage.com.norvovan.www;

namespace service_Manage
{
    /// <summary>
    /// 功能： 云备份管理
    /// </summary>
    public class Class_云备份管理
    {

        /// <summary>
        /// 云备份入口，租用服务器模式按租用服务器备份，否则按单人自动备份
        /// </summary>
        /// <param name="ctrl_显示"></param>
        public static void do_云备份(TextBox ctrl_显示)
        {
            // The mode comes only from global_Set, so callers pass nothing but the display box;
            // all server, login and card values are read from the same global state.
            if (global_Set.is_租用服务器模式 == true)
            {
                do_云备份_租用服务器(ctrl_显示, global_Set.int_ServerRentID);
            }
            else
            {
                //如果为外网版，都卡号用于识别,上传文件夹路径就是卡号平台的相对路径
                do_云备份_单人自动(ctrl_显示, global_Set.Cloud_卡号, global_Set.Cloud_密码, global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, global_Set.sIniDataBase);
            }
        }

        /// <summary>
        /// 按任一备份策略依次进行上传操作
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <param name="user_卡号"></param>
        /// <param name="user_密码"></param>
        /// <param name="db_服务器名称"></param>
        /// <param name="db_实例名或端口号"></param>
        /// <param name="db_数据库登录名"></param>
        /// <param name="db_数据库密码"></param>
        /// <param name="db_数据库帐套名"></param>
        public static void do_云备份_单人自动(TextBox ctrl_显示, string user_卡号, string user_密码, string db_服务器名称, string db_实例名或端口号, string db_数据库登录名, string db_数据库密码, string db_数据库帐套名)
        {
            // The query reports failure through this ref string, so an empty string afterwards
            // means the lookup itself succeeded.
            string str_查询结果 = "";
            os_CloudServer objs = Class_云备份功能函数.GetFtp信息By_卡号密码(user_卡号, user_密码, ref str_查询结果);    //返回的是ftp上传的信息  
            // The error text is checked before null, so a failed query is reported as that error
            // and not as a missing backup point.
            if (str_查询结果.Length > 0)
            {
                CommonX.Write_出错信息(ctrl_显示, "[" + user_卡号 + "] 备份云服务器信息", str_查询结果);
                return;
            }
            else if (objs == null)
            {
                CommonX.Write_出错信息(ctrl_显示, "[" + user_卡号 + "] 备份云服务器信息", "你的号卡没有设置备份点！");
                return;
            }
            // Whether any point succeeded is not used here, and no backup statistics are uploaded
            // in this mode.
            do_底层云备份功能函数(ctrl_显示, objs, user_卡号, db_服务器名称, db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, false);
        }

        /// <summary>
        /// 按不同的备份策略对一个备份点上传到服务器的相应的文件夹里
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <param name="user_卡号"></param>
        /// <param name="user_备份方案ID"></param>
        /// <param name="db_服务器名称"></param>
        /// <param name="db_实例名或端口号"></param>
        /// <param name="db_数据库登录名"></param>
        /// <param name="db_数据库密码"></param>
        /// <param name="db_数据库帐套名"></param>
        public static void do_云备份_单人手动(TextBox ctrl_显示, string user_卡号, string user_备份方案ID, string db_服务器名称, string db_实例名或端口号, string db_数据库登录名, string db_数据库密码, string db_数据库帐套名)
        {
            string str_查询结果 = "";
            // The FTP targets come from the plan ID alone; the card number is still needed below
            // as the remote folder name.
            os_CloudServer objs = Class_云备份功能函数.GetFtp信息By_备份方案ID(user_备份方案ID, ref str_查询结果);    //返回的是ftp上传的信息  
            if (str_查询结果.Length > 0)
            {
                CommonX.Write_出错信息(ctrl_显示, str_查询结果, "云备份 按策略ID(" + user_备份方案ID + ")");
                return;
            }
            else if (objs == null)
            {
                CommonX.Write_出错信息(ctrl_显示, "云备份 按策略ID(" + user_备份方案ID + ")有错误！", "备份云服务器信息");
                return;
            }
            
            // Statistics are reported once if at least one server in the plan accepted the file,
            // using the global rent ID together with this database name.
            bool ToUpload = do_底层云备份功能函数(ctrl_显示, objs, user_卡号, db_服务器名称, db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, true);
            if (ToUpload == true)
            {
                str_查询结果 = Class_云备份功能函数.do_上传云备份统计情况(global_Set.int_ServerRentID, db_数据库帐套名);
                if (str_查询结果 != "")
                {
                    CommonX.Write_出错信息(ctrl_显示, "云备份统计失败(" + db_数据库帐套名 + ")！", str_查询结果);
                }
                else
                {
                    CommonX.Write_出错信息(ctrl_显示, "云备份统计成功(" + db_数据库帐套名 + ")！", str_查询结果);
                }
            }
        }


        /// <summary>
        /// 底层的云备份功能函数
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <param name="ftpInfos"></param>
        /// <param name="user_卡号"></param>
        /// <param name="db_服务器名称"></param>
        /// <param name="db_实例名或端口号"></param>
        /// <param name="db_数据库登录名"></param>
        /// <param name="db_数据库密码"></param>
        /// <param name="db_数据库帐套名"></param>
        /// <param name="is_当天已备份_允许再次备份"></param>
        /// <returns>任一备份点上传成功即返回true</returns>
        private static bool do_底层云备份功能函数(object ctrl_显示, object ftpInfos, object user_卡号, object db_服务器名称, object db_实例名或端口号, object db_数据库登录名, object db_数据库密码, object db_数据库帐套名, bool is_当天已备份_允许再次备份)
        {
            // Starts false and becomes true on the first successful point, so one success among
            // several servers makes the result true.
            bool isToday上传 = false;
            // Every server in the plan gets its own export, compression and upload, because the
            // local file names are fixed and each pass rebuilds and then deletes them.
            foreach (o_CloudServer info in ((os_CloudServer)ftpInfos).objs)
            {
                string str_导出文件 = global_Set.DB_备份目录 + "\\cloud_backup.bak";
                string str_压缩文件名 = "\\cloud_backup.zip";
                // The remote folder is the global FTP base path followed by the card number and a
                // forward slash.
                string str_ftp服务器路径 = global_Set._ftpPath + user_卡号 + '/';
                // The timestamp format yields 14 digits, so a database named "A" uploads as "A_"
                // plus 14 digits plus ".zip", and separate runs do not overwrite each other's
                // files.
                string str_ftp文件名 = db_数据库帐套名 + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip";

                //循环上传
                if (do_对某一数据库帐套的完整备份过程(ctrl_显示, user_卡号, db_服务器名称, db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, str_导出文件, global_Set.DB_备份目录, str_压缩文件名, global_Set.Cloud_用户安全密码, info.备份服务器IP, info.FTP账号, info.密码, str_ftp文件名, str_ftp服务器路径) == true)
                {
                    // The success date is saved after each successful point, so with two working
                    // servers it is written twice.
                    if (Class_云备份参数管理.save_本地配置文件_云备份成功日期((string)db_数据库帐套名) == false)
                    {
                        CommonX.Write_出错信息((Control)ctrl_显示, "保存云备份成功日期出错：", (string)db_数据库帐套名);
                    }

                    isToday上传 = true;
                    continue;
                }
            }

            return isToday上传;
        }


        /// <summary>
        /// 租用服务器的进行所有的备份点的上传过程
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <param name="int_ServerRentID"></param>
        public static void do_云备份_租用服务器(TextBox ctrl_显示, int int_ServerRentID)
        {
            //在租用服务器某一卡里获取"云备份"的设置
            Dictionary<string, os_CloudServer> dic_备份方案 = get_备份方案的详细(ctrl_显示);

            // Each row pairs a database name with a card name and a plan ID; the card name becomes
            // the remote folder.
            List<o_ServerRentInfo> infos = Biz_Common.Query_租用外网服务器_数据库帐套名列表(int_ServerRentID);
            if (infos == null || infos.Count < 1)
            {
                CommonX.Write_出错信息(ctrl_显示, "没有需要上传的备份帐套信息！", "");
                return;
            }
            else
            {
                CommonX.Write_显示信息_换行(ctrl_显示, "下面是需要备份上传的数据库，数量共" + infos.Count.ToString() + "个");
            }
            foreach (o_ServerRentInfo row in infos)
            {
                // The ID is compared as a string against the keys "1" to "10" from get_备份方案的详细, so
                // any other form of the ID is skipped without a message.
                if (!dic_备份方案.ContainsKey(row.备份方案ID))    //有些信息在卡号里没有设置备份点
                {
                    continue;
                }

                os_CloudServer objs = dic_备份方案[row.备份方案ID];    //当前上传点的上传方案
                foreach (o_CloudServer info in objs.objs)
                {
                    // This check runs before every server in the plan, not once per database, so a
                    // success date saved after one server can affect whether the next server gets
                    // the file.
                    if (Class_云备份参数管理.Is_当前成功完成了云备份(row.DBName) == true)
                    {
                        //本地记录表示当天已经成功备份了
                        continue;
                    }

                    CommonX.Write_显示信息_换行(ctrl_显示, "正在云备份数据库帐套：" + row.DBName + " ...");
                    string str_导出文件 = global_Set.DB_备份目录 + "\\cloud_backup.bak";
                    string str_压缩文件名 = "\\cloud_backup.zip";
                    // Unlike the single-card path, the folder here uses the row's card name, so
                    // one run can upload into several card folders.
                    string str_ftp服务器路径 = global_Set._ftpPath + row.CardName + '/';
                    string str_ftp文件名 = row.DBName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip";

                    //循环上传
                    bool isToday上传 = do_对某一数据库帐套的完整备份过程(ctrl_显示, row.CardName, global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, row.DBName, str_导出文件, global_Set.DB_备份目录, str_压缩文件名, global_Set.Cloud_用户安全密码, info.备份服务器IP, info.FTP账号, info.密码, str_ftp文件名, str_ftp服务器路径);
                    if (isToday上传 == true)
                    {
                        if (Class_云备份参数管理.save_本地配置文件_云备份成功日期(row.DBName) == false)
                        {
                            CommonX.Write_出错信息(ctrl_显示, "保存云备份成功日期出错：", row.DBName);
                        }

                        // Statistics are sent per successful server, so a database sent to two
                        // servers is reported twice.
                        string str_统计结果 = Class_云备份功能函数.do_上传云备份统计情况(int_ServerRentID, row.DBName);
                        if (str_统计结果 != "")
                        {
                            CommonX.Write_出错信息(ctrl_显示, "云备份统计失败(" + row.DBName + ")！", str_统计结果);
                        }
                        else
                        {
                            CommonX.Write_出错信息(ctrl_显示, "已上传到云服务器，云备份统计成功！", str_统计结果);
                        }
                    }
                    // The pause follows every server attempt, whether it succeeded, failed or
                    // wrote nothing.
                    Class_云备份功能函数.do_延时();
                }
            }
        }


        /// <summary>
        /// 获取1至10号备份方案的详细内容
        /// 备份方案存放处：常规设置_云备份模式，下拉框里的1至10是备份方案
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <returns></returns>
        private static Dictionary<string, os_CloudServer> get_备份方案的详细(object ctrl_显示)
        {
            Dictionary<string, os_CloudServer> dic = new Dictionary<string, os_CloudServer>();
            string msg = "";
            // Only plan numbers 1 to 10 are read, one query each; a plan with a higher number
            // never gets into the dictionary.
            for (int i = 1; i <= 10; i++)
            {
                os_CloudServer objs = Class_云备份功能函数.GetFtp信息By_备份方案ID(i.ToString(), ref msg);    //返回的是ftp上传的信息
                if (msg.Length > 0)
                {
                    // A failed lookup is shown and skipped, so the other plans still load.
                    CommonX.Write_出错信息((Control)ctrl_显示, msg, "备份云服务器信息");
                    continue;
                }
                // Plans with no servers are left out, so rows pointing at them are skipped by the
                // caller rather than looping over an empty list.
                if (objs == null || objs.objs.Length < 1)
                {
                    continue;
                }
                else
                {
                    dic.Add(i.ToString(), objs);
                }
            }
            return dic;
        }


        /// <summary>
        /// 对某一数据库帐套的备份过程
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <param name="user_卡号"></param>
        /// <param name="db_服务器名称"></param>
        /// <param name="db_实例名或端口号"></param>
        /// <param name="db_数据库登录名"></param>
        /// <param name="db_数据库密码"></param>
        /// <param name="db_数据库帐套名"></param>
        /// <param name="db_备份文件路径"></param>
        /// <param name="file_压缩文件夹路径"></param>
        /// <param name="file_压缩文件名"></param>
        /// <param name="file_压缩密码"></param>
        /// <param name="ftp_服务器IP"></param>
        /// <param name="ftp_账号"></param>
        /// <param name="ftp_密码"></param>
        /// <param name="ftp_文件名"></param>
        /// <param name="ftp_相对文件夹名称"></param>
        /// <returns></returns>
        private static bool do_对某一数据库帐套的完整备份过程(object ctrl_显示, object user_卡号, object db_服务器名称, object db_实例名或端口号, object db_数据库登录名, object db_数据库密码, object db_数据库帐套名, object db_备份文件路径, object file_压缩文件夹路径, object file_压缩文件名, object file_压缩密码, object ftp_服务器IP, object ftp_账号, object ftp_密码, object ftp_文件名, object ftp_相对文件夹名称)
        {
            //导出数据库文件
            if (System.IO.File.Exists((string)db_备份文件路径) == true)
            {
                // A leftover .bak from an earlier run is removed first, so the export writes a
                // fresh file to the same path.
                System.IO.File.Delete((string)db_备份文件路径);
                Class_云备份功能函数.do_延时();
            }
            CommonX.Write_显示信息_换行((Control)ctrl_显示, "正在导出数据库文件...");
            // Server name and instance or port are joined with nothing between them, so any
            // separator has to already be part of the second value.
            string str_result = CommonX.Do_从数据库导出备份文件((string)db_服务器名称 + (string)db_实例名或端口号, (string)db_数据库登录名, (string)db_数据库密码, (string)db_数据库帐套名, (string)db_备份文件路径);
            // Export reports errors as text; a non-empty result is written to the application log
            // and the display box, and the upload is not attempted.
            if (str_result != "")
            {
                SaveLog.Write_App(str_result, false);
                CommonX.Write_出错信息((Control)ctrl_显示, "导出数据库出错", str_result);
                return false;
            }

            //压缩文件
            CommonX.Write_显示信息((Control)ctrl_显示, "正在压缩数据库文件...");
            // The casts here mean the display object must really be a TextBox and all text
            // arguments strings, or this line throws InvalidCastException.
            if (Class_云备份功能函数.Do_压缩文件((TextBox)ctrl_显示, (string)db_备份文件路径, (string)file_压缩文件夹路径, (string)file_压缩文件名, (string)file_压缩密码) == false)
            {
                CommonX.Write_显示信息_换行((Control)ctrl_显示, "[" + user_卡号 + "] " + db_数据库帐套名 + " 压缩数据库文件出错！");
                return false;
            }
            Class_云备份功能函数.do_延时();

            //云服务器备份
            string str_压缩文件路径 = (string)file_压缩文件夹路径 + (string)file_压缩文件名;
            bool isSucess = Class_云备份功能函数.Do_上传文件的过程((TextBox)ctrl_显示, str_压缩文件路径, (string)ftp_服务器IP, (string)ftp_账号, (string)ftp_密码, (string)ftp_文件名, (string)ftp_相对文件夹名称, (string)user_卡号);
            // On a failed upload both local files are left in place; the next run deletes the .bak
            // before exporting again.
            if (isSucess == false)
            {
                return false;
            }

            // This value is updated before each delete so the catch below can name the step that
            // threw.
            string str_步骤 = "清理本地文件";
            try
            {
                if (System.IO.File.Exists((string)db_备份文件路径) == true)
                {
                    //如果本地的SQL没有删除，再删除一次
                    str_步骤 = "删除备份文件";
                    System.IO.File.Delete((string)db_备份文件路径);
                    Class_云备份功能函数.do_延时();
                }

                if (System.IO.File.Exists(str_压缩文件路径) == true)
                {
                    str_步骤 = "删除压缩文件";
                    System.IO.File.Delete(str_压缩文件路径);
                    Class_云备份功能函数.do_延时();
                }
            }
            catch
            {
                // A cleanup failure is only shown; the method still returns true because the
                // upload already succeeded.
                CommonX.Write_显示信息_换行((Control)ctrl_显示, "[" + user_卡号 + "] " + db_数据库帐套名 + " 上传后出错:" + str_步骤);
            }

            // True here means export, compression and upload all completed, whether or not the
            // local cleanup worked.
            return true;
        }


    }
}
