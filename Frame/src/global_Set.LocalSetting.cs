/*
 * Saves the static settings of global_Set to the XML file named by xmlFileName and reads them
 * back. Saving writes a LocalSetting root with one child element per setting, turns non-string
 * values into text with ToString, and returns a bool for success. Loading uses reflection to walk
 * every public static field and property of the class. It assigns each one whose name matches a
 * child element of the root, converting the trimmed text to the member's type, and returns an
 * empty string on success or a message on failure. The two methods connect only through element
 * names matching member names.
 */
using System;
using System.Reflection;
using System.Text;
using System.Xml;
using Frame;

namespace Frame
{
    /// <summary>
    /// 静态变量，存储用户配置.
    /// </summary>
    public partial class global_Set
    {
        /// <summary>
        /// 保存为 xml
        /// </summary>
        /// <returns></returns>
        public static bool SaveAll_LocalSetting()
        {
            // Any exception while writing, such as an unwritable path, makes the method return
            // false instead of throwing.
            try
            {
                string filename = xmlFileName;

                // Given a file name, XmlTextWriter creates or overwrites that file, and UTF8
                // encoding keeps the Chinese element names and values intact for reloading.
                XmlTextWriter writer = new XmlTextWriter(filename, System.Text.Encoding.UTF8);// //设置自动换行
                // Indentation puts each setting on its own line, and loading trims values, so the
                // layout does not affect what is read back.
                writer.Formatting = Formatting.Indented;

                writer.WriteStartDocument();
                writer.WriteStartElement("LocalSetting");

                // Each element name must equal a static member name exactly, because
                // LoadAll_LocalSetting finds values by member name; a value written under any
                // other name is never read back.
                writer.WriteElementString("str_IP获取方式", str_IP获取方式);
                writer.WriteElementString("str_实例名或端口号", str_实例名或端口号);

                writer.WriteElementString("reg_code", reg_code);
                writer.WriteElementString("use_code", use_code);
                writer.WriteElementString("install_Date", install_Date);
                writer.WriteElementString("lastOperator", lastOperator);
                writer.WriteElementString("lastOffice", lastOffice);
                writer.WriteElementString("programName", programName);
                writer.WriteElementString("str_本机操作员ID", str_本机操作员ID);
                writer.WriteElementString("str_本机业务员ID", str_本机业务员ID);
                // Non-string values pass through ToString and are parsed back by
                // Convert.ChangeType, so the text must round-trip: true becomes "True" and 5
                // becomes "5".
                writer.WriteElementString("int_本机默认业务员ID", int_本机默认业务员ID.ToString());
                writer.WriteElementString("sLoginName", sLoginName);
                writer.WriteElementString("sPassword", sPassword);
                writer.WriteElementString("sServerName", sServerName);
                writer.WriteElementString("sIniDataBase", sIniDataBase);
                writer.WriteElementString("sDBToolPwd", sDBToolPwd);
                writer.WriteElementString("is启用动画线", is启用动画线.ToString());
                writer.WriteElementString("isDefaultPrice_History", isDefaultPrice_History.ToString());
                writer.WriteElementString("sn_短信群发", sn_短信群发);
                writer.WriteElementString("pw_短信群发", pw_短信群发);
                writer.WriteElementString("qydm_短信群发", qydm_短信群发);
                writer.WriteElementString("is启用条码部分匹配", is启用条码部分匹配.ToString());
                writer.WriteElementString("i_条码开始位", i_条码开始位.ToString());
                writer.WriteElementString("i_条码长度", i_条码长度.ToString());

                writer.WriteElementString("sMoneyBoxPort", sMoneyBoxPort);
                writer.WriteElementString("sCustomerDisplayPort", sCustomerDisplayPort);
                writer.WriteElementString("sCustomerDisplayBrand", sCustomerDisplayBrand);
                writer.WriteElementString("sCustomerDisplayPortBit", sCustomerDisplayPortBit);
                writer.WriteElementString("iAutoUnLockMoneyBox", iAutoUnLockMoneyBox.ToString());
                writer.WriteElementString("sReportStyle", sReportStyle);
                writer.WriteElementString("sReportTitle1", sReportTitle1);
                writer.WriteElementString("sReportTitle2", sReportTitle2);
                writer.WriteElementString("sReportFootnote1", sReportFootnote1);
                writer.WriteElementString("sReportFootnote2", sReportFootnote2);
                writer.WriteElementString("iPrintPiaoWithPay", iPrintPiaoWithPay.ToString());
                writer.WriteElementString("SellReportFormat", SellReportFormat);
                writer.WriteElementString("is_Pos显示打印预览", is_Pos显示打印预览.ToString());                
                writer.WriteElementString("Pos_OutLib", Pos_OutLib);
                writer.WriteElementString("Pos_OutLib_Fixed", Pos_OutLib_Fixed.ToString());
                writer.WriteElementString("PosKey", PosKey);
                writer.WriteElementString("Cloud_Date", Cloud_Date);                
                writer.WriteElementString("is_启用电子秤", is_启用电子秤.ToString());
                writer.WriteElementString("str_电子秤_商品条码", str_电子秤_商品条码);
                writer.WriteElementString("str_电子秤_金额", str_电子秤_金额);
                writer.WriteElementString("str_电子秤_单价", str_电子秤_单价);
                writer.WriteElementString("str_电子秤_金额_小数位", str_电子秤_金额_小数位);
                writer.WriteElementString("str_电子秤_单价_小数位", str_电子秤_单价_小数位);
                writer.WriteElementString("addGoodsType", addGoodsType);
                writer.WriteElementString("str_弹出钱箱密码", str_弹出钱箱密码);
                writer.WriteElementString("str_界面放大倍数", str_界面放大倍数);                
                // The DateTime text follows the current culture, and Convert.ChangeType on load
                // also parses with the current culture.
                writer.WriteElementString("dt_宣传信息不显示", dt_宣传信息不显示.ToString());
                writer.WriteElementString("int_间隔N秒抓包", int_间隔N秒抓包.ToString());
                writer.WriteElementString("int_间隔N秒同步", int_间隔N秒同步.ToString());

                writer.WriteElementString("str_新海账号", str_新海账号);
                writer.WriteElementString("str_新海密码", str_新海密码);
                writer.WriteElementString("int_新海通道_端口号", int_新海通道_端口号.ToString());
                writer.WriteElementString("Is_启用新海账号服务", Is_启用新海账号服务.ToString());
                writer.WriteElementString("Is_启用新海远程通道服务", Is_启用新海远程通道服务.ToString());
                writer.WriteElementString("is_显示虚拟库存", is_显示虚拟库存.ToString());
                writer.WriteElementString("type_显示虚拟库存方式", type_显示虚拟库存方式.ToString());

                writer.WriteElementString("is_找零自动变成预收款",is_找零自动变成预收款.ToString());

                writer.WriteEndElement();

                writer.WriteEndDocument();

                // Closing flushes buffered output, so the file is only complete after this call.
                writer.Close();

            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 加载xml 的配置设置
        /// </summary>
        /// <returns></returns>
        public static string LoadAll_LocalSetting()
        {
            string filename = xmlFileName;
            // When no settings file exists, nothing is read, the static members keep their current
            // values, and the caller gets whatever lite_Xml.str_SaveXML returns.
            if (!System.IO.File.Exists(filename))
            {
                return Frame.lite_Xml.str_SaveXML("startup", xmlFileName, "company");
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                // A malformed file throws here, before any member is assigned.
                doc.Load(filename);

                XmlElement root = doc.DocumentElement;

                XmlNodeList nodeList = null;

                Type type = typeof(global_Set);

                // Every public static field is a candidate, including ones SaveAll_LocalSetting
                // never writes, and a field with no matching element keeps its current value.
                FieldInfo[] fields = type.GetFields(BindingFlags.Static | BindingFlags.Public);
                foreach (FieldInfo field in fields)
                {
                    string str_in = field.Name;
                    // The member name is used as an XPath relative to the root, so it matches
                    // direct child elements with that name.
                    nodeList = root.SelectNodes(str_in);
                    if (nodeList.Count > 0)
                    {
                        // With duplicate elements only the first is used, and trimming drops
                        // surrounding whitespace.
                        string text = nodeList[0].InnerText.Trim();
                        // Text that does not parse for the target type throws, for example "" for
                        // an int field. The remaining members are then skipped, while members
                        // already assigned keep their new values.
                        object value = Convert.ChangeType(text, field.FieldType);
                        field.SetValue(null, value);
                    }
                }

                // Properties go through the same name matching and conversion as fields, and
                // SetValue throws for a matching property that has no setter.
                PropertyInfo[] properties = type.GetProperties(BindingFlags.Static | BindingFlags.Public);
                foreach (PropertyInfo property in properties)
                {
                    string str_in = property.Name;
                    nodeList = root.SelectNodes(str_in);
                    if (nodeList.Count > 0)
                    {
                        string text = nodeList[0].InnerText.Trim();
                        object value = Convert.ChangeType(text, property.PropertyType);
                        property.SetValue(null, value, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failure is reported as a fixed prefix plus the exception message instead of
                // being thrown.
                return "获得本地设置返回:" + ex.Message.ToString();
            }

            // An empty string tells callers the load succeeded.
            return "";
        }


    }
}
