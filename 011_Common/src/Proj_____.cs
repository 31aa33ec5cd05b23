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
            if (check_销售_检查价格() == false)
            {
                // Setting DialogResult to None keeps the dialog open so the user can correct the
                // entry.
                this.DialogResult = DialogResult.None;
                return;
            }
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
            decimal deci_进价 = 0, deci_数量 = 0, deci_数量_调库 = 0, deci_单价 = 0, deci_Count = 0, deci_Price = 0;
            // Stays null for types that take no batch.
            string deci_批号 = null;

            // Convert.ToDecimal throws on text that is not a number, so the fields read here must
            // be the ones checked before this runs.
            switch (_strType)
            {
                case en_操作类型.采购入库:
                    deci_进价 = Convert.ToDecimal(this.txt_进价_入库.getStringTrim());
                    deci_数量 = Convert.ToDecimal(this.txt_数量_入库.getStringTrim());
                    deci_批号 = this.txt_批号_入库.getStringTrim();
                    break;
                case en_操作类型.采购退货:
                    deci_进价 = Convert.ToDecimal(this.txt_进价_入库.getStringTrim());
                    deci_数量 = Convert.ToDecimal(this.txt_数量_入库.getStringTrim());
                    deci_批号 = this.txt_批号_入库.getStringTrim();
                    break;
                case en_操作类型.销售出库:
                case en_操作类型.销售退货:
                    deci_单价 = Convert.ToDecimal(this.txt_单价_出库.getStringTrim());
                    deci_数量 = Convert.ToDecimal(this.txt_数量_出库.getStringTrim());
                    break;
                case en_操作类型.销售订单:
                    deci_Price = Convert.ToDecimal(this.txt_价格_订单.getStringTrim());
                    deci_Count = Convert.ToDecimal(this.txt_数量_订单.getStringTrim());
                    break;
                case en_操作类型.采购订单:
                    deci_Price = Convert.ToDecimal(this.txt_价格_订单.getStringTrim());
                    deci_Count = Convert.ToDecimal(this.txt_数量_订单.getStringTrim());
                    break;
                // Processing templates and transfers both read the transfer quantity field.
                case en_操作类型.加工模板:
                    deci_数量_调库 = Convert.ToDecimal(this.txt_数量_调库.getStringTrim());
                    break;
                case en_操作类型.调库:
                    deci_数量_调库 = Convert.ToDecimal(this.txt_数量_调库.getStringTrim());
                    break;
                case en_操作类型.报损:
                    deci_进价 = Convert.ToDecimal(this.txt_进价_入库.getStringTrim());
                    deci_数量 = Convert.ToDecimal(this.txt_数量_入库.getStringTrim());
                    deci_批号 = this.txt_批号_入库.getStringTrim();
                    break;
                case en_操作类型.报溢:
                    deci_进价 = Convert.ToDecimal(this.txt_进价_入库.getStringTrim());
                    deci_数量 = Convert.ToDecimal(this.txt_数量_入库.getStringTrim());
                    deci_批号 = this.txt_批号_入库.getStringTrim();
                    break;
                default:
                    break;
            }

            // An unmatched type adds no row, but the grid still goes through Clear_空行.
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
                    Add_NewRow_销售(ref this._dgv_Main, this._oGoods, this._oNowLib, deci_单价, deci_数量, this.rb_赠品销售.Checked);
                    // Only sales rows raise this callback, and only when one is attached.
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

            // Runs for every type, including when no row was added.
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
            // No product means no row.
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();
            // Rows.Add inserts above the grid's trailing new-row placeholder, so the added row
            // sits at RowCount - 2. With 3 data rows plus the placeholder, RowCount becomes 5 and
            // the new row is index 3.
            DataGridViewRow newRow = dgv_Main.Rows[dgv_Main.RowCount - 2];

            newRow.Cells["col_进价_入库"].Value = oGoods._Col_进价;

            newRow.Cells["col_大单位_入库"].Value = oGoods._Col_大单位;

            // The same method fills the purchase, return, loss and overflow grids, so columns that
            // not every grid has are checked first.
            if (dgv_Main.Columns.Contains("col_类型_单商品"))
            {
                Parameters.o_GoodsType oGoodsType = DatabaseHelper.T_GoodsType.GetSpecialModel("Guid = " + oGoods._Col_Col_Type + " ") as Parameters.o_GoodsType;

                // An unknown type leaves the type cell empty rather than failing.
                if (oGoodsType != null)
                {
                    newRow.Cells["col_类型_单商品"].Value = oGoodsType._Col_Type;
                }
            }

            newRow.Cells["col_大单位数量_入库"].Value = oGoods._Col_规格;
            newRow.Cells["col_小单位_入库"].Value = oGoods._Col_小单位;

            // The entered price goes into the unit-price cell, while the purchase-price cell keeps
            // the product's stored price.
            newRow.Cells["col_单价_入库"].Value = deci_进价;

            newRow.Cells["col_条码_入库"].Value = oGoods._Col_BarCode;
            newRow.Cells["col_名称_入库"].Value = oGoods._Col_Goods;
            newRow.Cells["col_数量_入库"].Value = deci_数量;

            if (dgv_Main.Columns.Contains("col_Guid_入库"))
            {
                newRow.Cells["col_Guid_入库"].Value = oGoods._Col_Guid;
            }

            newRow.Cells["col_批号_入库"].Value = deci_批号;

            if (oNowlib != null && dgv_Main.Columns.Contains("col_公司仓库_Guid_入库"))
            {
                // Written as "[warehouse]position". It is skipped when no current location is set.
                newRow.Cells["col_公司仓库_Guid_入库"].Value = "[" + oNowlib._GetCol_Library._Col_Library + "]" + oNowlib._GetCol_LibPo._Col_Goods_Position;
            }
        }
    }
}
