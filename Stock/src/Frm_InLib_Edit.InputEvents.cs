/*
 * Event handlers for the stock-in edit form's main grid and header fields. A floating "选择商品"
 * button is re-aligned to the current row's 商品名称/商品编号 cell whenever the cell, a column width or
 * the scroll position changes. It is disabled whenever it cannot sit over such a cell. Editing
 * text boxes in the grid get digit filtering and Ctrl+C copying. Up/Down/Enter move focus through
 * supplier, 采购员, 单据号, 仓库 and then the grid, enabling each control before focusing it because a
 * disabled control cannot take focus. Shared state read here is _iCurrentEditRowIndex, _PiaoType
 * and _WindowState.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Common;
using Frame;
using Parameters;

using Finance;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        #region 与 Main dgv 交互, 选择调用菜单

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            // -1 means no row is being edited, so there is no cell to jump to.
            if (_iCurrentEditRowIndex == -1)
            {
                return;
            }
            // Setting CurrentCell to a hidden cell would fail, hence the visibility check before
            // moving the grid back to the edited row's name cell.
            if (dgv_Main.Rows[_iCurrentEditRowIndex].Cells["商品名称"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells["商品名称"];
            }

        }

        //增加响应“选择商品”按纽移位的操作
        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        private void ReSet_btn_选择商品_position()
        {
            int iReachColumn = 0; //按钮所到直接列的序列
            int width_all = 0;//计算到当前位置的所有列宽度
            // This only disables the button and does not return; the null CurrentCell check below
            // ends the method for an empty grid.
            if (dgv_Main.RowCount < 1)
            {
                btn_选择商品.Enabled = false;
            }
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }
            string columnName = dgv_Main.CurrentCell.OwningColumn.Name;
            if (columnName != "商品名称" && columnName != "商品编号")
            {
                btn_选择商品.Enabled = false;
                return;
            }
            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Enabled = false;
                return;
            }
            // Adding one includes the current column in the sum, so the button's right edge lines
            // up with the cell's right edge.
            iReachColumn = dgv_Main.CurrentCell.OwningColumn.Index + 1;
            width_all = allColumnWidth(iReachColumn);


            // Example: visible columns of 80 and 120 before and including the current one give
            // width_all 200, so Left = grid Left + 200 - button width + row header width -
            // horizontal scroll.
            btn_选择商品.Left = dgv_Main.Left + width_all - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // Assumes every row has the template height. Row 3 with a header of 25 and rows of 22
            // lands 25 + 66 = 91 pixels below the grid top, before the vertical scroll is
            // subtracted.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;
            btn_选择商品.Enabled = true;
            // When the row is scrolled below the visible area or up under the column header, the
            // button is disabled rather than moved.
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Enabled = false;
            }
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Enabled = false;
            }
        }
        /// <summary>
        /// 在column_idx左边所有显示的列的宽度
        /// </summary>
        /// <param name="column_idx"></param>
        /// <returns></returns>
        private int allColumnWidth(int column_idx)
        {
            int total = 0;
            // Sums by column index up to column_idx, skipping hidden columns; column_idx 0 returns
            // 0.
            for (int i = 0; i < column_idx; i++)
            {
                if (dgv_Main.Columns[i].Visible)
                {
                    total += dgv_Main.Columns[i].Width;
                }
            }
            return total;
        }
        #endregion

        #region 与 Main dgv 交互, 入库单与订单匹配的关键操作
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click makes the clicked cell current, so the goods menu acts on that row.
            // Any exception while doing so is ignored.
            if (e.RowIndex >= 0 && e.Button == MouseButtons.Right//按下右键
                )
            {
                try
                {
                    if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                    {
                        dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
                catch
                {
                }
            }

        }
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // Rows without a goods ID of at least 1 get no menu; a null value converts to 0 here.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
            {
                return;
            }

            // The negative offsets open the menu above the button, with both right edges aligned.
            contextMenuStrip_商品菜单.Show(btn_商品菜单, new Point(-(contextMenuStrip_商品菜单.Width - btn_商品菜单.Width), -(contextMenuStrip_商品菜单.Height)));

        }
        #endregion

        #region Enter和向下方向键对控件的操作
        void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = null;
            // Only text-box editors get the key handlers; combo or checkbox editors are left
            // alone.
            if (e.Control.GetType().Name != "DataGridViewTextBoxEditingControl")
            {
                return;
            }
            tb = e.Control as DataGridViewTextBoxEditingControl;

            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
                tb.KeyUp += new KeyEventHandler(tb_KeyUp);
            }
        }

        /// <summary>
        /// Copies the cell's stored Value rather than the text typed in the editor. An empty value
        /// clears the clipboard instead of copying an empty string.
        /// </summary>
        public void tb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)//复制
            {
                string text = "";
                if (dgv_Main.CurrentCell.Value != null)
                {
                    text = dgv_Main.CurrentCell.Value.ToString();
                }
                if (text.Length > 0)
                {
                    Clipboard.SetText(text);
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        void tb_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (dgv_Main.CurrentCell == null)
            {
                return;
            }

            string columnName = "";


            columnName = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;



            //如果是数字列
            if ((columnName == "数量" || columnName == "单价" || columnName == "金额")
                && !Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the supplier button's click handler as if it were pressed.
                btn_供应商.PerformClick();
            }
            else
                if (e.KeyCode == Keys.Down)
                {
                    //设"采购员可用”
                    cb_采购员.Enabled = (true);
                    cb_采购员.Focus();
                }
        }

        private void cb_采购员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                txt_供应商IME.Focus();
            }
            else
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                {
                    txt_单据号.Enabled = true;
                    txt_单据号.Focus();
                }
        }

        private void txt_单据号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                //设"采购员可用”
                cb_采购员.Enabled = (true);

                cb_采购员.Focus();
            }
            else
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                {
                    //设"仓库可用”
                    cb_仓库.Enabled = true;
                    cb_仓库.Focus();

                }
        }

        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // For 期初入库 and 调拨入库, Up from the warehouse box does not return to the document
                // number.
                if (_PiaoType != "期初入库" && _PiaoType != "调拨入库")
                {
                    txt_单据号.Enabled = true;
                    txt_单据号.Focus();
                }
            }
            else
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                {
                    // Down or Enter hands focus to the grid, the last stop in the keyboard order.
                    dgv_Main.Focus();
                }


        }
        #endregion

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The date picker's drop-down button shows only while the mouse is over it.
            this.dtp_日期.ButtonDropDown.Visible = true;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            this.dtp_日期.ButtonDropDown.Visible = false;
        }
        private void txt_采购员_MouseEnter(object sender, EventArgs e)
        {
            // In the "窗口修改" state, hovering does not enable the buyer combo.
            if (_WindowState == "窗口修改")
            {
                return;
            }
            cb_采购员.Enabled = (true);
        }

        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the text box mirroring the combo's choice.
            txt_采购员.Text = cb_采购员.Text;
        }
        private void cb_采购员_MouseLeave(object sender, EventArgs e)
        {
            // The combo stays enabled while it holds focus. Otherwise leaving it disables it and
            // copies its text back to the text box.
            if (!cb_采购员.ContainsFocus)
            {
                cb_采购员.Enabled = (false);
                txt_采购员.Text = cb_采购员.Text;
            }
        }
    }
}
