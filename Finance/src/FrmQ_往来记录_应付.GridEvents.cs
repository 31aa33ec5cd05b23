/*
 * Drives the payables ledger grid dgv_往来. Clicking a 票据号 cell opens a detail dialog, chosen by the
 * row's 备注 text. A column-header click shades the cells of whichever side a row lacks and fills
 * 关联票据 from payment-record lookups. The button finds the payment records that settled the selected
 * purchase ticket and moves to one of them through set_定位, and the checkbox reloads the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;
using Common;
using Parameters;

namespace Finance
{
    public partial class FrmQ_往来记录_应付 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Prefers a non-blank 采购票ID and otherwise takes 付款记录ID. Adjustment and opening rows stop
        /// with a message, 付款 and 预付 rows open the payment detail in "付" mode, and every other 备注
        /// opens a purchase-ticket detail.
        /// </summary>
        private void ShowWangLaiDetail(int rowIndex)
        {
            string bz = dgv_往来.Rows[rowIndex].Cells["备注"].Value.ToString();
            string ID = "";
            if (dgv_往来.Rows[rowIndex].Cells["采购票ID"].Value != null &&
                dgv_往来.Rows[rowIndex].Cells["采购票ID"].Value.ToString().Trim() != "")
            {
                ID = dgv_往来.Rows[rowIndex].Cells["采购票ID"].Value.ToString();
            }
            else
            {
                ID = dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value.ToString();
            }

            if (bz.Trim() == "应付调整" || bz.Trim() == "期初应付")
            {
                MessageBox.Show(bz + "没有详细记录！");
                return;
            }
            if (bz.Trim() == "付款" || bz.Trim() == "预付")
            {
                FrmD_YingSF_PiaoDetail fd = new FrmD_YingSF_PiaoDetail();
                fd._收款或付款 = "付";
                fd._付款记录ID = ID;
                fd.ShowDialog();
                return;
            }
            FrmD_PiaoDetail pdd = new FrmD_PiaoDetail();
            pdd._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
            pdd._票ID = ID;
            pdd.ShowDialog();
        }
        private void dgv_往来_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column-header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // A row-header click arrives with ColumnIndex -1, so the column-name lookup is
            // skipped.
            if (e.ColumnIndex >= 0)
            {
                if (dgv_往来.Columns[e.ColumnIndex].Name == "票据号")
                {
                    ShowWangLaiDetail(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Redoes the shading and the 关联票据 text for every row on each header click, querying once
        /// or twice per row that has a payment record.
        /// </summary>
        private void dgv_往来_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            db_YingSF_rec yst = new db_YingSF_rec();
            for (int i = 0; i < dgv_往来.Rows.Count; i++)
            {
                if (dgv_往来.Rows[i].Cells["采购票ID"].Value == null ||
                    dgv_往来.Rows[i].Cells["采购票ID"].Value.ToString().Trim() == "")
                {
                    // No purchase ticket, so cells 3 to 7 are greyed.
                    for (int b = 3; b < 8; b++)
                    {
                        dgv_往来.Rows[i].Cells[b].Style.BackColor = Color.LightGray;
                    }
                }
                if (dgv_往来.Rows[i].Cells["付款记录ID"].Value == null ||
                    dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString().Trim() == "")
                {
                    // No payment record, so cells 9 to 17 are greyed and the row needs no lookup.
                    for (int b = 9; b < 18; b++)
                    {
                        dgv_往来.Rows[i].Cells[b].Style.BackColor = Color.LightGray;
                    }
                    continue;
                }
                string Value = dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString();
                // Opening-payable rows get a fixed label without a database query.
                if (dgv_往来.Rows[i].Cells["备注"].Value.ToString() == "期初应付")
                {
                    dgv_往来.Rows[i].Cells["关联票据"].Value = "期初应付";
                    continue;
                }
                int temp = yst.Select_Detail数目(Value);
                // With one linked ticket its number is shown; a count of 3 shows "3张票据"; a count
                // of 0 leaves the cell as it was.
                if (temp == 1)
                {
                    dgv_往来.Rows[i].Cells["关联票据"].Value = "票据号:" + yst.Select_In票号By付款记录ID(Value);
                }
                else if (temp > 1)
                {
                    dgv_往来.Rows[i].Cells["关联票据"].Value = temp.ToString() + "张票据";
                }
            }
        }

        private void btn_查找当前票付款单_Click(object sender, EventArgs e)
        {
            // Acts only on a current row that has a purchase ticket ID.
            if (dgv_往来.CurrentRow == null)
                return;
            if (dgv_往来.CurrentRow.Cells["采购票ID"].Value == null ||
                dgv_往来.CurrentRow.Cells["采购票ID"].Value.ToString() == "")
                return;
            string bz = dgv_往来.CurrentRow.Cells["采购票号"].Value.ToString();
            string sId = dgv_往来.CurrentRow.Cells["采购票ID"].Value.ToString();
            // The payment records that settled this purchase ticket.
            string sql = " and 付款记录ID in (select 付款记录ID from v_Detail_In where 采购票ID=" + Frame.DataType.int_from_obj(sId) + ")";

            // The ID goes through int_from_obj before it is joined into the condition text.
            os_YingSF_rec yingSFArray = biz_YingSF_rec.Query_osByCond(sql);
            // No match shows a message, exactly one jumps straight to it, and several open a
            // picker captioned with the ticket number.
            if (yingSFArray == null || yingSFArray.objs == null || yingSFArray.objs.Length == 0)
            {
                MessageBox.Show("无法查询到相关付款记录！");
                return;
            }
            else if (yingSFArray.objs.Length == 1)
            {
                set_定位(yingSFArray.objs[0].付款记录ID);
                return;
            }
            FrmD_往来记录_定位 frm = new FrmD_往来记录_定位();
            frm.lb_Caption.Text = bz + " 的付款记录";
            frm.yingSFArray = yingSFArray;
            if (DialogResult.OK == frm.ShowDialog())
            {
                set_定位(Convert.ToInt32(frm.付款记录ID));
            }
        }

        /// <summary>
        /// Scans every row and skips blank IDs. If several rows match, the last one becomes
        /// current, and setting CurrentCell scrolls the grid to it.
        /// </summary>
        private void set_定位(int 付款记录ID)
        {
            foreach (DataGridViewRow dr in dgv_往来.Rows)
            {
                if (dr.Cells["付款记录ID"].Value == null) continue;
                if (dr.Cells["付款记录ID"].Value.ToString() == "") continue;

                int ID2 = int.Parse(dr.Cells["付款记录ID"].Value.ToString());
                if (ID2 == 付款记录ID)
                {
                    dgv_往来.CurrentCell = dr.Cells["票据号"];
                }
            }
        }

        /// <summary>
        /// Reloads the grid so the new checkbox state takes effect.
        /// </summary>
        private void chk_仅显示应付付款记录_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }
    }
}
