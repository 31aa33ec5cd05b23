/*
 * Holds an XML menu configuration both on disk and in memory. A single instance, created lazily,
 * reads the file from the application start path. It indexes each child of the root Frame element
 * first by type and formTitle joined with an underscore, then by its title attribute. The editing
 * methods change the shared XmlDocument, save it to configPath and call loadConfig, so later
 * getXmlNode lookups see the change. Steps are Step elements under a Moudle, and each carries a
 * Description, setValue or Event child chosen by NativeVo.getStepType. Static helpers find a
 * control's form, its title and key, and the control that has focus.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Frame {
    /// <summary>
    /// The constructor is private, so the only instance is the one getInstance creates and caches
    /// in _nativeConfig.
    /// </summary>
    public class NativeConfig {

        /// <summary>
        /// 窗体文本
        /// </summary>
        public const string title = "title";
        /// <summary>
        /// 菜单类型
        /// </summary>
        public const string type = "type";
        /// <summary>
        /// 窗体名称
        /// </summary>
        public const string formTitle = "formTitle";

        public static bool is_确定菜单;
        /// <summary>
        /// 菜单步骤控件名称
        /// </summary>
        public const string step_contrlName = "contrlName";

        /// <summary>
        /// 菜单步骤控件类型
        /// </summary>
        public const string step_contrlType = "contrlType";
        /// <summary>
        /// 菜单步骤类型
        /// </summary>
        public const string step_type = "type";

        /// <summary>
        /// 步骤窗体名称
        /// </summary>
        public const string step_formTitle = "formTitle";

        /// <summary>
        /// 表数据列名
        /// </summary>
        public const string step_colName = "colName";

        /// <summary>
        /// 步骤解释(当 step_type ==StepType.Description)属性标签
        /// </summary>
        public const string step_description_showTime = "showTime";

        /// <summary>
        /// 步骤解释(当 step_type ==StepType.Description)内嵌节点
        /// </summary>
        public const string step_description = "description";

        /// <summary>
        /// 步骤给值(当 step_type ==step_setValue)属性标签
        /// </summary>
        public const string step_setValue_property = "property";

        /// <summary>
        /// 步骤给值(当 step_type ==step_setValue)内嵌节点
        /// </summary>
        public const string step_setValue_value = "value";

        /// <summary>
        /// 步骤event节点eventType属性
        /// </summary>
        public const string setp_event_eventType = "eventType";

        /// <summary>
        /// 步骤event节点isEndEvent属性
        /// </summary>
        public const string setp_event_isEndEvent = "isEndEvent";
        /// <summary>
        /// Two-level index rebuilt by loadConfig. The outer key comes from getkey(type, formTitle),
        /// the inner key is the title attribute, and the value is the live XmlNode inside
        /// configXml. For example, type="Main", formTitle="Orders", title="Print" is stored at
        /// ["Main_Orders"]["Print"].
        /// </summary>
        private Dictionary<string, Dictionary<string, XmlNode>> menu_dictonary;

        private string configPath;
        static NativeConfig _nativeConfig;
        /// <summary>
        /// Stays an empty document when the file does not exist. getMoudlesXmlNode then finds no
        /// Frame element, so the editing methods need a loaded file with a Frame root.
        /// </summary>
        XmlDocument configXml;
        public static string str_当前菜单名称 = "";
        public static string moudle_formTitle;
        public static string moudle_type;
        public static Control currentFormControl;
        public static Point formShowLoaction;
        /// <summary>
        /// 菜单架构是否启用
        /// </summary>
        public static bool is_启用;
        private NativeConfig() {

            menu_dictonary = new Dictionary<string, Dictionary<string, XmlNode>>();
            // The file name is appended with no separator, so AppStartPath must already end with
            // one.
            configPath = global_Set.AppStartPath + "菜单配置.xml";
            configXml = new XmlDocument();
            // Runs last, after the dictionary, path and document exist, because loadConfig uses
            // all three.
            loadConfig();
        }

        /// <summary>
        /// Lazy creation without locking. The first call reads the file, and later calls return the
        /// same instance without reading the disk again.
        /// </summary>
        public static NativeConfig getInstance() {

            if (_nativeConfig == null) {
                _nativeConfig = new NativeConfig();
            }
            return _nativeConfig;
        }

        /// <summary>
        /// Forces the first load, for example at startup; later calls have no further effect.
        /// </summary>
        public static void Load_配置文件()
        {
            NativeConfig.getInstance();
        }
        private void loadConfig() {

            // Cleared first so a reload after an edit rebuilds the index from the current document
            // rather than adding to stale entries.
            menu_dictonary.Clear();
            // When the file is missing the index stays empty, and configXml keeps whatever it
            // already held.
            if (File.Exists(configPath))
            {
                configXml.Load(configPath);
                XmlNode node = configXml.SelectNodes("Frame")[0];
                // Walks every child node of Frame, not only Moudle elements. Each child must be an
                // element with type, formTitle and title attributes, or the attribute lookups
                // throw.
                foreach (XmlNode item in node)
                {
                    // A new inner dictionary is made on each pass but is stored only when this key
                    // has not been seen yet.
                    Dictionary<string, XmlNode> d = new Dictionary<string, XmlNode>();
                    string key = getkey(item.Attributes["type"].Value, item.Attributes["formTitle"].Value);
                    if (menu_dictonary.ContainsKey(key) == false)
                    {
                        menu_dictonary.Add(key, d);
                    }
                    // Dictionary.Add throws ArgumentException on a repeated key, so titles must be
                    // unique within one type and formTitle pair.
                    menu_dictonary[key].Add(item.Attributes["title"].Value, item);
                }
            }
        }

        /// <summary>
        /// 删除菜单
        /// </summary>
        /// <param name="type"></param>
        /// <param name="formTitle"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public bool delMoudle(string type, string formTitle, string title) {

            // Searches the XML directly rather than the index, and matches on title, formTitle and
            // type together.
            XmlNode node = getMoudlesXmlNode();
            XmlNodeList xmllist = node.SelectNodes("Moudle");
            if (xmllist.Count <= 0)
            {
                return false;
            }
            foreach (XmlNode item in xmllist)
            {
                if (item.Attributes["title"].Value == title && item.Attributes["formTitle"].Value == formTitle && item.Attributes["type"].Value == type)
                {
                    // Only the first match is removed; the method then saves, reloads and returns
                    // at once.
                    item.ParentNode.RemoveChild(item);
                    configXml.Save(configPath);
                    loadConfig();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 删除菜单步骤
        /// </summary>
        /// <param name="type"></param>
        /// <param name="formTitle"></param>
        /// <param name="title"></param>
        /// <param name="nv"></param>
        /// <returns></returns>
        public bool delStep(string type, string formTitle, string title, NativeVo nv) {

            // getXmlNode throws KeyNotFoundException when the key or title is not indexed, so the
            // menu must already exist.
            XmlNode node = getXmlNode(getkey(type, formTitle), title);
            XmlNodeList xmlList = node.SelectNodes("Step");
            bool isCan = false;
            if (xmlList.Count == 0)
            {
                return false;
            }
            foreach (XmlNode item in xmlList)
            {
                // A missing colName attribute reads as "". A step stored without colName therefore
                // matches only when nv.colName is "", not null.
                string xpath = item.Attributes["colName"] != null ? item.Attributes["colName"].Value : "";
                if (item.Attributes["contrlName"].Value != nv.contrlName || item.Attributes["type"].Value != nv.type
                    || item.Attributes["formTitle"].Value != nv.formTitle || xpath != nv.colName)
                {
                    continue;
                }
                // A step is removed only when its child kind agrees with nv's step type. A Click
                // step with an Event child is removed, but a Click request never removes a
                // Description step with the same control.
                if (nv.getStepType() == StepType.Description && item.SelectNodes("Description").Count > 0)
                {
                    item.ParentNode.RemoveChild(item);
                    isCan = true;
                }
                if (nv.getStepType() == StepType.SetValue && item.SelectNodes("setValue").Count > 0)
                {
                    item.ParentNode.RemoveChild(item);
                    isCan = true;
                }
                if (nv.getStepType() == StepType.Click && item.SelectNodes("Event").Count > 0)
                {
                    item.ParentNode.RemoveChild(item);
                    isCan = true;
                }
            }
            // Saves and reloads even when nothing was removed; the return value tells the caller
            // whether anything was.
            configXml.Save(configPath);
            loadConfig();
            return isCan;
        }

        /// <summary>
        /// 添加菜单步骤
        /// </summary>
        /// <param name="type">菜单类型</param>
        /// <param name="formTitle">菜单窗口名</param>
        /// <param name="title">菜单名</param>
        /// <param name="nv">菜单步骤</param>
        /// <returns></returns>
        public bool addStep(string type, string formTitle, string title, NativeVo nv) {

            XmlNode node = getXmlNode(getkey(type, formTitle), title);
            XmlNode xmlNode_Step = configXml.CreateElement("Step");
            xmlNode_Step.Attributes.Append(CreateAttribute(xmlNode_Step, "contrlName", nv.contrlName));
            xmlNode_Step.Attributes.Append(CreateAttribute(xmlNode_Step, "type", nv.type));
            xmlNode_Step.Attributes.Append(CreateAttribute(xmlNode_Step, "formTitle", nv.formTitle));
            xmlNode_Step.Attributes.Append(CreateAttribute(xmlNode_Step, "contrlType", nv.contrlType));
            // colName is written only when it is non-empty, which matches how delStep, updateStep
            // and getNativeVoList read a missing colName as "".
            if (nv.colName != null && nv.colName.Equals("") == false)
            {
                xmlNode_Step.Attributes.Append(CreateAttribute(xmlNode_Step, "colName", nv.colName));
            }
            XmlNode xml_data = null;
            // Exactly one child element is built per step type. Any other type leaves xml_data
            // null, and the method then returns false before anything is saved.
            if (nv.getStepType() == StepType.Description)
            {
                xml_data = configXml.CreateElement("Description");
                // showTime is always written here, which updateStep depends on when it sets the
                // attribute's value directly.
                xml_data.Attributes.Append(CreateAttribute(xml_data, "showTime", nv.description_showTime.ToString()));

                xml_data.InnerText = nv.description_showMessage;
            }
            if (nv.getStepType() == StepType.SetValue) { 
                //setValue
                xml_data = configXml.CreateElement("setValue");
                xml_data.Attributes.Append(CreateAttribute(xml_data, "property", nv.setValue_property));
                xml_data.Attributes.Append(CreateAttribute(xml_data, "value", nv.setValue_value));
            }
            //event
            if (nv.getStepType() == StepType.Click)
            {
                xml_data = configXml.CreateElement("Event");
                // Only eventType is written; getIsEndEvent reads isEndEvent as false when it is
                // absent.
                xml_data.Attributes.Append(CreateAttribute(xml_data, "eventType", nv.event_eventType));
            }
            if (xml_data == null)
            {
                return false;
            }
            xmlNode_Step.AppendChild(xml_data);
            // Appended last, so steps keep the order in which they were added, and getNativeVoList
            // returns them in that order.
            node.AppendChild(xmlNode_Step);
            configXml.Save(configPath);
            loadConfig();
            return true;
        }

        /// <summary>
        /// 更新菜单步骤
        /// </summary>
        /// <param name="type"></param>
        /// <param name="formTitle"></param>
        /// <param name="title"></param>
        /// <param name="nv"></param>
        /// <returns></returns>
        public bool updateStep(string type, string formTitle, string title, NativeVo nv) {

            XmlNode node = getXmlNode(getkey(type, formTitle), title);
            XmlNodeList xmlList = node.SelectNodes("Step");
            if (xmlList.Count == 0)
                return false;
            bool isCan = false;
            foreach (XmlNode item in xmlList)
            {
                // Uses the same matching as delStep, with a missing colName read as "".
                string name = item.Attributes["colName"] != null ? item.Attributes["colName"].Value : "";
                if (item.Attributes["contrlName"].Value != nv.contrlName || item.Attributes["type"].Value != nv.type
                    || item.Attributes["formTitle"].Value != nv.formTitle || name != nv.colName)
                {
                    continue;
                }
                if (nv.getStepType() == StepType.Description && item.SelectNodes("Description").Count > 0)
                {
                    XmlNode xml_des = item.SelectNodes("Description")[0];
                    // Replaces the shown time and the message text in place, without creating a
                    // new Description element.
                    xml_des.Attributes["showTime"].Value = nv.description_showTime.ToString();
                    xml_des.InnerText = nv.description_showMessage;
                    isCan = true;
                }
                if (nv.getStepType() == StepType.SetValue && item.SelectNodes("setValue").Count > 0)
                {
                    // Only the value attribute is changed; property is left as it was stored.
                    // Click steps have no update branch, so they leave isCan false.
                    XmlNode xml = item.SelectNodes("setValue")[0];
                    xml.Attributes["value"].Value = nv.setValue_value;
                    isCan = true;
                }
            }
            // Saves and reloads only when at least one step changed, so a no-op returns false
            // without touching the file.
            if (isCan)
            {
                configXml.Save(configPath);
                loadConfig();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 添加菜单
        /// </summary>
        /// <param name="type"></param>
        /// <param name="formTitlte"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public bool createMoudle(string type, string formTitlte, string title) {

            // No duplicate check is made here. A second Moudle with the same type, formTitle and
            // title is saved, and the reload then fails on the repeated title in Dictionary.Add.
            XmlNode xmlNode_Moudle = configXml.CreateElement("Moudle");
            xmlNode_Moudle.Attributes.Append(CreateAttribute(xmlNode_Moudle, "title", title));
            xmlNode_Moudle.Attributes.Append(CreateAttribute(xmlNode_Moudle, "formTitle", formTitlte));
            xmlNode_Moudle.Attributes.Append(CreateAttribute(xmlNode_Moudle, "type", type));
            getMoudlesXmlNode().AppendChild(xmlNode_Moudle);
            configXml.Save(configPath);
            loadConfig();
            // Returns true whenever the append and save finish; a failure surfaces as an exception
            // instead.
            return true;
        }

        /// <summary>
        /// 更新菜单标题
        /// </summary>
        /// <param name="type"></param>
        /// <param name="formTitle"></param>
        /// <param name="oldTitle"></param>
        /// <param name="newTitle"></param>
        /// <returns></returns>
        public bool updateMoudleTitlte(string type, string formTitle, string oldTitle, string newTitle) {

            XmlNode node = getMoudlesXmlNode();
            XmlNodeList xmlList = node.SelectNodes("Moudle");
            if (xmlList.Count <= 0)
            {
                return false;
            }
            foreach (XmlNode item in xmlList)
            {
                if (item.Attributes["type"].Value == type && item.Attributes["title"].Value == oldTitle && item.Attributes["formTitle"].Value == formTitle)
                {
                    // Renames only the first match. A newTitle already used under the same type
                    // and formTitle hits the same duplicate rule during the reload.
                    item.Attributes["title"].Value = newTitle;
                    configXml.Save(configPath);
                    loadConfig();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 创建属性
        /// </summary>
        /// <param name="node"></param>
        /// <param name="attributeName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private XmlAttribute CreateAttribute(XmlNode node, string attributeName, string value) {
            // Builds the attribute from the node's owner document and sets it on the node itself
            // with SetNamedItem. Any exception turns into a null return.
            XmlAttribute attr;
            try
            {
                XmlDocument doc = node.OwnerDocument;
                attr = doc.CreateAttribute(attributeName);
                attr.Value = value;
                node.Attributes.SetNamedItem(attr);
                return attr;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 根据窗口和菜单类型获取菜单key
        /// </summary>
        /// <param name="type"></param>
        /// <param name="formTitle"></param>
        /// <returns></returns>
        public string getkey(string type, string formTitle) {

            // For example, "Main" and "Orders" give "Main_Orders". getKey(Control) builds its keys
            // through this same method.
            return type + "_" + formTitle;
        }

        /// <summary>
        /// 根据传进来的类型跟窗口名生成一个菜单集合
        /// </summary>
        /// <param name="key"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<NativeVo> getNativeVoList(string key, string title) {
            // Produces one NativeVo per Step element, in document order, and throws through
            // getXmlNode when the key or title is unknown.
            List<NativeVo> nativeVoList = new List<NativeVo>();
            XmlNode node = getXmlNode(key, title);
            XmlNodeList nodeList = node.SelectNodes("Step");
            foreach (XmlNode item in nodeList)
            {
                NativeVo nv = new NativeVo();
                nv.contrlName = item.Attributes["contrlName"].Value;
                nv.type = item.Attributes["type"].Value;
                nv.formTitle = item.Attributes["formTitle"].Value;
                // Missing colName becomes "", the same value the delete and update matching
                // compare against.
                nv.colName = item.Attributes["colName"] != null ? item.Attributes["colName"].Value : "";
                // The helper getters return "" for a missing child, and 100 for a missing shown
                // time, so every NativeVo field is set whatever the step's kind.
                nv.description_showMessage = getStepDescription(item);
                nv.description_showTime = getDescriptionShowTime(item);

                nv.setValue_property = getSetValueProperty(item);
                nv.setValue_value = getSetValueValue(item);
                nv.event_eventType = getEventType(item);
                // contrlType is read without a null check, so every Step must carry it; addStep
                // always writes it.
                nv.contrlType = item.Attributes["contrlType"].Value;
                nativeVoList.Add(nv);
            }
            return nativeVoList;
        }


        /// <summary>
        /// 判断菜单配置文件里面是否存在该窗口菜单
        /// </summary>
        /// <param name="title"></param>
        /// <param name="formTitle"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool isHaveMenu(string title, string formTitle, string type) {

            // isCan is never set, so the result is true only through the early return on a full
            // match of title, formTitle and type.
            bool isCan = false;
            XmlNode node = getMoudlesXmlNode();
            XmlNodeList xmlNodeList = node.SelectNodes("Moudle");

            if (xmlNodeList.Count > 0)
            {
                foreach (XmlNode item in xmlNodeList)
                {
                    if (item.Attributes["title"].Value == title)
                    {
                        if (item.Attributes["formTitle"].Value == formTitle)
                        {
                            if (item.Attributes["type"].Value == type)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return isCan;
        }

        /// <summary>
        /// 判断菜单是否存在步骤
        /// </summary>
        /// <param name="title"></param>
        /// <param name="ft"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool isHaveStep(string title, string ft, string type) {
            // Scans the XML directly. The result is true when a Moudle matching title, type and
            // formTitle has at least one Step child; a matching Moudle with no steps lets the scan
            // continue.
            XmlNode node = getMoudlesXmlNode();
            XmlNodeList xmlList = node.SelectNodes("Moudle");
            if (xmlList.Count > 0)
            {
                foreach (XmlNode item in xmlList)
                {
                    if (item.Attributes["title"].Value == title)
                    {
                        if (item.Attributes["type"].Value == type)
                        {
                            if (item.Attributes["formTitle"].Value == ft)
                            {
                                if (item.SelectNodes("Step").Count != 0)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 根据key判断是否存在该菜单
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool isHaveMenu(string key) {

            // Uses the in-memory index, so it reflects the file as of the last loadConfig.
            return menu_dictonary.ContainsKey(key);
        }

        /// <summary>
        /// 根据菜单类型获取菜单key集合
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<string> getMenutItems(string key) {

            // Returns the titles stored under the key, in dictionary enumeration order, or an
            // empty list for an unknown key.
            List<string> menuItems = new List<string>();
            if (menu_dictonary.ContainsKey(key) && menu_dictonary[key].Keys.Count != 0)
            {

                foreach (string item in menu_dictonary[key].Keys)
                {
                    menuItems.Add(item);
                }
            }
            return menuItems;
        }

        private XmlNode getMoudlesXmlNode() {

            // The first Frame element in the document, or null when nothing has been loaded.
            return configXml.SelectNodes("Frame")[0];
        }
        /// <summary>
        /// 根据key以及title获取掉xml节点
        /// </summary>
        /// <param name="key"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public XmlNode getXmlNode(string key, string title) {
            // Both indexers throw KeyNotFoundException for an unknown key or title. The node
            // returned is the live one in configXml, so changes made to it persist only after a
            // later save.
            Dictionary<string, XmlNode> r = menu_dictonary[key];
            return r[title];
        }

        /// <summary>
        /// 获取步骤的控件名跟或者
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <returns></returns>
        public string getStepControlName(XmlNode xmlNode) {
            return xmlNode.Attributes["contrlName"].Value;
        }
        /// <summary>
        /// 获取步骤的报表列名
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <returns></returns>
        public string getStepColName(XmlNode xmlNode) {
            // Returns null for a missing colName, unlike getNativeVoList, which uses "".
            if (xmlNode.Attributes["colName"] == null)
            {
                return null;
            }
            else
            {
                return xmlNode.Attributes["colName"].Value;

            }
        }

        /// <summary>
        /// 获取步骤解释显示的时间
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <returns></returns>
        public int getDescriptionShowTime(XmlNode xmlNode) {
            // Falls back to 100 when there is no Description child or it has no showTime;
            // otherwise the attribute text is converted by DataType.strToInt.
            XmlNodeList nodelist = xmlNode.SelectNodes("Description");
            if (nodelist.Count == 0)
            {
                return 100;
            }
            if (nodelist[0].Attributes["showTime"] == null)
            {
                return 100;
            }
            return DataType.strToInt(nodelist[0].Attributes["showTime"].Value);
        }

        /// <summary>
        /// 判断步骤有没有 “解释”
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <returns></returns>
        public bool isDescription(XmlNode xmlNode) {

            XmlNodeList nodelist = xmlNode.SelectNodes("Description");
            if (nodelist.Count == 0)
            {
                return false;
            }
            // A Description that exists but has empty text counts as having no explanation;
            // whitespace-only text still counts as one.
            if (nodelist[0].InnerText.Equals(""))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取步骤解释信息
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <returns></returns>
        public string getStepDescription(XmlNode xmlNode) {
            if (xmlNode.SelectNodes("Description").Count == 0)
            {
                return "";
            }
            else
            {

                // Only the first Description child is read when there are several.
                return xmlNode.SelectNodes("Description")[0].InnerText;
            }
        }

        /// <summary>
        /// 判断步骤是否为给客户赋值
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <returns></returns>
        public bool isSetValue(XmlNode xmlNode) {

            if (xmlNode.SelectNodes("setValue").Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断步骤是不是一个事件
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <returns></returns>
        public bool isEvent(XmlNode xmlNode) {

            if (xmlNode.SelectNodes("Event").Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the first Event child's eventType, or "" when the step has no Event child.
        /// </summary>
        public string getEventType(XmlNode xmlNode) {

            if (xmlNode.SelectNodes("Event").Count <= 0)
                return "";
            return xmlNode.SelectNodes("Event")[0].Attributes["eventType"].Value;
        }
        public bool getIsEndEvent(XmlNode xmlNode) {

            // Expects an Event child, since the indexer yields null when none exists, so use it
            // only where isEvent is true. A missing isEndEvent means false.
            if (xmlNode.SelectNodes("Event")[0].Attributes["isEndEvent"] == null)
                return false;

            // bool.Parse accepts "True" or "False" in any letter case and throws FormatException
            // for any other text.
            return bool.Parse(xmlNode.SelectNodes("Event")[0].Attributes["isEndEvent"].Value);
        }

        /// <summary>
        /// 获取步骤给客户赋值的属性
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <returns></returns>
        public string getSetValueProperty(XmlNode xmlNode) {

            // Returns "" when the step has no setValue child; otherwise it reads the first one's
            // property attribute.
            if (xmlNode.SelectNodes("setValue").Count <= 0)
                return "";
            return xmlNode.SelectNodes("setValue")[0].Attributes["property"].Value;
        }

        /// <summary>
        /// 获取步骤给客户赋的值
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <returns></returns>
        public string getSetValueValue(XmlNode xmlNode) {
            if (xmlNode.SelectNodes("setValue").Count <= 0)
                return "";
            return xmlNode.SelectNodes("setValue")[0].Attributes["value"].Value;
        }
        #region 获取当前窗口
        /// <summary>
        /// 获取当前窗体。
        /// </summary>
        /// <param name="c">当前控件。</param>
        /// <returns>不为空表示获取到当前窗体，为空表示没有获取到。</returns>
        public static Control getCurrentForm(Control c) {
            // FindForm returns the form that contains the control, or null when it is not on any
            // form.
            return c.FindForm();
        }
        /// <summary>
        /// 获取窗体文本
        /// </summary>
        /// <param name="formControl"></param>
        /// <returns></returns>
        public static string getFormTitle(Control formControl) {
            // If the control's own text is empty, the text of its parent's parent is used. When
            // either level is missing, the result is "".
            if (formControl.Text != "")
            {
                return formControl.Text;
            }
            else if (formControl.Parent != null && formControl.Parent.Parent != null)
            {
                return formControl.Parent.Parent.Text;
            }
            return "";
        }

        /// <summary>
        /// 获取控件键
        /// </summary>
        /// <param name="formControl"></param>
        /// <returns></returns>
        public static string getKey(Control formControl) {
            // Starts from the full type name of the control, for example "MyApp.FrmOrders", which
            // becomes "MyApp.FrmOrders_Orders" for a form titled "Orders".
            string toword = "";
            if (formControl != null)
            {
                toword = formControl.GetType().ToString();
            }
            else
            {
                // A null control gives an empty key without reaching the cast.
                return "";
            }
            // The cast throws InvalidCastException unless formControl is a FrmBaseFrame or derives
            // from it, so only such forms get a key.
            FrmBaseFrame frm = (FrmBaseFrame)formControl;
            return getInstance().getkey(toword, getFormTitle(formControl));
        }
        #endregion

        #region 获取焦点
        /// <summary>
        /// Win32 GetFocus returns the handle of the focused window attached to the calling thread's
        /// message queue, or zero when there is none.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// The loop body runs once, because both branches break. The result is null when nothing
        /// has focus, or when the handle does not belong to a WinForms control, since
        /// Control.FromHandle returns null in that case.
        /// </summary>
        public static Control GetFocusedControl() {
            Control focusedControl = null;
            IntPtr focusedHandle;
            while (true)
            {
                focusedHandle = GetFocus();
                if (!focusedHandle.Equals(IntPtr.Zero))
                {
                    focusedControl = Control.FromHandle(focusedHandle);
                    break;
                }
                else
                {
                    focusedControl = null;
                    break;
                }
            }
            return focusedControl;
        }
        #endregion
    }
}
