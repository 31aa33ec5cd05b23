/*
 * Partial-form handlers for the outbound document editor that manage the warehouse selector, the
 * goods grid's right-click and button menus, gift marking and serial-number entry. The warehouse
 * combo box overlays a read-only text box: hovering the text box reveals the combo, and leaving it
 * hides the combo and copies its text back. The context menu opens only for a saved goods row on
 * an unaudited document, and it sets the price-selection submenu state. Serial entry uses a
 * free-input dialog for sales returns and a pick-from-stock dialog for sales outbound, excluding
 * serials already used on other rows of the same product.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Stock.OutLib;
using Common;
using Parameters;
using Frame;
using Frame.MyControls;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            lb_单据号.Text = txt_单据号.Text;
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while the list is closed are ignored, for example when code sets the
            // value, so only a user's pick from the open list is saved.
            if (!cb_仓库.DroppedDown)
            {
                return;
            }
            // Once the grid holds goods, a normal sale cannot switch warehouse here: the combo is
            // reset to the stored value, a message is shown and nothing is saved.
            if (dgv_Main.RowCount > 1 && this._type_销售方式 != "销售返回(库存账)" && this.cb_仓库.Text != this.txt_仓库.Text)
            {
                cb_仓库.Text = txt_仓库.Text;
                MessageBoxEx.Show("此销售单已有商品，确实修改仓库?");
                return;
            }
            if (this._type_销售方式 == "销售返回(库存账)")
            {
                if (this.cb_仓库.Text == "按商品选择仓库")
                {
                    dgv_Main.Columns["仓库"].Visible = true;
                }
                else
                {
                    dgv_Main.Columns["仓库"].Visible = false;
                }
            }
            // The chosen warehouse ID is stored under the keys 销售/出库单/默认仓库, and the text box is
            // updated to match the combo.
            int wareId = Convert.ToInt32(cb_仓库.SelectedValue);
            CommonX.SaveReg("销售", "出库单", "默认仓库", wareId);
            this.txt_仓库.Text = this.cb_仓库.Text;
        }

        private void cb_仓库_Leave(object sender, EventArgs e)
        {
            this.cb_仓库.Visible = false;
            this.txt_仓库.Text = this.cb_仓库.Text;
        }

        /// <summary>
        /// While the list is dropped down, the combo must stay visible, or the open list would
        /// close under the cursor.
        /// </summary>
        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            if (this.cb_仓库.DroppedDown)
            {
                return;
            }
            this.cb_仓库.Visible = false;
            this.txt_仓库.Text = this.cb_仓库.Text;
        }

        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            if (this._state.State != Enum_State.已审核)
            {
                this.cb_仓库.Visible = true;
            }
            // This check runs after the audit check, so it hides the combo even on an unaudited
            // document.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                this.cb_仓库.Visible = false;
            }
        }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // Header clicks have a negative row or column index and show no menu.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                try
                {
                    if (this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                    {
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
                catch (Exception) { }
                // The menu still opens at the cursor if setting the current cell threw, and then
                // it applies to whatever row was current before.
                this.contextMenuStrip_商品菜单.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        private void contextMenuStrip_右键菜单_Opening(object sender, CancelEventArgs e)
        {
            // Opening is cancelled when no real row is current, the row has no product ID of 1 or
            // more, or the document is audited.
            if (this.dgv_Main.RowCount < 1 || this.dgv_Main.CurrentRow == null || this.dgv_Main.CurrentRow.IsNewRow)
            {
                e.Cancel = true;
                return;
            }
            if (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
            {
                e.Cancel = true;
                return;
            }
            if (this._state.State == Enum_State.已审核)
            {
                e.Cancel = true;
                return;
            }
            if (!global_Set.isSelectSellPrice)
            {
                RefreshMenu_选择价格菜单(Type_显示状态.不显示);
                return;
            }
            Row_Data row = (Row_Data)this.dgv_Main.CurrentRow.Tag;
            // Price selection is enabled only for non-gift rows that carry a Row_Data tag; gift
            // rows and untagged rows see it disabled.
            if (row != null && row.o系统标记.赠品标记 != 1)
            {
                RefreshMenu_选择价格菜单(Type_显示状态.显示可用);
                return;
            }
            RefreshMenu_选择价格菜单(Type_显示状态.显示不可用);
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount >= 1 && this.dgv_Main.CurrentRow != null && !this.dgv_Main.CurrentRow.IsNewRow
                && Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value) >= 1)
            {
                // The offsets align the menu's right edge with the button's right edge and place
                // it above the button; for example, a 120-wide menu on a 40-wide button gets x =
                // -80.
                this.contextMenuStrip_商品菜单.Show(this.btn_商品菜单, -(this.contextMenuStrip_商品菜单.Width - this.btn_商品菜单.Width), -this.contextMenuStrip_商品菜单.Height);
            }
        }

        private void ToolStripMenuItem_赠品_Click(object sender, EventArgs e)
        {
            // After the row is changed through the detail model, the totals are recalculated so
            // they reflect the gift flag.
            this.mod_销售明细.Edit_一行商品(this.dgv_Main.CurrentRow.Index, "赠品标记", "");
            this.do_刷新合计();
        }

        private void ToolStripMenuItem_非赠品_Click(object sender, EventArgs e)
        {
            this.mod_销售明细.Edit_一行商品(this.dgv_Main.CurrentRow.Index, "取消赠品", "");
            this.do_刷新合计();
        }

        /// <summary>
        /// Collects the serial numbers on every other row with the same product ID as the current
        /// row and joins them with no separator, giving an empty string when there are none.
        /// </summary>
        public string get_同商品序列号()
        {
            string str = "";
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                if (this.dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }
                if (this.dgv_Main.Rows[i].Index == this.dgv_Main.CurrentRow.Index)
                {
                    continue;
                }
                // A current row without a product ID matches nothing, so the result stays empty.
                if (this.dgv_Main.CurrentRow.Cells["商品ID"].Value == null)
                {
                    continue;
                }
                if (this.dgv_Main.Rows[i].Cells["商品ID"].Value.ToString() != this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString())
                {
                    continue;
                }
                if (this.dgv_Main.Rows[i].Cells["序列号"].Value != null && this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString() != "")
                {
                    str = str + this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString();
                }
            }
            return str;
        }

        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            Row_Data row = (Stock.OutLib.Row_Data)this.dgv_Main.CurrentRow.Tag;
            if (row == null)
            {
                return;
            }
            // Products flagged as not counting stock never get serial entry.
            if (row.oGoods.不计算库存 == 1)
            {
                return;
            }
            int comId = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
            int wareId = row.oNowLib.仓库ID;
            decimal count = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["数量"].Value);
            string str_序列号F = Convert.ToString(this.dgv_Main.CurrentRow.Cells["序列号"].Value);
            decimal price = row.oNowLib.进价;
            if (comId < 1)
            {
                return;
            }
            Parameters.o_Goods goods = biz_Goods.Query_oByID(comId.ToString());
            if (goods == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("没有找到商品(ID:" + comId + ")");
                return;
            }
            if (goods.启用序列号 == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("当前商品不是序列号管理");
                return;
            }
            // For returns, serials are typed freely, starting from the row's existing value; the
            // result goes to both the grid cell and the row tag.
            if (this._type_销售方式 == "销售返回(库存账)")
            {
                Common.FrmD_InputSerial inputSerial = new Common.FrmD_InputSerial();
                inputSerial._str_序列号s = str_序列号F;

                if (inputSerial.ShowDialog() == DialogResult.OK)
                {
                    this.dgv_Main.CurrentRow.Cells["序列号"].Value = inputSerial._str_序列号s;
                    row.str_序列号 = inputSerial._str_序列号s;
                }
            }
            else if (this._type_销售方式 == "销售出库(库存账)")
            {
                Common.FrmD_SelectSerial serial1 = new Common.FrmD_SelectSerial();
                // Serials already on other rows of this product are hidden from the picker so they
                // cannot be chosen twice.
                serial1._str_不显示序列号 = this.get_同商品序列号();
                serial1._int_商品ID = comId;
                serial1._int_仓库ID = wareId;
                serial1._str_序列号s = str_序列号F;
                serial1._deci_商品数量 = count;
                // The row's purchase price is passed only when the cost method is not 个别计价法.
                if (global_Set.str_成本核算 != Type_成本核算.个别计价法.ToString())
                {
                    serial1._deci_进价 = price;
                }
                if (serial1.ShowDialog() == DialogResult.OK)
                {
                    this.dgv_Main.CurrentRow.Cells["序列号"].Value = serial1._str_序列号s;
                    row.str_序列号 = serial1._str_序列号s;
                }
            }
        }
    }
}
