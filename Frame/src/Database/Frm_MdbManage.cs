/*
 * Manages the application's database files. It lists account sets and dated backups in grids,
 * chooses a backup folder, makes at most one dated copy of the current database per day, and
 * prunes old copies. On load, the form's function name decides which tabs appear. _BackUpPath is
 * shared state: do_设置新备份路径 sets it, and the backup, pruning and listing methods read it. Backup
 * names follow the pattern database name, underscore, timestamp, extension, and both the
 * once-per-day check and the pruning depend on that pattern.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame.Database;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        private string _DBPath;                                 //数据库路径
        private string _BackUpPath;                             //备份到的路径
        private List<string> _list_U盘列表=new List<string>(); //U盘列表
        private bool _isShow = false;                           //判断是否为第一次显示
        private bool _is备份还原成功 = false;                   //备份还原是否成功

        /// <summary>
        /// Standard Windows values for the device-change message and its drive-arrival and
        /// removal-complete event codes.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        //数据库备份与还原
        private string _SourcePath;
        private string _TargetPath;

        private string _str_RefreshErr;
        private DataTable _dt_云备份列表;


        //从服务器获取数据db--备份还原
        private string _str_SendErr;
        private string _str_ReceiveErr;

        /// <summary>
        /// Designer-created controls. Grid cells are addressed by the column names 帐套名称, 当前帐套,
        /// 创建时间, 文件名 and 日期 declared below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_还原帐套;
        private DevComponents.DotNetBar.ButtonX btn_新建数据库;
        private DevComponents.DotNetBar.ButtonX btn_备份帐套;
        private DevComponents.DotNetBar.ButtonX btn_压缩数据库;
        private DevComponents.DotNetBar.ButtonX btn_删除数据库;
        private DevComponents.DotNetBar.ButtonX btn_设为当前帐套;
        private DevComponents.DotNetBar.ButtonX btn_删除备份;
        private DevComponents.DotNetBar.ButtonX btn_打开备份目录;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_帐套;
        private DevComponents.DotNetBar.TabControl tab_数据库管理;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_数据库备份还原;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_数据库管理;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_备份还原;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_所有备份;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_DB_BakPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 创建时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 当前帐套;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文件名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private DevComponents.DotNetBar.TabControlPanel Panel_备份到U盘;
        private DevComponents.DotNetBar.TabItem tabItem_U盘一键备份还原;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_U盘备份还原;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_一键还原;
        private DevComponents.DotNetBar.ButtonX btn_一键备份;
        private DevComponents.DotNetBar.ButtonX btn_刷新U盘列表;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_U盘列表;
        private System.Windows.Forms.PictureBox image_U盘;
        private System.ComponentModel.BackgroundWorker backgroundWorker_U盘备份;
        private System.ComponentModel.BackgroundWorker backgroundWorker_U盘还原;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_备份到云;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DevComponents.DotNetBar.ButtonX btn_删除云备份;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_备份到云;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn size;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_备份到云;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.ButtonX btn_从云还原;
        private DevComponents.DotNetBar.ButtonX btn_备份到云;
        private System.ComponentModel.BackgroundWorker backgroundWorker_备份到云;
        private System.ComponentModel.BackgroundWorker backgroundWorker_从云还原;
        private System.ComponentModel.BackgroundWorker backgroundWorker_刷新云备份;
        private DevComponents.DotNetBar.ButtonX btn_手工还原_备份到U盘;


        //设置本次备份路径
        private bool do_设置新备份路径()
        {
            string _TextStr;
            //在D盘，E盘，C盘 依次提供 "Mark数据中心" 目录下存放备份文件
            _TextStr = "D:\\Mark数据中心\\数据库备份\\";
            // The folders are checked in the order D, E, C, and the first one that exists wins, so
            // when D and E both have it, backups go to D. If none exists, the method returns false
            // and leaves any earlier _BackUpPath unchanged.
            if (!Directory.Exists(_TextStr))
            {
                _TextStr = "E:\\Mark数据中心\\数据库备份\\";
                if (!Directory.Exists(_TextStr))
                {
                    _TextStr = "C:\\Mark数据中心\\数据库备份\\";
                    if (!Directory.Exists(_TextStr))
                        return false;
                }
            }
            _BackUpPath = _TextStr;
            // The chosen path is written to the application log each time one is found.
            SaveLog.Write_App(_TextStr, false);
            return true;
        }

        //打开加载事件
        private void Frm_MdbManage_Load(object sender, EventArgs e)
        {
            // Only the 数据库维护 function shows the backup tabs. Refresh_所有备份 skips every file while
            // cb_数据库_备份还原 has no items, so that combo box must be filled before it runs.
            // PerformClick runs the USB refresh button's click handler.
            if (FunctionName == SoftWareFunction.数据库维护.ToString())
            {
                tabItem_数据库管理.Visible = false;//暂时去掉帐套管理标签
                Refresh_数据库列表();
                Refresh_所有备份();
                btn_刷新U盘列表.PerformClick();
                Get_云备份参数();
                // The cloud tab is shown only when the global cloud-backup flag is set.
                tabItem_备份到云.Visible = global_Set.Cloud_Enable_云备份;
            }
            else
            {
                // Any other function hides all three backup tabs and fills only the account-set
                // grid.
                tabItem_数据库备份还原.Visible = false;
                tabItem_U盘一键备份还原.Visible = false;
                tabItem_备份到云.Visible = false;
                Refresh_帐套();
            }
            lb_Caption.Text = FunctionName;
        }

        //对话框显示事件
        private void Frm_MdbManage_Shown(object sender, EventArgs e)
        {
            // For a non-Access database the whole tab control is hidden, leaving only the message.
            if (!global_Set.isAccessDatabase)
            {
                tab_数据库管理.Visible = false;
                MessageBox.Show("此功能需要在 " + FunctionName + " 目录下创建备份目录,并确保服务器允许程序创建、删除创建目录");
            }
        }


        /// <summary>
        /// 删除35天之前的备份文件,备份文件达到35个时执行。
        /// </summary>
        public void delOld_删除旧数据库备份()
        {
            //不存在备份的目录直接跳过
            if (string.IsNullOrEmpty(_BackUpPath)) return;
            // GetFiles with this pattern searches only the top level of the backup folder, not
            // subfolders.
            DirectoryInfo di = new System.IO.DirectoryInfo(_BackUpPath);

            //所有备份文件 yyy-dd-mm hh-mm-ss
            FileInfo[] fil = di.GetFiles(global_Set.sIniDataBase + "_*." + global_Set.sIniMDBFileType);//获取目录下（不包含子目录）的文件

            //只备份35天之内的
            if (fil.Length >= 35)
            {
                // The cutoff is the database name plus "_yyyy_MM_dd" for 35 days ago. Each file
                // name's prefix of the same length is compared with it as a string. Because the
                // date is year-first and zero-padded, older backups sort lower and are deleted.
                string _SqlLastTime = global_Set.sIniDataBase + (DateTime.Now.AddDays(-35)).ToString("_yyyy_MM_dd");
                string _FileName = "";
                for (int i = 0; i < fil.Length; i++)
                {
                    // Names shorter than the cutoff are skipped so that Substring cannot run past
                    // the end of the name.
                    if (fil[i].Name.Length < _SqlLastTime.Length) continue;
                    _FileName = fil[i].Name.Substring(0, _SqlLastTime.Length);
                    if (_FileName.CompareTo(_SqlLastTime) < 0)
                    {
                        fil[i].Delete();
                    }
                }
            }
        }


        //备份当前数据库
        public bool bakDb_备份数据库()
        {
            bool _BackResult;
            // Returns false without doing anything if no backup folder has been chosen.
            if (string.IsNullOrEmpty(_BackUpPath)) return false;
            // _DBPath is joined directly to the file name, so it must already end with a path
            // separator.
            string _Source = _DBPath + global_Set.sIniDataBase + "." + global_Set.sIniMDBFileType;
            try
            {
                //当天已有备份则不再备份
                if (Directory.GetFiles(_BackUpPath, global_Set.sIniDataBase + "_" + DateTime.Now.ToString("yyyy_MM_dd") + "*." + global_Set.sIniMDBFileType).Length > 0)
                {
                    // Any file whose name starts with the database name, an underscore and today's
                    // yyyy_MM_dd counts. A second call on the same day therefore returns true
                    // without copying.
                    _BackResult = true;
                }
                else
                {
                    //开始备份
                    string _Target = _BackUpPath + global_Set.sIniDataBase + "_" + DateTime.Now.ToString("yyyy_MM_dd-HH-mm-ss") + "." + global_Set.sIniMDBFileType;
                    // FileCopy reports failure through its returned text. An empty string is
                    // treated as success.
                    string _copyErr = Common_self.FileCopy(_Source, _Target);
                    _BackResult = (_copyErr == "");
                }
            }
            catch (System.Exception ex)
            {
                // Errors from listing the folder or copying are logged and reported as false
                // instead of propagating.
                SaveLog.Write_Sql("备份数据库过程中,发生错误!" + ex.Message, SqlLogType.Error);
                _BackResult = false;
            }
            return _BackResult;
        }//备份当前数据库


        //刷新帐套列表
        private void Refresh_帐套()
        {
            // Every file directly in _DBPath with the configured extension becomes one row. The
            // file's extension is lowercased but the configured one is not, so a match requires
            // the configured extension to be lowercase.
            dgv_帐套.Rows.Clear();
            string[] _Files = Directory.GetFiles(_DBPath);
            if (_Files == null || _Files.Length <= 0) return;
            string _FileName = "";
            foreach (string _FullName in _Files)
            {
                FileInfo _Info = new FileInfo(_FullName);
                DateTime _CreateTime = _Info.CreationTime;
                // The file name is the text after the last backslash.
                _FileName = _FullName.Substring(_FullName.LastIndexOf('\\') + 1);
                // Files with no dot in their name are not account sets.
                if (_FileName.LastIndexOf('.') < 0) continue;
                if (_FileName.Substring(_FileName.LastIndexOf('.')).ToLower() != "." + global_Set.sIniMDBFileType) continue;

                int _Row = dgv_帐套.Rows.Add();
                string _Name = _FileName.ToString().Substring(0, _FileName.LastIndexOf('.'));
                dgv_帐套.Rows[_Row].Cells["帐套名称"].Value = _Name;
                // The current set is marked with √, compared case-insensitively against the
                // configured database name.
                dgv_帐套.Rows[_Row].Cells["当前帐套"].Value = _Name.ToLower() == global_Set.sIniDataBase.ToLower() ? "√" : "";
                // The column shows the file system creation time.
                dgv_帐套.Rows[_Row].Cells["创建时间"].Value = _CreateTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }


        //刷新所有备份列表
        private void Refresh_所有备份()
        {
            // Uses the same extension filter as the account-set list, plus a name-prefix filter on
            // the database selected in cb_数据库_备份还原.
            dgv_所有备份.Rows.Clear();
            string[] _Files = Directory.GetFiles(_BackUpPath);
            if (_Files == null || _Files.Length <= 0) return;
            string _FileName = "";
            foreach (string _FullName in _Files)
            {
                FileInfo _Info = new FileInfo(_FullName);
                DateTime _CreateTime = _Info.CreationTime;
                _FileName = _FullName.Substring(_FullName.LastIndexOf('\\') + 1);
                if (cb_数据库_备份还原.Items.Count <= 0) continue;
                if (_FileName.LastIndexOf('.') < 0) continue;
                if (_FileName.Substring(_FileName.LastIndexOf('.')).ToLower() != "." + global_Set.sIniMDBFileType) continue;
                // The name must begin with the selected name plus an underscore. For example, with
                // "Data" selected, "Data_x.mdb" is listed but "Data2_x.mdb" is not.
                if (_FileName.IndexOf(cb_数据库_备份还原.Text + "_") != 0) continue;

                int _Row = dgv_所有备份.Rows.Add();
                string _Name = _FileName.ToString().Substring(0, _FileName.LastIndexOf('.'));
                // The extension is rebuilt from the configured value rather than taken from the
                // file.
                dgv_所有备份.Rows[_Row].Cells["文件名"].Value = _Name + "." + global_Set.sIniMDBFileType;
                // Shows the file's creation time, not the timestamp embedded in its name.
                dgv_所有备份.Rows[_Row].Cells["日期"].Value = _CreateTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
    }
}
