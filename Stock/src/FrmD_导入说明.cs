/*
 * Shows a fixed-size, centred form with a background image that closes on Escape or a click,
 * through the KeyDown and Click handlers InitializeComponent attaches.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_导入说明 : Form
    {
        public FrmD_导入说明()
        {
            InitializeComponent();
        }

        private void FrmD_导入说明_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void FrmD_导入说明_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
