/*
 * Checks RightManage's rights classes without a database. It covers how os_Right maps a menu
 * table, keeps its row order and looks up rights, what it does with empty input, reading an error
 * number, the encrypted rights file db_Right reads and writes, the role screen's menu tree and the
 * operator screen's view buttons. Menu builds a table with every column os_Right reads but fills
 * only the ID, category and title. The file facts point the process-wide AppStartPath and
 * xml_RightFile at temporary paths, and in finally they restore both settings and delete the
 * files.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of RightManage's rights classes that run without a database.
    /// </summary>
    public class RightManageRules
    {
        /// <summary>
        /// The integer columns of a menu row; Menu leaves all of them null except 权限ID.
        /// </summary>
        private static readonly string[] IntColumns =
        {
            "权限ID", "菜单层次", "菜单顺序", "上级菜单ID", "按钮坐标_X", "按钮坐标_Y",
            "是否显示菜单", "是否显示按钮", "是否模式窗口", "是否MDI窗口"
        };

        /// <summary>
        /// The text columns; Menu's rows leave all of them null except 权限类别 and 菜单标题.
        /// </summary>
        private static readonly string[] TextColumns =
        {
            "权限类别", "业务权限名称", "多窗口限制", "菜单标题", "DLL名称", "程序访问名称", "按钮图片",
            "按钮分类", "按钮样式", "附加信息", "程序分类", "系统功能", "功能说明", "关联功能ID"
        };

        /// <summary>
        /// A menu table as AllMenuInXML hands it to os_Right: one row per (权限ID, 权限类别, 菜单标题).
        /// </summary>
        private static DataSet Menu(params object[] rows)
        {
            // Arguments come in threes, as ID, category and title; with no arguments, the table
            // has its columns but no rows.
            DataTable dt = new DataTable();
            foreach (string c in IntColumns) dt.Columns.Add(c, typeof(int));
            foreach (string c in TextColumns) dt.Columns.Add(c, typeof(string));
            for (int i = 0; i < rows.Length; i += 3)
            {
                DataRow dr = dt.NewRow();
                dr["权限ID"] = rows[i];
                dr["权限类别"] = rows[i + 1];
                dr["菜单标题"] = rows[i + 2];
                dt.Rows.Add(dr);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        [Fact]
        public void A_rights_set_keeps_the_rows_in_order_and_finds_the_first_match()
        {
            os_Right rights = new os_Right();
            // Three rows, two of them titled 销售, so the lookups can show which match they return.
            Assert.True(rights.Mapping(Menu(7, "菜单", "销售", 3, "菜单", "库存", 9, "菜单", "销售")));

            Assert.True(rights.isValid);
            // objs keeps the input order: 7, 3, 9.
            Assert.Equal(new[] { 7, 3, 9 }, Array.ConvertAll(rights.objs, o => o.权限ID));
            // Columns the row leaves null keep the defaults, so nothing reads back as null.
            Assert.Equal("", rights.objs[0].DLL名称);
            // Looking up the title 销售 gives the first match, index 0, rather than index 2. ID 3 is
            // at index 1, and both the unknown ID 4 and the unknown title 财务 give -1.
            Assert.Equal(0, rights.GetIndex("销售"));
            Assert.Equal(1, rights.GetIndex(3));
            Assert.Equal(-1, rights.GetIndex(4));
            Assert.Equal(-1, rights.GetIndex("财务"));
        }

        [Fact]
        public void An_empty_result_leaves_the_rights_set_as_it_was()
        {
            os_Right rights = new os_Right();
            Assert.True(rights.Mapping(Menu(7, "菜单", "销售")));

            // A table with no rows and a null DataSet both return false, and neither may clear the
            // set loaded before, which still holds its one row.
            Assert.False(rights.Mapping(Menu()));
            Assert.False(rights.Mapping(null));
            Assert.True(rights.isValid);
            Assert.Single(rights.objs);
        }

        [Fact]
        public void No_right_is_granted_before_rights_are_loaded()
        {
            // A fresh set has no rows loaded, so HaveRight is false and getRight returns null.
            Assert.False(new os_Right().HaveRight("菜单", "销售"));
            Assert.Null(new os_Right().getRight("菜单", "销售"));
        }

        [Fact]
        public void An_error_without_a_number_reads_as_number_zero()
        {
            // An InvalidOperationException carries no error number, and it must read as 0 rather
            // than throw.
            Assert.Equal(0, biz_Right.GetExceptionNum(new InvalidOperationException("connection failed")));
        }

        /// <summary>
        /// The rights file holds its entries encrypted; db_Right must read back what it wrote.
        /// </summary>
        [Fact]
        public void The_rights_file_reads_back_what_db_Right_writes()
        {
            // A unique name under the temp folder, so repeated runs never share a file.
            string file = Path.Combine(Path.GetTempPath(), "rm_rights_" + Guid.NewGuid().ToString("N") + ".xml");
            string oldStart = Frame.global_Set.AppStartPath;
            string oldFile = Frame.global_Set.xml_RightFile;
            try
            {
                // Both settings are global; their old values were kept above and are put back in
                // finally.
                Frame.global_Set.AppStartPath = "";
                Frame.global_Set.xml_RightFile = file;
                db_Right db = new db_Right();
                MethodInfo encrypt = typeof(db_Right).GetMethod("Add_Pass", BindingFlags.NonPublic | BindingFlags.Instance);
                // Add_Pass is db_Right's private encryption step. One entry with 序号 5 and x=1, y=2
                // is encrypted and written inside a plain <根节点> root.
                string entries = (string)encrypt.Invoke(db, new object[] { "<菜单节点><序号>5</序号><x>1</x><y>2</y></菜单节点>" });
                File.WriteAllText(file, "<根节点>" + entries + "</根节点>");

                // ReadRight_重新读文件 rereads the file and returns a document in which the entry can
                // be queried as plain XML again.
                Assert.Equal("1", db.ReadRight_重新读文件().SelectSingleNode("/根节点/菜单节点[序号='5']/x").InnerText);
                // UpdateLocation moves entry 5 to 10, 20 and must report success.
                Assert.True(db.UpdateLocation("5", 10, 20));

                // The rewritten file must contain no plain <x> tag, so the entries are stored
                // encrypted again.
                Assert.DoesNotContain("<x>", File.ReadAllText(file));
                // A fresh read must decrypt the new coordinates.
                XmlNode node = db.ReadRight_重新读文件().SelectSingleNode("/根节点/菜单节点[序号='5']");
                Assert.Equal("10", node.SelectSingleNode("x").InnerText);
                Assert.Equal("20", node.SelectSingleNode("y").InnerText);
            }
            finally
            {
                Frame.global_Set.AppStartPath = oldStart;
                Frame.global_Set.xml_RightFile = oldFile;
                File.Delete(file);
            }
        }

        /// <summary>
        /// Frm_RoleRight builds its menu tree from the rights file: top menus have 上级菜单ID 0 and
        /// each menu hangs under the menu its 上级菜单ID names.
        /// </summary>
        [Fact]
        public void The_role_screen_hangs_each_menu_under_its_parent_menu()
        {
            // A fresh temp folder holds both the XmlData schema and the rights file, and finally
            // deletes it with everything in it.
            string dir = Path.Combine(Path.GetTempPath(), "rm_tree_" + Guid.NewGuid().ToString("N"));
            string oldStart = Frame.global_Set.AppStartPath;
            string oldFile = Frame.global_Set.xml_RightFile;
            try
            {
                // The DataSet is named 根节点 and its table 菜单节点, so GetXml produces the same element
                // names the rights file uses.
                DataSet ds = new DataSet("根节点");
                DataTable dt = ds.Tables.Add("菜单节点");
                foreach (string c in new[] { "序号", "权限ID", "上级菜单ID" }) dt.Columns.Add(c, typeof(int));
                dt.Columns.Add("权限");
                dt.Columns.Add("窗体名称");
                // There are two top menus with 上级菜单ID 0, and one child, 销售单, under 权限ID 1.
                dt.Rows.Add(1, 1, 0, "销售", "菜单");
                dt.Rows.Add(2, 2, 0, "库存", "菜单");
                dt.Rows.Add(3, 3, 1, "销售单", "菜单");
                Frame.global_Set.AppStartPath = Path.Combine(dir, "app");
                Directory.CreateDirectory(Path.Combine(Frame.global_Set.AppStartPath, "XmlData"));
                // The schema is written to XmlData\权限表结构.xml under AppStartPath, with the path
                // built using backslashes.
                ds.WriteXmlSchema(Frame.global_Set.AppStartPath + @"\XmlData\权限表结构.xml");
                Frame.global_Set.xml_RightFile = Path.Combine(dir, "rights.xml");
                db_Right db = new db_Right();
                MethodInfo encrypt = typeof(db_Right).GetMethod("Add_Pass", BindingFlags.NonPublic | BindingFlags.Instance);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(ds.GetXml());
                // Only the root's inner XML is encrypted, and it is then wrapped in a plain <根节点>
                // root, the same layout as in the previous fact.
                File.WriteAllText(Frame.global_Set.xml_RightFile, "<根节点>" + encrypt.Invoke(db, new object[] { doc.DocumentElement.InnerXml }) + "</根节点>");
                // The rights file is read here, before ReadAll_MenuTree runs.
                db.ReadRight_重新读文件();

                // The form is made without running its constructor, and only the tree field it
                // fills is set, holding one root node for the top menus to hang under.
                object form = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(RightManage.Frm_RoleRight));
                System.Windows.Forms.TreeView tree = new System.Windows.Forms.TreeView();
                tree.Nodes.Add("root");
                typeof(RightManage.Frm_RoleRight).GetField("tree_Menu", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, tree);
                typeof(RightManage.Frm_RoleRight).GetMethod("ReadAll_MenuTree", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                System.Windows.Forms.TreeNodeCollection top = tree.Nodes[0].Nodes;
                // The two top menus come in row order. The child sits under 销售 and is tagged with
                // its 权限ID as the string "3", and 库存 has no children.
                Assert.Equal(2, top.Count);
                Assert.Equal(new[] { "销售", "库存" }, new[] { top[0].Text, top[1].Text });
                Assert.Equal("销售单", top[0].Nodes[0].Text);
                Assert.Equal("3", top[0].Nodes[0].Tag);
                Assert.Empty(top[1].Nodes);
            }
            finally
            {
                Frame.global_Set.AppStartPath = oldStart;
                Frame.global_Set.xml_RightFile = oldFile;
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Frm_OperatorRight's view buttons mark the view shown; either view can be chosen again.
        /// </summary>
        [Fact]
        public void Both_view_buttons_stay_usable_after_switching_the_operator_view()
        {
            using (RightManage.Frm_OperatorRight form = new RightManage.Frm_OperatorRight())
            {
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // Both view buttons are private DotNetBar ButtonX fields of the form.
                DevComponents.DotNetBar.ButtonX graphic = (DevComponents.DotNetBar.ButtonX)typeof(RightManage.Frm_OperatorRight).GetField("btn_图形", flags).GetValue(form);
                DevComponents.DotNetBar.ButtonX table = (DevComponents.DotNetBar.ButtonX)typeof(RightManage.Frm_OperatorRight).GetField("btn_表格", flags).GetValue(form);

                // Each click handler is invoked directly. After 表格 only that button is checked,
                // after 图形 only that one is, and neither button is ever disabled.
                typeof(RightManage.Frm_OperatorRight).GetMethod("btn_表格_Click", flags).Invoke(form, new object[] { table, EventArgs.Empty });
                Assert.True(graphic.Enabled && table.Enabled);
                Assert.True(table.Checked && !graphic.Checked);

                typeof(RightManage.Frm_OperatorRight).GetMethod("btn_图形_Click", flags).Invoke(form, new object[] { graphic, EventArgs.Empty });
                Assert.True(graphic.Enabled && table.Enabled);
                Assert.True(graphic.Checked && !table.Checked);
            }
        }
    }
}
