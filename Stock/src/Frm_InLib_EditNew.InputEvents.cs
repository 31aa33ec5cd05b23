/*
 * Handles the input events of the stock-in edit form. It keeps a floating product-picker button
 * lined up with the current grid row, and moves keyboard focus through the header fields with
 * Enter, Up and Down. It also shows combo boxes and text boxes over their display fields on hover
 * and hides them on leave. Most hover handlers reveal an editor only while _WindowState is not
 * "final", and the leave handlers copy the edited text back to the field shown in its place. Grid
 * cell entry, column resizing and scrolling all call ReSet_btn_选择商品_position, which recomputes the
 * button from column widths, header height, row index and scroll offsets.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Common;
using Frame;
using Frame.MyControls;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        #region 控件事件
        /// <summary>
        /// 选择商品按钮的进入事件。
        /// 有正在编辑的行时，把当前单元格移到该行的条码列
        /// </summary>
        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            // An index of -1 means no row is being edited, so no row is indexed.
            if (_iCurrentEditRowIndex != -1)
            {
                // DataGridView throws if CurrentCell is set to a cell in a hidden column, so
                // visibility is checked first.
                if (dgv_Main.Rows[_iCurrentEditRowIndex].Cells[条码.Name].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells[条码.Name];
                }
            }
        }
        #endregion

        #region 表格事件
        /// <summary>
        /// 表格选择了某个单元格后，调整选择商品按钮的位置，
        /// 进入类别列时结束编辑
        /// </summary>
        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs before the row-count guard so the button is updated even when the grid has no
            // rows.
            ReSet_btn_选择商品_position();

            if (dgv_Main.RowCount < 1)
                return;

            if (dgv_Main.CurrentCell == null)
                return;

            if (dgv_Main.CurrentCell.OwningColumn.Name == 分类.Name)
            {
                // Entering the 分类 column commits any pending cell edit.
                dgv_Main.EndEdit();
            }
        }
        /// <summary>
        /// 表格的列宽改变后，调整选择商品按钮的位置
        /// </summary>
        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        /// <summary>
        /// 表格滚动后，调整选择商品按钮的位置
        /// </summary>
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        /// <summary>
        /// 当前单元格在条码列、不在编辑状态且该行还没有商品时，
        /// 选择商品按钮显示在当前行条码列的右侧，超出表格可见区域时隐藏
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            if (dgv_Main.RowCount < 1)
            {
                // There is no return here. With no rows CurrentCell is null, so the next check
                // returns anyway.
                btn_选择商品.Visible = false;
            }

            if (dgv_Main.CurrentCell == null)
                return;

            // EndEdit is called for its side effect and commits any pending edit. The button is
            // hidden outside the 条码 column and whenever EndEdit returns true.
            if (dgv_Main.CurrentCell.OwningColumn.Name != 条码.Name || dgv_Main.EndEdit())
            {
                btn_选择商品.Visible = false;
                return;
            }

            // Convert.ToInt32 turns a null cell value into 0, so a new empty row still counts as
            // having no product and keeps the button.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells[商品ID.Name].Value) != 0)
            {
                btn_选择商品.Visible = false;
                return;
            }

            // Passing 1 sums only column 0's width, so the button's right edge sits at the right
            // edge of the first column.
            int allColumnWidth = this.allColumnWidth(1);

            // Example: grid Left 10, column 0 width 120, button width 20, row header 40 and no
            // horizontal scroll give 10 + 120 - 20 + 40 - 0 = 150.
            btn_选择商品.Left = dgv_Main.Left + allColumnWidth - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // Assumes every row has RowTemplate.Height. Example: grid Top 50, header 25, row index
            // 3, row height 22 and offset 0 give 50 + 25 + 66 = 141.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;
            btn_选择商品.Visible = true;

            // Hidden when the row has scrolled below the bottom of the grid.
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }

            // Hidden when the row has scrolled up under the column headers.
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }
        }
        /// <summary>
        /// 获取表格从第0列到指定列的宽度
        /// </summary>
        /// <param name="column_idx"></param>
        /// <returns></returns>
        private int allColumnWidth(int column_idx)
        {
            int allWidth = 0;

            // column_idx is exclusive, so 0 returns 0. Hidden columns are summed too, because
            // Width is read whatever Visible is.
            for (int i = 0; i < column_idx; i++)
            {
                allWidth += dgv_Main.Columns[i].Width;
            }

            return allWidth;
        }
        #endregion

        #region 供应商
        /// <summary>
        /// 供应商输入框按键，回车时查找供应商，向下键跳到采购员
        /// </summary>
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the supplier button's Click handler through PerformClick.
                btn_供应商.PerformClick();
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Made visible before Focus, because a hidden control cannot take focus.
                cb_采购员.Visible = true;
                cb_采购员.Focus();
            }
        }
        #endregion

        #region 采购员
        /// <summary>
        /// 采购员列表按键事件
        /// </summary>
        private void cb_采购员_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                txt_供应商IME.Focus();
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // In chain mode with a fixed warehouse the warehouse field is skipped and focus
                // goes straight to the grid.
                if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
                {
                    dgv_Main.Focus();
                }
                else
                {
                    cb_仓库.Visible = true;
                    cb_仓库.Focus();
                }
            }
        }
        /// <summary>
        /// 仓库列表按键事件
        /// </summary>
        private void cb_仓库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up goes back to the purchaser combo and re-shows it for the same reason as
                // above.
                cb_采购员.Visible = true;
                cb_采购员.Focus();
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                dgv_Main.Focus();
            }
        }
        #endregion

        #region 日期
        /// <summary>
        /// 日历鼠标移过，显示下拉菜单的小结尾
        /// 日历鼠标离开，隐藏下拉菜单的小结尾
        /// </summary>
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The calendar's drop-down button is only visible while the pointer is over the
            // picker.
            dtp_日期.ButtonDropDown.Visible = true;
        }
        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = false;
        }
        #endregion

        #region 采购员
        private void txt_采购员_MouseEnter(object sender, EventArgs e)	//采购员
        {
            // In the "final" state the combo stays hidden, so the value cannot be changed by
            // hovering.
            if (_WindowState != "final")
            {
                cb_采购员.Visible = true;
            }
        }
        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the display box in step with each selection, not only when the combo is
            // hidden.
            txt_采购员.Text = cb_采购员.Text;
        }
        private void cb_采购员_MouseLeave(object sender, EventArgs e)
        {
            // Stays open while focused, so a keyboard selection in progress is not hidden.
            if (cb_采购员.Focused == false)
            {
                cb_采购员.Visible = false;
                txt_采购员.Text = cb_采购员.Text;
            }
        }
        #endregion

        #region 仓库
        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "final")
            {
                cb_仓库.Visible = true;
            }

            // Runs after the state check and overrides it: in chain mode with a fixed warehouse
            // the combo never shows.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                cb_仓库.Visible = false;
            }
        }
        /// <summary>
        /// 仓库选择框鼠标离开
        /// </summary>
        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            if (cb_仓库.Focused == false)
            {
                cb_仓库.Visible = false;
                txt_仓库.Text = cb_仓库.Text;
            }
        }
        #endregion

        #region 供应商
        /// <summary>
        /// 供应商中文输入框鼠标进入，显示供应商按钮
        /// </summary>
        private void txt_供应商IME_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "final")
            {
                btn_供应商.Visible = true;
            }
        }
        /// <summary>
        /// 供应商鼠标进入，显示供应商按钮和提示
        /// </summary>
        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "final")
            {
                btn_供应商.Visible = true;
            }

            // The balloon tip is shown in every window state, including "final".
            balloonTip_供应商.ShowBalloon(txt_供应商);
        }
        /// <summary>
        /// 顶部面板鼠标离开，隐藏供应商按钮
        /// </summary>
        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the top panel is the only place the supplier button is hidden again.
            btn_供应商.Visible = false;
        }
        #endregion

        #region 备注
        /// <summary>
        /// 备注框鼠标离开
        /// </summary>
        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (cb_备注.Focused == false)
            {
                cb_备注.Visible = false;
                txt_备注.Text = cb_备注.Text;
            }
        }
        /// <summary>
        /// 备注标签鼠标进入
        /// </summary>
        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "final")
            {
                cb_备注.Visible = true;
            }
        }
        private void cb_备注_Leave(object sender, EventArgs e)
        {
            // Leave hides the combo unconditionally, covering a loss of focus by keyboard that
            // MouseLeave skipped while it was focused.
            cb_备注.Visible = false;
            txt_备注.Text = cb_备注.Text;
        }
        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
        }
        #endregion

        #region 单据号
        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            if (txt_单据号.Focused == false)
            {
                txt_单据号.Visible = false;
                // Blocks the UI thread for 70 ms after hiding the box.
                System.Threading.Thread.Sleep(70);
            }
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "final")
            {
                txt_单据号.Visible = true;
            }
        }

        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // The label mirrors every keystroke, so it shows the document number while the box is
            // hidden.
            lb_单据号.Text = txt_单据号.Text;
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            // Hidden on focus loss even if the pointer is still over it.
            txt_单据号.Visible = false;
        }
        #endregion
    }
}
