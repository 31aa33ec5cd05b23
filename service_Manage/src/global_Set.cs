/*
 * Holds the service manager's settings as public static fields that the whole process shares, and
 * stores them in an XML file in the startup folder. SaveAll_LocalSetting writes a fixed set of
 * these fields, passing both each element name and each value through Add_Pass.
 * LoadAll_LocalSetting reads them back by reflection: it looks for an element named with each
 * public static field's encrypted name and decrypts that element's text with Dec_Pass. Creating an
 * instance runs a load, so it overwrites the same statics that every other caller reads.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;

namespace service_Manage
{
    public partial class global_Set
    {

        public static bool Is_启用服务_动态IP = true;
        public static string str_新海账号 = "";
        public static string str_新海密码 = "";
        public static int int_ServerRentID = 0;  //订单编号
        public static bool Is_启用服务_云备份;
        public static string Cloud_卡号 = "";
        public static string Cloud_密码 = "";
        public static string Cloud_最新成功云备份日期 = "";
        public static string Cloud_用户安全密码 = "";
        public static string sLoginName = ""; //登录的主机用户名
        public static string sPassword = "";  //登录的密码
        public static string sServerName = "";
        public static string sIniDataBase = ""; // 初始化数据库
        public static string str_实例名或端口号 = "";
        public static string sDBToolPwd = ""; //数据库维护工具密码
        public static bool Is_真正发送IP到服务器;

        public static int sIP获取方式 = 1;  //  0 为SQL取IP 1为webservice取;


        public static string AppStartPath = Application.StartupPath + @"\"; // 启动目录
        public static string xmlFileName = AppStartPath + @"\manage_Set.xml"; //参数文件

        public static string save_log_Path = Application.StartupPath + "\\"; //存放错误日志地址    
        public static string DB_备份目录 = Application.StartupPath + @"\";

        public static bool willThrowSqlError;
        public static bool is_租用服务器模式;


        public static string _ftpPath = @"\";  //主机共享目录路径

        public static bool isAccessDatabase;
        public static string str_单机数据库类型 = ReadString(934);
        // Format of the backup dates that the rented-server backup list filters on.
        public static string str_时间格式 = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Each new instance reloads the file into the shared static fields, replacing any values
        /// set in memory since the last load.
        /// </summary>
        public global_Set()
        {
            Load_LocalSetting();
        }

        public static bool SaveAll_LocalSetting()
        {
            string FileName = xmlFileName;
            try
            {

                XmlTextWriter writer = new XmlTextWriter(FileName, System.Text.Encoding.Unicode);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("setting");
                // Values are written through ToString, so true becomes "True" and 0 becomes "0".
                // Convert.ChangeType turns these back into bool and int on load.
                writer.WriteElementString(Add_Pass("Is_启用服务_动态IP"), Add_Pass(Is_启用服务_动态IP));
                writer.WriteElementString(Add_Pass("str_新海账号"), Add_Pass(str_新海账号));
                writer.WriteElementString(Add_Pass("str_新海密码"), Add_Pass(str_新海密码));
                writer.WriteElementString(Add_Pass("int_ServerRentID"), Add_Pass(int_ServerRentID));
                writer.WriteElementString(Add_Pass("Is_启用服务_云备份"), Add_Pass(Is_启用服务_云备份));
                writer.WriteElementString(Add_Pass("Cloud_卡号"), Add_Pass(Cloud_卡号));
                writer.WriteElementString(Add_Pass("Cloud_密码"), Add_Pass(Cloud_密码));
                writer.WriteElementString(Add_Pass("Cloud_最新成功云备份日期"), Add_Pass(Cloud_最新成功云备份日期));
                writer.WriteElementString(Add_Pass("Cloud_用户安全密码"), Add_Pass(Cloud_用户安全密码));
                writer.WriteElementString(Add_Pass("sLoginName"), Add_Pass(sLoginName));
                writer.WriteElementString(Add_Pass("sPassword"), Add_Pass(sPassword));
                writer.WriteElementString(Add_Pass("sServerName"), Add_Pass(sServerName));
                writer.WriteElementString(Add_Pass("sIniDataBase"), Add_Pass(sIniDataBase));
                writer.WriteElementString(Add_Pass("str_实例名或端口号"), Add_Pass(str_实例名或端口号));
                writer.WriteElementString(Add_Pass("sDBToolPwd"), Add_Pass(sDBToolPwd));
                writer.WriteElementString(Add_Pass("Is_真正发送IP到服务器"), Add_Pass(Is_真正发送IP到服务器));
                // Fields that are never written here, such as the paths, keep their initializer
                // values on load, because no element matches their names.
                writer.WriteElementString(Add_Pass("sIP获取方式"), Add_Pass(sIP获取方式));
                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Closing the writer flushes the document to disk. Until then the file may be
                // incomplete.
                writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                string err = "注意：服务器启动时，保存文件错 ：" + ex.Message; SaveLog.Write_App(err, true);
                return false;
            }
        }
        public static string LoadAll_LocalSetting()
        {
            string FileName;
            FileName = xmlFileName;
            // A missing file is reported by returning a message that contains the path. An empty
            // return means success.
            if (File.Exists(FileName) == false) { return (ReadString(690) + xmlFileName + ReadString(706)); }
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch any external resources that the
                // document refers to.
                doc.XmlResolver = null;
                doc.Load(FileName);
                XmlElement node = doc.DocumentElement;
                FieldInfo[] fieldInfoArray;
                Type t;  XmlNodeList lst;
                lst = null;
                t = typeof(global_Set);
                // Every public static field is tried, not just the ones that SaveAll_LocalSetting
                // writes.
                fieldInfoArray = t.GetFields(BindingFlags.Public | BindingFlags.Static);
                for (int i = 0; i < fieldInfoArray.Length; i++)
                {
                    // Matching works only because Add_Pass gives the same output each time for the
                    // same field name.
                    lst = node.GetElementsByTagName(Add_Pass(fieldInfoArray[i].Name));
                    // Only the first matching element is used. If a value will not convert, for
                    // example non-numeric text for an int field, the exception is caught below.
                    // The remaining fields are then skipped, but fields earlier in the array have
                    // already been updated.
                    if (lst.Count > 0)
                        fieldInfoArray[i].SetValue(null, Convert.ChangeType(Dec_Pass(lst[0].InnerXml), fieldInfoArray[i].FieldType));
                }
                return "";
            }
            catch (Exception ex)
            {
                string err = "注意：服务器启动时，加载文件错 ：" + ex.Message; SaveLog.Write_App(err, true);
                return err;
            }
        }
        /// <summary>
        /// Works on any object through ToString, so bools and ints are encrypted as their text
        /// forms.
        /// </summary>
        public static string Add_Pass(object oNoMM)
        {
            string strNoMM;
            SymmetryCrypt crypt;
            strNoMM = oNoMM.ToString();
            crypt = new SymmetryCrypt(ReadString(746));
            string str = crypt.EncryptString(strNoMM);

            //返回加密过的数据 开始
            str = str.Replace(ReadString(786), ReadString(792));
            str = str.Replace(ReadString(800), ReadString(806));
            str = str.Replace(ReadString(814), ReadString(820));
            // A prefix is put in front of the result, and Dec_Pass removes it.
            return ReadString(828) + str;
            //返回加密过的数据 结束
        }
        public static string Dec_Pass(string strMM)
        {
            string ssMM;
            ssMM = strMM;
            // Exactly one leading character is dropped, so this inverts Add_Pass only when the
            // prefix from ReadString(828) is one character long.
            ssMM = ssMM.Substring(1);
            // The swaps from Add_Pass are undone in the same order before decryption with the same
            // key id.
            ssMM = ssMM.Replace(ReadString(792), ReadString(786));
            ssMM = ssMM.Replace(ReadString(806), ReadString(800));
            ssMM = ssMM.Replace(ReadString(820), ReadString(814));
            SymmetryCrypt crypt;
            crypt = new SymmetryCrypt(ReadString(746));
            return crypt.DecryptString(ssMM);
        }

        /// <summary>
        /// Reads the settings file into the fields.
        /// </summary>
        private void Load_LocalSetting()
        {
            // The status string is discarded, so failures here show up only in the log written by
            // LoadAll_LocalSetting.
            LoadAll_LocalSetting();
        }

        internal static string ReadString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
