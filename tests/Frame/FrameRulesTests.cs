/*
 * Checks rules of the Frame library with xUnit: how AutoConvertSql rewrites statements for the
 * database flags, that SymmetryCrypt round-trips and depends on its key, how IsIP tells addresses
 * from host names, how GetSumFrom_Dgv sums a filtered grid column, and how the old-backup cleanup
 * of Frm_MdbManage empties a folder. The SQL and backup tests write static global_Set fields and
 * leave them set. Their classes therefore share the xUnit collection global_Set, which keeps them
 * from running in parallel with each other.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Tests.FrameRules
{
    /// <summary>
    /// Every statement the program sends goes through SqlConvert.AutoConvertSql, which rewrites it for
    /// the database in use.
    /// </summary>
    [Collection("global_Set")]
    public class SqlConvertTests
    {
        /// <summary>
        /// Sets both database flags before each conversion, because the same input gives different
        /// output depending on them (compare the Access cases with the server case). The values
        /// stay in global_Set after the test.
        /// </summary>
        private static string Convert(bool access, string localType, string sql)
        {
            global_Set.isAccessDatabase = access;
            global_Set.str_单机数据库类型 = localType;
            return SqlConvert.AutoConvertSql(sql);
        }

        [Fact]
        public void Access_turns_a_searched_case_into_iif()
        {
            string sql = Convert(true, "Access", "select case when a=1 then 'x' else 'y' end as c from t");
            // In a searched case, the when condition becomes the test of iif and the then and else
            // values become its two branches. Each value keeps a trailing space before the comma
            // or closing parenthesis, and the expected text must match that exactly.
            Assert.Equal("select iif(a=1,'x' ,'y' ) as c from t", sql);
        }

        [Fact]
        public void Access_turns_a_simple_case_with_two_whens_into_nested_iif_and_null_without_else()
        {
            string sql = Convert(true, "Access", "select case k when 1 then 'a' when 2 then 'b' end from t");
            // In a simple case, each when value is compared with the case operand (k=1, then k=2).
            // Each later when nests in the false branch of the one before, and with no else the
            // innermost branch is null.
            Assert.Equal("select iif(k=1,'a' ,iif(k=2,'b' ,null)) from t", sql);
        }

        [Fact]
        public void Access_turns_each_of_several_cases_into_iif()
        {
            string sql = Convert(true, "Access", "select case when a=1 then 1 else 0 end, case when b=2 then 2 else 0 end from t");
            Assert.Equal("select iif(a=1,1 ,0 ), iif(b=2,2 ,0 ) from t", sql);
        }

        [Fact]
        public void Access_turns_text_columns_into_memo()
        {
            string sql = Convert(true, "Access", "create table t (note text)");
            // Only the column type is rewritten, and the expected text keeps a space after MEMO.
            Assert.Equal("create table t (note MEMO )", sql);
        }

        [Fact]
        public void Server_statement_keeps_its_case_and_its_conditions()
        {
            const string sql = "select case when a=1 then 'x' else 'y' end as c from t where 1=1 and b=2";
            // For a server database the statement comes back unchanged, including the always-true
            // 1=1 condition.
            Assert.Equal(sql, Convert(false, "", sql));
        }
    }

    public class SymmetryCryptTests
    {
        [Fact]
        public void Decrypt_gives_back_what_was_encrypted()
        {
            var crypt = new SymmetryCrypt();
            string secret = crypt.EncryptString("sa;密码123");
            Assert.NotEqual("sa;密码123", secret);
            // Decrypting with a second instance built without a key shows that the default key is
            // the same for every instance.
            Assert.Equal("sa;密码123", new SymmetryCrypt().DecryptString(secret));
        }

        [Fact]
        public void Another_key_does_not_decrypt_it()
        {
            string secret = new SymmetryCrypt("key1").EncryptString("sa;密码123");
            // This needs DecryptString to return, not throw, for a wrong key. It checks only that
            // the result differs from the plain text.
            Assert.NotEqual("sa;密码123", new SymmetryCrypt("key2").DecryptString(secret));
        }
    }

    public class MyStringTests
    {
        [Theory]
        [InlineData("255.255.255.0", true)]
        [InlineData("256.1.1.1", false)]
        [InlineData("db.example.local", false)]
        public void IsIP_tells_an_address_from_a_host_name(string value, bool isIp)
        {
            Assert.Equal(isIp, MyString.IsIP(value));
        }
    }

    public class CommFunTests
    {
        [Fact]
        public void Filtered_grid_sum_skips_the_blank_new_row()
        {
            var grid = new DataGridView();
            grid.Columns.Add("类别", "类别");
            grid.Columns.Add("金额", "金额");
            grid.Rows.Add("a", "2");
            grid.Rows.Add("b", "5");
            grid.Rows.Add("a", "3");
            // The rows of category a hold 2 and 3, so the sum is 5. The grid still allows adding
            // rows, so its blank new row, with empty cells, is in Rows and must be skipped.
            Assert.Equal(5m, CommFun.GetSumFrom_Dgv(grid, "金额", "类别", "a"));
        }
    }

    [Collection("global_Set")]
    public class MdbManageTests
    {
        [Fact]
        public void Old_backup_cleanup_gets_past_a_short_file_name()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                global_Set.sIniDataBase = "Db";
                global_Set.DB_备份路径 = dir;
                string old = DateTime.Now.AddDays(-40).ToString("yyyy_MM_dd");
                for (int i = 0; i < 35; i++)
                {
                    // Makes 35 backups of the database named Db, each stamped 40 days back, with
                    // names such as Db_yyyy_MM_dd-00-00-07.mdb. Db.mdb beside them has the
                    // shortest name in the folder.
                    File.WriteAllText(Path.Combine(dir, "Db_" + old + "-00-00-" + i.ToString("00") + ".mdb"), "");
                }
                File.WriteAllText(Path.Combine(dir, "Db.mdb"), "");
                using (var frm = new Frame.Database.Frm_MdbManage())
                {
                    // _BackUpPath is a private field, so reflection points the form at the
                    // temporary folder.
                    typeof(Frame.Database.Frm_MdbManage).GetField("_BackUpPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, dir);
                    frm.delOld_删除旧数据库备份();
                }
                // Every dated backup must be gone, and Db.mdb, whose name carries no date, must be
                // kept.
                Assert.Equal(new[] { Path.Combine(dir, "Db.mdb") }, Directory.GetFiles(dir));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
