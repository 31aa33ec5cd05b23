/*
 * Keeps the entry grid dgv_Main of the stock-in form consistent while the user edits it. For each
 * edited cell, WinForms raises CellValidating first: it checks the typed text as a date or a
 * number and cancels the edit on bad input. Only an edit that is not cancelled reaches
 * CellValidated, which refreshes the totals and then recomputes the quantity, amount and price
 * cells of the current row from the column that changed. The string _PiaoType selects the 借出归还入库单
 * rules or the general ones, and the colSend cell ("是" or "否") selects which quantity cell drives
 * the others. CellValueChanged rewrites colBCSL and colHSPrice as decimals, CellEndEdit refreshes
 * the totals again, and CellLeave records in _iCurrentEditRowIndex whether the cell left was on
 * the grid's new row.
 */
namespace Stock
{
    #region Using
    using System;

    using Frame;

    using Parameters;

    using RightManage;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Layout;
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// 入库单--来至采购申请
    /// </summary>
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Runs after an edit has passed dgv_Main_CellValidating. It works on the current row and
        /// uses the goods record's 副单位比率 as the ratio between colBCSL and the secondary-unit count
        /// in colYLT. Cells are recomputed by cascades: an edit of colBirQp updates quantities and
        /// amount, while edits of colHSPrice, colPrice, colBCSL or colComment update price and
        /// amount.
        /// </summary>
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            decimal dQandian = 0, dPrice = 0, dYLT = 0;
            // The goods record is loaded only in the colBirQp branch below. In every other branch
            // it keeps the state set by the o_Goods constructor.
            o_Goods model = new o_Goods();
            // The 借出归还入库单 document type picks the goods id from the "商品ID"
            // cell. The other types take it from colCurrency.
            if (_PiaoType == "借出归还入库单")
            {
                // Any exception thrown while the totals are refreshed is swallowed, so validation
                // of the edited cell still goes on.
                try
                {
                    if (dgv_Main != null)
                    {
                        // The totals refresh runs before this handler rewrites the row's cells, so
                        // it sees the row values from before this recomputation.
                        set_刷新合计();
                    }
                }
                catch { }
            }
            else
            {
                try
                {
                    if (dgv_Main != null)
                    {
                        set_刷新合计();
                    }
                }
                catch { }
            }


