/*
 * Checks, without a database, the rules the main window's start rests on, driving forms that are
 * built in code and never shown. Private fields and handlers are reached by reflection and called
 * directly in place of the events that would fire them. Each test that changes shared static
 * state, such as global_Set.AppStartPath, the current operator fields or
 * biz_Right.os_NowOperatorRights, saves the old value first and restores it in a finally block, so
 * later tests see it unchanged. ClosingMessages runs code that may open modal forms and closes
 * each one, counting them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using MainSpace;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of MainSpace's main window that the start rests on and that run without a database:
    /// a rights entry opens its function through global_Set.CreateObject, 关闭全部窗口 keeps
    /// the button window, the login offers no stopped operator, and a form guarded
    /// by a right stays empty without it.
    /// </summary>
    public class MainSpaceStartRules
    {
        /// <summary>
        /// Runs the test with AppStartPath on the folder the parts' DLLs are in (Frame's).
        /// </summary>
        private static void InPartsFolder(Action test)
        {
            // AppStartPath is static and shared by every test, so the old value is kept for the
            // finally block.
            string saved = global_Set.AppStartPath;
            // Points at the folder of the assembly that holds global_Set, with the directory
            // separator at the end.
            global_Set.AppStartPath = Path.GetDirectoryName(typeof(global_Set).Assembly.Location) + Path.DirectorySeparatorChar;
            try
            {
                test();
            }
            finally
            {
                // This runs even when an assertion in the test throws.
                global_Set.AppStartPath = saved;
            }
        }

        /// <summary>
        /// A rights entry as the rights file hands it over: every column, the rest left null.
        /// </summary>
        private static o_Right Right(string dll, string program)
        {
            DataTable dt = new DataTable();
            // Ten int columns, then fourteen string columns, so Mapping finds every column it
            // reads.
            foreach (string c in "权限ID 菜单层次 菜单顺序 上级菜单ID 按钮坐标_X 按钮坐标_Y 是否显示菜单 是否显示按钮 是否模式窗口 是否MDI窗口".Split(' '))
                dt.Columns.Add(c, typeof(int));
            foreach (string c in "权限类别 业务权限名称 多窗口限制 菜单标题 DLL名称 程序访问名称 按钮图片 按钮分类 按钮样式 附加信息 程序分类 系统功能 功能说明 关联功能ID".Split(' '))
                dt.Columns.Add(c, typeof(string));
            // Only 权限ID, DLL名称, 程序访问名称 and 是否MDI窗口 are set; every other cell stays DBNull.
            DataRow dr = dt.NewRow();
            dr["权限ID"] = 5;
            dr["DLL名称"] = dll;
            dr["程序访问名称"] = program;
            dr["是否MDI窗口"] = 1;
            dt.Rows.Add(dr);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            os_Right rights = new os_Right();
            // The DataSet holds one table with one row, so objs[0] is the only entry.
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

                // The part name and class name went in as DLL名称 and 程序访问名称 and come back as
                // sNamespace and sClassName.
                Assert.IsType<FrmEdit_QueryBase>(command);
                // The expected 1 is the value put into 是否MDI窗口.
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
                // global_Set exists in Frame, so finding the type is not enough; it must also be a
                // command.
                Assert.Null(global_Set.CreateObject("Frame", "global_Set"));
                Assert.Null(global_Set.CreateObject("NoSuchPart", "FrmEdit_QueryBase"));
            });
        }

        [Fact]
        public void Closing_all_windows_keeps_the_button_window()
        {
            using (Form main = new Form())
            {
                // A plain Form is used as the MDI parent, so the test needs no MainForm.
                main.IsMdiContainer = true;
                Frm_AllButtons buttons = new Frm_AllButtons();
                buttons.Father = main;
                Form other = new Form();
                other.MdiParent = main;
                // The count of two shows that setting Father also made the button window a child.
                Assert.Equal(2, main.MdiChildren.Length);

                buttons.DeleteMDIViewsALONE();

                // Comparing arrays checks that exactly one child is left and that it is the button
                // window itself.
                Assert.Equal(new Form[] { buttons }, main.MdiChildren);
            }
        }

        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        [Fact]
        public void The_tab_menu_close_all_keeps_only_the_button_window()
        {
            using (MainForm main = new MainForm())
            {
                // Uses the button window MainForm already holds, not a new one.
                Frm_AllButtons buttons = (Frm_AllButtons)typeof(MainForm).GetField("FrmButtons", Any).GetValue(main);
                buttons.Father = main;
                Form other = new Form();
                other.MdiParent = main;

                ((ToolStripMenuItem)typeof(MainForm).GetField("toolStripMenuItem2", Any).GetValue(main)).PerformClick();

                Assert.Equal(new Form[] { buttons }, main.MdiChildren);
            }
        }

        [Fact]
        public void Tabs_of_no_function_button_are_all_dropped()
        {
            using (MainForm main = new MainForm())
            {
                // The tabs get titles that match no function button, so SetToolButtons should drop
                // both and leave zero.
                DevComponents.DotNetBar.TabStrip tabs = (DevComponents.DotNetBar.TabStrip)typeof(MainForm).GetField("tabStrip_Nav", Any).GetValue(main);
                foreach (string title in new[] { "甲", "乙" })
                {
                    DevComponents.DotNetBar.TabItem item = new DevComponents.DotNetBar.TabItem();
                    item.Tag = title;
                    tabs.Tabs.Add(item);
                }

                typeof(MainForm).GetMethod("SetToolButtons", Any).Invoke(main, null);

                Assert.Equal(0, tabs.Tabs.Count);
            }
        }

        /// <summary>
        /// Runs the action, closing each message box it shows; returns how many it showed.
        /// </summary>
        private static int ClosingMessages(Action action)
        {
            int shown = 0;
            using (Timer timer = new Timer())
            {
                // The timer ticks only while messages are pumped, which a modal form's own loop
                // does, so it can close the form from inside.
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    // ToArray takes a copy first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        shown++;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static o_Operator Operator(int id, string name, string stopped)
        {
            o_Operator op = new o_Operator();
            op.操作员ID = id;
            op.姓名 = name;
            // The stored password is MD5_Encrypt("1"), so typing "1" later matches it.
            op.密码 = SymmetryCrypt.MD5_Encrypt("1");
            // "1" marks a stopped operator and "0" an active one in this test.
            op.是否停用 = stopped;
            return op;
        }

        [Fact]
        public void The_login_offers_no_stopped_operator()
        {
            // A successful login writes these three static fields, so they are saved here and
            // restored afterwards.
            string savedID = global_Set.sNowOperatorID, savedName = global_Set.sNowOperatorName, savedOffice = global_Set.sNowOfficeID;
            try
            {
                using (FrmLogin frm = new FrmLogin())
                {
                    // The operators as biz_Operator hands them over; with no database here, Load keeps them.
                    typeof(FrmLogin).GetField("_operators", Any).SetValue(frm, new[] {
                        Operator(1, "停", "1"),
                        Operator(3, "新", "0") });
                    // Load is invoked by hand because the form is never shown.
                    typeof(FrmLogin).GetMethod("FrmLogin_Load", Any).Invoke(frm, new object[] { frm, EventArgs.Empty });
                    ComboBox names = (ComboBox)typeof(FrmLogin).GetField("cb_操作员", Any).GetValue(frm);
                    ((TextBox)typeof(FrmLogin).GetField("txt_密码", Any).GetValue(frm)).Text = "1";
                    MethodInfo ok = typeof(FrmLogin).GetMethod("btn_Ok_Click", Any);

                    // Operator 1 has 是否停用 "1", so only "新" is listed.
                    Assert.Equal(new object[] { "新" }, names.Items.Cast<object>().ToArray());

                    names.SelectedIndex = 0;
                    // Zero message boxes means the password was accepted without a warning.
                    Assert.Equal(0, ClosingMessages(() => ok.Invoke(frm, new object[] { frm, EventArgs.Empty })));
                    // The ID of the chosen operator, 3, becomes the current operator as a string.
                    Assert.Equal("3", global_Set.sNowOperatorID);
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                global_Set.sNowOperatorID = savedID;
                global_Set.sNowOperatorName = savedName;
                global_Set.sNowOfficeID = savedOffice;
            }
        }

        [Fact]
        public void The_dongle_test_window_without_its_right_alerts_and_stays_empty()
        {
            os_Right saved = biz_Right.os_NowOperatorRights;
            // An empty os_Right gives the current operator no rights at all.
            biz_Right.os_NowOperatorRights = new os_Right();
            try
            {
                Frm_TestDog frm = null;
                // frm is assigned inside the lambda because the constructor must run while the
                // timer is closing boxes; exactly one box is expected.
                Assert.Equal(1, ClosingMessages(() => frm = new Frm_TestDog()));
                // Without the right, the constructor adds no controls.
                Assert.Empty(frm.Controls);
                frm.Dispose();
            }
            finally
            {
                biz_Right.os_NowOperatorRights = saved;
            }
        }
    }
}
