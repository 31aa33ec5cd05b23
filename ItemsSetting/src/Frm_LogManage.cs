/*
 * Lists the monthly log files found under the configured log path and shows one of them, decrypted
 * and condensed, when it is selected. show_日志列表 probes a file name for each year and month and
 * adds an entry whose text encodes the year, month and size. getLogName turns an entry back into a
 * file name for both show_日志 and the delete button. Selecting an entry runs show_日志 inside a
 * guard: is_切换日志文件 blocks other selection changes while Application.DoEvents pumps messages
 * mid-read, and is_停止, set by the stop button, ends the read loop early. AppendText, have重复的功能名称,
 * getFuctionName and AppendTo日志内容 form a second path that splits a raw log line into
 * marker-delimited pieces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Text;
using Frame;
using System.Drawing;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    /// <summary>
    /// Relies on the base frame for lb_Caption, panel_Top, panel_Main and panel_Close, which
    /// InitializeComponent only resizes and fills.
    /// </summary>
    public class Frm_LogManage : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_日志;
        private System.Windows.Forms.RichTextBox txt_日志内容;
        private System.Windows.Forms.ListBox lst_日志列表;
        private DevComponents.DotNetBar.ButtonX btn_删除日志;
        private System.Windows.Forms.Label lb_读日志进度;
        private DevComponents.DotNetBar.ButtonX btn_停止;

        /// <summary>
        /// An empty string means no previous function name, which makes have重复的功能名称 report no
        /// duplicate.
        /// </summary>
        private string LastFuctionName;

        private bool is_切换日志文件 = true;//是否允许切换日志文件，读取日志期间不允许改变lst_日志列表控件的索引
        /// <summary>
        /// The index restored when the user tries to change the selection while a log is still
        /// being read.
        /// </summary>
        private int int_当前日志索引;

        /// <summary>
        /// Cleared before each read, set by the stop button and polled once per line in show_日志;
        /// the click can only get through because that loop calls Application.DoEvents.
        /// </summary>
        private bool is_停止;

        public Frm_LogManage()
        {
            LastFuctionName = "";
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The stop button starts hidden and is shown only while lst_日志列表_SelectedIndexChanged is
        /// reading a log.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_日志 = new System.Windows.Forms.Label();
            this.txt_日志内容 = new System.Windows.Forms.RichTextBox();
            this.lst_日志列表 = new System.Windows.Forms.ListBox();
            this.btn_删除日志 = new DevComponents.DotNetBar.ButtonX();
            this.lb_读日志进度 = new System.Windows.Forms.Label();
            this.btn_停止 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(897, 40);
            this.lb_Caption.Text = "日志管理";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(800, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(897, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_停止);
            this.panel_Main.Controls.Add(this.lb_读日志进度);
            this.panel_Main.Controls.Add(this.btn_删除日志);
            this.panel_Main.Controls.Add(this.lb_日志);
            this.panel_Main.Controls.Add(this.txt_日志内容);
            this.panel_Main.Controls.Add(this.lst_日志列表);
            this.panel_Main.Size = new System.Drawing.Size(897, 402);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_日志
            // 
            this.lb_日志.AutoSize = true;
            this.lb_日志.Location = new System.Drawing.Point(168, 25);
            this.lb_日志.Name = "lb_日志";
            this.lb_日志.Size = new System.Drawing.Size(63, 14);
            this.lb_日志.TabIndex = 33;
            this.lb_日志.Text = "日志";
            // 
            // txt_日志内容
            // 
            this.txt_日志内容.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日志内容.AutoWordSelection = true;
            this.txt_日志内容.BackColor = System.Drawing.Color.White;
            this.txt_日志内容.Location = new System.Drawing.Point(171, 44);
            this.txt_日志内容.Name = "txt_日志内容";
            this.txt_日志内容.ReadOnly = true;
            this.txt_日志内容.Size = new System.Drawing.Size(724, 355);
            this.txt_日志内容.TabIndex = 34;
            this.txt_日志内容.Text = "";
            // 
            // lst_日志列表
            // 
            this.lst_日志列表.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lst_日志列表.FormattingEnabled = true;
            this.lst_日志列表.ItemHeight = 14;
            this.lst_日志列表.Location = new System.Drawing.Point(4, 44);
            this.lst_日志列表.Name = "lst_日志列表";
            this.lst_日志列表.Size = new System.Drawing.Size(161, 270);
            this.lst_日志列表.TabIndex = 32;
            this.lst_日志列表.SelectedIndexChanged += new System.EventHandler(this.lst_日志列表_SelectedIndexChanged);
            // 
            // btn_删除日志
            // 
            this.btn_删除日志.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除日志.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_删除日志.Location = new System.Drawing.Point(32, 320);
            this.btn_删除日志.Name = "btn_删除日志";
            this.btn_删除日志.Size = new System.Drawing.Size(100, 24);
            this.btn_删除日志.TabIndex = 35;
            this.btn_删除日志.Text = "考虑世博园";
            this.btn_删除日志.Click += new System.EventHandler(this.btn_删除日志_Click);
            // 
            // lb_读日志进度
            // 
            this.lb_读日志进度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_读日志进度.AutoSize = true;
            this.lb_读日志进度.Location = new System.Drawing.Point(802, 27);
            this.lb_读日志进度.Name = "lb_读日志进度";
            this.lb_读日志进度.Size = new System.Drawing.Size(63, 14);
            this.lb_读日志进度.TabIndex = 36;
            this.lb_读日志进度.Text = "日志";
            // 
            // btn_停止
            // 
            this.btn_停止.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_停止.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_停止.Location = new System.Drawing.Point(699, 17);
            this.btn_停止.Name = "btn_停止";
            this.btn_停止.Size = new System.Drawing.Size(64, 24);
            this.btn_停止.TabIndex = 38;
            this.btn_停止.Text = "停止";
            this.btn_停止.Visible = false;
            this.btn_停止.Click += new System.EventHandler(this.btn_停止_Click);
            // 
            // Frm_LogManage
            // 
            this.ClientSize = new System.Drawing.Size(897, 442);
            this.Name = "Frm_LogManage";
            this.Load += new System.EventHandler(this.Frm_LogManage_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void Frm_LogManage_Load(object sender, EventArgs e)
        {
            show_日志列表();
            // Blanks the designer placeholder text so the progress label stays empty until a read
            // starts.
            lb_读日志进度.Text = "";
        }

        /// <summary>
        /// Probes 41 years (2009 to 2049) times 12 months, 492 existence checks in all, and lists
        /// only the files that exist, in chronological order.
        /// </summary>
        private void show_日志列表()
        {
            lst_日志列表.Items.Clear();
            string tmp_日志名 = "";
            string tmp_月份 = "";
            int i_while = 0;
            string[] tmp_fileNames;
            //从2009年年份开始，一年一年往下开始查找日志名
            for (int i = 2009; i < 2050; i++)
            {
                i_while = 1;
                // Months run from 1 to 12 and are zero-padded to two digits, so 2015 and month 3
                // give "Log201503.log".
                while (i_while <= 12)
                {
                    //组装日志名
                    tmp_日志名 = i.ToString();
                    if (i_while >= 10)
                    {
                        tmp_日志名 += i_while.ToString();
                        tmp_月份 = i_while.ToString();
                    }
                    else
                    {
                        tmp_日志名 += "0" + i_while.ToString();
                        tmp_月份 = "0" + i_while.ToString();
                    }
                    tmp_日志名 = "Log" + tmp_日志名 + ".log";
                    // The name is appended with no separator, so save_log_Path must already end
                    // with one.
                    string tmp_filePath = Frame.global_Set.save_log_Path + tmp_日志名;
                    FileInfo fi = new FileInfo(tmp_filePath);
                    if (fi.Exists)
                    {
                        // Size in megabytes (1048576 bytes); for example, 262144 bytes gives 0.25,
                        // and anything smaller than 0.1 is shown as "0.10".
                        double textFileSize = fi.Length / 1048576.0;
                        if (textFileSize < 0.1)
                        {
                            textFileSize = 0.1;
                        }
                        // Entry layout is year at characters 0 to 3, "_" at 4 and month at 5 and
                        // 6, which getLogName reads back; "_July_" is literal for every month, so
                        // 2015 month 3 at 0.25 MB shows "2015_03_July_0.25Mb".
                        tmp_fileNames = new string[6];
                        tmp_fileNames[0] = i.ToString();

                        tmp_fileNames[1] = "_";
                        tmp_fileNames[2] = tmp_月份;
                        tmp_fileNames[3] = "_July_";
                        tmp_fileNames[4] = textFileSize.ToString("0.00");
                        tmp_fileNames[5] = "Mb";
                        lst_日志列表.Items.Add(string.Concat(tmp_fileNames));//将日志名添加到日志列表中
                    }
                    i_while++;
                }
            }
        }

        /// <summary>
        /// 在ListBox中所显示的日志显示到RichTextBox中
        /// </summary>
        private void show_日志()
        {
            // One cipher object serves every line of this read; each line is decrypted on its own.
            SymmetryCrypt cpter=new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.Rijndael);

            // With no selection, for example after the list is cleared, the view is emptied.
            if (lst_日志列表.SelectedIndex < 0)
            {
                txt_日志内容.Clear();
                return;
            }

            object obj = lst_日志列表.Items[lst_日志列表.SelectedIndex];//将所选的索引转化为对象
            string str_date = obj.ToString();//将所选结果转化为字符串

            string str_name = getLogName(str_date);//截取的文件名    

            if (!File.Exists(Frame.global_Set.save_log_Path + str_name))
            {
                txt_日志内容.Clear();
                return;
            }

            string str_fileName = Frame.global_Set.save_log_Path + str_name;

            //判断是否文件存在，不存在则直接返回
            if (!File.Exists(str_fileName)) return;

            // The file name and text box are reset before the lock check, so a locked file leaves
            // an empty view.
            this.lb_日志.Text = "正在读取：" + str_date;
            txt_日志内容.Clear();

            // When the file is in use, this returns with the text box already cleared.
            if (is文件被占用(str_fileName))//如果日志正在加载，那么返回
            {
                MessageBox.Show("日志读取速度过快，请等待上次运行完成");
                return;
            }

            // Hiding the box avoids repainting while text is appended; the caller's finally block
            // shows it again if this method throws.
            txt_日志内容.Visible = false;

            string str_日志 = ""; //最后将日志内容拼接为一个字符串
            List<string> LogList = new List<string>();//将读出的字符串存到集合中

            // Reads the whole file at once with the system's default ANSI code page.
            string[] reader = File.ReadAllLines(str_fileName, Encoding.Default);//从全局设置的路径中取得要加载的文件

            string line=""; //存读出的字符串

            // Reading ends at the stop flag or at the first empty line, so nothing after a blank
            // line is shown.
            for (int j = 0; j < reader.Length; j++)
            {
                if (is_停止)
                    break;
                line = reader[j];
                if (line == "" || line == null)
                    break;

                line = cpter.DecryptString(line);

                // Chooses the marker that ends the summary part: "【" by default, "<E:" if present,
                // and "<O:" if present, which wins over both; the colon is regex-escaped.
                string str_结束符 = "【";
                if (line.Contains("<E:"))
                {
                    str_结束符 = "<E\\:";
                }
                if (line.Contains("<O:"))
                {
                    str_结束符 = "<O\\:";
                }
                // Lazily matches from the start up to the first marker, then strips the marker
                // (backslash removed for the literal Replace); for example "12:00 Start<O:x"
                // becomes "12:00 Start" plus CRLF, and a line without the marker becomes a bare
                // CRLF.
                string str_日志行 = Regex.Match(line, "^.*?" + str_结束符).Value.Replace(str_结束符.Replace("\\", ""), "") + "\r\n";
                // Each fragment runs from its keyword to the end of the decrypted line and is
                // indented four spaces under the summary.
                if (line.Contains("断言失败！"))
                {
                    str_日志行 = str_日志行 + "    " + Regex.Match(line, "断言失败！.*").Value + "\r\n";
                }
                if (line.Contains("Error"))
                {
                    str_日志行 = str_日志行 + "    " + Regex.Match(line, "Error.*").Value + "\r\n";
                }
                if (line.Contains("入口参数"))
                {
                    str_日志行 = str_日志行 + "    " + Regex.Match(line, "入口参数.*").Value + "\r\n";
                }

                // Shows progress as the current line over the total, for example "37/500".
                lb_读日志进度.Text = ((j + 1).ToString() + "/" + reader.Length);
                lb_读日志进度.Refresh();
                // 强制处理，解决Text属性改变但界面不立即刷新问题
                Application.DoEvents();

                bool isadd = false;
                //判断是否有重复的日志行，重复的不显示
                foreach (var item in LogList)
                {
                    if (item.Replace(" ", "") == str_日志行.Replace(" ", ""))
                    {
                        isadd = true;
                    }
                }
                if (isadd == false && str_日志行 != "")
                {
                    LogList.Add(str_日志行);
                }
            }

            //每100行显示一次
            for (int i = 0; i < LogList.Count; i++)
            {
                str_日志 += LogList[i];
                if (i % 100 == 0)
                {
                    txt_日志内容.AppendText(str_日志);
                    str_日志 = "";
                }
            }
            txt_日志内容.AppendText(str_日志);
            txt_日志内容.Visible = true;
        }

        private void AppendText(string str_LogLine)
        {
            // Drops a line whose function name is "Autoing" or matches LastFuctionName.
            if (have重复的功能名称(str_LogLine))
            {
                return;
            }
            AppendTo日志内容(str_LogLine);
        }

        private bool have重复的功能名称(string str_LogLine)
        {
            string fuctionname = getFuctionName(str_LogLine);
            if (fuctionname == "Autoing")
            {
                return true;
            }
            if (LastFuctionName == "")
            {
                return false;
            }
            if (fuctionname == LastFuctionName)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Returns the text from "&lt;File:" up to and including the "【" of "【Err:", else ""; for
        /// example "x&lt;File:a.cs【Err:1" gives "&lt;File:a.cs【".
        /// </summary>
        private string getFuctionName(string str_LogLine)
        {
            int indexint_E = -1;
            int indexint_O = -1;
            indexint_O = str_LogLine.IndexOf("<File:");
            if (indexint_O <= -1)
            {
                return "";
            }
            str_LogLine = str_LogLine.Substring(indexint_O);
            indexint_E = str_LogLine.IndexOf("【Err:");
            if (indexint_E > -1)
            {
                return str_LogLine.Substring(0, indexint_E + 1);
            }
            return "";
        }

        /// <summary> 
        /// 将字符添加到RichTextBox控件中
        /// </summary>
        private void AppendTo日志内容(string LogLine)
        {
            // Becomes true whenever a piece is emitted, and only then does the method call itself
            // on what is left of the line.
            bool isEmptyString = false;

            int indexint_E = -1;
            int indexint_O = -1;

            string tmp_115功能 = "";
            string tmp_时间 = "";
            string tmp_122error = "";
            string tmp_入口参数 = "";
            string tmp_Error = "";
            string tmp_断言 = "";

            // Inside the "<File:" part, the text before each of three markers is emitted on its
            // own line, in the order shown, each cut shortening LogLine.
            indexint_E = LogLine.IndexOf("<File:");
            if (indexint_E > -1)
            {
                LogLine = LogLine.Substring(indexint_E);

                //功能
                indexint_O = LogLine.IndexOf("Quavoria_AssemblyLineWay");
                if (indexint_O > -1)
                {
                    tmp_115功能 = LogLine.Substring(0, indexint_O);
                    txt_日志内容.AppendText(tmp_115功能 + "\r\n");
                    LogLine = LogLine.Substring(tmp_115功能.Length);
                    isEmptyString = true;
                }

                //时间
                indexint_O = LogLine.IndexOf("Quavoria_MainForm");
                if (indexint_O > -1)
                {
                    tmp_时间 = LogLine.Substring(0, indexint_O);
                    txt_日志内容.AppendText(tmp_时间 + "\r\n");
                    LogLine = LogLine.Substring(tmp_时间.Length);
                    isEmptyString = true;
                }

                //出错信息
                indexint_O = LogLine.IndexOf("<Msg:");
                if (indexint_O > -1)
                {
                    tmp_122error = LogLine.Substring(0, indexint_O);
                    txt_日志内容.AppendText(tmp_122error + "\r\n");
                    LogLine = LogLine.Substring(tmp_122error.Length);
                    isEmptyString = true;
                }
            }

            //入口参数
            indexint_E = LogLine.IndexOf("入口参数");
            // Emits the text from "入口参数" to the next CRLF, then one dashed "Time" line; the
            // remainder now starts with that CRLF, so the second search finds it at 0 and the
            // dashed line carries an empty segment.
            if (indexint_E > -1)
            {
                LogLine = LogLine.Substring(indexint_E);
                indexint_O = LogLine.IndexOf("\r\n");
                if (indexint_O > -1)
                {
                    tmp_入口参数 = LogLine.Substring(0, indexint_O);
                    txt_日志内容.AppendText(tmp_入口参数 + "\r\n");
                    LogLine = LogLine.Substring(tmp_入口参数.Length);

                    indexint_O = LogLine.IndexOf("\r\n");
                    if (indexint_O > -1)
                    {
                        tmp_断言 = LogLine.Substring(0, indexint_O);
                        txt_日志内容.AppendText("------------------Time" + tmp_断言 + "\r\n");
                        LogLine = LogLine.Substring(tmp_断言.Length);
                        isEmptyString = true;
                    }

                    if (isEmptyString)
                        AppendTo日志内容(LogLine);
                    // Returns after the 入口参数 case, so Error and 断言失败！ in the same pass are handled
                    // only by the recursive call.
                    return;
                }
            }

            //错误信息
            indexint_E = LogLine.IndexOf("Error");
            if (indexint_E > -1)
            {
                LogLine = LogLine.Substring(indexint_E);
                indexint_O = LogLine.IndexOf("\r\n");
                if (indexint_O > -1)
                {
                    tmp_Error = LogLine.Substring(0, indexint_O);
                    txt_日志内容.AppendText(tmp_Error + "\r\n");
                    LogLine = LogLine.Substring(tmp_Error.Length);
                    isEmptyString = true;
                }
            }

            //断言
            indexint_E = LogLine.IndexOf("断言失败！");
            if (indexint_E > -1)
            {
                LogLine = LogLine.Substring(indexint_E);
                indexint_O = LogLine.IndexOf("\r\n");
                if (indexint_O > -1)
                {
                    tmp_断言 = LogLine.Substring(0, indexint_O);
                    txt_日志内容.AppendText("------------------Time" + tmp_断言 + "\r\n");
                    LogLine = LogLine.Substring(tmp_断言.Length);
                    isEmptyString = true;
                }
            }

            //继续处理剩余的内容
            if (isEmptyString)
                AppendTo日志内容(LogLine);
        }
        /// <summary>
        /// 根据日期查找以日期命名的文件
        /// </summary>
        /// <param name="str_date"></param>
        /// <returns></returns>
        private string getLogName(string str_date)
        {
            // 截取文件名的前4位数组合成一个字符串
            string str_name = str_date.Substring(0, 4);
            // Takes characters 5 and 6, the month, so "2015_03_July_0.25Mb" gives "Log201503.log";
            // an entry shorter than 7 characters would throw.
            for (int i = 5; i < 2 + 5; i++)
            {
                str_name += str_date.Substring(i, 1);
            }
            // 添上前缀和".log"组合为日志文件名             
            str_name = "Log" + str_name + ".log";
            return str_name;
        }
     
        private void btn_删除日志_Click(object sender, EventArgs e)
        {
            if (lst_日志列表.SelectedIndex >= 0)
            {

                // Button2 makes No the default; on Yes only the file of the selected entry is
                // deleted and its entry removed.
                DialogResult drOfOK = MessageBox.Show("将会删除全部日志，确定要删除吗？", "考虑世博园", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                if (drOfOK == DialogResult.Yes)
                {
                    string str_date = lst_日志列表.Items[lst_日志列表.SelectedIndex].ToString();
                    str_date = getLogName(str_date);
                    string str_name = Frame.global_Set.save_log_Path + str_date;
                    if (File.Exists(str_name))
                    {
                        // The view is cleared before the file is deleted so it never shows a log
                        // that no longer exists.
                        txt_日志内容.Clear();
                        File.Delete(str_name);
                        lst_日志列表.Items.RemoveAt(lst_日志列表.SelectedIndex);
                    }
                }
            }
            else
            {
                MessageBox.Show("开始删除");
            }
        }
        /// <summary>
        /// 当ListBox的值发生改变时,显示内容改变
        /// </summary>
        private void lst_日志列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A read is in progress while this is false; the flag and stop button are restored in
            // finally so an exception cannot leave the list locked.
            if (is_切换日志文件)
            {
                is_切换日志文件 = false;

                int_当前日志索引 = lst_日志列表.SelectedIndex;

                btn_停止.Visible = true;

                is_停止 = false;
                try
                {
                    show_日志();
                }
                finally
                {
                    txt_日志内容.Visible = true;

                    is_切换日志文件 = true;

                    btn_停止.Visible = false;
                }
            }
            else
            {
                // Snaps the selection back to the log being read instead of starting a second
                // read.
                lst_日志列表.SelectedIndex = int_当前日志索引;
            }
        }

        private void btn_停止_Click(object sender, EventArgs e)
        {
            is_停止 = true;
        }

        /// <summary>
        /// True while another process holds the file open for writing, so that it cannot be opened
        /// without sharing.
        /// </summary>
        private static bool is文件被占用(string str_fileName)
        {
            try
            {
                // FileShare.None fails while any other handle is open, and any IOException,
                // including a file that vanished after the existence check, counts as occupied.
                using (FileStream fs = new FileStream(str_fileName, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return true;
            }
        }
    }
}
