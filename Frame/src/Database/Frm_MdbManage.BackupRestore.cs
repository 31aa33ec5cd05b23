/*
 * Manages copies of .mdb account-set files: backups in the local backup directory can be deleted
 * or browsed, and a set can be copied to or from a removable drive or made the current set. The
 * backup and restore handlers share one sequence. They check that both combo boxes have a
 * selection, store the file to copy in the shared _SourcePath and _TargetPath fields, and confirm
 * with the user. They then start a background worker, poll _isShow while animating a progress
 * form, and finally read _is备份还原成功 as the result. Choosing a new current set, or restoring over
 * the configured one, ends the process so that the program is started again.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Frame.Database
{
    /// <summary>
    /// Mdb数据库备份还原管理
    /// </summary>
    public partial class Frm_MdbManage : Frame.FrmBaseFrame
    {
        #region 删除备份

        private void btn_删除备份_Click(object sender, EventArgs e)
        {
            // Both guards return silently on an empty grid or when no row is selected, so no
            // prompt is shown.
            if (dgv_所有备份.RowCount < 1) return;

            if (dgv_所有备份.SelectedRows.Count < 1) return;

            // The file name comes from the second column of the current row and is appended
            // directly to _BackUpPath, so that path must already end with a directory separator.
            string filename = dgv_所有备份.CurrentRow.Cells[1].Value.ToString();

            if (MessageBox.Show("确定要删除该备份?", "提 示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // If the file no longer exists, the method returns without refreshing the list.
            if (!File.Exists(_BackUpPath + filename)) return;

            File.Delete(_BackUpPath + filename);

            Refresh_所有备份();
        }

        #endregion

        #region 设为当前账套

        private void btn_设为当前帐套_Click(object sender, EventArgs e)
        {
            if (dgv_帐套.RowCount < 1) return;

            if (dgv_帐套.SelectedRows.Count < 1) return;

            //已经是当前帐套
            if (global_Set.sIniDataBase.ToLower() == dgv_帐套.SelectedRows[0].Cells[0].Value.ToString().ToLower()) return;

            if (MessageBox.Show("确定要将该帐套设为当前帐套?", "提 示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // The first-column name becomes the configured database. Kill then ends the process at
            // once, without closing forms normally, so the new setting only takes effect when the
            // user starts the program again.
            global_Set.sIniDataBase = dgv_帐套.SelectedRows[0].Cells[0].Value.ToString();

            MessageBox.Show("设置成功，请重新启动程序!");

            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        #endregion

        #region 打开备份目录

        private void btn_打开备份目录_Click(object sender, EventArgs e)
        {
            // Passing a directory path to Process.Start opens it in the shell's file browser.
            System.Diagnostics.Process.Start(_BackUpPath);
        }

        #endregion

        #region cb_数据库_SelectedIndexChanged

        private void cb_数据库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selected database reloads the list of backups.
            Refresh_所有备份();
        }

        #endregion

        #region 刷新U盘列表

        private void btn_刷新U盘列表_Click(object sender, EventArgs e)
        {
            // The current text is saved before Items is cleared, so that the earlier drive choice
            // can be put back afterwards.
            string TempPath = cb_U盘列表.Text;

            cb_U盘列表.Items.Clear();

            DriveInfo[] drives = DriveInfo.GetDrives();

            // A drive is listed when it is removable or when its name is already in _list_U盘列表, so
            // a known drive reported as another type still appears; drive names look like "E:\".
            for (int i = 0; i < drives.Length; i++)
            {
                DriveInfo di = drives[i];

                //可移动磁盘或已记录的U盘
                if (di.DriveType != DriveType.Removable && !_list_U盘列表.Contains(di.Name)) continue;

                cb_U盘列表.Items.Add(di.Name);
            }

            //记忆
            cb_U盘列表.Text = TempPath;

            // If the restored text matched no item, the first drive is selected instead.
            if (cb_U盘列表.Items.Count > 0 && cb_U盘列表.SelectedIndex < 0)
            {
                cb_U盘列表.SelectedIndex = 0;
            }

            // The drive icon is shown only when at least one drive is listed.
            if (cb_U盘列表.Items.Count < 1)
            {
                image_U盘.Image = null;
                return;
            }

            image_U盘.Image = Frame.Properties.Resources.Photo_U盘_;
        }

        #endregion

        #region 一键备份

        private void btn_一键备份_Click(object sender, EventArgs e)
        {
            btn_刷新U盘列表.Focus();

            if (cb_数据库_U盘备份还原.Items.Count < 1) return;

            if (cb_数据库_U盘备份还原.SelectedIndex < 0) return;

            if (cb_U盘列表.Items.Count < 1) return;

            if (cb_U盘列表.SelectedIndex < 0) return;

            // Paths are built by concatenation. For set "a" and drive "E:\", the source is _DBPath
            // + "a.mdb" and the target is "E:\a.mdb".
            _SourcePath = _DBPath + cb_数据库_U盘备份还原.Text + ".mdb";

            _TargetPath = cb_U盘列表.Text + cb_数据库_U盘备份还原.Text + ".mdb";

            // An existing target gets an overwrite prompt, and a missing one gets a plain
            // confirmation; cancelling either starts nothing.
            if (File.Exists(_TargetPath))
            {
                if (MessageBox.Show("U盘中已存在该帐套的备份，是否覆盖?", "提 示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            }
            else
            {
                if (MessageBox.Show("确定要备份到U盘?", "提 示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            }

            _isShow = true;

            Frm_进度条 frm_进度条 = new Frm_进度条();

            frm_进度条._str_标题 = "正在备份数据进度!\r\n请勿关闭程序!";//初始化进度标题

            frm_进度条.Show();

            // The worker uses the _SourcePath and _TargetPath values set above, so they must be
            // assigned before this call.
            backgroundWorker_U盘备份.RunWorkerAsync();

            int flag = 0;//当前进度百分比

            // This loop runs on the calling thread and ends only when _isShow is set to false
            // elsewhere. Each 100 ms tick advances flag through 1, 2 … 29, and the value 30 wraps
            // to 0, so the bar cycles about every three seconds. Refresh redraws it because the
            // loop never returns to the message loop.
            while (_isShow)
            {
                System.Threading.Thread.Sleep(100);

                flag++;

                if (flag >= 30) flag = 0;

                frm_进度条.AddValue(30, flag);//修改进度条

                frm_进度条.Refresh();
            }

            frm_进度条.Close();
            frm_进度条 = null;

            // _is备份还原成功 is read only after polling stops, as the outcome of the copy.
            if (!_is备份还原成功)
            {
                MessageBox.Show("备份失败，请重试!");
                return;
            }

            MessageBox.Show("备份成功!");
        }

        #endregion

        #region 一键还原

        private void btn_一键还原_Click(object sender, EventArgs e)
        {
            btn_刷新U盘列表.Focus();

            if (cb_数据库_U盘备份还原.Items.Count < 1) return;

            if (cb_数据库_U盘备份还原.SelectedIndex < 0) return;

            if (cb_U盘列表.Items.Count < 1) return;

            if (cb_U盘列表.SelectedIndex < 0) return;

            // Restore reverses the direction of the copy: the drive file named after the selected
            // set replaces the file of the same name under _DBPath.
            _SourcePath = cb_U盘列表.Text + cb_数据库_U盘备份还原.Text + ".mdb";

            _TargetPath = _DBPath + cb_数据库_U盘备份还原.Text + ".mdb";

            if (!File.Exists(_SourcePath))
            {
                MessageBox.Show("文件 " + _SourcePath + " 不存在!");
                return;
            }

            if (MessageBox.Show("确定要还原该帐套?", "提 示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            _isShow = true;

            Frm_进度条 frm_进度条 = new Frm_进度条();

            frm_进度条._str_标题 = "正在还原数据进度!\r\n请勿关闭程序!";//初始化进度标题

            frm_进度条.Show();

            backgroundWorker_U盘还原.RunWorkerAsync();

            int flag = 0;//当前进度百分比

            while (_isShow)
            {
                System.Threading.Thread.Sleep(100);

                flag++;

                if (flag >= 30) flag = 0;

                frm_进度条.AddValue(30, flag);//修改进度条

                frm_进度条.Refresh();
            }

            frm_进度条.Close();
            frm_进度条 = null;

            if (!_is备份还原成功)
            {
                MessageBox.Show("还原失败，请重试!");
                return;
            }

            // A restart is needed only when the restored set is the configured current one,
            // compared case-insensitively; any other set returns after a plain success message.
            if (global_Set.sIniDataBase.ToLower() != cb_数据库_U盘备份还原.Text.ToLower())
            {
                MessageBox.Show("还原成功!");
                return;
            }

            MessageBox.Show("还原成功，请重新启动程序!");

            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        #endregion

        #region 手工还原

        private void btn_手工还原_U盘_Click(object sender, EventArgs e)
        {
            btn_刷新U盘列表.Focus();

            if (cb_数据库_U盘备份还原.Items.Count < 1) return;

            if (cb_数据库_U盘备份还原.SelectedIndex < 0) return;

            if (cb_U盘列表.Items.Count < 1) return;

            if (cb_U盘列表.SelectedIndex < 0) return;

            // Unlike one-click restore, the source may be any file picked in a dialog that opens
            // at the selected drive's root, but the target is still named after the selected set.
            OpenFileDialog Dialog = new OpenFileDialog();

            Dialog.InitialDirectory = cb_U盘列表.Text;//指定默认目录

            Dialog.Filter = "MDB 文件 (*.mdb)|*.mdb";

            Dialog.FilterIndex = 1;

            Dialog.Multiselect = false;

            if (Dialog.ShowDialog() != DialogResult.OK) return;

            _SourcePath = Dialog.FileName;//选择的文件地址

            _TargetPath = _DBPath + cb_数据库_U盘备份还原.Text + ".mdb";

            if (!File.Exists(_SourcePath))
            {
                MessageBox.Show("文件 " + _SourcePath + " 不存在!");
                return;
            }

            if (MessageBox.Show("确定要还原该帐套?", "提 示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            _isShow = true;

            Frm_进度条 frm_进度条 = new Frm_进度条();

            frm_进度条._str_标题 = "正在还原数据进度!\r\n请勿关闭程序!";//初始化进度标题

            frm_进度条.Show();

            // The same worker and result flags are used as in one-click restore, so the polling
            // and result handling below behave identically.
            backgroundWorker_U盘还原.RunWorkerAsync();

            int flag = 0;//当前进度百分比

            while (_isShow)
            {
                System.Threading.Thread.Sleep(100);

                flag++;

                if (flag >= 30) flag = 0;

                frm_进度条.AddValue(30, flag);//修改进度条

                frm_进度条.Refresh();
            }

            frm_进度条.Close();
            frm_进度条 = null;

            if (!_is备份还原成功)
            {
                MessageBox.Show("还原失败，请重试!");
                return;
            }

            if (global_Set.sIniDataBase.ToLower() != cb_数据库_U盘备份还原.Text.ToLower())
            {
                MessageBox.Show("还原成功!");
                return;
            }

            // As in one-click restore, the process ends only when the configured current set was
            // overwritten.
            MessageBox.Show("还原成功，请重新启动程序!");

            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        #endregion


    }
}
