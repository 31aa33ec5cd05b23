using System;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using Frame;
using System.Data.Sql;

namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 进入表格编辑模式后,单元格值改变且验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.RowCount < 1)
                return;

            if (dgv_Main.CurrentRow == null)
                return;

            string 列名_string = dgv_Main.Columns[e.ColumnIndex].Name;
            if (!列名_string.Equals("数量") && !列名_string.Equals("入库价格") && !列名_string.Equals("总价"))
                return;

            DataGridViewRow 当前行_row = dgv_Main.Rows[e.RowIndex];

            //【2】自动计算数量列和总价格
            decimal 数量_decmial, 单价_decimal, 总价_decimal;
            Parameters.o_Goods 商品信息_tag = null;

            // Convert.ToDecimal turns a null cell into 0, so an empty cell counts as zero; text
            // that is not a number throws.
            数量_decmial = Convert.ToDecimal(当前行_row.Cells["数量"].Value);
            总价_decimal = Convert.ToDecimal(当前行_row.Cells["总价"].Value);
            单价_decimal = Convert.ToDecimal(当前行_row.Cells["入库价格"].Value);

            // The goods lookup and conversion run only in unit mode "1"; in other modes only the
            // quantity × price step below applies.
            if (GetUnitMode() == "1")
            {
                if (列名_string.Equals("数量")
                    && 当前行_row.Cells["数据_商品序号"].Value != null
                    && 当前行_row.Cells["数据_商品序号"].Value.ToString().Trim() != "")
                {
                    商品信息_tag = (Parameters.o_Goods)m_sysfm.OperateDB("get_one_FncByNo", "o_Goods", 当前行_row.Cells["数据_商品序号"].Value.ToString());

                    // The iHyPrice > 0 test keeps the division below from dividing by zero; with
                    // no goods record or no positive iHyPrice the cell stays unchanged.
                    if (商品信息_tag != null && Convert.ToDecimal(商品信息_tag.iHyPrice) > 0)
                    {
                        // Converts the typed quantity into the 总价 cell by dividing by iHyPrice,
                        // for example 数量 12 with iHyPrice 4 gives 总价 3.
                        总价_decimal = 数量_decmial / Convert.ToDecimal(商品信息_tag.iHyPrice);
                        // Formatting with _cst_num_number_sumprice2 and parsing back stores the
                        // value at the precision that format gives.
                        总价_decimal = Convert.ToDecimal(总价_decimal.ToString(_cst_num_number_sumprice2));
                        当前行_row.Cells["总价"].Value = 总价_decimal;
                    }
                }

                if (列名_string.Equals("总价")
                    && 当前行_row.Cells["数据_商品序号"].Value != null
                    && 当前行_row.Cells["数据_商品序号"].Value.ToString().Trim() != ""
                    && modInterface.RightJudge("ModifyPurPrice"))
                {
                    商品信息_tag = (Parameters.o_Goods)m_sysfm.OperateDB("get_one_FncByNo", "o_Goods", 当前行_row.Cells["数据_商品序号"].Value.ToString());

                    if (商品信息_tag != null && Convert.ToDecimal(商品信息_tag.iHyPrice) > 0)
                    {
                        // Reverse of the quantity conversion, for example 总价 3 with iHyPrice 4
                        // gives 数量 12; runs only when the user holds the ModifyPurPrice right.
                        数量_decmial = 总价_decimal * Convert.ToDecimal(商品信息_tag.iHyPrice);
                        数量_decmial = Convert.ToDecimal(数量_decmial.ToString(_cst_num_number_sumprice2));
                        当前行_row.Cells["数量"].Value = 数量_decmial;
                    }
                }
            }

            // The uncommitted new row gets no 总价 from quantity × price.
            if (dgv_Main.CurrentRow.IsNewRow)
                return;

            // Math.Round on decimal rounds half to even, for example 3 × 2.555 = 7.665 gives 7.66.
            当前行_row.Cells["总价"].Value = Math.Round(数量_decmial * 单价_decimal, 2);
        }

        /// <summary>
        /// 数据错误时提示，并清空编辑框内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("数据格式错误");

            if (dgv_Main.EditingControl != null)
            {
                // The editor text is cleared before CancelEdit, so the rejected input is not left
                // in the cell editor.
                dgv_Main.EditingControl.Text = "";
            }

            dgv_Main.CancelEdit();
        }

        /// <summary>
        /// 根据列宽调整btn_选择商品的位置；
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            if (dgv_Main.RowCount < 1)
            {
                // There is no return here, so the checks below can still make the button visible.
                btn_选择商品.Visible = false;
            }

            if (dgv_Main.CurrentCell == null)
                return;

            string 列名_string = dgv_Main.CurrentCell.OwningColumn.Name;
            if (!列名_string.Equals("商品名称") && !列名_string.Equals("商品编号"))
            {
                btn_选择商品.Visible = false;
                return;
            }

            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }

            // Passing index + 1 includes the current column, so the sum is the cell's right edge;
            // the button width is subtracted to right-align it inside the cell.
            int i_width = allColumnWidth(dgv_Main.CurrentCell.OwningColumn.Index + 1);

            //调整按钮位置坐标
            btn_选择商品.Left = dgv_Main.Left + i_width - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            // Assumes every row has the RowTemplate height.
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.CurrentRow.Index * dgv_Main.RowTemplate.Height - dgv_Main.VerticalScrollingOffset;
            btn_选择商品.Visible = true;

            // Hides the button when it would fall below the grid or under the column headers.
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
            {
                btn_选择商品.Visible = false;
            }
            else if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
            {
                btn_选择商品.Visible = false;
            }
        }
        /// <summary>
        /// 获取指定列之前所有可见列的宽度之和；
        /// </summary>
        /// <param name="column_idx"></param>
        /// <returns></returns>
        private int allColumnWidth(int column_idx)
        {
            int i_width = 0;

            for (int i = 0; i < column_idx; i++)
            {
                // Hidden columns take no screen width, so they are left out of the sum.
                if (!dgv_Main.Columns[i].Visible)
                    continue;

                i_width = i_width + dgv_Main.Columns[i].Width;
            }

            return i_width;
        }

        /// <summary>
        /// 根据列宽调整btn_选择商品的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        /// <summary>
        /// 根据列宽调整btn_选择商品的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }
        /// <summary>
        /// 根据列宽调整btn_选择商品的位置；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        /// <summary>
        /// 离开单元格时记录新行的行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            //记录行号
            _iCurrentEditRowIndex = -1;
            // Only a new-row index is kept; leaving any other row resets it to -1.
            if (!dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;

            _iCurrentEditRowIndex = e.RowIndex;
        }
        /// <summary>
        /// 选择物资事件；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 列表可编辑项的编辑状态显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            System.Windows.Forms.DataGridViewTextBoxEditingControl tb = null;
            // Only text box editors get the key filter; other editor types keep their default
            // input.
            if (e.Control.GetType().ToString().Contains("TextBox"))
            {
                tb = e.Control as System.Windows.Forms.DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tb_KeyPress);
                }
            }
        }
        /// <summary>
        /// TextBox_KeyPress事件实现部分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null) return;
            string ColumnName = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;

            if (ColumnName.Equals("数量") || ColumnName.Equals("总价") || ColumnName.Equals("入库价格"))
            {
                int i = 4;
                sub_editQuantity(dgv_Main, e, i);
            }
        }
    }
}
