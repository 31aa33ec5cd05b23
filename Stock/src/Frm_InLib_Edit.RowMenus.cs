/*
 * Implements the row-level actions of the stock document editor: header validation, deleting grid
 * rows into a recycle list, restoring them from a pop-up menu, and editing serial numbers per row.
 * A click on the 删除 column detaches the row into lst_回收项 and, if it carries a 入库帐ID, records that
 * ID in deleted_帐. The recycle button lists those detached rows, and each restored row goes back
 * into dgv_Main. Every add or remove of rows is followed by set_刷新合计 so totals track the grid. The
 * serial-number dialog chosen depends on _PiaoType and _WindowState.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

using Common;
using Parameters;



namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Builds one newline-separated message of header errors; an empty string means nothing
        /// failed, and any other _PiaoType skips every check.
        /// </summary>
        private string check_PiaoInfo()
        {
            string str = "";

            if (_PiaoType == "采购入库" || _PiaoType == "采购退货")
            {
                // A supplier counts as valid only when the object exists, the text box is filled
                // and its 供应商ID is at least 1.
                if (this._oSupplier == null || txt_供应商.Text == "" || this._oSupplier.供应商ID < 1)
                    str += "供应商错误\r\n";

                if (txt_采购员.Text == "")
                    str += "采购员错误\r\n";

                if (txt_仓库.Text == "")
                    str += "仓库错误\r\n";
            }

            // Sales documents need only a warehouse, not a supplier or buyer.
            if (_PiaoType == "销售出库" || _PiaoType == "销售退货")
            {
                if (txt_仓库.Text == "")
                    str += "仓库错误\r\n";
            }

            return str;
        }

        private void dgv_Main_CellMouseUp(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            dgv_Main_DeleteRowForMouse(sender, e);
        }

        private void btn_回收站_Click(object sender, EventArgs e)
        {
            // With nothing deleted there is no menu to show.
            if (lst_回收项.Count < 1)
                return;

            // The menu is rebuilt on each click so it mirrors the current contents of lst_回收项.
            contextMenuStrip_回收站.Items.Clear();

            int int_编号列 = dgv_Main.Columns["编号"].Index;
            int int_名称列 = dgv_Main.Columns["名称"].Index;

            foreach (System.Windows.Forms.DataGridViewRow drv in lst_回收项)
            {
                System.Windows.Forms.ToolStripMenuItem mnu = new System.Windows.Forms.ToolStripMenuItem(
                    drv.Cells[int_编号列].Value.ToString() + " " + drv.Cells[int_名称列].Value.ToString());

                mnu.Click += new EventHandler(toolStripMenuItem_Click);
                // The detached row itself is stored in Tag so the click handler can put that same
                // row object back.
                mnu.Tag = drv;
                contextMenuStrip_回收站.Items.Add(mnu);
            }

            // Opens from the button's top-right corner and grows up and to the left.
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem mnu = (System.Windows.Forms.ToolStripMenuItem)sender;

            if (mnu.Tag == null)
            {
                MessageBox.Show("操作错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            System.Windows.Forms.DataGridViewRow drv = (System.Windows.Forms.DataGridViewRow)mnu.Tag;


            dgv_Main.Rows.Add(drv);
            // The ledger ID is cleared after re-adding, so the restored row no longer carries the
            // ID that was already queued in deleted_帐.
            drv.Cells["入库帐ID"].Value = "";
            set_刷新合计();
            lst_回收项.Remove(drv);

            // When the last row is restored, the icon and tooltip go back to the empty state.
            if (lst_回收项.Count == 0)
            {
                btn_回收站.Image = Image.FromFile("Images\\回收站_空.png");
                btn_回收站.Tooltip = "回收站为空";
            }
        }

        private void dgv_Main_DeleteRowForMouse(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // Header cells report negative indexes, so clicks there are ignored.
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex < 0)
                return;

            if (dgv_Main.Columns[e.ColumnIndex].Name != "删除")
                return;

            // The grid's blank new-entry row cannot be deleted.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;

            // Commits any pending cell edit before the row is removed; moving focus away ends the
            // editing state.
            dgv_Main.EndEdit();
            btn_Close.Focus();

            int int_商品ID;
            int.TryParse(Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells["商品ID"].Value), out int_商品ID);

            // Only rows with a product go to the recycle list, so blank rows are simply discarded.
            if (this.getCellText(dgv_Main.Rows[e.RowIndex].Cells["商品ID"]) != "")
            {
                // The icon switches to full only on the transition from empty, that is, for the
                // first deleted row.
                if (lst_回收项.Count == 0)
                {
                    btn_回收站.Image = Image.FromFile("Images\\回收站_满.png");
                    btn_回收站.Tooltip = "点击还原已删除的商品";
                }

                //以下逻辑是继续往回收站里添加数据
                lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);

            }

            // Rows already saved carry a 入库帐ID; collecting it lets the saved entry be handled as
            // deleted later.
            if (this.getCellText(this.dgv_Main.Rows[e.RowIndex].Cells[this.dgv_Main.Columns["入库帐ID"].Index]) != "")
                deleted_帐.Add(this.getCellText(this.dgv_Main.Rows[e.RowIndex].Cells[this.dgv_Main.Columns["入库帐ID"].Index]));

            dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }

        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;

            int int_商品ID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value);
            decimal deci_商品数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["数量"].Value);
            decimal deci_进价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["进价"].Value);
            string str_序列号 = Convert.ToString(dgv_Main.CurrentRow.Cells["序列号"].Value);

            // A row without a valid product ID has no serial numbers to edit.
            if (int_商品ID < 1)
                return;

            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(int_商品ID.ToString());
            if (oGoods == null)
            {
                MessageBox.Show("商品(ID:" + int_商品ID + ")不存在");
                return;
            }

            if (oGoods.启用序列号 == 0)
            {
                MessageBox.Show("该商品未启用序列号管理");
                return;
            }

            // In read-only mode the serials are only displayed and the cell is never written.
            if (_WindowState == "窗口只读")
            {
                Common.FrmD_QuerySerial form = new FrmD_QuerySerial();
                form._str_序列号 = str_序列号;
                form.ShowDialog();
                return;
            }

            // Goods coming into stock get new serials typed in.
            if (_PiaoType == "采购入库" || _PiaoType == "销售退货")
            {
                Common.FrmD_InputSerial form = new FrmD_InputSerial();
                form._str_序列号s = str_序列号;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    dgv_Main.CurrentRow.Cells["序列号"].Value = form._str_序列号s;
                }
            }
            else if (_PiaoType == "采购退货" || _PiaoType == "销售出库")
            {
                Common.FrmD_SelectSerial form = new FrmD_SelectSerial();
                form._int_商品ID = int_商品ID;
                form._str_序列号s = str_序列号;
                form._deci_商品数量 = deci_商品数量;
                form._int_仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
                form._deci_进价 = deci_进价;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    dgv_Main.CurrentRow.Cells["序列号"].Value = form._str_序列号s;
                }
            }
        }

        private void contextMenuStrip_设置序列号_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Suppresses the serial menu when no usable row is selected.
            if (dgv_Main.RowCount < 1 || dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
            {
                e.Cancel = true;
                return;
            }

            // The menu opens only for rows whose 商品ID is 1 or more; otherwise opening is
            // cancelled.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) >= 1)
                return;

            e.Cancel = true;
        }
    }
}
