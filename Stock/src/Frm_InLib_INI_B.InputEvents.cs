/*
 * Handles the input and UI events of a stock entry form. When grid editing starts, the handlers
 * attach key handlers to the text box editor: one filters digits in number columns and one copies
 * with Ctrl+C. Header fields are shown as plain text. Moving the mouse over a field shows its
 * editable box unless `_WindowState` is "只读票", and the edited text is copied back to the display
 * control. Closing runs `Do_挂单`, which calls `SavePiaoSoldalixData` and cancels the close when
 * that returns a message.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;
using Frame.MyControls;
using Common;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        #region  表格编辑事件
        /// <summary>
        /// Right-click moves the current cell to the clicked cell. Header clicks (RowIndex -1) and
        /// other buttons are ignored. A row-header click gives ColumnIndex -1, so the Cells lookup
        /// throws and the empty catch swallows it. The Visible check is needed because an invisible
        /// cell cannot be made current.
        /// </summary>
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != MouseButtons.Right)
            {
                return;
            }
            else
            {
                try
                {
                    if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                    {
                        dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
                catch (System.Exception)
                { }
            }
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid is empty, has no current row, or the current row is
            // the placeholder new row.
            if (dgv_Main.RowCount < 1 ||
                    dgv_Main.CurrentRow == null ||
                    dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }

            //显示“商品菜单”
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) >= 1)
            {
                // The x offset of -(menu width - button width) lines up the right edges, and the y
                // offset of -menu height opens the menu above the button. For example, a 150-wide
                // menu on a 50-wide button gives x = -100.
                contextMenuStrip_商品菜单.Show(btn_商品菜单, -(contextMenuStrip_商品菜单.Width - btn_商品菜单.Width), -contextMenuStrip_商品菜单.Height);
            }
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Combo box editors are matched by type name and get none of the key handlers.
            if (e.Control.GetType().Name != "DataGridViewComboBoxEditingControl")
            {
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    // The grid reuses one editing control across cells and raises this event on
                    // every edit. Removing each handler before adding it keeps exactly one
                    // subscription.
                    tb.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                    tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);  //当按下方向键和Enter键时更改单元格
                }
                if (tb != null)
                {
                    tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
                    tb.KeyUp += new KeyEventHandler(tb_KeyUp);
                }
            }
        }

        public void tb_KeyUp(object sender, KeyEventArgs e)
        {
            // Copies the cell's committed Value, not the text being typed or a partial selection.
            // A null or empty value clears the clipboard instead, because Clipboard.SetText
            // rejects an empty string.
            if ((e.Control && e.KeyCode == Keys.C))
            {
                if (dgv_Main.CurrentCell.Value != null)
                {
                    string st = dgv_Main.CurrentCell.Value.ToString();
                    if (st != "")
                    {
                        Clipboard.SetText(st);
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through untouched, so the grid can commit and move on.
            if (e.KeyChar == '\r')
            {
                return;
            }

            if (dgv_Main.CurrentCell != null)
            {
                string ss = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;
                // The number columns take numbers only, with up to 4 decimals for quantities and
                // 2 for prices and amounts. Other columns get no special handling.
                if (ss == "数量" || ss == "副数量")
                {
                    Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
                    return;
                }
                else if (ss == "进价" || ss == "金额")
                {
                    Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, 2);
                    return;
                }
            }
        }
        #endregion

        #region 上行事件处理
        private void txt_单据号_KeyDown(object sender, KeyEventArgs e)
        {
            // Down or Enter moves on to the warehouse combo when it is enabled, and otherwise
            // straight to the grid.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                if (cb_仓库.Enabled)
                {
                    cb_仓库.Visible = true;
                    cb_仓库.Focus();
                }
                else
                {
                    dgv_Main.Focus();
                }
            }
        }

        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up returns to the bill number only for types other than "ADJ++" and "INI".
                if (_PiaoType != "ADJ++" && _PiaoType != "INI")
                {
                    txt_单据号.Visible = true;
                    txt_单据号.Focus();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                dgv_Main.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                dgv_Main.Focus();
            }
        }

        #endregion

        #region 界面转换事件处理
        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The drop-down button shows only while the pointer is over the date picker.
            dtp_日期.ButtonDropDown.Visible = true;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = false;
        }

        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            // In the "只读票" state the combo stays hidden, so the warehouse cannot be edited.
            if (_WindowState != "只读票")
            {
                cb_仓库.Visible = true;
            }
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the grid has more than one row, the type is not "ADJ++" and `_Is_InitOk` is
            // true, a different warehouse is reverted to the text shown. If the revert raises this
            // event again, the two texts now match, so no second message appears.
            if (dgv_Main.RowCount > 1)
            {
                if (_PiaoType != "ADJ++" && cb_仓库.Text != txt_仓库.Text)
                {
                    if (_Is_InitOk == true)
                    {
                        cb_仓库.Text = txt_仓库.Text;
                        MessageBox.Show("盘点调整单据，检验到已录入商品明细，中途不能更改“仓库（区域）”！");
                    }
                }
            }
            // The display box always mirrors the combo, including after a revert.
            txt_仓库.Text = cb_仓库.Text;
        }

        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            // While the combo has focus it stays visible so typing is not cut off.
            if (cb_仓库.Focused)
            {
                return;
            }
            cb_仓库.Visible = false;
            txt_仓库.Text = cb_仓库.Text;
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (cb_备注.Focused)
            {
                return;
            }
            cb_备注.Visible = false;
            txt_备注.Text = cb_备注.Text;
        }

        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读票")
            {
                cb_备注.Visible = true;
            }
        }

        /// <summary>
        /// Losing focus hides the combo and copies its text.
        /// </summary>
        private void cb_备注_Leave(object sender, EventArgs e)
        {
            cb_备注.Visible = false;
            txt_备注.Text = cb_备注.Text;
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            // Keeps the display box in step while the user types, not only when the combo hides.
            txt_备注.Text = cb_备注.Text;
        }

        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            // The focused box stays visible; its Leave handler hides it later.
            if (txt_单据号.Focused)
            {
            }
            else
            {
                txt_单据号.Visible = false;
                // Blocks the UI thread for 70 ms after hiding.
                System.Threading.Thread.Sleep(70);
            }
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读票")
            {
                txt_单据号.Visible = true;
            }
        }

        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            lb_单据号.Text = txt_单据号.Text;
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            // Hides the editor when focus leaves; `lb_单据号` already holds the text through
            // TextChanged.
            txt_单据号.Visible = false;
        }
        #endregion

        #region 关闭窗体事件
        private void Frm_InLib_INI_B_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled whenever `Do_挂单` returns false.
            if (!Do_挂单()) e.Cancel = true;
        }

        /// <summary>
        /// Returns true when the form may close. Read-only bills close without saving. Every other
        /// case calls `SavePiaoSoldalixData` first, where an empty string means success. A new bill
        /// (`_oPiaoIn` null), a deleted bill or an empty grid closes through `btn_Close` whatever
        /// the save returned. Otherwise a non-empty result is shown and blocks the close.
        /// </summary>
        private bool Do_挂单()
        {
            if (_WindowState == "只读票")
            {
                //只读状态下，直接关闭
                return true;
            }

            string re = SavePiaoSoldalixData();
            if (_oPiaoIn == null || _isDel)
            {
                //新增状态下，直接关闭
                btn_Close.PerformClick();
                return true;
            }
            else if (dgv_Main.Rows.Count == 0)
            {
                btn_Close.PerformClick();
                return true;
            }
            else
            {
                if (re == "")
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(re);
                }
                return false;
            }
        }
        #endregion

        private void Frm_InLib_INI_B_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the user's column widths each time the form closes.
            this.dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();

            // Hides the parent container too when the form is hosted inside one.
            if (this.Parent != null)
            {
                this.Parent.Visible = false;
            }
        }
    }
}
