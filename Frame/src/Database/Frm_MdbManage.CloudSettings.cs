/*
 * Loads cloud backup settings into the shared global_Set state and releases the form's components
 * on disposal. Get_云备份参数 clears the enable flag, needs a non-empty account and password, reads an
 * enable value and a comma-separated list, and copies the first entry that has a user into
 * global_Set's POP/SMTP, credential and capacity fields.
 */
using System;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        #region 成员方法
        private void Get_云备份参数()
        {
            // Cleared first so that every early return leaves cloud backup disabled.
            global_Set.Cloud_Enable_云备份 = false;
            if (global_Set.str_新海账号 == "")
            {
                return;
            }
            if (global_Set.str_新海密码 == "")
            {
                return;
            }
            string str_结果 = "";
            string str_参数列表 = "";
            string str_启用 = "";
            if (str_结果 == "")
            {
                SaveLog.Write_App(string.Concat("", global_Set.str_新海账号), true);
                return;
            }
            // Only the integer 1 enables backup; Convert.ToInt32 throws FormatException on
            // non-numeric text.
            global_Set.Cloud_Enable_云备份 = Convert.ToInt32(str_启用) == 1;
            if (!global_Set.Cloud_Enable_云备份)
            {
                return;
            }
            // Leading and trailing commas are trimmed, so ",a,b," yields "a" and "b"; a list of
            // only commas becomes empty and is logged.
            str_参数列表 = str_参数列表.Trim(new char[] { ',' });
            if (str_参数列表 == "")
            {
                SaveLog.Write_App(string.Concat("", global_Set.str_新海账号), true);
                return;
            }
            string[] arr_参数 = str_参数列表.Split(new char[] { ',' });
            for (int i = 0; i < arr_参数.Length; i++)
            {
                string str_项 = arr_参数[i];
                string str_Smtp服务器 = "";
                string str_Smtp端口 = "";
                string str_Pop服务器 = "";
                string str_Pop端口 = "";
                string str_用户 = "";
                string str_密码 = "";
                string str_最大容量 = "";
                if (str_结果 == "")
                {
                    SaveLog.Write_App(string.Concat("", global_Set.str_新海账号, "", str_项), true);
                    continue;
                }
                // Entries without a user are skipped.
                if (string.IsNullOrEmpty(str_用户))
                {
                    continue;
                }
                // The first entry with a user wins: its values are stored and the method returns.
                global_Set.Cloud_Pop服务器地址 = str_Pop服务器;
                global_Set.Cloud_Pop端口 = Convert.ToInt32(str_Pop端口);
                global_Set.Cloud_Smtp服务器地址 = str_Smtp服务器;
                global_Set.Cloud_Smtp端口 = Convert.ToInt32(str_Smtp端口);
                global_Set.Cloud_User = str_用户;
                global_Set.Cloud_PassWord = str_密码;
                // Parsed as Int32 before widening, so values above 2147483647 throw
                // OverflowException.
                global_Set.Cloud_MaxBoxSiz = Convert.ToInt64(Convert.ToInt32(str_最大容量));
                return;
            }
            // Reached only when no entry supplied a user.
            global_Set.Cloud_Enable_云备份 = false;
        }
        #endregion
        #region 重写
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
