/*
 * Handles keyboard and mouse input for the form: Enter-key movement through the detail grid
 * dgv_Main, placement of the floating 选择商品 button over the current 货号 cell, a recycle-bin popup
 * menu for restoring removed rows, and hover editors for the header fields. Each header field
 * pairs a display control (txt_*) with an editor (cb_*, dtp_* or txt_单据号). The editor is shown on
 * mouse enter only when _state.State is not 已审核, hidden again on leave, and its text is copied
 * back to the display control. Grid events for cell enter, scroll and column width all call
 * ReSet_btn_选择商品_position so the button follows the current cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

using Frame;
using Frame.MyControls;
using Common;

using Stock.OutLib;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        #region dgv_Main控件相关设置
        /// <summary>
        /// 按下 -- “回车” -- 优先级高于 KeyDown 事件处理函数
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            //  按下回车键
            if (e.KeyChar == '\r')
            {
                // 1.如果 当前单元格不为空，执行 “KeyDownVK_RETURN（e）” 操作
                if (dgv_Main.CurrentCell != null && dgv_Main.CurrentCell.Value != null)
                {
                    // A cell that holds a value hands off to DgvTool.MoveCell and returns, so the
                    // code below runs only for an empty cell.
                    Common.DgvTool.MoveCell(dgv_Main, 1, true);
                    return;
                }

                // 2.如果 当前单元格 为空值，判断当前行是否在“新增行”上。
                //  2.1若为true，则新增一行，并使“货号”列获取焦点。
                if (dgv_Main.CurrentCell.RowIndex == dgv_Main.Rows.Count - 1)
                {
                    // The last row (index Rows.Count - 1) is treated as the new-entry row; on any
                    // other row an empty cell does nothing.
                    string str_ColName = dgv_Main.CurrentCell.OwningColumn.Name;

                    // The third argument makes this comparison ignore case, unlike the exact
                    // comparison in ReSet_btn_选择商品_position.
                    if (string.Compare(str_ColName, "col_货号", true) == 0)
                    {
                        Common.DgvTool.MoveCell(dgv_Main, 1, true);
                        dgv_Main.BeginEdit(true);
                    }

                    // 将当前单元格切换至“货号”列
                    else
                    {
                        int new_rowindex;
                        // Rows.Add returns the index of the appended row, which is used to move
                        // the current cell to column index 3 of that row.
                        new_rowindex = dgv_Main.Rows.Add();
                        dgv_Main.CurrentCell = dgv_Main[3, new_rowindex];
                    }
                }
            }
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a cell can change the target cell, so the button is moved or hidden.
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling changes HorizontalScrollingOffset and VerticalScrollingOffset, which feed
            // the button position.
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // A width change of the current column or any column before it shifts the cell's right
            // edge.
            ReSet_btn_选择商品_position();
        }

        // 重置 btn“选择商品”位置及状态
        public void ReSet_btn_选择商品_position()
        {
            // 已选择的列的总宽度
            int all_column_width;

            // 表格无数据行
            if (dgv_Main.RowCount < 1)
            {
                // This step hides the button without returning: a null CurrentCell still returns
                // below, and otherwise the later checks decide visibility.
                this.btn_选择商品.Visible = false;
            }

            // 当前单元格为空 -- 返回
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }

            // 当前单元格不在“货号”列
            string str_ColName = dgv_Main.CurrentCell.OwningColumn.Name;
            // The button belongs only to the 货号 column; any other column hides it.
            if (str_ColName != "col_货号")
            {
                this.btn_选择商品.Visible = false;
                return;
            }

            // 表格只读
            if (dgv_Main.ReadOnly)
            {
                this.btn_选择商品.Visible = false;
                return;
            }

            // 获取 当前列及之前所有可见列的总宽度
            all_column_width = this.allColumnWidth(dgv_Main.CurrentCell.OwningColumn.Index + 1);

            // Passing OwningColumn.Index + 1 includes the current column, so the button's right
            // edge lines up with the cell's right edge. Example: Left 10, visible widths 300,
            // RowHeadersWidth 40, button width 20 and no scroll give 10 + 300 - 20 + 40 = 330.
            btn_选择商品.Left = dgv_Main.Left + all_column_width -
              this.btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // Every row is assumed to be RowTemplate.Height tall. Example: Top 50, header 25, row
            // index 2, height 22 and no scroll give 50 + 25 + 44 = 119.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight +
              dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;
            btn_选择商品.Visible = true;

            // 超出表格下边界
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                // The button is hidden when its bottom edge would extend past the bottom of the
                // grid.
                this.btn_选择商品.Visible = false;
            }

            // 位于列标题区域
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                // The button is hidden when scrolling would place it over or above the column
                // headers.
                this.btn_选择商品.Visible = false;
            }
        }

        // 获取 column_Index 列之前所有可见列的总宽度 
        private int allColumnWidth(int column_Index)
        {
            // Hidden columns add nothing, and a column_Index of 0 returns 0. column_Index must not
            // exceed Columns.Count, or the indexer throws.
            int width = 0;

            int col_index = 0;
            while (col_index < column_Index)
            {
                if (dgv_Main.Columns[col_index].Visible)
                {
                    width += dgv_Main.Columns[col_index].Width;
                }
                col_index++;
            }
            return width;
        }
        /// <summary>
        /// 鼠标抬起 -- 优先级高于 Click 事件处理函数
        /// </summary>
        private void dgv_Main_CellMouseUp
            (object sender, DataGridViewCellMouseEventArgs e)
        {
            // 标题列 -- 返回
            if (e.RowIndex < 0)
            {
                // Clicks on a column header report a RowIndex of -1.
                return;
            }

            // 行不为空
            if (dgv_Main.Rows[e.RowIndex].Tag != null &&
                ((Row_Data)dgv_Main.Rows[e.RowIndex].Tag).oGoods.商品ID > 0)
            {
                // 合计行 -- 返回
                if (e.RowIndex >= dgv_Main.Rows.Count - 1)
                {
                    // For a row whose Tag holds goods with a positive 商品ID, the last row is
                    // treated as the total row and is left alone.
                    return;
                }
                // 刷新按钮 “选择商品” 位置
                ReSet_btn_选择商品_position();

                // 设置 已有数据格 为只读
                mod_销售明细.do_所有行赠品界面设置();
            }

            // 行为空
            else
            {
                //设置 全部可用
                dgv_Main.Rows[e.RowIndex].ReadOnly = false;
            }

            //重新计算合计金额
            do_刷新合计();


            // Rebuilds the usable and unusable row lists for the clicked row before the Close
            // check reads them. Because && binds tighter than ||, the 修改 state alone disables
            // Close, while 浏览 also needs both lists non-empty.
            //设置"关闭按钮"是否可用
            if (_state.State == Enum_State.已保存 && mod_销售明细._lst_回收项.Any())
            {
                // Close is disabled only when the form is 已保存 and the recycle list still holds
                // rows. Every other combination enables it.
                base.btn_Close.Enabled = false;
            }
            else
            {
                base.btn_Close.Enabled = true;
            }
        }
        #endregion

        #region btn_回收站 相关设置
        /// <summary>
        ///  选择回收站  事件处理函数
        /// </summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            // An empty recycle list shows no menu.
            if (mod_销售明细._lst_回收项.Count > 0)
            {
                // The menu is rebuilt on every click so it matches the current contents of
                // _lst_回收项.
                this.contextMenuStrip_回收站.Items.Clear();

                foreach (var r in mod_销售明细._lst_回收项)
                {
                    // The caption joins the row's 商品ID and 品名 cell values.
                    ToolStripMenuItem item = new ToolStripMenuItem(r.Cells["商品ID"].Value + "    " + r.Cells["品名"].Value);
                    item.Click += new EventHandler(toolStripMenuItem_Click);
                    // The row is stored in Tag so that toolStripMenuItem_Click can restore that
                    // exact row.
                    item.Tag = r;
                    this.contextMenuStrip_回收站.Items.Add(item);
                }

                // The menu is anchored at the button's top-right corner and opens upward and to
                // the left.
                this.contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
            }
        }

        /// <summary>
        ///  右键菜单之 回收项  事件处理函数
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            if (menuItem.Tag == null)
            {
                MessageBox.Show("恢复记录成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // The row taken from the menu item's Tag goes to do_从回收站恢复一行商品, and the totals are
            // then recomputed.
            DataGridViewRow dgv_Row = (DataGridViewRow)menuItem.Tag;
            mod_销售明细.do_从回收站恢复一行商品(dgv_Row);

            // 重新计算合计金额
            do_刷新合计();
        }
        #endregion

        #region txt_供应商IME
        /// <summary>
        /// 将焦点切换至 cb_业务员
        /// </summary>
        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            // 如果 按下回车键
            if (e.KeyCode == Keys.Return)
            {
                // Enter raises btn_顾客's Click handler rather than moving focus.
                btn_顾客.PerformClick();
                return;
            }

            // 如果 按下下方向键
            if (e.KeyCode == Keys.Down)
            {
                // The combo box is made visible before Focus, because a hidden control cannot take
                // focus.
                cb_业务员.Visible = true;
                cb_业务员.Focus();
            }
        }

        #endregion

        #region cb_业务员
        private void cb_业务员_KeyDown(object sender, KeyEventArgs e)
        {
            // 如果 按下回车键
            if (e.KeyCode == Keys.Return)
            {
                // Enter and Down both move to the grid, and Up returns to txt_顾客IME.
                dgv_Main.Focus();
                return;
            }

            // 如果 下方向键
            if (e.KeyCode == Keys.Down)
            {
                dgv_Main.Focus();
            }

            // 如果 上方向键
            if (e.KeyCode == Keys.Up)
            {
                txt_顾客IME.Focus();
            }
        }
        #endregion

        #region btn_供应商
        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // btn_顾客 is hidden when the mouse leaves the top panel and is shown again only from
            // txt_顾客IME_MouseEnter.
            this.btn_顾客.Visible = false;
        }

        private void txt_顾客IME_MouseEnter(object sender, EventArgs e)
        {
            if (_state.State != Enum_State.已审核)
            {
                // An audited (已审核) form never shows the button.
                this.btn_顾客.Visible = true;
            }
        }
        #endregion

        #region dtp_日期
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            // The drop-down button is visible only while the mouse is over the picker.
            this.dtp_日期.ButtonDropDown.Visible = true;
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            this.dtp_日期.ButtonDropDown.Visible = false;
        }

        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            // The picker's value is mirrored into txt_日期 as eight digits: year, month, day.
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyyMMdd");
        }

        private void txt_日期_MouseEnter(object sender, EventArgs e)
        {
            // 如果 表单状态 非“已审核”
            if (_state.State != Enum_State.已审核)
            {
                this.dtp_日期.Visible = true;
            }
        }
        #endregion

        #region cb_业务员
        private void lb_业务员_MouseEnter(object sender, EventArgs e)
        {
            // 如果 表单状态 非“已审核”
            if (_state.State != Enum_State.已审核)
            {
                this.cb_业务员.Visible = true;
            }
        }

        private void cb_业务员_MouseLeave(object sender, EventArgs e)
        {
            // 如果 当前 “业务员”下拉列表框 非有效焦点
            if (!cb_业务员.Focused)
            {
                // A focused combo box stays visible; cb_业务员_Leave hides it later.
                this.cb_业务员.Visible = false;
            }
        }

        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            // txt_业务员 shows the selection as it changes, and cb_业务员_Leave copies it again on exit.
            this.txt_业务员.Text = this.cb_业务员.Text;
        }

        private void cb_业务员_Leave(object sender, EventArgs e)
        {
            this.cb_业务员.Visible = false;
            this.txt_业务员.Text = this.cb_业务员.Text;
        }
        #endregion

        #region cb_备注
        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (!cb_备注.Focused)
            {
                // Text is copied and the editor hidden only when it lacks focus; while focused,
                // cb_备注_TextChanged keeps txt_备注 in sync.
                this.txt_备注.Text = this.cb_备注.Text; this.cb_备注.Visible = false;
            }
        }

        private void txt_备注_MouseEnter(object sender, EventArgs e)
        {
            // 如果 表单状态 非“已审核”
            if (_state.State != Enum_State.已审核)
            {
                // Editing 备注 is blocked once the form is 已审核.
                this.cb_备注.Visible = true;
            }
        }

        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            this.txt_备注.Text = this.cb_备注.Text;
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            // Leave only hides the editor, since TextChanged has already copied its text.
            this.cb_备注.Visible = false;
        }
        #endregion

        #region txt_单据号
        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            if (!txt_单据号.Focused)
            {
                // The number box stays open while it has focus, so moving the mouse away during
                // typing does not hide it.
                this.txt_单据号.Visible = false;
            }
        }

        private void lb_单据号_MouseEnter(object sender, EventArgs e)
        {
            if (_state.State != Enum_State.已审核)
            {
                // The number editor opens only when the form is not 已审核.
                this.txt_单据号.Visible = true;
            }
        }

        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            // Losing focus always hides the number box, whatever the mouse position.
            this.txt_单据号.Visible = false;
        }
        #endregion
    }
}
