/*
 * Borderless topmost progress window: callers move the bar through AddValue and may set _str_标题
 * before showing it to replace the caption.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class Frm_进度条 : FrmBaseFrame
    {
        public string _str_标题;

        public void AddValue(int MaxValue, int myValue)
        {
            progressBarX1.Maximum = MaxValue;
            progressBarX1.Value = myValue;
            // Repaints only when the value is a multiple of 10, e.g. 20 but not 23.
            int reminder = myValue % 10;
            if (reminder == 0)
            {
                this.Refresh();
            }
        }

        private void Frm_进度条_Load(object sender, EventArgs e)
        {
            // A null or whitespace-only title leaves the caption empty.
            if (this._str_标题 != null && this._str_标题.Trim() != "")
            {
                this.lb_Caption.Text = this._str_标题;
            }
        }
    }
}
