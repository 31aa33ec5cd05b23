/*
 * Handles the sales order editor's print and delete buttons, its grid keyboard shortcuts and the
 * arithmetic for each grid row's price. Printing saves a draft first, reloads the order from the
 * database and then prints by _PiaoOutID. Deleting removes a saved draft and closes the form with
 * _isDel set. When a cell is validated, the row's 售价 and 金额 are worked out from 零售价, 折扣 and 数量,
 * and then the overload works 折扣 back out from 售价. All of these read or replace the shared
 * _oPiaoOutOrder and check its 状态.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Frame;
using Common;

namespace Stock
{
    /// <summary>
    /// 销售出库单编辑
    /// </summary>
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 打印销售单
        /// </summary>
        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            #region
            // Only a draft is saved before printing, and empty rows are removed first. A non-empty
            // error string from the save stops the print.
            if (_oPiaoOutOrder.状态 == 状态_草稿)
            {
                DeleteNullRows();

                string errInfo = SavePiaoSoldalixData();

                if (errInfo != "")
                {
                    MessageBox.Show(errInfo);
                    return;
                }
            }

            // Reloading by 订单票ID makes _oPiaoOutOrder match the stored record. A null result means
            // the order is not in the database.
            Parameters.o_Piao_Out_Order oPiaoOutOrder = Parameters.biz_Piao_Out_Order.Query_oByID(_oPiaoOutOrder.订单票ID.ToString());

            if (oPiaoOutOrder == null)
            {
                MessageBox.Show("数据库中没有该销售订单。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Once the order exists in the database, the window state moves from 新增 to 修改.
            if (_WindowState == "新增")
            {
                _WindowState = "修改";
            }

            _oPiaoOutOrder = oPiaoOutOrder;
            #endregion

            // The print uses _PiaoOutID, not the reloaded order's ID. If _PiaoOutID is null or
            // empty nothing is printed, but the save and reload above have already happened.
            if (_PiaoOutID == null || _PiaoOutID == "")
                return;

            Common.ToPrint.print_销售订单打印(Frame.DataType.strToInt(_PiaoOutID));
        }

        /// <summary>
        /// 删除所有单据
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string anable = string.Empty;
            int POID = 0;

            // Only a draft may be deleted.
            if (_oPiaoOutOrder.状态 != 状态_草稿)
            {
                MessageBox.Show("该销售订单" + 状态名称(_oPiaoOutOrder.状态) + "，不能删除。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An 订单票ID of 0 means the order was never saved. In that case there is no confirmation
            // and no database call, and the form just closes with _isDel set.
            if (_oPiaoOutOrder.订单票ID != 0)     //保存过单据
            {
                if (MessageBox.Show("删除的订单无法恢复，是否删除？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                POID = _oPiaoOutOrder.订单票ID;

                anable = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(POID.ToString());

                if (anable != "")
                {
                    MessageBox.Show(anable, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                _oPiaoOutOrder = null;
            }

            _isDel = true;

            this.Close();
        }

        /// <summary>
        /// 编辑区域浮动快捷键"回车","左右方向键"
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left and Right move to the neighbouring cell while the grid is focused or editing,
            // and return true so the key goes no further. Returning false hands the key to default
            // processing.
            if (keyData == Keys.Left && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
            {
                DgvTool.MoveCell(dgv_Main, -1, false);

                return true;
            }

            if (keyData == Keys.Right && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
            {
                DgvTool.MoveCell(dgv_Main, 1, false);

                return true;
            }

            // Escape is swallowed while a cell is in edit mode, so the edit is not cancelled.
            if (dgv_Main.IsCurrentCellInEditMode && keyData == Keys.Escape)
            {
                return true;
            }

            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                    return false;

                if (!dgv_Main.IsCurrentCellInEditMode && !dgv_Main.Focused)
                    return false;

                // On the 商家编码 column, Enter looks up goods using the trimmed displayed text. On
                // any other column, Enter moves to the next cell.
                if (dgv_Main.CurrentCell.OwningColumn == 商家编码)
                {
                    SelectGoods(Convert.ToString(dgv_Main.CurrentCell.FormattedValue).Trim());
                }
                else
                    DgvTool.MoveCell(dgv_Main, 1, true);

                return true;
            }

            return false;
        }

        #region Grid

        /// <summary>
        /// 单元格验证,计算每一行的单价和金额
        /// </summary>
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
                return;

            if (dgv_Main.CurrentRow == null)
                return;

            // Rows are recalculated only while the order is new or still a draft.
            if (_oPiaoOutOrder != null && _oPiaoOutOrder.状态 != 状态_草稿)
                return;

            if (dgv_Main.Columns[e.ColumnIndex].Name == 折扣.Name && !dgv_Main.CurrentRow.IsNewRow && dgv_Main.Rows[e.RowIndex].Cells[商品ID.Name].Value != null)
            {
                string disCountText = Convert.ToString(dgv_Main.CurrentRow.Cells[折扣.Name].Value);

                if (disCountText == "")
                    return;

                // A typed value above 2 is read as a discount entered without its leading "0.".
                // Any dot is removed and "0." is put in front, so "85" becomes 0.85 and "8.5" also
                // becomes 0.85. This happens only while isDGV折扣输入 is set, and it clears that flag.
                // A parsed result of 0 is replaced by 1.
                if (Convert.ToDecimal(disCountText) > 2 && isDGV折扣输入)
                {
                    isDGV折扣输入 = false;

                    disCountText = "0." + disCountText.Replace(".", "");

                    decimal inputDisCount = Frame.DataType.decimal_from_obj(disCountText);

                    if (inputDisCount == 0)
                        inputDisCount = 1;

                    dgv_Main.Rows[e.RowIndex].Cells[折扣.Name].Value = inputDisCount;
                }

                decimal basePrice = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[零售价.Name].Value);
                decimal rowDisCount = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[折扣.Name].Value);
                decimal rowQuantity = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[数量.Name].Value);

                // With 零售价 100, 折扣 0.85 and 数量 3, 售价 becomes 85 and 金额 becomes 255.00. A 零售价 of 0
                // leaves both cells unchanged.
                if (basePrice != 0)
                {
                    decimal rowUnitPrice = basePrice * rowDisCount;

                    dgv_Main.CurrentRow.Cells[售价.Name].Value = rowUnitPrice;

                    // Decimal.Round with two places uses banker's rounding, so 2.345 becomes 2.34.
                    dgv_Main.Rows[e.RowIndex].Cells[金额.Name].Value = Decimal.Round(rowQuantity * rowUnitPrice, 2);
                }
            }

            // Editing 数量 or 售价 recomputes 金额 for every row except the new-row placeholder.
            if (dgv_Main.Columns[e.ColumnIndex].Name == 数量.Name || dgv_Main.Columns[e.ColumnIndex].Name == 售价.Name)
            {
                decimal quantity = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[数量.Name].Value);
                decimal unitPrice = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells[售价.Name].Value);

                if (!dgv_Main.CurrentRow.IsNewRow)
                    dgv_Main.Rows[e.RowIndex].Cells[金额.Name].Value = Decimal.Round(quantity * unitPrice, 2);
            }

            if (dgv_Main.Columns[e.ColumnIndex].Name == 数量.Name || dgv_Main.Columns[e.ColumnIndex].Name == 售价.Name || dgv_Main.Columns[e.ColumnIndex].Name == 折扣.Name)
            {
                // The overload acts only on the 售价 column. It derives the discount back from the
                // price that was just set.
                dgv_Main_CellValidated(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// 单价变化时重算折扣
        /// </summary>
        private void dgv_Main_CellValidated(int RowIndex, int ColumnIndex)
        {
            // The discount is 售价 divided by 零售价, so 售价 90 and 零售价 120 give 0.75. If 零售价 is 0, the
            // discount is set to 0.
            if (dgv_Main.CurrentRow.IsNewRow)
                return;

            if (dgv_Main.Columns[ColumnIndex].Name != 售价.Name)
                return;

            decimal UnitPrice = 0;        //单价
            decimal BasePrice = 0;        //原价
            decimal DisCount = 0;         //折扣

            UnitPrice = Frame.DataType.decimal_from_obj(dgv_Main.Rows[RowIndex].Cells[售价.Name].Value);
            BasePrice = Frame.DataType.decimal_from_obj(dgv_Main.Rows[RowIndex].Cells[零售价.Name].Value);

            if (BasePrice == 0)
                DisCount = 0;
            else
                DisCount = UnitPrice / BasePrice;

            // A ratio above 9999 is reset to 1.
            if (DisCount > 9999)
                DisCount = 1;

            dgv_Main.Rows[RowIndex].Cells[折扣.Name].Value = DisCount;
        }
        #endregion
    }
}
