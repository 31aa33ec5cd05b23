/*
 * Keeps a pick-product button lined up with the grid's current row, attaches key handlers to the
 * grid's text editors, and decides what happens to the open ticket when the form closes. Scrolling
 * and column resizing both re-run the button positioning. Cell editing wires Ctrl+C copying and
 * numeric-key filtering onto each text editing control that the grid shows. Closing goes through
 * Do_结束当前票_进入初始化状态, which checks the grid with check_SoldalixInfo and then saves, trims bad rows
 * and saves, or deletes the ticket. It returns false to cancel the close when the user declines or
 * saving fails.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 当DataGridView滚动时,重置 btn_选择商品 的位置
        /// dgv_Main:数据控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        /// <summary>
        /// 当列宽发生改变时调用.. 使 btn_选择商品 重置位置
        /// dgv_Main:数据控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        /// <summary>
        /// 重置btn_选择商品的位置
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            // An empty grid hides the button, but there is no return here, so the checks below
            // still run.
            if (dgv_Main.Rows.Count < 1)
            {
                btn_选择商品.Visible = false;
            }
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }
			// The button only shows while the current cell is in the ColumnHide column of an
			// editable grid.
			if (this.dgv_Main.CurrentCell.OwningColumn.Name != "ColumnHide" || this.dgv_Main.ReadOnly)
			{
				this.btn_选择商品.Visible = false;
				return;
			}
            int _intAllColumnWidth = this.allColumnWidth(1);		//从该列的左侧,到最左侧总宽度
            // This right-aligns the button to the end of column 0, measured in the parent's
            // coordinates. For example, with Left 10, column 0 width 100, button width 20, row
            // header 40 and no horizontal scroll, the result is 10 + 100 - 20 + 40 = 130.
            this.btn_选择商品.Left = this.dgv_Main.Left + _intAllColumnWidth - this.btn_选择商品.Width + this.dgv_Main.RowHeadersWidth - this.dgv_Main.HorizontalScrollingOffset;
            // This assumes every row has RowTemplate.Height. For example, with Top 5, header 25,
            // row index 3, row height 22 and no scroll, the result is 5 + 25 + 66 = 96.
            this.btn_选择商品.Top = this.dgv_Main.Top + this.dgv_Main.ColumnHeadersHeight + this.dgv_Main.CurrentRow.Index * this.dgv_Main.RowTemplate.Height - this.dgv_Main.VerticalScrollingOffset;
            this.btn_选择商品.Visible = true;
			// These two checks hide the button once it has scrolled below the grid's bottom edge
			// or up under the column header.
			if (this.btn_选择商品.Top > this.dgv_Main.Top + this.dgv_Main.Height - this.btn_选择商品.Height)
			{
				this.btn_选择商品.Visible = false;
			}
			if (this.btn_选择商品.Top < this.dgv_Main.Top + this.dgv_Main.ColumnHeadersHeight)
			{
				this.btn_选择商品.Visible = false;
			}
        }

        /// <summary>
        /// 重置btn_选择商品的位置的过程中,计算从第0列到第column_idx 列的宽度总和
        /// </summary>
        /// <param name="column_idx">列号</param>
        /// <returns>宽带之和</returns>
        private int allColumnWidth(int column_idx)
        {
            int _intAllColumnWidth = 0;
            // This sums columns 0 through column_idx - 1 and reads each Width without checking
            // visibility, so a column_idx of 0 returns 0.
            for (int i = 0; i < column_idx; i++)
            {
                _intAllColumnWidth += dgv_Main.Columns[i].Width;
            }
            return _intAllColumnWidth;
        }

        /// <summary>
        /// 判定输入框是否是TextBox,如果是默认情况下的TextBox,则加载KeyPress事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb;
            // Only the grid's plain text-box editor gets the handlers. Any other editing control,
            // such as a combo box, is left alone.
            if (e.Control.GetType().Name == "DataGridViewTextBoxEditingControl")
            {
                tb = e.Control as DataGridViewTextBoxEditingControl;
            }
            else
            {
                return;
            }

            if (null != tb)
            {
                // The handlers are attached each time an editing control is shown.
                tb.KeyUp += tb_KeyUp;
            }

            if (null != tb)
            {
                tb.KeyPress += tb_KeyPress;
            }
        }

        /// <summary>
        /// 按下 Ctrl+C 时,将当前单元格的内容复制到剪贴板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            String _str_dgv_当前值;
            if (!e.Control || e.KeyCode != Keys.C)
            {
                return;
            }

            // A null cell value is copied as an empty string, so the clipboard is always given a
            // string.
            if (this.dgv_Main.CurrentCell.Value == null)
            {
                _str_dgv_当前值 = "";
            }
            else
            {
                _str_dgv_当前值 = this.dgv_Main.CurrentCell.Value.ToString();
            }

            Clipboard.SetDataObject(_str_dgv_当前值);
        }

        /// <summary>
        /// 数值列的输入判定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            string _str_dgv_当前值;

            // This 4 is passed to the shared numeric-input helper for all four columns below, not
            // just the discount column.
            int int_折扣位数 = 4;

            if (this.dgv_Main.CurrentCell == null)
            {
                return;
            }

            _str_dgv_当前值 = this.dgv_Main.Columns[this.dgv_Main.CurrentCell.ColumnIndex].Name;

            if (_str_dgv_当前值 != "ColumnRetailPrices" && _str_dgv_当前值 != "columnPieceCount" &&
                _str_dgv_当前值 != "columnPrice" && _str_dgv_当前值 != "columnDiscount")
            {
                return;
            }

            // The discount flag is only set to true here and is never cleared in this handler.
            if (_str_dgv_当前值 == "columnDiscount")
            {
                this.isDGV折扣输入 = true;
            }

            Frame.CommFun.KeyPress_只允许数字录入(this.dgv_Main, e, int_折扣位数);
        }

        /// <summary>
        /// 窗体正在关闭时调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            Write_用户操作("经过 Frm_OutLib_Edit_FormClosing() 处于运行状态全局变量");

            // If loading the ticket failed, the ticket logic is skipped and the form closes
            // without being checked.
            if (_Is加载票时发生异常)
            {
                return;
            }

            // "关闭窗口" is the reason shown in any confirmation dialog. A false result keeps the form
            // open.
            if (Do_结束当前票_进入初始化状态("关闭窗口") == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 结束当前票,执行相应动作
        /// </summary>
        /// <param name="str_挂单原因">挂单原因</param>
        /// <returns>成功或失败</returns>
        private Boolean Do_结束当前票_进入初始化状态(String str_挂单原因)
        {
            String str_操作结果;

            // While an operation is running, the ticket is not ended, and for a close this cancels
            // it.
            if (_state_PiaoOut.isBusy == Enum_Busy.忙)
            {
                return false;
            }

            // Approved tickets, or a missing ticket object, skip all saving and deleting and fall
            // through to return true.
            if (_state_PiaoOut.State != Enum_State.已审核 && _oPiaoOut != null)
            {
                if (dgv_Main.IsCurrentCellInEditMode)
                {
                    // Commits the cell being typed in, so check_SoldalixInfo sees its value. Focus
                    // then moves to btn_Close, off the grid.
                    dgv_Main.EndEdit();
                    btn_Close.Focus();
                }

                // The result is one of the strings "正常", "有误" or "空" handled below. Any other
                // value falls through with no save.
                String _有误信息 = check_SoldalixInfo();

                // A save failure is reported through a non-empty message, which aborts ending the
                // ticket.
                if (_有误信息 == "正常")
                {
                    str_操作结果 = SavePiaoSoldalixData();                                      //保存
                    if (str_操作结果 != "")
                    {
                        MessageBox.Show(str_操作结果);
                        Write_用户操作("保存票账 的 情况：" + str_操作结果);
                        return false;
                    }
                }

                // The user must confirm. The invalid rows are then removed so that only valid rows
                // get saved.
                if (_有误信息 == "有误")
                {
                    FrmD_提示选择 _frmD_提示选择 = new FrmD_提示选择();

                    _frmD_提示选择._strInfo = "您正在录入中,将 【" + str_挂单原因 + "】,其中账出现错误.未经修改的账,是否确认存取为处于 待保存 状态";
                    _frmD_提示选择._btnOk_text = str_挂单原因;
                    _frmD_提示选择.ShowDialog();
                    if (_frmD_提示选择.DialogResult != DialogResult.OK)
                    {
                        return false;
                    }

                    // IDs of removed rows that were already stored are collected in deleted_帐
                    // before the save.
                    DeleteDgvErrorRows();

                    str_操作结果 = SavePiaoSoldalixData();                                      //保存
                    if (str_操作结果 != "")
                    {
                        MessageBox.Show(str_操作结果);
                        Write_用户操作("保存票账 的 情况：" + str_操作结果);
                        return false;
                    }
                }

                // An empty grid on a ticket that was already saved offers to delete the whole
                // ticket. An empty 未保存 ticket needs no action.
                if (_有误信息 == "空" && _state_PiaoOut.State != Enum_State.未保存)
                {
                    FrmD_提示选择 _frmD_提示选择 = new FrmD_提示选择();

                    _frmD_提示选择._strInfo = "您正在录入中,将 " + str_挂单原因 + ",是否确定删除票信息.";
                    _frmD_提示选择._btnOk_text = str_挂单原因;
                    _frmD_提示选择.ShowDialog();
                    if (_frmD_提示选择.DialogResult != DialogResult.OK)
                    {
                        return false;
                    }

                    // A deletion error is shown, but the window and state are still reset and the
                    // method returns true.
                    str_操作结果 = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(_state_PiaoOut.PiaoID.ToString());
                    if (str_操作结果 != "")
                    {
                        MessageBox.Show(str_操作结果);
                    }

                    // Resetting the state to 未保存 after clearing the window leaves the form ready
                    // for a new ticket.
                    do_加载_上_窗口恢复默认状态();
                    _state_PiaoOut.Set_初始化为_未保存();
                }
            }

            // This only warns. The method still returns true, so closing continues.
            if (_state_PiaoOut.isBusy == Enum_Busy.忙)
            {
                MessageBox.Show("当前操作尚未完成");
            }
            return true;
        }

        #region    Frm_WaitOut_Edit_FormClosed

        /// <summary>
        /// 当Form被关闭时,
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_OutLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            Write_用户操作("经过 Frm_OutLib_Edit_FormClosed()");             //LogManage

            // The grid tool button is disposed explicitly when the form closes.
            dgvToolButton_表格设置.Dispose();

            // Any owner form is hidden along with this one.
            if (this.Owner != null)
            {
                this.Owner.Visible = false;
            }
        }

        #endregion

        /// <summary>
        ///  删除表格中有误的行,并记载被删除行的账ID
        /// </summary>
        private void DeleteDgvErrorRows()
        {
                int _int_dgvRowIndex;

                // Walking from the last row down lets rows be removed without shifting the indexes
                // still to be visited.
                for (_int_dgvRowIndex = dgv_Main.Rows.Count - 1; _int_dgvRowIndex >= 0; _int_dgvRowIndex--)
                {
                    DataGridViewRow _dataGridViewRow;

                    _dataGridViewRow = dgv_Main.Rows[_int_dgvRowIndex];

                    // The grid's placeholder row for new entries is never removed.
                    if (_dataGridViewRow.IsNewRow)
                    {
                        continue;
                    }

                    // A row is invalid if its code is empty or "无", or if its retail price, price,
                    // type or price type is empty.
                    if ((getCellText(_dataGridViewRow.Cells["ColumnCode"]) == "") ||
                         (getCellText(_dataGridViewRow.Cells["ColumnCode"]) == "无") ||
                         (getCellText(_dataGridViewRow.Cells["ColumnRetailPrices"]) == "") ||
                         (getCellText(_dataGridViewRow.Cells["columnPrice"]) == "") ||
                         (getCellText(_dataGridViewRow.Cells["columnType"]) == "") ||
                         (getCellText(_dataGridViewRow.Cells["columnPriceType"]) == "")
                        )
                    {
                        // Rows without an ID were never stored, so only the grid row is removed.
                        if (getCellText(_dataGridViewRow.Cells["ColumnID"]) != "")
                        {
                            deleted_帐.Add(getCellText(_dataGridViewRow.Cells["ColumnID"]));
                        }

                        dgv_Main.Rows.Remove(_dataGridViewRow);
                    }
                }
       }

        /// <summary>
        /// 鼠标移动到顾客框时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            // An approved ticket does not show the customer button. Nothing here hides the button
            // again.
            if (_state_PiaoOut.State != Enum_State.已审核)
            {
                this.btn_顾客.Visible = true;
            }

            // The balloon only appears for a bound customer, that is, an ID above 0, and shows
            // GetCustomerInfo's text.
            if (_oCustomer.顾客ID > 0)
            {
                this.balloonTip_顾客.SetBalloonCaption(this.txt_顾客, "已绑定进顾客通讯录,点击编辑");
                this.balloonTip_顾客.SetBalloonText(this.txt_顾客, GetCustomerInfo());
                this.balloonTip_顾客.ShowBalloon(this.txt_顾客);
            }
        }
    }
}
