/*
 * Lets a user upload one local file to an FTP server, list the files in a server directory, and
 * download a chosen one, using the server, user, password and directory text boxes. Each button
 * builds a fresh FtpManage from those boxes and hands it the work. Upload and download also pass
 * their own BackgroundWorker by reference. That worker's ProgressChanged and RunWorkerCompleted
 * events, wired in InitializeComponent, drive the shared progress bar and the result message, with
 * the error text read from the FtpManage kept for that operation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace service_Manage
{
    public class Ftp_Test : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox list_Files;
        private System.Windows.Forms.Button btn_获取备份列表;
        private System.Windows.Forms.TextBox txt_下载_本地存放位置;
        private System.Windows.Forms.Button btn_下载;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_上传_本地文件全路径;
        private System.Windows.Forms.Button btn_选择文件;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_上传;
        private System.Windows.Forms.ProgressBar progressBar_进度;
        private System.Windows.Forms.TextBox txt_user;
        private System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.TextBox txt_服务器IP;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_ftpPath;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_上传完成进度;
        private System.ComponentModel.BackgroundWorker backgroundWorker_上传;
        private System.Windows.Forms.Button btn_取消上传;
        private System.ComponentModel.BackgroundWorker backgroundWorker_下载;
        private System.Windows.Forms.Button btn_取消下载;

        public Ftp_Test()
        {
            InitializeComponent();
        }

        private void Ftp_Test_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ftpManage is overwritten by every button, while the two suffixed fields hold the
        /// instance that started the current upload or download and must be set before Do_上传 or
        /// Do_下载 runs.
        /// </summary>
        FtpManage ftpManage;
        FtpManage ftpManage_上传;
        FtpManage ftpManage_下载;
        private void btn_选择文件_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.InitialDirectory = "d:\\";
            openFileDlg.Filter = "jpg files (*.jpg)|*.jpg|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 selects the second filter pair, all files, rather than
            // jpg only.
            openFileDlg.FilterIndex = 2;
            openFileDlg.RestoreDirectory = true;
            if (openFileDlg.ShowDialog() == DialogResult.OK)
                txt_上传_本地文件全路径.Text = openFileDlg.FileName;
        }

        private void btn_上传_Click(object sender, EventArgs e)
        {
            string file_name;
            string filePath;

            // The path is trimmed for this check, but the untrimmed text is what gets split below.
            if (!System.IO.File.Exists(txt_上传_本地文件全路径.Text.Trim()))
            {
                MessageBox.Show("请检查要上传的文件是否存在！");
                return;
            }

            string ftpPathStr = txt_服务器IP.Text.Trim();
            // The upload completion handler reads _return_Err from ftpManage_上传, which keeps the
            // FtpManage created for this upload even if another button replaces ftpManage.
            ftpManage = new FtpManage(ftpPathStr, txt_user.Text, txt_password.Text);
            ftpManage_上传 = ftpManage;

            // For "d:\\backup\\a.jpg" the last backslash splits the path into file_name "a.jpg"
            // and filePath "d:\\backup"; the same name is used locally and on the server under
            // txt_ftpPath.
            file_name = txt_上传_本地文件全路径.Text.Substring(txt_上传_本地文件全路径.Text.LastIndexOf("\\") + 1);  // file_name 的值:fdsff.jpg
            filePath = txt_上传_本地文件全路径.Text.Substring(0, txt_上传_本地文件全路径.Text.LastIndexOf("\\"));

            // Takes the local folder, local name, server directory, server name and the upload
            // worker; the outcome arrives through the worker's events rather than a return value.
            ftpManage.Do_上传(filePath, file_name, txt_ftpPath.Text, file_name, ref backgroundWorker_上传);
        }
        private void backgroundWorker_上传_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Upload and download share this bar and label; the bar keeps its default 0–100 range,
            // so a reported percentage outside it makes the Value setter throw.
            progressBar_进度.Value = e.ProgressPercentage;
            lb_上传完成进度.Text = "已完成：" + progressBar_进度.Value.ToString() + "%";
        }
        private void backgroundWorker_上传_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An empty _return_Err means success.
            if (ftpManage_上传._return_Err != "")
            {
                MessageBox.Show(ftpManage_上传._return_Err);
            }
            else
            {
                MessageBox.Show("生成备份成功！");
            }
        }
        private void btn_取消上传_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending, which the work running on the worker must
            // check; the call is allowed because WorkerSupportsCancellation is set true in
            // InitializeComponent.
            backgroundWorker_上传.CancelAsync();
        }

        private void btn_获取备份列表_Click(object sender, EventArgs e)
        {
            string[] DeviceTypeId = null;

            string ftpPathStr = txt_服务器IP.Text.Trim();
            ftpManage = new FtpManage(ftpPathStr, txt_user.Text, txt_password.Text);

            // Fills DeviceTypeId by reference and returns an empty string on success, or the
            // failure reason otherwise.
            string _result = ftpManage.Do_获取服务器文件列表(txt_ftpPath.Text, false, ref DeviceTypeId);
            if (_result != "")
            {
                MessageBox.Show("获取备份文件列表失败！失败原因：" + _result);
            }
            // The list is rebound even after a failure, showing whatever array came back.
            this.list_Files.DataSource = DeviceTypeId;
        }

        private void btn_下载_Click(object sender, EventArgs e)
        {
            string _selected_file = "";
            string _下载后文件的全路径;
            // Nothing happens unless a list entry is selected and it is not empty.
            if ((this.list_Files.SelectedItem != null) && (this.list_Files.SelectedItem.ToString() != ""))
            {
                _selected_file = this.list_Files.Items[this.list_Files.SelectedIndex].ToString();
                // The local target is taken from the text box as typed; its default is "d:\\".
                _下载后文件的全路径 = this.txt_下载_本地存放位置.Text;
            }
            else
            {
                return;
            }
            string ftpPathStr = txt_服务器IP.Text.Trim();
            ftpManage = new FtpManage(ftpPathStr, txt_user.Text, txt_password.Text);
            ftpManage_下载 = ftpManage;
            // The selected entry serves as both the server file name and the local file name.
            ftpManage.Do_下载(_下载后文件的全路径, _selected_file, this.txt_ftpPath.Text, _selected_file, ref backgroundWorker_下载);

        }

        private void backgroundWorker_下载_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar_进度.Value = e.ProgressPercentage;
            lb_上传完成进度.Text = "已完成：" + progressBar_进度.Value.ToString() + "%";
        }

        private void backgroundWorker_下载_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (ftpManage_下载._return_Err != "")
            {
                MessageBox.Show(ftpManage_下载._return_Err);
            }
            else
            {
                MessageBox.Show("下载备份成功！");
            }
        }

        private void btn_取消下载_Click(object sender, EventArgs e)
        {
            backgroundWorker_下载.CancelAsync();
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
        /// Builds and lays out the controls and subscribes every click and worker handler; both
        /// workers report progress and accept cancellation.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.list_Files = new System.Windows.Forms.ListBox();
            this.btn_获取备份列表 = new System.Windows.Forms.Button();
            this.txt_下载_本地存放位置 = new System.Windows.Forms.TextBox();
            this.btn_下载 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_上传_本地文件全路径 = new System.Windows.Forms.TextBox();
            this.btn_选择文件 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_取消上传 = new System.Windows.Forms.Button();
            this.btn_上传 = new System.Windows.Forms.Button();
            this.progressBar_进度 = new System.Windows.Forms.ProgressBar();
            this.txt_user = new System.Windows.Forms.TextBox();
            this.txt_password = new System.Windows.Forms.TextBox();
            this.txt_服务器IP = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_ftpPath = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_上传完成进度 = new System.Windows.Forms.Label();
            this.backgroundWorker_上传 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_下载 = new System.ComponentModel.BackgroundWorker();
            this.btn_取消下载 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_取消下载);
            this.groupBox2.Controls.Add(this.list_Files);
            this.groupBox2.Controls.Add(this.btn_获取备份列表);
            this.groupBox2.Controls.Add(this.txt_下载_本地存放位置);
            this.groupBox2.Controls.Add(this.btn_下载);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(7, 181);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(569, 137);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "下载";
            // 
            // list_Files
            // 
            this.list_Files.FormattingEnabled = true;
            this.list_Files.ItemHeight = 12;
            this.list_Files.Location = new System.Drawing.Point(96, 20);
            this.list_Files.Name = "list_Files";
            this.list_Files.Size = new System.Drawing.Size(298, 76);
            this.list_Files.TabIndex = 17;
            // 
            // btn_获取备份列表
            // 
            this.btn_获取备份列表.Location = new System.Drawing.Point(400, 20);
            this.btn_获取备份列表.Name = "btn_获取备份列表";
            this.btn_获取备份列表.Size = new System.Drawing.Size(81, 21);
            this.btn_获取备份列表.TabIndex = 4;
            this.btn_获取备份列表.Text = "获取备份列表";
            this.btn_获取备份列表.UseVisualStyleBackColor = true;
            this.btn_获取备份列表.Click += new System.EventHandler(this.btn_获取备份列表_Click);
            // 
            // txt_下载_本地存放位置
            // 
            this.txt_下载_本地存放位置.Location = new System.Drawing.Point(96, 110);
            this.txt_下载_本地存放位置.Name = "txt_下载_本地存放位置";
            this.txt_下载_本地存放位置.Size = new System.Drawing.Size(368, 21);
            this.txt_下载_本地存放位置.TabIndex = 12;
            this.txt_下载_本地存放位置.Text = "d:\\";
            // 
            // btn_下载
            // 
            this.btn_下载.Location = new System.Drawing.Point(477, 110);
            this.btn_下载.Name = "btn_下载";
            this.btn_下载.Size = new System.Drawing.Size(81, 21);
            this.btn_下载.TabIndex = 4;
            this.btn_下载.Text = "下载";
            this.btn_下载.UseVisualStyleBackColor = true;
            this.btn_下载.Click += new System.EventHandler(this.btn_下载_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "文件列表：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "本地存放位置：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_上传_本地文件全路径);
            this.groupBox1.Controls.Add(this.btn_选择文件);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_取消上传);
            this.groupBox1.Controls.Add(this.btn_上传);
            this.groupBox1.Location = new System.Drawing.Point(7, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 71);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "上传";
            // 
            // txt_上传_本地文件全路径
            // 
            this.txt_上传_本地文件全路径.Location = new System.Drawing.Point(101, 31);
            this.txt_上传_本地文件全路径.Name = "txt_上传_本地文件全路径";
            this.txt_上传_本地文件全路径.ReadOnly = true;
            this.txt_上传_本地文件全路径.Size = new System.Drawing.Size(305, 21);
            this.txt_上传_本地文件全路径.TabIndex = 14;
            // 
            // btn_选择文件
            // 
            this.btn_选择文件.Location = new System.Drawing.Point(412, 31);
            this.btn_选择文件.Name = "btn_选择文件";
            this.btn_选择文件.Size = new System.Drawing.Size(35, 21);
            this.btn_选择文件.TabIndex = 5;
            this.btn_选择文件.Text = "...";
            this.btn_选择文件.UseVisualStyleBackColor = true;
            this.btn_选择文件.Click += new System.EventHandler(this.btn_选择文件_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "本地文件全路径：";
            // 
            // btn_取消上传
            // 
            this.btn_取消上传.Location = new System.Drawing.Point(474, 44);
            this.btn_取消上传.Name = "btn_取消上传";
            this.btn_取消上传.Size = new System.Drawing.Size(81, 21);
            this.btn_取消上传.TabIndex = 6;
            this.btn_取消上传.Text = "取消";
            this.btn_取消上传.UseVisualStyleBackColor = true;
            this.btn_取消上传.Click += new System.EventHandler(this.btn_取消上传_Click);
            // 
            // btn_上传
            // 
            this.btn_上传.Location = new System.Drawing.Point(474, 20);
            this.btn_上传.Name = "btn_上传";
            this.btn_上传.Size = new System.Drawing.Size(81, 21);
            this.btn_上传.TabIndex = 6;
            this.btn_上传.Text = "上传";
            this.btn_上传.UseVisualStyleBackColor = true;
            this.btn_上传.Click += new System.EventHandler(this.btn_上传_Click);
            // 
            // progressBar_进度
            // 
            this.progressBar_进度.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_进度.Location = new System.Drawing.Point(7, 353);
            this.progressBar_进度.Name = "progressBar_进度";
            this.progressBar_进度.Size = new System.Drawing.Size(555, 20);
            this.progressBar_进度.TabIndex = 29;
            this.progressBar_进度.Value = 1;
            // 
            // txt_user
            // 
            this.txt_user.Location = new System.Drawing.Point(469, 22);
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new System.Drawing.Size(123, 21);
            this.txt_user.TabIndex = 26;
            this.txt_user.Text = "ftpuser";
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(469, 54);
            this.txt_password.Name = "txt_password";
            this.txt_password.Size = new System.Drawing.Size(123, 21);
            this.txt_password.TabIndex = 27;
            this.txt_password.Text = "<password>";
            // 
            // txt_服务器IP
            // 
            this.txt_服务器IP.Location = new System.Drawing.Point(169, 22);
            this.txt_服务器IP.Name = "txt_服务器IP";
            this.txt_服务器IP.Size = new System.Drawing.Size(194, 21);
            this.txt_服务器IP.TabIndex = 25;
            this.txt_服务器IP.Text = "203.0.113.10";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(406, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "FTP密码：";
            // 
            // txt_ftpPath
            // 
            this.txt_ftpPath.Location = new System.Drawing.Point(169, 54);
            this.txt_ftpPath.Name = "txt_ftpPath";
            this.txt_ftpPath.Size = new System.Drawing.Size(194, 21);
            this.txt_ftpPath.TabIndex = 28;
            this.txt_ftpPath.Text = "/";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(392, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "FTP用户名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 12);
            this.label3.TabIndex = 24;
            this.label3.Text = "FTP服务器上的备份目录：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "FTP服务器IP：";
            // 
            // lb_上传完成进度
            // 
            this.lb_上传完成进度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_上传完成进度.AutoSize = true;
            this.lb_上传完成进度.Location = new System.Drawing.Point(6, 339);
            this.lb_上传完成进度.Name = "lb_上传完成进度";
            this.lb_上传完成进度.Size = new System.Drawing.Size(71, 12);
            this.lb_上传完成进度.TabIndex = 22;
            this.lb_上传完成进度.Text = "已完成：0%";
            // 
            // backgroundWorker_上传
            // 
            this.backgroundWorker_上传.WorkerReportsProgress = true;
            this.backgroundWorker_上传.WorkerSupportsCancellation = true;
            this.backgroundWorker_上传.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_上传_RunWorkerCompleted);
            this.backgroundWorker_上传.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_上传_ProgressChanged);
            // 
            // backgroundWorker_下载
            // 
            this.backgroundWorker_下载.WorkerReportsProgress = true;
            this.backgroundWorker_下载.WorkerSupportsCancellation = true;
            this.backgroundWorker_下载.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_下载_RunWorkerCompleted);
            this.backgroundWorker_下载.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_下载_ProgressChanged);
            // 
            // btn_取消下载
            // 
            this.btn_取消下载.Location = new System.Drawing.Point(477, 83);
            this.btn_取消下载.Name = "btn_取消下载";
            this.btn_取消下载.Size = new System.Drawing.Size(81, 21);
            this.btn_取消下载.TabIndex = 18;
            this.btn_取消下载.Text = "取消";
            this.btn_取消下载.UseVisualStyleBackColor = true;
            this.btn_取消下载.Click += new System.EventHandler(this.btn_取消下载_Click);
            // 
            // Ftp_Test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 406);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.progressBar_进度);
            this.Controls.Add(this.txt_user);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.txt_服务器IP);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_ftpPath);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lb_上传完成进度);
            this.Name = "Ftp_Test";
            this.Text = "Ftp_Test";
            this.Load += new System.EventHandler(this.Ftp_Test_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
