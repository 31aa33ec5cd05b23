/*
 * Lists the names of the usable operators, of one office or of all, and selects the first one. On
 * OK it hashes the typed password and compares it with the chosen operator's stored value. On a
 * match it records that operator's ID, name and office, then closes with OK. Cancel closes with
 * Cancel, and the 注册 link shows FrmReg when it is set.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 登录: the operator picks a name and types the password; OK only when the password matches
    /// the operator's (stored as Frame.SymmetryCrypt.MD5_Encrypt, as biz_Operator.ChangePassword
    /// writes it). A successful login sets the current operator and office in global_Set.
    /// </summary>
    public class FrmLogin : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The office whose operators are offered; null or "" offers all operators.
        /// </summary>
        public string sOfficeID;

        /// <summary>
        /// The registration window, opened by the 注册 link.
        /// </summary>
        public Frm_UseReg FrmReg;

        /// <summary>
        /// Keeps the offered operators in the same order as cb_操作员's items, so a selected index
        /// finds its record. It starts empty, so a failed query leaves an empty list rather than
        /// null.
        /// </summary>
        private o_Operator[] _operators = new o_Operator[0];

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private ComboBox cb_操作员;
        private TextBox txt_密码;
        private DevComponents.DotNetBar.ButtonX btn_Ok;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;
        private LinkLabel lb_注册;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            os_Operator os;
            if (sOfficeID == null || sOfficeID == "")
                os = biz_Operator.QueryAll();
            else
                os = biz_Operator.QueryAllByOfficeID(sOfficeID);

            // Without this check a null result would reach Array.FindAll, which throws on a null
            // array.
            if (os != null && os.objs != null)
                _operators = os.objs;
            // A stopped operator (是否停用 "1", as the operator editor writes it) is not offered.
            _operators = Array.FindAll(_operators, op => op.是否停用 != "1");

            cb_操作员.Items.Clear();
            foreach (o_Operator op in _operators)
                cb_操作员.Items.Add(op.姓名);
            // With no operators nothing is selected, and OK then stops at the 请选择操作员 message.
            if (cb_操作员.Items.Count > 0)
                cb_操作员.SelectedIndex = 0;
            txt_密码.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (cb_操作员.SelectedIndex < 0)
            {
                MessageBox.Show("请选择操作员！");
                return;
            }

            o_Operator op = _operators[cb_操作员.SelectedIndex];
            // The typed text is hashed the same way and compared as a string, and only an exact
            // match passes.
            if (SymmetryCrypt.MD5_Encrypt(txt_密码.Text) != op.密码)
            {
                MessageBox.Show("密码错误！");
                txt_密码.SelectAll();
                txt_密码.Focus();
                return;
            }

            // The IDs are kept as strings in global_Set.
            global_Set.sNowOperatorID = op.操作员ID.ToString();
            global_Set.sNowOperatorName = op.姓名;
            global_Set.sNowOfficeID = op.科室ID.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void lb_注册_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (FrmReg != null)
                FrmReg.ShowDialog();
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
        /// AcceptButton and CancelButton make Enter run btn_Ok_Click and Esc run btn_Cancel_Click.
        /// The combo box is a drop-down list, so only the listed names can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.cb_操作员 = new ComboBox();
            this.txt_密码 = new TextBox();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.lb_注册 = new LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "操作员：";
            // 
            // cb_操作员
            // 
            this.cb_操作员.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_操作员.Location = new System.Drawing.Point(100, 27);
            this.cb_操作员.Name = "cb_操作员";
            this.cb_操作员.Size = new System.Drawing.Size(180, 20);
            this.cb_操作员.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(30, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "密码：";
            // 
            // txt_密码
            // 
            this.txt_密码.Location = new System.Drawing.Point(100, 62);
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size(180, 21);
            this.txt_密码.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(100, 105);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(80, 26);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "登录";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(200, 105);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 26);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // lb_注册
            // 
            this.lb_注册.Location = new System.Drawing.Point(30, 145);
            this.lb_注册.Name = "lb_注册";
            this.lb_注册.Size = new System.Drawing.Size(80, 20);
            this.lb_注册.Text = "注册";
            this.lb_注册.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lb_注册_LinkClicked);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(320, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_操作员);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_密码);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.lb_注册);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new EventHandler(this.FrmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
