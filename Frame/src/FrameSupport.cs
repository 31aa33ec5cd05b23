using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace Frame
{
    /// <summary>
    /// The texts CommandGenerator puts into its error log.
    /// </summary>
    internal static class Global_Lang
    {
        public const string VolumeGenerator_GetCommand_ErrorMsg_Prefix = "功能模块 ";
        public const string VolumeGenerator_GetCommand_ErrorMsg_Interfect = " 没有实现 ICommand 接口：";
        public const string VolumeGenerator_GetCommand_Assembly = "程序集 ";
        public const string VolumeGenerator_GetCommand_classification = " 中的类 ";
        public const string VolumeGenerator_GetCommand_Non = " 不存在";
        public const string VolumeGenerator_GetCommand_Illegal = " 没有公共的无参数构造函数";
        public const string VolumeGenerator_GetCommand_ErrorStack = "\r\n堆栈：\r\n";
    }

    /// <summary>
    /// The error codes a message can start with; a message that starts with E0001 is shown to the
    /// user but not reported. 提示 heads a notice that a business check returns as text.
    /// </summary>
    public enum enum_Exception
    {
        E0001,
        提示
    }

    /// <summary>
    /// The local settings' encryption key and the program name that messages show.
    /// </summary>
    internal static class config
    {
        public static string EncryKey = "Frame";

        public static string DecomName
        {
            get { return Application.ProductName; }
        }
    }

    internal static class CommonFun
    {
        /// <summary>
        /// The earliest date a SQL Server datetime column takes.
        /// </summary>
        public static readonly DateTime Date_SqlMinValue = new DateTime(1753, 1, 1);
    }

    /// <summary>
    /// The application's own settings (the appSettings "add" entries of its .config file), used
    /// while global_Set.isApp is on.
    /// </summary>
    internal static class Method
    {
        private static string ConfigFile
        {
            get { return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile; }
        }

        /// <summary>
        /// Null when the file or the key is missing.
        /// </summary>
        public static object GetAppConfigValue(string key)
        {
            if (!System.IO.File.Exists(ConfigFile))
            {
                return null;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigFile);
            XmlElement entry = FindEntry(doc, key);
            return entry == null ? null : entry.GetAttribute("value");
        }

        /// <summary>
        /// Writes the key into the file, adding the file, the appSettings section or the entry
        /// when missing.
        /// </summary>
        public static void UpDateAppConfig(string key, object value)
        {
            XmlDocument doc = new XmlDocument();
            if (System.IO.File.Exists(ConfigFile))
            {
                doc.Load(ConfigFile);
            }
            else
            {
                doc.AppendChild(doc.CreateElement("configuration"));
            }
            XmlElement entry = FindEntry(doc, key);
            if (entry == null)
            {
                XmlNode section = doc.DocumentElement.SelectSingleNode("appSettings") ?? doc.DocumentElement.AppendChild(doc.CreateElement("appSettings"));
                entry = doc.CreateElement("add");
                entry.SetAttribute("key", key);
                section.AppendChild(entry);
            }
            entry.SetAttribute("value", Convert.ToString(value));
            doc.Save(ConfigFile);
        }

        private static XmlElement FindEntry(XmlDocument doc, string key)
        {
            foreach (XmlNode node in doc.SelectNodes("/configuration/appSettings/add"))
            {
                XmlElement entry = node as XmlElement;
                if (entry != null && entry.GetAttribute("key") == key)
                {
                    return entry;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Values kept in the registry under DefaultROOT\DefaultPath.
    /// </summary>
    internal static class CRegedit
    {
        public static readonly RegistryKey DefaultROOT = Registry.CurrentUser;
        public const string DefaultPath = @"SOFTWARE\com.code.Frame";

        /// <summary>
        /// Null when the key or the value is missing.
        /// </summary>
        public static object GetRegedit(RegistryKey root, string path, string name)
        {
            using (RegistryKey key = root.OpenSubKey(path))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        public static void SetRegedit(RegistryKey root, string path, string name, object value)
        {
            using (RegistryKey key = root.CreateSubKey(path))
            {
                key.SetValue(name, value);
            }
        }
    }

    internal static class lite_Xml
    {
        /// <summary>
        /// Writes a new XML file holding the root element with one empty child; "" when written,
        /// else the reason.
        /// </summary>
        public static string str_SaveXML(string rootName, string fileName, string nodeName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                XmlElement root = doc.CreateElement(rootName);
                root.AppendChild(doc.CreateElement(nodeName));
                doc.AppendChild(root);
                doc.Save(fileName);
                return "";
            }
            catch (Exception ex)
            {
                return "创建配置文件[" + fileName + "]出错:" + ex.Message;
            }
        }
    }

    [Flags]
    internal enum KeyModifiers
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4,
        Windows = 8
    }

    /// <summary>
    /// System-wide hot keys: the window gets WM_HOTKEY (0x312) with the id in WParam.
    /// </summary>
    internal static class HotKey
    {
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        public static bool Do_设定热键(IntPtr hWnd, KeyModifiers modifiers, Keys key, int id)
        {
            return RegisterHotKey(hWnd, id, modifiers, key);
        }
    }
}

namespace Cn
{
    /// <summary>
    /// The separators the program puts into its own stored texts, which typed input may not
    /// contain.
    /// </summary>
    internal static class Common
    {
        public const string Isolation = "'";
        public const string Isolationtemp = "\"";
    }
}

namespace Frame.Database
{
    /// <summary>
    /// What FrmD_InputPath asks for (its _InputType).
    /// </summary>
    public static class FrmD_InputPath_Type
    {
        public const string 目录 = "目录";
        public const string 输入数据库密码 = "输入数据库密码";
    }
}
