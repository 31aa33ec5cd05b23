/*
 * Password dialog with two hidden fields; On确定 keeps it open until both entries match, then stores
 * the text in _strName1 and closes with OK.
 */
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Asks for a new password twice; _strName1 holds it after OK.
    /// </summary>
    public class FrmD_修改登录密码 : FrmD_基础对话框
    {
        public string _strName1;
        private TextBox txt_Name1;
        private TextBox txt_Name2;

        public FrmD_修改登录密码()
        {
            this.Text = "修改密码";
            txt_Name1 = AddRow("新密码：", New_密码框());
            txt_Name2 = AddRow("确认密码：", New_密码框());
        }

        protected override void On确定()
        {
            if (txt_Name1.Text != txt_Name2.Text)
            {
                MessageBox.Show("两次输入的密码不一致！");
                txt_Name1.Focus();
                return;
            }
            // Two empty entries also match, so an empty password is accepted.
            _strName1 = txt_Name1.Text;
            base.On确定();
        }
    }
}
