/*
 * Handles input on the order-edit form: it checks numeric grid cells, restricts keys in three
 * numeric columns, refreshes the totals boxes and moves an overlay button onto the current 品名 or
 * 条码 cell. It also chains Enter and arrow-key focus through the header fields and shows pickers or
 * dropdown buttons on hover. The hover pickers depend on _WindowState. The warehouse picker also
 * depends on global_Set.LimitLibID and is_连锁模式.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Frame.MyControls;
using Frame;
using Stock;
namespace Stock
{
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    {
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only columns with a display format are checked, and read-only columns and blank
            // input are let through. The check converts the editing control's text rather than
            // e.FormattedValue.
            if (dgv_Main.Columns[e.ColumnIndex].DefaultCellStyle.Format == "")
                return;

            if (dgv_Main.Columns[e.ColumnIndex].ReadOnly)
            { return; }

            if (e.FormattedValue.ToString() == "")
            {
                return;
            }
            try
            {
                if (dgv_Main.EditingControl != null)
                    Convert.ToDecimal(dgv_Main.EditingControl.Text);
            }
            catch 
            {
                // Cancelling keeps the cell in edit mode, and the text is set to "0" so the user
                // can commit a valid value.
                e.Cancel = true;
                if (dgv_Main.EditingControl != null)
                    dgv_Main.EditingControl.Text= "0";
                MessageBox.Show(@"当前行编辑单元数据"); 
            }
        }

        private void set_刷新合计()
        {
            // Rows.Count minus one is shown as the 品种 count, so a grid with 4 rows shows 3; with
            // one row or none, all three boxes show "0".
            if (dgv_Main.Rows.Count > 1)
            {
                txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
                // "0.##" drops trailing zeros (12.50 shows as "12.5"), while the 金额 format always
                // keeps two decimals.
                txt_数量.Text = CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("0.##");
                txt_金额.Text = CommFun.GetSumFrom_Dgv(dgv_Main, "金额").ToString("0.00");
            }
            else
            {
                txt_品种.Text = txt_数量.Text = txt_金额.Text = "0";
            }
        }

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(@"数据格式错误");
            // Clearing the editor text and refocusing the grid lets the user retype the bad value
            // after the message.
            if (dgv_Main.EditingControl != null)
                dgv_Main.EditingControl.Text = "";
            dgv_Main.Focus();
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // _iCurrentEditRowIndex holds the index only when the cell being left is on the grid's
            // new row; otherwise it is -1.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                _iCurrentEditRowIndex = e.RowIndex;//记录行位置
            else
                _iCurrentEditRowIndex = -1;
        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
 
        }
        

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)//重定位btn选择物料位置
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


        /// <summary>
        /// Runs on cell enter, column resize and scroll, so the button stays over the current cell.
        /// It is shown only for the 品名 or 条码 columns of an editable grid.
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            if (dgv_Main.RowCount < 1)
                btn_选择商品.Visible = false;
            if (dgv_Main.CurrentCell == null)
                return;

            string columnName = dgv_Main.CurrentCell.OwningColumn.Name;
            if (columnName != "品名" && columnName != "条码")
            {
                btn_选择商品.Visible = false;
                return;
            }
            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }

            // Passing index + 1 sums the current column too, so the button's right edge lines up
            // with the cell's right edge. Example: visible widths 50 and 100 with a hidden column
            // between them give 150. Left is then grid Left + 150 - button width + row header
            // width - horizontal scroll offset.
            int widthAndScrollPosition = allColumnWidth(dgv_Main.CurrentCell.OwningColumn.Index + 1);
            btn_选择商品.Left = dgv_Main.Left + widthAndScrollPosition - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // The row offset is the row index times the template row height. For row 3 with a
            // 25-pixel header and 22-pixel rows, Top is grid Top + 25 + 66 - vertical scroll
            // offset.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;
            btn_选择商品.Visible = true;

            // The button is hidden when it would fall below the grid's bottom edge or above the
            // row area into the header.
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
                btn_选择商品.Visible = false;
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
                btn_选择商品.Visible = false;
        }

        //******************  btn位置设置 ********************
        /// <summary>
        /// 内置函数，dgv_Main中column_idx之前所有可见列的宽度总和，从0计数
        /// </summary>
        /// <param name="column_idx"></param>
        /// <returns></returns>
        private int allColumnWidth(int column_idx)
        {
            int columnWidthCount=0;

            for (int i = 0; i < column_idx; i++)
            {
                // A hidden column's width is added and then taken off again, so only visible
                // columns count.
                columnWidthCount+= dgv_Main.Columns[i].Width;
                if(dgv_Main.Columns[i].Visible==false)
                    columnWidthCount-=dgv_Main.Columns[i].Width;//不可见的subtract该宽度
            }
            return columnWidthCount;
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        { 
            // The type is matched by its full name string. The handler is attached each time a
            // text editing control is shown.
            if (e.Control.GetType().ToString() == "System.Windows.Forms.DataGridViewTextBoxEditingControl")
            {//给TextBox添加KeyPress事件方便控制文本框的输入
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                    tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
        }

        //内置文本框的输入控制
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null)
                return;

            string columnName = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;
            // The three numeric columns all get the same digit-only filter with the argument 4;
            // any other column accepts every key.
            switch (columnName)
            {
                case "数量":
                    CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
                    break;
                case "进价":
                    CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
                    break;
                case "金额":
                    CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
                    break;
            }
        }

        //ENTER跳转
        #region KeyDown
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift+Enter or Ctrl+Down do not match these branches.
            if (e.KeyData == Keys.Return)
                btn_供应商.PerformClick();
            else if (e.KeyData == Keys.Down)
                cb_经办人.Focus();
        }

        private void cb_采购员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                txt_供应商IME.Focus();
                return;
            }
            // Only Down or Return move on to the delivery date; every other key is left to the
            // combo box.
            if (e.KeyData != Keys.Down && e.KeyData != Keys.Return)
                return;
            dtp_交货日期.Focus();
        }

        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                cb_经办人.Focus();
                return;
            }
            if (e.KeyData != Keys.Down && e.KeyData != Keys.Return)
                return;
            dgv_Main.Focus();
        }

        private void dtp_交货日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Left)
            {
                cb_经办人.Focus();
                return;
            }
            if (e.KeyData != Keys.Down && e.KeyData != Keys.Return)
                return;

            // When the chain mode fixes the warehouse, the warehouse picker is skipped and focus
            // goes to the grid.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                dgv_Main.Focus();
                return ;
            }
            // The warehouse combo is made visible first, because a hidden control cannot take
            // focus.
            cb_仓库.Visible = true;
            cb_仓库.Focus();
        }
        #endregion

        #region MouseEnter
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The date pickers show their dropdown button only while the mouse is over them.
            dtp_日期.ButtonDropDown.Visible = true;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = false;
        }


        private void dtp_交货日期_MouseEnter(object sender, EventArgs e)
        {
            dtp_交货日期.ButtonDropDown.Visible = true;
        }

        private void dtp_交货日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_交货日期.ButtonDropDown.Visible = false;
        }

        private void txt_采购员_MouseEnter(object sender, EventArgs e)
        {
            // Pickers are shown on hover only when the window is not read-only.
            if (_WindowState != "只读")
                cb_经办人.Visible = true;
        }
        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the 经办人 combo's text into the text box each time the selection changes.
            txt_经办人.Text = cb_经办人.Text;
        }
        private void cb_经办人_Leave(object sender, EventArgs e)
        {
            // Hides the combo and copies its text only if focus has not stayed inside one of its
            // child controls.
            if (!cb_经办人.ContainsFocus)
            {
                cb_经办人.Visible = false;
                txt_经办人.Text = cb_经办人.Text;
            }
        }

        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读")
                cb_仓库.Visible = true;

            // With a fixed warehouse in chain mode the picker is hidden again, as in the
            // delivery-date key handler.
            if (global_Set.LimitLibID == 0)
                return;
            if (!global_Set.is_连锁模式)
                return;
            cb_仓库.Visible = false;
        } 
        #endregion

    }
}
