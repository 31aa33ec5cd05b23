using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame;
using MainSpace;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of MainSpace's main window that the start rests on and that run without a database:
    /// a rights entry opens its function through global_Set.CreateObject, and 关闭全部窗口 keeps
    /// the button window.
    /// </summary>
    public class MainSpaceStartRules
    {
        /// <summary>
        /// Runs the test with AppStartPath on the folder the parts' DLLs are in (Frame's).
        /// </summary>
        private static void InPartsFolder(Action test)
        {
            string saved = global_Set.AppStartPath;
            global_Set.AppStartPath = Path.GetDirectoryName(typeof(global_Set).Assembly.Location) + Path.DirectorySeparatorChar;
            try
            {
                test();
            }
            finally
            {
                global_Set.AppStartPath = saved;
            }
        }

        /// <summary>
        /// A rights entry as the rights file hands it over: every column, the rest left null.
        /// </summary>
        private static o_Right Right(string dll, string program)
        {
            DataTable dt = new DataTable();
            foreach (string c in "权限ID 菜单层次 菜单顺序 上级菜单ID 按钮坐标_X 按钮坐标_Y 是否显示菜单 是否显示按钮 是否模式窗口 是否MDI窗口".Split(' '))
                dt.Columns.Add(c, typeof(int));
            foreach (string c in "权限类别 业务权限名称 多窗口限制 菜单标题 DLL名称 程序访问名称 按钮图片 按钮分类 按钮样式 附加信息 程序分类 系统功能 功能说明 关联功能ID".Split(' '))
                dt.Columns.Add(c, typeof(string));
            DataRow dr = dt.NewRow();
            dr["权限ID"] = 5;
            dr["DLL名称"] = dll;
            dr["程序访问名称"] = program;
            dr["是否MDI窗口"] = 1;
            dt.Rows.Add(dr);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            os_Right rights = new os_Right();
            rights.Mapping(ds);
            return rights.objs[0];
        }

        [Fact]
        public void A_rights_entry_opens_the_class_its_part_holds()
        {
            InPartsFolder(() =>
            {
                o_Right right = Right("Frame", "FrmEdit_QueryBase");

                // MainForm's menu reads the entry under these names and makes the command.
                object command = global_Set.CreateObject(right.sNamespace, right.sClassName);

                Assert.IsType<FrmEdit_QueryBase>(command);
                Assert.Equal(1, right.iWindow);
                ((Form)command).Dispose();
            });
        }

        [Fact]
        public void An_entry_naming_no_command_makes_nothing()
        {
            InPartsFolder(() =>
            {
                // No such class in the part, a class that is not a command, no such part.
                Assert.Null(global_Set.CreateObject("Frame", "Frm_NoSuchWindow"));
                Assert.Null(global_Set.CreateObject("Frame", "global_Set"));
                Assert.Null(global_Set.CreateObject("NoSuchPart", "FrmEdit_QueryBase"));
            });
        }

        [Fact]
        public void Closing_all_windows_keeps_the_button_window()
        {
            using (Form main = new Form())
            {
                main.IsMdiContainer = true;
                Frm_AllButtons buttons = new Frm_AllButtons();
                buttons.Father = main;
                Form other = new Form();
                other.MdiParent = main;
                Assert.Equal(2, main.MdiChildren.Length);

                buttons.DeleteMDIViewsALONE();

                Assert.Equal(new Form[] { buttons }, main.MdiChildren);
            }
        }
    }
}
