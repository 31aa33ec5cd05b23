/*
 * Row-level editing for the sales-entry grid dgv_Main: changing the quantity or unit price of the
 * current row, deleting it, and clearing the whole entry. Quantity and price edits open an
 * FrmD_ModifyInf dialog preloaded with the row's code, name, spec and a value. They read the
 * edited value back from _sReturnText, rewrite the row's money cells and pass the row to set_要保存.
 * Deletions record stored line IDs in deleted_帐, and clearing deletes a stored draft sale through
 * 销售出库 before resetting the window. Each button handler runs its edit and then calls set_刷新合计.
 */
using System;
using System.IO.Ports;
using System.Data.SqlClient;

using System.Data.OleDb;
using System.Timers;
using System.Windows.Forms;
using Frame;
using RightManage;
using Common;
using Parameters;



namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        #region 修改数量
        /// <summary>
        /// Edits the current row's quantity through the dialog and applies it with ModifyAmount.
        /// Unless negative stock is allowed, it then warns when the row exceeds stock; the new
        /// quantity stays in the grid even when the warning appears.
        /// </summary>
        private void ModifyCurrentRowAmount()
        {
            #region methods.info

            // 类别：方法
            // 作用：
            //      修改当前选定行的数量
            // 参数说明：无
            // 说明：无

            #endregion

            if (dgv_Main.Rows.Count < 1) return;
            // Both checks return silently. CurrentRow is used below, so a grid with rows but no
            // selected row does nothing.
            if (dgv_Main.SelectedRows.Count < 1) return;

            decimal _Amount_new;
            string _goods_code = dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            string _goods_name = dgv_Main.CurrentRow.Cells["品名"].Value.ToString();
            string _goods_spec = dgv_Main.CurrentRow.Cells["规格"].Value.ToString();
            decimal _Amount_old = DataType.strToDecimal(dgv_Main.CurrentRow.Cells["数量"].Value.ToString());
            // The old quantity is shown with two decimals, e.g. 3 becomes "3.00", both in the info
            // line and as the dialog's starting value.
            string _s_Amount_old = _Amount_old.ToString("0.00");

            FrmD_ModifyInf frmModifyInf = new FrmD_ModifyInf();
            frmModifyInf._strTitle = "修改数量";
            frmModifyInf._strName = "商品名称";
            frmModifyInf._strInfName = "修改原因";
            // Code, name, spec and old quantity are joined with tab characters into one info
            // string.
            frmModifyInf._strInfValue = _goods_code + "\t"
                + _goods_name + "\t"
                + _goods_spec + "\t"
                + _s_Amount_old
                ;

            frmModifyInf._str_ModifyType = "数量";
            // _sReturnText is the dialog's input: it is preset here and read back after the dialog
            // closes.
            frmModifyInf._sReturnText = _s_Amount_old;
            frmModifyInf._IsInputDecimal = true;
            frmModifyInf._状态 = lb_状态.Text == "" ? "可以修改数量" : "开始录单";
            DialogResult _D = frmModifyInf.ShowDialog();
            // Only Cancel aborts; any other dialog result goes on to apply the value.
            if (_D == DialogResult.Cancel) return;

            _Amount_new = DataType.strToDecimal(frmModifyInf._sReturnText);
            ModifyAmount(dgv_Main.CurrentRow.Index, _Amount_new);

            // When negative stock is allowed, the stock check is skipped entirely.
            if (global_Set.Allow产生负库存) return;

            string _CalculateKC = Check_指定行数量超过库存(
                dgv_Main.CurrentRow.Index
            );
            // Check_指定行数量超过库存 returns an empty string when the row is within stock; any other text
            // is shown as is.
            if (_CalculateKC != "")
            {
                MessageBox.Show(_CalculateKC);
            }
        }
        //===============================================================
        //本程序设计为：当修改数量时，修改本行的总额单价（单价不动）
        private bool ModifyAmount(int iRowIndex, decimal dModifyAmount)
        {
            #region methods.info

            // 类别：方法
            // 作用：
            //      修改指定行的数量，并重算本行金额
            // 参数说明：
            //		传入参数：
            //              iRowIndex 行数
            //              dModifyAmount 新数量
            //		返回参数：
            //			true：继续执行

            #endregion
            Decimal _Amount_new, _Price, _Amount_TaxPrice;

            _Amount_new = dModifyAmount;
            _Price = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells["单价"].Value);
            _Amount_TaxPrice = Convert.ToDecimal(
                dgv_Main.Rows[iRowIndex].Cells["进价"].Value
            );
            // Each money cell is rounded to two places from the unrounded products. Example:
            // quantity 3, 单价 2.50 and 进价 1.80 give 金额 7.50, 成本金额 5.40 and 利润 2.10. 利润 is rounded
            // from the raw difference, not from the two rounded amounts.
            dgv_Main.Rows[iRowIndex].Cells["数量"].Value = _Amount_new;
            dgv_Main.Rows[iRowIndex].Cells["金额"].Value = Math.Round(_Amount_new * _Price, 2);
            dgv_Main.Rows[iRowIndex].Cells["成本金额"].Value = Math.Round(_Amount_new * _Amount_TaxPrice, 2);
            dgv_Main.Rows[iRowIndex].Cells["利润"].Value = Math.Round(
                _Amount_new * _Price - _Amount_new * _Amount_TaxPrice, 2
            );
            set_要保存(iRowIndex);

            // Always returns true; the caller in this class ignores the result.
            return true;
        }
        //===============================================================
        private void btn_改数量_Click(object sender, EventArgs e)
        {
            ModifyCurrentRowAmount();
            // Totals are refreshed after the edit whether or not the dialog was cancelled.
            set_刷新合计();
        }
        #endregion

        #region 修改单价
        /// <summary>
        /// Edits the current row's unit price after permission and goods checks. It passes the
        /// goods' price limits, cost and retail price to the dialog, then rewrites 单价, 金额 and 利润.
        /// </summary>
        private void ModifyCurrentRowPrice()
        {
            #region methods.info

            // 类别：方法
            // 作用：
            //      修改当前选中行的单价
            // 参数说明：无
            // 说明：无

            #endregion

            if (dgv_Main.Rows.Count < 1) return;
            if (dgv_Main.SelectedRows.Count < 1) return;
            // Rows whose 单价 is zero cannot be repriced; the method returns without a message.
            if (DataType.strToDecimal(dgv_Main.CurrentRow.Cells["单价"].Value.ToString()) == 0) return;
            // This tests the current cell, whichever column it is in.
            if (Equals(dgv_Main.CurrentCell.Value, DBNull.Value)) return;
            if (!_IsHave_修改销售价权)
            {
                MessageBox.Show("没有权限修改价格");
                return;
            }

            // The key is the row's goods ID, not its position in the grid, and it must be at least 1.
            int iRowIndex = Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value);
            if (iRowIndex < 1) return;

            // A null result means the goods record could not be loaded; the message treats that as
            // voided goods and appends the ID.
            o_Goods _oGoods1 = biz_Goods.Query_oByID(iRowIndex.ToString());
            if (_oGoods1 == null)
            {
                MessageBox.Show("提示：您已作废商品，无法录入！" + iRowIndex.ToString());
                return;
            }

            decimal _Price_new;//新单价
            string _goods_code = dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            string _goods_name = dgv_Main.CurrentRow.Cells["品名"].Value.ToString();
            string _goods_spec = dgv_Main.CurrentRow.Cells["规格"].Value.ToString();
            string _s_零售价 = DataType.strToDecimal(
                dgv_Main.CurrentRow.Cells["零售价"].Value.ToString()
            ).ToString("0.00");
            decimal _Price_old = DataType.strToDecimal(dgv_Main.CurrentRow.Cells["单价"].Value.ToString());
            decimal _d_进价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["进价"].Value);

            FrmD_ModifyInf frmModifyInf = new FrmD_ModifyInf();
            frmModifyInf._strTitle = "修改单价";
            frmModifyInf._strName = "商品名称";
            frmModifyInf._strInfName = "修改原因";
            frmModifyInf._strInfValue = _goods_code + "\t"
                + _goods_name + "\t"
                + _goods_spec + "\t"
                + _s_零售价;
            frmModifyInf._str_ModifyType = "单价";
            frmModifyInf._IsInputDecimal = true;
            frmModifyInf._sReturnText = _Price_old.ToString("0.00");
            frmModifyInf._is_赠品 = false;
            // The dialog receives the user's below-cost and below-limit rights, plus 进价, 普通限价 and
            // 最低限价 from the goods record.
            frmModifyInf._IsHave_低于进价销售权 = this._IsHave_低于进价销售权;
            frmModifyInf._IsHave_低于普通限价销售权 = this._IsHave_低于普通限价销售权;
            frmModifyInf._str_零售价 = DataType.strToDecimal(_s_零售价);
            frmModifyInf._d_进价 = _d_进价;
            frmModifyInf._d_普通限价 = _oGoods1.普通限价;
            frmModifyInf._d_最低限价 = _oGoods1.最低限价;
            // 不计算库存 is stored as a number; only 1 maps to true.
            frmModifyInf._is_不计算库存 = _oGoods1.不计算库存 == 1;

            DialogResult _D = frmModifyInf.ShowDialog();
            if (_D == DialogResult.Cancel) return;

            decimal _Amount = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["数量"].Value);
            _Price_new = DataType.strToDecimal(frmModifyInf._sReturnText);
            // 成本金额 is not recalculated on a price change. 利润 is recomputed against the stored
            // value, so only 单价, 金额 and 利润 move.
            decimal _d_配送费用 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["成本金额"].Value);
            // Example: 数量 2, new 单价 4.00 and stored 成本金额 5.40 give 金额 8.00 and 利润 2.60.
            dgv_Main.CurrentRow.Cells["单价"].Value = _Price_new;
            dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(_Amount * _Price_new, 2);
            dgv_Main.CurrentRow.Cells["利润"].Value = Math.Round(
                _Amount * _Price_new - _d_配送费用, 2
            );
            set_要保存(dgv_Main.CurrentRow.Index);
        }
        private void btn_改单价_Click(object sender, EventArgs e)
        {
            ModifyCurrentRowPrice();
            // Totals are refreshed even when the price edit returned early.
            set_刷新合计();
        }

        #endregion

        #region 删除选定行

        /// <summary>
        /// Removes the current row, keeps a stored line's ID in deleted_帐, moves the selection and
        /// refreshes totals.
        /// </summary>
        private void DeleteCurrentRow()
        {
            //===============================================================
            int _index = 0;

            if (dgv_Main.Rows.Count >= 1)
            {
                if (dgv_Main.SelectedRows.Count < 1) return;
                _index = dgv_Main.CurrentRow.Index;
            }
            else return;


            //===============================================================
            string _inf;
            _inf = getCellText(dgv_Main.CurrentRow.Cells["销售帐ID"]);
            //===============================================================

            // A line already stored is deleted from the database on the next save.
            if (_inf.Trim() != "" && _inf.Trim() != "0")
            {
                deleted_帐.Add(_inf);
            }

            dgv_Main.Rows.RemoveAt(_index);
            // The selection moves to the row that slid into the removed position. If the last row
            // was removed, it goes to the new last row; e.g. removing index 4 of 5 rows selects
            // index 3. An empty grid gets no selection.
            if (_index < dgv_Main.Rows.Count)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[_index].Cells["数量"];
                dgv_Main.CurrentCell.Selected = true;
            }
            else if (dgv_Main.Rows.Count > 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["数量"];
                dgv_Main.CurrentCell.Selected = true;
            }

            set_刷新合计();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            DeleteCurrentRow();
            set_刷新合计();
        }

        #endregion

        #region 退出
        /// <summary>
        /// Asks for confirmation only when rows exist, deletes any stored draft sale, then resets
        /// the window with InitWindowShow.
        /// </summary>
        private void ClearAllRow()
        {
            #region methods.info

            // 类别：方法
            // 编号：
            //      6.2.4.3
            // 作用：
            //      清空当前录入的全部数据
            // 参数说明：无

            #endregion

            if (dgv_Main.Rows.Count > 0)
            {
                if (MessageBox.Show("确认退出么？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            }

            // A stored draft sale exists only when _oPiaoOut is set. It is deleted with its lines,
            // and any non-empty text returned is shown as an error. The screen is reset either way.
            if (this._oPiaoOut != null)
            {
                // The sale's ID is passed as text to the delete call.
                string _sCode = this._oPiaoOut.销售票ID.ToString();

                string _s_IsDelected = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(_sCode);

                if (_s_IsDelected != "")
                {
                    MessageBox.Show(_s_IsDelected, "提示",
                                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            set_刷新合计();

            this.InitWindowShow();
            return;
        }

        private void btn_全清_Click(object sender, EventArgs e)
        {
            ClearAllRow();
            set_刷新合计();
        }
        #endregion
    }
}
