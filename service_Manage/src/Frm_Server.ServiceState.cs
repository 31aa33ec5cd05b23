/*
 * Keeps the status panels of the form's two services (dynamic IP and cloud backup) in step with
 * their run state and saved settings. Assigning StateNow_动态IP or StateNow_云备份 runs the matching
 * ChangeState method. That method checks the stored credentials, recolours the explanation and
 * status labels, updates the tray icon and shows or hides the service's tab page. The start/stop
 * handlers validate the settings first, then set the state, which refreshes the panel, and only
 * then start the matching BackgroundWorker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Whether a service of Frm_Server (dynamic IP, cloud backup) is running.
    /// </summary>
    public enum enum_State
    {
        /// <summary>
        /// 停止 is the first member, so its value is 0 and it is the default of any enum_State field.
        /// </summary>
        停止,
        启动
    }

    public partial class Frm_Server : Form
    {
        #region ===================变量
        /// <summary>
        /// Both backing fields start as 停止 by default without going through the setters, so the
        /// panels show nothing until a property is assigned or a ChangeState method is called
        /// directly.
        /// </summary>
        private enum_State _stateNow_动态IP;
        private enum_State _stateNow_云备份;
        /// <summary>
        /// 当前状态_动态IP
        /// </summary>
        private enum_State StateNow_动态IP
        {
            get { return _stateNow_动态IP; }
            set
            {
                // The field is stored before ChangeState_动态IP runs because that method reads the
                // new state back through the getter.
                _stateNow_动态IP = value;
                ChangeState_动态IP();
            }
        }
        /// <summary>
        /// 当前状态_云备份
        /// </summary>
        private enum_State StateNow_云备份
        {
            get { return _stateNow_云备份; }
            set
            {
                _stateNow_云备份 = value;
                ChangeState_云备份();
            }
        }
        #endregion

        #region ===================动态IP部分函数
        /// <summary>
        /// 状态更新函数_动态IP
        /// </summary>
        private void ChangeState_动态IP()
        {
            // An empty string from a Check method means the input passed. Any other text is an
            // error message.
            string str_返回值 = "";

            // In rental mode the account and password settings are comma-separated lists that are
            // read position by position.
            if (global_Set.is_租用服务器模式)
            {
                //租用模式
                string[] strArr_账号_多 = global_Set.str_新海账号.Split(',');
                string[] strArr_密码_多 = global_Set.str_新海密码.Split(',');
                // The loop reads from index i + 1, so the first entry is skipped. For "x,a,b" it
                // checks a and then b. With a single entry the loop does not run and the label
                // keeps its previous text.
                for (int i = 0; i < strArr_账号_多.Length - 1; i++)
                {
                    str_返回值 = Check_新海账号填写(strArr_账号_多[i + 1], strArr_密码_多[i + 1]);
                    if (str_返回值 != "")     //错误提示
                    {
                        // A failing entry turns the label red and stops the loop, so the red text
                        // stays even if earlier entries passed.
                        lb_说明_新海账号.ForeColor = Color.Red;
                        lb_说明_新海账号.Text = "配置文件数据损坏";
                        break;
                    }

                    // This runs after every entry that passes, so it sets the same full account
                    // text again on each pass.
                    lb_说明_新海账号.ForeColor = Color.Green;
                    lb_说明_新海账号.Text = global_Set.str_新海账号;
                }
            }
            else
            {
                str_返回值 = Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);

                if (str_返回值 != "")     //错误提示
                {
                    lb_说明_新海账号.ForeColor = Color.Red;
                    lb_说明_新海账号.Text = "配置文件数据损坏";
                }
                else
                {
                    lb_说明_新海账号.ForeColor = Color.Green;
                    lb_说明_新海账号.Text = global_Set.str_新海账号;
                }
            }

            // The state is read through the getter, which returns the value that was just stored.
            if (StateNow_动态IP == enum_State.停止)
            {
                lb_启动状态_动态IP.ForeColor = Color.Red;
                lb_启动状态_动态IP.Text = "关闭";
                btn_启动or暂停_动态IP.Text = "启动";
                lb_动态IP.Visible = false;
                lb_倒计时_动态IP.Visible = false;
                // The countdown counter is reset to 0 on stop, so a later start begins counting
                // from zero.
                _int_倒计时读秒_动态IP = 0;
            }
            else
            {
                lb_启动状态_动态IP.ForeColor = Color.Green;
                lb_启动状态_动态IP.Text = "开启";
                btn_启动or暂停_动态IP.Text = "关闭";
                lb_动态IP.Visible = true;
                lb_倒计时_动态IP.Visible = true;
            }

            // The tray icon depends on both services, so it is recomputed on every state change of
            // either one.
            Change_托盘图标();

            Refresh_服务分页显示(tabPage_动态IP, global_Set.Is_启用服务_动态IP);
        }
        #endregion

        #region ===================云备份部分函数
        /// <summary>
        /// 状态更新函数_云备份
        /// </summary>
        private void ChangeState_云备份()
        {
            string str_返回值 = "";

            if (global_Set.is_租用服务器模式)
            {
                // In rental mode the card is judged only by int_ServerRentID. Any value below 1 is
                // shown as damaged configuration.
                if (global_Set.int_ServerRentID < 1)
                {
                    lb_说明_卡号.ForeColor = Color.Red;
                    lb_说明_卡号.Text = "配置文件数据损坏";
                }
                else
                {
                    lb_说明_卡号.ForeColor = Color.Green;
                    lb_说明_卡号.Text = "";
                }

                lb_说明_数据库连接.ForeColor = Color.Green;
                // The login name and the instance or port are joined with no separator, and the
                // label stays green without any check.
                lb_说明_数据库连接.Text = global_Set.sLoginName + global_Set.str_实例名或端口号;
            }
            else
            {
                str_返回值 = Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);

                if (str_返回值 != "")     //错误提示
                {
                    lb_说明_卡号.ForeColor = Color.Red;
                    lb_说明_卡号.Text = "配置文件数据损坏";
                }
                else
                {
                    lb_说明_卡号.ForeColor = Color.Green;
                    lb_说明_卡号.Text = global_Set.Cloud_卡号;
                }

                // A true result means the database name matches the damaged-file marker, so the
                // connection label turns red.
                if (StrHelper.Check_初始化文件名(global_Set.sIniDataBase, state_损坏文件名.sDatabase))
                {
                    lb_说明_数据库连接.ForeColor = Color.Red;
                    lb_说明_数据库连接.Text = "配置文件数据损坏";
                }
                else
                {
                    lb_说明_数据库连接.ForeColor = Color.Green;
                    // The connection string is built with "******" in place of the password, so
                    // the real password never appears on screen.
                    lb_说明_数据库连接.Text = DBHelper.GetMe_ConnStr_实例方式(global_Set.sLoginName, global_Set.str_实例名或端口号, "******", global_Set.sIniDataBase);
                }
            }

            if (StateNow_云备份 == enum_State.停止)
            {
                lb_启动状态_云备份.ForeColor = Color.Red;
                lb_启动状态_云备份.Text = "关闭";
                btn_启动or暂停_云备份.Text = "启动";
                lb_倒计时_云备份.Visible = false;
                lb_云备份.Visible = false;
                _int_倒计时读秒_云备份 = 0;
            }
            else
            {
                lb_启动状态_云备份.ForeColor = Color.Green;
                lb_启动状态_云备份.Text = "开启";
                btn_启动or暂停_云备份.Text = "关闭";
                lb_倒计时_云备份.Visible = true;
                lb_云备份.Visible = true;
            }

            Change_托盘图标();

            Refresh_服务分页显示(tabPage_云备份, global_Set.Is_启用服务_云备份);
        }

        #endregion

        #region ===================开启or暂停服务函数

        /// <summary>
        /// 依次启动或暂停
        /// </summary>
        private void Do_开启or暂停_动态IP服务()
        {
            // Shared by both modes. It stays empty unless a credential check fails.
            string str_返回值 = "";

            if (StateNow_动态IP == enum_State.停止)     //开启
            {
                // Starting the service clears this flag before any check runs. The flag stays
                // cleared even if a check fails below.
                _isNeed_关闭定时检测 = false;

                if (global_Set.is_租用服务器模式)
                {
                    //租用模式
                    string[] strArr_账号_多 = global_Set.str_新海账号.Split(',');
                    string[] strArr_密码_多 = global_Set.str_新海密码.Split(',');
                    // The same skip-first-entry walk as in ChangeState_动态IP, but here it only
                    // looks for the first error.
                    for (int i = 0; i < strArr_账号_多.Length - 1; i++)
                    {
                        str_返回值 = Check_新海账号填写(strArr_账号_多[i + 1], strArr_密码_多[i + 1]);
                        if (str_返回值 != "")
                        {
                            break;
                        }
                    }
                }
                else
                {
                    str_返回值 = Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);
                }

                if (str_返回值 != "")     //错误提示
                {
                    // The panel is refreshed before the message box is shown, so the red labels
                    // are visible behind the dialog.
                    ChangeState_动态IP();

                    MessageBox.Show(str_返回值);

                    return;
                }

                // If the service is switched off in the settings, the method returns quietly after
                // the checks and the state stays 停止.
                if (global_Set.Is_启用服务_动态IP == false)
                {
                    return;
                }

                // Setting the property refreshes the panel before the worker starts, so the labels
                // already read 开启.
                StateNow_动态IP = enum_State.启动;

                // RunWorkerAsync throws if the worker is still busy, so a worker left running from
                // an earlier start is simply reused.
                if (backgroundWorker_发送动态IP.IsBusy == false)
                {
                    backgroundWorker_发送动态IP.RunWorkerAsync();
                }
            }
            else //准备暂停
            {
                // Stopping always needs confirmation. Cancel leaves the service running.
                if (MessageBox.Show("确定要关闭服务吗？关闭服务可能会影响您的工作，请再确定", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Do_停止动态IP服务();
                }
            }
        }
        /// <summary>
        /// 依次启动或暂停
        /// </summary>
        private void Do_开启or暂停_云备份服务()
        {
            string str_返回值 = "";

            if (StateNow_云备份 == enum_State.停止)     //开启
            {
                if (global_Set.is_租用服务器模式)
                {
                    //租用模式
                    string[] strArr_卡号_多 = global_Set.Cloud_卡号.Split(',');
                    string[] strArr_密码_多 = global_Set.Cloud_密码.Split(',');
                    // In rental mode, cards and passwords are comma-separated lists paired by
                    // position, and the first entry is skipped. This matches the account loop for
                    // dynamic IP.
                    for (int i = 0; i < strArr_卡号_多.Length - 1; i++)
                    {
                        str_返回值 = Check_卡号填写(strArr_卡号_多[i + 1], strArr_密码_多[i + 1]);
                        if (str_返回值 != "")
                        {
                            break;
                        }
                    }
                }
                else
                {
                    str_返回值 = Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);
                }

                if (str_返回值 != "")     //错误提示
                {
                    ChangeState_云备份();
                    MessageBox.Show(str_返回值);
                    return;
                }

                // Both branches apply the same database test. They differ only in the message
                // shown: rental mode reports damaged configuration, while own-server mode asks the
                // user to fill in the SQL account.
                if (global_Set.is_租用服务器模式)
                {
                    // An empty database name or one that matches the damaged-file marker blocks
                    // the start.
                    if (global_Set.sIniDataBase.Trim() == "" || StrHelper.Check_初始化文件名(global_Set.sIniDataBase, state_损坏文件名.sDatabase))
                    {
                        ChangeState_云备份();
                        MessageBox.Show("配置文件数据损坏");
                        return;
                    }
                }
                else
                {
                    if (global_Set.sIniDataBase.Trim() == "" || StrHelper.Check_初始化文件名(global_Set.sIniDataBase, state_损坏文件名.sDatabase))
                    {
                        ChangeState_云备份();
                        MessageBox.Show("请先填写sql账号");
                        return;
                    }
                }

                // The check happens after validation, so invalid settings are still reported even
                // when the service is switched off.
                if (global_Set.Is_启用服务_云备份 == false)
                {
                    return;
                }

                StateNow_云备份 = enum_State.启动;

                if (backgroundWorker_执行云备份.IsBusy == false)
                {
                    backgroundWorker_执行云备份.RunWorkerAsync();
                }
            }
            else //准备暂停
            {
                if (MessageBox.Show("确定要关闭服务吗？关闭服务可能会影响您的工作，请再确定", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Do_停止云备份服务();
                }
            }
        }
        #endregion

        #region ===================界面工具函数
        /// <summary>
        /// 改变托盘图标
        /// </summary>
        private void Change_托盘图标()
        {
            // The enabled icon is shown only when at least one service is switched on and every
            // switched-on service is running. Example: dynamic IP switched on and running, cloud
            // backup switched off, gives the enabled icon. If cloud backup is also switched on but
            // stopped, the icon is the disabled one.
            bool b_是否正在启用 = true;

            if (global_Set.Is_启用服务_云备份 == false && global_Set.Is_启用服务_动态IP == false)
            {
                b_是否正在启用 = false;
            }

            if (global_Set.Is_启用服务_云备份 && StateNow_云备份 == enum_State.停止)
            {
                b_是否正在启用 = false;
            }

            if (global_Set.Is_启用服务_动态IP && StateNow_动态IP == enum_State.停止)
            {
                b_是否正在启用 = false;
            }

            //托盘图标
            if (b_是否正在启用)
            {
                // The icon file is loaded from a relative path, which resolves against the
                // process's current directory.
                NotifyIcon_托盘.Icon = new Icon("ico_启用.ico");
            }
            else
            {
                NotifyIcon_托盘.Icon = new Icon("ico_停用.ico");
            }
        }
        /// <summary>
        /// 刷新服务分页显示
        /// </summary>
        /// <param name="isShow">true为需要显示，false为不需要显示</param>
        private void Refresh_服务分页显示(TabPage tp, bool isShow)
        {
            if (isShow)
            {
                // The Contains checks keep a page from being added twice or removed when it is
                // absent. Add appends the page at the end, so a page that is shown again can
                // change its tab position.
                if (tabControl_Main.TabPages.Contains(tp) == false)
                {
                    this.tabControl_Main.TabPages.Add(tp);
                }
            }
            else
            {
                if (tabControl_Main.TabPages.Contains(tp) == true)
                {
                    this.tabControl_Main.TabPages.Remove(tp);
                }
            }
        }
        #endregion
    }
}
