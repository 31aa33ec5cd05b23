/*
 * Downloads a text file from an address supplied by the server into a local folder, shows the
 * progress on the download button, and lets the user open that file or an online page. The Load
 * handler wires the shared WebClient's events and restores the checkbox from the registry. A
 * download click starts an async download and busyIng locks the open and close buttons until the
 * completion handler unlocks them. setBtnStatus enables the open button only when the file exists
 * on disk.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Net;
using btFy13pd5uf4WC4h18;
using Frame;
namespace MainSpace {
    /// <summary>
    /// 后台Mini工具窗口
    /// </summary>
    public partial class Frm_透明窗口控件 : Form {

        private void btn_Close_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Events are subscribed here, so the progress and completion handlers are in place before
        /// any download click can start a transfer.
        /// </summary>
        private void Frm_透明窗口控件_Load(object sender, EventArgs e) {
            this.chk_登录显示.Select();
            this._webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            this._webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);

            // Any stored value other than "false" leaves the box checked, including the default
            // "true" returned when nothing has been saved.
            if (Frame.CommonX.LoadReg("usersetting", "chk_登录显示", "value", "true") != "false") {
                this.chk_登录显示.Checked = true;
            } else {
                this.chk_登录显示.Checked = false;
            }

            this.setBtnStatus();
        }

        private void setBtnStatus() {
            this.btn_打开教程1.Enabled = File.Exists(this._teacPath + "更新日志.txt");
        }

        private void btn_下载1_Click(object sender, EventArgs e) {
            if (!this.btn_下载1.Text.Equals("下　载")) {
                return;
            }

            string url = global::Frame.WebService_API.Get_DownLoadURL("");
            // An empty address from the service means nothing is downloaded and the UI is left
            // unchanged.
            if (url == "") {
                return;
            }
            url = url + kgbOBx7BanbFa22Hp9.ol99ukmDA(16182);

            // One WebClient is shared, and a second concurrent download on it is not allowed.
            if (this._webClient.IsBusy) {
                return;
            }

            // Targets the same path that setBtnStatus and btn_打开教程1_Click check.
            this._webClient.DownloadFileAsync(new Uri(url), this._teacPath + "更新日志.txt");
            this.busyIng(true);
        }

        /// <summary>
        /// Passing true shows the cancel button and disables opening the file and closing the form.
        /// Passing false reverses all three.
        /// </summary>
        private void busyIng(bool isBusy) {
            this.btn_停止下载.Visible = isBusy;
            this.btn_打开教程1.Enabled = !isBusy;
            this.btn_Close.Enabled = !isBusy;
        }

        /// <summary>
        /// 下载进度发生改变时触发
        /// </summary>
        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
            this.btn_下载1.Text = "下载进度：" + e.ProgressPercentage.ToString() + "%";
        }

        /// <summary>
        ///  异步下载完毕后触发
        /// </summary>
        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e) {
            // 表示用户取消该操作
            if (e.Cancelled) {
                // Both a cancelled and a failed download disable opening. Only a successful one
                // enables it.
                this.btn_打开教程1.Enabled = false;
            } else if (e.Error != null) {
                this.btn_打开教程1.Enabled = false;
                MessageBox.Show(e.Error.Message);
            } else {
                this.btn_打开教程1.Enabled = true;
                MessageBox.Show("下载完成！");
            }

            this.btn_下载1.Text = "下　载";
            this.busyIng(false);
        }


        /// <summary>
        /// setBtnStatus sets the open button again from whether the file is currently on disk.
        /// </summary>
        private void btn_停止下载_Click(object sender, EventArgs e) {
            this._webClient.CancelAsync();
            this._webClient.Dispose();

            this.setBtnStatus();
        }

        private void btn_打开教程1_Click(object sender, EventArgs e) {
            // Checking first gives the user a message instead of a failed process start.
            if (!File.Exists(this._teacPath + "更新日志.txt")) {
                MessageBox.Show("核心配置文件丢失，请先点击图标在线升级。");
                return;
            }

            try {
                // Starting a .txt path opens it with the shell's associated program.
                System.Diagnostics.Process.Start(this._teacPath + "更新日志.txt");
            } catch {
                MessageBox.Show("回车键浏览");
            }
        }


        private void btn_打开教程2_Click(object sender, EventArgs e) {
            // For some software sources, a contact page opens instead and the tutorial logic is
            // skipped.
            if (do_跳转到baizhu营销联系方式()) return;

            // The address is fetched once and cached. If the service returns an empty address, the
            // field stays empty and is fetched again on the next click.
            if (string.IsNullOrEmpty(url_软件教程))
            {
                string msg = "", url = "";
                DateTime ExpirationDate = DateTime.MinValue;

                Frame.WebService_API.getXuanChuan(ref msg, ref url, ref ExpirationDate, "s8");
                url_软件教程 = url;
            }

            try {
                System.Diagnostics.Process.Start(url_软件教程);
            } catch {
                System.Diagnostics.Process.Start("IExplore.exe", kgbOBx7BanbFa22Hp9.ol99ukmDA(16348));
            }   
        }

        /// <summary>
        /// Matches the global source value against fixed strings. One match picks one address, four
        /// others share a second, and anything else returns false so the caller continues.
        /// </summary>
        private static bool do_跳转到baizhu营销联系方式() {
            string url;

            if (Frame.global_Set.sSoftSource == kgbOBx7BanbFa22Hp9.ol99ukmDA(5482))
            {
                url = kgbOBx7BanbFa22Hp9.ol99ukmDA(16534);
            }
            else if (Frame.global_Set.sSoftSource == kgbOBx7BanbFa22Hp9.ol99ukmDA(5410)
                || Frame.global_Set.sSoftSource == kgbOBx7BanbFa22Hp9.ol99ukmDA(5426)
                || Frame.global_Set.sSoftSource == kgbOBx7BanbFa22Hp9.ol99ukmDA(5444)
                || Frame.global_Set.sSoftSource == kgbOBx7BanbFa22Hp9.ol99ukmDA(5464))
            {
                url = kgbOBx7BanbFa22Hp9.ol99ukmDA(16444);
            }
            else
            {
                return false;
            }

            try {
                System.Diagnostics.Process.Start(url);
            } catch {
                System.Diagnostics.Process.Start("IExplore.exe", url);
            }

            return true;
        }

        /// <summary>
        /// Launches a hidden process in _teacPath with fixed arguments followed by the given file
        /// name. Launch errors are shown in a message box rather than thrown.
        /// </summary>
        private void rar_x(string rarFileName) {
            ProcessStartInfo processInfo = new ProcessStartInfo(kgbOBx7BanbFa22Hp9.ol99ukmDA(16626));
            processInfo.WorkingDirectory = this._teacPath;
            processInfo.WindowStyle = ProcessWindowStyle.Hidden;
            processInfo.Arguments = kgbOBx7BanbFa22Hp9.ol99ukmDA(16644) + rarFileName;
            try
            {
                System.Diagnostics.Process.Start(processInfo);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores "true" or "false" under the same registry key the Load handler reads.
        /// </summary>
        private void chk_登录显示_CheckedChanged(object sender, EventArgs e) {
            if (this.chk_登录显示.Checked) {
                Frame.CommonX.SaveReg("usersetting", "chk_登录显示", "value", "true");
            } else {
                Frame.CommonX.SaveReg("usersetting", "chk_登录显示", "value", "false");
            }
        }

    }
}
