/*
 * Dialog that edits the SQL Server connection settings in global_Set: the constructor fills the
 * fields from the current values, and 确定 writes them back and saves the settings file.
 */
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// The SQL Server connection that the cloud backup exports from, kept in the settings file.
    /// </summary>
    public class FrmD_数据库连接设置 : FrmD_基础对话框
    {
        private TextBox txt_服务器;
        private TextBox txt_实例名或端口号;
        private TextBox txt_登录名;
        private TextBox txt_密码;
        private TextBox txt_数据库;

        public FrmD_数据库连接设置()
        {
            this.Text = "数据库连接";
            txt_服务器 = AddRow("服务器：", new TextBox { Text = global_Set.sServerName });
            txt_实例名或端口号 = AddRow("实例名或端口：", new TextBox { Text = global_Set.str_实例名或端口号 });
            txt_登录名 = AddRow("登录名：", new TextBox { Text = global_Set.sLoginName });
            txt_密码 = AddRow("密码：", New_密码框());
            // The password is set after the row is added because New_密码框 builds its own TextBox
            // carrying only the mask.
            txt_密码.Text = global_Set.sPassword;
            txt_数据库 = AddRow("数据库：", new TextBox { Text = global_Set.sIniDataBase });
        }

        protected override void On确定()
        {
            global_Set.sServerName = txt_服务器.Text.Trim();
            global_Set.str_实例名或端口号 = txt_实例名或端口号.Text.Trim();
            global_Set.sLoginName = txt_登录名.Text.Trim();
            // The password alone is kept untrimmed, so any leading or trailing spaces in it
            // survive.
            global_Set.sPassword = txt_密码.Text;
            global_Set.sIniDataBase = txt_数据库.Text.Trim();
            Save_确定();
        }
    }
}
