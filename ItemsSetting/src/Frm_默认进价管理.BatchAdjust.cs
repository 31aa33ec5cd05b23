/*
 * Applies one price from the 批量设置默认进价 dialog to the 默认进价 cell of every ticked row in dgv_售价, but
 * only after is选择记录 returns true; the query event reloads that grid through Refresh_dgv.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents;
using DevComponents.AdvTree;
using Common;
using System.Data.SqlTypes;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        private void btn_批量调整进价_Click(object sender, EventArgs e)
        {
            decimal dec_进价 = 0;
            bool bl_更新 = false;
            if (is选择记录())
            {
                Frm_批量设置默认进价 frm = new Frm_批量设置默认进价();
                // Cancelling the dialog returns before any cell is touched.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dec_进价 = frm.dec_默认进价;
                }
                else
                {
                    return;
                }
                // Every ticked row gets the price.
                foreach (DataGridViewRow dgvr in this.dgv_售价.Rows)
                {
                    // Any non-empty cell text counts as ticked, whatever the value is.
                    if (dgvr.Cells["选择"].Value != null && dgvr.Cells["选择"].Value.ToString() != "")
                    {
                        // Only the grid cell changes here; this method writes nothing to the
                        // database.
                        dgvr.Cells["默认进价"].Value = dec_进价;
                        bl_更新 = true;
                    }
                }
                // Stays false when no row is ticked, so no confirmation is shown.
                if (bl_更新)
                {
                    MessageBox.Show("批量调整进价完成");
                }
            }
            else
            {
                MessageBox.Show("请先选择记录");
            }
        }
        private void Query_查询_MagicQuery查询事件()
        {
            // Any query run redraws the grid.
            this.Refresh_dgv();
        }
    }
}
