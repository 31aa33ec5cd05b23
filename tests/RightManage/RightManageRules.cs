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
        /// Menu fills only 权限ID of these columns and leaves the rest null.
        /// </summary>
        private static readonly string[] IntColumns =
        {
            "权限ID", "菜单层次", "菜单顺序", "上级菜单ID", "按钮坐标_X", "按钮坐标_Y",
            "是否显示菜单", "是否显示按钮", "是否模式窗口", "是否MDI窗口"
        };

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
            DataTable dt = new DataTable();
            foreach (string c in IntColumns) dt.Columns.Add(c, typeof(int));
            foreach (string c in TextColumns) dt.Columns.Add(c, typeof(string));
            // The rows come flat as triples; a length that is not a multiple of 3 throws
            // IndexOutOfRangeException.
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
            // 销售 comes twice, at positions 0 and 2.
            Assert.True(rights.Mapping(Menu(7, "菜单", "销售", 3, "菜单", "库存", 9, "菜单", "销售")));

            Assert.True(rights.isValid);
            Assert.Equal(new[] { 7, 3, 9 }, Array.ConvertAll(rights.objs, o => o.权限ID));
            // Columns the row leaves null keep the defaults, so nothing reads back as null.
            Assert.Equal("", rights.objs[0].DLL名称);
            // A lookup by title returns the first match, 0 and not 2; a lookup by ID returns a
            // position in objs, not the ID; a miss gives -1.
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

            // Both an empty table and null return false and keep the earlier single row.
            Assert.False(rights.Mapping(Menu()));
            Assert.False(rights.Mapping(null));
            Assert.True(rights.isValid);
            Assert.Single(rights.objs);
        }

        [Fact]
        public void No_right_is_granted_before_rights_are_loaded()
        {
            // A freshly built set grants nothing and returns no right object.
            Assert.False(new os_Right().HaveRight("菜单", "销售"));
            Assert.Null(new os_Right().getRight("菜单", "销售"));
        }

        [Fact]
        public void An_error_without_a_number_reads_as_number_zero()
        {
            // An exception that carries no error number reads as 0.
            Assert.Equal(0, biz_Right.GetExceptionNum(new InvalidOperationException("connection failed")));
        }

        /// <summary>
        /// The rights file holds its entries encrypted; db_Right must read back what it wrote.
        /// </summary>
        [Fact]
        public void The_rights_file_reads_back_what_db_Right_writes()
        {
            string file = Path.Combine(Path.GetTempPath(), "rm_rights_" + Guid.NewGuid().ToString("N") + ".xml");
            // Both global settings are saved here and restored in finally, so other tests see the
            // originals.
            string oldStart = Frame.global_Set.AppStartPath;
            string oldFile = Frame.global_Set.xml_RightFile;
            try
            {
                // Both settings point db_Right at the temp file.
                Frame.global_Set.AppStartPath = "";
                Frame.global_Set.xml_RightFile = file;
                db_Right db = new db_Right();
                MethodInfo encrypt = typeof(db_Right).GetMethod("Add_Pass", BindingFlags.NonPublic | BindingFlags.Instance);
                // Add_Pass is private; it is used to write the entry in the same encrypted form
                // that db_Right stores.
                string entries = (string)encrypt.Invoke(db, new object[] { "<菜单节点><序号>5</序号><x>1</x><y>2</y></菜单节点>" });
                File.WriteAllText(file, "<根节点>" + entries + "</根节点>");

                // Reading decrypts the entry, so x reads back as 1.
                Assert.Equal("1", db.ReadRight_重新读文件().SelectSingleNode("/根节点/菜单节点[序号='5']/x").InnerText);
                Assert.True(db.UpdateLocation("5", 10, 20));

                // After the update the file holds no plain <x>, so the rewrite is encrypted again.
                Assert.DoesNotContain("<x>", File.ReadAllText(file));
                XmlNode node = db.ReadRight_重新读文件().SelectSingleNode("/根节点/菜单节点[序号='5']");
                Assert.Equal("10", node.SelectSingleNode("x").InnerText);
                Assert.Equal("20", node.SelectSingleNode("y").InnerText);
            }
            finally
            {
                Frame.global_Set.AppStartPath = oldStart;
                Frame.global_Set.xml_RightFile = oldFile;
                // File.Delete does not throw if the file is missing.
                File.Delete(file);
            }
        }
    }
}
