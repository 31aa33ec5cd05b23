/*
 * Reads and writes boolean settings in an XML file whose root element holds one child element per
 * setting name, with the text "True" or "False" as bool.ToString writes it.
 */
using System.IO;
using System.Xml;

namespace service_Manage
{
    /// <summary>
    /// Named values in a small settings file (root element "setting", one element per name).
    /// </summary>
    public class Class_Set
    {
        public static bool input_设置信息_boolean(string fileName, string name, bool defaultValue)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the load fetches no external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(fileName);
                XmlNode node = doc.DocumentElement.SelectSingleNode(name);
                // A missing file, unreadable XML, an absent element, or text that is not a boolean
                // all yield defaultValue.
                return node == null ? defaultValue : bool.Parse(node.InnerText);
            }
            catch
            {
                return defaultValue;
            }
        }

        public static bool output_设置信息_boolean(string fileName, string name, bool value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                if (File.Exists(fileName))
                {
                    doc.Load(fileName);
                }
                else
                {
                    // When the file is missing, a new document with an empty setting root is
                    // started, so the first save creates the file.
                    doc.AppendChild(doc.CreateElement("setting"));
                }
                XmlNode node = doc.DocumentElement.SelectSingleNode(name);
                if (node == null)
                {
                    node = doc.DocumentElement.AppendChild(doc.CreateElement(name));
                }
                node.InnerText = value.ToString();
                doc.Save(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                SaveLog.Write_App("保存设置出错：" + fileName + " " + ex.Message, false);
                return false;
            }
        }
    }
}
