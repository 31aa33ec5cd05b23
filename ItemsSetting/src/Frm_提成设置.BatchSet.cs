/*
 * Applies one single-item commission and/or one percentage commission to every grid row whose 选择
 * cell reads as true. The click handler first asks is选择记录 whether any row is ticked, and shows a
 * message if none is. Otherwise it opens the dialog and, on OK, writes the dialog's values into
 * the ticked rows only.
 */
using Frame;
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_提成设置 : FrmBaseFrame
    {
        private void btn_批量设置提成_Click(object sender, EventArgs e)
        {
            if (is选择记录())
            {
                FrmD_批量设置单品提成 frm写入 = new FrmD_批量设置单品提成();

                if (frm写入.ShowDialog() == DialogResult.OK)
                {
                    decimal? dec百分批 = frm写入.dec_百分批提成;
                    decimal? dec单批 = frm写入.dec_单品提成;
                    foreach (DataGridViewRow dgvR_1 in dgv_Main.Rows)
                    { 
                        // The tick is compared as text with true.ToString(), so a cell holding
                        // boolean true matches, and null cells are skipped.
                        if (dgvR_1.Cells["选择"].Value != null && dgvR_1.Cells["选择"].Value.ToString() == true.ToString())
                        {
                            // A null value from the dialog leaves that column unchanged, so either
                            // commission can be set alone.
                            if (dec单批 != null)
                            {
                                dgvR_1.Cells["单品提成"].Value = dec单批;
                            }
                            if (dec百分批 != null)
                            {
                                dgvR_1.Cells["百分比提成"].Value = dec百分批;                     
                            }
                        }
                    }

                }

            }
            else
            {
                MessageBox.Show("请选择记录!");
            }

        }

        private bool is选择记录()
        {
            bool bo存在 = false;
            foreach (DataGridViewRow dgvR in dgv_Main.Rows)
            {
                // The loop does not stop at the first match, but the result is the same.
                if (dgvR.Cells["选择"].Value != null && dgvR.Cells["选择"].Value.ToString() == true.ToString())
                {
                    bo存在 = true;
                }
            }
            return bo存在;
        }
    }
}
