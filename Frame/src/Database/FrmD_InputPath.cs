/*
 * A single text box collects either a directory path or a password, and the labels, caption and
 * masking are chosen from _InputType on load. The caller sets _InputType and _strName before
 * showing the dialog; OK copies the entry back into _strName and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Frame.Database
{
    public partial class FrmD_InputPath : FrmBaseDialog
    {
        public string _InputType;
        public string _strName;

        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            // A type matching none of these branches keeps the designer's path label and caption.
            if (_InputType == "5")
            {
                lb_Name.Text = "密码：";
                txt_Name.PasswordChar = '*';
                lb_提示信息.Text = "（请记住设置密码，以后备份数据恢复等都会用到；如果不设置密码，以后都不需要输入密码）";
                lb_Caption.Text = "设置密码";
            }
            else if (_InputType == FrmD_InputPath_Type.目录)
            {
                lb_Name.Text = "路径：";
                lb_Caption.Text = "设置路径";
            }
            else if (_InputType == FrmD_InputPath_Type.输入数据库密码)
            {
                lb_Name.Text = "密码：";
                txt_Name.PasswordChar = '*';
                lb_提示信息.Text = "（请记住设置密码，以后备份数据恢复等都会用到；如果不设置密码，以后都不需要输入密码）";
                lb_Caption.Text = "设置数据库密码";
            }
            txt_Name.Text = _strName;
            txt_Name.Select();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // _strName is overwritten before the check, so a rejected blank entry still replaces
            // the caller's value.
            _strName = txt_Name.Text;
            // Only the directory type rejects a blank or whitespace-only entry; the password types
            // accept it.
            if (_strName.Trim() == "" && _InputType == FrmD_InputPath_Type.目录)
            {
                MessageBox.Show("目录");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
