/*
 * Handles printing and the editing of the sales-line grid dgv_销售清单 on the sales form. Cell
 * validation dispatches on column index: product-code and name columns reload the row or delete it
 * when cleared, quantity edits are checked against a library limit in chain mode, discount and
 * cash-discount columns are normalised before the row is reloaded, and column 10 chooses a cost
 * method. Most validation paths end with do_计算合计 for the edited row. Key handlers are attached to
 * the grid's text editing control whenever it is shown, restricting typing per column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Frame;
using Stock.OutLib;
using Parameters;
using Parameters.XiaoShou;
using Parameters.CaiGou;
using System.ComponentModel;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {


        #region --打印---

        /// <summary>
        /// Prints the bill identified by iLodop单据打印ID; only ID 1 does anything.
        /// </summary>
        public void do_打印(int iLodop单据打印ID)
        {
            // With isPrintMustCheck set, an empty grid prints nothing.
            if (global_Set.isPrintMustCheck && dgv_销售清单.RowCount == 0)
            {               
                return;
            }

            switch (iLodop单据打印ID)
            {
                case 1:
                    // The data built by do_保存banding数据 is what gets printed, together with
                    // strOrderType.
                    Common.ToPrint.print_销售单(this.do_保存banding数据(), strOrderType);
                    break;
               
                default:
                    break;                    
            }
        }

        #endregion





        #region --dgv_销售清单事件---

        /// <summary>
        /// Double-clicking any data cell opens quantity selection for that row.
        /// </summary>
        private void dgv_销售清单_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // Ignored while a cell is being edited, so typing is not interrupted by the quantity
            // dialog.
            if (dgv_销售清单.IsCurrentCellInEditMode)
            {
                return;
            }
            if (e.ColumnIndex == 3)
            {
                this.do_数量选择();
            }
            else
            {
                // Moves the current cell to column 3 first, so do_数量选择 works on the quantity cell
                // of the clicked row.
                this.dgv_销售清单.CurrentCell = dgv_销售清单[3, e.RowIndex];
                this.do_数量选择();
            }


        }

        /// <summary>
        /// Validates the edited cell and updates the row and the totals before the edit is
        /// committed.
        /// </summary>
        private void dgv_销售清单_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Skipped while details are loading, during 转出, for header rows, or when the cell is
            // not being edited.
            if (this.flag_载入明细 || e.RowIndex < 0 || this.flag_转出 || !this.dgv_销售清单.IsCurrentCellInEditMode)
            {
                return;
            }
            if (this.dgv_销售清单.RowCount == 0)
            {
                return;
            }

            int iColIndex = e.ColumnIndex;
            DataGridViewCell dgvOldCell = this.dgv_销售清单.CurrentCell;
            DataGridViewColumn dgvCol = this.dgv_销售清单.CurrentCell.OwningColumn;



            // 条码
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1 || e.ColumnIndex == 2)
            {
                DataGridViewCell dgvCell = this.dgv_销售清单.CurrentCell;
                DataGridViewColumn dgvColum = this.dgv_销售清单.CurrentCell.OwningColumn;

                // EditedFormattedValue is the text typed so far, not yet stored in Value.
                if (!dgvCell.EditedFormattedValue.Equals(""))
                {
                    // Trimmed, with single quotes replaced by a full-width quote before the text
                    // is used as a lookup key.
                    string strCode = dgvCell.EditedFormattedValue.ToString().Trim().Replace("'", "’");
                    string str_Name = "";
                    string str_number = "";
                    // Both the number and barcode headers fill str_number, the name header fills
                    // str_Name, and any other header leaves both empty.
                    if (dgvColum.HeaderText.Trim().Equals("商品编号"))
                    {
                        str_number = strCode;
                    }
                    if (dgvColum.HeaderText.Trim().Equals("商品条码"))
                    {
                        str_number = strCode;
                    }
                    if (dgvColum.HeaderText.Trim().Equals("商品名称"))
                    {
                        str_Name = strCode;
                    }

                    // The sale price choice is made before the product row is loaded.
                    this.do_销售价格选择(e.RowIndex);
                    this.do_载入一行商品(e.RowIndex, str_number, str_Name, true);

                }
                else
                {
                    // Clearing the code cell removes the row from the model, rebinds dtb_明细,
                    // recomputes the totals and returns focus to column 0 of the same row.
                    this.c_Edit_Set.mod_销售明细.do_删除一行商品(e.RowIndex);
                    this.dgv_销售清单.Refresh();
                    this.dt_明细表绑定(this.c_Edit_Set.dtb_明细);
                    this.do_计算合计(e.RowIndex);
                    this.dgv_销售清单.CurrentCell = this.dgv_销售清单.Rows[e.RowIndex].Cells[0];
                }
            }
            //序列号 数量  单价
            else if (e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 12)
            {
                DataGridViewCell dgvCell = this.dgv_销售清单.CurrentCell;
                DataGridViewColumn dgvColum = this.dgv_销售清单.CurrentCell.OwningColumn;
                 
             
                // Among columns 3, 4, 5 and 12, only a column headed 数量 gets any check here.
                if (dgvColum.HeaderText.Equals("数量"))
                {
                    decimal 数量 = DataType.strToDecimal(Convert.ToString(e.FormattedValue));
                    int 最小商品ID=this.c_banding数据.mod_销售明细.do_获取商品ID(最小单位GoodsID转换, e.RowIndex);
                    // Converts the typed quantity into the smallest unit, e.g. 24 typed with a
                    // unit factor of 12 gives 2.
                    decimal _最小单位数量 = 数量 / this.c_banding数据.mod_销售明细.do_获取单位(最小单位GoodsID转换, e.RowIndex);
                    
                    decimal 所有单位数量 = 0;
                    List<o_出库banding数据.o_Goods库存底数> list单位信息 =c_banding数据.mod_销售明细.do_获取多单位信息(最小单位GoodsID转换, e.RowIndex);
                    foreach (o_出库banding数据.o_Goods库存底数 o in list单位信息)
                    {
                        // Sums the smallest-unit quantity times each unit's 底数; with 底数 values 1
                        // and 12 and a quantity of 2 this gives 2 + 24 = 26.
                        所有单位数量=所有单位数量+_最小单位数量 * o.底数;
                    }

                    // The limit check runs only in chain mode, with LimitLibID 0 and a positive
                    // quantity.
                    if (global_Set.LimitLibID == 0 && global_Set.is_连锁模式 && 数量 >0)
                    {
                        string strGoodsList = "";
                        foreach (o_出库banding数据.o_Goods库存底数 a in list单位信息)
                        {
                            strGoodsList += "," + a.GoodsID;
                        }
                        // Builds a comma list starting with the smallest-unit GoodsID, e.g. 3 then
                        // units 5 and 7 give "3,5,7".
                        strGoodsList = 最小商品ID.ToString() + strGoodsList;

                        // The total is cast to int, so any fractional part is dropped before the
                        // check.
                        if (Parameters.XiaoShou.销售出库.LimitLibset依据明细(c_banding数据.mod_销售明细.do_获取订单票ID(), strGoodsList, (int)所有单位数量) ==false)
                        {                           
                            // The edit is cancelled and the total recalculation below is skipped.
                            e.Cancel = true;
                            return;
                        }                        
                    }

                }
            }
            //折扣
            else if (e.ColumnIndex == 6 || e.ColumnIndex == 7)
            {
                DataGridViewCell dgvCell = this.dgv_销售清单.CurrentCell;
                DataGridViewColumn dgvColum = this.dgv_销售清单.CurrentCell.OwningColumn;

                // Reads the stored values of both discount cells, not the text being typed.
                string strValue1 = this.dgv_销售清单.Rows[dgvCell.RowIndex].Cells[6].Value.ToString().Trim();
                string strValue2 = this.dgv_销售清单.Rows[dgvCell.RowIndex].Cells[7].Value.ToString().Trim();
                if (!this.do_检查折扣值(strValue1))
                {
                    // An invalid discount value is reset to "0".
                    dgv_销售清单.Rows[e.RowIndex].Cells[6].Value = "0";
                }
                if (!this.do_检查折扣值(strValue2))
                {
                    dgv_销售清单.Rows[e.RowIndex].Cells[7].Value = "0";
                }

                // Either header leads to ProcessNumericKeyValuesCash on column 7.
                if (dgvColum.HeaderText.Equals("比例(%)"))
                {
                    this.ProcessNumericKeyValuesCash(dgv_销售清单, e.RowIndex, 7);
                }
                else
                {
                    this.ProcessNumericKeyValuesCash(dgv_销售清单, e.RowIndex, 7);
                }
                // Reloads the row from its code (cell 0) and name (cell 2), with the last argument
                // false here but true for columns 8 and 9.
                this.do_载入一行商品(e.RowIndex, this.dgv_销售清单.Rows[e.RowIndex].Cells[0].Value.ToString(), this.dgv_销售清单.Rows[e.RowIndex].Cells[2].Value.ToString(), false);
            }

            //现折
            else if (e.ColumnIndex == 8)
            {
                DataGridViewCell dgvCell = this.dgv_销售清单.CurrentCell;

                // A cash-discount value that does not parse as a decimal is reset to 0 before the
                // reload.
                if (!decimal.TryParse(this.dgv_销售清单.Rows[dgvCell.RowIndex].Cells[8].Value.ToString(), out decimal xianzhe))
                {
                    dgv_销售清单.Rows[e.RowIndex].Cells[8].Value = 0;
                }
                this.do_载入一行商品(e.RowIndex, this.dgv_销售清单.Rows[e.RowIndex].Cells[0].Value.ToString(), this.dgv_销售清单.Rows[e.RowIndex].Cells[2].Value.ToString(), true);
            }
            //项目
            else if (e.ColumnIndex == 9)
            {
                DataGridViewCell dgvCell = this.dgv_销售清单.CurrentCell;

                // Same reset to 0 for column 9 when its value is not a decimal.
                if (!decimal.TryParse(this.dgv_销售清单.Rows[dgvCell.RowIndex].Cells[9].Value.ToString(), out decimal f))
                {
                    dgv_销售清单.Rows[e.RowIndex].Cells[9].Value = 0;
                }
                this.do_载入一行商品(e.RowIndex, this.dgv_销售清单.Rows[e.RowIndex].Cells[0].Value.ToString(), this.dgv_销售清单.Rows[e.RowIndex].Cells[2].Value.ToString(), true);
            }
            //金额 数量 单价
            else if (e.ColumnIndex == 10)
            {
                DataGridViewCell dgvCell = this.dgv_销售清单.CurrentCell;
                DataGridViewColumn dgvColum = this.dgv_销售清单.CurrentCell.OwningColumn;

                int iGoodsID = mod_明细.do_获取商品ID(最小单位GoodsID转换, e.RowIndex);

                Parameters.o_Goods o = Parameters.biz_Goods.Query_oByID(iGoodsID.ToString());
                decimal dec成本价 = 0;

                // The cost method is chosen per product: serial-numbered goods use the average
                // serial amount, otherwise the 成本核算 setting picks 先进先出 or 先进后出.
                if (o.启用序列号 == 1)
                {
                    dec成本价 = do_计算平均序列号金额(iGoodsID, this.c_banding数据.AutoOutValue.dtb_仓库);
                }
                else if (global_Set.str_成本核算.Equals("按先进先出"))
                {
                    dec成本价 = this.do_计算先进先出(iGoodsID, this.c_banding数据.AutoOutValue.dtb_仓库);
                }
                else
                {
                    dec成本价 = this.do_计算先进后出(iGoodsID, this.c_banding数据.AutoOutValue.dtb_仓库);
                }

            }
            // Totals are not recalculated while details are being loaded.
            if (flag_载入明细)
                return;

            this.do_计算合计(e.RowIndex);
        }

        /// <summary>
        /// Attaches the key handlers to the text box the grid shows for editing.
        /// </summary>
        private void dgv_销售清单_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // A non-textbox editor makes the TextBox casts below throw, which the empty catch
                // absorbs.
                this.txt_编辑框_dgv = e.Control as DataGridViewTextBoxEditingControl;

                ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(this.txt_编辑框_dgv_KeyPress);
                ((TextBox)e.Control).KeyPress += new KeyPressEventHandler(this.txt_编辑框_dgv_KeyPress);

                ((TextBox)e.Control).KeyUp -= new KeyEventHandler(this.txt_编辑框_dgv_KeyUp);
                ((TextBox)e.Control).KeyUp += new KeyEventHandler(this.txt_编辑框_dgv_KeyUp);

                ((TextBox)this.txt_编辑框_dgv).ReadOnly = false;
                return;
            }
            catch (Exception) { }
        }


        #region -- dgv --按键盘---

        /// <summary>
        /// Passes key releases to process_Copy_Paste_dgv for the grid's copy and paste handling.
        /// </summary>
        private void txt_编辑框_dgv_KeyUp(object sender, KeyEventArgs e)
        {
            process_Copy_Paste_dgv(e, (DataGridView)this.dgv_销售清单);
        }

        /// <summary>
        /// Filters keystrokes by column, based on the product in the current row.
        /// </summary>
        private void txt_编辑框_dgv_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int iGoodsID = this.mod_明细.do_获取商品ID(最小单位GoodsID转换, this.dgv_销售清单.CurrentCell.RowIndex);
                Parameters.o_Goods m_Goods = Parameters.biz_Goods.Query_oByID(iGoodsID.ToString());

                if (this.dgv_销售清单.CurrentCell.ColumnIndex == 3)
                {
                    // Quantity cannot be typed for serial-numbered goods; every key is swallowed.
                    if (m_Goods.启用序列号 == 1)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        CommFun.KeyPress_只允许数字录入(this.dgv_销售清单, e, this.dgv_销售清单.CurrentCell.ColumnIndex);

                        // With several cells selected, quantity keys are swallowed as well.
                        if (this.dgv_销售清单.SelectedCells.Count > 1)
                        {
                            e.Handled = true;
                        }
                    }

                }
                else if (this.dgv_销售清单.CurrentCell.ColumnIndex == 6 || this.dgv_销售清单.CurrentCell.ColumnIndex == 7 || this.dgv_销售清单.CurrentCell.ColumnIndex == 4 || this.dgv_销售清单.CurrentCell.ColumnIndex == 5 || this.dgv_销售清单.CurrentCell.ColumnIndex == 8 || this.dgv_销售清单.CurrentCell.ColumnIndex == 12)
                {
                    // Columns 4 to 8 and 12 accept only the input CommFun.KeyPress_只允许数字录入 allows.
                    CommFun.KeyPress_只允许数字录入(this.dgv_销售清单, e, this.dgv_销售清单.CurrentCell.ColumnIndex);
                }

            }
            catch (Exception) { }
        }

        #endregion


        #endregion
    }
}
