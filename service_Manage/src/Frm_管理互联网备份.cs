/*
 * Drives the internet backup dialog: backing up the local database to the cloud, listing,
 * filtering, downloading, restoring and deleting cloud backups for the card number picked in a
 * combo box. Each combo item is "card;database" and maps to the cloud password in a private
 * dictionary, and the get_ helpers split that text for every action. Backup and list refresh run
 * on designer-made BackgroundWorkers, while download and restore use workers created lazily here
 * and handed by ref to the cloud download helper. Button Enabled changes drive the progress
 * panels, and a visible download panel disables the whole tab control; closing is refused while
 * either download worker is busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace service_Manage
{
  public  partial class Frm_管理互联网备份 : Form
    {
        /// <summary>
        /// Error text set by the refresh worker and shown by its completion handler; empty means no
        /// error.
        /// </summary>
        private string _Err_刷新备份文件列表;
        /// <summary>
        /// Raw backup list from the last refresh; null when refresh failed or has not run, which
        /// leaves the grid empty.
        /// </summary>
        private DataTable _Dt_备份列表;
        /// <summary>
        /// Result of the last download or restore call, shared by both flows; empty string means
        /// success.
        /// </summary>
        private string _err_下载;
        /// <summary>
        /// Created on first manual download and reused afterwards, so its two handlers are attached
        /// only once.
        /// </summary>
        private BackgroundWorker _backWork_下载进度;
        /// <summary>
        /// Key is the exact combo item text "card;database", value the cloud password, so lookups
        /// only hit when the combo text matches an added item.
        /// </summary>
        private Dictionary<string, string> _list_卡号数据库名称_密码;

        public Frm_管理互联网备份()
        {
            _Err_刷新备份文件列表 = "";
            _err_下载 = "";

            _list_卡号数据库名称_密码 = new Dictionary<string, string>();
            UI_show_style1(this);
            InitializeComponent();
            // Disables WinForms' cross-thread access check; the DoWork handlers read combo box
            // text and write to the log box from worker threads.
            Control.CheckForIllegalCrossThreadCalls = false;
        }


        /// <summary>
        /// The look the forms of this program share: the 9-point SimSun font their designers use.
        /// </summary>
        private static void UI_show_style1(Form frm)
        {
            frm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }

        private void Frm_管理互联网备份_Load(object sender, EventArgs e)
        {
            // Only the designer's four columns are shown; extra columns in the cloud list table
            // are not added to the grid.
            dgv_云文件列表.AutoGenerateColumns = false;

            biz_Enum.DataBindings(cb_日期条件, typeof(enum_日期条件));

            // Fills both combo boxes and the password map; the dictionary Add would throw on a
            // duplicate key if this ran twice.
            init_卡号列表();
        }




        /// <summary>
        /// Runs after Load, so the combo boxes are already filled even when the form closes itself
        /// here for missing cloud credentials or a blank database name, or one that contains a
        /// space.
        /// </summary>
        private void Frm_管理互联网备份_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(global_Set.Cloud_卡号) || string.IsNullOrEmpty(global_Set.Cloud_密码))
            {
                MessageBox.Show("请先使用[杂项工具][互联网服务]，获取卡号或密码！");
                this.Close();
                return;
            }

            if (global_Set.sIniDataBase.Trim() == "" || global_Set.sIniDataBase.Contains(" "))
            {
                MessageBox.Show("读取本地登陆的数据库名称失败，请先重新登录！");
                this.Close();
                return;
            }
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }



      

        private void btn_备份到互联网_Click(object sender, EventArgs e)
        {
            // Disabled before the busy check, so a click during a running backup leaves the button
            // off until that run's completion re-enables it.
            btn_备份到互联网.Enabled = false;

            if(backgroundWorker_备份到云.IsBusy == false)
                backgroundWorker_备份到云.RunWorkerAsync();
        }

        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            CommonX.Write_显示信息_换行(txt_日志_云备份, "开始备份……");

            string sID = get_卡号(cb_卡号列表_备份.Text);
            // The dictionary lookup returns null rather than "" for an unknown key, which the
            // IsNullOrEmpty test below covers.
            string sPassword = get_卡号对应的密码(cb_卡号列表_备份.Text);
            string sDataBase = get_卡号对应的数据库名称(cb_卡号列表_备份.Text);

            if (sID == "" || string.IsNullOrEmpty(sPassword))
            {
                CommonX.Write_显示信息_换行(txt_日志_云备份, "无法获得[卡号]对应的云备份密码！");
                return;
            }

            if (sDataBase == " ")
            {
                CommonX.Write_显示信息_换行(txt_日志_云备份, "卡号[" + sID + "]未配置本地数据库名称，无法备份！");
                return;
            }

            // The backup helper gets the log text box and writes its progress there directly from
            // this worker thread.
            Class_云备份管理.do_云备份_单人自动
                (
                txt_日志_云备份,
                sID, sPassword,
                global_Set.sServerName,
                global_Set.str_实例名或端口号,
                global_Set.sLoginName,
                global_Set.sPassword,
                sDataBase
                );
        }

        private void backgroundWorker_备份到云_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btn_备份到互联网.Enabled = true;
        }


        private void btn_刷新云备份列表_Click(object sender, EventArgs e)
        {
            btn_刷新列表.Enabled = false;

            if (backgroundWorker_刷新云备份.IsBusy == false)
                backgroundWorker_刷新云备份.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread; results are left in the two fields and bound to the grid only
        /// in the completion handler on the UI thread.
        /// </summary>
        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            _Err_刷新备份文件列表 = "";
            _Dt_备份列表 = null;

            if (global_Set.Cloud_卡号 == null || global_Set.Cloud_卡号 == ""
                || global_Set.Cloud_密码 == null || global_Set.Cloud_密码 == "")
            {
                _Err_刷新备份文件列表 = "请输入卡号！";
                return;
            }

            // The credentials checked above are the global ones, while the ones used below come
            // from the selected combo item.
            string sID = get_卡号(cb_卡号列表_还原.Text);

            string sPassword = get_卡号对应的密码(cb_卡号列表_还原.Text);

            string sErr = "";
            service_Manage.com.norvovan.www.os_CloudServer ftp信息 = Class_云备份功能函数.GetFtp信息By_卡号密码(sID, sPassword, ref sErr);
            if (sErr != "")
            {
                _Err_刷新备份文件列表 = sErr;
                return;
            }

            // The error is passed by ref, so a failed listing can set both a null or partial table
            // and a message.
            _Dt_备份列表 = Class_云还原功能函数.Cloud_查看(sID, ftp信息, ref _Err_刷新备份文件列表, "");
        }
         
        private void backgroundWorker_刷新云备份_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rebinds even on error, so a failed refresh clears the grid because the filter
            // returns null for a null table.
            dgv_云文件列表.DataSource = retrun_过滤云文件列表(_Dt_备份列表);

            btn_刷新列表.Enabled = true;
            if (!string.IsNullOrEmpty(_Err_刷新备份文件列表))
            {
                MessageBox.Show(_Err_刷新备份文件列表);
            }
        }

        private void cb_卡号列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the grid on card change so no row from another card can be downloaded,
            // restored or deleted.
            dgv_云文件列表.DataSource = null;
        }


        private void btn_下载备份文件_Click(object sender, EventArgs e)
        {
            if (dgv_云文件列表.RowCount < 1)
                return;

            if (dgv_云文件列表.SelectedRows.Count < 1)
                return;

            string FileName = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);

            string sID = get_卡号(cb_卡号列表_还原.Text);

            // A missing or non-numeric server ID converts below 1 and is rejected, guarding
            // against rows from a bad list.
            int int_备份服务器ID = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value); //备份服务器ID

            if (int_备份服务器ID < 1)
            {
                MessageBox.Show("请[选择]正确[云备份文件]！");
                return;
            }

            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();

            saveFileDialog.Filter = "备份文件(*.zip)|*.zip";
            saveFileDialog.FilterIndex = 1;//保存   

            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;


            string fileName = saveFileDialog.FileName;

            // Disabling the button shows the download panel through its EnabledChanged handler,
            // which in turn disables the tab control.
            btn_手工下载备份.Enabled = false;

            if (_backWork_下载进度 == null)
            {
                _backWork_下载进度 = new BackgroundWorker();
                _backWork_下载进度.ProgressChanged += _backWork_下载进度_ProgressChanged;
                _backWork_下载进度.RunWorkerCompleted += _backWork_下载进度_RunWorkerCompleted;
            }

            string sPassword = get_卡号对应的密码(cb_卡号列表_还原.Text);

            string sErr = "";
            service_Manage.com.norvovan.www.os_CloudServer ftp信息 = Class_云备份功能函数.GetFtp信息By_卡号密码(sID, sPassword, ref sErr);
            if (sErr != "")
            {
                MessageBox.Show(sErr);
                btn_手工下载备份.Enabled = true;
                return;
            }

            // Returns without waiting; the completion handler reports the result and re-enables
            // the button. It is raised through the UI message loop, so it runs only after this
            // handler has returned and stored _err_下载.
            _err_下载 = Class_云还原功能函数.Cloud_下载(sID, ftp信息, int_备份服务器ID, FileName, fileName, ref _backWork_下载进度);


        }

        void _backWork_下载进度_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Assumes the download helper reports percentages from 0 to 100, the progress bar's
            // default range.
            progressBar_进度.Value = e.ProgressPercentage;
        }

        void _backWork_下载进度_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_err_下载))//有信息
            {
                MessageBox.Show(_err_下载);
            }
            else
            {
                MessageBox.Show("下载文件成功完成！");
                // Only the success path hides the panel here; on error the panel is hidden by the
                // EnabledChanged handler when the button is re-enabled below.
                panel_下载进度.Visible = false;
            }

            btn_手工下载备份.Enabled = true;
        }

        private void btn_手工下载备份_EnabledChanged(object sender, EventArgs e)
        {
            panel_下载进度.Visible = (btn_手工下载备份.Enabled == false);
        }

        BackgroundWorker _backWorker_还原;
        /// <summary>
        /// Unlike manual download, restore is a blocking sequence in this handler: download to a
        /// fixed file in the backup folder, wait, then restore into the database named in the combo
        /// item.
        /// </summary>
        private void btn_从互联网还原_Click(object sender, EventArgs e)
        {
            if (dgv_云文件列表.RowCount < 1)
                return;

            if (dgv_云文件列表.SelectedRows.Count < 1)
                return;

            string FileName = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);

            string sID = get_卡号(cb_卡号列表_还原.Text);

            string db_name = get_卡号对应的数据库名称(cb_卡号列表_还原.Text);

            int int_备份服务器ID = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value); //备份服务器ID

            if (int_备份服务器ID < 1)
            {
                MessageBox.Show("请[选择]正确[云备份文件]！");
                return;
            }

            if (MessageBox.Show(
                    "是否确实要从[云备份]服务器下载备份？\n                                     \n",
                      "请确认",
                    System.Windows.Forms.MessageBoxButtons.OKCancel)
                    == DialogResult.Cancel)
                return;

            // Disabling shows the download panel via btn_从互联网还原_EnabledChanged; every exit below
            // must hide it again itself, as that handler never hides it.
            btn_从互联网还原.Enabled = false;

            if (_backWorker_还原 == null)
            {
                _backWorker_还原 = new BackgroundWorker();
                _backWorker_还原.ProgressChanged += _backWorker_还原_ProgressChanged;
                _backWorker_还原.RunWorkerCompleted += _backWorker_还原_RunWorkerCompleted;
            }

            string sPassword = get_卡号对应的密码(cb_卡号列表_还原.Text);

            string sErr = "";
            service_Manage.com.norvovan.www.os_CloudServer ftp信息 = Class_云备份功能函数.GetFtp信息By_卡号密码(sID, sPassword, ref sErr);
            if (sErr != "")
            {
                MessageBox.Show(sErr);
                btn_从互联网还原.Enabled = true;
                panel_下载进度.Visible = false;
                return;
            }
            
            // The same file name is reused for every restore, so each run overwrites the previous
            // download.
            string save_file =global_Set.DB_备份目录 + "\\云备份_还原.zip";

            _err_下载 = Class_云还原功能函数.Cloud_下载(sID, ftp信息,  int_备份服务器ID, FileName, save_file,ref  _backWorker_还原);

            //执行下载还原程序
            do
                Application.DoEvents();//每停留很短时间,执行一次windows消息机制,防止视觉上死机
            while (_backWorker_还原.IsBusy);

            if (!string.IsNullOrEmpty(_err_下载))
            {
                MessageBox.Show(_err_下载);
                btn_从互联网还原.Enabled = true;
                panel_下载进度.Visible = false;
                return;
            }

            // Restore uses the global user security password plus the local server login, and the
            // database name parsed from the selected combo item rather than the global login
            // database.
            _err_下载 = Class_云还原功能函数.Cloud_还原(sID, ftp信息, int_备份服务器ID, FileName,
                global_Set.Cloud_用户安全密码,
                 global_Set.sServerName,
                global_Set.str_实例名或端口号,
                 global_Set.sLoginName,
                 global_Set.sPassword,
                db_name
                 );

            // The restore result reuses _err_下载, overwriting the download result already checked
            // above.
            if (string.IsNullOrEmpty(_err_下载))
                MessageBox.Show("还原成功完成！");
            else
                MessageBox.Show(_err_下载);

            btn_从互联网还原.Enabled = true;
        }




        void _backWorker_还原_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar_进度.Value = e.ProgressPercentage;
        }

        void _backWorker_还原_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hiding the panel re-enables the tab control through panel_下载进度_VisibleChanged, even
            // though the restore step may still be running in the click handler.
            panel_下载进度.Visible = false;
        }

        private void btn_从互联网还原_EnabledChanged(object sender, EventArgs e)
        {
            // Only shows the panel; hiding is left to the completion handler and the error paths
            // of the restore click.
            if (btn_从互联网还原.Enabled == false)
                panel_下载进度.Visible = true;
        }


        private void btn_删除备份_Click(object sender, EventArgs e)
        {
            if (dgv_云文件列表.RowCount < 1)
                return;

            if (dgv_云文件列表.SelectedRows.Count < 1)
                return;

            string FileName = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);//文件名

            string sID = get_卡号(cb_卡号列表_还原.Text);

            int int_备份服务器ID = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value); //备份服务器ID

            if (int_备份服务器ID < 1)
            {
                MessageBox.Show("请[选择]正确[云备份文件]！");
                return;
            }

            // Refuses deletion when the grid holds fewer than four rows, counting only rows left
            // after the date filter.
            if (dgv_云文件列表.Rows.Count < 4)
            {
                MessageBox.Show("云上至少保留两个日志！");
                return;
            }

            if (MessageBox.Show(
                    "是否确实要删除选中的云备份文件？",
                      "删除确认",
                    System.Windows.Forms.MessageBoxButtons.OKCancel)
                    == DialogResult.Cancel)
                return;

            btn_删除备份.Enabled = false;

            string sPassword = get_卡号对应的密码(cb_卡号列表_还原.Text);

            string sReslut = "";
            service_Manage.com.norvovan.www.os_CloudServer ftp信息 = Class_云备份功能函数.GetFtp信息By_卡号密码(sID, sPassword, ref sReslut);
            if (sReslut != "")
            {
                MessageBox.Show(sReslut);
                btn_删除备份.Enabled = true;
                return;
            }

            sReslut = Class_云还原功能函数.Cloud_删除(sID, ftp信息, int_备份服务器ID, FileName);

            if (sReslut != "")
            {
                MessageBox.Show("删除失败：" + sReslut);
            }
            else
            {
                // The row is removed locally instead of refreshing the list, so the grid stays in
                // step without another server call.
                if (dgv_云文件列表.CurrentRow.Index >= 0)
                    dgv_云文件列表.Rows.RemoveAt(dgv_云文件列表.CurrentRow.Index);

                MessageBox.Show("删除成功！");
            }

            btn_删除备份.Enabled = true;
        }

        /// <summary>
        /// Builds one item from the global card number and login database, e.g. card "A1" and
        /// database "shop" give "A1;shop", and maps it to the global cloud password.
        /// </summary>
        private void init_卡号列表()
        {
            string str_卡号数据库名称;

            cb_卡号列表_备份.Items.Clear();
            cb_卡号列表_还原.Items.Clear();

            str_卡号数据库名称 = global_Set.Cloud_卡号 + ";" + global_Set.sIniDataBase;

            cb_卡号列表_还原.Items.Add(str_卡号数据库名称);
            cb_卡号列表_备份.Items.Add(str_卡号数据库名称);

            _list_卡号数据库名称_密码.Add(str_卡号数据库名称, global_Set.Cloud_密码);

            // With the single item added above these counts are always 1, so both combo boxes
            // start selected.
            if (cb_卡号列表_备份.Items.Count > 0)
                cb_卡号列表_备份.SelectedIndex = 0;

            if (cb_卡号列表_还原.Items.Count > 0)
                cb_卡号列表_还原.SelectedIndex = 0;
        }



        /// <summary>
        /// TryGetValue sets the out value to null when the key is missing, so callers receive null,
        /// not "", for unknown items.
        /// </summary>
        private string get_卡号对应的密码(string str_卡号及数据库名称)
        {
            string sPassword = "";
            _list_卡号数据库名称_密码.TryGetValue(str_卡号及数据库名称, out sPassword);
            return sPassword;
        }

        /// <summary>
        /// For "A1;shop" returns "shop"; text without ';' gives "", and for "a;b;c" only the second
        /// part "b" is returned.
        /// </summary>
        private string get_卡号对应的数据库名称(string str_卡号及数据库名称)
        {
            string str_目标数据库名字;
            if (true)
            {
                if (str_卡号及数据库名称.Contains(";") == false)
                {
                    return "";
                }
                string[] arr = str_卡号及数据库名称.Split(';');

                str_目标数据库名字 = arr[1];
            }
            return str_目标数据库名字;
        }

        /// <summary>
        /// For "A1;shop" returns "A1"; text without ';' gives "", which the backup worker treats as
        /// an unknown card.
        /// </summary>
        private string get_卡号(string str_卡号及数据库名称)
        {
            string str;
            if (true)
            {
                if (str_卡号及数据库名称.Contains(";") == false)
                {
                    return "";
                }

                string[] arr = str_卡号及数据库名称.Split(';');
                str = arr[0];
            }
            return str;
        }

        private void btn_刷新列表_EnabledChanged(object sender, EventArgs e)
        {
            // Shows the "loading list" panel while the refresh button is disabled, i.e. while the
            // refresh worker runs.
            panel_进度条_查看.Visible = (btn_刷新列表.Enabled == false);
        }

        private void txt_日志_云备份_TextChanged(object sender, EventArgs e)
        {
            // Moves the caret to the end and scrolls there, so each appended log line stays in
            // view.
            txt_日志_云备份.Select(txt_日志_云备份.Text.Length, 0);
            txt_日志_云备份.ScrollToCaret();
        }


        private void btn_终止所有的数据库连接_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                    "是否确实要终止绑定[卡号]下的全部数据库连接？\n                                     \n",
                      "请确认",
                    System.Windows.Forms.MessageBoxButtons.OKCancel)
                    == DialogResult.Cancel)
                return;

            string sDataBase = get_卡号对应的数据库名称(cb_卡号列表_还原.Text);

            // Server name and instance-or-port value are joined with no separator, so the latter
            // must already carry its own prefix.
            string sResut = CommonX.Do_终止所有的数据库连接(global_Set.sServerName + global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, sDataBase);

            if (sResut == "")
                MessageBox.Show("数据库[" + sDataBase + "]的全部连接已终止！");
            else
                MessageBox.Show("数据库[" + sDataBase + "]终止连接失败：" + sResut);
        }

        public void openDirectory(string path)
        {
            if (Directory.Exists(path) == false)
            {
                DialogResult dResult = MessageBox.Show("文件夹没创建或不存在！");
                return;
            }

            // Passing a folder path to Process.Start lets the shell open it in the file explorer.
            Process.Start(path);

            //直接打开一个指定的文件夹
        }

        /// <summary>
        /// Only the download and restore workers block closing; a running backup or list refresh
        /// does not.
        /// </summary>
        private void Frm_管理互联网备份_FormClosing(object sender, FormClosingEventArgs e)
        {


            if (_backWork_下载进度 != null)
            {
                if (_backWork_下载进度.IsBusy)
                {
                    e.Cancel = true;
                    MessageBox.Show("正在下载，请等待完成后再关闭！");
                    return;
                }
            }

            if (_backWorker_还原 != null)
            {
                 if (_backWorker_还原.IsBusy)
                {
                    e.Cancel = true;
                    MessageBox.Show("正在下载，请等待完成后再关闭！");
                    return;
                }
            }
        }


        private void panel_下载进度_VisibleChanged(object sender, EventArgs e)
        {
            // The download panel sits inside this tab control, so disabling it also blocks every
            // tab and button while a download runs.
            tabControl_Main.Enabled = (panel_下载进度.Visible == false);
        }

        private void lb__DoubleClick(object sender, EventArgs e)
        {
        }

        private void btn_清空本地配置_已备份日期_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                    "【强烈建议】先进行「数据备份」\n" + 
                    "是否确实要清空本游戏已备份的日期？\n" + 
                    "不可恢复！！！下次备份只会备份最近[15]天产生的数据！\n",
                      "清空已备份日期",
                    System.Windows.Forms.MessageBoxButtons.OKCancel)
                    != DialogResult.OK)
                return;


            // The in-memory setting is cleared before saving, so it stays cleared even when the
            // save below reports failure.
            global_Set.Cloud_最新成功云备份日期 = "";

            if (global_Set.SaveAll_LocalSetting()!=true)
            {
                MessageBox.Show("[修改][本地配置] 有误！");
                return;
            }

            MessageBox.Show("操作成功！下次备份只会备份最近[15]天产生的数据！");
        }


        /// <summary>
        /// Applies the date range chosen in cb_日期条件 and returns rows newest first, or null when the
        /// input is null or nothing is left, which empties the grid.
        /// </summary>
        private DataTable retrun_过滤云文件列表(DataTable dt)
        {
            DataView dv;
            DateTime dt左日期;
            string str_Filter;

            if (dt == null)
                return null;

            dv = new DataView(dt);

            // Stays at MinValue only for 全部, where no filter is built.
            dt左日期 = DateTime.MinValue;

            if (cb_日期条件.Text == enum_日期条件.最近7天.ToString())
            {
                dt左日期 = DateTime.Now.AddDays(-8);
            }
            if (cb_日期条件.Text == enum_日期条件.最近15天.ToString())
            {
                dt左日期 = DateTime.Now.AddDays(-15);
            }
            if (cb_日期条件.Text == enum_日期条件.最近30天.ToString())
            {
                dt左日期 = DateTime.Now.AddDays(-30);
            }

            if (cb_日期条件.Text != enum_日期条件.全部.ToString())
            {
                // Dates are written without a time, so the range runs from midnight of the start
                // day up to but not including tomorrow; with 最近15天 a backup made fifteen calendar
                // days ago at any hour is kept.
                str_Filter = "[备份日期] >= #" + dt左日期.ToString("yyyy-MM-dd") + "#";
                str_Filter = str_Filter + " and [备份日期] < #" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + "#";

                dv.RowFilter = str_Filter;
            }

            dv.Sort = "[备份日期] Desc";


            if (dv.Count < 1)
                return null;

            // ToTable copies the filtered, sorted view, so the grid binds to a new table and
            // _Dt_备份列表 keeps every row for later filtering.
            return dv.ToTable();
        }


    }
}
