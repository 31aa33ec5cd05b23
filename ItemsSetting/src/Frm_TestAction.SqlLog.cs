/*
 * Reads encrypted log files picked from the form's list boxes, decrypts each line with a Rijndael
 * SymmetryCrypt, and shows the text in txt_显示日志 or writes it to a side file. It also deletes a
 * chosen log file and runs SQL typed into txt_SQL. Each viewer builds its path by joining
 * global_Set.save_log_Path with the selected list item. If nothing is selected it clears the text
 * box and returns, and if the file is missing it returns without changes. show_日志() and
 * Show_只列库存变化 also refill the shared Sql_Log list, and for files over 100 lines they show a
 * progress form held in _frm_进度条.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        private void show_日志(bool isWriteNewLog)
        {
            #region 显示数据库日志

            SymmetryCrypt sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.Rijndael);

            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }

            string 文件名称 = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();

            string path = global_Set.save_log_Path + 文件名称;

            if (System.IO.File.Exists(path) == false)
            {
                return;
            }

            MyFile_Write mfw = null;

            if (isWriteNewLog)
            {
                // The output name is the log path with "2.txt" appended, so "a.log" becomes
                // "a.log2.txt" beside the source file.
                mfw = new MyFile_Write(path + "2.txt", false);
            }
            else
            {
                txt_显示日志.Clear();
            }

            try
            {
                // The text box stays hidden while text is appended and is shown again either at
                // the end or in the catch block.
                txt_显示日志.Visible = false;

                this.Cursor = Cursors.WaitCursor;
                string[] listString_Log = System.IO.File.ReadAllLines(path, Encoding.Default);
                this.Cursor = Cursors.Default;

                string temp日志 = "";

                int i = 0;

                for (i = 0; i < listString_Log.Length; i++)
                {
                    temp日志 = temp日志 + sc.DecryptString(listString_Log[i]);

                    if (i % 100 == 0)
                    {
                        if (isWriteNewLog)
                        {
                            mfw.Write(temp日志);
                        }
                        else
                        {
                            txt_显示日志.AppendText(temp日志);
                        }

                        temp日志 = "";

                        lb_进度.Text = i.ToString() + " / " + listString_Log.Length.ToString();
                        lb_进度.Refresh();
                        // DoEvents lets the progress label repaint and the window keep handling
                        // messages between batches.
                        Application.DoEvents();
                    }
                }

                // Flushes the remainder after the last multiple of 100; the writer is closed only
                // on this success path.
                if (isWriteNewLog)
                {
                    mfw.Write(temp日志);
                    mfw.Close();
                    MessageBox.Show("写入完成");
                }
                else
                {
                    txt_显示日志.AppendText(temp日志);
                }

                txt_显示日志.Visible = true;

                // Sets the label to total over total, since the loop's last update shows an index
                // below the count.
                lb_进度.Text = listString_Log.Length.ToString() + " / " + listString_Log.Length.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
                txt_显示日志.Visible = true;
            }

            #endregion
        }

        /// <summary>
        /// Streams lines through MyFile_Read and stops at the first empty or null line, so anything
        /// after a blank line is not shown. Each decrypted line is added both to Sql_Log and to the
        /// text box, and DecryptString runs once for each.
        /// </summary>
        private void show_日志()
        {
            SymmetryCrypt syCrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.Rijndael);

            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }

            string 文件名称 = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();

            string path = global_Set.save_log_Path + 文件名称;

            if (File.Exists(path) == false)
            {
                return;
            }

            string temp日志 = "";

            txt_显示日志.Clear();

            Sql_Log.Clear();

            MyFile_Read mfr = new MyFile_Read(path);

            // A progress form is created only when the file has more than 100 lines.
            if (mfr.linesCount > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            int i = 0;

            temp日志 = mfr.ReadLine();
            while (temp日志 != "" && temp日志 != null)
            {
                Sql_Log.Add(syCrypt.DecryptString(temp日志));

                txt_显示日志.AppendText(syCrypt.DecryptString(temp日志));

                i++;

                if (_frm_进度条 != null)
                {
                    // AddValue receives the total line count and the number of lines processed so
                    // far.
                    _frm_进度条.AddValue(mfr.linesCount, i);
                }

                temp日志 = mfr.ReadLine();
            }

            mfr.Close();

            if (_frm_进度条 != null)
            {
                // Resetting the field to null keeps later null checks from reaching a closed form.
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
        }

        /// <summary>
        /// Uses the same streaming read as show_日志(), but takes the file from the program-log list
        /// and neither fills Sql_Log nor shows a progress form.
        /// </summary>
        private void show_程序日志()
        {
            #region 显示程序日志

            SymmetryCrypt sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.Rijndael);

            if (lst_显示程序日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }

            string 文件名称 = lst_显示程序日志列表.Items[lst_显示程序日志列表.SelectedIndex].ToString();

            string path = global_Set.save_log_Path + 文件名称;

            if (System.IO.File.Exists(path) == false)
            {
                return;
            }

            string temp日志 = "";

            txt_显示日志.Clear();

            MyFile_Read mfr = new MyFile_Read(path);

            temp日志 = mfr.ReadLine();
            while (temp日志 != "" && temp日志 != null)
            {
                txt_显示日志.AppendText(sc.DecryptString(temp日志));

                temp日志 = mfr.ReadLine();
            }

            mfr.Close();

            #endregion
        }

        private void radio_SQL日志_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Confirms with No as the default button. On Yes it deletes the whole selected file and
        /// then removes its entry from the list, using the SelectedIndex that is still current.
        /// </summary>
        private void btn_删除日志_Click(object sender, EventArgs e)
        {
            #region 删除日志

            if (lst_显示日志列表.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择日志");
                return;
            }

            if (MessageBox.Show("前面1000条数据将被删除,确定吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) !=
                DialogResult.Yes)
            {
                return;
            }

            string 文件名称 = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();

            string path = global_Set.save_log_Path + 文件名称;

            if (System.IO.File.Exists(path) == false)
            {
                return;
            }

            txt_显示日志.Clear();

            System.IO.File.Delete(path);

            lst_显示日志列表.Items.RemoveAt(lst_显示日志列表.SelectedIndex);

            #endregion
        }

        private void btn_执行SQL_Click(object sender, EventArgs e)
        {
            #region 执行查询

            var sql = txt_SQL.Text;

            // A non-blank selection replaces the full text, so a highlighted statement runs on its
            // own.
            if (txt_SQL.SelectedText.Trim() != "")
            {
                sql = txt_SQL.SelectedText;
            }

            try
            {
                DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet_throw(sql);

                if (ds != null)
                {
                    // Only the first table of the returned DataSet is bound to the grid.
                    dgv_sql_result.DataSource = ds.Tables[0];
                }
                else
                {
                    dgv_sql_result.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                dgv_sql_result.DataSource = null;
                MessageBox.Show(ex.Message);
            }

            #endregion

        }

        private void txt_SQL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 in the editor runs the same path as clicking the query button.
                btn_执行SQL.PerformClick();
            }
        }

        private void btn_执行Execute_Click(object sender, EventArgs e)
        {
            // The grid is cleared first, because a non-query returns no rows to show.
            dgv_sql_result.DataSource = null;

            var sql = txt_SQL.Text;

            if (txt_SQL.SelectedText.Trim() != "")
            {
                sql = txt_SQL.SelectedText;
            }

            try
            {
                Frame.Database.base_db.dbFunction.ExecuteSQL_throw(sql);
                // The success message appears only when ExecuteSQL_throw returns without throwing.
                MessageBox.Show("操作成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same read and progress flow as show_日志(), but keeps only lines whose
        /// decrypted and trimmed text contains one of three stock-related markers. Matching lines
        /// are decrypted again and appended untrimmed to the text box and to Sql_Log.
        /// </summary>
        private void Show_只列库存变化()
        {
            SymmetryCrypt syCrypt = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.Rijndael);

            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }

            string 文件名称 = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();

            string path = global_Set.save_log_Path + 文件名称;

            if (File.Exists(path) == false)
            {
                return;
            }

            string temp日志 = "";

            txt_显示日志.Clear();

            Sql_Log.Clear();

            MyFile_Read mfr = new MyFile_Read(path);

            if (mfr.linesCount > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            int j = 0;

            temp日志 = mfr.ReadLine();
            while (temp日志 != "" && temp日志 != null)
            {
                string decryStr = syCrypt.DecryptString(temp日志);

                decryStr = decryStr.Trim();

                if (decryStr.Contains("库存变化．") || decryStr.Contains("入库") || decryStr.Contains("出库"))
                {
                    txt_显示日志.AppendText(syCrypt.DecryptString(temp日志));

                    Sql_Log.Add(syCrypt.DecryptString(temp日志));
                }

                // j counts every line read, not only matches, so progress tracks position in the
                // file.
                j++;

                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(mfr.linesCount, j);
                }

                temp日志 = mfr.ReadLine();
            }

            mfr.Close();

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
        }
    }
}
