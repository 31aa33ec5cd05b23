/*
 * Handles deleting the bill, keyboard shortcuts and the detail grid's cell events for this
 * outbound-stock edit form. Deleting removes a stored bill through the data layer, then resets the
 * form state and rebuilds the window. ProcessCmdKey maps function keys to toolbar buttons and
 * turns arrow and Enter keys into grid cell moves; Enter in the 条码 column starts goods selection
 * instead. A cell edit first passes CellValidating, which rewrites non-numeric text to "0", then
 * CellValueChanged, which pushes the change into mod_销售明细 while _is_正在读取数据 blocks re-entry.
 * CellLeave and btn_选择商品_Enter share _iCurrentEditRowIndex so focus can return to the new row's 条码
 * cell.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Common;
namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // An approved bill cannot be deleted from this form.
            if ( _state.State==Enum_State.已审核)
            {
                MessageBox.Show("此单已审核,您没有此权限。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MessageBox.Show("是否确认删除本单？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // A PiaoID of 0 means nothing is stored, so only the form is reset; a non-empty string
            // from do_删除单据 is an error message and stops before the reset.
            if (_state.PiaoID != 0)
            {
                Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, _state.PiaoID);
                string sErr = Stock.OutLib.o_数据层.do_删除单据(_state.PiaoID.ToString());
                if (sErr != "")
                {
                    MessageBox.Show(sErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                _state.is_保存过草稿单 = true;
            }

            // The bill object, id and state are cleared before do_初始化窗口 so the window is rebuilt
            // as a new, unsaved bill.
            _o数据层.oPiao = null;
            _state.PiaoID = 0; _state.State = Enum_State.未保存; do_初始化窗口(_state);
        }

        /// <summary>
        /// Returning true consumes the key so the form and grid do not also handle it; false leaves
        /// default processing in place.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F8:
                    btn_新单.PerformClick();
                    return true;
                case Keys.F7:
                    btn_保存.PerformClick();
                    return true;
                case Keys.F9:
                    btn_调单.PerformClick();
                    return true;
                // Arrow keys are taken over only while the grid is editing or focused, so they
                // behave normally in other controls.
                case Keys.Left:
                    {
                        if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                        {
                            Common.DgvTool.MoveCell(dgv_Main, -1, false);
                            return true;
                        }
                        break;
                    }
                case Keys.Right:
                    {
                        if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                        {
                            Common.DgvTool.MoveCell(dgv_Main, 1, false);
                            return true;
                        }
                        break;
                    }
                // Swallowing Escape during editing keeps the grid from cancelling the edit in
                // progress.
                case Keys.Escape:
                    if (dgv_Main.IsCurrentCellInEditMode)
                        return true;
                    break;
                case Keys.Return:
                    {
                        if (dgv_Main.CurrentCell == null) return false;
                        if (!dgv_Main.IsCurrentCellInEditMode && !dgv_Main.Focused) return false;

                        // EditedFormattedValue gives the uncommitted text typed into the barcode
                        // cell; the global selection mode is set to barcode before SelectGoods
                        // reads it.
                        if (dgv_Main.CurrentCell.OwningColumn.Name == "条码")
                        {
                            Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.以条码.ToString();
                            bool is新行 = false;
                            if (dgv_Main.CurrentRow.IsNewRow)
                                is新行 = true;
                            SelectGoods(dgv_Main.CurrentCell.EditedFormattedValue.ToString(), is新行);
                            return true;
                        }

                        // In any other column Enter moves one cell forward instead of the grid's
                        // default move down a row.
                        Common.DgvTool.MoveCell(dgv_Main, 1, true);
                        return true;
                    }
            }

            return false;
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (_state.State == Enum_State.已审核) return;

            if (dgv_Main.Rows.Count < 1) return;
            if (dgv_Main.CurrentRow == null) return;
            if (dgv_Main.CurrentRow.IsNewRow) return;
            if (dgv_Main.EditingControl == null) return;

            // Convert.ToString turns a null Tag into "", so only tagged, editable columns get the
            // numeric check.
            if (Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag) == "") return;
            if (dgv_Main.Columns[e.ColumnIndex].ReadOnly) return;

            string s1 = dgv_Main.EditingControl.Text;//现在修改的值
            if (s1 == "") return;

            // Text that converts to 0 but is not literally "0" becomes "0"; "12.5" is left alone.
            decimal d1 = Frame.DataType.strToDecimal(s1);
            if (d1 == 0 && s1 != "0")
            {
                dgv_Main.EditingControl.Text = "0";
            }
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The flag is raised while data is loaded and while Edit_一行商品 writes back into the
            // row, so those writes do not run this handler again.
            if (_is_正在读取数据 == true) return;

            if (e.RowIndex < 0) return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow) return;

            string sNameColumn  = (dgv_Main.Columns[e.ColumnIndex].Name + "");

            if (sNameColumn == "条码") return;
            if (sNameColumn == "单位") return;

            if (sNameColumn == "数量")
            {
                // For 退货, typing 5 stores -5; that write raises this event again, but -5 is not
                // above 0, so it is not negated twice.
                decimal d数量 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
                if (_type_销售方式 == "退货" && d数量 > 0)
                {
                    d数量 = decimal.Negate(d数量);
                    dgv_Main.Rows[e.RowIndex].Cells["数量"].Value = d数量;
                }
            }

            // Rows without a Row_Data tag stop here, after any quantity negation has already been
            // applied.
            Stock.OutLib.Row_Data rowData = (Stock.OutLib.Row_Data)dgv_Main.Rows[e.RowIndex].Tag;
            if (rowData == null) return;

            // A null value skips the model update, but the totals are still refreshed.
            if (sNameColumn == "数量" || sNameColumn == "卖价" || sNameColumn == "金额")///数量、单价或者是应付金额变化
            {
                if (dgv_Main.Rows[e.RowIndex].Cells[sNameColumn].Value != null)
                {
                    _is_正在读取数据 = true;
                    mod_销售明细.Edit_一行商品(e.RowIndex, sNameColumn, dgv_Main.Rows[e.RowIndex].Cells[sNameColumn].Value.ToString());
                    _is_正在读取数据 = false;
                }
                do_刷新合计();
            }

            // Convert.ToString passes "" for a null discount instead of throwing; the totals are
            // not refreshed for this column.
            if (sNameColumn == "折扣")
            {
                _is_正在读取数据 = true;
                mod_销售明细.Edit_一行商品(e.RowIndex, sNameColumn, Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells[sNameColumn].Value));
                _is_正在读取数据 = false;
            }

            // Any change that reaches this point marks the row for saving.
            if (rowData.o系统标记.要保存吗 == "不保存")
            {
                rowData.o系统标记.要保存吗 = "要保存";
            }
        }

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            ///最后一行绝对是要保存的
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                // Remembering the new row lets btn_选择商品_Enter send focus back to it; leaving any
                // other row clears the index to -1.
                _iCurrentEditRowIndex = e.RowIndex;
                return;
            }
            _iCurrentEditRowIndex = -1;
        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            // The Visible check is needed because the grid throws when CurrentCell is set to a
            // hidden cell.
            if (_iCurrentEditRowIndex != -1)
                if (dgv_Main.Rows[_iCurrentEditRowIndex].Cells["条码"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells["条码"];
                }
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb_输入框 = null;
            if (e.Control.GetType().Name != "DataGridViewTextBoxEditingControl") return;

            tb_输入框 = e.Control as DataGridViewTextBoxEditingControl;
            if (tb_输入框 == null) return;

            // The grid reuses its editing control, so each handler is removed before it is added;
            // otherwise every new edit would attach another copy.
            tb_输入框.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
            tb_输入框.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            tb_输入框.KeyUp -= new KeyEventHandler(tb_KeyUp);
            tb_输入框.KeyUp += new KeyEventHandler(tb_KeyUp);
        }

        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            string s = "";
            if (!e.Control) return;
            if (e.KeyCode != Keys.C) return;

            // Ctrl+C copies the cell's committed Value rather than the text being edited, and an
            // empty string when the value is null.
            if (dgv_Main.CurrentCell.Value != null)
                s = dgv_Main.CurrentCell.Value.ToString();

            Clipboard.SetDataObject(s);
        }
    }
}
