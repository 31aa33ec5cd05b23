using System;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void cb_四舍五入规则_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_四舍五入规则.SelectedIndex == 0)
            {
                label42.Visible = cb_四舍五入到.Visible = false;
            }
            else
            {
                label42.Visible = cb_四舍五入到.Visible = true;
            }
        }

        private void chk_有效期_CheckedChanged(object sender, EventArgs e)
        {
            this.txt_商品近效期.Enabled = chk_有效期.Checked;
        }

        private void txt_固定文字_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > '9' && e.KeyChar < 'a' || e.KeyChar > 'z' || e.KeyChar < '0')
                e.Handled = true;
            else
                e.Handled = false;
            if (e.KeyChar == (char)8)
                e.Handled = false;
        }
    }
}
