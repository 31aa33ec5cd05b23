/*
 * Runs an order edit form's hover-driven inline editors and its closing logic. Each inline editor
 * (warehouse and remark combos, document number box) appears on hover unless the window is
 * read-only, and copies its value into a label or text box that stays visible. When the form
 * closes, check_SoldalixInfo sorts the detail rows into one of three result strings. FormClosing
 * branches on that string: it saves the order, asks before DeleteDgvErrorRows drops incomplete
 * rows and saves, or asks before deleting an order that has no valid rows. FormClosed then stores
 * the grid's column widths and hides the parent container.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;
using Parameters;
using DataGridViewCell = System.Windows.Forms.DataGridViewCell;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// The first three constants are the result codes of check_SoldalixInfo, which FormClosing
        /// compares by value, so they must stay distinct from one another.
        /// </summary>
        private const string msgError_NoValidRow = "没有有效的明细";
        private const string msgConfirmSave = "明细完整";
        private const string msgError_CheckFalse = "有不完整的明细";
        private const string msgConfirmQuit = "确定退出吗？";
        private const string msg新增 = "不完整的明细将被删除。";

        #region 相应窗口状态，发生事件


        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            string checkResult = "";
            // The mirror text box is updated before the guards, so it matches the combo even
            // during loading or in read-only mode.
            txt_仓库.Text = cb_仓库.Text;
            // Setting the warehouse while the form loads is not a change by the user.
            if (!_Is_InitOk || dgv_Main.Rows.Count == 1)
                return;
            if (_WindowState == "只读")
                return;
            // The current details are saved before the grid is reloaded. If the save fails, its
            // message is shown and the grid is left untouched. Otherwise the rows are cleared,
            // read again for the order's ID and the totals are refreshed.
            checkResult = SavePiaoSoldalixData();
            if (checkResult != "")
            {
                MessageBox.Show(checkResult);
                dgv_Main.Focus();
                return;
            }
            _WindowState = "修改";
            dgv_Main.Rows.Clear();
            Read_Soldalix_To_Dgv(_oPiaoInOrder.订单票ID);
            set_刷新合计();
        }

        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            // The combo hides only when it lacks focus, so a user typing in it or using its
            // drop-down keeps it open.
            if (!cb_仓库.Focused)
            {
                cb_仓库.Visible = false;
                txt_仓库.Text = cb_仓库.Text;
            }
        }
        #region 供应商
        #region MouseEnter
        private void txt_供应商IME_MouseEnter(object sender, EventArgs e)
        {
            // The supplier button appears only in editable states, but panel_PicTop_MouseLeave
            // hides it in any state.
            if (_WindowState != "只读")
            {
                btn_供应商.Visible = true;
            }
        }
        private void txt_供应商_MouseEnter(object sender, EventArgs e)
        {
            balloonTip_供应商.ShowBalloon(this.txt_供应商);
        }
        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            btn_供应商.Visible = false;
        }
        #endregion

        #endregion
        #region  产品类型
        #region 选择改变
        #region MouseLeave
        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (!cb_备注.Focused)
            {
                cb_备注.Visible = false;
                txt_备注.Text = cb_备注.Text;
            }
        }
        #endregion
        #endregion
        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "只读")
            {
                // This combo follows the same show-on-hover pattern as the warehouse combo, and
                // cb_备注_Leave hides it unconditionally once focus moves away.
                cb_备注.Visible = true;
            }
        }
        private void cb_备注_Leave(object sender, EventArgs e)
        {
            cb_备注.Visible = false;
            txt_备注.Text = cb_备注.Text;
        }
        #region 值改变
        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            // The text box is refreshed on each text change, not only when the combo hides, so it
            // is current even while the combo is still shown.
            txt_备注.Text = cb_备注.Text;
        }
        #endregion
        #endregion

        #region 单据号
        #region 离开
        private void txt_单据号_Leave(object sender, EventArgs e)
        {
            txt_单据号.Visible = false;
        }
        #endregion
        #region 移除
        private void txt_单据号_MouseLeave(object sender, EventArgs e)
        {
            if (!txt_单据号.Focused)
            {
                txt_单据号.Visible = false;
                // Sleep blocks the UI thread, so no other events are handled during the pause.
                Thread.Sleep(70);
            }
        }
        #endregion
        #region 值改变
        private void	lb_单据号_MouseEnter(object	sender,	EventArgs	e)
        {
            if(	_WindowState!="只读")
            {
                this.txt_单据号.Visible = true;
            }
        }
        private void txt_单据号_TextChanged(object sender, EventArgs e)
        {
            // The label keeps showing the number after txt_单据号 hides.
            lb_单据号.Text = txt_单据号.Text;
        }
        #endregion
        #endregion
        #endregion

        #region 窗口
        /// <summary>
        /// The guards come first: missing or failed orders, orders no longer drafts, read-only windows
        /// and deleted orders close without any checks.
        /// </summary>
        private void Frm_InOrder_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_oPiaoInOrder == null)
                return;
            if (_Is加载票时发生异常)
                return;
            // An empty 状态 passes this guard just as the draft state does.
            if (_oPiaoInOrder.状态 != "" && _oPiaoInOrder.状态 != Parameters.CaiGou.采购订单.状态_草稿)
                return;
            if (_WindowState == "只读")
                return;
            if (_isDel)
                return;
            string fanhui;
            // Commits the cell being edited and moves focus away before validation, so that its
            // value is counted by check_SoldalixInfo.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                dgv_Main.EndEdit();
                btn_Close.Focus();
            }
            // DeleteNullRows runs before the check, so the counts reflect the grid after its
            // removals.
            DeleteNullRows();
            string checkResult = check_SoldalixInfo();
            // At most one of the three branches runs, because the check returns exactly one of the
            // three constants. A failed save cancels the close so the user can correct the data.
            if (checkResult == msgConfirmSave)
            {
                fanhui = SavePiaoSoldalixData();
                if (fanhui != "")
                {
                    MessageBox.Show(fanhui);
                    e.Cancel = true;
                }
            }
            if (checkResult == msgError_CheckFalse)
            {
                // OK removes the incomplete rows and then saves the remaining ones; any other
                // dialog result cancels the close.
                FrmD_提示选择 frmD = new FrmD_提示选择 { _strInfo = msgConfirmQuit + "  " + msg新增 };
                frmD.ShowDialog();
                if (frmD.DialogResult != DialogResult.OK)
                {
                    e.Cancel = true;
                }
                else
                {
                    DeleteDgvErrorRows();
                    fanhui = SavePiaoSoldalixData();
                    if (fanhui != "")
                    {
                        MessageBox.Show(fanhui);
                        e.Cancel = true;
                    }
                }
            }
            if (checkResult == msgError_NoValidRow)
            {
                // In 新增 mode, a form with no valid rows closes without any prompt or deletion.
                if (_WindowState == "新增")
                    return;
                FrmD_提示选择 frmD = new FrmD_提示选择 { _strInfo = msgConfirmQuit };
                frmD.ShowDialog();
                if (frmD.DialogResult != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                // The whole order is deleted by ID. A delete error is shown, but it does not
                // cancel the close.
                fanhui = Parameters.CaiGou.采购订单.Delete_采购订单(_oPiaoInOrder.订单票ID.ToString());
                if (fanhui != "")
                    MessageBox.Show(fanhui);
                // Clearing the order makes any later FormClosing call return at the first guard.
                _oPiaoInOrder = null;
            }
        }
        private void Frm_InOrder_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Column widths are saved on every close, read-only windows included.
            dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();
            // The editor sits in the list form's container panel; hiding it tells the list that
            // the order was closed.
            if (this.Parent != null)
                this.Parent.Visible = false;
        }
        #endregion

        /// <summary>
        /// j counts incomplete rows (those missing 商品ID, 数量 or 品名) and k counts complete ones.
        /// For example, 3 complete and 1 without 数量 gives CheckFalse, 3 and 0 gives ConfirmSave,
        /// and 0 and 0 (an empty grid) gives NoValidRow.
        /// </summary>
        private string check_SoldalixInfo()
        {
            int j = 0;
            int k = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Skipping the new-row placeholder keeps the empty input row from counting as
                // incomplete.
                if (row.IsNewRow)
                    continue;

                // Each row is counted at most once because of the continue statements, so j + k
                // equals the number of real rows.
                if (getCellText(row.Cells["商品ID"]) == "")
                {
                    j++;
                    continue;
                }
                if (getCellText(row.Cells["数量"]) == "")
                {
                    j++;
                    continue;
                }
                if (getCellText(row.Cells["品名"]) == "")
                {
                    j++;
                    continue;
                }
                k++;
            }
            if (j == 0 && k > 0)
                return msgConfirmSave;
            // When every row is incomplete, for example 0 complete and 2 incomplete, k is 0 and
            // the result is NoValidRow, so FormClosing offers to delete the whole order.
            if (k != 0)
                return msgError_CheckFalse;
            return msgError_NoValidRow;
        }
        private void DeleteDgvErrorRows()
        {

            // The loop walks backwards so that removing a row does not shift the indexes of rows
            // still to be visited. It removes exactly the rows the check counts as incomplete:
            // those with an empty 品名, 商品ID or 数量.
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = dgv_Main.Rows[i];

                if (row.IsNewRow)
                    continue;

                if (getCellText(row.Cells["品名"]) == "")
                {
                    dgv_Main.Rows.Remove(row);
                    continue;
                }

                if (getCellText(row.Cells["商品ID"]) == "")
                {
                    dgv_Main.Rows.Remove(row);
                    continue;
                }
                if (getCellText(row.Cells["数量"]) == "")
                {
                    dgv_Main.Rows.Remove(row);
                    continue;
                }
            }

        }
        private string check_PiaoInfo()
        {
            string fanhui = "";
            // The supplier must exist, have text and have an ID of at least 1. The messages are
            // joined with no separator, and an empty result means the header is valid.
            if (_oSupplier == null || txt_供应商.Text == "" || _oSupplier.供应商ID < 1)
            {
                fanhui = string.Concat(fanhui, "供应商信息，不能为空");
            }

            if (txt_经办人.Text == "")
            {
                fanhui = string.Concat(fanhui, "经办人信息，不能为空");
            }

            return fanhui;
        }
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The mouse-up event is passed on unchanged to the row-deletion handler.
            this.dgv_Main_DeleteRowForMouse(sender, e);
        }
    }
}
