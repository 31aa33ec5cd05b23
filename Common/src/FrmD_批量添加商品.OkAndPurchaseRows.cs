/*
 * Handles the OK button of a dialog that adds goods to a main grid in batch. It first checks the
 * price, then runs the checks for the current operation type. It then reads the text boxes that
 * belong to that type and converts them to decimals. A helper for that type appends one row to
 * `_dgv_Main` from `_oGoods`, plus `_oNowLib` where the helper takes it, and empty rows are
 * cleared afterwards.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to None keeps the dialog from closing with a result, so the
            // user can correct the entry and press OK again.
            if (check_销售_检查价格() == false)
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            // The parsing below uses Convert.ToDecimal, which throws on text that is not a number,
            // so the input has to pass this check first.
            if (!checkValue_批量添加商品(_strType))
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            addNewRow_批量添加商品(_strType);
        }

        /// <summary>
        /// 添加新行
        /// </summary>
        /// <param name="_strType"></param>
        private void addNewRow_批量添加商品(en_操作类型 _strType)
        {
            // Every value starts at zero and the batch number at null; each operation type fills
            // only the ones its helper uses.
            decimal deci_进价 = 0, deci_数量 = 0, deci_数量_调库 = 0, deci_单价 = 0, deci_Count = 0, deci_Price = 0;
            string deci_批号 = null;

            // Purchase, purchase return, loss and overflow read the inbound boxes. Both sales
            // types read the outbound boxes, both order types read the order boxes, and processing
            // template and stock transfer read the transfer quantity. An unlisted type leaves
            // everything at zero.
            switch (_strType)
            {
                case en_操作类型.采购入库:
                    deci_进价 = Convert.ToDecimal(this.txt_进价_入库.Text.Trim());
                    deci_数量 = Convert.ToDecimal(this.txt_数量_入库.Text.Trim());
                    deci_批号 = this.txt_批号_入库.Text.Trim();
                    break;
                case en_操作类型.采购退货:
                    deci_进价 = Convert.ToDecimal(this.txt_进价_入库.Text.Trim());
                    deci_数量 = Convert.ToDecimal(this.txt_数量_入库.Text.Trim());
                    deci_批号 = this.txt_批号_入库.Text.Trim();
                    break;
                case en_操作类型.销售出库:
                case en_操作类型.销售退货:
                    deci_单价 = Convert.ToDecimal(this.txt_单价_出库.Text.Trim());
                    deci_数量 = Convert.ToDecimal(this.txt_数量_出库.Text.Trim());
                    break;
                case en_操作类型.销售订单:
                    deci_Price = Convert.ToDecimal(this.txt_价格_订单.Text.Trim());
                    deci_Count = Convert.ToDecimal(this.txt_数量_订单.Text.Trim());
                    break;
                case en_操作类型.采购订单:
                    deci_Price = Convert.ToDecimal(this.txt_价格_订单.Text.Trim());
                    deci_Count = Convert.ToDecimal(this.txt_数量_订单.Text.Trim());
                    break;
                case en_操作类型.加工模板:
                    deci_数量_调库 = Convert.ToDecimal(this.txt_数量_调库.Text.Trim());
                    break;
                case en_操作类型.调库:
                    deci_数量_调库 = Convert.ToDecimal(this.txt_数量_调库.Text.Trim());
                    break;
                case en_操作类型.报损:
                    deci_进价 = Convert.ToDecimal(this.txt_进价_入库.Text.Trim());
                    deci_数量 = Convert.ToDecimal(this.txt_数量_入库.Text.Trim());
                    deci_批号 = this.txt_批号_入库.Text.Trim();
                    break;
                case en_操作类型.报溢:
                    deci_进价 = Convert.ToDecimal(this.txt_进价_入库.Text.Trim());
                    deci_数量 = Convert.ToDecimal(this.txt_数量_入库.Text.Trim());
                    deci_批号 = this.txt_批号_入库.Text.Trim();
                    break;
                default:
                    break;
            }

            // Dispatches to the row helper for the type, using the values read above; an unlisted
            // type adds no row.
            switch (_strType)
            {
                case en_操作类型.采购入库:
                    Add_NewRow_采购_报损报溢(ref this._dgv_Main, this._oGoods, deci_进价, deci_数量, deci_批号, this._oNowLib);
                    break;
                case en_操作类型.采购退货:
                    Add_NewRow_采购_报损报溢(ref this._dgv_Main, this._oGoods, deci_进价, deci_数量, deci_批号, this._oNowLib);
                    break;
                case en_操作类型.销售出库:
                case en_操作类型.销售退货:
                    // The gift radio button tells the sales helper whether the row is a gift sale.
                    // The `an` callback runs only after a sales row, and only when it is set.
                    Add_NewRow_销售(ref this._dgv_Main, this._oGoods, this._oNowLib, deci_单价, deci_数量, this.rb_赠品销售.Checked);
                    if (an != null)
                    {
                        an();
                    }
                    break;
                case en_操作类型.销售订单:
                    Add_NewRow_销售订单(ref this._dgv_Main, this._oGoods, this._oNowLib, deci_Price, deci_Count);
                    break;
                case en_操作类型.采购订单:
                    Add_NewRow_采购订单(ref this._dgv_Main, this._oGoods, deci_Price, deci_Count);
                    break;
                case en_操作类型.加工模板:
                    Add_NewRow_加工模板(ref this._dgv_Main, this._oGoods, this._oNowLib, deci_数量_调库);
                    break;
                case en_操作类型.调库:
                    Add_NewRow_调库(ref this._dgv_Main, this._oGoods, this._oNowLib, deci_数量_调库);
                    break;
                case en_操作类型.报损:
                    Add_NewRow_采购_报损报溢(ref this._dgv_Main, this._oGoods, deci_进价, deci_数量, deci_批号, this._oNowLib);
                    break;
                case en_操作类型.报溢:
                    Add_NewRow_采购_报损报溢(ref this._dgv_Main, this._oGoods, deci_进价, deci_数量, deci_批号, this._oNowLib);
                    break;
                default:
                    break;
            }

            // Runs after every branch, including the default and a helper that returned without
            // adding a row.
            Clear_空行(ref this._dgv_Main);
        }

        /// <summary>
        /// 采购入库
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="deci_进价"></param>
        /// <param name="deci_数量"></param>
        /// <param name="deci_批号"></param>
        /// <param name="oNowlib"></param>
        private void Add_NewRow_采购_报损报溢(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, decimal deci_进价, decimal deci_数量, string deci_批号, Parameters.o_NowLib oNowlib)
        {
            // With no goods selected no row is added, and the caller still clears empty rows.
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();
            // The grid keeps its trailing blank new-row last, so the added row sits just before
            // it. For example, with two filled rows plus the blank one, Add makes RowCount 4 and
            // the new row is index 2.
            DataGridViewRow newRow = dgv_Main.Rows[dgv_Main.RowCount - 2];

            // The same method fills the purchase, return, loss and overflow grids, so the goods
            // columns are written where the grid has them.
            Set_商品信息(newRow, oGoods);

            // The entered price goes into the purchase-price cell.
            Set_单元格(newRow, "进价", deci_进价);
            Set_单元格(newRow, "数量", deci_数量);
            // Amount is price times quantity, for example 12.5 × 4 = 50.
            Set_单元格(newRow, "金额", deci_进价 * deci_数量);
            Set_单元格(newRow, "批号", deci_批号);

            if (oNowlib != null)
            {
                // Returns, loss and overflow come from a stock batch: its supplier and expiry go
                // with the row. MinValue marks a batch without expiry.
                Set_单元格(newRow, "帐供应商ID", oNowlib.供应商ID);
                // The expiry cell is left unset when the batch has MinValue.
                if (oNowlib.有效期 != DateTime.MinValue)
                {
                    Set_单元格(newRow, "有效期", oNowlib.有效期);
                }
            }
        }
    }
}
