/*
 * Edits an outbound shipment form: it builds a customer summary text, handles deleting grid rows
 * into a recycle list and restoring them, and shows or hides editors as the mouse and keyboard
 * move. Deleting a row adds it to _lst_回收项 and adds its 帐ID to deleted_帐, and restoring a row
 * reverses both, so the two collections must change together. Hover handlers follow one pattern:
 * MouseEnter on a display control shows its editor unless _state_PiaoOut is 已审核, and MouseLeave or
 * Leave hides the editor again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Parameters;
using System.Drawing;

namespace Stock
{
    /// <summary>
    /// 编辑 出货单
    /// </summary>
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region  函数
        /// <summary>
        /// 函数 ： 获得 顾客 信息
        /// </summary>
        /// <returns>顾客 信息</returns>
        private string GetCustomerInfo()
        {
            // Returns an empty string when no customer is loaded. Otherwise it adds one labelled
            // line per field, each ending in Environment.NewLine.
            string str = "";
            if (_oCustomer == null)
                return str;
            str = str + "名称：" + _oCustomer.顾客名称 + Environment.NewLine;
            //类型
            if (_oCustomerType != null)
                str = str + "类型：" + _oCustomerType.类型名称 + Environment.NewLine;
            else
                str = str + "类型：" + Environment.NewLine;
            // Amounts formatted with "f2" show two decimals, so 12.5 becomes "12.50". Other fields
            // use their default text.
            str = str + "最近输入金额：" + _oCustomer.预收款.ToString() + Environment.NewLine;
            str = str + "最近 回扣：" + _oCustomer.积分.ToString() + Environment.NewLine;
            str = str + "累计 消费：" + _oCustomer.累计消费金额.ToString("f2") + Environment.NewLine;
            str = str + "优惠百分比：" + _oCustomer.选定价格 + Environment.NewLine;
            str = str +
                "余额：" + _oCustomer.储值金额.ToString("f2") + Environment.NewLine;
            str = str + "优惠金额：" + _oCustomer.期初优惠额 + Environment.NewLine;
            //重量
            str = str +
                "重量：" + _oCustomer.累计积分 + Environment.NewLine;
            str = str + "最近联系 QQ：" + _oCustomer.QQ + Environment.NewLine;
            //备注
            str = str + "备注：" + _oCustomer.顾客备注 + Environment.NewLine;
            return str;
        }
        #endregion

        # region 事件
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Acts only on a click in the col_删除 column of a real data row; header cells (index
            // -1) and the new-row placeholder are ignored.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            DataGridViewRow click_row = dgv_Main.Rows[e.RowIndex];
            if (click_row.IsNewRow == true)
                return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != "col_删除")
                return;

            Write_用户操作("调出行");
            // Commits any pending cell edit before the row is detached, so the recycled row keeps
            // the edited values.
            dgv_Main.EndEdit();
            btn_Close.Select();

            //有货品的行 放入回收站
            if (Convert.ToString(click_row.Cells["货品编号"].Value).Trim() != "")
            {
                // The first row entering an empty recycle list turns the button red to show that
                // items can be restored.
                if (_lst_回收项.Count == 0)
                {
                    btn_回收站.ForeColor = Color.FromName("Red");
                    btn_回收站.Text = "回收";
                }
                _lst_回收项.Add(click_row);
            }
            //移除的 帐
            if (getCellText(click_row.Cells["帐ID"]) != "")
            {
                // A row's 帐ID is recorded even when the row has no 货品编号, which means that row is
                // not put in the recycle list and cannot be restored from it.
                deleted_帐.Add(getCellText(click_row.Cells["帐ID"]));
            }
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            //刷新合计值
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Select();
            Write_用户操作("已调出行");
        }

        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (_lst_回收项.Count < 1)
            {
                return;
            }
            // The menu is rebuilt from _lst_回收项 on every click, so it always matches the current
            // list. Each item shows 品名 followed by "【" and 商品ID.
            contextMenuStrip_回收站.Items.Clear();
            int idx_name = dgv_Main.Columns["品名"].Index;
            int idx_id = dgv_Main.Columns["商品ID"].Index;
            foreach (DataGridViewRow row in _lst_回收项)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(row.Cells[idx_name].Value.ToString() +
                    "【" + row.Cells[idx_id].Value.ToString());
                item.Click += new EventHandler(toolStripMenuItem_Click);
                // The detached row object is stored in Tag so the menu click handler can add that
                // same row back to the grid.
                item.Tag = row;
                contextMenuStrip_回收站.Items.Add(item);
            }
            // The menu opens upward and to the left of the button.
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Left, 0), ToolStripDropDownDirection.AboveLeft);
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item_sender = (ToolStripMenuItem)sender;
            if (item_sender.Tag == null)
            {
                MessageBox.Show("回收此行失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Write_用户操作("撤销调出行");
            DataGridViewRow row = (DataGridViewRow)item_sender.Tag;
            // Re-adds the same row instance, then re-applies the gift-row colouring and recomputes
            // totals, as the deletion path also recomputes totals.
            dgv_Main.Rows.Add(row);
            setRedColorRow_赠品();
            set_刷新合计();

            string name = getCellText(row.Cells["帐ID"]);
            if (name != "")
            {
                // Undoes the deleted_帐 entry made when the row was removed, so its 帐ID is no
                // longer treated as deleted.
                deleted_帐.Remove(name);
            }
            _lst_回收项.Remove(row);
            if (_lst_回收项.Count == 0)
            {
                // When the last recycled row is restored, the button colour returns to black.
                btn_回收站.ForeColor = Color.FromName("Black");
                btn_回收站.Text = "回收";
            }
            Write_用户操作("已撤销调出行");
        }
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens customer selection through btn_顾客, Up reveals and focuses the 业务员 combo,
            // and Down moves to the goods grid.
            if (e.KeyCode == Keys.Return)
            {
                btn_顾客.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                cb_业务员.Visible = true;
                cb_业务员.Focus();
                return;
            }
            if (e.KeyCode == Keys.Down)
            {   //时转至 出货商品框
                dgv_Main.Focus();
            }
        }
        private void cb_业务员_KeyDown(object sender, KeyEventArgs e)
        {
            // Up, Down and Enter all send focus back to the customer input box, which completes
            // the keyboard loop with txt_供应商IME_KeyDown.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return || e.KeyCode == Keys.Up)
            {
                txt_顾客IME.Focus();
            }
        }
        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Hides the customer button that txt_顾客IME_MouseEnter shows.
            btn_顾客.Visible = false;
        }
        private void txt_顾客IME_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                btn_顾客.Visible = true;
        }
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = true;
        }
        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = false;
        }
        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the picker value into the display box as Chinese-style year, month and day
            // text.
            txt_日期.Text = dtp_日期.Value.ToString("yyyy年MM月dd日");
        }
        private void txt_日期_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                dtp_日期.Visible = true;
        }

        private void lb_业务员_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                cb_业务员.Visible = true;
        }
        private void cb_业务员_MouseLeave(object sender, EventArgs e)
        {
            // Keeps the combo visible while it has focus; cb_业务员_KeyDown moves focus away, after
            // which the next MouseLeave hides it.
            if (!cb_业务员.Focused)    //是否获得了焦点
                cb_业务员.Visible = false;
        }
        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_业务员.Text = cb_业务员.Text;
        }

        # region 备注
        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (!cb_备注.Focused)    //是否获得了焦点
            {
                // Copies the text before hiding, so the display box keeps the last value typed or
                // picked.
                txt_备注.Text = cb_备注.Text;
                cb_备注.Visible = false;
            }
        }

        private void txt_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                cb_备注.Visible = true;
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
        }
        private void cb_备注_Leave(object sender, EventArgs e)
        {
            cb_备注.Visible = false;
        }
        #endregion

        # region 单据号
        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            // The box stays visible while focused, and txt_单据号_Leave hides it once focus moves
            // elsewhere.
            if (!txt_单据号.Focused)  //是否获得了焦点
            {
                txt_单据号.Visible = false;
            }
        }
        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                txt_单据号.Visible = true;
        }
        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            txt_单据号.Visible = false;
        }
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // Every edit is copied straight to the label that is shown when the box is hidden.
            lb_单据号.Text = txt_单据号.Text;
        }
        #endregion
    }
    # endregion

}
