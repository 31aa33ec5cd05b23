/*
 * Treats each subfolder of _DBPath whose name ends in ".mdb" as an account set, and manages those
 * sets from the form: listing them, creating one from a template, deleting, compressing, backing
 * up and restoring. Every operation builds paths by joining _DBPath or _BackUpPath with a set
 * name. The name comes from a grid row or combo box that Refresh_数据库列表 and Get_数据库名称列表 fill.
 * global_Set.sIniDataBase names the set currently in use. Compress closes and reopens the shared
 * connection when it touches that set, and a restore into it ends the process.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        private void Refresh_数据库列表()
        {
            string[] asDBPath = Directory.GetDirectories(_DBPath);

            if (null != asDBPath)
            {
                #region 备份还原选项卡

                if (asDBPath.Length > 0)
                {
                    string vsDB_Path = "";
                    cb_数据库_备份还原.Items.Clear();
                    cb_数据库_U盘备份还原.Items.Clear();

                    foreach (string vsDBPath in asDBPath)
                    {
                        // Keeps only the last path segment, the folder name after the final
                        // backslash.
                        vsDB_Path = vsDBPath.ToString().Substring(vsDBPath.LastIndexOf('\\') + 1);
                        // The extension is everything from the first dot, so "Main.mdb" qualifies
                        // with name "Main" but "Main.old.mdb" yields ".old.mdb" and is skipped.
                        if (vsDB_Path.IndexOf('.') >= 0
                            && vsDB_Path.Substring(vsDB_Path.IndexOf('.')).ToLower() == ".mdb")
                        {
                            dgv_帐套.Rows.Clear();

                            string vsDB_Name = vsDB_Path.ToString().Substring(0, vsDB_Path.IndexOf('.'));
                            cb_数据库_备份还原.Items.Add(vsDB_Name);
                            cb_数据库_U盘备份还原.Items.Add(vsDB_Name);
                        }
                    }

                    if (cb_数据库_备份还原.Items.Count > 0)
                    {
                        // Both combos start on the configured current set; Text is set only when
                        // at least one set was found.
                        cb_数据库_备份还原.Text = global_Set.sIniDataBase;
                        cb_数据库_U盘备份还原.Text = global_Set.sIniDataBase;
                    }
                }

                #endregion
            }

            // The cloud-backup combo is bound to the static helper's array, which is null when no
            // set qualifies.
            cb_数据库_备份到云.DataSource = Get_数据库名称列表(_DBPath);
            cb_数据库_备份到云.Text = global_Set.sIniDataBase;
        }

        /// <summary>
        /// Returns the names of the ".mdb" set folders directly under db_Path, or null when there
        /// are none.
        /// </summary>
        public static string[] Get_数据库名称列表(string db_Path)
        {
            string relString = "";
            string sDB_Path = "";
            string[] asDBPath = Directory.GetDirectories(db_Path);

            if (null != asDBPath)
            {
                #region 备份还原选项卡

                if (asDBPath.Length > 0)
                {
                    foreach (string vsDBPath in asDBPath)
                    {
                        sDB_Path = vsDBPath.ToString().Substring(vsDBPath.LastIndexOf('\\') + 1);
                        if (sDB_Path.IndexOf('.') >= 0
                            && sDB_Path.Substring(sDB_Path.IndexOf('.')).ToLower() == ".mdb")
                        {
                            // Names are gathered with a leading comma each; for "A.mdb" and
                            // "B.mdb" this gives ",A,B", which the trim below turns into "A,B" and
                            // then into ["A","B"].
                            relString += ","
                                       + sDB_Path.ToString().Substring(0, sDB_Path.IndexOf('.'));
                        }
                    }
                }

                #endregion
            }

            relString = relString.Trim(new char[] { ',' });
            // An empty result gives null rather than an empty array, so callers must handle null.
            if (relString == "") return null;

            return relString.Split(new char[] { ',' });
        }

        #region 帐套操作

        private void btn_新建帐套_Click(object sender, EventArgs e)
        {
            FrmD_InputPath vfrm_Input_Name = new FrmD_InputPath();
            vfrm_Input_Name._InputType = "新建帐套";
            vfrm_Input_Name.lb_提示信息.Text = "路径："
                                             + _DBPath
                                             + ",帐套文件创建成功！";

            // Only Cancel stops here; any other dialog result goes on to read _strName.
            if (vfrm_Input_Name.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            if (string.IsNullOrEmpty(vfrm_Input_Name._strName))
            {
                MessageBox.Show("请输入帐套名称！");
                return;
            }

            // Joined by plain concatenation, so _DBPath must already end with a backslash.
            string vsTongYing = _DBPath + vfrm_Input_Name._strName + "\\";
            // New sets are made by copying the whole "SchemaIni" template folder under _DBPath.
            string vsYingJian_JonConfig = _DBPath + "SchemaIni";

            if (!Directory.Exists(vsYingJian_JonConfig))
            {
                MessageBox.Show("帐套模板不存在：" + vsYingJian_JonConfig, "新建帐套");
                return;
            }

            // Refuses to overwrite an existing set of the same name.
            if (Directory.Exists(vsTongYing))
            {
                MessageBox.Show("帐套已存在！", "新建帐套", MessageBoxButtons.OK);
                return;
            }

            // DirectoryCopy reports success with an empty string and failure with a message to
            // show.
            string vsErrorMsg = Common_self.DirectoryCopy(vsYingJian_JonConfig, vsTongYing);
            if (vsErrorMsg != "")
            {
                MessageBox.Show(vsErrorMsg);
                return;
            }

            Refresh_帐套();
        }

        private void btn_删除帐套_Click(object sender, EventArgs e)
        {
            if (dgv_帐套.RowCount < 1)
            {
                return;
            }

            if (dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }

            // The "recovery" set is protected, matched case-insensitively.
            if (dgv_帐套.SelectedRows[0].Cells["帐套名称"].Value.ToString().ToLower() == "recovery")
            {
                MessageBox.Show("请勿删除恢复站！");
                return;
            }

            // A set whose status cell reads "使用中" (in use) cannot be deleted.
            if (dgv_帐套.SelectedRows[0].Cells["状态"].Value.ToString() == "使用中")
            {
                MessageBox.Show("当前帐套正在使用，不能删除！");
                return;
            }

            if (MessageBox.Show("确认删除帐套？", "删除帐套", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
            {
                // The set name is read from the first cell of the selected row.
                string sPath = _DBPath + dgv_帐套.SelectedRows[0].Cells[0].Value.ToString() + "\\";

                if (Common_self.DeleteDirectory(sPath))
                {
                    // The list is refreshed only when DeleteDirectory returns true.
                    Refresh_帐套();
                }
            }
        }

        private void btn_压缩帐套_Click(object sender, EventArgs e)
        {
            if (dgv_帐套.RowCount < 1)
            {
                return;
            }

            if (dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }

            if (MessageBox.Show("确认压缩帐套？", "压缩帐套", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            string destPath = _DBPath + dgv_帐套.SelectedRows[0].Cells[0].Value.ToString() + "\\";

            #region 先关闭所有连接

            // If the chosen set is the current one, its shared connection is closed first so
            // compression can work on its files.
            if (global_Set.sIniDataBase.ToLower() == dgv_帐套.SelectedRows[0].Cells[0].Value.ToString().ToLower())
            {
                base_db.dbFunction.DbConnect1.Close();
            }

            #endregion

            Common_self.CompressDirectory(destPath);

            // After compressing the current set, the connection settings are re-read from XML and
            // the shared connection is rebuilt.
            if (global_Set.sIniDataBase.ToLower() == dgv_帐套.SelectedRows[0].Cells[0].Value.ToString().ToLower())
            {
                ConnectMsg openMsg = new ConnectMsg();
                openMsg.Read_XML_File();
                base_db.dbFunction.IniConnect(openMsg);
            }

            MessageBox.Show("压缩成功！");
        }

        #endregion

        #region 备份还原

        private void btn_备份帐套_Click(object sender, EventArgs e)
        {
            if (cb_数据库_备份还原.Items.Count < 1)
            {
                return;
            }

            if (cb_数据库_备份还原.SelectedIndex < 0)
            {
                return;
            }

            if (!Directory.Exists(_BackUpPath))
            {
                MessageBox.Show("备份路径不存在！");
                return;
            }

            // The source is the live set folder named in the combo box.
            string vsTongYing = _DBPath + cb_数据库_备份还原.Text + "\\";

            string[] asZhu = new string[5];
            asZhu[0] = _BackUpPath;
            asZhu[1] = cb_数据库_备份还原.Text;
            asZhu[2] = @"_";
            // Backup folders are named set_yyMMddHHmmss under _BackUpPath. Two backups of the same
            // set within one second get the same name, which is why the overwrite prompt below
            // exists.
            asZhu[3] = DateTime.Now.ToString(@"yyMMddHHmmss");
            asZhu[4] = "\\";

            string vsZhu = string.Concat(asZhu);
            if (MessageBox.Show("确认备份帐套？", "备份帐套", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            if (Directory.Exists(vsZhu))
            {
                if (MessageBox.Show("备份已存在，是否覆盖？", "还原帐套", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // A failed copy shows only a generic message, not the returned error text.
            string vsErrorMsg = Common_self.DirectoryCopy(vsTongYing, vsZhu);
            if (vsErrorMsg != "")
            {
                MessageBox.Show("备份失败！");
                return;
            }

            MessageBox.Show("备份成功！");

            Refresh_所有备份();
        }

        private void btn_还原帐套_Click(object sender, EventArgs e)
        {
            if (dgv_所有备份.RowCount < 1)
            {
                return;
            }

            if (dgv_所有备份.SelectedRows.Count < 1)
            {
                return;
            }

            string sSourcePath, sDestinationPath, sErrorMsg;

            // The source is the backup chosen in the grid's current row, from its Date column,
            // appended to _BackUpPath.
            sSourcePath = _BackUpPath + dgv_所有备份.CurrentRow.Cells["Date"].Value.ToString();
            // The target is whatever set the backup/restore combo names, not necessarily the set
            // the backup came from.
            sDestinationPath = _DBPath + cb_数据库_备份还原.Text + "\\";

            if (MessageBox.Show("确认还原帐套？", "还原帐套", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Copies with FileCopy, not DirectoryCopy; an empty return means success.
            sErrorMsg = Common_self.FileCopy(sSourcePath, sDestinationPath);
            if (sErrorMsg != "")
            {
                MessageBox.Show(sErrorMsg);
                return;
            }

            // Restoring into the set currently in use ends the process right away, so the user
            // must restart before working with the restored data.
            if (global_Set.sIniDataBase.ToLower() == cb_数据库_备份还原.Text.ToLower())
            {
                MessageBox.Show("还原成功，程序将退出，请重新启动！");
                Environment.Exit(Environment.ExitCode);
                return;
            }

            MessageBox.Show("还原成功！");
        }

        #endregion
    }
}
