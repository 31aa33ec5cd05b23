/*
 * Handles the goods grid's cell events. Validating a 数量 or 进价 cell recomputes that row's 金额, flags
 * the row and refreshes the totals. Entering a cell, resizing a column or scrolling re-places the
 * 选择商品 button over the current row's 品名 cell. Text editors opened in the numeric columns get a key
 * filter. Nothing is recomputed until _IsInitOk is set.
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
        /// 进入表格编辑模式后,单元格值改变且验证: quantity or price give the amount.
        /// </summary>
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below zero means a header cell, and _IsInitOk stops recalculation from
            // values written while the grid is still being filled.
            if (e.RowIndex < 0 || !_IsInitOk)
            {
                return;
            }
            string str_列 = dgv_Main.Columns[e.ColumnIndex].Name;
            if (str_列 != "数量" && str_列 != "进价")
            {
                return;
            }
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            decimal dec_数量 = DataType.decimal_from_obj(row.Cells["数量"].Value);
            decimal dec_进价 = DataType.decimal_from_obj(row.Cells["进价"].Value);
            // Decimal rounding to two places uses banker's rounding, so 3 × 1.255 = 3.765 is
            // stored as 3.76.
            row.Cells["金额"].Value = Math.Round(dec_数量 * dec_进价, 2);
            // Setting 要保存吗 to "1" marks the row as changed, whichever of the two columns was
            // edited.
            row.Cells["要保存吗"].Value = "1";
            set_刷新合计();
        }

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value of the wrong type is refused in the cell instead of throwing.
            e.Cancel = true;
        }

        /// <summary>
        /// Keeps the goods button over the 品名 cell of the current row.
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            if (dgv_Main.CurrentCell == null || dgv_Main.Columns["品名"] == null)
            {
                btn_选择商品.Visible = false;
                return;
            }
            Rectangle rect = dgv_Main.GetCellDisplayRectangle(dgv_Main.Columns["品名"].Index, dgv_Main.CurrentCell.RowIndex, false);
            // A zero width means the 品名 cell is scrolled out of view, so the button is hidden
            // rather than drawn somewhere else.
            if (rect.Width == 0)
            {
                btn_选择商品.Visible = false;
                return;
            }
            // Making the grid the button's parent lets the cell rectangle, given in grid
            // coordinates, be used directly as the button's position.
            btn_选择商品.Parent = dgv_Main;
            btn_选择商品.Left = rect.Right - btn_选择商品.Width;
            btn_选择商品.Top = rect.Top;
            btn_选择商品.Height = rect.Height;
            btn_选择商品.Visible = _WindowState != "浏览";
            btn_选择商品.BringToFront();
        }

        /// <summary>
        /// The total width of the visible columns before column_idx.
        /// </summary>
        private int allColumnWidth(int column_idx)
        {
            int width = 0;
            // Hidden columns add nothing, so visible widths 50 and 80 plus a hidden column of 60
            // give 130 for column_idx 3.
            for (int i = 0; i < column_idx && i < dgv_Main.Columns.Count; i++)
            {
                if (dgv_Main.Columns[i].Visible)
                {
                    width += dgv_Main.Columns[i].Width;
                }
            }
            return width;
        }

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

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            _iCurrentEditRowIndex = e.RowIndex;
        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            // Focus goes straight back to the grid, so the grid's current cell does not lose focus
            // to the button.
            dgv_Main.Focus();
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                // The grid reuses its editing TextBox, so removing the handler before adding it
                // keeps one handler per control.
                tb.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }
            string str_列 = dgv_Main.CurrentCell.OwningColumn.Name;
            // Only these three columns are filtered, and other text columns accept any key.
            if (str_列 == "数量" || str_列 == "副数量" || str_列 == "进价")
            {
                CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
            }
        }
    }
}
