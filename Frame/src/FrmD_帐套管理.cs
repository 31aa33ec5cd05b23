/*
 * Lists the server's accounting sets (databases) in a grid and lets the user create, delete,
 * switch, upgrade, back up and restore them. The grid is filled from
 * DBCommonObject.SQLDatabaseList, and the row whose name equals global_Set.sIniDataBase is marked
 * with "√". Almost every action reads the 帐套名称 cell of the selected row, calls DBCommonObject or
 * the shared base_db.dbFunction connection, and then refreshes the grid. That shared connection is
 * repointed by setting conMsg.sIniDataBase and calling IniConnect, and several actions move it
 * back to CONSOLE afterwards. On closing, the form checks that some row is marked current and
 * leaves the outcome in _Closing_Err.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 帐套管理
    /// </summary>
    public class FrmD_帐套管理 : FrmBaseFrame
    {
        private DevComponents.DotNetBar.ButtonX btn_附加数据库;
        private DevComponents.DotNetBar.ButtonX btn_还原帐套;
        private DevComponents.DotNetBar.ButtonX btn_备份帐套;
        private DevComponents.DotNetBar.ButtonX btn_版本升级;
        private DevComponents.DotNetBar.ButtonX btn_设为当前帐套_服务器;
        private DevComponents.DotNetBar.ButtonX btn_删除帐套;
        private DevComponents.DotNetBar.ButtonX btn_新建帐套;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_帐套_服务器;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 当前帐套_服务器;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private ButtonX btn_高级还原;
        /// <summary>
        /// Connection settings passed to DBCommonObject.SQLDatabaseList on every refresh. fun_升级
        /// writes the selected set into its sIniDataBase, and that value stays for later refreshes.
        /// </summary>
        public ConnectMsg _conMsg = new ConnectMsg();

        /// <summary>
        /// Reset and filled by FormClosing. It stays empty when a row was marked current and holds
        /// the message text otherwise.
        /// </summary>
        public string _Closing_Err = "";


        /// <summary>
        /// Folder that receives new set files, kept with a trailing backslash. It starts empty, and
        /// Directory.Exists("") is false, so the first 新建帐套 click asks for a folder.
        /// </summary>
        string _sDatabasePath = "";
        /// <summary>
        /// Base path, without extension, of the template files that 新建帐套 copies; ".mdf" and
        /// "_log.ldf" are appended to it.
        /// </summary>
        string _IniDBPath;


        /// <summary>
        /// Must be set before Load runs. When false, the delete, new, backup, restore and
        /// advanced-restore buttons are hidden; 版本升级 and 设为当前帐套 stay visible.
        /// </summary>
        public bool is允许数据库管理 = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmD_帐套管理()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first three grid columns bind by DataPropertyName to 帐套名称, 所在电脑 and 帐套文件地址. The 当前帐套
        /// column has no binding and is filled by hand in RefreshDatabase_服务端. The grid is
        /// read-only and allows a single full-row selection, so CurrentRow is the one chosen set.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btn_附加数据库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_还原帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_备份帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_版本升级 = new DevComponents.DotNetBar.ButtonX();
            this.btn_设为当前帐套_服务器 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除帐套 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新建帐套 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_帐套_服务器 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.帐套名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.当前帐套_服务器 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_高级还原 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套_服务器)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(539, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(449, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(539, 40);
            this.lb_Caption.Text = "帐套管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_附加数据库);
            this.panel_Main.Controls.Add(this.btn_高级还原);
            this.panel_Main.Controls.Add(this.btn_还原帐套);
            this.panel_Main.Controls.Add(this.btn_备份帐套);
            this.panel_Main.Controls.Add(this.btn_版本升级);
            this.panel_Main.Controls.Add(this.btn_设为当前帐套_服务器);
            this.panel_Main.Controls.Add(this.btn_删除帐套);
            this.panel_Main.Controls.Add(this.btn_新建帐套);
            this.panel_Main.Controls.Add(this.dgv_帐套_服务器);
            this.panel_Main.Size = new System.Drawing.Size(539, 305);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_附加数据库
            // 
            this.btn_附加数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_附加数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_附加数据库.Location = new System.Drawing.Point(433, 168);
            this.btn_附加数据库.Name = "btn_附加数据库";
            this.btn_附加数据库.Size = new System.Drawing.Size(99, 23);
            this.btn_附加数据库.TabIndex = 184;
            this.btn_附加数据库.Text = "附加数据库";
            this.btn_附加数据库.Visible = false;
            this.btn_附加数据库.Click += new System.EventHandler(this.btn_附加数据库_Click);
            // 
            // btn_还原帐套
            // 
            this.btn_还原帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_还原帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_还原帐套.Location = new System.Drawing.Point(433, 226);
            this.btn_还原帐套.Name = "btn_还原帐套";
            this.btn_还原帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_还原帐套.TabIndex = 181;
            this.btn_还原帐套.Text = "还原";
            this.btn_还原帐套.Click += new System.EventHandler(this.btn_还原帐套_Click);
            // 
            // btn_备份帐套
            // 
            this.btn_备份帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_备份帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_备份帐套.Location = new System.Drawing.Point(433, 197);
            this.btn_备份帐套.Name = "btn_备份帐套";
            this.btn_备份帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_备份帐套.TabIndex = 182;
            this.btn_备份帐套.Text = "备份";
            this.btn_备份帐套.Click += new System.EventHandler(this.btn_备份帐套_Click);
            // 
            // btn_版本升级
            // 
            this.btn_版本升级.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_版本升级.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_版本升级.Location = new System.Drawing.Point(433, 105);
            this.btn_版本升级.Name = "btn_版本升级";
            this.btn_版本升级.Size = new System.Drawing.Size(99, 23);
            this.btn_版本升级.TabIndex = 183;
            this.btn_版本升级.Text = "版本升级";
            this.btn_版本升级.Click += new System.EventHandler(this.btn_版本升级_Click);
            // 
            // btn_设为当前帐套_服务器
            // 
            this.btn_设为当前帐套_服务器.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设为当前帐套_服务器.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设为当前帐套_服务器.Location = new System.Drawing.Point(433, 76);
            this.btn_设为当前帐套_服务器.Name = "btn_设为当前帐套_服务器";
            this.btn_设为当前帐套_服务器.Size = new System.Drawing.Size(99, 23);
            this.btn_设为当前帐套_服务器.TabIndex = 178;
            this.btn_设为当前帐套_服务器.Text = "设为当前帐套";
            this.btn_设为当前帐套_服务器.Click += new System.EventHandler(this.btn_设为当前帐套_服务器_Click);
            // 
            // btn_删除帐套
            // 
            this.btn_删除帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除帐套.Location = new System.Drawing.Point(433, 47);
            this.btn_删除帐套.Name = "btn_删除帐套";
            this.btn_删除帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_删除帐套.TabIndex = 179;
            this.btn_删除帐套.Text = "删除";
            this.btn_删除帐套.Click += new System.EventHandler(this.btn_删除帐套_Click);
            // 
            // btn_新建帐套
            // 
            this.btn_新建帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新建帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新建帐套.Location = new System.Drawing.Point(433, 18);
            this.btn_新建帐套.Name = "btn_新建帐套";
            this.btn_新建帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_新建帐套.TabIndex = 180;
            this.btn_新建帐套.Text = "新建帐套";
            this.btn_新建帐套.Click += new System.EventHandler(this.btn_新建帐套_Click);
            // 
            // dgv_帐套_服务器
            // 
            this.dgv_帐套_服务器.AllowUserToAddRows = false;
            this.dgv_帐套_服务器.AllowUserToDeleteRows = false;
            this.dgv_帐套_服务器.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_帐套_服务器.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_帐套_服务器.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.帐套名称,
            this.Column2,
            this.Column3,
            this.当前帐套_服务器});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_帐套_服务器.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_帐套_服务器.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_帐套_服务器.Location = new System.Drawing.Point(2, 18);
            this.dgv_帐套_服务器.MultiSelect = false;
            this.dgv_帐套_服务器.Name = "dgv_帐套_服务器";
            this.dgv_帐套_服务器.ReadOnly = true;
            this.dgv_帐套_服务器.RowHeadersWidth = 25;
            this.dgv_帐套_服务器.RowTemplate.Height = 23;
            this.dgv_帐套_服务器.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_帐套_服务器.Size = new System.Drawing.Size(425, 261);
            this.dgv_帐套_服务器.TabIndex = 177;
            // 
            // 帐套名称
            // 
            this.帐套名称.DataPropertyName = "帐套名称";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            this.帐套名称.Width = 110;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "所在电脑";
            this.Column2.HeaderText = "所在电脑";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 95;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "帐套文件地址";
            this.Column3.HeaderText = "帐套文件地址";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // 当前帐套_服务器
            // 
            this.当前帐套_服务器.HeaderText = "当前帐套";
            this.当前帐套_服务器.Name = "当前帐套_服务器";
            this.当前帐套_服务器.ReadOnly = true;
            this.当前帐套_服务器.Width = 70;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 285);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(529, 14);
            this.label1.TabIndex = 185;
            this.label1.Text = "以上是本机存放帐套数据，如需新增请联系服务提供商";
            // 
            // btn_高级还原
            // 
            this.btn_高级还原.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_高级还原.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_高级还原.Location = new System.Drawing.Point(433, 255);
            this.btn_高级还原.Name = "btn_高级还原";
            this.btn_高级还原.Size = new System.Drawing.Size(99, 23);
            this.btn_高级还原.TabIndex = 181;
            this.btn_高级还原.Text = "高级还原";
            this.btn_高级还原.Click += new System.EventHandler(this.btn_高级还原_Click);
            this.btn_高级还原.MouseEnter += new System.EventHandler(this.btn_高级还原_MouseEnter);
            this.btn_高级还原.MouseLeave += new System.EventHandler(this.btn_高级还原_MouseLeave);
            // 
            // FrmD_帐套管理
            // 
            this.ClientSize = new System.Drawing.Size(539, 345);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmD_帐套管理";
            this.Text = "帐套管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_帐套管理_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_帐套管理_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套_服务器)).EndInit();
            this.ResumeLayout(false);

        }


        private void FrmD_帐套管理_Load(object sender, EventArgs e)
        {
            // Turned off before any DataSource is assigned, so only the four designer columns
            // appear and they match fields by DataPropertyName.
            dgv_帐套_服务器.AutoGenerateColumns = false;
            if (!is允许数据库管理)
            {
                // The chained assignment hides all five management buttons at once.
                btn_删除帐套.Visible = btn_新建帐套.Visible = btn_备份帐套.Visible = btn_还原帐套.Visible = btn_高级还原.Visible = false;
            }
            RefreshDatabase_服务端();
        }

        /// <summary>
        /// 新建帐套
        /// </summary>
        private void btn_新建帐套_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb;
            FrmD_InputPath frmInput;
            string str新名称, str源库, str源日志, str目标库, str目标日志;

            // Runs when no folder is remembered yet or the remembered folder no longer exists;
            // cancelling the dialog aborts creation.
            if (!Directory.Exists(_sDatabasePath))
            {
                fb = new FolderBrowserDialog();
                fb.Description = "请选择存放帐套文件的文件夹";
                fb.ShowNewFolderButton = true;
                if (fb.ShowDialog() != DialogResult.OK) return;
                // The trailing backslash lets file names be appended directly below.
                _sDatabasePath = fb.SelectedPath + "\\";
            }

            frmInput = new FrmD_InputPath();
            frmInput._InputType = "帐套名称";
            frmInput.lb_提示信息.Text = "请输入新帐套的名称";
            if (frmInput.ShowDialog() == DialogResult.Cancel) return;
            if (!MyString.IsOk_数据库名称(frmInput._strName)) { MessageBox.Show("帐套名称不合法，请重新输入！"); return; }

            // Example: input "ABC" gives database name "T2009ABC" and files <folder>T2009ABC.mdf
            // and <folder>T2009ABC_log.ldf.
            str新名称 = "T2009" + frmInput._strName;
            str目标库 = _sDatabasePath + str新名称 + ".mdf";
            str目标日志 = _sDatabasePath + str新名称 + "_log.ldf";
            str源库 = _IniDBPath + ".mdf";
            str源日志 = _IniDBPath + "_log.ldf";

            // Both template files must exist, or creation stops before anything is copied.
            if (!File.Exists(str源库) || !File.Exists(str源日志)) { MessageBox.Show("找不到帐套模板文件，无法新建帐套！"); return; }
            // Only the .mdf is checked before asking; if the user confirms, both Copy calls
            // overwrite.
            if (File.Exists(str目标库))
            {
                if (MessageBox.Show("该帐套文件已存在，是否覆盖？", "提请注意", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            }

            // A copy error is shown and stops the handler before any attach is attempted.
            try
            {
                File.Copy(str源库, str目标库, true);
                File.Copy(str源日志, str目标日志, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("系统警告：" + ex.Message); return;
            }

            // Attaches the copied files under the new name; the grid is refreshed only on success.
            if (!DBCommonObject.SQLAttachDatabase(str新名称, str目标库, str目标日志)) { MessageBox.Show("新建帐套失败！"); return; }
            MessageBox.Show("新建帐套成功！");

            RefreshDatabase_服务端();
            // When exactly one set exists after the refresh and a row is current, the set-current
            // handler is clicked automatically so that lone set becomes current.
            if (dgv_帐套_服务器.RowCount != 1) return;
            if (dgv_帐套_服务器.CurrentRow == null) return;
            btn_设为当前帐套_服务器.PerformClick();
        }

        /// <summary>
        /// 删除帐套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除帐套_Click(object sender, EventArgs e)
        {
            string str;
            if (dgv_帐套_服务器.RowCount < 1) return;

            // Compares against the "√" that RefreshDatabase_服务端 writes, so the current set cannot
            // be removed.
            if (dgv_帐套_服务器.CurrentRow.Cells["当前帐套_服务器"].Value != null
                && dgv_帐套_服务器.CurrentRow.Cells["当前帐套_服务器"].Value.ToString() == "√")
            { MessageBox.Show("当前帐套不允许删除！"); return; }

            if (MessageBox.Show("你确定删除该帐套吗?", "提请注意", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) return;
            // Cells[0] is the 帐套名称 column, which is first in the designer's AddRange.
            str = dgv_帐套_服务器.CurrentRow.Cells[0].Value.ToString();

            // Detaches through DBCommonObject.SQLDetachDatabase. When that returns false, nothing
            // is shown here and the grid is not refreshed.
            if (DBCommonObject.SQLDetachDatabase(str))
            {
                RefreshDatabase_服务端();
                MessageBox.Show("帐套删除成功！");
            }
        }

        /// <summary>
        /// 设为当前帐套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_设为当前帐套_服务器_Click(object sender, EventArgs e)
        {
            if (dgv_帐套_服务器.RowCount < 1) return;

            string strDatabaseName;
            // Blank names, after trimming, are ignored below.
            strDatabaseName = DataType.string_from_obj(dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value);
            if (strDatabaseName.Trim() == "") return;

            // Points the shared connection at the chosen set and connects.
            // changeDatabase("CONSOLE") is always evaluated, and both it and the connect must
            // succeed.
            base_db.dbFunction.conMsg.sIniDataBase = strDatabaseName;
            bool Connected;
            Connected = base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg);
            if (!base_db.changeDatabase("CONSOLE") || Connected == false)
            {
                MessageBox.Show("连接帐套失败：" + base_db.dbFunction.sErrMsg);
                return;
            }

            // Runs only after a successful connect. It stores the choice, moves the "√" with a
            // refresh, then persists local settings. If the save fails, the in-memory choice and
            // the grid still show the new set.
            global_Set.sIniDataBase = strDatabaseName;
            RefreshDatabase_服务端();
            if (global_Set.SaveAll_LocalSetting() == false)
                MessageBox.Show("保存本地设置失败！");
        }



        private void btn_版本升级_Click(object sender, EventArgs e)
        {
            fun_升级();

            // Whatever fun_升级 did, the shared connection is pointed back at CONSOLE.
            base_db.dbFunction.conMsg.sIniDataBase = "CONSOLE";
            if (!base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg))
                MessageBox.Show("连接数据库失败，请重试！");
        }

        private void fun_升级()
        {
            string 当前数据库;
            string str_db_ver, str_soft_ver, str_ini_ver;
            decimal d_db_ver;
            string str_new_ver, str_old_ver, str_sql, str_msg;

            if (dgv_帐套_服务器.Rows.Count < 1 || dgv_帐套_服务器.CurrentRow == null
                || dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value == null)
            { MessageBox.Show("错误:找不到设置帐套!"); return; }

            当前数据库 = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();
            _conMsg.sIniDataBase = 当前数据库;

            // Closes the shared connection before reconnecting it with _conMsg, which now names
            // the selected set.
            base_db.dbFunction.DbConnect1.Close();
            if (!base_db.dbFunction.IniConnect(this._conMsg))
            {
                MessageBox.Show("连接帐套失败：" + base_db.dbFunction.sErrMsg);
                // On a failed connect the grid is cleared, not just left stale.
                dgv_帐套_服务器.DataSource = null;
                return;
            }

            try
            {
                // The database version comes from the global ini, with "1.0" when the entry is
                // missing.
                str_ini_ver = IniSetting.LoadGlobalSet("Version", "数据库版本", "1.0");
                // Keeps one digit after the first dot, e.g. "1.25" → IndexOf('.')=1, length 3 →
                // "1.2". A value with no dot becomes "1", and the Substring(1,1) check below then
                // throws; that lands in the catch.
                str_db_ver = str_ini_ver.Substring(0, str_ini_ver.IndexOf('.') + 2);
                str_soft_ver = global_Set.sSoftVersion.Substring(0, global_Set.sSoftVersion.IndexOf('.') + 2);

                // Both versions must have a single-digit major part. For example, "12.3" fails
                // because character 1 is "2".
                if (str_db_ver.Substring(1, 1) != "." || str_soft_ver.Substring(1, 1) != ".")
                { MessageBox.Show("版本号格式错误！"); return; }

                if (str_db_ver == str_soft_ver)
                { MessageBox.Show("数据库版本与程序版本一致，不用升级。"); return; }

                // A database newer than the program is refused.
                if (decimal.Parse(str_db_ver) > decimal.Parse(str_soft_ver))
                {
                    MessageBox.Show(string.Concat(new string[] { "数据库版本", str_db_ver, "高于程序版本", str_soft_ver, "，请先升级程序！" }));
                    return;
                }

                d_db_ver = decimal.Parse(str_db_ver);
                // Each run applies one step. For example, 1.9m + 0.1m = 2.0m prints as "2.0",
                // which matches the getUpdateSql key. A database at 1.3 with program 1.6 therefore
                // needs three runs.
                str_new_ver = (d_db_ver + 0.1m).ToString();
                str_old_ver = d_db_ver.ToString();
                str_sql = getUpdateSql(str_new_ver);
                // An empty string from getUpdateSql means no script exists for that step.
                if (str_sql == "") { MessageBox.Show("没有找到该版本的升级脚本！"); return; }

                str_msg = string.Concat(new string[] { "是否将数据库版本", str_db_ver, "升级到程序版本", str_soft_ver, "？" });
                if (MessageBox.Show(str_msg, "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                // ExecuteUpdateSQL receives the script plus the old and new version strings; its
                // boolean decides the message.
                if (base_db.dbFunction.ExecuteUpdateSQL(str_sql, str_old_ver, str_new_ver))
                    MessageBox.Show("升级成功！");
                else
                    MessageBox.Show("升级失败！");
            }
            catch (Exception err)
            {
                // Also catches parse and substring errors raised by malformed version strings.
                MessageBox.Show("升级错误：" + err.Message);
            }
        }

        /// <summary>
        /// 取得升级到指定版本的脚本
        /// </summary>
        private string getUpdateSql(string new_ver)
        {
            string str_sql;
            int i_count;

            // Keys are exact strings. The 1.1 step also warns to back up first, before returning
            // its script.
            if (new_ver == "1.1")
            {
                MessageBox.Show("升级到此版本前，请先备份帐套数据！");
                return "-- 升级到 1.1 的数据库脚本";
            }
            if (new_ver == "1.2") return "-- 升级到 1.2 的数据库脚本";
            if (new_ver == "1.3") return "-- 升级到 1.3 的数据库脚本";
            if (new_ver == "1.4") return "-- 升级到 1.4 的数据库脚本";
            if (new_ver == "1.5") return "-- 升级到 1.5 的数据库脚本";
            if (new_ver == "1.6") return "-- 升级到 1.6 的数据库脚本";
            if (new_ver == "1.7") return "-- 升级到 1.7 的数据库脚本";
            if (new_ver == "1.8") return "-- 升级到 1.8 的数据库脚本";

            str_sql = "";
            if (new_ver == "1.9")
            {
                // The 1.9 script reads UpdateCount from the ini, defaulting to 10. A positive
                // count replaces the @Count token; zero or less returns the script without it.
                i_count = (int)IniSetting.LoadGlobalSet("Database", "UpdateCount", new decimal(10));
                if (i_count > 0)
                {
                    str_sql = "-- 升级到 1.9 的数据库脚本 @Count";
                    str_sql = str_sql.Replace("@Count", i_count.ToString());
                    return str_sql;
                }
                return "-- 升级到 1.9 的数据库脚本";
            }
            if (new_ver == "2.0") return "-- 升级到 2.0 的数据库脚本";
            if (new_ver == "2.1") return "-- 升级到 2.1 的数据库脚本";
            if (new_ver == "2.2") return "-- 升级到 2.2 的数据库脚本";
            if (new_ver == "2.3") return "-- 升级到 2.3 的数据库脚本";
            if (new_ver == "2.4") return "-- 升级到 2.4 的数据库脚本";
            if (new_ver == "2.5") return "-- 升级到 2.5 的数据库脚本";
            if (new_ver == "2.6") return "-- 升级到 2.6 的数据库脚本";
            if (new_ver == "2.7") return "-- 升级到 2.7 的数据库脚本";
            if (new_ver == "2.8") return "-- 升级到 2.8 的数据库脚本";
            if (new_ver == "2.9") return "-- 升级到 2.9 的数据库脚本";
            if (new_ver == "3.0") return "-- 升级到 3.0 的数据库脚本";
            if (new_ver == "3.1") return "-- 升级到 3.1 的数据库脚本";
            // Any version outside the listed keys yields "", which fun_升级 reports as a missing
            // script.
            return "";
        }


        /// <summary>
        /// 附加数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_附加数据库_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 备份帐套
        /// </summary>
        private void btn_备份帐套_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf;
            string str_选择的路径;
            string str当前帐套名, strErr;

            if (dgv_帐套_服务器.RowCount < 1) return;

            sf = new SaveFileDialog();
            // The dialog starts in the configured backup folder and offers only *.zgc files.
            sf.InitialDirectory = global_Set.DB_备份路径;
            sf.Filter = "Backup files |*.zgc";
            sf.FilterIndex = 1;
            sf.RestoreDirectory = true;
            sf.Title = "备份查数据数据";

            if (sf.ShowDialog() == DialogResult.Cancel) return;
            str_选择的路径 = sf.FileName;

            // The chosen path must pass MyString.IsOk_数据库备份路径 before the backup runs.
            if (!MyString.IsOk_数据库备份路径(str_选择的路径)) { MessageBox.Show("备份路径不合法，请重新选择！"); return; }
            str当前帐套名 = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();
            // Backup_SQL_DB returns error text, and an empty string is treated as success.
            strErr = DBCommonObject.Backup_SQL_DB(str当前帐套名, str_选择的路径);
            if (strErr != "") { MessageBox.Show(strErr); return; }

            MessageBox.Show("备份成功！");
        }

        /// <summary>
        /// 还原帐套
        /// </summary>
        private void btn_还原帐套_Click(object sender, EventArgs e)
        {
            OpenFileDialog op;
            string str目标帐套名, str提示, str_在线错误;
            string strMdfPath = "", strLogPath = "", strMdfLogicalName = "", strLogLogicalName = "";
            string str_数据库错误;
            string str_备份文件, str备份MdfLogicalName = "", str备份LogLogicalName = "", errMsg;

            if (dgv_帐套_服务器.RowCount < 1) return;

            op = new OpenFileDialog();
            op.InitialDirectory = global_Set.DB_备份路径;
            op.Filter = "Backup files |*.zgc";
            op.FilterIndex = 1;
            op.RestoreDirectory = true;
            op.Title = "还原查数数据库";
            if (op.ShowDialog() == DialogResult.Cancel) return;

            str目标帐套名 = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();
            str提示 = string.Concat(new string[] { "确定要将备份文件", op.FileName, "还原到帐套", str目标帐套名, "吗？还原后该帐套现有数据将被覆盖！" });
            if (MessageBox.Show(str提示, "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // For an Access database the online check is skipped and only a log entry is written.
            if (global_Set.isAccessDatabase)
            {
                SaveLog.Write_Sql("Access数据库不检查帐套在线情况", SqlLogType.Error);
            }
            else
            {
                // Any non-empty answer from check_只有本机在线登录 aborts the restore.
                str_在线错误 = check_只有本机在线登录(str目标帐套名);
                if (str_在线错误 != "") { MessageBox.Show(str_在线错误); return; }
            }

            // check_只有本机在线登录 leaves the shared connection on the target set. It is reopened if
            // closed and moved to CONSOLE so it no longer uses the set being overwritten.
            if (base_db.dbFunction.DbConnect1.State == ConnectionState.Closed)
            {
                base_db.dbFunction.DbConnect1.Open();
            }

            base_db.dbFunction.conMsg.sIniDataBase = "CONSOLE";
            if (!base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg))
            {
                MessageBox.Show("连接数据库失败，请重试！"); return;
            }

            // Reads the target set's physical file paths and logical names; any error text aborts.
            str_数据库错误 = DBCommonObject.Get_PhysicalName(str目标帐套名, ref strMdfPath, ref strLogPath, ref strMdfLogicalName, ref strLogLogicalName);
            if (str_数据库错误 != "")
            {
                MessageBox.Show("获取帐套文件信息失败：" + str_数据库错误); return;
            }

            str_备份文件 = op.FileName;
            // Reads the logical names stored in the backup file.
            errMsg = DBCommonObject.Get_LogicalName(str_备份文件, ref str备份MdfLogicalName, ref str备份LogLogicalName);
            if (errMsg != "") { MessageBox.Show(errMsg); return; }

            // Only the data-file logical names are compared, ignoring case, so a backup made from
            // another set is refused. Log logical names are not compared.
            if (strMdfLogicalName.ToLower() != str备份MdfLogicalName.ToLower())
            {
                MessageBox.Show("备份文件与所选帐套不匹配，不能还原！"); return;
            }

            // Restore_SQL_DB returns error text, and an empty string means the restore succeeded.
            str_数据库错误 = DBCommonObject.Restore_SQL_DB(str目标帐套名, str_备份文件);
            if (str_数据库错误 != "") { MessageBox.Show(str_数据库错误); return; }

            MessageBox.Show("还原成功！");
            RefreshDatabase_服务端();
        }



        private void RefreshDatabase_服务端()
        {
            DataSet Myds;
            string str_name;

            //获得远程数据服务器上的数据库集表
            Myds = DBCommonObject.SQLDatabaseList(_conMsg);
            // A null list clears the grid instead of keeping old rows.
            if (Myds == null) { dgv_帐套_服务器.DataSource = null; return; }
            // Rebinding rebuilds the rows, so earlier "√" marks disappear before the loop sets new
            // ones.
            dgv_帐套_服务器.DataSource = Myds.Tables[0];

            // Marks every row whose name equals global_Set.sIniDataBase exactly, with a
            // case-sensitive comparison.
            for (int i = 0; i < dgv_帐套_服务器.RowCount; i++)
            {
                if (dgv_帐套_服务器.Rows[i].Cells["帐套名称"].Value == null) continue;
                str_name = dgv_帐套_服务器.Rows[i].Cells["帐套名称"].Value.ToString();
                if (str_name == global_Set.sIniDataBase)
                {
                    dgv_帐套_服务器.Rows[i].Cells["当前帐套_服务器"].Value = "√";
                }
            }
        }

        /// <summary>
        /// 退出时检查是否设置了当前帐套，没有则提示
        /// </summary>
        private void FrmD_帐套管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool is_found = false;
            int i;
            string str_err;

            // Cleared on each close attempt, so a previous message never lingers.
            _Closing_Err = "";
            if (dgv_帐套_服务器.RowCount < 1) { _Closing_Err = "没有找到帐套..."; }
            else
            {
                for (i = 0; i < dgv_帐套_服务器.Rows.Count; i++)
                {
                    // At the first "√" row, the local configuration is backed up once and the loop
                    // stops. A backup error is shown but does not block closing.
                    if (DataType.string_from_obj(dgv_帐套_服务器.Rows[i].Cells["当前帐套_服务器"].Value) != "√")
                    { continue; }
                    is_found = true;
                    str_err = global_Set.do_备份本地配置文件();
                    if (str_err != "") MessageBox.Show(str_err);
                    break;
                }
                if (is_found == false) { _Closing_Err = "没有设置当前帐套..."; }
            }

            // Closing is never cancelled here; the problem is only shown and left in _Closing_Err.
            if (_Closing_Err != "")
            {
                MessageBox.Show(_Closing_Err);
            }
        }



        /// <summary>
        /// Follows the same path as 还原帐套 but skips the logical-name match. It lets the user choose
        /// where the restored data and log files go, with the set's current paths filled in first.
        /// </summary>
        private void btn_高级还原_Click(object sender, EventArgs e)
        {
            OpenFileDialog op;
            string str目标帐套名, str提示, str_在线错误;
            string str_原来的mdf文件存放路径 = "", str_原来的ldf文件存放路径 = "", strMdfLogicalName = "", strLogLogicalName = "";
            string str_数据库错误;
            FrmD_数据库文件路径 _FrmD_数据库文件路径;

            if (dgv_帐套_服务器.RowCount < 1) return;

            op = new OpenFileDialog();
            op.InitialDirectory = global_Set.DB_备份路径;
            op.Filter = "Backup files |*.zgc";
            op.FilterIndex = 1;
            op.RestoreDirectory = true;
            op.Title = "还原查数数据库";
            if (op.ShowDialog() == DialogResult.Cancel) return;

            str目标帐套名 = dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();
            str提示 = string.Concat(new string[] { "确定要将备份文件", op.FileName, "还原到帐套", str目标帐套名, "吗？还原后该帐套现有数据将被覆盖！" });
            if (MessageBox.Show(str提示, "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // Unlike 还原帐套, no log entry is written when the check is skipped for Access.
            if (!global_Set.isAccessDatabase)
            {
                str_在线错误 = check_只有本机在线登录(str目标帐套名);
                if (str_在线错误 != "") { MessageBox.Show(str_在线错误); return; }
            }

            // The shared connection is reopened if closed and moved off the target set to CONSOLE,
            // as in the plain restore.
            if (base_db.dbFunction.DbConnect1.State == ConnectionState.Closed)
            {
                base_db.dbFunction.DbConnect1.Open();
            }

            base_db.dbFunction.conMsg.sIniDataBase = "CONSOLE";
            if (!base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg))
            {
                MessageBox.Show("连接数据库失败，请重试！"); return;
            }

            str_数据库错误 = DBCommonObject.Get_PhysicalName(str目标帐套名, ref str_原来的mdf文件存放路径, ref str_原来的ldf文件存放路径, ref strMdfLogicalName, ref strLogLogicalName);
            if (str_数据库错误 != "")
            {
                MessageBox.Show("获取帐套文件信息失败：" + str_数据库错误); return;
            }

            // The dialog is prefilled with the current paths. Its edited values replace them only
            // when it returns OK; any other result aborts.
            _FrmD_数据库文件路径 = new FrmD_数据库文件路径();
            _FrmD_数据库文件路径._str_数据文件路径 = str_原来的mdf文件存放路径;
            _FrmD_数据库文件路径._str_日志文件路径 = str_原来的ldf文件存放路径;
            if (_FrmD_数据库文件路径.ShowDialog() != DialogResult.OK) return;
            str_原来的mdf文件存放路径 = _FrmD_数据库文件路径._str_数据文件路径;
            str_原来的ldf文件存放路径 = _FrmD_数据库文件路径._str_日志文件路径;

            // Restores into the set using the chosen file locations.
            str_数据库错误 = DBCommonObject.Restore_SQL_DB_指定还原数据库文件的存放路径(str目标帐套名, op.FileName, str_原来的mdf文件存放路径, str_原来的ldf文件存放路径);
            if (str_数据库错误 != "") { MessageBox.Show(str_数据库错误); return; }

            MessageBox.Show("还原成功！");
            RefreshDatabase_服务端();
        }

        private void btn_高级还原_MouseEnter(object sender, EventArgs e)
        {
            // The balloon tells the user to select a set before clicking and closes after the
            // timeout of 5.
            balloonTipBase.SetBalloonCaption(btn_高级还原, "备份还原");
            balloonTipBase.SetBalloonText(btn_高级还原, "1.选择一个帐套\n2.然后点击此按钮");
            balloonTipBase.AutoCloseTimeOut = 5;
            balloonTipBase.ShowBalloon(btn_高级还原);
        }

        private void btn_高级还原_MouseLeave(object sender, EventArgs e)
        {
            // Closes the balloon when the pointer leaves, so it does not outlive the hover.
            balloonTipBase.CloseBalloon();
        }



        /// <summary>
        /// 获得远程数据服务器上的数据库集表
        /// </summary>
        public DataSet SQLDatabaseList(ConnectMsg connectMsg)
        {
            // For the two Type_IP获取方式 values tested, it first lists databases whose names contain
            // both T2009 and str_新海账号. That list is returned if it has rows; otherwise every T2009
            // name except tempdb is listed. An exception returns null.
            string str_sql;
            DataSet ds;
            string str_sql2;
            DataSet ds1;
            try
            {
                if (connectMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号 || connectMsg.type_IP获取方式 == Type_IP获取方式.租用服务器)
                {
                    // Single quotes are doubled so the account text stays literal inside LIKE. A
                    // null account becomes "", giving '%%', which matches every name.
                    str_sql = "select * from master..sysdatabases Where name like '%T2009%' And name like '%" + (connectMsg.str_新海账号 ?? "").Replace("'", "''") + "%'";
                    ds = base_db.dbFunction.GetDataSet(str_sql);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                        return ds;
                }
                str_sql2 = "select * from master..sysdatabases Where name like '%T2009%' And name<>'tempdb'";
                ds1 = base_db.dbFunction.GetDataSet(str_sql2);
            }
            catch (Exception)
            {
                // Any query failure yields null, which callers such as RefreshDatabase_服务端 treat
                // as an empty list.
                ds1 = null;
            }
            return ds1;
        }

        /// <summary>
        /// 检查帐套是否只有本机在使用，返回空串表示可以操作
        /// </summary>
        private string check_只有本机在线登录(string strDBName)
        {
            // Builds settings from the XML file, targets strDBName and connects the shared
            // base_db.dbFunction to it. The connection is left there, which is why both restore
            // handlers switch back to CONSOLE afterwards.
            ConnectMsg conMsg;
            string sqlx, str_result;
            DataSet ds;

            conMsg = new ConnectMsg();
            conMsg.Read_XML_File();
            conMsg.sIniDataBase = strDBName;
            bool Connected;

            Connected = base_db.dbFunction.IniConnect(conMsg);
            if (Connected == false) return "数据库连接失败";

            // Looks for login rows in the set from machines other than this one's ComputerNum.
            sqlx = "select * from userLoginDataBASE where machine_name<>'" + global_Set.ComputerNum.ToString() + "'";
            try
            {
                ds = base_db.dbFunction.GetDataSet_throw(sqlx);
                // The answer rests only on whether GetDataSet_throw returns null; no row count is
                // checked here.
                if (ds == null)
                    str_result = "";
                else str_result = "此帐套已经有人在使用，为确保帐套数据的安全，请等该帐套无人使用后，再试【备份、还原】操作。";
            }
            catch (Exception)
            {
                // A failed query returns a retry message, so the calling backup or restore step
                // aborts.
                str_result = "检查帐套使用情况时出错，请重试！";
            }
            return str_result;
        }
    }

}
