/*
 * Encrypts a value into a text-safe string and decrypts it back, and keeps a ".bak" copy of the
 * local configuration file at xmlFileName. Add_Pass encrypts with SymmetryCrypt under
 * config.EncryKey, swaps three characters for marker strings and prefixes "&"; Dec_Pass undoes
 * these steps. The three backup methods share the path xmlFileName + ".bak" and return an error
 * message, or an empty string on success.
 */
using System;
using System.Net.NetworkInformation;
using System.IO;
using System.Net.Mail;
using System.Web;
using System.Web.Security;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Management;
using DevComponents.DotNetBar;
using System.Security.Cryptography.X509Certificates;
namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// A null argument throws at ToString.
        /// </summary>
        public static string Add_Pass(object oNoMM)
        {
            string str;
            SymmetryCrypt c;
            string decString = "";
            str = oNoMM.ToString();
            c = new SymmetryCrypt(config.EncryKey);
            decString = c.EncryptString(str);
            // Percent signs are replaced first, because the backslash marker also contains "%" and
            // would otherwise be rewritten by this step.
            decString = decString.Replace("%", "*3%3*");
            decString = decString.Replace(@"\", "*4%4*");
            decString = decString.Replace("'", "3917*0392&*rrf/??");
            decString = "&" + decString;
            return decString;
        }

        public static string Dec_Pass(string strMM)
        {
            string cc;
            cc = strMM;
            // Drops the leading "&" without checking it; an empty input makes Substring throw.
            cc = cc.Substring(1);

            //替换标识为加密数据
            cc = cc.Replace("*4%4*", @"\");
            cc = cc.Replace("*3%3*", "%");
            cc = cc.Replace("3917*0392&*rrf/??", "'");
            SymmetryCrypt c = new SymmetryCrypt(config.EncryKey);
            return c.DecryptString(cc);
        }

        /// <summary>
        /// 备份本地配置文件
        /// </summary>
        public static string do_备份本地配置文件()
        {
            string msginfo;
            string tmpfileName;
            tmpfileName = xmlFileName + ".bak";
            try
            {
                // A missing configuration file returns the message instead of throwing.
                if (File.Exists(xmlFileName))
                {
                    // Overwrites any existing backup.
                    File.Copy(xmlFileName, tmpfileName, true);
                    msginfo = "";
                }
                else
                    msginfo = ("[" + config.DecomName + "]无法备份配置文件到临时目录下:" + xmlFileName);
            }
            catch
            {
                msginfo = ("[" + config.DecomName + "]无法备份配置文件到临时目录下:" + xmlFileName);
            }
            return msginfo;
        }

        /// <summary>
        /// 每天备份一次本地配置
        /// </summary>
        public static string do_每天备份一次本地配置()
        {
            string msginfo;
            string tmpfileName;
            tmpfileName = xmlFileName + ".bak";
            try
            {
                if (File.Exists(tmpfileName))
                {
                    FileInfo fileModTime = new FileInfo(tmpfileName);
                    DateTime CreateTime;

                    CreateTime = fileModTime.CreationTime;
                    // Compares calendar days, not elapsed time: a backup made at 23:59 is
                    // refreshed by a call at 00:01 the next day.
                    if (CreateTime.ToString("yyyy年MM月dd日") != DateTime.Now.ToString("yyyy年MM月dd日"))
                    {
                        //如果是今天没有备份的则备份
                        File.Delete(tmpfileName);
                        File.Copy(xmlFileName, tmpfileName, true);
                        // Sets the creation time explicitly, so the next call's day check reads
                        // today's date.
                        File.SetCreationTime(tmpfileName, DateTime.Now);
                    }
                    msginfo = "";
                }
                else
                {
                    // If xmlFileName is missing, File.Copy throws and the catch returns the
                    // message.
                    File.Copy(xmlFileName, tmpfileName, true);
                    msginfo = "";
                }
            }
            catch
            {
                msginfo = ("[" + config.DecomName + "]无法备份配置文件到临时目录下:" + xmlFileName);
            }
            return msginfo;
        }

        /// <summary>
        /// 还原本地配置文件
        /// </summary>
        public static string do_还原本地配置文件()
        {
            string tmpMessageBack, tmpfileName;

            tmpfileName = xmlFileName + ".bak";
            tmpMessageBack = "";
            try
            {
                // The prefix is set before the attempt, so the catch can put it in front of the
                // exception text.
                tmpMessageBack = "重建时发生错误:";
                if (File.Exists(tmpfileName))
                {
                    File.Copy(tmpfileName, xmlFileName, true);
                    // A successful restore returns an empty string at once and skips the block
                    // below.
                    return "";
                }
            }
            catch (Exception e)
            {
                tmpMessageBack = tmpMessageBack + e.Message + "\r\n"
                    + "文件:" + xmlFileName;
                return tmpMessageBack;
            }
            // This block is reached only when no backup exists; it then deletes the configuration
            // file and returns an empty string if that succeeds.
            try
            {
                tmpMessageBack = "备份配置时发生错误:";
                if (File.Exists(xmlFileName))
                {
                    File.Delete(xmlFileName);
                }
                tmpMessageBack = "";
            }
            catch (Exception e)
            {
                // Joins this block's prefix to the exception text.
                tmpMessageBack = tmpMessageBack + e.Message;
            }
            return tmpMessageBack;
        }
    }
}
