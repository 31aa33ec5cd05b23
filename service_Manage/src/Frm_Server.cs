using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Frm_Server's start-up and its timed services: the first countdown starts the enabled services,
    /// then each service's countdown starts its worker again every _int_倒计时读秒_总秒数 seconds.
    /// </summary>
    public partial class Frm_Server : Form
    {
        private IContainer components = null;
        private bool _IsExit;
        private bool _init_OK;
        private bool _isNeed_检查密码 = true;
        private bool _isNeed_关闭定时检测;
        private int _int_倒计时读秒_动态IP;
        private int _int_倒计时读秒_云备份;
        private int _int_倒计时读秒_总秒数 = 600;
        private int _int_倒计时读秒_初始化 = 10;

        public Frm_Server()
        {
            InitializeComponent();
            // The workers change the state labels and write the log boxes off the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void Log_Print(TextBox txt, string msg)
        {
            CommonX.Write_显示信息_换行(txt, msg);
        }

        private void Frm_Server_Load(object sender, EventArgs e)
        {
            string msg = global_Set.LoadAll_LocalSetting();
            if (msg != "")
            {
                Log_Print(txt_日志_云备份, msg);
            }
            MenuItem_云备份.Checked = global_Set.Is_启用服务_云备份;
            MenuItem_动态IP.Checked = global_Set.Is_启用服务_动态IP;
            chk_开机启动.Checked = Class_Set.input_设置信息_boolean(Application.StartupPath + @"\Setting.xml", "全局配置目录", false);
            if (global_Set.is_租用服务器模式)
            {
                this.Text = this.Text + "（租用服务器：" + global_Set.int_ServerRentID.ToString() + "）";
            }
            toolTip_Main.SetToolTip(lb_说明_新海账号, global_Set.str_新海账号);
            toolTip_Main.SetToolTip(lb_说明_卡号, global_Set.Cloud_卡号);
            StateNow_动态IP = enum_State.停止;
            StateNow_云备份 = enum_State.停止;
            set_窗口只读(true);
            _init_OK = true;
        }

        private void Frm_Server_Shown(object sender, EventArgs e)
        {
            panel_读秒窗口.Visible = true;
            lb_读秒窗口.Text = GetString_分秒(_int_倒计时读秒_初始化, "");
            timer_初始化读秒.Start();
            timer_定时清空文本内容.Start();
        }

        /// <summary>
        /// Counts down the start-up wait, then starts each enabled service whose settings pass.
        /// </summary>
        private void timer_初始化读秒_Tick(object sender, EventArgs e)
        {
            _int_倒计时读秒_初始化--;
            lb_读秒窗口.Text = GetString_分秒(_int_倒计时读秒_初始化, "");
            if (_int_倒计时读秒_初始化 > 0)
            {
                return;
            }
            timer_初始化读秒.Stop();
            panel_读秒窗口.Visible = false;

            string err = Check_检查多种必填参数();
            if (err != "")
            {
                Log_Print(txt_日志_动态IP, err);
            }
            else if (global_Set.Is_启用服务_动态IP && StateNow_动态IP == enum_State.停止)
            {
                Do_开启or暂停_动态IP服务();
            }

            err = Class_云备份参数管理.Check_检查必备参数_云备份();
            if (err != "")
            {
                Log_Print(txt_日志_云备份, err);
            }
            else if (global_Set.Is_启用服务_云备份 && StateNow_云备份 == enum_State.停止)
            {
                Do_开启or暂停_云备份服务();
            }
        }

        private void timer_动态IP倒计时_Tick(object sender, EventArgs e)
        {
            if (Count_倒计时(timer_动态IP倒计时, StateNow_动态IP, backgroundWorker_发送动态IP, ref _int_倒计时读秒_动态IP, lb_倒计时_动态IP))
            {
                backgroundWorker_发送动态IP.RunWorkerAsync();
            }
        }

        private void timer_云备份倒计时_Tick(object sender, EventArgs e)
        {
            if (Count_倒计时(timer_云备份倒计时, StateNow_云备份, backgroundWorker_执行云备份, ref _int_倒计时读秒_云备份, lb_倒计时_云备份))
            {
                backgroundWorker_执行云备份.RunWorkerAsync();
            }
        }

        /// <summary>
        /// One second of a service's countdown; true when it has run out and the worker is to start.
        /// A stopped service stops its timer.
        /// </summary>
        private bool Count_倒计时(Timer timer, enum_State state, BackgroundWorker worker, ref int int_倒计时, Label lb_倒计时)
        {
            if (state != enum_State.启动)
            {
                timer.Stop();
                return false;
            }
            if (worker.IsBusy)
            {
                return false;
            }
            int_倒计时--;
            lb_倒计时.Text = GetString_分秒(int_倒计时, "");
            if (int_倒计时 > 0)
            {
                return false;
            }
            timer.Stop();
            return true;
        }

        /// <summary>
        /// Keeps the log boxes below a text box's usual limit.
        /// </summary>
        private void timer_定时清空文本内容_Tick(object sender, EventArgs e)
        {
            if (txt_日志_动态IP.Text.Length > txt_日志_动态IP.MaxLength)
            {
                txt_日志_动态IP.Clear();
            }
            if (txt_日志_云备份.Text.Length > txt_日志_云备份.MaxLength)
            {
                txt_日志_云备份.Clear();
            }
        }

        /// <summary>
        /// Reports the IP once for the account, or in rented-server mode for each listed account
        /// (entry 0 of the comma list is skipped, as everywhere else).
        /// </summary>
        private void backgroundWorker_发送动态IP_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!global_Set.is_租用服务器模式)
            {
                Do_发送动态IP(global_Set.str_新海账号, global_Set.str_新海密码);
                return;
            }
            string[] strArr_账号_多 = global_Set.str_新海账号.Split(',');
            string[] strArr_密码_多 = global_Set.str_新海密码.Split(',');
            for (int i = 0; i < strArr_账号_多.Length - 1; i++)
            {
                Do_发送动态IP(strArr_账号_多[i + 1], strArr_密码_多[i + 1]);
            }
        }

        private void backgroundWorker_发送动态IP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An answer that makes further reports pointless stops the service.
            if (_isNeed_关闭定时检测)
            {
                Do_停止动态IP服务();
                return;
            }
            _int_倒计时读秒_动态IP = _int_倒计时读秒_总秒数;
            timer_动态IP倒计时.Start();
        }
    }
}