            if (dgv_Main.Columns[e.ColumnIndex].Name.ToString().Equals("colBirQp"))
            {
                // The goods lookup is skipped when 商品ID is blank, and the empty model is used
                // instead.
                if (dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString() != "")
                {
                    model = biz_Goods.Query_oByID(Convert.ToString(dgv_Main.CurrentRow.Cells["商品ID"].Value));
                }

                if (_PiaoType != "借出归还入库单")
                {
                    // With colSend "否" the quantity comes directly from colSHDJ and is clamped to
                    // 0..999999999. The amount is quantity × colPrice, and colYLT is quantity ÷
                    // ratio, both rounded to 2 places. Example: colSHDJ 12, price 3.456, ratio 4
                    // gives colBCSL 12, colJRJE 41.47 and colYLT 3.00.
                    if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "否")
                    {
                        dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colSHDJ"]);
                        dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colPrice"]);

                        if (dQandian > 999999999)
                        {
                            dQandian = 999999999;
                        }
                        else if (dQandian < 0)
                        {
                            dQandian = 0;
                        }

                        dgv_Main.CurrentRow.Cells["colBCSL"].Value = dQandian;
                        dgv_Main.CurrentRow.Cells["colJRJE"].Value = Math.Round(dQandian * dPrice, 2);
                        dgv_Main.CurrentRow.Cells["colYLT"].Value = Math.Round((dQandian / model.副单位比率), 2);
                    }
                    else if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "是")
                    {
                        // With colSend "是" the direction is reversed. The secondary-unit count in
                        // colYLT times the ratio, rounded to 4 places and clamped, becomes
                        // colBCSL, and the amount follows from it. Example: colYLT 2.5 and ratio
                        // 12 give colBCSL 30.0000; at price 1.2, colJRJE is 36.00.
                        dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colYLT"]);
                        dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colPrice"]);
                        dYLT = Math.Round(dQandian * Convert.ToDecimal(model.副单位比率), 4);

                        if (dYLT > 999999999)
                        {
                            dYLT = 999999999;
                        }
                        else if (dYLT < 0)
                        {
                            dYLT = 0;
                        }

                        dgv_Main.CurrentRow.Cells["colBCSL"].Value = dYLT;
                        dgv_Main.CurrentRow.Cells["colJRJE"].Value = Math.Round(dYLT * dPrice, 2);
                    }
                }
                else 
                {
                    // For 借出归还入库单 an amount is written only when colPrice holds a value. With a
                    // blank price only the quantity cells change.
                    if (dgv_Main.CurrentRow.Cells["colPrice"].Value != null
                        && dgv_Main.CurrentRow.Cells["colPrice"].Value.ToString() != "")
                    {
                        dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colPrice"]);
                        if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "否")
                        {
                            dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colSHDJ"]);
                            if (dQandian > 999999999)
                            {
                                dQandian = 999999999;
                            }
                            else if (dQandian < 0)
                            {
                                dQandian = 0;
                            }

                            dgv_Main.CurrentRow.Cells["colBCSL"].Value = dQandian;
                            dgv_Main.CurrentRow.Cells["colJRJE"].Value = Math.Round(dQandian * dPrice, 2);
                            dgv_Main.CurrentRow.Cells["colYLT"].Value = Math.Round(dQandian / model.副单位比率, 2);
                        }
                        else if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "是")
                        {
                            // The amount can be written twice in this branch: first from colSHDJ
                            // when that is nonzero, then from the quantity derived from colYLT.
                            // The second value is the one that stays in colJRJE.
                            dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colSHDJ"]);
                            if (dQandian > 999999999)
                            {
                                dQandian = 999999999;
                            }
                            else if (dQandian < 0)
                            {
                                dQandian = 0;
                            }

                            if (dQandian != null && dQandian != 0)
                                dgv_Main.CurrentRow.Cells["colJRJE"].Value = Math.Round(dQandian * dPrice, 2);

                            dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colYLT"]);
                            dYLT = Math.Round(dQandian * Convert.ToDecimal(model.副单位比率), 4);
                            if (dYLT > 999999999)
                            {
                                dYLT = 999999999;
                            }
                            else if (dYLT < 0)
                            {
                                dYLT = 0;
                            }

                            dgv_Main.CurrentRow.Cells["colBCSL"].Value = dYLT;
                            dgv_Main.CurrentRow.Cells["colJRJE"].Value = Math.Round(dYLT * dPrice, 2);
                        }
                    }
                    else 
                    {
                        // No price is available here, so colJRJE keeps its previous value and only
                        // colBCSL and colYLT are recalculated.
                        if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "否")
                        {
                            dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colSHDJ"]);
                            if (dQandian > 999999999)
                            {
                                dQandian = 999999999;
                            }
                            else if (dQandian < 0)
                            {
                                dQandian = 0;
                            }

                            dgv_Main.CurrentRow.Cells["colBCSL"].Value = dQandian;
                            dgv_Main.CurrentRow.Cells["colYLT"].Value = Math.Round(dQandian / model.副单位比率, 2);
                        }
                        else if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "是")
                        {
                            dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colSHDJ"]);
                            if (dQandian > 999999999)
                            {
                                dQandian = 999999999;
                            }
                            else if (dQandian < 0)
                            {
                                dQandian = 0;
                            }

                            dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colYLT"]);
                            dYLT = Math.Round(dQandian * Convert.ToDecimal(model.副单位比率), 4);
                            if (dYLT > 999999999)
                            {
                                dYLT = 999999999;
                            }
                            else if (dYLT < 0)
                            {
                                dYLT = 0;
                            }

                            dgv_Main.CurrentRow.Cells["colBCSL"].Value = dYLT;
                        }
                    }
                }
            }

            // For 借出归还入库单, colPrice holds the line total and colHSPrice holds the unit price.
            // Editing one recomputes the other through colBCSL. Example: colHSPrice 2.5 and
            // colBCSL 4 give colPrice 10.00, and 10.00 ÷ 4 gives back 2.5000.
            if (_PiaoType == "借出归还入库单")
            {
                if (dgv_Main.Columns[e.ColumnIndex].Name.ToString().Equals("colHSPrice")
                    && dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString() != "")
                {
                    dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colHSPrice"]);
                    dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colBCSL"]);
                    dgv_Main.CurrentRow.Cells["colPrice"].Value = Math.Round(dQandian * dPrice, 2);
                }
                else if (dgv_Main.Columns[e.ColumnIndex].Name.ToString().Equals("colPrice")
                    && dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString() != "")
                {
                    dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colPrice"]);
                    dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colBCSL"]);
                    // When the quantity is zero, colHSPrice keeps its old value instead of being
                    // divided by zero.
                    if (dQandian != 0)
                        dgv_Main.CurrentRow.Cells["colHSPrice"].Value = Math.Round(dPrice / dQandian, 4);
                }
                else if (dgv_Main.Columns[e.ColumnIndex].Name.ToString().Equals("colBCSL")
                    && dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString() != "")
                {
                    dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colBCSL"]);
                    dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colHSPrice"]);
                    dgv_Main.CurrentRow.Cells["colPrice"].Value = Math.Round(dQandian * dPrice, 2);
                }
                else if (dgv_Main.Columns[e.ColumnIndex].Name.ToString().Equals("colComment")
                    && dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString() != "")
                {
                    // This unit price is derived from colPrice divided by the value in colComment,
                    // not by colBCSL, and it is rounded to 2 places instead of 4.
                    dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colComment"]);
                    dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colPrice"]);
                    dgv_Main.CurrentRow.Cells["colHSPrice"].Value = Math.Round(dPrice / dQandian, 2);
                }
            }



            // This second cascade runs for every document type. For 借出归还入库单 the colHSPrice branch
            // reads the price and then changes nothing, because the work was done above. For other
            // types colPrice becomes quantity × unit price, with the quantity taken from colSHDJ
            // ("否") or colYLT ("是").
            if (dgv_Main.Columns[e.ColumnIndex].Name.ToString().Equals("colHSPrice")
                    && dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString() != "" )
            {
                dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colHSPrice"]);
                if (_PiaoType != "借出归还入库单")
                {
                    if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "否")
                    {
                        dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colSHDJ"]);
                        dgv_Main.CurrentRow.Cells["colPrice"].Value = Math.Round(dQandian * dPrice, 2);
                    }
                    else if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "是")
                    {
                        dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colYLT"]);
                        dgv_Main.CurrentRow.Cells["colPrice"].Value = Math.Round(dQandian * dPrice, 2);
                    }
                   
                }
            }
            else if (dgv_Main.Columns[e.ColumnIndex].Name.ToString().Equals("colPrice")
                && dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString() != "")
            {
                // For types other than 借出归还入库单, editing colPrice sets colJRJE to quantity × price
                // without rounding. The quantity comes from colSHDJ for "否" and from colBCSL for
                // "是".
                dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colPrice"]);
                if (_PiaoType != "借出归还入库单")
                {
                    if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "否")
                    {
                        dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colSHDJ"]);
                        // Above the cap, the amount is stored as the text "999999999" rather than
                        // as a decimal. Example: 100000 × 20000 = 2000000000 exceeds the cap, so
                        // the text is written.
                        if (dQandian * dPrice > 999999999)
                        {
                            dgv_Main.CurrentRow.Cells["colJRJE"].Value = "999999999";
                        }
                        else 
                        {
                            dgv_Main.CurrentRow.Cells["colJRJE"].Value = dQandian * dPrice;
                        }
                    }
                    else if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "是")
                    {
                        dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colBCSL"]);
                        if (dQandian * dPrice > 999999999)
                        {
                            dgv_Main.CurrentRow.Cells["colJRJE"].Value = "999999999";
                        }
                        else
                        {
                            dgv_Main.CurrentRow.Cells["colJRJE"].Value = dQandian * dPrice;
                        }
                    }
                }
                else
                {
                    // For 借出归还入库单, a colPrice edit recalculates only the quantity cells, using the
                    // same rules as the colBirQp branch.
                    if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "否")
                    {
                        dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colSHDJ"]);
                        if (dQandian > 999999999)
                        {
                            dQandian = 999999999;
                        }
                        else if (dQandian < 0)
                        {
                            dQandian = 0;
                        }

                        dgv_Main.CurrentRow.Cells["colBCSL"].Value = dQandian;
                        dgv_Main.CurrentRow.Cells["colYLT"].Value = Math.Round(dQandian / model.副单位比率, 2);
                    }
                    else if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "是")
                    {
                        dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colSHDJ"]);
                        if (dQandian > 999999999)
                        {
                            dQandian = 999999999;
                        }
                        else if (dQandian < 0)
                        {
                            dQandian = 0;
                        }

                        dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colYLT"]);
                        dYLT = Math.Round(dQandian * Convert.ToDecimal(model.副单位比率), 4);
                        if (dYLT > 999999999)
                        {
                            dYLT = 999999999;
                        }
                        else if (dYLT < 0)
                        {
                            dYLT = 0;
                        }

                        dgv_Main.CurrentRow.Cells["colBCSL"].Value = dYLT;
                    }
                }
            }
            else if (dgv_Main.Columns[e.ColumnIndex].Name.ToString().Equals("colComment")
              && dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString() != "")
            {
                // In this branch the divisor comes from the "数量" cell. For
                // the 借出归还入库单 type it is then replaced by colComment.
                dQandian = getCellValue(dgv_Main.CurrentRow.Cells["数量"]);
                if (_PiaoType != "借出归还入库单")
                {
                    // Both colSend values use the same formula: colHSPrice is colPrice ÷ 数量,
                    // rounded to 2 places. Example: 50 ÷ 8 gives 6.25.
                    if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "否")
                    {
                        dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colPrice"]);
                        dgv_Main.CurrentRow.Cells["colHSPrice"].Value = Math.Round(dPrice / dQandian, 2);
                    }
                    else if (getCellText(dgv_Main.CurrentRow.Cells["colSend"]) == "是")
                    {
                        dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colPrice"]);
                        dgv_Main.CurrentRow.Cells["colHSPrice"].Value = Math.Round(dPrice / dQandian, 2);
                    }
                }
                else 
                {

                    dQandian = getCellValue(dgv_Main.CurrentRow.Cells["colComment"]);
                    dPrice = getCellValue(dgv_Main.CurrentRow.Cells["colPrice"]);
                    dgv_Main.CurrentRow.Cells["colHSPrice"].Value = Math.Round(dPrice / dQandian, 2); 
                }
            }
        }

        /// <summary>
        /// Checks the typed text before it is committed. Setting e.Cancel keeps the cell in edit
        /// mode, and then CellValidated does not run for this edit.
        /// </summary>
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Convert.ToString of a null Tag returns "", so columns without a Tag are skipped as
            // well as those whose Tag is empty.
            if (Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag).Equals(""))
            {
                return;
            }

            if (dgv_Main.Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }

            if (dgv_Main.Columns[e.ColumnIndex].Name.ToString().Equals("colHSPrice"))
            {
                // A negative unit price cancels the edit, which keeps the user in the cell until a
                // valid value is entered. Blank text and text that is not a number read as 0 here; the
                // number check below warns of the latter.
                decimal dValue = Frame.DataType.strToDecimal(Convert.ToString(e.FormattedValue));
                if (dValue < 0)
                {
                    MessageBox.Show("不能为负数");
                    e.Cancel = true;
                }
            }

            if (Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag).Equals("Date"))
            {
                int K = 0;
                bool flag = int.TryParse(e.FormattedValue.ToString(), out K);
                // An input of exactly eight digits in YYYYMMDD form becomes YYYY-MM-DD. The dash
                // at index 6 is inserted first so that index 4 still points at the original
                // position for the second insert.
                if (e.FormattedValue.ToString().Length == 8 && flag && dgv_Main.EditingControl != null)
                {
                    dgv_Main.EditingControl.Text = e.FormattedValue.ToString().Insert(6, "-").Insert(4, "-");
                }

                // An empty date is accepted without any check.
                if (e.FormattedValue.ToString() != "")
                {
                    try
                    {
                        // The text is parsed only to check it. A failed parse shows the exception
                        // message and keeps the cell in edit mode. A cell left without an editor
                        // was not typed in, so it is not checked.
                        if (dgv_Main.EditingControl != null)
                        {
                            Convert.ToDateTime(dgv_Main.EditingControl.Text);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "日期格式不正确");
                        e.Cancel = true;
                    }
                }
            }
            else if (e.FormattedValue.ToString() != "")
            {
                try
                {
                    if (dgv_Main.EditingControl != null)
                    {
                        Convert.ToDecimal(dgv_Main.EditingControl.Text);
                    }
                }
                catch
                {
                    e.Cancel = true;
                    if (dgv_Main.EditingControl != null)
                    {
                        // After a failed parse the editor text is reset to "0", so the user, who
                        // stays in the cell, starts from a value that parses.
                        dgv_Main.EditingControl.Text = "0";
                    }
                    MessageBox.Show("请输入正确的数字");
                }
            }
        }

        /// <summary>
        /// Only colBCSL and colHSPrice are normalised: the cell's text is converted back into a
        /// decimal value. Note that the cell is read through CurrentRow, not through e.RowIndex.
        /// </summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string strCol = dgv_Main.Columns[e.ColumnIndex].Name.ToString();
            string strValue = getCellText(dgv_Main.CurrentRow.Cells[strCol]);

            if (!(strCol.Equals("colBCSL") || strCol.Equals("colHSPrice")))
                return;

            decimal dValue = 0;
            // Blank text becomes 0. A lone "-", typed as the start of a negative number, is not
            // parsed and also ends up as 0.
            if (strValue.Equals("") || e.ColumnIndex < 0)
            {
                dgv_Main.CurrentRow.Cells[strCol].Value = "0";
            }
            else if (strValue != null && !(strValue.Equals("") || strValue.Equals("-")))
            {
                dValue = getCellValue(strValue);
            }

            // Whichever branch ran, the cell ends up holding the decimal in dValue. For blank
            // input this decimal 0 replaces the string "0" written just before.
            dgv_Main.CurrentRow.Cells[strCol].Value = dValue;
        }

        /// <summary>
        /// Refreshes the totals once editing of a tagged column ends. Untagged columns cannot
        /// change the totals, so they are skipped.
        /// </summary>
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag).Equals(""))
            { return; }
            set_刷新合计();
        }

        /// <summary>
        /// Stores the row index while the user is on the grid's new-row placeholder. Any existing
        /// row resets _iCurrentEditRowIndex to -1.
        /// </summary>
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }
    }
}
