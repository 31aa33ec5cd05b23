/*
 * Dialog that edits a payment amount and a pay-old-or-new-notes-first choice: the caller sets
 * _payType and _payMoney before showing it, Load copies them into the controls, and OK writes them
 * back and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace Finance
{
    /// <summary>
    /// 自动填金额
    /// </summary>
    public partial class FrmD_自动填金额 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// On load, 0 selects old notes first and any other value selects new notes first; OK
        /// writes back only 0 or 1.
        /// </summary>
        public int _payType;
        public decimal _payMoney;

        public FrmD_自动填金额()
        {
            InitializeComponent();
        }

        private void FrmD_自动填金额_Load(object sender, EventArgs e)
        {
            if (_payType == 0)
                rb_优先付旧票据.Checked = true;
            else
                rb_优先付新票据.Checked = true;

            txt_付款金额.Text = _payMoney.ToString();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Returning here keeps the dialog open, because the designer sets btn_Ok's
            // DialogResult to None.
            if (txt_付款金额.Text == null ||
                txt_付款金额.Text == "(placeholder)" ||
                txt_付款金额.Text == "")
            {
                return;
            }

            decimal money;
            // Unparsable text leaves _payMoney and _payType unchanged and the dialog open.
            if (!decimal.TryParse(txt_付款金额.Text.ToString(), out money))
            {
                return;
            }
            _payMoney = money;

            if (rb_优先付旧票据.Checked == false)
                _payType = 1;
            else
                _payType = 0;

            this.DialogResult = DialogResult.OK;
        }
    }
}
