/*
 * Thin static wrappers that take and return loosely typed values and cast them to concrete types
 * inside, so each call either succeeds on the expected type or throws InvalidCastException at the
 * wrapper. The wrappers cover several areas: reading and writing the class's static settings
 * fields, reading and writing fields of a MobilePayMent instance passed in as object, loading
 * values through IniSetting, writing and reading XML configuration, assigning fields and
 * properties by reflection, and string, cipher and file helpers. Each getter and setter touches
 * exactly one static field or one member of the passed instance, so the values they share live in
 * the rest of this partial class. The XML writer wrappers must be called in the order XmlWriter
 * itself requires: start document, start element, element strings, end element, end document,
 * close.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace Frame
{
    /// <summary>
    /// 全局静态变量 对象
    /// </summary>
    public partial class global_Set
    {
        internal static bool Get_Is_启用库存区分供应商()
        {
            return Is_启用库存区分供应商;
        }

        internal static object Get_date最后上传日期()
        {
            return date最后上传日期;
        }

        /// <summary>
        /// The string fields read here are returned boxed as object; callers must cast the result
        /// back to string before comparing or concatenating.
        /// </summary>
        internal static object Get_Used_用户号()
        {
            return Used_用户号;
        }

        internal static object Get_str_每日一报手机号()
        {
            return str_每日一报手机号;
        }

        internal static object Get_str_商品条码生成规则()
        {
            return str_商品条码生成规则;
        }

        internal static bool Get_is_商品条码生成()
        {
            return is_商品条码生成;
        }

        internal static bool Get_is_启用顾客积分自定义()
        {
            return is_启用顾客积分自定义;
        }

        internal static object Get_str_售价取整单位()
        {
            return str_售价取整单位;
        }

        internal static object Get_str_售价进位规则()
        {
            return str_售价进位规则;
        }

        internal static int Get_i销售几天后不能退货()
        {
            return i销售几天后不能退货;
        }

        internal static bool Get_is_显示期初建账页()
        {
            return is_显示期初建账页;
        }

        internal static bool Get_is_检测数值过大的错误()
        {
            return is_检测数值过大的错误;
        }

        internal static object Get_str_商品重复检测()
        {
            return str_商品重复检测;
        }

        internal static object Get_str_用户卡号()
        {
            return str_用户卡号;
        }

        internal static object Get_str_用户密码()
        {
            return str_用户密码;
        }

        // 支付宝微信支付配置
        internal static object Get_ali_开发者AppID(object payment)
        {
            return ((MobilePayMent)payment).ali_开发者AppID;
        }

        internal static object Get_ali_开发者PID(object payment)
        {
            return ((MobilePayMent)payment).ali_开发者PID;
        }

        internal static object Get_ali_开发者私钥(object payment)
        {
            return ((MobilePayMent)payment).ali_开发者私钥;
        }

        internal static bool Get_ali_启用支付宝支付(object payment)
        {
            return ((MobilePayMent)payment).ali_启用支付宝支付;
        }

        internal static object Get_ali_应用授权令牌(object payment)
        {
            return ((MobilePayMent)payment).ali_应用授权令牌;
        }

        internal static object Get_ali_支付宝公钥(object payment)
        {
            return ((MobilePayMent)payment).ali_支付宝公钥;
        }

        internal static object Get_ali_子商户PID(object payment)
        {
            return ((MobilePayMent)payment).ali_子商户PID;
        }

        internal static object Get_wx_开发者AppID(object payment)
        {
            return ((MobilePayMent)payment).wx_开发者AppID;
        }

        internal static object Get_wx_开发者商户号(object payment)
        {
            return ((MobilePayMent)payment).wx_开发者商户号;
        }

        internal static object Get_wx_开发者支付秘钥(object payment)
        {
            return ((MobilePayMent)payment).wx_开发者支付秘钥;
        }

        internal static bool Get_wx_启用微信支付(object payment)
        {
            return ((MobilePayMent)payment).wx_启用微信支付;
        }

        internal static object Get_wx_子商户商户号(object payment)
        {
            return ((MobilePayMent)payment).wx_子商户商户号;
        }

        // 读取设置
        internal static object SelectAllSettings()
        {
            // Forwards to IniSetting.selectAll and returns its result as object; the caller
            // presumably passes it on to SelectRows or the LoadSetting wrappers as a DataTable,
            // since both cast it that way.
            return IniSetting.selectAll();
        }

        internal static object SelectRows(object table)
        {
            // DataTable.Select with no filter returns the table's current rows as a DataRow array,
            // boxed here as object.
            return ((DataTable)table).Select();
        }

        internal static object LoadSettingString(object path, object section, object key, object table)
        {
            // The casts pick the IniSetting.LoadGlobalSet overload whose third parameter is a
            // string; LoadSettingDecimal reaches the other overload by passing a decimal in the
            // same position.
            return IniSetting.LoadGlobalSet((string)path, (string)section, (string)key, (DataTable)table);
        }

        internal static void Set_printCompanyName(object value)
        {
            printCompanyName = (string)value;
        }

        internal static decimal LoadSettingDecimal(object path, object section, decimal dDefault, object table)
        {
            // Same call as LoadSettingString, but the decimal third argument selects the decimal
            // overload of LoadGlobalSet, whose result is returned unchanged.
            return IniSetting.LoadGlobalSet((string)path, (string)section, dDefault, (DataTable)table);
        }

        internal static int ToInt(decimal value)
        {
            // The explicit decimal-to-int conversion truncates toward zero, so 12.9m gives 12 and
            // -12.9m gives -12; a value outside the int range throws OverflowException.
            return (int)value;
        }

        internal static void Set_JiFen_JinE(int value)
        {
            JiFen_JinE = value;
        }

        internal static void Set_JiFen_ZheXian(int value)
        {
            JiFen_ZheXian = value;
        }

        internal static void Set_JiFen_XiaoShu(int value)
        {
            JiFen_XiaoShu = value;
        }

        internal static void Set_UseMultiCode(int value)
        {
            UseMultiCode = value;
        }

        internal static void Set_is_启用条码包含功能(bool value)
        {
            is_启用条码包含功能 = value;
        }

        internal static void Set_Is_启用副单位(object value)
        {
            // Is_启用副单位 is stored as a string, so the value must be a string or null.
            Is_启用副单位 = (string)value;
        }

        internal static bool DecimalEquals(decimal left, decimal right)
        {
            // Decimal equality compares numeric value, not scale, so 1.0m and 1.00m are equal.
            return left == right;
        }

        internal static void Set_Is_自动计算主单位数量(bool value)
        {
            Is_自动计算主单位数量 = value;
        }

        internal static void Set_Allow特价商品积分(bool value)
        {
            Allow特价商品积分 = value;
        }

        internal static void Set_Allow产生负库存(bool value)
        {
            Allow产生负库存 = value;
        }

        internal static void Set_isPrintMustCheck(bool value)
        {
            isPrintMustCheck = value;
        }

        internal static void Set_isSelectSellPrice(bool value)
        {
            isSelectSellPrice = value;
        }

        internal static void Set_date已处理日期(object value)
        {
            // The date setters store raw strings; ParseDateTime is the wrapper that turns such a
            // string into a DateTime.
            date已处理日期 = (string)value;
        }

        internal static void Set_DB_备份路径(object value)
        {
            DB_备份路径 = (string)value;
        }

        internal static void Set_i几天后清空0库存(int value)
        {
            i几天后清空0库存 = value;
        }

        internal static void Set_i商品近效期天数(int value)
        {
            i商品近效期天数 = value;
        }

        internal static void Set_Is_强制刷卡选顾客(bool value)
        {
            Is_强制刷卡选顾客 = value;
        }

        internal static void Set_Is_入库窗口禁止修改成本价(bool value)
        {
            Is_入库窗口禁止修改成本价 = value;
        }

        internal static void Set_is_连锁模式(bool value)
        {
            is_连锁模式 = value;
        }

        internal static void Set_is_售价方案(object value)
        {
            is_售价方案 = (string)value;
        }

        internal static void Set_str_折扣规则(object value)
        {
            str_折扣规则 = (string)value;
        }

        internal static void Set_str_成本核算(object value)
        {
            str_成本核算 = (string)value;
        }

        internal static void Set_Is_启用有效期(bool value)
        {
            Is_启用有效期 = value;
        }

        internal static void Set_Is_启用库存区分供应商(bool value)
        {
            Is_启用库存区分供应商 = value;
        }

        internal static void Set_date最后上传日期(object value)
        {
            date最后上传日期 = (string)value;
        }

        internal static void Set_Used_用户号(object value)
        {
            Used_用户号 = (string)value;
        }

        internal static void Set_str_每日一报手机号(object value)
        {
            str_每日一报手机号 = (string)value;
        }

        internal static void Set_str_商品条码生成规则(object value)
        {
            str_商品条码生成规则 = (string)value;
        }

        internal static void Set_is_商品条码生成(bool value)
        {
            is_商品条码生成 = value;
        }

        internal static void Set_is_检测数值过大的错误(bool value)
        {
            is_检测数值过大的错误 = value;
        }

        internal static void Set_is_显示期初建账页(bool value)
        {
            is_显示期初建账页 = value;
        }

        internal static void Set_is_启用顾客积分自定义(bool value)
        {
            is_启用顾客积分自定义 = value;
        }

        internal static void Set_str_售价取整单位(object value)
        {
            str_售价取整单位 = (string)value;
        }

        internal static void Set_str_售价进位规则(object value)
        {
            str_售价进位规则 = (string)value;
        }

        internal static void Set_i销售几天后不能退货(int value)
        {
            i销售几天后不能退货 = value;
        }

        internal static void Set_str_商品重复检测(object value)
        {
            str_商品重复检测 = (string)value;
        }

        internal static DateTime GetNow()
        {
            // Returns local time, not UTC, so comparisons against stored dates depend on the
            // machine's time zone.
            return DateTime.Now;
        }

        internal static DateTime ParseDateTime(object value)
        {
            return DataType.ToDateTime((string)value);
        }

        internal static bool StringEquals(object left, object right)
        {
            // After the casts, == compares string contents ordinally and case-sensitively; two
            // nulls are equal, and a non-string argument throws InvalidCastException.
            return (string)left == (string)right;
        }

        internal static void Set_str_用户卡号(object value)
        {
            str_用户卡号 = (string)value;
        }

        internal static void Set_str_用户密码(object value)
        {
            str_用户密码 = (string)value;
        }

        internal static void Set_ali_开发者AppID(object payment, object value)
        {
            ((MobilePayMent)payment).ali_开发者AppID = (string)value;
        }

        internal static void Set_ali_开发者PID(object payment, object value)
        {
            ((MobilePayMent)payment).ali_开发者PID = (string)value;
        }

        internal static void Set_ali_开发者私钥(object payment, object value)
        {
            ((MobilePayMent)payment).ali_开发者私钥 = (string)value;
        }

        internal static void Set_ali_启用支付宝支付(object payment, bool value)
        {
            ((MobilePayMent)payment).ali_启用支付宝支付 = value;
        }

        internal static void Set_ali_应用授权令牌(object payment, object value)
        {
            ((MobilePayMent)payment).ali_应用授权令牌 = (string)value;
        }

        internal static void Set_ali_支付宝公钥(object payment, object value)
        {
            ((MobilePayMent)payment).ali_支付宝公钥 = (string)value;
        }

        internal static void Set_ali_子商户PID(object payment, object value)
        {
            ((MobilePayMent)payment).ali_子商户PID = (string)value;
        }

        internal static void Set_wx_开发者AppID(object payment, object value)
        {
            ((MobilePayMent)payment).wx_开发者AppID = (string)value;
        }

        internal static void Set_wx_开发者商户号(object payment, object value)
        {
            ((MobilePayMent)payment).wx_开发者商户号 = (string)value;
        }

        internal static void Set_wx_开发者支付秘钥(object payment, object value)
        {
            ((MobilePayMent)payment).wx_开发者支付秘钥 = (string)value;
        }

        internal static void Set_wx_启用微信支付(object payment, bool value)
        {
            ((MobilePayMent)payment).wx_启用微信支付 = value;
        }

        internal static void Set_wx_子商户商户号(object payment, object value)
        {
            ((MobilePayMent)payment).wx_子商户商户号 = (string)value;
        }

        // XML配置文件
        internal static object GetUnicodeEncoding()
        {
            // Encoding.Unicode is UTF-16 little-endian.
            return Encoding.Unicode;
        }

        internal static void SetWriterFormatting(object writer, Formatting formatting)
        {
            ((XmlTextWriter)writer).Formatting = formatting;
        }

        internal static void WriteStartDocument(object writer)
        {
            ((XmlWriter)writer).WriteStartDocument();
        }

        internal static void WriteStartElement(object writer, object name)
        {
            ((XmlWriter)writer).WriteStartElement((string)name);
        }

        internal static object EncryptValue(object value)
        {
            // Passes the value to Add_Pass uncast, unlike DecryptValue, which casts to string
            // before calling Dec_Pass.
            return Add_Pass(value);
        }

        internal static void WriteElementString(object writer, object name, object value)
        {
            ((XmlWriter)writer).WriteElementString((string)name, (string)value);
        }

        internal static int Get_LimitLibID()
        {
            return LimitLibID;
        }

        internal static object Get_type_入库价格输入()
        {
            return type_入库价格输入;
        }

        internal static void WriteEndElement(object writer)
        {
            ((XmlWriter)writer).WriteEndElement();
        }

        internal static void WriteEndDocument(object writer)
        {
            ((XmlWriter)writer).WriteEndDocument();
        }

        internal static void CloseWriter(object writer)
        {
            ((XmlWriter)writer).Close();
        }

        internal static bool FileExists(object path)
        {
            // File.Exists returns false rather than throwing for null, empty or invalid paths and
            // when the caller lacks permission, so false does not prove the file is absent.
            return File.Exists((string)path);
        }

        internal static object Concat3(object first, object second, object third)
        {
            // string.Concat treats null arguments as empty strings, so Concat3("a", null, "b")
            // gives "ab".
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static void LoadXmlDocument(object document, object path)
        {
            ((XmlDocument)document).Load((string)path);
        }

        internal static object GetDocumentElement(object document)
        {
            // Returns the root element, or null when the document has none.
            return ((XmlDocument)document).DocumentElement;
        }

        internal static Type TypeFromHandle(RuntimeTypeHandle handle)
        {
            // Gives the same Type object that typeof yields for the handle's type.
            return Type.GetTypeFromHandle(handle);
        }

        internal static object GetMemberName(object member)
        {
            return ((MemberInfo)member).Name;
        }

        internal static object GetElementsByTag(object element, object tagName)
        {
            // Finds matching elements among all descendants in document order, not only direct
            // children.
            return ((XmlElement)element).GetElementsByTagName((string)tagName);
        }

        internal static int GetNodeCount(object nodes)
        {
            return ((XmlNodeList)nodes).Count;
        }

        internal static object GetNodeAt(object nodes, int index)
        {
            // The XmlNodeList indexer returns null for an index at or past Count instead of
            // throwing, so callers should loop from 0 to GetNodeCount minus one.
            return ((XmlNodeList)nodes)[index];
        }

        internal static object GetInnerXml(object node)
        {
            // InnerXml holds the markup of the node's children without its own tags; for
            // <a><b/>x</a> it yields "<b />x".
            return ((XmlNode)node).InnerXml;
        }

        internal static object DecryptValue(object value)
        {
            // The value must be a string or null; any other type throws InvalidCastException
            // before Dec_Pass runs.
            return Dec_Pass((string)value);
        }

        // 反射设置字段与属性
        internal static Type GetFieldType(object field)
        {
            return ((FieldInfo)field).FieldType;
        }

        internal static object ChangeType(object value, Type type)
        {
            // Convert.ChangeType needs an IConvertible value and uses the current culture; for
            // example "12" becomes 12 for an int target, while "abc" throws FormatException and
            // null throws InvalidCastException for a value-type target.
            return Convert.ChangeType(value, type);
        }

        internal static void SetFieldValue(object field, object target, object value)
        {
            ((FieldInfo)field).SetValue(target, value);
        }

        internal static Type GetPropertyType(object property)
        {
            return ((PropertyInfo)property).PropertyType;
        }

        internal static void SetPropertyValue(object property, object target, object value, object index)
        {
            ((PropertyInfo)property).SetValue(target, value, (object[])index);
        }

        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }

        // 字符串与加解密
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object EncryptWith(object crypt, object text)
        {
            return ((SymmetryCrypt)crypt).EncryptString((string)text);
        }

        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            // Replaces every occurrence, comparing ordinally; for example "a-b-c" with "-" and ""
            // gives "abc", an empty oldValue throws ArgumentException, and a null newValue removes
            // the matches.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static object SubstringFrom(object text, int startIndex)
        {
            // The start index may equal the length, giving an empty string; for "abcdef" and 2 the
            // result is "cdef", and an index beyond the length throws ArgumentOutOfRangeException.
            return ((string)text).Substring(startIndex);
        }

        internal static object DecryptWith(object crypt, object text)
        {
            return ((SymmetryCrypt)crypt).DecryptString((string)text);
        }

        internal static void CopyFile(object source, object destination, bool overwrite)
        {
            // With overwrite false, an existing destination file makes File.Copy throw
            // IOException.
            File.Copy((string)source, (string)destination, overwrite);
        }

        internal static DateTime GetCreationTime(object info)
        {
            // Takes any FileSystemInfo, so it works for both FileInfo and DirectoryInfo, and
            // reports the creation time in local time.
            return ((FileSystemInfo)info).CreationTime;
        }
    }
}
