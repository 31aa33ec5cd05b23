/*
 * A dialog that collects a card number, password and database name, and lets the user check the
 * card and list the server's databases before confirming. Callers can prefill the public text
 * boxes and _str_数据库名称 before showing it, then read them back after OK. The refresh button
 * reconnects the shared dbFunction connection to master and binds the rows of sysdatabases to the
 * combo box. The test button looks up FTP details for the entered card and password and logs the
 * result in the read-only box. Editing the card or password disables OK until a test succeeds
 * again.
 */
using System;
using System.Data;
using System.Drawing;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Xml.Serialization;
namespace service_Manage
{
    public class FrmD_编辑卡号 : Form
    {
        /// <summary>
        /// Written only when OK passes every check; the refresh handler also reads it to reselect
        /// this name after reloading the list.
        /// </summary>
        public string _str_数据库名称 = "";
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label5;
        private Button btn_测试;
        private TextBox txt_卡号测试;
        private Label lb_Caption;
        private Button btn_取消;
        private Button btn_确定;
        public TextBox txt_新海卡号;
        public TextBox txt_新海密码;
        public ComboBox cb_数据库名称;
        private Label lb_数据库名称;
        private Button btn_刷新数据库名称列表;
        public FrmD_编辑卡号()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load runs when the form is shown, so the card text box must be filled before then for
        /// the caption to switch to the edit text.
        /// </summary>
        private void FrmD_编辑卡号_Load(object sender, EventArgs e)
        {
            if (txt_新海卡号.Text != "")
            {
                lb_Caption.Text = dataoperate.get_config("SysInformationWritFTPInfo");
            }
            else
            {
                lb_Caption.Text = dataoperate.get_config("SysInformationConnectFTPInfo");
            }
        }
        /// <summary>
        /// The button's DialogResult is OK, so each failed check sets DialogResult back to None to
        /// keep the dialog open. For example, a card of "123" trims to length 3, fails the first
        /// check, and the dialog stays open.
        /// </summary>
        private void btn_确定_Click(object sender, EventArgs e)
        {
            if (txt_新海卡号.Text.Trim().Length < 4)
            {
                MessageBox.Show(dataoperate.get_config("SysInformationCreditCardRequired"));
                DialogResult = DialogResult.None;
                return;
            }
            if (txt_新海密码.Text.Trim().Length < 3)
            {
                MessageBox.Show(dataoperate.get_config("SysInformationCreditCardRequired"));
                DialogResult = DialogResult.None;
                return;
            }
            if (txt_新海卡号.Text.Contains(dataoperate.get_config("SysInformationCreditCardSeparator")))
            {
                MessageBox.Show(dataoperate.get_config("SysInformationCreditPasswordLength"));
                DialogResult = DialogResult.None;
                return;
            }
            // A null DataSource means no refresh has bound a list yet, or the last one failed,
            // because the refresh handler clears it first.
            if (cb_数据库名称.DataSource == null || cb_数据库名称.Text.Trim() == "")
            {
                MessageBox.Show(dataoperate.get_config("SysInformationCreditCardLongLength"));
                DialogResult = DialogResult.None;
                return;
            }
            _str_数据库名称 = cb_数据库名称.Text;
        }
        private void btn_测试_Click(object sender, EventArgs e)
        {
            string msg;
            service_Manage.com.norvovan.www.os_CloudServer Ftp;
            txt_卡号测试.Text = dataoperate.get_config("SysInformationCreditFTPServer");
            // Refresh repaints the log now, because the lookup below runs on the UI thread and
            // blocks painting until it returns.
            txt_卡号测试.Refresh();
            msg = "";
            Ftp = Class_云备份功能函数.GetFtp信息By_卡号密码(txt_新海卡号.Text, txt_新海密码.Text, ref msg);
            // A non-empty msg returned through ref means failure: the error goes into the log and
            // OK stays disabled.
            if (msg != "")
            {
                txt_卡号测试.Text = txt_卡号测试.Text + dataoperate.get_config("SysInformationCreditFTPDatabase") + msg + dataoperate.get_config("SysInformationCreditFTPDir");
                return;
            }
            txt_卡号测试.Text = txt_卡号测试.Text + dataoperate.get_config("SysInformationCreditLoginOK");
            txt_卡号测试.Text = txt_卡号测试.Text + dataoperate.get_config("SysInformationCreditFTPUser");
            txt_卡号测试.Refresh();
            System.Threading.Thread.Sleep(100);
            // The count comes from casting objs to Array and is only shown when a result object
            // came back.
            if (Ftp != null)
            {
                txt_卡号测试.Text = txt_卡号测试.Text + dataoperate.get_config("SysInformationCreditFTPCount") + ((Array)Ftp.objs).Length + dataoperate.get_config("SysInformationCreditFTPCountUnit");
            }
            // OK is enabled only on this success path; the TextChanged handlers disable it again
            // when either field is edited.
            btn_确定.Enabled = true;
        }
        private void txt_新海卡号_TextChanged(object sender, EventArgs e)
        {
            btn_确定.Enabled = false;
        }
        private void txt_新海密码_TextChanged(object sender, EventArgs e)
        {
            btn_确定.Enabled = false;
        }
        private void btn_刷新数据库名称列表_Click(object sender, EventArgs e)
        {
            service_Manage.Database.ConnectMsg con;
            DataSet ds;
            string sql;
            // Unbinding first means any early return below leaves the combo unbound, which the OK
            // check then rejects.
            cb_数据库名称.DataSource = null;
            con = new service_Manage.Database.ConnectMsg();
            con.sServerName = dataoperate.get_config("SysInformationServerName");
            con.str_数据库实例名 = global_Set.str_实例名或端口号;
            con.sLoginName = global_Set.sLoginName;
            con.sPassword = global_Set.sPassword;
            con.sIniDataBase = "master";
            // The connection object is shared, so an open connection is closed before IniConnect
            // sets it up again for master.
            if (service_Manage.Database.base_db.dbFunction.DbConnect1 != null && service_Manage.Database.base_db.dbFunction.DbConnect1.State == ConnectionState.Open)
            {
                service_Manage.Database.base_db.dbFunction.DbConnect1.Close();
            }
            if (!service_Manage.Database.base_db.dbFunction.IniConnect(con))
            {
                MessageBox.Show(dataoperate.get_config("SysInformationConnectSqlError"));
                return;
            }
            ds = null;
            sql = "Select * from sysdatabases";
            try
            {
                ds = service_Manage.Database.base_db.dbFunction.GetDataSet(sql);
            }
            catch
            {
                MessageBox.Show(dataoperate.get_config("SysInformationConnectSqlError"));
                return;
            }
            if (ds == null)
            {
                return;
            }
            cb_数据库名称.DataSource = ds.Tables[0];
            cb_数据库名称.DisplayMember = "NAME";
            cb_数据库名称.ValueMember = "NAME";
            // SelectedIndex 0 needs at least one returned row; the remembered name is preferred,
            // then the global default database.
            cb_数据库名称.SelectedIndex = 0;
            if (_str_数据库名称 != "")
            {
                cb_数据库名称.Text = _str_数据库名称;
            }
            else
            {
                cb_数据库名称.Text = global_Set.sIniDataBase;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label5 = new Label();
            this.txt_新海卡号 = new TextBox();
            this.btn_测试 = new Button();
            this.txt_新海密码 = new TextBox();
            this.txt_卡号测试 = new TextBox();
            this.lb_Caption = new Label();
            this.btn_取消 = new Button();
            this.btn_确定 = new Button();
            this.cb_数据库名称 = new ComboBox();
            this.lb_数据库名称 = new Label();
            this.btn_刷新数据库名称列表 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(45, 102);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 14);
            this.label1.TabIndex = 53;
            this.label1.Text = dataoperate.get_config("SysInformationCreditPassword");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(45, 75);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 14);
            this.label5.TabIndex = 54;
            this.label5.Text = dataoperate.get_config("SysInformationCreditCardIdentity");
            // 
            // txt_新海卡号
            // 
            this.txt_新海卡号.ImeMode = ImeMode.Off;
            this.txt_新海卡号.Location = new Point(81, 72);
            this.txt_新海卡号.Name = "txt_新海卡号";
            this.txt_新海卡号.Size = new Size(151, 23);
            this.txt_新海卡号.TabIndex = 63;
            this.txt_新海卡号.TextChanged += new EventHandler(this.txt_新海卡号_TextChanged);
            // 
            // btn_测试
            // 
            this.btn_测试.AccessibleRole = AccessibleRole.PushButton;
            this.btn_测试.BackColor = Color.Transparent;
            this.btn_测试.FlatStyle = FlatStyle.Popup;
            this.btn_测试.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_测试.Location = new Point(238, 98);
            this.btn_测试.Name = "btn_测试";
            this.btn_测试.Size = new Size(128, 25);
            this.btn_测试.TabIndex = 66;
            this.btn_测试.Text = dataoperate.get_config("SysInformationWritFTPYanZheng");
            this.btn_测试.UseVisualStyleBackColor = false;
            this.btn_测试.Click += new EventHandler(this.btn_测试_Click);
            // 
            // txt_新海密码
            // 
            this.txt_新海密码.ImeMode = ImeMode.Off;
            this.txt_新海密码.Location = new Point(81, 99);
            this.txt_新海密码.Name = "txt_新海密码";
            this.txt_新海密码.PasswordChar = '*';
            this.txt_新海密码.Size = new Size(151, 23);
            this.txt_新海密码.TabIndex = 64;
            this.txt_新海密码.TextChanged += new EventHandler(this.txt_新海密码_TextChanged);
            // 
            // txt_卡号测试
            // 
            this.txt_卡号测试.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_卡号测试.BackColor = Color.FromArgb(224, 224, 224);
            this.txt_卡号测试.BorderStyle = BorderStyle.FixedSingle;
            this.txt_卡号测试.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txt_卡号测试.Location = new Point(4, 129);
            this.txt_卡号测试.Multiline = true;
            this.txt_卡号测试.Name = "txt_卡号测试";
            this.txt_卡号测试.ReadOnly = true;
            this.txt_卡号测试.ScrollBars = ScrollBars.Vertical;
            this.txt_卡号测试.Size = new Size(399, 100);
            this.txt_卡号测试.TabIndex = 65;
            this.txt_卡号测试.Text = dataoperate.get_config("SysInformationCreditFTPInformation");
            // 
            // lb_Caption
            // 
            this.lb_Caption.Anchor = AnchorStyles.Top;
            this.lb_Caption.AutoSize = true;
            this.lb_Caption.Font = new Font("微软雅黑", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lb_Caption.Location = new Point(153, 13);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new Size(93, 20);
            this.lb_Caption.TabIndex = 81;
            this.lb_Caption.Text = dataoperate.get_config("SysInformationWritFTPInfo");
            // 
            // btn_取消
            // 
            this.btn_取消.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_取消.DialogResult = DialogResult.Cancel;
            this.btn_取消.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_取消.Location = new Point(296, 235);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new Size(107, 30);
            this.btn_取消.TabIndex = 83;
            this.btn_取消.Text = dataoperate.get_config("SysInformationCancel");
            this.btn_取消.UseVisualStyleBackColor = true;
            // 
            // btn_确定
            // 
            this.btn_确定.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_确定.DialogResult = DialogResult.OK;
            this.btn_确定.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_确定.Location = new Point(183, 235);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new Size(107, 30);
            this.btn_确定.TabIndex = 82;
            this.btn_确定.Text = dataoperate.get_config("SysInformationSure");
            this.btn_确定.UseVisualStyleBackColor = true;
            this.btn_确定.Click += new EventHandler(this.btn_确定_Click);
            // 
            // cb_数据库名称
            // 
            this.cb_数据库名称.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_数据库名称.FormattingEnabled = true;
            this.cb_数据库名称.Location = new Point(81, 44);
            this.cb_数据库名称.Name = "cb_数据库名称";
            this.cb_数据库名称.Size = new Size(151, 22);
            this.cb_数据库名称.TabIndex = 85;
            // 
            // lb_数据库名称
            // 
            this.lb_数据库名称.AutoSize = true;
            this.lb_数据库名称.BackColor = Color.Transparent;
            this.lb_数据库名称.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lb_数据库名称.Location = new Point(6, 46);
            this.lb_数据库名称.Name = "lb_数据库名称";
            this.lb_数据库名称.Size = new Size(77, 14);
            this.lb_数据库名称.TabIndex = 84;
            this.lb_数据库名称.Text = "数据库名称：";
            // 
            // btn_刷新数据库名称列表
            // 
            this.btn_刷新数据库名称列表.BackColor = Color.Transparent;
            this.btn_刷新数据库名称列表.FlatStyle = FlatStyle.Popup;
            this.btn_刷新数据库名称列表.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_刷新数据库名称列表.Location = new Point(238, 43);
            this.btn_刷新数据库名称列表.Name = "btn_刷新数据库名称列表";
            this.btn_刷新数据库名称列表.Size = new Size(128, 25);
            this.btn_刷新数据库名称列表.TabIndex = 86;
            this.btn_刷新数据库名称列表.Text = dataoperate.get_config("SysInformationRefreshDataBase");
            this.btn_刷新数据库名称列表.UseVisualStyleBackColor = false;
            this.btn_刷新数据库名称列表.Click += new EventHandler(this.btn_刷新数据库名称列表_Click);
            // 
            // FrmD_编辑卡号
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new Size(405, 277);
            this.Controls.Add(this.btn_刷新数据库名称列表);
            this.Controls.Add(this.cb_数据库名称);
            this.Controls.Add(this.lb_数据库名称);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.lb_Caption);
            this.Controls.Add(this.txt_新海卡号);
            this.Controls.Add(this.btn_测试);
            this.Controls.Add(this.txt_新海密码);
            this.Controls.Add(this.txt_卡号测试);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_编辑卡号";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmD_编辑卡号_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
