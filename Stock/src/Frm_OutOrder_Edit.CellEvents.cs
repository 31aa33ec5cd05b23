/*
 * Handles the order grid's cell events: it checks edited values, keeps a floating product-picker
 * button aligned with the current cell, and filters keystrokes in the editor. On validation, every
 * editable bound column must hold text that parses as a decimal. The quantity column also has to
 * be above zero and pass a low-price check that the user can override. Entering a cell, scrolling
 * and resizing a column all recompute the button's position. The editor's shared textbox gets a
 * single KeyPress handler, which decides per keystroke which column is being typed into.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Data;
using Frame;
using Common;
using Parameters;


namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        #region dgv_Main_CellValidating
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Nothing is checked while the form is in its read-only state.
            if (_WindowState == "只读") return;
            if (dgv_Main.Rows.Count < 1) return;
            if (dgv_Main.CurrentRow == null) return;
            if (dgv_Main.CurrentRow.IsNewRow) return;
            if (dgv_Main.Columns[e.ColumnIndex].DataPropertyName.Trim() == "") return;
            if (dgv_Main.Columns[e.ColumnIndex].ReadOnly) return;

            // The numeric check applies to every editable bound column, not only quantity:
            // non-empty editor text that fails decimal.Parse cancels the edit and clears the
            // editor.
            if (e.FormattedValue.ToString() != "")
            {
                try
                {
                    if (dgv_Main.EditingControl != null)
                        decimal.Parse(dgv_Main.EditingControl.Text);
                }
                catch
                {
                    e.Cancel = true;
                    if (dgv_Main.EditingControl != null)
                        dgv_Main.EditingControl.Text = "";
                    MessageBox.Show("表格异常,请刷新后重新录入该行");
                    return;
                }
            }

            // Only the quantity column goes on to the range and price checks below.
            if (dgv_Main.Columns[e.ColumnIndex].Name != 数量.Name) return;

            // The row's sale price, checked against its two price limits below.
            decimal goods_amount = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[售价.Name].Value);
            decimal input_amount = Frame.DataType.decimal_from_obj(e.FormattedValue);
            decimal trade_price = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[普通限价.Name].Value);
            decimal type_trade_lowest_price = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[最低限价.Name].Value);
            int goods_id = Frame.DataType.int_from_obj(dgv_Main.Rows[e.RowIndex].Cells[商品ID.Name].Value);
            bool bReadOnly = dgv_Main.Rows[e.RowIndex].Cells[数量.Name].ReadOnly;
            string result;

            if (bReadOnly) return;
            if (goods_id <= 0) return;

            // A quantity of zero or less is rejected.
            if (input_amount <= 0)
            {
                MessageBox.Show("数量必须大于0");
                // Without an editor there is nothing to reset, so the edit is only cancelled.
                if (dgv_Main.EditingControl == null)
                {
                    e.Cancel = true;
                    return;
                }
                // For a non-textbox editor the method returns without setting e.Cancel.
                if (dgv_Main.EditingControl.GetType().ToString() != "System.Windows.Forms.DataGridViewTextBoxEditingControl")
                    return;

                DataGridViewTextBoxEditingControl dgv_textbox = dgv_Main.EditingControl as DataGridViewTextBoxEditingControl;
                decimal money = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[数量.Name].Value);
                // The editor is refilled from the row's quantity to six decimals, or left blank
                // when that is zero. Selecting it all lets the next keystroke overwrite it.
                dgv_textbox.Text = money.ToString("0.000000");
                if (Frame.DataType.decimal_from_obj(dgv_textbox.Text) == 0)
                    dgv_textbox.Text = "";
                dgv_textbox.SelectAll();
                e.Cancel = true;
                return;
            }

            // The check is given the sale price and the two price limits; a non-empty result is a
            // warning.
            result = check_商品低价销售检查_可选结论(goods_amount, trade_price, type_trade_lowest_price, "");
            if (result != "")
            {
                // The default button is No, so pressing Enter cancels the edit; Yes keeps the
                // quantity despite the warning.
                if (DialogResult.No == MessageBox.Show(result, "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2))
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region dgv_Main_DataError
        /// <summary>
        /// Clears the editor and calls CancelEdit, which returns the cell to its value before
        /// editing.
        /// </summary>
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("请输入数字");
            if (dgv_Main.EditingControl != null)
                dgv_Main.EditingControl.Text = "";
            dgv_Main.CancelEdit();
        }
        #endregion

        #region dgv_Main_CellLeave
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Holds the row index only while the cell being left is on the new row; otherwise it
            // is -1.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }
        #endregion

        #region btn_选择商品_Enter
        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        #region dgv_Main_CellEnter
        /// <summary>
        /// Entering a cell, scrolling and column resizing all change where the current cell is
        /// drawn, so each one moves the button.
        /// </summary>
        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.ReSet_btn_选择商品_position();
        }
        #endregion

        #region dgv_Main_Scroll
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            this.ReSet_btn_选择商品_position();
        }
        #endregion

        #region dgv_Main_ColumnWidthChanged
        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.ReSet_btn_选择商品_position();
        }
        #endregion

        #region ReSet_btn_选择商品_position
        private void ReSet_btn_选择商品_position()
        {
            // An empty grid hides the button but does not return; the null CurrentCell check then
            // ends the call.
            if (dgv_Main.Rows.Count < 1)
            {
                btn_选择商品.Visible = false;
            }
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }

            string sColumnName = Convert.ToString(dgv_Main.CurrentCell.OwningColumn.Name);
            // The button is shown only for the merchant-code and product-name columns of an
            // editable grid.
            if (sColumnName != 商家编码.Name && sColumnName != 品名.Name)
            {
                btn_选择商品.Visible = false;
                return;
            }
            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }

            // One past the column index is passed, so the sum includes the current column and
            // gives its right edge. Example: visible widths 80 and 120 with the current column at
            // index 1 give 200. The button then sits with its right side on that edge, shifted by
            // the row-header width and the horizontal scroll.
            int iCurrRow = dgv_Main.CurrentCell.OwningColumn.Index + 1;
            int iWidth = allColumnWidth(iCurrRow);
            btn_选择商品.Left = dgv_Main.Left + iWidth - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // The row position is the row index times the template row height, less the vertical
            // scroll offset.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;
            btn_选择商品.Visible = true;
            // Hidden when it would extend past the grid's bottom edge.
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }
            // Hidden when it would sit over the column headers, that is, when the row has scrolled
            // above view.
            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Sums the widths of visible columns with index below column_idx; hidden columns add
        /// nothing, and column_idx 0 gives 0.
        /// </summary>
        private int allColumnWidth(int column_idx)
        {
            int w = 0;
            for (int i = 0; i < column_idx; i++)
            {
                if (!dgv_Main.Columns[i].Visible) continue;
                w += dgv_Main.Columns[i].Width;
            }
            return w;
        }

        #region dgv_Main_EditingControlShowing
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl dgv_textbox = null;

            //If the cell is bound to a text column, the editing control is a TextBox control.
            if (e.Control.GetType().ToString() != "System.Windows.Forms.DataGridViewTextBoxEditingControl")
                return;

            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                dgv_textbox = e.Control as DataGridViewTextBoxEditingControl;
            }
            else
                return;

            if (dgv_textbox != null)
            {
                // The grid reuses one editing control, so removing the handler before adding it
                // keeps exactly one subscription.
                dgv_textbox.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                dgv_textbox.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }

        }

        #endregion

        #region tb_KeyPress
        /// <summary>
        /// Shared by every text column, so the current column is read on each keystroke.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null) return;

            string sColumnName = Convert.ToString(dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name);

            // Any keystroke in the discount column sets the discount-entry flag.
            if (折扣.Name.Equals(sColumnName))
                isDGV折扣输入 = true;

            // Keystrokes in the sale-price and quantity columns go through the shared numeric-only
            // filter.
            if (售价.Name.Equals(sColumnName) || 数量.Name.Equals(sColumnName))
            {
                Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
            }
        }
        #endregion
    }
}
