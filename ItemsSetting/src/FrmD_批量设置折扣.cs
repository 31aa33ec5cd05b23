/*
 * Dialog that asks for a non-negative discount, typed as a decimal with up to two places, and on
 * OK stores it in dec_折扣 for the caller to read once the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace ItemsSetting
{
    public partial class FrmD_批量设置折扣 : FrmBaseDialog
    {
        public FrmD_批量设置折扣()
        {
            InitializeComponent();
        }

        private void FrmD_批量设置折扣_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Set only when btn_Ok_Click accepts the input; otherwise it keeps its default of 0.
        /// </summary>
        public decimal dec_折扣;

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_浮动比例.Text == "") 
            {
                MessageBox.Show("折扣不能为空");
                // Resetting to None keeps the dialog open so the entry can be corrected.
                this.DialogResult = DialogResult.None;
                return;
            }

            if (DataType.strToDecimal(this.txt_浮动比例.Text) < 0) 
            {
                MessageBox.Show("折扣不能为负数");
                this.DialogResult = DialogResult.None;
                return;
            }
            
            dec_折扣 = DataType.strToDecimal(this.txt_浮动比例.Text);  
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
