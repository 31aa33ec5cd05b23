/*
 * Lists, deletes, downloads and restores database backups that are kept on FTP servers. Each
 * server is an entry in the objs array of an os_CloudServer and is chosen by its 自动编号ID, or by IP
 * in Cloud_查看. Cloud_查看 gathers each server's file listing under global_Set._ftpPath plus the card
 * number and flattens it into the table that newDataTable_备份列表 builds. Cloud_还原 downloads one file
 * through Cloud_下载 to a fixed backup.rar, checks its password, extracts it, restores backup.bak
 * and then deletes both temporary files. The string-returning methods report failure with a
 * non-empty message, and an empty string means success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace service_Manage
{
    public class Class_云还原功能函数
    {
        // Methods
        public static DataTable Cloud_查看(string str_卡号, com.norvovan.www.os_CloudServer ftpInfos, ref string Err_云备份, string ftp_服务器IP = "")
        {
            // Each key is a server's listing array, so every server's entries stay separate. The
            // value is the server ID as text, which is parsed back to an int when the rows are
            // built.
            Dictionary<string[], string> dictionary = new Dictionary<string[], string>();
            if (ftpInfos != null)
            {
                com.norvovan.www.o_CloudServer[] objs = ftpInfos.objs;
                for (int i = 0; i < objs.Length; i++)
                {
                    com.norvovan.www.o_CloudServer t = objs[i];
                    // An empty or whitespace filter takes every server. Otherwise only servers
                    // whose IP equals the filter exactly are listed, and the filter is compared
                    // untrimmed.
                    if ((ftp_服务器IP.Trim() != "") && (ftp_服务器IP != t.备份服务器IP))
                    {
                        continue;
                    }
                    string[] strArray = null;
                    string ftpIP = t.备份服务器IP;
                    string uName = t.FTP账号;
                    string ftpPword = t.密码;
                    FtpManage manage = new FtpManage(ftpIP, uName, ftpPword);
                    string str_Err = manage.Do_获取服务器文件列表(global_Set._ftpPath + str_卡号, true, ref strArray);
                    if (str_Err != "")
                    {
                        // Errors are appended with no separator, and the loop goes on to the next
                        // server, so one unreachable server does not hide the others.
                        Err_云备份 = Err_云备份 + str_Err;
                    }
                    if ((strArray != null) && (strArray.Length > 0))
                    {
                        dictionary.Add(strArray, t.自动编号ID.ToString());
                    }
                }
            }
            // Returns null rather than an empty table when no server gave any entries, including
            // when ftpInfos is null, so callers must check for null.
            if (dictionary.Count < 1)
            {
                return null;
            }
            DataTable table = newDataTable_备份列表();
            foreach (KeyValuePair<string[], string> pair in dictionary)
            {
                string[] key = pair.Key;
                int int_备份服务器ID = DataType.strToInt(pair.Value);
                if ((key != null) && (key.Length >= 1))
                {
                    for (int j = 0; j < key.Length; j++)
                    {
                        // Each listing line is split into details used as date [0], time [1], size
                        // in bytes [2] and file name [3]. Lines with fewer than four parts are
                        // skipped.
                        List<string> list2 = CommonX.return_ftp文件明细(key[j]);
                        if (list2.Count >= 4)
                        {
                            DataRow row = table.NewRow();
                            row["备份服务器ID"] = int_备份服务器ID;
                            // The date part is normalised by Biz_Common.Convert_日期格式 and joined to
                            // the time with a space before parsing.
                            DateTime time = DataType.strToDatetime(Biz_Common.Convert_日期格式(list2[0]) + " " + list2[1]);
                            row["备份日期"] = time;
                            try
                            {
                                // Bytes to megabytes: 1048576 = 1024 × 1024, so 5242880 bytes
                                // gives 5. If parsing fails, the exception is swallowed and
                                // 文件大小 stays DBNull.
                                row["文件大小"] = DataType.strToDecimal(list2[2]) / 1048576M;
                            }
                            catch
                            {
                            }
                            row["文件名"] = list2[3];
                            table.Rows.Add(row);
                        }
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Builds the four typed, read-only columns that Cloud_查看 fills. The values are set on each
        /// new row before Rows.Add.
        /// </summary>
        private static DataTable newDataTable_备份列表()
        {
            DataTable table = new DataTable();
            table.TableName = "BackupList";

            DataColumn column = new DataColumn();
            column.DataType = typeof(int);
            column.ColumnName = "备份服务器ID";
            column.ReadOnly = true;
            table.Columns.Add(column);

            column = new DataColumn();
            column.DataType = typeof(DateTime);
            column.ColumnName = "备份日期";
            column.ReadOnly = true;
            table.Columns.Add(column);

            column = new DataColumn();
            column.DataType = typeof(string);
            column.ColumnName = "文件名";
            column.ReadOnly = true;
            table.Columns.Add(column);

            column = new DataColumn();
            column.DataType = typeof(decimal);
            column.ColumnName = "文件大小";
            column.ReadOnly = true;
            table.Columns.Add(column);

            return table;
        }

        /// <summary>
        /// Deletes the file in the card's folder on every server whose ID matches and returns the
        /// first failure message. A null server list returns "", the same result as a success.
        /// </summary>
        public static string Cloud_删除(string str_卡号, com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称)
        {
            if (infos == null)
            {
                return "";
            }
            foreach (com.norvovan.www.o_CloudServer server in infos.objs)
            {
                if (int_备份服务器ID == server.自动编号ID)
                {
                    string ftpIP = server.备份服务器IP;
                    string uName = server.FTP账号;
                    string ftpPword = server.密码;
                    FtpManage manage = new FtpManage(ftpIP, uName, ftpPword);
                    string str4 = manage.Do_删除服务器指定文件(global_Set._ftpPath + str_卡号 + @"\", str_ftp文件名称);
                    if (str4 != "")
                    {
                        return str4;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Restores a cloud backup into the given SQL Server database. Every failure, whether a
        /// download, password, extraction or restore error, or any exception, comes back as a
        /// message string.
        /// </summary>
        public static string Cloud_还原(string str_卡号, com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称, string filePassword, string sServerName, string sPort, string sLoginName, string sPassword, string sIniDataBase)
        {
            string str;
            try
            {
                // Fixed temporary paths under DB_备份目录\CloudRestore. An old archive is deleted
                // first so that a stale file is never tested or extracted.
                string str5 = global_Set.DB_备份目录 + @"CloudRestore\backup.rar";
                string str_数据库文件 = global_Set.DB_备份目录 + @"CloudRestore\backup.bak";
                if (System.IO.File.Exists(str5))
                {
                    System.IO.File.Delete(str5);
                }
                string str_下载结果 = Cloud_下载(str_卡号, infos, int_备份服务器ID, str_ftp文件名称, str5);
                if (str_下载结果 != "")
                {
                    return str_下载结果;
                }
                string str_密码 = filePassword;
                bool bool_密码正确 = false;
                // The supplied password is tried first. If it fails, the user is prompted up to
                // three more times, and cancelling the dialog stops the prompts at once.
                if (myRar.TestRAR(str5, str_密码))
                {
                    bool_密码正确 = true;
                }
                else
                {
                    for (int num = 0; num < 3; num++)
                    {
                        FrmD_InputPath path = new FrmD_InputPath();
                        path._InputType = "文件解压密码";
                        if (path.ShowDialog() != DialogResult.OK)
                        {
                            break;
                        }
                        str_密码 = path._retrun_Value;
                        if (myRar.TestRAR(str5, str_密码))
                        {
                            bool_密码正确 = true;
                            break;
                        }
                    }
                }
                if (!bool_密码正确)
                {
                    return "文件解压密码错误";
                }
                // Extraction targets DB_备份目录 itself, and the existence check that follows expects
                // the archive's contents to produce CloudRestore\backup.bak under that folder.
                if (!myRar.UnRAR(global_Set.DB_备份目录, str5, str_密码))
                {
                    return "文件解压失败";
                }
                if (!System.IO.File.Exists(str_数据库文件))
                {
                    return "未找到数据库备份文件：" + str_数据库文件;
                }
                // Server name and port are joined with no separator, so any delimiter must already
                // be part of sServerName or sPort.
                string str_还原结果 = CommonX.Do_还原数据库(sServerName + sPort, sLoginName, sPassword, sIniDataBase, str_数据库文件);
                if (str_还原结果 != "")
                {
                    return str_还原结果;
                }
                // The temporary files are removed only after a successful restore. Every early
                // return leaves them in place until the next run deletes the archive.
                if (System.IO.File.Exists(str_数据库文件))
                {
                    System.IO.File.Delete(str_数据库文件);
                }
                if (System.IO.File.Exists(str5))
                {
                    System.IO.File.Delete(str5);
                }
                str = "";
            }
            catch (Exception exception)
            {
                str = exception.Message;
            }
            return str;
        }

        /// <summary>
        /// Downloads one backup file from every server whose ID matches into the given local path.
        /// A null server list returns "" even though nothing was downloaded.
        /// </summary>
        public static string Cloud_下载(string str_卡号, com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称, string str_本地存储地址)
        {
            string str;
            try
            {
                if (System.IO.File.Exists(str_本地存储地址))
                {
                    System.IO.File.Delete(str_本地存储地址);
                }
                // Splits the path at the last backslash. "D:\B\CloudRestore\backup.rar" gives
                // localPath "D:\B\CloudRestore\" and lastaddr "backup.rar". With no backslash,
                // LastIndexOf returns -1, so lastaddr is the whole string and localPath is "".
                string lastaddr = str_本地存储地址.Substring(str_本地存储地址.LastIndexOf(@"\") + 1);
                string localPath = str_本地存储地址.Substring(0, str_本地存储地址.LastIndexOf(@"\") + 1);
                if (infos != null)
                {
                    foreach (com.norvovan.www.o_CloudServer server in infos.objs)
                    {
                        if (int_备份服务器ID != server.自动编号ID)
                        {
                            continue;
                        }
                        string ftpIP = server.备份服务器IP;
                        string uName = server.FTP账号;
                        string ftpPword = server.密码;
                        FtpManage manage = new FtpManage(ftpIP, uName, ftpPword);
                        // The remote folder is global_Set._ftpPath plus the card number plus a
                        // backslash, the same folder used by Cloud_删除.
                        string str7 = manage.Do_下载(localPath, lastaddr, global_Set._ftpPath + str_卡号 + @"\", str_ftp文件名称);
                        if (str7 != "")
                        {
                            return str7;
                        }
                    }
                }
                str = "";
            }
            catch (Exception exception)
            {
                str = exception.Message;
            }
            return str;
        }

        /// <summary>
        /// Same download as the other overload, but the BackgroundWorker is passed by ref to
        /// FtpManage.Do_下载. The local path is split inside the loop, once for each matching server.
        /// </summary>
        public static string Cloud_下载(string str_卡号, com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称, string str_本地存储地址, ref BackgroundWorker backWorker)
        {
            string str;
            try
            {
                if (System.IO.File.Exists(str_本地存储地址))
                {
                    System.IO.File.Delete(str_本地存储地址);
                }
                if (infos != null)
                {
                    foreach (com.norvovan.www.o_CloudServer server in infos.objs)
                    {
                        if (int_备份服务器ID != server.自动编号ID)
                        {
                            continue;
                        }
                        string ftpIP = server.备份服务器IP;
                        string uName = server.FTP账号;
                        string ftpPword = server.密码;
                        string localAddr = str_本地存储地址.Substring(0, str_本地存储地址.LastIndexOf(@"\") + 1);
                        string localFile = str_本地存储地址.Substring(str_本地存储地址.LastIndexOf(@"\") + 1);
                        FtpManage manage = new FtpManage(ftpIP, uName, ftpPword);
                        string str3 = manage.Do_下载(localAddr, localFile, global_Set._ftpPath + str_卡号 + @"\", str_ftp文件名称, ref backWorker);
                        if (str3 != "")
                        {
                            return str3;
                        }
                    }
                }
                str = "";
            }
            catch (Exception exception)
            {
                str = exception.Message;
            }

            return str;
        }
    }
}
