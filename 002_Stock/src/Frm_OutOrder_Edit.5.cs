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
            // Only editable orders are saved before printing. A failed save stops the print.
            if (_oPiaoOutOrder.Status == "Y")
            {
                DeleteNullRows();

                string errInfo = SavePiaoSoldalixData();

                if (errInfo != "")
                {
                    Common.Print.showErr(errInfo);
                    return;
                }
            }

            // The order is reloaded after saving, so the form holds the stored copy.
            Parameters.o_Piao_Out_Order oPiaoOutOrder = (Parameters.o_Piao_Out_Order)LoadModel("30153" + _oPiaoOutOrder.ID.ToString());

            if (oPiaoOutOrder == null)
            {
                MessageBox.Show(LangInfo.No_DBInfo, LangInfo.Cap_DataLoseInfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (_WindowState == "Add")
            {
                _WindowState = "Edit";
            }

            _oPiaoOutOrder = oPiaoOutOrder;
            #endregion

            // Without an order ID, printing is skipped silently.
            if (_PiaoOutID == null || _PiaoOutID == "")
                return;

            Common.Print.PreViewPiaoSoldalix(Common.DPConvert.ConvertInt(_PiaoOutID));
        }

        /// <summary>
        /// 删除所有单据
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string anable = string.Empty;
            int POID = 0;

            if (_oPiaoOutOrder.Status != "Y")
            {
                MessageBox.Show(_oPiaoOutOrder.Status + LangInfo.PiaoSoldalixOrderIsState, LangInfo.Cap_DataLoseInfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An order that was never saved (ID 0) closes without a prompt and without a delete.
            if (_oPiaoOutOrder.ID != 0)     //保存过单据
            {
                if (MessageBox.Show(LangInfo.IsToDelete, LangInfo.Cap_Message, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                POID = _oPiaoOutOrder.ID;

                anable = DeletePiaoOutOrder(POID.ToString());

                if (anable != "")
                {
                    MessageBox.Show(anable, LangInfo.Cap_DataLoseInfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            if (keyData == Keys.Left && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
            {
                dataGridView_MoveToNext(dgv_Main, -1, false);

                return true;
            }

            if (keyData == Keys.Right && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
            {
                dataGridView_MoveToNext(dgv_Main, 1, false);

                return true;
            }

            // While a cell is being edited, Escape is swallowed so the edit is not cancelled.
            if (dgv_Main.IsCurrentCellInEditMode && keyData == Keys.Escape)
            {
                return true;
            }

            if (keyData == Keys.Return)
            {
                // Returning false leaves the key to default handling.
                if (dgv_Main.CurrentCell == null)
                    return false;

                if (!dgv_Main.IsCurrentCellInEditMode && !dgv_Main.Focused)
                    return false;

                // Enter on the goods code column looks up the goods by the typed code instead of
                // moving to the next cell.
                if (dgv_Main.CurrentCell.OwningColumn.HeaderText == "商品编号")
                {
                    SelectGoods(Convert.ToString(dgv_Main.CurrentCell.FormattedValue).Trim());
                }
                else
                    dataGridView_MoveToNext(dgv_Main, 1, true);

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

            // Rows are recalculated only while the order is new, has an empty status, or has
            // status "Y".
            if (_oPiaoOutOrder != null && _oPiaoOutOrder.Status != "" && _oPiaoOutOrder.Status != "Y")
                return;

            if (dgv_Main.Columns[e.ColumnIndex].Name == "折扣" && !dgv_Main.CurrentRow.IsNewRow && dgv_Main.Rows[e.RowIndex].Cells["RUI_ID"].Value != null)
            {
                string disCountText = Convert.ToString(dgv_Main.CurrentRow.Cells["折扣"].Value);

                if (disCountText == "")
                    return;

                if (Convert.ToDecimal(disCountText) > 2 && isDGV折扣输入)
                {
                    isDGV折扣输入 = false;

                    // A typed discount above 2 is read as a percentage. The dot is removed and
                    // "0." is put in front, so 85 becomes 0.85 and 9.5 becomes 0.95. The flag is
                    // cleared first so the value is rewritten once per entry.
                    disCountText = "0." + disCountText.Replace(".", "");

                    decimal inputDisCount = Common.DPConvert.ConvertDecimal(disCountText);

                    // A result of zero falls back to 1, which means no discount.
                    if (inputDisCount == 0)
                        inputDisCount = 1;

                    dgv_Main.Rows[e.RowIndex].Cells["折扣"].Value = inputDisCount;
                }

                decimal basePrice = Common.DPConvert.ConvertDecimal(dgv_Main.Rows[e.RowIndex].Cells["不含税价1"].Value);
                decimal rowDisCount = Common.DPConvert.ConvertDecimal(dgv_Main.Rows[e.RowIndex].Cells["折扣"].Value);
                decimal rowQuantity = Common.DPConvert.ConvertDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);

                if (basePrice != 0)
                {
                    // Unit price is base price times discount. For example, 100 × 0.85 = 85, and 3
                    // units give a line amount of 255.00.
                    decimal rowUnitPrice = basePrice * rowDisCount;

                    dgv_Main.CurrentRow.Cells["单价"].Value = rowUnitPrice;

                    dgv_Main.Rows[e.RowIndex].Cells["冻结金额"].Value = Decimal.Round(rowQuantity * rowUnitPrice, 2);
                }
            }

            if (dgv_Main.Columns[e.ColumnIndex].Name == "数量" || dgv_Main.Columns[e.ColumnIndex].Name == "单价")
            {
                decimal quantity = Common.DPConvert.ConvertDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
                decimal unitPrice = Common.DPConvert.ConvertDecimal(dgv_Main.Rows[e.RowIndex].Cells["单价"].Value);

                if (!dgv_Main.CurrentRow.IsNewRow)
                    dgv_Main.Rows[e.RowIndex].Cells["冻结金额"].Value = Decimal.Round(quantity * unitPrice, 2);
            }

            if (dgv_Main.Columns[e.ColumnIndex].Name == "数量" || dgv_Main.Columns[e.ColumnIndex].Name == "单价" || dgv_Main.Columns[e.ColumnIndex].Name == "折扣")
            {
                // The overload acts only on the 单价 column. It derives the discount back from the
                // price that was just set.
                dgv_Main_CellValidated(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// 单价变化时重算折扣
        /// </summary>
        private void dgv_Main_CellValidated(int RowIndex, int ColumnIndex)
        {
            if (dgv_Main.CurrentRow.IsNewRow)
                return;

            if (dgv_Main.Columns[ColumnIndex].Name != "单价")
                return;

            decimal UnitPrice = 0;        //单价
            decimal BasePrice = 0;        //原价
            decimal DisCount = 0;         //折扣

            UnitPrice = Common.DPConvert.ConvertDecimal(dgv_Main.Rows[RowIndex].Cells["单价"].Value);
            BasePrice = Common.DPConvert.ConvertDecimal(dgv_Main.Rows[RowIndex].Cells["不含税价1"].Value);

            // Discount is unit price divided by base price, so 85 / 100 gives 0.85. A zero base
            // price gives a discount of 0 instead of dividing by zero.
            if (BasePrice == 0)
                DisCount = 0;
            else
                DisCount = UnitPrice / BasePrice;

            // An oversized ratio resets to 1.
            if (DisCount > 9999)
                DisCount = 1;

            dgv_Main.Rows[RowIndex].Cells["折扣"].Value = DisCount;
        }
        #endregion
    }
}
