/*
 * Event handlers of the main server form: the cloud-backup background worker and its completion,
 * the buttons and menu items that open settings dialogs, start or pause the dynamic-IP and
 * cloud-backup services, switch autorun, and change passwords. Most settings handlers first refuse
 * while the matching service is started, then ask for the management password through
 * CheckOk_登录密码. After a correct password, _isNeed_检查密码 is cleared, so later handlers pass without
 * asking until FormClosing hides the form to the tray and sets it again. set_窗口只读 enables or
 * disables the editing controls as a group: closing makes the form read-only and btn_修改设置 unlocks
 * it. When a settings dialog returns OK, the handler calls ChangeState_动态IP or ChangeState_云备份.
 */
namespace service_Manage
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Data.SqlClient;

    public partial class Frm_Server : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_执行云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            string stateMsg=null;
            try
            {
                //1、云服务中心检查出错，则提示错误信息并停止
                string err = Class_云服务调用.Check_Service_Can_And_Msg();
                // The check returns "" when the cloud service center can be used and an error text
                // otherwise. On error the service is set to 停止 and the method returns, yet
                // RunWorkerCompleted still restarts the countdown timer.
                if (err != "")
                {
                    this.Log_Print(this.txt_日志_云备份, "【登录云服务中心出错】：" + err);
                    this.StateNow_云备份 = enum_State.停止;
                    return;
                }

                //2、检查当前是否成功完成了云备份配置
                stateMsg = "";
                if (!Class_云备份参数管理.Is_当前成功完成了云备份(this.txt_日志_云备份, ref stateMsg))
                {
                    // A reason means the check itself failed. Without one, today's backup is not
                    // done yet, so it runs now.
                    if (stateMsg != "")
                    {
                        this.Log_Print(this.txt_日志_云备份, "【当前数据库连接未完成备份配置】：" + stateMsg);
                        return;
                    }
                    // RunCloudBackup gets the log box so it can write its progress. It runs here
                    // on the worker thread, so the countdown reset below happens only if it
                    // returns without throwing.
                    RunCloudBackup(this.txt_日志_云备份);
                }

                // Reached both when today's backup was already done and after RunCloudBackup has
                // run.
                this.Log_Print(this.txt_日志_云备份, "【3.等待同步....】");
                //3、重新初始化倒计时，以进入下次循环
                this._int_倒计时读秒_云备份 = this._int_倒计时读秒_总秒数;
            }
            catch (Exception ex)
            {
                // An exception from any step is written to the registration log (card number
                // first, then the message) and to the log box. The countdown reset is skipped, but
                // RunWorkerCompleted resets it anyway.
                Class_注册相关.更新日志("合法性" + global_Set.Cloud_卡号, false);
                Class_注册相关.更新日志("登录出错：" + ex.Message, false);
                this.Log_Print(this.txt_日志_云备份, "【登录出错】：" + ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_执行云备份_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs after every DoWork exit, including the early returns and the catch. It
            // resets the countdown and starts it, so the next check comes after a full cycle; a
            // stopped service stops the timer at its next tick.
            _int_倒计时读秒_云备份 = this._int_倒计时读秒_总秒数;
            this.timer_云备份倒计时.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_新海账号设置_Click(object sender, EventArgs e)
        {
            string str = "";
            // The account dialog opens only while the dynamic-IP service is not started and the
            // password check passes.
            if (this._stateNow_动态IP == enum_State.启动)
            {
                str += "服务";
                MessageBox.Show("当前" + str + "已经启动,请暂停服务后再修改！");
                return;
            }
            if (!this.CheckOk_登录密码())
            {
                return;
            }
            // On OK the tooltip is refreshed from global_Set.str_新海账号, which FrmEdit_新海账号服务.On确定
            // writes; in rented-server mode it is the comma-prefixed list.
            FrmEdit_新海账号服务 frm = new FrmEdit_新海账号服务();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.toolTip_Main.SetToolTip(this.lb_说明_新海账号, global_Set.str_新海账号);
                this.ChangeState_动态IP();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_卡号设置_Click(object sender, EventArgs e)
        {
            string str = "";

            //基本参数设置
            if (!global_Set.is_租用服务器模式)
            {
                if (this._stateNow_云备份 == enum_State.启动)
                {
                    str += "服务";
                    MessageBox.Show("当前" + str + "已经启动,请暂停服务后再修改！");
                    return;
                }
                if (!this.CheckOk_登录密码())
                {
                    return;
                }
                FrmEdit_云备份服务 frm = new FrmEdit_云备份服务();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.toolTip_Main.SetToolTip(this.lb_说明_卡号, global_Set.Cloud_卡号);
                    this.ChangeState_云备份();
                }
            }
            else
            {
                FrmD_服务器 frm = new FrmD_服务器();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //窗口标题中显示租用服务器编号
                    int index = this.Text.IndexOf("（租用服务器：");
                    if (index > 0)
                    {
                        this.Text = this.Text.Substring(0, index);
                    }
                    if (global_Set.is_租用服务器模式)
                    {
                        this.Text = this.Text + "（租用服务器：" + global_Set.int_ServerRentID.ToString() + "）";
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_数据库连接_Click(object sender, EventArgs e)
        {
            // The database connection is tied to cloud backup, so only that service's state is
            // checked.
            if (this._stateNow_云备份 == enum_State.启动)
            {
                MessageBox.Show("当前互联网备份服务已经启动,请暂停后再修改！");
                return;
            }
            if (!this.CheckOk_登录密码())
            {
                return;
            }
            FrmD_数据库连接设置 frm = new FrmD_数据库连接设置();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.ChangeState_云备份();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_启动or暂停_动态IP_Click(object sender, EventArgs e)
        {
            this.Do_开启or暂停_动态IP服务();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_启动or暂停_云备份_Click(object sender, EventArgs e)
        {
            this.Do_开启or暂停_云备份服务();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_云备份管理_Click(object sender, EventArgs e)
        {
            if (!this.CheckOk_登录密码())
            {
                return;
            }
            // Any exception thrown while creating or showing either management form is discarded
            // without a message.
            try
            {
                if (global_Set.is_租用服务器模式)
                {
                    Frm_备份管理_租用服务器 frm = new Frm_备份管理_租用服务器();
                    frm.ShowDialog();
                }
                else
                {
                    Frm_管理互联网备份 frm = new Frm_管理互联网备份();
                    frm.ShowDialog();
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_云备份_Click(object sender, EventArgs e)
        {
            //取消勾选时，若服务正在运行，则恢复勾选并提示
            if (!MenuItem_云备份.Checked && global_Set.Is_启用服务_云备份)
            {
                if (StateNow_云备份 == enum_State.启动)
                {
                    MenuItem_云备份.Checked = true;
                    MessageBox.Show("当前互联网备份服务已经启动,请暂停后再修改！");
                    return;
                }
            }
            // The menu tick becomes the enable flag, and ChangeState_云备份 applies it.
            global_Set.Is_启用服务_云备份 = MenuItem_云备份.Checked;
            this.ChangeState_云备份();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_动态IP_Click(object sender, EventArgs e)
        {
            //取消勾选时，若服务正在运行，则恢复勾选并提示
            if (!MenuItem_动态IP.Checked && global_Set.Is_启用服务_动态IP)
            {
                // Same rule as the cloud-backup menu item, applied to the dynamic-IP service.
                if (StateNow_动态IP == enum_State.启动)
                {
                    MenuItem_动态IP.Checked = true;
                    MessageBox.Show("当前动态IP服务已经启动,请暂停后再修改！");
                    return;
                }
            }
            global_Set.Is_启用服务_动态IP = MenuItem_动态IP.Checked;
            this.ChangeState_动态IP();
        }

        /// <summary>
        /// 秒数转换为分秒显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetString_分秒(int int_倒计时, string str_后缀文字)
        {
            // For example, 125 gives 2 and 5, so "2分5秒" followed by the suffix. Integer division
            // truncates toward zero, so -65 gives "-1分-5秒".
            int int_分钟 = int_倒计时 / 60;
            int int_秒 = int_倒计时 - int_分钟 * 60;
            return int_分钟.ToString() + "分" + int_秒.ToString() + "秒" + str_后缀文字;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_开机启动_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is written to three places in order: the registry value, the boolean in
            // Setting.xml and the autorun entry made by CommonX.SetAutoRun.
            if (this._init_OK) //防止内部循环
            {
                Class_CPU_MAC_硬盘信息.Set_系统注册表值("SOFTWARE", "洪果软件服务器管理", "开机启动", this.chk_开机启动.Checked ? "yes" : "no");
                Class_Set.output_设置信息_boolean(Application.StartupPath + @"\Setting.xml", "全局配置目录", this.chk_开机启动.Checked);
                CommonX.SetAutoRun(Application.ExecutablePath, this.chk_开机启动.Checked);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_用户安全密码_Click(object sender, EventArgs e)
        {
            if (!this.CheckOk_登录密码())
            {
                return;
            }
            FrmD_修改安全认证密码 frm = new FrmD_修改安全认证密码();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("修改成功！");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_修改设置_Click(object sender, EventArgs e)
        {
            //先进行密码验证
            if (!this.CheckOk_登录密码())
            {
                return;
            }
            this.set_窗口只读(false);
        }

        /// <summary>
        /// 返回是否通过密码验证，可判断ok，然后继续运行后续的代码，或则取消
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckOk_登录密码()
        {
            // A cancelled prompt returns false silently. A wrong entry shows a message and returns
            // false with the flag still set. The input is trimmed before it is compared with
            // global_Set.sDBToolPwd.
            if (!this._isNeed_检查密码)
            {
                return true;
            }
            FrmD_InputPath frm = new FrmD_InputPath();
            frm._InputType = "请确认";
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }
            if (frm._retrun_Value.Trim() != global_Set.sDBToolPwd)
            {
                MessageBox.Show("密码错误!");
                return false;
            }
            this._isNeed_检查密码 = false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_修改密码_Click(object sender, EventArgs e)
        {
            //原密码验证
            FrmD_InputPath frm1 = new FrmD_InputPath();
            frm1._InputType = "请确认";
            if (frm1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (frm1._retrun_Value.Trim() != global_Set.sDBToolPwd)
            {
                MessageBox.Show("密码错误!");
                return;
            }

            //更改密码
            FrmD_修改登录密码 frm2 = new FrmD_修改登录密码();
            if (frm2.ShowDialog() == DialogResult.OK)
            {
                if (MessageBox.Show("请确认是否修改密码？", "请确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // The new password from frm2._strName1 replaces global_Set.sDBToolPwd only after
                // the OK/Cancel confirmation.
                global_Set.sDBToolPwd = frm2._strName1;
                MessageBox.Show("修改成功！");
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_Server_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.set_窗口只读(true);
            // Unless _IsExit is set, the close is cancelled: a three-second balloon tip shows, the
            // window is hidden, and the password is required again. The read-only switch above
            // applies in both cases.
            if (!this._IsExit)
            {
                this.NotifyIcon_托盘.ShowBalloonTip(3000);
                e.Cancel = true;
                this.Show_窗口(false);
                this._isNeed_检查密码 = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_窗口只读(bool is_只读)
        {
            this.btn_用户安全密码.Enabled = !is_只读;
            // btn_修改设置 is enabled opposite to every other control, so it is the way out of
            // read-only mode.
            this.btn_修改设置.Enabled = is_只读;
            this.chk_开机启动.Enabled = !is_只读;
            this.menu_菜单.Enabled = !is_只读;
            this.btn_启动or暂停_动态IP.Enabled = !is_只读;
            this.btn_启动or暂停_云备份.Enabled = !is_只读;
            this.btn_数据库连接.Enabled = !is_只读;
            this.btn_卡号设置.Enabled = !is_只读;
            this.btn_新海账号设置.Enabled = !is_只读;
            this.btn_云备份管理.Enabled = !is_只读;
            this.btn_清空消息列表_动态IP.Enabled = !is_只读;
            this.btn_清空消息列表_云备份.Enabled = !is_只读;
        }
    }
}
