/*
 * Handles button, key, checkbox and sort events on the form. The copy-add handler takes the
 * selected row's ID from whichever grid is active, checks that the record exists, and opens
 * FrmD_工艺模板编辑 in "复制新增" mode. It refreshes that same grid only after an OK result. The other
 * handlers pass each event on to an existing refresh, control-state or colouring routine.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace Stock
{
    /// <summary>
    /// 工艺管理窗体
    /// </summary>
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        /// <summary>
        /// 复制新增工艺模板
        /// </summary>
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            // 主窗口 records which grid supplied the ID, so the matching grid is refreshed after the
            // dialog closes.
            bool 主窗口 = true;
            string id = "";
            // With panel_down visible, the ID comes from dgv_双窗口's "ID" column, otherwise from
            // dgv_main's "工艺ID" column; either grid needs a selected and current row, or the
            // handler quietly returns.
            if (this.panel_down.Visible)
            {
                主窗口 = false;
                if (dgv_双窗口.SelectedRows.Count < 1)
                {
                    return;
                }
                if (dgv_双窗口.CurrentRow == null)
                {
                    return;
                }
                id = Convert.ToString(dgv_双窗口.CurrentRow.Cells["ID"].Value);
            }
            else
            {
                if (dgv_main.SelectedRows.Count < 1)
                {
                    return;
                }
                if (dgv_main.CurrentRow == null)
                {
                    return;
                }
                id = Convert.ToString(dgv_main.CurrentRow.Cells["工艺ID"].Value);
            }
            // A null cell converts to an empty string, so blank or whitespace IDs stop here before
            // any lookup.
            if (id.Trim() == "")
            {
                return;
            }
            // A null result shows a message box and stops, so the dialog never opens for a missing
            // record.
            Parameters.o_Gongyi o = Parameters.biz_Gongyi.Query_oByID(id);
            if (o == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("222");
                return;
            }
            FrmD_工艺模板编辑 frm = new FrmD_工艺模板编辑();
            frm._str_新增或修改 = "复制新增";
            // Convert.ToInt32 throws if the ID text is not an integer.
            frm._Int_工艺ID = Convert.ToInt32(id);
            // Cancelling the dialog leaves both grids untouched.
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (主窗口)
            {
                refreshDgv_工艺模板("");
            }
            else
            {
                this.refreshDgv_工艺模板_双窗口("");
            }
        }

        private void btn_模板查询_Click(object sender, EventArgs e)
        {
            refreshDgv_工艺模板("");
        }
        private void txt_品名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same handler as clicking btn_模板查询.
                btn_模板查询.PerformClick();
            }
        }
        private void chk_批量删除_CheckedChanged(object sender, EventArgs e)
        {
            Control_按钮();
        }
        private void dgv_加工记录_Sorted(object sender, EventArgs e)
        {
            // Reapplied after every sort, because sorting changes the row order.
            set_加工记录_背景色();
        }
    }
}
