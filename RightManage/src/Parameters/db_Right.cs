/*
 * Keeps the menu-permission tree in an encrypted XML file and keeps the 权限表 database table in step
 * with it. The file is loaded once into a static XmlDocument; the root's inner XML is decrypted on
 * read and re-encrypted on write. Insert, Update, Delete and UpdateLocation edit that cached
 * document and save it through WriteRight. The Select methods turn the XML into a DataSet using a
 * schema file and filter it with DataTable.Select expressions. Operator and role queries first get
 * allowed menu IDs from SQL, then keep only the XML rows whose 权限ID matches one of those IDs.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Data;
using System.IO;

namespace Parameters
{
    /// <summary>
    /// 权限数据的读写
    /// </summary>
    public class db_Right : Frame.Database.base_db
    {

        
        /// <summary>
        /// Key for Frame.SymmetryCrypt in Add_Pass and Dec_Pass. The file can only be read back
        /// with the same key that was used to save it.
        /// </summary>
        private string pword;

        /// <summary>
        /// Column names of the menu rows that AllMenuInXML returns (the o_Right fields).
        /// </summary>
        public const string cMenuTitle = "菜单标题";
        public const string cFunctionName = "菜单标题";
        public const string cFunctionID = "权限ID";
        /// <summary>
        /// 权限对象
        /// </summary>
        public db_Right()
        {
            // Set before any read or write, because both encryption helpers build their cipher
            // from this field.
            pword = "PLACEHOLDER_RIGHT_FILE_PASSWORD";
            db_Right_reg.sToString(this);
        }

        /// <summary>
        /// 将XmlDocument中的内容写入到权限XML文件中
        /// </summary>
        /// <param name="tmp"></param>
        /// <returns></returns>
        private bool WriteRight(XmlDocument tmp)
        {
            // Saves to the path in Frame.global_Set.xml_RightFile as given, with no AppStartPath
            // prefix. Returns false on any exception instead of throwing.
            string writerPath = Frame.global_Set.xml_RightFile;
            #region 修改密码
            try
            {
                // Works on a copy so that encrypting the root's inner XML leaves the caller's
                // plain document, usually the static cache, readable.
                XmlDocument newTmp = new XmlDocument();
                newTmp.InnerXml = tmp.InnerXml;
                newTmp.DocumentElement.InnerXml = Add_Pass(newTmp.DocumentElement.InnerXml);

                newTmp.Save(writerPath); //写入操作

                return true;
            }
            catch { return false; }
            #endregion
        }
        /// <summary>
        /// 重新读取权限XML文件
        /// </summary>
        /// <returns></returns>
        public XmlDocument ReadRight_重新读文件()
        {
            // Always reloads from disk and replaces the static DocRight, so every instance sees
            // the new content afterwards.
            DocRight = new XmlDocument();
            string readPath = Frame.global_Set.xml_RightFile;
            DocRight.Load(readPath); //读取操作
            DocRight.DocumentElement.InnerXml = Dec_Pass(DocRight.DocumentElement.InnerXml);
            return DocRight;
        }
        /// <summary>
        /// Shared by all instances. Holds the decrypted document, and callers that edit it change
        /// the cache directly.
        /// </summary>
        private static XmlDocument DocRight;
        /// <summary>
        /// 读取权限XML文件，已读取过的直接返回
        /// </summary>
        /// <param name="is每次加载文件"></param>
        /// <returns></returns>
        private XmlDocument ReadRight(bool is每次加载文件 = false)
        {
            #region 解析
            string readPath = Frame.global_Set.AppStartPath + Frame.global_Set.xml_RightFile;
            // Loads only on first use or when forced. Later calls return the same object, even
            // after the file changes on disk.
            if (DocRight == null || is每次加载文件)//强制每次都解析一遍文件
            {
                DocRight = new XmlDocument();
                DocRight.Load(readPath); //读取操作
                // Only the root's inner XML is stored encrypted, so the root element itself must
                // still be readable XML after Load.
                DocRight.DocumentElement.InnerXml = Dec_Pass(DocRight.DocumentElement.InnerXml);
            }
            return DocRight;
            #endregion
        }
        /// <summary>
        /// 添加新数据，同时自动调整序号增量为1
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Insert(o_Right obj1)
        {
            try
            {
                Type object1 = typeof(o_Right);

                // The new ID is the highest ID found by GetMaxID plus one. If GetMaxID fails and
                // returns 0, the new row gets ID 1.
                obj1.权限ID = GetMaxID() + 1;//每次添加前计算出最大ID，然后+1即可

                // Reads the non-public instance fields of o_Right. Each field name, minus its
                // first character, is used as both the element name and the property to read.
                System.Reflection.FieldInfo[] finfo = object1.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                XmlDocument doc = ReadRight();

                XmlNode pnode = doc.CreateNode("element", "--", "");

                for (int i = 0; i < finfo.Length; i++)
                {
                    // A field named _x gives a child element <x> whose text comes from property x.
                    XmlNode node = doc.CreateNode("element", finfo[i].Name.Substring(1), "");
                    string node_Value = Frame.CommonX.ReturnPropertyResult(obj1, finfo[i].Name.Substring(1)).ToString();
                    // An empty property value leaves the element present but with no text.
                    if (node_Value != "")
                    {
                        node.InnerText = node_Value;
                    }
                    pnode.AppendChild(node);
                }

                // doc is the cached document, so the new node is in memory before the save is
                // attempted.
                doc.DocumentElement.AppendChild(pnode);
                // The file is saved first. The database row for the new ID is inserted only if the
                // save succeeds.
                if (!WriteRight(doc)) return false;
                return this.Add(obj1.权限ID.ToString());
            }
            catch { return false; }
        }
        /// <summary>
        /// 修改对应序号表述的数据行
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_Right obj1)
        {
            try
            {
                Type object1 = typeof(o_Right);

                System.Reflection.FieldInfo[] finfo = object1.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                XmlDocument doc = ReadRight();

                XmlNode pnode = doc.CreateNode("element", "--", "");

                for (int i = 0; i < finfo.Length; i++)
                {
                    XmlNode node = doc.CreateNode("element", finfo[i].Name.Substring(1), "");
                    string node_Value = Frame.CommonX.ReturnPropertyResult(obj1, finfo[i].Name.Substring(1)).ToString();
                    if (node_Value != "")
                    {
                        node.InnerText = node_Value;
                    }
                    pnode.AppendChild(node);
                }
                // Finds the existing node by its 序号 value with an XPath string. If no node
                // matches, returns false and does not write the file.
                XmlNode node1 = doc.SelectSingleNode("/根节点/菜单节点[序号='" + obj1.权限ID + "']");
                if (node1 != null)
                {
                    // The old node is removed and the rebuilt one is appended at the end of the
                    // root, so its position among siblings changes.
                    doc.DocumentElement.RemoveChild(node1);
                    doc.DocumentElement.AppendChild(pnode);
                }
                else
                {//说明不存在
                    return false;
                }


                return WriteRight(doc);
            }
            catch { return false; }
        }
        public bool Delete(string str_ID_Value)
        {
            int iID;
            // Input that does not parse as an int is rejected before the document or the database
            // is touched.
            if (!int.TryParse(str_ID_Value, out iID)) return false;
            try
            {
                XmlDocument doc = ReadRight();
                XmlNode pnode = doc.SelectSingleNode("/根节点/菜单节点[序号='" + str_ID_Value + "']");
                if (pnode != null)
                {
                    doc.DocumentElement.RemoveChild(pnode);
                    string xlspath = @"
delete 权限表
where 序号=" + str_ID_Value;
                    // The XML file is saved before the SQL delete runs. If the save fails, the
                    // database row is left as it was.
                    if (!WriteRight(doc)) return false;
                    return dbFunction.ExecuteSQL(xlspath);
                }
                else
                    return false;
            }
            catch { return false; }
        }
        /// <summary>
        /// 在最后附加条件 可以空，但要注意是否is强制完整属性列表
        /// </summary>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        public bool DeleteByCond(string str_Cond)
        {
            return false;
        }
        /// <summary>
        /// 修改位置
        /// </summary>
        /// <param name="sRightID"></param>
        /// <param name="newX"></param>
        /// <param name="newY"></param>
        /// <returns></returns>
        public bool UpdateLocation(string sRightID, int newX, int newY)
        {
            try
            {
                XmlDocument doc = ReadRight();
                XmlNode pnode = doc.SelectSingleNode("/根节点/菜单节点[序号='" + sRightID + "']");
                // Requires the node to have both x and y children. If either is missing, nothing
                // is written.
                if (pnode == null) return false;
                //取得要修改的元素
                XmlNode x = pnode.SelectSingleNode("x");
                XmlNode y = pnode.SelectSingleNode("y");
                if (x == null || y == null)
                {
                    return false;
                }
                x.InnerText = newX.ToString();
                y.InnerText = newY.ToString();
                return WriteRight(doc);
            }
            catch { return false; }
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            return AllMenuInXML();
        }
        public DataSet SelectByCondition(string strCond)
        {
            return AllMenuInXML(strCond);
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="str_权限ID"></param>
        /// <returns></returns>
        public DataSet Select_oByID(string str_权限ID)
        {
            // The ID is inserted into the filter unquoted, so it must be a valid DataTable.Select
            // value for the 权限ID column.
            return AllMenuInXML("权限ID=" + str_权限ID);
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="strRoleID"></param>
        /// <returns></returns>
        public DataSet SelectByCond(string strType, string strRoleID)
        {
            string strCond;
            // Matches 窗体名称 containing strType anywhere. If a role ID is given, the rows come from
            // that role's menus instead of the whole file.
            strCond = "窗体名称 like '%" + strType + "%'";
            if ((strRoleID != null) && (strRoleID != ""))
                return SelectRoleRightByCond(strRoleID, strCond);
            return AllMenuInXML(strCond);
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strType"></param>
        /// <returns></returns>
        public DataSet SelectByType(string strType)
        {
            // Only a leading wildcard is used, so this matches 窗体名称 values that end with strType.
            string strCond = "窗体名称 like '%" + strType + "'";
            return AllMenuInXML(strCond);
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strcond"></param>
        /// <returns></returns>
        public DataSet SelectByTypeName(string strcond)
        {
            return AllMenuInXML(strcond);
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public DataSet SelectByOperator(string strType, string strOperatorID)
        {
            string strCond;
            strCond = "窗体名称 like '%" + strType + "%'";
            if ((strOperatorID != null) && (strOperatorID != ""))
            {
                return SelectOnlyOperatorRightByCond(strOperatorID, strCond);
            }
            return AllMenuInXML(strCond);
        }

        public DataSet AllMenuInXML()
        {
            return AllMenuInXML(null);
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="str_Cond">在level=1基础上的条件，如果level出现level=1条件，可能出错</param>
        /// <returns></returns>
        public DataSet AllMenuInXML(string str_Cond, bool is每次加载文件 = false)
        {
            try
            {
                DataSet dsTable1 = new DataSet();
                // Round-trips the decrypted document through a memory stream so DataSet.ReadXml
                // can load it against the fixed schema file.
                MemoryStream reader = new MemoryStream();
                XmlDocument doc = ReadRight(is每次加载文件);
                doc.Save(reader);
                reader.Position = 0;
                dsTable1.ReadXmlSchema(Frame.global_Set.AppStartPath + @"\XmlData\权限表结构.xml");
                dsTable1.ReadXml(reader);

                // An empty file gives null, not an empty DataSet. Every caller here checks for
                // null.
                if (dsTable1.Tables[0].Rows.Count <= 0) return null;
                //以下三句是筛选条件语句，而不是排序的Sort字段
                DataRow[] dRow;
                DataTable dTable = new DataTable();

                // With no filter, only rows with 级别 = 1 are returned, so a filter that also tests
                // 级别 may conflict with this default.
                if (str_Cond == null || str_Cond == "")
                {
                    str_Cond = "级别 = 1";
                }

                dTable = dsTable1.Tables[0].Clone();
                // Rows are copied in 序号 order into a clone of the table, so the result has the
                // same columns as the schema.
                dRow = dsTable1.Tables[0].Select(str_Cond, "序号");

                if (dRow.Length >= 1)
                {
                    foreach (DataRow tRow in dRow)
                    {
                        DataRow dr = dTable.NewRow();
                        dr.ItemArray = tRow.ItemArray;
                        dTable.Rows.Add(dr);
                    }
                }
                else
                    return null;
                DataSet tmpDS = new DataSet();
                tmpDS.Tables.Add(dTable);
                return tmpDS;
            }
            catch { return null; }
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public DataSet SelectAllMenu(string strOperatorID)
        {
            return SelectOperatorRightByCond(strOperatorID, "序号");
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public DataSet SelectAllByOperator(string strOperatorID)
        {
            // The cast picks the (string, string) overload, which uses the per-operator cache,
            // instead of the bool overload.
            return SelectOperatorRightByCond(strOperatorID, (string)null);
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public DataSet SelectAllByOperator_强制读取(string strOperatorID)
        {
            // Forces the cached operator menu to be rebuilt before filtering.
            return SelectOperatorRightByCond(strOperatorID, null,is强制读取:true);
        }

        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        public DataSet SelectRoleRight(string strOperatorID)
        {
            return SelectOperatorRoleRightByCond(strOperatorID, "序号");
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="iLevel"></param>
        /// <param name="programName"></param>
        /// <returns></returns>
        public DataSet SelectMenuByLevel(string strOperatorID, int iLevel,string programName)
        {
            // Builds the filter by joining the five pieces with no separators, so the text in
            // str[2] is placed exactly between the level number and the program name.
            string[] str = new string[5];
            str[0] = "级别=";
            str[1] = iLevel.ToString();
            str[2] = ")and 菜单类型不=40 and 窗体名称 ='";
            str[3] = programName;
            str[4] = "'";
            string strStartID;
            strStartID = String.Concat(str);
            return SelectOperatorRightByCond(strOperatorID, strStartID);
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="iParentID"></param>
        /// <returns></returns>
        public DataSet SelectMenuByParent(string strOperatorID, int iParentID)
        {
            string strCond;
            // Filters the operator's cached menu to rows whose 上级菜单ID equals the given parent.
            strCond = "上级菜单ID=" + iParentID;
            return SelectOperatorRightByCond(strOperatorID, strCond);
        }
        /// <summary>
        /// Together with OperatorAllRight, caches the menu for one operator only. Switching
        /// operators rebuilds the cache.
        /// </summary>
        private static string LastOperatorID;
        private static DataSet OperatorAllRight;
        /// <summary>
        /// Does not use or update the static operator cache. It builds the menu from SQL on each
        /// call and can force a reload of the file.
        /// </summary>
        public DataSet SelectOperatorRightByCond(string strOperatorID, bool is每次加载文件 = false)
        {
            //先生成ID列表
            DataSet dsMenuID = SelectAllMenuID(strOperatorID);
            //根据ID列表，生成相应的数据结构
            return CreateFullMenu(dsMenuID, "", is每次加载文件);
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="str_Cond"></param>
        /// <param name="is强制读取"></param>
        /// <returns></returns>
        public DataSet SelectOperatorRightByCond(string strOperatorID, string str_Cond, bool is强制读取)
        {
            // Rebuilds when forced, when nothing is cached, or when the operator ID differs by an
            // ordinal string compare. If the rebuild gives null, the next call rebuilds again.
            DataSet tmpDS;
            DataTable dTable;
            DataRow dc;
            //如果是 强制读取的，或者不同操作者，则重新生成菜单数据
            if (is强制读取
                || OperatorAllRight == null
                || string.Compare(strOperatorID, LastOperatorID) != 0)
            {
                OperatorAllRight = CreateFullMenu(SelectAllMenuID(strOperatorID), "");
                LastOperatorID = strOperatorID;
            }
            DataSet dsTable1 = OperatorAllRight;
            if (dsTable1 == null) return null;
            //以下三句是筛选条件语句，而不是排序的Sort字段
            DataRow[] dRow;
            // With no filter, the cached DataSet itself is returned, so callers that change it
            // change what later calls see.
            if (str_Cond == null || str_Cond == "") return dsTable1;
            dTable = dsTable1.Tables[0].Clone();
            // Filtered rows are copied in 序号 order into a new DataSet. No matches gives null, not
            // an empty table.
            dRow = dsTable1.Tables[0].Select(str_Cond, "序号");

            if (dRow.Length >= 1)
            {
                tmpDS = new DataSet();
                tmpDS.Tables.Add(dTable);

                foreach (DataRow tRow in dRow)
                {
                    dc = dTable.NewRow();
                    dc.ItemArray = tRow.ItemArray;
                    dTable.Rows.Add(dc);
                }
            }
            else
                return null;
            return tmpDS;
        }
        public DataSet SelectOperatorRightByCond(string strOperatorID, string str_Cond)
        {
            return SelectOperatorRightByCond(strOperatorID, str_Cond, false);
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        private DataSet SelectOperatorRoleRightByCond(string strOperatorID, string str_Cond)
        {
            //如果操作员对应的角色无权访问，则仍然无权访问
            DataSet dsTable1;
            // Uses only menus granted through the operator's roles, not those granted to the
            // operator directly, and never touches the static cache.
            DataTable dTable;
            DataRow dc;
            //先生成ID列表
            DataSet dsMenuID = SelectRightRoleMenuID(strOperatorID);
            //根据ID列表，生成相应的数据结构
            dsTable1 = CreateFullMenu(dsMenuID, "");
            if (dsTable1 == null) return null;
            //以下三句是筛选条件语句，而不是排序的Sort字段
            DataRow[] dRow;
            if (str_Cond == null || str_Cond == "") return dsTable1;
            dTable = dsTable1.Tables[0].Clone();
            dRow = dsTable1.Tables[0].Select(str_Cond, "序号");

            if (dRow.Length >= 1)
            {
                DataSet tmpDS = new DataSet();
                tmpDS.Tables.Add(dTable);

                foreach (DataRow tRow2 in dRow)
                {
                    dc = dTable.NewRow();
                    dc.ItemArray = tRow2.ItemArray;
                    dTable.Rows.Add(dc);
                }
                return tmpDS;
            }
            else
                return null;
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        private DataSet SelectOnlyOperatorRightByCond(string strOperatorID, string str_Cond)
        {
            //先生成ID列表
            DataSet dsMenuID = SelectOperatorMenuID(strOperatorID);
            //根据ID列表，生成相应的数据结构
            DataSet dsTable1 = CreateFullMenu(dsMenuID, "");
            // Uses only menus granted to the operator directly. A non-numeric operator ID gives a
            // null ID list, which makes this return null.
            if (dsTable1 == null) return null;
            //以下三句是筛选条件语句，而不是排序的Sort字段
            DataRow[] dRow;
            if (str_Cond == null || str_Cond == "") return dsTable1;
            DataTable dTable = dsTable1.Tables[0].Clone();
            dRow = dsTable1.Tables[0].Select(str_Cond, "序号");

            if (dRow.Length >= 1)
            {
                DataSet tmpDS = new DataSet();
                tmpDS.Tables.Add(dTable);
                foreach (DataRow tRow in dRow)
                {
                    DataRow dc = dTable.NewRow();
                    dc.ItemArray = tRow.ItemArray;
                    dTable.Rows.Add(dc);
                }
                return tmpDS;
            }
            else
                return null;
        }
        /// <summary>
        /// 返回的数据中，是级联已经 排序之后的数据结构
        /// </summary>
        /// <param name="strRoleID"></param>
        /// <param name="str_Cond"></param>
        /// <returns></returns>
        private DataSet SelectRoleRightByCond(string strRoleID, string str_Cond)
        {
            //如果操作员对应的角色无权访问，则仍然无权访问
            DataSet dsTable1;
            DataTable dTable;
            DataRow dc;
            //先生成ID列表
            dsTable1 = CreateFullMenu(SelectRoleMenuID(strRoleID), "");
            if (dsTable1 == null) return null;
            //以下三句是筛选条件语句，而不是排序的Sort字段
            DataRow[] dRow;
            if (str_Cond == null || str_Cond == "") return dsTable1;
            dTable = dsTable1.Tables[0].Clone();
            dRow = dsTable1.Tables[0].Select(str_Cond, "序号");

            if (dRow.Length >= 1)
            {
                DataSet tmpDS = new DataSet();
                tmpDS.Tables.Add(dTable);

                foreach (DataRow tRow2 in dRow)
                {
                    dc = dTable.NewRow();
                    dc.ItemArray = tRow2.ItemArray;
                    dTable.Rows.Add(dc);
                }
                return tmpDS;
            }
            else
                return null;
        }
        /// <summary>
        /// 根据功能表述，获得当前菜单操作项的权限级别字符串
        /// </summary>
        /// <returns></returns>
        public string getFormLimitStr(string sRightId)
        {
            string strCond;
            // An empty result or an exception inside AllMenuInXML gives "", so callers cannot tell
            // a missing right from a read failure.
            strCond = "权限ID=" + sRightId;
            DataSet dstmp = AllMenuInXML(strCond);// 获得菜单数据结构
            if (dstmp == null) return "";
            if (dstmp.Tables[0].Rows.Count < 1)
            { return ""; }
            else
            {
                // Returns the 菜单类型 of the first matching row as text.
                return dstmp.Tables[0].Rows[0]["菜单类型"].ToString();
            }
        }

        //取得最大的ID
        private int GetMaxID()
        {
            try
            {
                // Starts at 0, so an empty file gives 0. Any parse failure is caught and also
                // gives 0.
                int IMax = 0;
                XmlDocument doc = ReadRight();
                foreach (XmlNode nd in doc.DocumentElement.SelectNodes("//菜单节点"))
                {
                    if (IMax < int.Parse(nd.InnerText) ) IMax = int.Parse(nd.InnerText);
                }

                return IMax;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 根据菜单ID表的DataSet，菜单结构，按序排列之后的DataSet
        /// </summary>
        /// <param name="dsMenuID"></param>
        /// <param name="str_Cond"></param>
        /// <param name="is每次加载文件"></param>
        /// <returns></returns>
        private DataSet CreateFullMenu(DataSet dsMenuID, string str_Cond, bool is每次加载文件 = false)
        {
            DataTable dTable;
            DataRow[] fRow;
            DataRow dc;
            DataSet tmpDS;

            // Passing "" here makes AllMenuInXML fall back to 级别 = 1, so only those rows can be
            // matched against the ID list.
            if (dsMenuID == null)
                return null;
            else
                tmpDS = AllMenuInXML(str_Cond, is每次加载文件);

            if (tmpDS != null)
                dTable = tmpDS.Tables[0].Clone();
            else
                return null;

            //在dsMenuID 表中的记录，才是有权限访问的记录
            foreach (DataRow tRow in dsMenuID.Tables[0].Rows)
            {
                //根据权限ID表中的记录，读取相应的权限记录
                fRow = tmpDS.Tables[0].Select("权限ID='" + tRow[0] + "'");

                if (fRow != null)
                {
                    // Only the first XML row with a given 权限ID is kept. IDs that have no XML row
                    // are skipped.
                    if (fRow.Length >= 1)//fRow[0]是记录
                    {
                        dc = dTable.NewRow();
                        dc.ItemArray = fRow[0].ItemArray;
                        dTable.Rows.Add(dc);
                    }
                }
            }
            // Returns null when none of the allowed IDs match, and sorts the kept rows by 序号
            // because the SQL ID order is not used.
            if (dTable.Rows.Count < 1) return null;
            DataSet dsTable1 = new DataSet();
            dsTable1.Tables.Add(dTable);
            return Sort(dsTable1, "序号");
        }
        /// <summary>
        /// 对slq查询的数据集排序
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        private DataSet Sort(DataSet ds, string sort)
        {
            // A null or empty sort key gives null, not the unsorted input.
            if ((ds == null)) return null;
            //如果排序条件为空，返回null
            if (sort == null || sort.ToString() == "")
            {
                return null;
            }
            // The empty filter selects all rows, ordered by the sort key. The rows are then copied
            // into a clone so the result is a new table.
            DataRow[] dr = ds.Tables[0].Select("", sort);
            //如果为空，返回null
            if (dr == null) return null;
            //创建一个新表
            DataTable table = new DataTable();
            table = ds.Tables[0].Clone();
            //将排序记录移入新表
            for (int i = 0; i < dr.Length; i++)
            {
                DataRow drNew = table.NewRow();
                drNew.ItemArray = dr[i].ItemArray;
                table.Rows.Add(drNew);
            }
            //以排序表生成数据集
            DataSet dstmp = new DataSet();
            dstmp.Tables.Add(table);
            return dstmp;
        }

        /// <summary>
        /// 取得操作员可访问的菜单ID
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        private DataSet SelectAllMenuID(string strOperatorID)
        {
            string strTable;
            // Every "*" is replaced with the operator ID. For ID 7, both the direct-grant clause
            // and the role subquery read 操作员ID=7, and UNION removes duplicate menu IDs.
            strTable = "select 菜单ID from OperatorRight as t where t.操作员ID=* union select 菜单ID from RoleRight as t where t.操作员ID in (select 角色ID from t_OperatorRole where 操作员ID=*)";
            strTable = strTable.Replace("*", strOperatorID);
            return dbFunction.GetDataSet(strTable);
        }
        /// <summary>
        /// 取得操作员所属角色可访问的菜单ID
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        private DataSet SelectRightRoleMenuID(string strOperatorID)
        {
            string strTable;
            strTable = "select 菜单ID from RoleRight as t where t.操作员ID in (select 角色ID from t_OperatorRole where 操作员ID=*)";
            strTable = strTable.Replace("*", strOperatorID);
            return dbFunction.GetDataSet(strTable);
        }
        /// <summary>
        /// 取得只授予操作员本人的菜单ID
        /// </summary>
        /// <param name="strOperatorID"></param>
        /// <returns></returns>
        private DataSet SelectOperatorMenuID(string strOperatorID)
        {
            long iOperatorID;
            // The ID is parsed as a long and written back from the parsed number, so only digits
            // reach the SQL text.
            if (!long.TryParse(strOperatorID, out iOperatorID)) return null;
            string strTable = "select 菜单ID from OperatorRight where 操作员ID=" + iOperatorID.ToString();
            return dbFunction.GetDataSet(strTable);
        }
        /// <summary>
        /// 取得角色可访问的菜单ID
        /// </summary>
        /// <param name="strRoleID"></param>
        /// <returns></returns>
        private DataSet SelectRoleMenuID(string strRoleID)
        {
            long iRoleID;
            if (!long.TryParse(strRoleID, out iRoleID)) return null;
            // The role ID goes into the RoleRight 操作员ID column, the same column that
            // SelectRightRoleMenuID matches against role IDs.
            string strTable = "select 菜单ID from RoleRight where 操作员ID=" + iRoleID.ToString();
            return dbFunction.GetDataSet(strTable);
        }
        public string Compare()
        {
            try
            {
                XmlDocument doc = ReadRight();
                // Lazy match. Each result runs from a <菜单节点> opening tag to the nearest following
                // </窗体序号>, and both tags are then removed from the captured text.
                MatchCollection myMatches = Regex.Matches(doc.InnerXml, "<菜单节点>(.+?)</窗体序号>");
                List<string> 权限ID_Right = new List<string>();
                foreach (Match mytmp in myMatches)
                {
                    权限ID_Right.Add(mytmp.Value.Replace("<菜单节点>", "").Replace("</窗体序号>", ""));
                }
                // An empty match list is reported as a missing or malformed file, and the database
                // is not touched.
                if (权限ID_Right == null || 权限ID_Right.Count < 1)
                    return "菜单权限表检索失败，不存在xml文件或者结构错误";

                DataSet dsDb = dbFunction.GetDataSet("select 权限ID  from 权限表");
                // When the table is empty or cannot be read, every extracted ID is inserted. The
                // first failure stops the loop with an error message.
                if (dsDb == null || dsDb.Tables[0].Rows.Count < 1)
                {
                    if (this.Add(权限ID_Right))
                        return "";
                    else
                        return "菜单权限表添加失败";
                }
                else
                {
                    bool isFind = false;
                    foreach (string tmp权限ID in 权限ID_Right)
                    {
                        isFind = false;
                        foreach (DataRow row in dsDb.Tables[0].Rows)
                        {
                            // Each matched database row is removed from the in-memory list. A
                            // second copy of the same ID then needs its own row, and any ID left
                            // unmatched is inserted. The break right after the removal ends the
                            // foreach before the collection is used again.
                            if (string.Compare(tmp权限ID, row[0].ToString()) != 0) continue;
                            else
                            {
                                dsDb.Tables[0].Rows.Remove(row);
                                isFind = true;
                                break;
                            }
                        }
                        if (!isFind)
                        {
                            bool isL = this.Add(tmp权限ID);
                            if (!isL)
                                return "菜单权限表添加失败";
                        }
                    }
                    return "";
                }
            }
            catch (Exception ex)
            { return ex.Message; }
        }
        private bool Add(List<string> list_权限ID)
        {
            foreach (string str权限ID in list_权限ID)
            {
                if (this.Add(str权限ID) == false)
                    return false;
            }
            return true;
        }
        private bool Add(string str_权限ID)
        {
            // Empty or non-integer IDs return false, and Compare and Insert report that as a
            // failed add.
            if (str_权限ID == "") return false;
            int i权限ID;
            if (!int.TryParse(str_权限ID, out i权限ID)) return false;
            // The ID is passed as a parameter bound to the ? placeholder, not concatenated into
            // the SQL.
            return db_Command.Execute("insert into 权限表 (权限ID) values (?)", i权限ID);
        }
        private bool Del(DataSet ds)
        {
            if (ds == null) return false;
            string strCmd;
            foreach (DataRow tmp in ds.Tables[0].Rows)
            {
                strCmd = @"
delete 权限表
where 序号=" + tmp[0].ToString();
                if (!dbFunction.ExecuteSQL(strCmd)) return false;
            }
            return true;
        }


        #region 密码相关

        private string Add_Pass(string strNoMM)
        {
            // Encrypts, swaps the characters =, - and / for the tokens f_001, f_002 and f_003,
            // then adds the fixed prefix that Dec_Pass removes.
            Frame.SymmetryCrypt pass = new Frame.SymmetryCrypt(pword);
            string newMM = pass.EncryptString(strNoMM);
            newMM = newMM.Replace("=", "f_001");
            newMM = newMM.Replace("-", "f_002");
            newMM = newMM.Replace("/", "f_003");
            return "aAsw2cD_" + newMM;
        }
        private string Dec_Pass(string strMM)
        {
            string myMM = strMM;
            // Drops the prefix that Add_Pass puts in front.
            myMM = myMM.Substring("aAsw2cD_".Length);
            // Restores the three characters in the reverse order of Add_Pass. Input shorter than
            // the prefix makes Substring throw, and the read that called this fails with it.
            myMM = myMM.Replace("f_003", "/");
            myMM = myMM.Replace("f_002", "-");
            myMM = myMM.Replace("f_001", "=");
            Frame.SymmetryCrypt pass = new Frame.SymmetryCrypt(pword);
            return pass.DecryptString(myMM);
        }

        #endregion

    }
}
