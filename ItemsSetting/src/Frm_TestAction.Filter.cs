/*
 * Searches and displays the log text for this test-action form. filter keeps each log line that
 * matches a pattern and shows the hits with their count in a FrmD_TestActionLog dialog.
 * Show_只列指定商品ID decrypts a saved log file line by line, keeps lines tied to one ID or with set
 * markers, and fills both txt_显示日志 and Sql_Log. The remaining handlers route Enter to the search
 * button, copy the shown text and store a checkbox setting.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Frame;
using Parameters ;
using System.Text.RegularExpressions;

namespace ItemsSetting
{
    public partial class Frm_TestAction : Frame.FrmBaseFrame
    {
        #region FILTER

        private void filter(string log_Content, string partten)
        {
            partten = filterPartten(partten);
            // filterPartten escapes both brackets, so a bracket in the search text matches itself.
            string patterns = partten;

            // _ss holds the text between line breaks and mc holds the breaks themselves, so _ss
            // always has exactly one more entry than mc.
            string[] _ss = Regex.Split(log_Content, @"\r?\n");

            MatchCollection mc = Regex.Matches(log_Content, @"\r?\n");

            #region

            Frm_进度条 _frm_进度条 = new Frm_进度条() ;

            _frm_进度条.lb_Caption.Text = "过滤器 - 开始";
            _frm_进度条.Show();
            _frm_进度条.Refresh();

            # endregion

            string out_str="";
            int int_结果数 = 0;

            // Each break j is paired with the line after it. For "a\r\nb\nc" this gives "\r\nb"
            // and "\nc", so the text before the first break is never tested.
            for (int j = 0; j < mc.Count; j++)
            {
                _frm_进度条.AddValue(mc.Count, j);

                string middle_str = mc[j].Value + _ss[j + 1];

                // Trimming drops the leading break before matching, but the untrimmed piece, break
                // included, is what gets stored.
                if (Regex.IsMatch(middle_str.Trim(), patterns))
                {
                    out_str = out_str + middle_str + "\n";
                    int_结果数++;
                }
            }

            _frm_进度条.Close();
            _frm_进度条.Dispose();

            // Nothing matched, so only a message is shown and no result dialog is opened.
            if (out_str == "")
            {
                MessageBox.Show(" - 过滤器");
                return;
            }

            FrmD_TestActionLog _TestActionLog = new FrmD_TestActionLog();

            _TestActionLog.str_partten = partten;
            _TestActionLog.str_搜索结果 = out_str;
            _TestActionLog.int_结果数 = int_结果数;
            // ShowDialog blocks until the dialog closes, so disposing it right after is done only
            // once it is no longer shown.
            _TestActionLog.ShowDialog();
            _TestActionLog.Dispose();
        }

        #endregion

        private void txt_定位条件_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // Enter in the condition box runs the same path as clicking the search button.
            btn_搜索.PerformClick();
        }

        private void btn_复制全部文本_Click(object sender, EventArgs e)
        {
            string str;

            if (txt_显示日志.Text == "")
            {
                return;
            }
            str = txt_显示日志.Text;
            // Removing every carriage return leaves only line-feed endings in the clipboard text.
            str = str.Replace("\r", "");

            Clipboard.SetText( str ) ;
            MessageBox.Show( " - 已经复制“过滤结果”到剪切板中" ) ;
        }

        private void btn_读指定商品ID_Click(object sender, EventArgs e)
        {

            if (txt_指定商品ID.Text.Length < 1)
            {
                return;
            }
            Show_只列指定商品ID(txt_指定商品ID.Text);

        }

        private void Show_只列指定商品ID(string str_商品ID)
        {
            SymmetryCrypt sf = new Frame.SymmetryCrypt(Frame.SymmetryCrypt.SymmetryProvEnum.Rijndael);

            String fil_Name;
            String fil_Path;
            string textLine;
            string decrypted_Line;
            bool have_find;

            // With no file selected the display is cleared instead of keeping old results.
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }

            fil_Name = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            fil_Path = Frame.global_Set.save_log_Path + fil_Name;

            if (!File.Exists(fil_Path))
            {
                return;
            }

            textLine = "";
            txt_显示日志.Clear();
            Sql_Log.Clear();

            MyFile_Read myFile_Read = new MyFile_Read(fil_Path);

            // The _frm_进度条 field is only created for files over 100 lines, and the null checks
            // below depend on it staying null otherwise.
            if (myFile_Read.linesCount > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            int i = 0;
            while (true)
            {
                have_find = false;

                textLine = myFile_Read.ReadLine();
                // Reading stops at the first empty line, not only at end of file.
                if (textLine == "" || textLine == null)
                {
                    break;
                }

                decrypted_Line = sf.DecryptString(textLine);
                decrypted_Line = decrypted_Line.Trim();

                // Lines with these markers or with "Exception" are kept whatever their ID.
                if (decrypted_Line.Contains("SQL11===")
                    || decrypted_Line.Contains("SQL11=>")
                    || decrypted_Line.Contains("cs_ID" + str_商品ID)
                    || decrypted_Line.Contains("Exception"))
                {
                    have_find = true;
                }

                if (Regex.IsMatch(decrypted_Line, @"\[orderNo:" + str_商品ID + @"\]")
                    || Regex.IsMatch(decrypted_Line, @"\[cs_ID" + str_商品ID + @"\]")
                    || Regex.IsMatch(decrypted_Line, @"\[ID:" + str_商品ID + @"\]"))
                {
                    have_find = true;
                }

                if (have_find)
                {
                    // Matching used the trimmed text, but the line is decrypted again here, so the
                    // untrimmed text is what gets displayed and stored.
                    txt_显示日志.AppendText(sf.DecryptString(textLine));
                    Sql_Log.Add(sf.DecryptString(textLine));
                }

                i++;
                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(myFile_Read.linesCount, i);
                }
            }

            myFile_Read.Close();

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                // Resetting the field to null keeps the next call from reusing a closed form.
                _frm_进度条 = null ;
            }
        }

        private void chk_自动上传内存错误日志_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the checkbox state as 1 or 0 through CommonX.SaveReg, with the other
            // arguments looked up by GetString.
            CommonX.SaveReg(GetString(490), GetString(102628), GetString(102636), chk_自动上传内存错误日志.Checked ? 1 : 0);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
