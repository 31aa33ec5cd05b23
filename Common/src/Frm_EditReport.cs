/*
 * Lets the user manage a fixed set of report template files kept in the folder
 * global_Set.ReportPath. Each row of the list box is a display name that the dictionary
 * _reportList maps to a template file name. Every button handler follows the same steps: it reads
 * the selected name through GetCurrentItemText, checks that the name is in the dictionary, and
 * builds the local path. From there, the edit button opens FrmI_EditReport on the file. The
 * restore button copies a file from the Default subfolder through ReplaceFile, and upload and
 * download move the file's bytes to and from the server-side file store through db_Files and
 * biz_Files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using System.IO;
using Parameters;

namespace Common
{
    public class Frm_EditReport : FrmBaseFrame
    {
        /// <summary>
        /// 报表列表，key为报表显示名称，value为报表文件名称
        /// </summary>
        private Dictionary<string, string> _reportList;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_恢复报表;
        private DevComponents.DotNetBar.ButtonX btn_编辑报表;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox list_报表显示名称;
        private DevComponents.DotNetBar.ButtonX btn_下载报表;
        private DevComponents.DotNetBar.ButtonX btn_上传报表;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_EditReport()
        {
            InitializeComponent();

            /* _reportList数组的key为显示名称，需要和列表框中的内容对应；
           * value为文件名，需要和报表服务器上的文件名对应。*/
            this._reportList = new Dictionary<string, string>();
        }

        /// <summary>
        /// Uses Add, so a display name that appears twice would throw ArgumentException. Each key
        /// must equal a list box row exactly, because the handlers look up the selected row's text
        /// here.
        /// </summary>
        private void Frm_EditReport_Load(object sender, EventArgs e)
        {
            _reportList.Add("制动档位1", "制动档位1.grf");
            _reportList.Add("制动档位2", "制动档位2.grf");
            _reportList.Add("制动档位3", "制动档位3.grf");
            _reportList.Add("制动档位4", "制动档位4.grf");
            _reportList.Add("补连制动", "补连制动.grf");
            _reportList.Add("缓解", "缓解.grf");
            _reportList.Add("制动机故障", "制动机故障.grf");
            _reportList.Add("未投入本车", "未投入本车.grf");
            _reportList.Add("小闸15A", "小闸15A.grf");
            _reportList.Add("小闸30A", "小闸30A.grf");
            _reportList.Add("小闸55A", "小闸55A.grf");
            _reportList.Add("小闸70A", "小闸70A.grf");
            _reportList.Add("排风2", "排风2.grf");
            _reportList.Add("排风3", "排风3.grf");
            _reportList.Add("B18Ⅱ支线试验", "B18Ⅱ支线试验.grf");
            _reportList.Add("大闸过充", "大闸过充.grf");
            _reportList.Add("大闸漏泄", "大闸漏泄.grf");

            // Removes the rows set in InitializeComponent so that the list shows exactly the
            // dictionary's keys and every row can be found by the handlers.
            this.list_报表显示名称.Items.Clear();

            foreach (KeyValuePair<string, string> value in _reportList)
            {
                this.list_报表显示名称.Items.Add(value.Key);
            }
        }

        /// <summary>
        /// 返回报表显示名称输入框中的值
        /// </summary>
        /// <returns></returns>
        private string GetCurrentItemText()
        {
            // SelectedIndex is -1 when no row is selected. This method shows the warning itself
            // and returns "", so callers only need to stop when they get "".
            if (this.list_报表显示名称.SelectedIndex < 0)
            {
                MessageBox.Show("未选中报表！");
                return "";
            }
            else
            {
                return list_报表显示名称.Items[this.list_报表显示名称.SelectedIndex].ToString();
            }
        }

        /// <summary>
        /// 编辑报表
        /// </summary>
        private void btn_编辑报表_Click(object sender, EventArgs e)
        {
            string targetReportDispName = GetCurrentItemText();
            if (targetReportDispName == "")
            {
                return;
            }
            else if (!_reportList.ContainsKey(targetReportDispName))
            {
                MessageBox.Show("暂无此报表数据:" + targetReportDispName);
                return;
            }
            // The file name is joined to the report folder with a backslash. For example,
            // ReportPath R and the row 缓解 give R\缓解.grf.
            string targetReportFileName = global_Set.ReportPath + @"\" + _reportList[targetReportDispName];

            // Editing is only offered for a template that already exists locally.
            if (!File.Exists(targetReportFileName))
            { 
                MessageBox.Show("所选报表模板文件不存在或者文件路径不正确："+targetReportFileName);
                return;
            }

            // The path is handed over through the _reportPath field before the form is shown.
            // ShowDialog blocks until the editor closes.
            FrmI_EditReport frm = new FrmI_EditReport();
            frm._reportPath = targetReportFileName;
            frm.Text ="编辑报表("+targetReportDispName;
            frm.ShowDialog();
        }

        /// <summary>
        /// 恢复默认报表
        /// </summary>
        private void btn_恢复默认报表_Click(object sender, EventArgs e)
        {
            string targetReportDispName = GetCurrentItemText();
            if (targetReportDispName == "")
            {
                return;
            }
            else if (!_reportList.ContainsKey(targetReportDispName))
            {
                MessageBox.Show("暂无此报表数据:" + targetReportDispName);
                return;
            }

            string targetReportFileName = global_Set.ReportPath + @"\" + _reportList[targetReportDispName];

            string replaceFromFile = "";

            // The default copy of a template sits in the Default subfolder under the same file
            // name. For example, R\Default\缓解.grf restores R\缓解.grf.
            replaceFromFile = global_Set.ReportPath + @"\Default\" + _reportList[targetReportDispName];

            if (!File.Exists(replaceFromFile))
            {
                MessageBox.Show("所选报表模板文件不存在或者文件路径不正确：" + replaceFromFile);
                return;
            }

            // Asks before anything is overwritten; any answer other than OK leaves both files
            // untouched.
            DialogResult result = MessageBox.Show("您确定要恢复[" + targetReportDispName + "]的默认值吗？", "提示", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK)
            {
                return;
            }

            // ReplaceFile signals success with an empty string, so any other text is shown as the
            // error.
            string message = ReplaceFile(replaceFromFile, targetReportFileName);
            if (message != "")
            {
                MessageBox.Show(message);
                return;
            }
            MessageBox.Show("恢复默认报表成功！");
        }
        /// <summary>
        /// 替换文件
        /// </summary>
        /// <param name="SourceFilePath">源路径</param>
        /// <param name="DestFilePath">目标路径</param>
        /// <returns>成功的话返回为空,失败的话返回异常信息</returns>
        private string ReplaceFile(string SourceFilePath, string DestFilePath)
        {
            string message = "";
            try
            {
                // Checks the source again, so a missing source becomes a message instead of an
                // exception.
                if (File.Exists(SourceFilePath))
                {
                    // File.Copy without an overwrite flag throws when the destination exists, so
                    // the old file is deleted first.
                    if (System.IO.File.Exists(DestFilePath))
                    {
                        System.IO.File.Delete(DestFilePath);
                    }
                    System.IO.File.Copy(SourceFilePath, DestFilePath);
                }
                else
                {
                    message = "源文件不存在:" + SourceFilePath;
                }               
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }

            return message;
        }
        /// <summary>
        /// Double-clicking a row triggers the edit button, so it runs the same checks as
        /// btn_编辑报表_Click.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_编辑报表.PerformClick();
        }

        /// <summary>
        /// 上传报表
        /// </summary>
        private void btn_上传报表_Click(object sender, EventArgs e)
        {
            string targetReportDispName = GetCurrentItemText();
            if (targetReportDispName == "")
            {
                return;
            }
            else if (!_reportList.ContainsKey(targetReportDispName))
            {
                MessageBox.Show("暂无此报表数据:" + targetReportDispName);
                return;
            }
            // The server record is keyed by the bare file name, not by the full local path.
            string replaceFromFileName = _reportList[targetReportDispName];

            string replaceFromFile = global_Set.ReportPath + @"\" + replaceFromFileName;

            if (!File.Exists(replaceFromFile))
            {
                MessageBox.Show("所选报表模板文件不存在或者文件路径不正确：" + replaceFromFile);
                return;
            }

            DialogResult result = MessageBox.Show("您确定要将报表" + targetReportDispName + "上传吗？", "上传报表", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK)
            {
                return;
            }

            // Existing server records named 文件名称 with this file name are removed before the new
            // one is added, so there is at most one record per name from this path. This deletion
            // happens before the local file is read.
            if (!new db_Files().DeleteByCond("文件名称", replaceFromFileName))
            {
                MessageBox.Show("删除服务端原有报表失败");
                return;
            }

            try
            {
                byte[] fileContent = File.ReadAllBytes(replaceFromFile);

                o_Files addData = new o_Files();
                addData.关联类型 = "文件名称";
                addData.文件名称 = replaceFromFileName;
                addData.数据 = fileContent;
                addData.文件格式 = "*.grf";

                // A false result from Add is turned into an exception so that the catch below
                // reports it in the same way as a read failure.
                if (biz_Files.Add(addData) == true)
                {
                    MessageBox.Show("上传报表成功，重启方式生效！");
                }
                else
                {
                    throw (new Exception("数据库操作失败,退回"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 下载报表
        /// </summary>
        private void btn_下载报表_Click(object sender, EventArgs e)
        {
            string targetReportDispName = GetCurrentItemText();
            if (targetReportDispName == "")
            {
                return;
            }
            else if (!_reportList.ContainsKey(targetReportDispName))
            {
                MessageBox.Show("暂无此报表数据:" + targetReportDispName);
                return;
            }
            string targetReportFileName = global_Set.ReportPath + @"\" + _reportList[targetReportDispName];

            // Downloading requires the local file to exist already, even though its contents will
            // be replaced.
            if (!File.Exists(targetReportFileName))
            {
                MessageBox.Show("所选报表模板文件不存在或者文件路径不正确：" + targetReportFileName);
                return;
            }

            // Builds the query as the condition text 文件名称='file name'. A null result means the
            // server holds no record under that name.
            o_Files fileData = Parameters.biz_Files.Query_oByCond("文件名称='" + _reportList[targetReportDispName] + "'");
            if (fileData == null)
            {
                MessageBox.Show(targetReportDispName + "在服务端暂时没有数据,无法下载.");
                return;
            }

            DialogResult result = MessageBox.Show("您确定要下载[" + targetReportDispName + "]并覆盖本地文件吗吗？", "提示", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK)
            {
                return;
            }

            try
            {
                // Any failure in deleting or writing is reported as the file being open, whatever
                // its real cause.
                File.Delete(targetReportFileName);
                File.WriteAllBytes(targetReportFileName, fileData.数据);
                MessageBox.Show("下载成功!");
            }
            catch (Exception)
            {
                MessageBox.Show(targetReportDispName + "已被打开,请退出后再下载.");
            }
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base frame release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. The restore button btn_恢复报表 is connected to
        /// btn_恢复默认报表_Click, and a double-click on a list row is connected to
        /// listBox1_MouseDoubleClick. The rows added here are replaced from _reportList in the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_编辑报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_恢复报表 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.list_报表显示名称 = new System.Windows.Forms.ListBox();
            this.btn_下载报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上传报表 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(447, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(357, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(447, 40);
            this.lb_Caption.Text = "编辑报表";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_下载报表);
            this.panel_Main.Controls.Add(this.btn_上传报表);
            this.panel_Main.Controls.Add(this.list_报表显示名称);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_恢复报表);
            this.panel_Main.Controls.Add(this.btn_编辑报表);
            this.panel_Main.Size = new System.Drawing.Size(447, 434);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_编辑报表
            // 
            this.btn_编辑报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_编辑报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_编辑报表.Location = new System.Drawing.Point(319, 27);
            this.btn_编辑报表.Name = "btn_编辑报表";
            this.btn_编辑报表.Size = new System.Drawing.Size(108, 46);
            this.btn_编辑报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_编辑报表.TabIndex = 0;
            this.btn_编辑报表.Text = "编辑报表";
            this.btn_编辑报表.Click += new System.EventHandler(this.btn_编辑报表_Click);
            // 
            // btn_恢复报表
            // 
            this.btn_恢复报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_恢复报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_恢复报表.Location = new System.Drawing.Point(319, 79);
            this.btn_恢复报表.Name = "btn_恢复报表";
            this.btn_恢复报表.Size = new System.Drawing.Size(108, 30);
            this.btn_恢复报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_恢复报表.TabIndex = 0;
            this.btn_恢复报表.Text = "恢复默认报表";
            this.btn_恢复报表.Click += new System.EventHandler(this.btn_恢复默认报表_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "报表显示名称";
            // 
            // list_报表显示名称
            // 
            this.list_报表显示名称.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_报表显示名称.FormattingEnabled = true;
            this.list_报表显示名称.ItemHeight = 14;
            this.list_报表显示名称.Items.AddRange(new object[] {
            "制动档位1",
            "制动档位2",
            "制动档位3",
            "制动档位4",
            "补连制动",
            "缓解",
            "制动机故障",
            "未投入本车",
            "小闸15A",
            "小闸30A",
            "小闸55A",
            "小闸70A",
            "排风2",
            "排风3",
            "B18Ⅱ支线试验",
            "大闸过充",
            "大闸漏泄"});
            this.list_报表显示名称.Location = new System.Drawing.Point(24, 27);
            this.list_报表显示名称.Name = "list_报表显示名称";
            this.list_报表显示名称.Size = new System.Drawing.Size(278, 396);
            this.list_报表显示名称.TabIndex = 4;
            this.list_报表显示名称.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDoubleClick);
            // 
            // btn_下载报表
            // 
            this.btn_下载报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下载报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_下载报表, "下载报表");
            this.balloonTipBase.SetBalloonText(this.btn_下载报表, "从服务端下载报表并覆盖本地文件");
            this.btn_下载报表.Location = new System.Drawing.Point(319, 115);
            this.btn_下载报表.Name = "btn_下载报表";
            this.btn_下载报表.Size = new System.Drawing.Size(108, 30);
            this.btn_下载报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下载报表.TabIndex = 6;
            this.btn_下载报表.Text = "下载报表";
            this.btn_下载报表.Click += new System.EventHandler(this.btn_下载报表_Click);
            // 
            // btn_上传报表
            // 
            this.btn_上传报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上传报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_上传报表, "上传报表");
            this.balloonTipBase.SetBalloonText(this.btn_上传报表, "将本地报表上传到服务端");
            this.btn_上传报表.Location = new System.Drawing.Point(319, 393);
            this.btn_上传报表.Name = "btn_上传报表";
            this.btn_上传报表.Size = new System.Drawing.Size(108, 30);
            this.btn_上传报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上传报表.TabIndex = 5;
            this.btn_上传报表.Text = "上传报表";
            this.btn_上传报表.Click += new System.EventHandler(this.btn_上传报表_Click);
            // 
            // Frm_EditReport
            // 
            this.ClientSize = new System.Drawing.Size(447, 474);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_EditReport";
            this.Load += new System.EventHandler(this.Frm_EditReport_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
