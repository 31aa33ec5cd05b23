/*
 * Lets the user back up a rented server's databases to cloud storage, list the backups kept there,
 * download one to a local .bak, restore one into the local SQL Server, or delete one. On Shown,
 * init_卡号列表 fills both account combo boxes with "card;dbname" keys and maps each key to a backup
 * scheme ID in _list. Every cloud action splits the selected key with get_卡号/get_帐套名, looks up the
 * scheme ID, and fetches the cloud connection with GetFtp信息By_备份方案ID before calling the backup,
 * list, download, restore or delete helper. Upload and listing run on designer BackgroundWorkers,
 * while download and restore use workers created on first use and passed by ref to Cloud_下载.
 * Button Enabled changes show or hide the progress panels, and the download panel disables the tab
 * control while it is visible.
 */
using service_Manage.com.norvovan.www;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Frm_备份管理_租用服务器 : Form
    {

        #region 声明
        /// <summary>
        /// Written by the refresh worker's thread and read by its completed handler; reset to empty
        /// at the start of each refresh.
        /// </summary>
        private string _Err_刷新备份文件列表 = "";
        /// <summary>
        /// Raw cloud backup list; stays null when the scheme lookup fails, and is filtered by
        /// retrun_过滤云文件列表 before it is bound to the grid.
        /// </summary>
        private DataTable _Dt_备份列表;

        /// <summary>
        /// Error text from the last Cloud_下载 call, and from Cloud_还原 during a restore; the download
        /// completed handler uses it to choose its message.
        /// </summary>
        private string _err_下载 = "";
        /// <summary>
        /// Created on the first download and then reused, so its event handlers are attached only
        /// once.
        /// </summary>
        private BackgroundWorker _backWork_下载进度;
        /// <summary>
        /// Created on the first restore and then reused, so its handlers are attached only once.
        /// </summary>
        private BackgroundWorker _backWorker_还原;

        private Dictionary<string, string> _list = new Dictionary<string, string>();          // key:卡号及帐套名：value:备份方案ID
        public Frm_备份管理_租用服务器()
        {
            InitializeComponent();

            // This static switch turns off cross-thread checks for every control in the process,
            // so the worker threads can read combo box text and append to the log box directly.
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        #endregion

        #region 窗体 初始化设置
        private void Frm_备份管理_租用服务器_Shown(object sender, EventArgs e)
        {
            // Only the four designer columns are shown; any other columns in the cloud table are
            // ignored.
            this.dgv_云文件列表.AutoGenerateColumns = false;

            // retrun_过滤云文件列表 compares this combo's Text with the enum member names, so the items
            // must be the enum names.
            biz_Enum.DataBindings(cb_日期条件, typeof(enum_日期条件));

            // When the rented server has no schemes, init_卡号列表 has already shown the message and
            // the form closes right after it appears.
            if (this.init_卡号列表("") == false)
                this.Close();
        }
        #endregion

        #region 关闭窗体
        private void btn_关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 备份
        private void btn_备份到互联网_Click(object sender, EventArgs e)
        {
            // Stays disabled until the completed handler runs; the IsBusy check stops a second run
            // from starting.
            this.btn_备份到互联网.Enabled = false;

            if (this.backgroundWorker_备份到云.IsBusy == false)
                this.backgroundWorker_备份到云.RunWorkerAsync();
        }
        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            bool is_备份整个服务器;
            string str_卡号, str_备份方案ID, str_帐套名;

            is_备份整个服务器 = false;
            // init_卡号列表 appends this sentinel item last, and picking it backs up the whole rented
            // server by its rent ID instead of one account.
            if (this.cb_卡号列表_备份.Text == "请选择外网备份方案")
                is_备份整个服务器 = true;

            CommonX.Write_显示信息_换行(txt_日志_云备份, "开始手动备份...");

            if (is_备份整个服务器)
            {
                Class_云备份管理.do_云备份_租用服务器(txt_日志_云备份, global_Set.int_ServerRentID);
                return;
            }

            // All three values come from the same "card;db" text; text without ';' gives an empty
            // card and is stopped by the check below.
            str_卡号 = get_卡号(cb_卡号列表_备份.Text);
            str_备份方案ID = get_备份方案ID(cb_卡号列表_备份.Text);
            str_帐套名 = get_帐套名(cb_卡号列表_备份.Text);

            // The scheme ID is looked up by the exact combo text, so an item missing from _list
            // ends the backup here with a log message.
            if (str_卡号 == "" || str_备份方案ID == "")
            {
                CommonX.Write_显示信息_换行(txt_日志_云备份, "请选备份方案，然后再点手动备份");
                return;
            }

            Class_云备份管理.do_云备份_单人手动(txt_日志_云备份, str_卡号, str_备份方案ID, global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, str_帐套名);
        }
        private void backgroundWorker_备份到云_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.btn_备份到互联网.Enabled = true;
        }
        #endregion

        #region 刷新云文件列表
        private void btn_刷新云备份列表_Click(object sender, EventArgs e)
        {
            this.btn_刷新列表.Enabled = false;

            if (this.backgroundWorker_刷新云备份.IsBusy == false)
                this.backgroundWorker_刷新云备份.RunWorkerAsync();
        }
        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            string str_卡号;
            string cloud_str_备份方案ID;
            string str_Err;
            os_CloudServer cloud;

            // Reads combo text from the worker thread, which relies on the cross-thread switch set
            // in the constructor.
            str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            cloud_str_备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);
            str_Err = "";
            this._Err_刷新备份文件列表 = "";
            _Dt_备份列表 = null;

            // On error, _Dt_备份列表 stays null, and the completed handler shows the message.
            cloud = Class_云备份功能函数.GetFtp信息By_备份方案ID(cloud_str_备份方案ID, ref str_Err);
            // If the scheme lookup fails, the method returns with _Dt_备份列表 still null, and the
            // completed handler binds null and shows the error.
            if (str_Err != "")
            {
                this._Err_刷新备份文件列表 = str_Err;
                return;
            }

            // Cloud_查看 writes any error straight into the shared field through ref.
            _Dt_备份列表 = Class_云还原功能函数.Cloud_查看(str_卡号, cloud, ref _Err_刷新备份文件列表, "");
        }
        private void backgroundWorker_刷新云备份_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataTable dt;

            // Filtering runs on the UI thread; a null result leaves the grid empty.
            dt = this.retrun_过滤云文件列表(_Dt_备份列表);
            this.dgv_云文件列表.DataSource = dt;

            // Re-enabling hides the "querying" panel through btn_刷新列表_EnabledChanged.
            this.btn_刷新列表.Enabled = true;

            if (_Err_刷新备份文件列表 != "")
                MessageBox.Show(_Err_刷新备份文件列表);
        }
        #endregion

        #region 外网的卡号 切换
        private void cb_卡号列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the grid when the account changes, so download, restore or delete cannot pair
            // old rows with the newly selected account.
            this.dgv_云文件列表.DataSource = null;
        }
        #endregion

        #region 备份到本地
        private void btn_下载备份文件_Click(object sender, EventArgs e)
        {
            string str_卡号;
            string str_文件名;
            int int_备份服务器ID;
            SaveFileDialog f;
            string str_保存到本地的文件名 = "";
            string str_备份方案ID;
            string str_Err;
            os_CloudServer cloud;

            if (this.dgv_云文件列表.RowCount < 1)
                return;

            if (this.dgv_云文件列表.SelectedRows.Count < 1)
                return;

            // The grid is single-select with full-row selection, so CurrentRow is the row the user
            // chose.
            str_文件名 = DataType.string_from_obj(this.dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            int_备份服务器ID = DataType.int_from_obj(this.dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);

            // A server ID below 1 counts as no usable backup row.
            if (int_备份服务器ID < 1)
            {
                MessageBox.Show("请选择，要备份的日期。");
                return;
            }

            f = new SaveFileDialog();
            f.Filter = "*.Bak|*.Bak";
            f.FilterIndex = 1;
            f.RestoreDirectory = true;
            if (f.ShowDialog() == DialogResult.OK)
            {
                str_保存到本地的文件名 = f.FileName;
            }
            else
            {
                return;
            }

            // Disabling shows the download panel through btn_手工下载备份_EnabledChanged, which in turn
            // disables the tab control.
            this.btn_手工下载备份.Enabled = false;

            if (_backWork_下载进度 == null)
            {
                _backWork_下载进度 = new BackgroundWorker();
                _backWork_下载进度.ProgressChanged += new ProgressChangedEventHandler(_backWork_下载进度_ProgressChanged);
                _backWork_下载进度.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backWork_下载进度_RunWorkerCompleted);
            }

            //外网：下载到本地
            str_备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);
            str_Err = "";
            cloud = Class_云备份功能函数.GetFtp信息By_备份方案ID(str_备份方案ID, ref str_Err);
            if (str_Err != "")
            {
                MessageBox.Show(str_Err);
                this.btn_手工下载备份.Enabled = true;
                return;
            }

            // Cloud_下载 receives the worker by ref; the error text it returns is kept for
            // _backWork_下载进度_RunWorkerCompleted to report.
            _err_下载 = Class_云还原功能函数.Cloud_下载(str_卡号, cloud, int_备份服务器ID, str_文件名, str_保存到本地的文件名, ref this._backWork_下载进度);
        }
        private void _backWork_下载进度_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressBar keeps its default range of 0–100, so the reported percentage has to stay
            // inside it or the setter throws.
            this.progressBar_进度.Value = e.ProgressPercentage;
        }
        private void _backWork_下载进度_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_err_下载 != "")
            {
                MessageBox.Show(_err_下载);
            }
            else
            {
                MessageBox.Show("下载备份数据成功。");

                this.panel_下载进度.Visible = false;
            }

            // Re-enabling the button hides the panel, and so re-enables the tabs, on the error
            // path as well.
            this.btn_手工下载备份.Enabled = true;
        }
        private void btn_手工下载备份_EnabledChanged(object sender, EventArgs e)
        {
            // Visibility follows the button, and panel_下载进度_VisibleChanged then toggles the tab
            // control.
            this.panel_下载进度.Visible = !this.btn_手工下载备份.Enabled;
        }
        #endregion

        #region 从互联网 还原
        private void btn_从互联网还原_Click(object sender, EventArgs e)
        {
            string path;
            string str_卡号;
            string str_帐套名;
            string db_备份文件;
            int int_值;
            string str_还原时用的备份方案ID;
            string err;
            os_CloudServer cloud;

            if (this.dgv_云文件列表.RowCount < 1)
                return;

            if (this.dgv_云文件列表.SelectedRows.Count < 1)
                return;

            path = DataType.string_from_obj(this.dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            str_帐套名 = get_帐套名(cb_卡号列表_还原.Text);
            int_值 = DataType.int_from_obj(this.dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);

            if (int_值 < 1)
            {
                MessageBox.Show("请选择，要备份的日期。");
                return;
            }

            // 确认操作
            if (MessageBox.Show("你真的要，用外网备份的数据还原吗？", "慎重点", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // Disabling shows the download panel through btn_从互联网还原_EnabledChanged; re-enabling
            // does not hide it, so each early exit below hides it by hand.
            this.btn_从互联网还原.Enabled = false;

            if (_backWorker_还原 == null)
            {
                _backWorker_还原 = new BackgroundWorker();
                _backWorker_还原.ProgressChanged += new ProgressChangedEventHandler(_backWorker_还原_ProgressChanged);
                _backWorker_还原.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backWorker_还原_RunWorkerCompleted);
            }

            str_还原时用的备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);
            err = "";
            cloud = Class_云备份功能函数.GetFtp信息By_备份方案ID(str_还原时用的备份方案ID, ref err);

            if (err != "")
            {
                MessageBox.Show(err);
                this.btn_从互联网还原.Enabled = true;
                this.panel_下载进度.Visible = false;
                return;
            }

            // 下载外网数据文件到本地
            db_备份文件 = global_Set.DB_备份目录 + "云还原.bak";
            // The download always goes to the same local path in the backup directory, named
            // 云还原.bak.
            _err_下载 = Class_云还原功能函数.Cloud_下载(str_卡号, cloud, int_值, path, db_备份文件, ref _backWorker_还原);

            // Pumps messages so progress events keep updating the bar while this click handler
            // waits for the download worker; do-while pumps at least once even if the worker never
            // started.
            do
            {
                Application.DoEvents();
            }
            while (_backWorker_还原.IsBusy);

            if (_err_下载 != "")
            {
                MessageBox.Show(_err_下载);
                this.btn_从互联网还原.Enabled = true;
                this.panel_下载进度.Visible = false;
                return;
            }

            // The restore gets the same cloud, server ID and file name as the download, plus the
            // local SQL credentials and the account's database name; its error text reuses
            // _err_下载.
            _err_下载 = Class_云还原功能函数.Cloud_还原(
                    str_卡号
                    , cloud
                    , int_值
                    , path
                    , global_Set.Cloud_用户安全密码
                    , global_Set.sServerName
                    , global_Set.str_实例名或端口号
                    , global_Set.sLoginName
                    , global_Set.sPassword
                    , str_帐套名
                );

            if (_err_下载 != "")
                MessageBox.Show(_err_下载);
            else
                MessageBox.Show("还原成功。");

            // Re-enabling does not hide the progress panel; _backWorker_还原_RunWorkerCompleted is
            // what hides it.
            this.btn_从互联网还原.Enabled = true;
        }
        private void _backWorker_还原_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar_进度.Value = e.ProgressPercentage;
        }
        private void _backWorker_还原_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.panel_下载进度.Visible = false;
        }
        private void btn_从互联网还原_EnabledChanged(object sender, EventArgs e)
        {
            // Only shows the panel; hiding is left to the restore paths and the restore worker's
            // completed handler.
            if (this.btn_从互联网还原.Enabled == false)
                this.panel_下载进度.Visible = true;
        }
        #endregion

        #region 删除备份文件
        private void btn_删除备份_Click(object sender, EventArgs e)
        {
            string path;
            int int_值;
            string str_Err;
            string cloud_str_备份方案ID;
            os_CloudServer cloud;
            string str_卡号;

            if (this.dgv_云文件列表.RowCount < 1)
                return;

            if (this.dgv_云文件列表.SelectedRows.Count < 1)
                return;

            path = DataType.string_from_obj(this.dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            int_值 = DataType.int_from_obj(this.dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);

            if (int_值 < 1)
            {
                MessageBox.Show("请选择，要备份的日期。");
                return;
            }

            // Counts only the rows shown after date filtering, so when 3 or fewer are shown, for
            // example with "last 7 days", no backup can be deleted here.
            if (this.dgv_云文件列表.Rows.Count < 4)
            {
                MessageBox.Show("受保护的资料，不能删除的。\r\n如果要删除，请到[云备份管理]界面删除");
                return;
            }

            if (MessageBox.Show("你真的删除吗？\r\n如果删除了，服务器的资料无法恢复！！", "慎重点", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            btn_删除备份.Enabled = false;

            cloud_str_备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);
            str_Err = "";
            cloud = Class_云备份功能函数.GetFtp信息By_备份方案ID(cloud_str_备份方案ID, ref str_Err);

            if (str_Err != "")
            {
                MessageBox.Show(str_Err);
                btn_删除备份.Enabled = true;
                return;
            }

            // Cloud_删除 returns an empty string on success.
            str_Err = Class_云还原功能函数.Cloud_删除(str_卡号, cloud, int_值, path);

            if (str_Err != "")
            {
                MessageBox.Show("删除失败：" + str_Err);
            }
            else
            {
                // Removes only the grid row after success; the cloud list is not fetched again.
                if (this.dgv_云文件列表.CurrentRow.Index >= 0)
                    this.dgv_云文件列表.Rows.RemoveAt(this.dgv_云文件列表.CurrentRow.Index);

                MessageBox.Show("删除成功。");
            }

            btn_删除备份.Enabled = true;
        }
        #endregion

        #region 功能函数：区域


        /// <summary>
        /// Rebuilds both combos and _list from the rent record, keeping cards whose name contains
        /// the filter. It returns false only when the query finds no records, so a filter that
        /// matches nothing still returns true and leaves only the sentinel item.
        /// </summary>
        private bool init_卡号列表(string like_卡号条件)
        {
            // 租用服务器的卡号
            // 备份方案列表
            List<o_ServerRentInfo> li;
            string str_key;
            string str_Err;

            cb_卡号列表_备份.Items.Clear();
            cb_卡号列表_还原.Items.Clear();
            _list.Clear();

            li = Biz_Common.Query_租用外网服务器_数据库帐套名列表(global_Set.int_ServerRentID);

            if (li == null || li.Count < 1)
            {
                str_Err = "请设置[延期]中的备份方案";
                CommonX.Write_出错信息(txt_日志_云备份, str_Err, "");
                MessageBox.Show(str_Err);
                return false;
            }

            foreach (o_ServerRentInfo m in li)
            {
                // Contains is case-sensitive, and an empty or blank filter keeps every card.
                if (like_卡号条件.Trim() != "" && m.CardName.Contains(like_卡号条件.Trim()) == false)
                {
                    continue;
                }

                // get_卡号 and get_帐套名 take fields 0 and 1 after splitting on ';', so this "card;db"
                // order must stay the same.
                str_key = m.CardName + ";" + m.DBName;

                this.cb_卡号列表_备份.Items.Add(str_key);
                cb_卡号列表_还原.Items.Add(str_key);
                // Dictionary.Add throws if two records give the same card;db key.
                _list.Add(str_key, m.备份方案ID);
            }

            // Added after the loop, so the backup combo always has at least one item, and index 0
            // is a real account whenever one passed the filter.
            this.cb_卡号列表_备份.Items.Add("请选择外网备份方案");

            if (cb_卡号列表_备份.Items.Count > 0)
                this.cb_卡号列表_备份.SelectedIndex = 0;

            // The restore combo can be empty after filtering, and then its Text is "" and every
            // helper gets an empty key.
            if (cb_卡号列表_还原.Items.Count > 0)
                this.cb_卡号列表_还原.SelectedIndex = 0;

            return true;
        }
        #endregion

        #region 字符串 处理 区域
        /// <summary>
        /// key:卡号及帐套名：value:备份方案ID
        /// </summary>
        /// <param name="str_卡号及帐套名"></param>
        /// <returns></returns>
        private string get_备份方案ID(string str_卡号及帐套名)
        {
            string str_备份方案ID = "";
            // TryGetValue resets the out value to null when the key is missing, so an unknown key
            // returns null rather than "".
            _list.TryGetValue(str_卡号及帐套名, out str_备份方案ID);

            return str_备份方案ID;
        }
        private string get_帐套名(string str_卡号及帐套名)
        {
            string str_帐套名 = "";

            if (str_卡号及帐套名.Contains(";"))
            {
                // "A;B" gives "B", and any further fields are ignored, so "A;B;C" also gives "B".
                str_帐套名 = str_卡号及帐套名.Split(new char[] { ';' })[1];
            }
            else
                str_帐套名 = "";

            return str_帐套名;
        }
        /// <summary>
        /// 从列表中，分离出 外网的卡号
        /// </summary>
        /// <param name="str_卡号及数据库名称"></param>
        /// <returns></returns>
        private string get_卡号(string str_卡号及数据库名称)
        {
            string str_卡号 = "";

            if (str_卡号及数据库名称.Contains(";"))
            {
                // "A;B" gives "A"; text without ';' gives "".
                str_卡号 = str_卡号及数据库名称.Split(new char[] { ';' })[0];
            }
            else
                return "";

            return str_卡号;
        }
        #endregion

        private void btn_刷新列表_EnabledChanged(object sender, EventArgs e)
        {
            // The "querying cloud data" panel is visible only while the refresh button is
            // disabled.
            this.panel_进度条_查看.Visible = !this.btn_刷新列表.Enabled;
        }

        private void txt_日志_云备份_TextChanged(object sender, EventArgs e)
        {
            // Moves the caret to the end and scrolls so the newest log line stays visible.
            this.txt_日志_云备份.Select(this.txt_日志_云备份.Text.Length, 0);
            this.txt_日志_云备份.ScrollToCaret();
        }

        private void btn_终止所有的数据库连接_Click(object sender, EventArgs e)
        {
            string db_云备份还原;
            string str_Err = "";

            if (MessageBox.Show("你真的要，终止有还原帐套的所有客户端的数据库连接吗？", "慎重点", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Uses the database name from the restore combo, and it is empty when nothing is
            // selected.
            db_云备份还原 = this.get_帐套名(this.cb_卡号列表_还原.Text);

            // Server name and instance/port are joined with no separator added, so any separator
            // must already be part of str_实例名或端口号.
            str_Err = CommonX.Do_终止所有的数据库连接(global_Set.sServerName + global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, db_云备份还原);

            if (str_Err != "")
                MessageBox.Show("终止[" + db_云备份还原 + "]的所有数据库连接失败：" + str_Err);
            else
                MessageBox.Show("终止[" + db_云备份还原 + "]的所有数据库连接成功。");
        }

        private void Frm_备份管理_租用服务器_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the download and restore workers block closing; the upload and refresh workers
            // are not checked.
            if ((_backWork_下载进度 != null && _backWork_下载进度.IsBusy) || (_backWorker_还原 != null && _backWorker_还原.IsBusy))
            {
                e.Cancel = true;
                MessageBox.Show("正在下载数据，请稍候。。。");
            }
        }

        private void panel_下载进度_VisibleChanged(object sender, EventArgs e)
        {
            // The tabs are disabled for as long as the download panel is visible.
            this.tabControl_Main.Enabled = !this.panel_下载进度.Visible;
        }

        private void lb__DoubleClick(object sender, EventArgs e)
        {
        }

        private void btn_清空本地配置_已备份日期_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("清空本地数据备份时的目录，用于临时调试/更改设置。您直接退出本界面，不必理会。", "操作前确认", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // Clears the stored date of the last successful cloud backup, then saves every local
            // setting.
            global_Set.Cloud_最新成功云备份日期 = "";

            if (global_Set.SaveAll_LocalSetting())
                MessageBox.Show("清空成功！");
            else
                MessageBox.Show("本地配置文件保存失败，请检查……。");
        }

        #region 打开 文件夹
        /// <summary>
        /// 打开文件夹
        /// </summary>
        /// <param name="path"></param>
        public void openDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                MessageBox.Show("本地磁盘上，找不到指定的文件夹，非常抱歉！");
                return;
            }

            // Starting a directory path opens it in the shell's file browser.
            Process.Start(path);
        }
        #endregion

        #region 回调函数：区域
        /// <summary>
        /// Returns a filtered copy sorted newest first, or null when the input is null or no row
        /// matches.
        /// </summary>
        private DataTable retrun_过滤云文件列表(DataTable dt)
        {
            DataView dv;
            DateTime dt_开始日期;
            string str_过滤条件;

            if (dt == null)
                return null;

            dv = new DataView(dt);
            dt_开始日期 = DateTime.MinValue;

            // The 7-day option goes back 8 days: on the 10th the start is the 2nd.
            if (cb_日期条件.Text == enum_日期条件.最近7天.ToString())
                dt_开始日期 = DateTime.Now.AddDays(-8);

            if (cb_日期条件.Text == enum_日期条件.最近15天.ToString())
                dt_开始日期 = DateTime.Now.AddDays(-15);

            if (cb_日期条件.Text == enum_日期条件.最近30天.ToString())
                dt_开始日期 = DateTime.Now.AddDays(-30);

            // Any text other than "all" adds the filter; text that matches none of the three
            // options leaves the start at DateTime.MinValue.
            if (cb_日期条件.Text != enum_日期条件.全部.ToString())
            {
                str_过滤条件 = "备份日期 >='" + dt_开始日期.ToString(global_Set.str_时间格式) + "'";
                // The upper bound is tomorrow, so backups dated today always pass the filter.
                str_过滤条件 = str_过滤条件 + " and 备份日期 <='" + DateTime.Now.AddDays(1).ToString(global_Set.str_时间格式) + "'";
                dv.RowFilter = str_过滤条件;
            }

            dv.Sort = "备份日期 desc";

            // An empty view gives null, so the grid shows no rows instead of an empty table.
            if (dv.Count < 1)
                return null;

            return dv.ToTable();
        }
        #endregion

        private void btn_查找卡号_Click(object sender, EventArgs e)
        {
            // A false result makes one more identical call, which repeats the query and its
            // message box.
            if (this.init_卡号列表(txt_待查找的卡号.Text) == false)
                this.init_卡号列表(txt_待查找的卡号.Text);
        }
    }
}
