/*
 * Collects one non-negative decimal as a default purchase price and exposes it in the public field
 * dec_默认进价. The OK handler validates the numeric box's text, stores the parsed value and closes
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Frame;
namespace ItemsSetting
{
   public partial class Frm_批量设置默认进价 : FrmBaseDialog
    {
        /// <summary>
        /// Stays at zero unless the OK handler's checks pass.
        /// </summary>
        public Decimal dec_默认进价;
        public Frm_批量设置默认进价()
        {
            InitializeComponent();
        }
        #region *************************加载*********************
        private void Frm_批量设置默认进价_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region   *************确定*****************
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Resetting DialogResult to None keeps the dialog open so the user can correct the
            // entry.
            if (txt_浮动比例.Text == "")
            {
                MessageBox.Show("请输入数字!");
                this.DialogResult = DialogResult.None;
                return;
            }
            // Rejects negative values by parsed value, in addition to the text box's own
            // negative-input setting.
            if (DataType.strToDecimal(txt_浮动比例.Text) < 0)
            {
                MessageBox.Show("请输入正确的数字!");
                this.DialogResult = DialogResult.None;
                return;
            }

            dec_默认进价 = DataType.strToDecimal(txt_浮动比例.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
            return;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
