/*
 * Drives the out-order form's interactive details: restoring rows from the recycle-bin menu,
 * right-click cell selection, keyboard hops between header fields, and editors that appear on
 * hover over their display controls. Each hover editor (date pickers, salesperson and remark
 * combos, order-number box) is revealed on MouseEnter only while IsEnable is true. It hides on
 * leave unless it has focus, and copies its value into the matching display control as it changes.
 * setControlsReadOnly switches the form to browse mode: it hides and disables the editors, locks
 * every grid column and empties the recycle list.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Common;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Frame.MyControls;
using System.Collections.Generic;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        #region 回收站操作

        //菜单功能
        void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cast assumes the handler is only attached to ToolStripMenuItems; any other
            // sender throws here.
            ToolStripMenuItem _ToolStripMen = (ToolStripMenuItem)sender;
            // A null Tag means the item holds no stored row, so an error is shown and nothing is
            // restored.
            if (_ToolStripMen.Tag == null)
            {
                MessageBox.Show("此单据已被清除不能恢复！", "警告！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataGridViewRow temp_Row = (DataGridViewRow)_ToolStripMen.Tag;
            // The same row object that was removed earlier goes back into the grid, keeping its
            // cell values.
            dgv_Main.Rows.Add(temp_Row);
            // An empty marker: the restored line is inserted again on the next save.
            temp_Row.Cells[要保存吗.Name].Value = "";
            // Totals are recomputed after the row is back so they include its amounts.
            this.set_刷新合计();
            // Once the last stored row is restored, the recycle-bin button is switched off.
            _lst_回收项.Remove(temp_Row);
            if (_lst_回收项.Count == 0)
            {
                RecycleTypeBtnSet(btn_回收站, false);
            }
        }

        //datagridview右击时选中当前单元格
        void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Header-row clicks give RowIndex -1 and are skipped.
                if (e.RowIndex >= 0)
                {
                    // A click on the row-header column gives ColumnIndex -1, so the cell lookup
                    // throws; the exception is swallowed and the current cell stays unchanged.
                    try
                    {
                        dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    catch (Exception) { }
                }
            }
        }
        //由datagridview右击事件触发，判断当前datagridview对象是否有选择行，没有返回true，无法触发contextmenu的Popup事件
        private void contextMenuStrip_设置赠品_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu opens only when at least one row is selected and the order is being added
            // or edited, so browse mode never shows it.
            if (this.dgv_Main.RowCount < 1 || this.dgv_Main.SelectedRows == null || this.dgv_Main.SelectedRows.Count == 0 || !this.IsEnable)
            {
                e.Cancel = true;
            }
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount < 1 || this.dgv_Main.SelectedRows == null || this.dgv_Main.SelectedRows.Count == 0)
            {
                return;
            }
        }
        #endregion

        #region 回车跳转
        /// <summary>
        /// Enter opens the customer picker through its button; Down reveals the salesperson combo
        /// and moves focus to it.
        /// </summary>
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.btn_顾客.PerformClick();
            }
            else if (e.KeyData == Keys.Down)
            {
                cb_业务员.Visible = true;
                cb_业务员.Focus();
            }
        }

        /// <summary>
        /// Up goes back to the customer field; Down and Enter both move on to the delivery-date
        /// picker.
        /// </summary>
        private void cb_业务员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                txt_顾客IME.Focus();
            }
            else if (e.KeyData == Keys.Down || e.KeyData == Keys.Return)
            {
                dtp_交货日期.Focus();
                dtp_交货日期.Visible = true;
            }
        }

        /// <summary>
        /// Left returns to the salesperson combo; Down and Enter both leave the header for the
        /// grid.
        /// </summary>
        private void dtp_交货日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Left)
            {
                this.cb_业务员.Focus();
            }
            else if (e.KeyData == Keys.Down)
            {
                this.dgv_Main.Focus();
            }
            else if (e.KeyData == Keys.Return)
            {
                this.dgv_Main.Focus();
            }
        }        
                             
        #endregion

        //交货日期
        private void dtp_交货日期_MouseLeave(object sender, EventArgs e)
        {
            // The drop-down button is shown only while the pointer is over the picker.
            this.dtp_交货日期.ButtonDropDown.Visible = false;
        }

        private void dtp_交货日期_MouseEnter(object sender, EventArgs e)
        {
            this.dtp_交货日期.ButtonDropDown.Visible = true;
        }

        private void dtp_交货日期_TextChanged(object sender, EventArgs e)
        {
            // Only the date part is mirrored, as a yyyy-MM-dd string, so any time of day is
            // dropped.
            this.txt_交货日期.Text = this.dtp_交货日期.Value.ToString("yyyy-MM-dd");
        }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the top panel hides the customer button again.
            this.btn_顾客.Visible = false;
        }

        private void txt_顾客IME_MouseEnter(object sender, EventArgs e)
        {
            // Hover editors appear only while the order is being added or edited.
            if (this.IsEnable)
            {
                this.btn_顾客.Visible = true;
            }
        }

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            this.dtp_日期.ButtonDropDown.Visible = true;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            this.dtp_日期.ButtonDropDown.Visible = false;
        }

        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
        }

        private void txt_日期_MouseEnter(object sender, EventArgs e)
        {
            if (this.IsEnable)
            {
                this.dtp_日期.Visible = true;
            }
        }

        private void lb_业务员_MouseEnter(object sender, EventArgs e)
        {
            if (this.IsEnable)
            {
                this.cb_业务员.Visible = true;
            }
        }

        private void cb_业务员_MouseLeave(object sender, EventArgs e)
        {
            // A focused combo stays visible so typing is not interrupted; it hides here only when
            // unfocused, otherwise later.
            if (!this.cb_业务员.Focused)
            {
                this.cb_业务员.Visible = false;
            }
        }

        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txt_业务员.Text = this.cb_业务员.Text;
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (!this.cb_备注.Focused)
            {
                // The text is copied before hiding, alongside the copy made on every TextChanged.
                this.txt_备注.Text = this.cb_备注.Text;
                this.cb_备注.Visible = false;
            }
        }

        private void txt_备注_MouseEnter(object sender, EventArgs e)
        {
            if (this.IsEnable)
            {
                this.cb_备注.Visible = true;
            }
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            this.txt_备注.Text = this.cb_备注.Text;
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            // Leave hides the combo whatever the pointer position, covering the focused case
            // skipped on MouseLeave.
            this.cb_备注.Visible = false;
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            this.txt_单据号.Visible = false;
        }

        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            // Same rule as the combos: a focused order-number box stays visible until it loses
            // focus.
            if (!this.txt_单据号.Focused)
            {
                this.txt_单据号.Visible = false;
            }
        }

        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // The label shows the order number, so every edit to the hidden box is reflected at
            // once.
            this.lb_单据号.Text = this.txt_单据号.Text;
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (this.IsEnable)
            {
                this.txt_单据号.Visible = true;
            }
        }

        //设置为只是浏览状态下的界面
        private void setControlsReadOnly()
        {
            // Hover editors are hidden here; the IsEnable checks in the MouseEnter handlers are
            // what keep them hidden in browse mode.
            btn_小资料.Visible = btn_顾客.Visible = btn_选择商品.Visible = false;
            this.dtp_日期.Visible = this.dtp_交货日期.Visible = this.cb_业务员.Visible = false;
            btn_删除单据.Enabled = cb_备注.Enabled = btn_顾客.Enabled = txt_顾客IME.Enabled = cb_业务员.Enabled = btn_销售收款.Enabled = btn_顾客预收款.Enabled = btn_从Excel导入.Enabled = false;
            dgv_Main.MultiSelect = true;
            // Every column is locked individually while the grid itself stays ReadOnly false, so
            // cells stay selectable.
            foreach (DataGridViewColumn col in dgv_Main.Columns)
            {
                col.ReadOnly = true;
            }
            // Cell selection with multi-select and header-free clipboard copying lets users copy
            // values out of a locked order.
            dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv_Main.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.btn_选择商品.Enabled = false;
            dgv_Main.ReadOnly = false;
            dgvToolButton_表格设置.Visible = false;
            // Stored rows are discarded and the recycle-bin button is disabled, so nothing can be
            // restored in browse mode.
            _lst_回收项.Clear();
            btn_回收站.Enabled = false;
            RecycleTypeBtnSet(btn_回收站, false);
        }
        
    }
}
