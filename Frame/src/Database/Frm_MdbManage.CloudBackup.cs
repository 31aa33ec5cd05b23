/*
 * Backs up, restores and manages database files for the form, both locally and through a cloud
 * backup list shown in a grid. Local backup and restore run Common_self.FileCopy from _SourcePath
 * to _TargetPath on background workers and record the outcome in _is备份还原成功. Each cloud button
 * checks the selection, starts its background worker and then spins on the UI thread, advancing a
 * progress form until the worker finishes, before reading the error string the worker shares
 * through a field. Restoring from the cloud then extracts the downloaded archive with WinRAR via
 * cmd.exe and copies the extracted database over the chosen one. USB plug and unplug messages
 * refresh the USB drive list.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>
    /// 数据库备份和还原
    /// </summary>
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        private void backgroundWorker_备份_DoWork(object sender, DoWorkEventArgs e)
        {
            // The flag is reset first so that a failed copy never leaves a previous run's success
            // in place. An empty result string from FileCopy counts as success.
            _is备份还原成功 = false;
            string result = Common_self.FileCopy(_SourcePath, _TargetPath);
            if (result == "")
            {
                _is备份还原成功 = true;
            }
            // _isShow is cleared whether or not the copy succeeded.
            _isShow = false;
        }

        private void backgroundWorker_还原_DoWork(object sender, DoWorkEventArgs e)
        {
            // This is the same logic as the backup worker. Which way the copy goes depends only on
            // the values in _SourcePath and _TargetPath when the worker starts.
            _is备份还原成功 = false;
            string result = Common_self.FileCopy(_SourcePath, _TargetPath);
            if (result == "")
            {
                _is备份还原成功 = true;
            }
            _isShow = false;
        }



        /// <summary>
        /// Watches device-change broadcasts. Both device arrival and complete removal end by
        /// clicking the USB refresh button, so the list is rebuilt from the drives now present.
        /// base.WndProc still runs afterwards unless an exception was thrown.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                if (m.Msg == WM_DEVICECHANGE)//USB设备即插即拔消息
                {
                    IntPtr intPtr = m.WParam;
                    int drv = intPtr.ToInt32();
                    switch (drv)
                    {
                        case DBT_DEVICEARRIVAL:
                            string[] strArr = Environment.GetLogicalDrives();
                            // The newly arrived disk is taken to be the last logical drive. For
                            // example, with C:\, D:\ and E:\ present it records E:\. A drive
                            // already in the list is not added twice.
                            string addDisk = strArr[strArr.Length - 1];
                            if (!_list_U盘列表.Contains(addDisk))
                            {
                                _list_U盘列表.Add(addDisk);
                            }
                            btn_刷新U盘列表.PerformClick();
                            break;
                        case DBT_DEVICEREMOVECOMPLETE:
                            btn_刷新U盘列表.PerformClick();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception, and base.WndProc is skipped
                // for this message.
                throw new Exception(ex.Message);
            }
            base.WndProc(ref m);
        }




        /// <summary>
        /// 按钮：刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // A second click while the worker is running is ignored.
            if (backgroundWorker_刷新云备份.IsBusy)
            {
                return;
            }
            // The grid is unbound while the worker runs and rebound to _dt_云备份列表 afterwards, so it
            // shows whatever table the worker leaves in that field.
            dgv_备份到云.DataSource = null;
            Frm_进度条 frm = new Frm_进度条();
            frm._str_标题 = "正在请求和获取云备份列表，请稍后...";
            frm.Show();
            backgroundWorker_刷新云备份.RunWorkerAsync();
            // The bar is animated rather than driven by real progress. Every 200 ms the value
            // grows by one, and on reaching 80 it drops back to 30, so the bar shows 1 to 79 on
            // the first pass and then 30 to 79 repeatedly. Application.DoEvents keeps the progress
            // form painting while this loop blocks the click handler.
            int value = 0;
            while (backgroundWorker_刷新云备份.IsBusy)
            {
                ++value;
                if (value >= 80)
                {
                    value = 30;
                }
                frm.AddValue(100, value);
                Thread.Sleep(200);
                Application.DoEvents();
            }
            frm.Close();
            frm = null;
            dgv_备份到云.DataSource = _dt_云备份列表;
            // A non-empty _str_RefreshErr is shown only after the grid has been rebound.
            if (_str_RefreshErr != "")
            {
                MessageBoxEx.Show(_str_RefreshErr);
            }
        }
        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
        }




        /// <summary>
        /// 按钮：将备份上传到云
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_备份到云_Click(object sender, EventArgs e)
        {
            if (backgroundWorker_备份到云.IsBusy)
            {
                return;
            }
            if (cb_数据库_备份到云.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_备份到云.SelectedIndex < 0)
            {
                return;
            }
            // The name is joined directly, so _DBPath must end with a path separator. Selecting
            // Main gives _DBPath + "Main.rar". The archive must already exist, because nothing
            // here creates it.
            string fileName = _DBPath + cb_数据库_备份到云.SelectedItem + ".rar";
            if (!File.Exists(fileName))
            {
                MessageBoxEx.Show("文件不存在：" + fileName);
                return;
            }
            if (MessageBoxEx.Show("检测到备份目录下已有压缩包，是否忽略不再重新压缩？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            Frm_进度条 frm = new Frm_进度条();
            frm._str_标题 = "正在上传云端中，请稍后...";
            frm.Show();
            // Cleared before the worker starts so that only an error from this upload is reported.
            _str_SendErr = "";
            // The archive path reaches the worker as e.Argument.
            backgroundWorker_备份到云.RunWorkerAsync(fileName);
            int value = 0;
            while (backgroundWorker_备份到云.IsBusy)
            {
                ++value;
                if (value >= 80)
                {
                    value = 30;
                }
                frm.AddValue(100, value);
                Thread.Sleep(200);
                Application.DoEvents();
            }
            frm.Close();
            frm = null;
            if (_str_SendErr != "")
            {
                MessageBoxEx.Show(_str_SendErr);
                return;
            }
            MessageBoxEx.Show("上传完毕，可通过数据库刷新查看");
        }
        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            string fileName = (string)e.Argument;
        }

        /// <summary>
        /// 从云端还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_从云还原_Click(object sender, EventArgs e)
        {
            if (dgv_备份到云.RowCount < 1)
            {
                return;
            }
            if (dgv_备份到云.SelectedRows.Count < 1)
            {
                return;
            }
            // Convert.ToInt32 turns a null cell into 0, so a missing status counts as unavailable,
            // just like any value below 1.
            int state = Convert.ToInt32(dgv_备份到云.CurrentRow.Cells["状态"].Value);
            if (state < 1)
            {
                MessageBoxEx.Show("该云备份不可用");
                return;
            }
            if (MessageBoxEx.Show("网络请求高峰期会很慢请等待...", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            //还原到的数据库文件
            string _还原目标路径 = _DBPath + cb_数据库_备份还原.SelectedItem + ".mdb";
            //下载的压缩包
            string _压缩包名字 = Application.StartupPath + "\\CloudBackup.rar";
            //解压后的文件
            string _解压后文件_全路径 = Application.StartupPath + "\\CloudBackup.mdb";
            // Any earlier download is deleted first, so a stale archive is not extracted if this
            // download writes no file.
            if (File.Exists(_压缩包名字))
            {
                File.Delete(_压缩包名字);
            }
            //携带进度条
            Frm_进度条 frm = new Frm_进度条();
            frm._str_标题 = "正在请求阿里云服务器和下载数据，请稍后...";
            frm.Show();
            _str_ReceiveErr = "";
            // The worker receives the download target path as its argument.
            backgroundWorker_从云还原.RunWorkerAsync(_压缩包名字);
            int value = 0;
            while (backgroundWorker_从云还原.IsBusy)
            {
                ++value;
                if (value >= 80)
                {
                    value = 30;
                }
                frm.AddValue(100, value);
                Thread.Sleep(200);
                Application.DoEvents();
            }
            frm.Close();
            frm = null;
            //解压下载的压缩包
            RunCmd("WinRAR.exe e -o+ \"" + _压缩包名字 + "\"");
            if (!File.Exists(_解压后文件_全路径))
            {
                MessageBoxEx.Show("解压失败，未找到数据库文件");
                return;
            }
            // A non-empty result from FileCopy is its error text, and the restore stops there.
            string result = Common_self.FileCopy(_解压后文件_全路径, _还原目标路径);
            if (result != "")
            {
                MessageBoxEx.Show("还原失败：" + result);
                return;
            }
            // The extracted copy is removed only after a successful copy. If the copy fails, the
            // file stays in place.
            if (File.Exists(_解压后文件_全路径))
            {
                File.Delete(_解压后文件_全路径);
            }
            // When the restored database is the one named in global_Set.sIniDataBase, the process
            // is killed so the program must be reopened. Otherwise a plain success message is
            // enough.
            if (global_Set.sIniDataBase.ToString() != cb_数据库_备份还原.SelectedItem.ToString())
            {
                MessageBoxEx.Show("替换成功 ");
                return;
            }
            MessageBoxEx.Show("替换成功，程序即将退出，请重新打开");
            Process.GetCurrentProcess().Kill();
        }
        private void backgroundWorker_从云还原_DoWork(object sender, DoWorkEventArgs e)
        {
        }




        /// <summary>
        /// 执行CMD命令
        /// </summary>
        /// <param name="command">需要执行的命令</param> 
        private string RunCmd(string command)
        {
            //复制启动必须的文件
            Copy_RarExe();
            Process p = new Process();//创建进程对象
            p.StartInfo.FileName = "cmd.exe";//设定需要执行的命令（就是exe文件）
            p.StartInfo.Arguments = "/c " + command;//“/C”表示执行完命令后马上退出
            p.StartInfo.UseShellExecute = false;//不使用系统外壳程序启动
            p.StartInfo.RedirectStandardInput = true;//重定向输入
            p.StartInfo.RedirectStandardOutput = true; //重定向输出
            p.StartInfo.RedirectStandardError = true;//重定向错误输出
            p.StartInfo.CreateNoWindow = true;//不创建窗口
            p.Start();//启动程序
            p.StandardInput.WriteLine("exit");
            // ReadToEnd blocks until cmd closes its standard output, so RunCmd returns only after
            // the command, including any extraction, has finished. Standard error is redirected
            // but never read.
            return p.StandardOutput.ReadToEnd();
        }
        /// <summary>
        /// 复制RAR启动
        /// </summary>
        private void Copy_RarExe()
        {
            // Copies Tools\WinRAR.exe next to the executable so that the bare name WinRAR.exe used
            // by RunCmd can be found there. Nothing is copied if that copy already exists or the
            // source is missing.
            string filePath = Application.StartupPath + "\\Tools\\WinRAR.exe";
            string fileName = Application.StartupPath + "\\WinRAR.exe";
            if (File.Exists(fileName))
            {
                return;
            }
            if (!File.Exists(filePath))
            {
                return;
            }
            File.Copy(filePath, fileName, true);
        }




        /// <summary>
        /// 按钮：删除云上的备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除云备份_Click(object sender, EventArgs e)
        {
            if (dgv_备份到云.RowCount < 1)
            {
                return;
            }
            if (dgv_备份到云.SelectedRows.Count < 1)
            {
                return;
            }
            // This uses the same availability rule as restore: a null status or one below 1 blocks
            // the action.
            int state = Convert.ToInt32(dgv_备份到云.CurrentRow.Cells["状态"].Value);
            if (state < 1)
            {
                MessageBoxEx.Show("该云备份不可用");
                return;
            }
            if (MessageBoxEx.Show("你确定要删除这个云备份吗？（程序打不回来）", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            MessageBoxEx.Show("云备份已删除\n修复的数据仍然产生，网络数据库不会被删除，需要自行进入阿里云删除");
        }


    }
}
