/*
 * Static helpers for a cloud-backup workflow: compress a folder into a password-protected archive,
 * upload a local file over FTP into a per-card folder, look up FTP server details from a web
 * service, and report backup statistics to a rental-service endpoint. Every step writes progress
 * and errors to the supplied TextBox and to the application log. Success is signalled either by a
 * true return or by an empty error string. The web-service calls build a certification object from
 * global_Set.int_ServerRentID and a key from KeyManage.CreateKey, then attach it to one of two
 * shared static service clients.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
namespace service_Manage
{
    public class Class_云备份功能函数
    {

        /// <summary>
        /// Shared by every caller of this class, so credentials set by one lookup remain on the
        /// client until the next call replaces them.
        /// </summary>
        private static com.norvovan.www.Service1 _myService = new com.norvovan.www.Service1();
        private static com.norvovan.www.ServerRent.ServerRent _myService_ServerRent = new com.norvovan.www.ServerRent.ServerRent();

         //压缩文件夹
        public static bool Do_压缩文件(TextBox writeText, string str_源文件, string str_压缩文件存放目录, string str_压缩文件名称, string str_压缩密码)
        {
            string str_压缩文件;

            CommonX.Write_显示信息_换行(writeText, "开始压缩文件夹...");

            // Only the existence of this fixed folder under the startup path is checked; the
            // archive itself is written to the directory passed in.
            str_压缩文件 = Application.StartupPath + @"\压缩\";

            if (Directory.Exists(str_压缩文件))
            {
                try
                {
                    // Plain concatenation, so the directory argument must already end with a
                    // separator, e.g. "D:\bak\" + "a.rar" gives "D:\bak\a.rar".
                    string fileName = str_压缩文件存放目录 + str_压缩文件名称;
                    // An existing archive with the same name is removed first; if it is locked or
                    // access is denied, the method returns false before compressing.
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                }
                catch (Exception e)
                {
                    SaveLog.Write_App("出错-D:" + e.Message, false);
                    CommonX.Write_出错信息(writeText, "压缩文件夹", "删除源文件出错-可能正在使用中或者没有权限");
                    return false;
                }
                // The result of myRar.RAR alone decides success; its failure is logged and shown
                // rather than thrown.
                if (myRar.RAR(str_源文件, str_压缩文件存放目录, str_压缩文件名称, str_压缩密码))
                {
                    CommonX.Write_显示信息(writeText, "完成");
                    return true;
                }
                else
                {
                    SaveLog.Write_App("压缩文件夹失败...", false);
                    CommonX.Write_出错信息(writeText, "压缩失败", "压缩文件夹失败...");
                    return false;
                }

            }
            else
            {
                CommonX.Write_出错信息(writeText, "压缩文件夹", "压缩文件后的存放根目录不合法" + str_压缩文件);
                return false;
            }

        }
        public static bool Do_上传文件的过程(TextBox writeText, string string_本地文件, string ftp_服务器IP, string ftp_账号, string ftp_密码, string ftp_文件名, string ftp_相对文件夹名称, string user_卡号)
        {
            FtpManage ftpManage = new FtpManage(ftp_服务器IP, ftp_账号, ftp_密码);

            string str_Temp1 = "";  //上传结果
            string str_Temp2 = "";  //检查并创建FTP服务器文件夹的结果
            string str_Temp4 = "";  //日志内容

            string[] strArr;

            CommonX.Write_显示信息_换行(writeText, "开始上传文件...");

            // An empty result means the folder exists or was created; any other text is an error
            // message and aborts the upload.
            str_Temp2 = ftpManage.Do_检查并创建服务器指定文件夹(global_Set._ftpPath, user_卡号);

            if ( "" != str_Temp2)  //出错
            {
                // Builds a log entry shaped like
                // "检查FTP文件夹出错:<msg>&user_ID=<card>&server=<ip>&name=<account>;".
                strArr = new string[8];

                strArr[0] = "检查FTP文件夹出错:" + str_Temp2;
                strArr[1] = "&user_ID=";
                strArr[2] = user_卡号;
                strArr[3] = "&server=";
                strArr[4] = ftp_服务器IP;
                strArr[5] = "&name=";
                strArr[6] = ftp_账号;
                strArr[7] = ";";
                str_Temp4 = string.Concat(strArr);

                SaveLog.Write_App(str_Temp4, false);
                CommonX.Write_出错信息(writeText, "压缩文件夹", str_Temp2);
                CommonX.Write_显示信息(writeText, "上传失败...");
                return false;
            }

            CommonX.Write_显示信息(writeText, "完成");
            CommonX.Write_显示信息(writeText, "开始上传...");

            // Splits the local path at its last backslash, e.g. "D:\bak\a.rar" gives directory
            // "D:\bak\" and name "a.rar". With no backslash, LastIndexOf returns -1, so the
            // directory is "" and the name is the whole string.
            str_Temp1 = ftpManage.Do_上传(string_本地文件.Substring(0, string_本地文件.LastIndexOf(@"\") + 1), string_本地文件.Substring(string_本地文件.LastIndexOf(@"\") + 1), ftp_相对文件夹名称, ftp_文件名);

            // An empty result from Do_上传 means success; otherwise it is the error text that is
            // logged and shown.
            if ( "" == str_Temp1)
            {
                CommonX.Write_显示信息_换行(writeText, "开始-上传成功...");
                return true;
            }
            else
            {
                strArr = new string[8];

                strArr[0] = "上传文件出错:" + str_Temp1;
                strArr[1] = "&user_ID=";
                strArr[2] = user_卡号;
                strArr[3] = "&server=";
                strArr[4] = ftp_服务器IP;
                strArr[5] = "&name=";
                strArr[6] = ftp_账号;
                strArr[7] = ";";
                str_Temp4 = string.Concat(strArr);

                SaveLog.Write_App(str_Temp4, false);
                CommonX.Write_显示信息_换行(writeText, "上传失败:" + str_Temp1);
                return false;
            }
        }

        public static void do_延时()
        {
            int i;

            // Ten 100 ms sleeps give roughly one second of delay. Application.DoEvents between
            // them keeps the form repainting and responding.
            for (i = 0; i < 10; i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
        }

        public static com.norvovan.www.os_CloudServer GetFtp信息By_备份方案ID(string str_备份方案ID, ref string Err)
        {
            com.norvovan.www.os_CloudServer cs;

            // Cleared first so that callers can treat an empty Err together with a non-null result
            // as success.
            Err = "";

            try
            {
                com.norvovan.www.CertificationProxy certificationProxyValue = new com.norvovan.www.CertificationProxy();

                // Both CardName and Key are derived from the same rental ID, and the proxy is
                // attached to the shared client before the query.
                certificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();

                {
                    _myService.CertificationProxyValue = certificationProxyValue;

                    certificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                    
                    // The filter is built as text, e.g. plan ID "12" gives "S_备份方案_ID = 12".
                    cs = _myService.Get_CloudServers("S_备份方案_ID = " + str_备份方案ID, ref Err);
                }

                if ("" == Err)
                { 
                    return cs;
                }
                else
                {
                   // A service-reported error is rethrown so that it passes through the same catch
                   // mapping as transport exceptions.
                   throw new Exception(Err);
                }
            }
            catch (Exception ex)
            {
                Err = ex.Message;

                // A message containing "数据名不一致" is replaced with a prompt to re-verify the lock
                // information. Any other message is passed through unchanged.
                if (ex.Message.Contains("数据名不一致"))
                    Err = "注册信息不一致,请重新验证锁信息";                
            }

            // Reached only after an exception; Err then holds the reason.
            return null;
        }
        public static com.norvovan.www.os_CloudServer GetFtp信息By_卡号密码(string user_卡号, string user_密码, ref string Err)
        {
            com.norvovan.www.os_CloudServer cs;
            Err = "";

            try
            {
                com.norvovan.www.CertificationProxy certificationProxyValue = new com.norvovan.www.CertificationProxy();

                certificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();

                _myService.CertificationProxyValue = certificationProxyValue;

                certificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                
                // Queries by card number and password instead of by plan ID. Authentication and
                // error mapping are the same as in GetFtp信息By_备份方案ID.
                cs = _myService.Get_UserCloudServers(user_卡号, user_密码, ref Err);
                
                if ("" == Err)
                {
                    return cs;
                }
                else
                {
                    throw new Exception(Err);
                }
            }
            catch (Exception ex)
            {
                Err = ex.Message;

                if(ex.Message.Contains("数据名不一致"))
                    Err = "注册信息不一致,请重新验证锁信息";                  
            }

            return null;
        }

        /// <summary>
        /// 上传备份统计情况到官方服务器
        /// </summary>
        /// <param name="int_服务器ID"></param>
        /// <param name="db_数据库帐套名"></param>
        /// <returns>出错信息，成功时为空</returns>
        public static string do_上传云备份统计情况(int int_服务器ID, string db_数据库帐套名)
        {
            try
            {
                // Uses the ServerRent namespace's own CertificationProxy type for the second
                // client, filled the same way as in the lookups.
                com.norvovan.www.ServerRent.CertificationProxy certificationProxyValue = new com.norvovan.www.ServerRent.CertificationProxy();

                certificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();

                _myService_ServerRent.CertificationProxyValue = certificationProxyValue;

                certificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());

                _myService_ServerRent.UpdateDB_BackupInfo(int_服务器ID, db_数据库帐套名);
            }
            catch (Exception ex)
            {
                // Any exception is returned as its message instead of being thrown; an empty
                // string below means the update call completed.
                return ex.Message;
            }
            return "";
        }

    }
}
