/*
 * Supports the warehouse transfer edit form: it totals the grid lines, validates and saves a draft
 * transfer slip, and handles the product menu, serial-number picking, picture display and locking
 * of the slip. Totals, validation and saving all read the rows of dgv_Main. SaveNowPiao runs
 * check_SoldalixInfo first, then copies the header controls and the two warehouses into _oPiaoTo
 * before saving. The serial picker writes the chosen quantity back to the current row and then
 * reruns the cell-validated handler so dependent values refresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Refreshes the totals boxes, blanking all three rather than showing zero when no line is
        /// counted. Quantity and amount use two decimals, so sums of 3 and 12.5 show as "3.00" and
        /// "12.50".
        /// </summary>
        void set_刷新合计()
        {
            int int_品种 = get_帐品种数();
            if (int_品种 == 0)
            {
                txt_数量.Text = "";
                txt_调库金额.Text = "";
                txt_品种.Text = "";
                return;
            }
            txt_品种.Text = int_品种.ToString();
            txt_数量.Text = CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("F2");
            txt_调库金额.Text = CommFun.GetSumFrom_Dgv(dgv_Main, "金额").ToString("F2");
        }

        /// <summary>
        /// Returns "" only when every real row has 商品ID, 数量, 进价 and 金额 filled. The no-goods check
        /// comes first, so a grid holding only partial rows gets "没有录入商品" rather than the
        /// incomplete message.
        /// </summary>
        string check_SoldalixInfo()
        {
            int tmp = 0;	//记录未填完整的Grid行数
            int full = 0;	//记录已经填完整的Grid行数
            foreach (DataGridViewRow Tmp in dgv_Main.Rows)
            {
                if (Tmp.IsNewRow)
                    continue;
                if (getCellText(Tmp.Cells["商品ID"]) == "" || getCellText(Tmp.Cells["数量"]) == "" || getCellText(Tmp.Cells["进价"]) == "" || getCellText(Tmp.Cells["金额"]) == "")
                    tmp += 1;
                else
                    full += 1;
            }
            if (full == 0)
                return "没有录入商品";
            if (tmp != 0)
                return "商品信息填写不完整";
            return "";
        }

        /// <summary>
        /// Counts rows with a non-empty 商品ID and skips the new-row placeholder, so a row missing
        /// only its price still counts.
        /// </summary>
        int get_帐品种数()
        {
            int re = 0;
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow || getCellText(dgv_Main.Rows[i].Cells["商品ID"]) == "")
                    continue;
                re += 1;
            }
            return re;
        }

        /// <summary>
        /// Saves the draft (header and lines). Returns "" or the error.
        /// </summary>
        private String SaveNowPiao()
        {
            if (_oPiaoTo == null)
            {
                return "没有单据";
            }
            // Only drafts are written; any other status returns "", so callers treat it as success
            // without saving anything.
            if (_oPiaoTo.票状态 != "草稿")
            {
                return "";
            }
            string str = check_SoldalixInfo();
            if (str != "")
            {
                return str;
            }
            _oPiaoTo.日期 = dtp_日期.Value.Date;
            _oPiaoTo.票号 = txt_票号.Text;
            _oPiaoTo.备注 = cb_备注.Text;
            _oPiaoTo.从仓库ID = _oLibFrom.仓库ID;
            _oPiaoTo.到仓库ID = _oLibTo.仓库ID;
            _oPiaoTo.调库金额 = CommFun.GetSumFrom_Dgv(dgv_Main, "金额");
            // Updates when the slip already has a positive 调库票ID and adds otherwise; on success
            // the ID is kept as a string in _PiaoToID.
            str = Save_PiaoSoldalix_调库(_oPiaoTo, _oPiaoTo.调库票ID > 0 ? "update" : "add");
            if (str == "")
            {
                _PiaoToID = _oPiaoTo.调库票ID.ToString();
            }
            return str;
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            contextMenuStrip_商品菜单.Show(btn_商品菜单, new Point(0, btn_商品菜单.Height));
        }

        private void contextMenuStrip_设置序列号_Opening(object sender, CancelEventArgs e)
        {
            // The serial item is enabled only when there is a current row and it holds a 商品ID.
            ToolStripMenuItem_序列号.Enabled = dgv_Main.CurrentRow != null && getCellText(dgv_Main.CurrentRow.Cells["商品ID"]) != "";
        }

        /// <summary>
        /// Picks the serial numbers of the current line from the source warehouse.
        /// </summary>
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null || _oLibFrom == null)
            {
                return;
            }
            int GoodsID = DataType.strToInt(getCellText(dgv_Main.CurrentRow.Cells["商品ID"]));
            o_Goods oGoods = biz_Goods.Query_oByID(GoodsID.ToString());
            // A product that is not found, or one whose 启用序列号 is 0, stops here with a message.
            if (oGoods == null || oGoods.启用序列号 == 0)
            {
                MessageBox.Show("该商品没有启用序列号。");
                return;
            }
            Common.FrmD_SelectSerial _FrmD_SelectSerial = new Common.FrmD_SelectSerial();
            _FrmD_SelectSerial._int_商品ID = GoodsID;
            _FrmD_SelectSerial._int_仓库ID = _oLibFrom.仓库ID;
            if (_FrmD_SelectSerial.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            dgv_Main.CurrentRow.Cells["序列号"].Value = _FrmD_SelectSerial._str_序列号s;
            dgv_Main.CurrentRow.Cells["数量"].Value = _FrmD_SelectSerial._deci_商品数量;
            // Marks the row as needing saving, then calls the validated handler for the 数量 cell as
            // if the user had edited it.
            dgv_Main.CurrentRow.Cells["要保存吗"].Value = "1";
            dgv_Main_CellValidated(dgv_Main, new DataGridViewCellEventArgs(dgv_Main.Columns["数量"].Index, dgv_Main.CurrentRow.Index));
        }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click moves the current cell to the clicked cell, so the context menu acts
            // on that row; header clicks, with index -1, are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            // One picture window is reused while it is open and recreated after it is disposed;
            // its group name is this form's full type name.
            if (_FrmD_商品图片 == null || _FrmD_商品图片.IsDisposed)
            {
                _FrmD_商品图片 = new Common.FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
            }
            _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : getCellText(dgv_Main.CurrentRow.Cells["商品ID"]));
            _FrmD_商品图片.Show();
        }

        /// <summary>
        /// Locks the slip: the grid becomes read-only with no new-row line, and product selection,
        /// deleting, the recycle bin, the note and the date are disabled.
        /// </summary>
        void setPiaoReadOnly()
        {
            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;
            btn_选择商品.Visible = false;
            btn_删除单据.Enabled = false;
            btn_回收站.Enabled = false;
            cb_备注.Enabled = false;
            dtp_日期.Enabled = false;
        }
    }
}
