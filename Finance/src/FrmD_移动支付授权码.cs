/*
 * Dialog that collects a scanned payment authorization code: the text box gets focus when shown,
 * Enter triggers the OK button, and OK accepts only an 18-character trimmed value, storing it
 * before closing; otherwise the dialog stays open with a prompt.
 */
using Frame;
using System;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    public partial class FrmD_移动支付授权码 : FrmBaseDialog
    {

        public FrmD_移动支付授权码()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Stays empty unless OK accepted a code; callers read it after the dialog closes.
        /// </summary>
        public string _str_支付授权码 = "";

        private void FrmD_移动支付授权码_Load(object sender, EventArgs e)
        {

        }

        private void FrmD_移动支付授权码_Shown(object sender, EventArgs e)
        {
            txt_微信条码.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_code = "";
            str_code = txt_微信条码.Text.Trim();

            if (string.IsNullOrEmpty(str_code))
            {
                // None keeps the dialog open so the user can scan again.
                this.DialogResult = DialogResult.None;
                MessageBox.Show("请将扫描枪对准付款码后进行扫描.");
            }
            else
            {
                // Checked on trimmed text, so 18 characters plus trailing spaces still pass.
                if (str_code.Length == 18)
                {
                    _str_支付授权码 = txt_微信条码.Text;
                    this.Close();
                }
                else
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("请将扫描枪对准付款码后进行扫描.");                    
                }
            }
        }

        private void txt_微信条码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the same validation as clicking OK.
                btn_Ok.PerformClick();
            }
        }
    }

}
