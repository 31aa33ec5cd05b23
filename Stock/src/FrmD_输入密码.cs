/*
 * Checks the typed password against global_Set.str_弹出钱箱密码 when OK is clicked, and sets _is_密码正确
 * only on a match; a mismatch shows an error and leaves the flag unchanged.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Stock
{
    public partial class FrmD_输入密码 : FrmBaseDialog
    {
        /// <summary>
        /// Once set true, nothing here resets it.
        /// </summary>
        public Boolean _is_密码正确 = false;
        public FrmD_输入密码()
        {
            InitializeComponent();
        }
        private void FrmD_输入密码_Load(object sender, EventArgs e)
        {
            txt_密码.Focus();
        }
        private void txt_密码_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same check as clicking OK.
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_密码.Text != global_Set.str_弹出钱箱密码)
            {
                MessageBox.Show("密码错误！");
                return;
            }

            _is_密码正确 = true;
        }

    }
}
