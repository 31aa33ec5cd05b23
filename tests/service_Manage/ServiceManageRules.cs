/*
 * Tests rules of service_Manage that need no database or server, working against the shared static
 * global_Set. The constructor snapshots each global_Set value the tests overwrite and points the
 * settings file and the log at a fresh temporary folder. Dispose writes every snapshot back and
 * deletes that folder, so each test starts from the settings the process had. Private members are
 * reached by reflection, so renaming one of them breaks these tests at run time rather than at
 * compile time.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using SM = service_Manage;

namespace Tests
{
    /// <summary>
    /// Rules of service_Manage that run without a database or a server: its settings cipher, the
    /// once-a-day cloud backup bookkeeping, and the backup windows' file list.
    /// </summary>
    public class ServiceManageRules : IDisposable
    {
        /// <summary>
        /// The GUID in the name gives each test instance a folder of its own, so leftovers from one
        /// test or run never reach another.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "svc_rules_" + Guid.NewGuid().ToString("N"));
        private readonly bool _租用;
        private readonly bool _启用;
        private readonly string _日期, _卡号, _密码, _数据库, _日志, _xml;

        public ServiceManageRules()
        {
            // The rules read and write global_Set; the settings file and the log go to a scratch folder.
            Directory.CreateDirectory(_dir);
            // Each of these fields holds a global_Set value taken before any test changes it, and
            // Dispose restores exactly this set.
            _租用 = SM.global_Set.is_租用服务器模式;
            _启用 = SM.global_Set.Is_启用服务_云备份;
            _日期 = SM.global_Set.Cloud_最新成功云备份日期;
            _卡号 = SM.global_Set.Cloud_卡号;
            _密码 = SM.global_Set.Cloud_密码;
            _数据库 = SM.global_Set.sIniDataBase;
            _日志 = SM.global_Set.save_log_Path;
            _xml = SM.global_Set.xmlFileName;
            // The paths are redirected only after being snapshotted, so Dispose puts back the real
            // paths and not the scratch ones.
            SM.global_Set.save_log_Path = _dir;
            SM.global_Set.xmlFileName = Path.Combine(_dir, "manage_Set.xml");
        }

        public void Dispose()
        {
            SM.global_Set.is_租用服务器模式 = _租用;
            SM.global_Set.Is_启用服务_云备份 = _启用;
            SM.global_Set.Cloud_最新成功云备份日期 = _日期;
            SM.global_Set.Cloud_卡号 = _卡号;
            SM.global_Set.Cloud_密码 = _密码;
            SM.global_Set.sIniDataBase = _数据库;
            SM.global_Set.save_log_Path = _日志;
            SM.global_Set.xmlFileName = _xml;
            // The delete is recursive, so anything the tests wrote into the folder goes with it.
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void SymmetryCrypt_gives_back_what_it_hid_only_under_the_same_key()
        {
            string hidden = new SM.SymmetryCrypt("k1").EncryptString("服务器密码 sa/123");

            Assert.NotEqual("服务器密码 sa/123", hidden);
            Assert.Equal("服务器密码 sa/123", new SM.SymmetryCrypt("k1").DecryptString(hidden));
            // The only requirement on a wrong key is that the original text does not come back; an
            // empty or garbled result both pass.
            Assert.NotEqual("服务器密码 sa/123", new SM.SymmetryCrypt("k2").DecryptString(hidden));
            // Text that is not base64 decrypts to nothing instead of throwing.
            Assert.Equal("", new SM.SymmetryCrypt("k1").DecryptString("not base64!"));
        }

        [Fact]
        public void A_database_counts_as_backed_up_only_on_the_day_its_success_was_saved()
        {
            // Formatted like the stored dates, so the expected strings can be built from it.
            string today = DateTime.Today.ToString("yyyy-MM-dd");

            // Rented-server mode keeps one date per database: ",name|date,...".
            SM.global_Set.is_租用服务器模式 = true;
            SM.global_Set.Cloud_最新成功云备份日期 = ",db1|2001-01-01,db2|2001-01-01";
            // db1 holds an old date, so it does not count as backed up today.
            Assert.False(SM.Class_云备份参数管理.Is_当前成功完成了云备份("db1"));
            SM.Class_云备份参数管理.save_本地配置文件_云备份成功日期("db1");
            SM.Class_云备份参数管理.save_本地配置文件_云备份成功日期("db3");
            // Traced: db1's entry is rewritten in place with today's date, db2 keeps its old date,
            // and db3 has no entry, so it is appended after a comma; the leading comma is kept.
            Assert.Equal(",db1|" + today + ",db2|2001-01-01,db3|" + today, SM.global_Set.Cloud_最新成功云备份日期);
            Assert.True(SM.Class_云备份参数管理.Is_当前成功完成了云备份("db1"));
            Assert.False(SM.Class_云备份参数管理.Is_当前成功完成了云备份("db2"));
            // A name with no entry in the list counts as not backed up.
            Assert.False(SM.Class_云备份参数管理.Is_当前成功完成了云备份("db9"));

            // A single account keeps one bare date, whatever the database.
            SM.global_Set.is_租用服务器模式 = false;
            SM.global_Set.Cloud_最新成功云备份日期 = "2001-01-01";
            Assert.False(SM.Class_云备份参数管理.Is_当前成功完成了云备份("any"));
            SM.Class_云备份参数管理.save_本地配置文件_云备份成功日期("any");
            // In single-account mode a save replaces the whole value with a bare date, so any
            // database name then reads as backed up today.
            Assert.Equal(today, SM.global_Set.Cloud_最新成功云备份日期);
            Assert.True(SM.Class_云备份参数管理.Is_当前成功完成了云备份("other"));
        }

        [Fact]
        public void The_cloud_backup_settings_check_needs_a_card_and_a_remote_database()
        {
            SM.global_Set.is_租用服务器模式 = false;
            SM.global_Set.Cloud_卡号 = "";
            SM.global_Set.Cloud_密码 = "";
            SM.global_Set.sIniDataBase = "";

            // Switched off, nothing is checked.
            SM.global_Set.Is_启用服务_云备份 = false;
            // An empty string means there is no problem to report.
            Assert.Equal("", SM.Class_云备份参数管理.Check_检查必备参数_云备份());

            SM.global_Set.Is_启用服务_云备份 = true;
            // Contains is used so that the message may carry further problems beside this one.
            Assert.Contains("云备份密码必须填写", SM.Class_云备份参数管理.Check_检查必备参数_云备份());

            SM.global_Set.Cloud_卡号 = "1001";
            SM.global_Set.Cloud_密码 = "pw";
            Assert.Contains("不能找到云备份的远程服务器", SM.Class_云备份参数管理.Check_检查必备参数_云备份());
            SM.global_Set.sIniDataBase = "127.0.0.1_shop";
            // A name with an address-like prefix fails the same check as an empty name, while a
            // plain name such as shop passes.
            Assert.Contains("不能找到云备份的远程服务器", SM.Class_云备份参数管理.Check_检查必备参数_云备份());
            SM.global_Set.sIniDataBase = "shop";
            Assert.Equal("", SM.Class_云备份参数管理.Check_检查必备参数_云备份());

            // A rented server checks no card here.
            SM.global_Set.is_租用服务器模式 = true;
            // Even values made only of commas pass in rented mode.
            SM.global_Set.Cloud_卡号 = ",,";
            SM.global_Set.Cloud_密码 = ",,";
            Assert.Equal("", SM.Class_云备份参数管理.Check_检查必备参数_云备份());
        }

        [Fact]
        public void The_backup_windows_open_and_show_the_cloud_file_list_newest_first()
        {
            // The private static builder returns an empty table with the columns the cloud listing
            // fills.
            DataTable list = (DataTable)typeof(SM.Class_云还原功能函数)
                .GetMethod("newDataTable_备份列表", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            using (var frm = new SM.Frm_管理互联网备份())
            using (var rented = new SM.Frm_备份管理_租用服务器())
            {
                // Both windows' grids read the columns the cloud listing builds.
                foreach (Form f in new Form[] { frm, rented })
                {
                    // The grid is a private field; each of its columns' DataPropertyName must name
                    // a column of the list table.
                    var grid = (DataGridView)f.GetType().GetField("dgv_云文件列表", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    foreach (DataGridViewColumn c in grid.Columns)
                    {
                        Assert.True(list.Columns.Contains(c.DataPropertyName), c.DataPropertyName);
                    }
                }
                // The rows are added out of date order, one of them in the future, so that the
                // test exercises both the filtering and the sorting.
                foreach (int days in new[] { -3, 2, -1 })
                {
                    DataRow row = list.NewRow();
                    row["备份服务器ID"] = 1;
                    row["备份日期"] = DateTime.Today.AddDays(days);
                    row["文件名"] = "f" + days;
                    list.Rows.Add(row);
                }

                // The window's date filter keeps what is up to today, newest first.
                var shown = (DataTable)typeof(SM.Frm_管理互联网备份).GetMethod("retrun_过滤云文件列表", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm, new object[] { list });
                // Traced: f2 is dropped as later than today, and f-1 (yesterday) comes before f-3.
                Assert.Equal(new[] { "f-1", "f-3" }, shown.Rows.Cast<DataRow>().Select(r => (string)r["文件名"]));
            }
        }

        [Fact]
        public void Money_text_date_numbers_and_SQLite_date_functions_convert()
        {
            Assert.Equal("零圆", SM.CommFun.ToChineseMoney(0m));
            using (var dtp = new DateTimePicker { Value = new DateTime(2024, 3, 5) })
            {
                // The picker's date becomes a yyyyMMdd integer, so 2024-03-05 gives 20240305.
                Assert.Equal(20240305, SM.DataType.ToInt(dtp));
            }
            // The private helper rewrites year(col) into SQLite's strftime('%Y',col).
            string sql = (string)typeof(SM.CommFun).GetMethod("SqlLite_年月日函数转换", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "select year(InputDay) from t" });
            Assert.Equal("select strftime('%Y',InputDay) from t", sql);
        }

        [Fact]
        public void A_deletion_pass_goes_on_past_a_missing_folder()
        {
            string old = Path.Combine(_dir, "old.bak");
            File.WriteAllText(old, "x");
            // Dated thirty days back so that it is old enough for the pass to delete.
            File.SetLastWriteTime(old, DateTime.Today.AddDays(-30));
            using (var frm = new SM.Frm_Server())
            using (var box = new TextBox())
            {
                // The folder list is comma separated, with the missing folder first; the other
                // numbers and the flag are passed as they stand.
                int deleted = (int)typeof(SM.Frm_Server).GetMethod("DeleteFiles", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm, new object[] { Path.Combine(_dir, "missing") + "," + _dir, 3, 10, 5, box, false });
                // Exactly one deletion shows the missing folder did not end the pass before the
                // scratch folder was reached.
                Assert.Equal(1, deleted);
                Assert.False(File.Exists(old));
            }
        }

        [Fact]
        public void A_failed_refresh_of_the_cloud_list_drops_the_list_shown_before()
        {
            // With an empty card number, the refresh is expected to fail.
            SM.global_Set.Cloud_卡号 = "";
            using (var frm = new SM.Frm_管理互联网备份())
            {
                FieldInfo list = typeof(SM.Frm_管理互联网备份).GetField("_Dt_备份列表", BindingFlags.NonPublic | BindingFlags.Instance);
                // A non-null list is placed first, so a null value afterwards shows that the
                // failure cleared it.
                list.SetValue(frm, new DataTable());
                // DoWork is called directly on the test thread, with null sender and event
                // arguments.
                typeof(SM.Frm_管理互联网备份).GetMethod("backgroundWorker_刷新云备份_DoWork", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm, new object[] { null, null });
                Assert.Null(list.GetValue(frm));
            }
        }
    }
}
