/*
 * Shows the bound customer's current points, takes a signed adjustment (up to two decimals) and a
 * remark, and saves them through the points-exchange save call, tagged "积分调整". The caller assigns
 * _oCustomer before showing the dialog; if it stays null, the points box is left empty and OK
 * refuses to save.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Parameters;
using RightManage;

namespace Stock
{
    public partial class FrmD_积分调整 : FrmBaseDialog
    {
        public FrmD_积分调整()
        {
            InitializeComponent();
        }

        private void FrmD_积分调整_Load(object sender, EventArgs e)
        {
            // "0.##" drops trailing zeros, so 12.50 shows as 12.5.
            txt_顾客积分.Text = _oCustomer != null?_oCustomer.积分.ToString("0.##"):"";
        }

        private void FrmD_积分调整_Shown(object sender, EventArgs e)
        {
            this.txt_调整积分.Focus();
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the remark box submits the form.
                btn_Ok.PerformClick();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (_oCustomer == null)
            {
                MessageBox.Show("请先选择顾客！");
                return;
            }

            decimal decJiFen = DataType.strToDecimal(txt_调整积分.Text);
            int 顾客ID = _oCustomer.顾客ID;
            string strMsg = Parameters.XiaoShou.积分.SaveJiFenDuiHuan(顾客ID.ToString(), "", decJiFen, this.txt_备注.Text, "积分调整");
            // An empty string back from the save means success.
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                // Resetting DialogResult to None keeps the modal dialog open so the user can
                // correct the input.
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
