/*
 * Runs the service-manager window's tray icon, its two log boxes, a reply to the session-end
 * query, and a scheduled or manual cleanup of old files. The tray icon and the tray menu call
 * Show_窗口 to bring the window back, and the exit item sets _IsExit before it calls Close. A timer
 * waits for the chosen hour and minute, stops itself, runs DeleteFiles over the configured paths,
 * and then turns itself back on. The manual button calls DeleteFiles twice: first in count-only
 * mode to show how many files match, then for real after the user confirms. Both paths write their
 * record to the same text box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace service_Manage
{
    /// <summary>
    /// 窗口:服务管理
    /// </summary>
    public partial class Frm_Server : Form
    {
        #region 重写方法

        /// <summary>
        /// 重写方法
        /// 系统关机或注销查询时发生
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // 0x0011 is the Windows query-end-session message; answering it with a nonzero result
            // lets shutdown or logoff go ahead, and returning here keeps it from reaching the base
            // handler.
            if (m.Msg == 0x0011)
            {
                m.Result = (IntPtr)1; // 响应关机/注销查询
                return;
            }

            // Every other message takes the normal form handling.
            base.WndProc(ref m);   //调用基类窗口消息函数
        }
        #endregion

        #region  事件处理

        /// <summary>
        /// 清空消息列表_云备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_清空消息列表_云备份_Click(object sender, EventArgs e)
        {
            txt_日志_云备份.Text = "";
        }

        /// <summary>
        /// 清空消息列表_动态IP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_清空消息列表_动态IP_Click(object sender, EventArgs e)
        {
            txt_日志_动态IP.Text = "";
        }

        /// <summary>
        /// 托盘图标_鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyIcon_托盘_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button restores the window; other buttons are ignored here.
            if (e.Button != MouseButtons.Left) return;

            this.Show_窗口(true);
        }

        /// <summary>
        /// 托盘图标_双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyIcon_托盘_DoubleClick(object sender, EventArgs e)
        {
            this.Show_窗口(true);
        }

        /// <summary>
        /// 托盘菜单_点击事件_显示主窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mItem_打开窗口_Click(object sender, EventArgs e)
        {
            this.Show_窗口(true);
        }

        /// <summary>
        /// 托盘菜单_点击事件_退出主程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mItem_退出_Click(object sender, EventArgs e)
        {
            // The flag is set before Close, so it already holds true while the form is closing.
            _IsExit = true;

            this.Close();
        }
        #endregion

        #region DO

        /// <summary>
        /// 秀主窗口
        /// </summary>
        /// <param name="isShow">显示或隐藏</param>
        private void Show_窗口(bool isShow)
        {
            // The state is reset to Normal before the visibility is changed, so a minimized window
            // comes back at normal size; hiding also resets it.
            this.WindowState = FormWindowState.Normal;
            if (isShow)
            {
                this.Visible = true;
                this.Activate();
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// 检查多种必填参数
        /// </summary>
        private string Check_检查多种必填参数()
        {
            string strResult = "";

            // Returns the first non-empty error message, and an empty string means every check
            // passed; the dynamic-IP check is the only one so far.
            strResult = Check_检查必填参数_动态IP();
            if (strResult != "")
            {
                return strResult;
            }

            return "";
        }

        /// <summary>
        /// 检查必填参数_动态IP
        /// </summary>
        /// <returns></returns>
        private string Check_检查必填参数_动态IP()
        {
            string strResult = "";
            // With the dynamic-IP service off, the account is not checked and an empty result
            // (pass) is returned.
            if (!global_Set.Is_启用服务_动态IP) return strResult;

            strResult = Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);

            return strResult;
        }


        /// <summary>
        /// 动态IP log消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_日志_动态IP_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling to it keeps the newest log text in view
            // after each change.
            this.txt_日志_动态IP.Select(this.txt_日志_动态IP.Text.Length, 0); //光标移到最后

            this.txt_日志_动态IP.ScrollToCaret();
        }

        /// <summary>
        /// 云服务_log消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_日志_云备份_TextChanged(object sender, EventArgs e)
        {
            // Same as the dynamic-IP log: this keeps the latest backup message visible.
            this.txt_日志_云备份.Select(this.txt_日志_云备份.Text.Length, 0); //光标移到最后

            this.txt_日志_云备份.ScrollToCaret();
        }

        #endregion

        #region 定删计时器

        /// <summary>
        /// 定时删除文件_计时器Tick事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_定时删除文件_Tick(object sender, EventArgs e)
        {
            // Scheduled deletion runs only in rented-server mode and only while its checkbox is
            // ticked.
            if (!global_Set.is_租用服务器模式) return;

            if (!this.chk_定时删除.Checked) return;
            DateTime dtNow = DateTime.Now;


            // Only the hour and minute of the picker are compared, so any tick inside that minute
            // passes.
            if (dtNow.Hour != this.dtp_删除时间.Value.Hour)
            {
                return;
            }

            if (dtNow.Minute != this.dtp_删除时间.Value.Minute)
            {
                return;
            }

            // Earlier output is cleared before this run writes its record.
            this.txt_定时删除记录.Text = "";

            //暂停定删
            this.timer_定时删除文件.Stop();

            //获取相关参数
            int delDays = (int)this.num_delDays.Value, saveDays = (int)this.num_SaveDays.Value, saveSize = (int)this.num_SaveSize.Value;

            #region 根据三个参数删除文件
            // Passing false for isCount makes this a real deletion pass, not a count.
            DeleteFiles(this.txt_删除路径.Text, saveDays, delDays, saveSize, this.txt_定时删除记录, false);
            #endregion

            //删除完再打开定删
            this.timer_定时删除文件.Enabled = true;
        }


        /// <summary>
        /// 定时删除文件_启用变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_定时删除_CheckedChanged(object sender, EventArgs e)
        {
            // The path box and manual button are locked while scheduled deletion is on, and
            // unlocked when it is turned off.
            this.txt_删除路径.Enabled = this.btn_手工删除.Enabled = !this.chk_定时删除.Checked;

            if (this.chk_定时删除.Checked)
            {
                this.timer_定时删除文件.Enabled = true;
                this.timer_定时删除文件.Start();
            }
            else
            {
                this.timer_定时删除文件.Stop();
                this.timer_定时删除文件.Enabled = false;
            }
        }

        /// <summary>
        /// 手工删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_手工删除_Click(object sender, EventArgs e)
        {
            try
            {
                #region ------获取参数-----------
                string strPath = this.txt_删除路径.Text;
                int saveDays = (int)this.num_SaveDays.Value;
                int delDays = (int)this.num_delDays.Value;
                int ssSize = (int)this.num_SaveSize.Value;
                #endregion


                #region ------显示结果-----------
                // The first pass only counts: nothing is deleted, and the result is the number of
                // files that would go.
                int result = DeleteFiles(strPath, saveDays, delDays, ssSize, this.txt_定时删除记录, true);

                //删除前确认
                if (MessageBox.Show("待删数:" + result.ToString() + ", 确定删除?", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                // The second pass scans the folders again, so the number deleted can differ from
                // the number shown if files changed in between.
                DeleteFiles(strPath, saveDays, delDays, ssSize, this.txt_定时删除记录, false);
                #endregion
            }
            catch (Exception ex)
            {
                // Only exceptions that escape DeleteFiles reach here, since it catches errors for
                // each path itself.
                MessageBox.Show("删除文件: " + ex.Message);
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="path">目录.多目录用半角,分割</param>
        /// <param name="saveDays">保存期限</param>
        /// <param name="delDays">删除期限</param>
        /// <param name="saveSize">保存空间/M</param>
        /// <param name="isCount">是否仅统计, 默认直接删</param>
        /// <returns>被删数/删除数</returns>
        private int DeleteFiles(string path, int saveDays, int delDays, int saveSize, TextBox txt_显示, bool isCount)
        {
            #region  ---------计算开始标准日期----------
            // Ages are measured from today's midnight, so a file written earlier today gives a
            // negative span that truncates to 0 days.
            DateTime dtFlag = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            int days = (int)(dtFlag.Ticks / TimeSpan.TicksPerDay); //转化为天数
            // days counts whole days since DateTime.MinValue, so digitDay steps through 0, 1, 2
            // from one day to the next.
            int digitDay = days % 3; //当前日数计算为几?0,1,2
            #endregion

            // Each comma-separated entry is handled on its own; a bad or empty entry throws inside
            // the try, is recorded, and the loop moves on.
            string[] strs = path.Split(',');
            int k, deleteCount = 0;  //deleteCount, 当前计数器 
            string s_dir, strErr = "";
            DirectoryInfo strDirInfo;
            FileInfo[] fsfs;
            FileInfo fsfs1;
            DirectoryInfo[] strDirInfoKids;
            DirectoryInfo strDirInfoKid;
                //for n个根路径判断
                for (k = 0; k < strs.Length; k++)
                {
                try
                {
                    s_dir = strs[k];
                    strDirInfo = new DirectoryInfo(s_dir);

                    #region ------删除文件-----------

                    // Files in every subfolder are included, not just the root.
                    fsfs = strDirInfo.GetFiles("*", SearchOption.AllDirectories); //关键是指[AllDirectories]

                    //for n个根目录下的文件
                    for (int i = 0; i < fsfs.Length; i++)
                    {
                        fsfs1 = fsfs[i];
                        TimeSpan tSpan = dtFlag - fsfs1.LastWriteTime;
                        // TotalDays is truncated toward zero, so a file written 2.9 days before
                        // midnight counts as 2 days old.
                        int iTadays = (int)tSpan.TotalDays; //转换为已过天数

                        #region 保存期限内的文件

                        // Files no older than saveDays are always kept, whatever their size.
                        if (iTadays <= saveDays) continue;

                        #endregion

                        #region 删除期限内: 体积超过[saveSize]M的文件, 3天删除1次

                        // Between saveDays and delDays a file of at most saveSize MB is kept; a
                        // larger one is kept on days where its age mod 3 equals digitDay. With
                        // digitDay 0, a 20 MB file aged 12 is kept (12 % 3 = 0) and one aged 13 is
                        // deleted. Files older than delDays are deleted whatever their size.
                        if (iTadays <= delDays)
                        {
                            // saveSize is given in megabytes and turned into bytes here.
                            if (fsfs1.Length <= saveSize * 1024 * 1024) continue;

                            if (iTadays % 3 == digitDay) continue;
                        }

                        #endregion

                        // The counter goes up before the isCount check, so counting and deleting
                        // return the same tally for the same files.
                        deleteCount++;

                        if (isCount) continue;

                        // The box is overwritten, not appended, so it shows only the file being
                        // deleted right now.
                        txt_显示.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + fsfs1.FullName + fsfs1.LastWriteTime.ToString(" yyyy-MM-dd");
                        fsfs1.Delete();
                    }
                    #endregion

                    // Count-only mode stops after counting this path and leaves directories alone.
                    if (isCount) continue;

                    #region ------删除空的子目录-----------

                    // Only subdirectories that have no files or folders at the moment they are
                    // checked are removed; the root path itself is never in this list.
                    strDirInfoKids = strDirInfo.GetDirectories("*", SearchOption.AllDirectories); //关键是指[AllDirectories]
                    for (int i = 0; i < strDirInfoKids.Length; i++)
                    {
                        strDirInfoKid = strDirInfoKids[i];
                        if (strDirInfoKid.GetFileSystemInfos().Length >= 1) continue;

                        strDirInfoKid.Delete();
                        txt_显示.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + strDirInfoKid.FullName;
                    }
                    #endregion
                }
                catch (Exception e1)
                {
                    // Errors build up across all paths and end up in the final summary.
                    strErr += " 删除的文件名: " + e1.Message;
                    txt_显示.Text = strErr;
                }
                }

            if (!isCount)
            {
                // In delete mode the summary replaces the last per-file line; count mode leaves
                // the box unchanged.
                txt_显示.Text = deleteCount.ToString() + " 已删数" + strErr;//删除数
            }
            return deleteCount;
        }

        /// <summary>
        /// 关闭定时删除文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_关闭定时删除_Click(object sender, EventArgs e)
        {
            // Closing the feature needs scheduled deletion off and the path box empty, and then
            // the user must confirm.
            if (this.chk_定时删除.Checked == true)
            {
                MessageBox.Show("请先停止服务");
                return;
            }

            if (this.txt_删除路径.Text != "")
            {
                MessageBox.Show("请先清空删除路径");
                return;
            }

            if (MessageBox.Show("关闭定删文件?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Taking the tab out hides every control for this feature; stopping the timer ends any
            // further ticks.
            this.tabControl_Main.TabPages.Remove(this.tab_定时删除文件);

            this.timer_定时删除文件.Stop();
        }
        #endregion

        #region 释放|关闭
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
