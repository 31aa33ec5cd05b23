using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 批量设置提成: the two commission values that Frm_提成设置 writes into every ticked goods row.
    /// </summary>
    public partial class FrmD_批量设置单品提成 : FrmBaseDialog
    {
        /// <summary>
        /// Set only when the dialog closes with OK; null when its box was left empty, so the rows
        /// keep their value.
        /// </summary>
        public decimal? dec_百分批提成;
        public decimal? dec_单品提成;

        public FrmD_批量设置单品提成()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_百分比提成.Text.Trim() == "" && this.txt_单品提成.Text.Trim() == "")
            {
                MessageBox.Show("提成不能为空");
                // Resetting to None keeps the modal dialog open so the user can enter a value.
                this.DialogResult = DialogResult.None;
                return;
            }

            decimal? dec_百分比 = this.txt_百分比提成.Text.Trim() == "" ? (decimal?)null : DataType.strToDecimal(this.txt_百分比提成.Text);
            decimal? dec_单品 = this.txt_单品提成.Text.Trim() == "" ? (decimal?)null : DataType.strToDecimal(this.txt_单品提成.Text);
            if (dec_百分比 < 0 || dec_单品 < 0)
            {
                MessageBox.Show("提成不能为负数");
                this.DialogResult = DialogResult.None;
                return;
            }

            dec_百分批提成 = dec_百分比;
            dec_单品提成 = dec_单品;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
