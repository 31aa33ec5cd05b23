/*
 * Keeps the batch-add dialog's quantity boxes consistent with the operation type and drives
 * Enter-key navigation through the entry fields. The quantity boxes' TextChanged handlers share
 * one routine that forces a minus sign for return and loss types. The KeyDown handlers move focus
 * to the next enabled field, or confirm the dialog through btn_Ok when none is left. A grid helper
 * removes rows without a valid product ID, and the event accessor stores its subscribers in the an
 * field.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region  方法

        /// <summary>
        /// Reads the quantity box that belongs to _strType. If parsing fails, i stays 0, so text
        /// that is not a number is left untouched.
        /// </summary>
        private void change_批量添加商品_数量正负值设置()
        {
            decimal i = 0;

            if (_strType == FrmD_批量添加商品.en_操作类型.采购入库 || _strType == FrmD_批量添加商品.en_操作类型.采购退货 || _strType == FrmD_批量添加商品.en_操作类型.报溢 || _strType == FrmD_批量添加商品.en_操作类型.报损)
            {
                Decimal.TryParse(txt_数量_入库.Text, out i);
            }
            else if (_strType == FrmD_批量添加商品.en_操作类型.销售出库 || _strType == FrmD_批量添加商品.en_操作类型.销售退货)
            {
                Decimal.TryParse(txt_数量_出库.Text, out i);
            }
            else if (this._strType == FrmD_批量添加商品.en_操作类型.调库)
            {
                Decimal.TryParse(txt_数量_调库.Text, out i);
            }

            // Purchase returns and losses are read from the inbound box above. Typing "5" rewrites
            // it to "-5" and puts the caret at the end. That rewrite raises TextChanged again, but
            // -5 is not above 0, so the second pass stops.
            if (_strType == FrmD_批量添加商品.en_操作类型.采购退货 || _strType == FrmD_批量添加商品.en_操作类型.报损)
            {
                if (i > 0)
                {
                    txt_数量_入库.Text = "-" + i.ToString();
                    txt_数量_入库.SelectionStart = txt_数量_入库.Text.Length;
                }
                return;
            }

            // Sales returns get the same treatment on the outbound box, so their quantities stay
            // negative.
            if (_strType == FrmD_批量添加商品.en_操作类型.销售退货)
            {
                if (i > 0)
                {
                    txt_数量_出库.Text = "-" + i.ToString();
                    txt_数量_出库.SelectionStart = txt_数量_出库.Text.Length;
                }
                return;
            }

            // Only types that are not forced negative get here. A lone "-" clears all three boxes.
            // Each cleared box re-enters this method and finds "", so the clearing stops there.
            if (txt_数量_入库.Text == "-" || txt_数量_出库.Text == "-" || txt_数量_调库.Text == "-")
            {
                txt_数量_调库.Text = "";
                txt_数量_出库.Text = "";
                txt_数量_入库.Text = "";
            }
        }

        private void txt_数量_入库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_出库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_调库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_批号_入库.Enabled || txt_进价_入库.Enabled)
                {
                    // Focus() returns false when the control cannot take focus. In that case the
                    // next field is tried, and OK is clicked if neither field takes focus.
                    if (txt_批号_入库.Focus())
                    {
                        return;
                    }
                    if (txt_进价_入库.Focus())
                    {
                        return;
                    }
                }
                btn_Ok.PerformClick();
            }
        }

        private void txt_批号_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves on to the price only when it is enabled and accepts focus. Otherwise
                // it confirms the dialog.
                if (txt_进价_入库.Enabled && txt_进价_入库.Focus())
                {
                    return;
                }
                btn_Ok.PerformClick();
            }
        }

        private void txt_进价_入库_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }


        private void txt_数量_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txt_单价_出库.Enabled && this.txt_单价_出库.Focus())
                {
                    return;
                }
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_单价_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }
        private void txt_数量_调库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_数量_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_价格_订单.Enabled && txt_价格_订单.Focus())
                {
                    return;
                }
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_价格_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// 清除空白行
        /// </summary>
        private void Clear_空行(ref DataGridView dgv_Main)
        {
            // Does nothing unless _IS清空商品ID为空 is set.
            if (!_IS清空商品ID为空)
            {
                return;
            }
            // Walks the rows from the end, so removing a row does not shift the indexes of rows
            // still to be visited. The uncommitted new-row placeholder is skipped.
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }
                string str = "商品ID";
                // Processing templates keep their product ID in the raw-material column.
                if (_strType == en_操作类型.加工模板)
                {
                    str = "商品ID_原料";
                }
                // A null cell converts to 0, so rows with no ID are removed along with rows whose
                // ID is 0 or negative.
                if (Convert.ToInt32(dgv_Main.Rows[i].Cells[str].Value) < 1)
                {
                    dgv_Main.Rows.Remove(dgv_Main.Rows[i]);
                }
            }
        }
        #endregion

        #region 批发权限显示和隐藏
        private void rb_正常销售_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on both check and uncheck. The outbound price can be edited only for a
            // normal sale. For any other sale mode the price is forced to "0", and focus returns
            // to the quantity box with its text selected.
            this.txt_单价_出库.Enabled = rb_正常销售.Checked;
            this.txt_数量_出库.Focus();
            this.txt_数量_出库.SelectAll();
            if (!rb_正常销售.Checked)
            {
                this.txt_单价_出库.Text = "0";
            }
        }
        #endregion

        /// <summary>
        /// Adding or removing a handler here adds it to or removes it from the an delegate field.
        /// </summary>
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            add
            {
                this.an += value;
            }
            remove
            {
                this.an -= value;
            }
        }
    }
}
