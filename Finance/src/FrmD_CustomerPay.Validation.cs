/*
 * Handles the ticket grid and totals of a customer payment dialog. Sales tickets whose IDs are in
 * _strPiaoIDs are loaded into dgv_票, and each row starts with its 收款额 equal to its 欠款额 and its 优惠额
 * at 0. A row is checked by IsRight_CurrentCellValue after each cell edit. Every cell value change
 * re-sums the grid into txt_实际付款 and txt_优惠额 and derives txt_欠款额 from them. CheckInput then checks
 * these header totals, showing the first failed rule in a message box and returning false.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;
namespace Finance
{
    public partial class FrmD_CustomerPay : Frame.FrmBaseDialog
    {
        private bool CheckInput()
        {
            try
            {
                //输入有效性的验证。
                decimal JinE = DataType.strToDecimal(txt_金额.Text);
                if (JinE <= 0)
                    throw new Exception("【金额】栏信息不正确。");
                // Paid plus discount, checked against 金额 below: with 金额 100, 实付 90 and 优惠 10 the
                // sum is 100 and passes, while 优惠 15 gives 105 and fails.
                decimal JinE_Youhui = DataType.strToDecimal(txt_实际付款.Text) + DataType.strToDecimal(txt_优惠额.Text);
                decimal JinE_QianKuan = DataType.strToDecimal(txt_欠款额.Text);
                // 实付 and 优惠额 must both be filled or both empty; filling only one fails with the
                // message below.
                if (txt_优惠额.Text.Trim() != "" && txt_实际付款.Text.Trim() != "")
                {
                    if (DataType.strToDecimal(txt_优惠额.Text) > _JinE_最大优惠)
                        throw new Exception("您本次的一次性优惠金额过大，请检查您的录入。");
                    // A discount down to -1 is accepted; -1.5 or lower is rejected.
                    if (DataType.strToDecimal(txt_优惠额.Text) < -1)

                        throw new Exception("【金额】栏信息不正确。");
                    if (JinE_Youhui <= 0)
                        throw new Exception("【金额】栏信息不正确。");


                    if (JinE_Youhui > JinE)
                        throw new Exception("实际支付金额大于应收金额，请检查您的录入。");
                    if (DataType.strToDecimal(txt_实际付款.Text) <= 0)
                        throw new Exception("【本次实付】信息不正确。");

                }
                else if ((txt_优惠额.Text.Trim() != "" || txt_实际付款.Text.Trim() != ""))
                {
                    throw new Exception("要么不填，要么同时填写【实付】和【优惠额】信息。");
                }
 
                // 欠款额 is the remainder worked out by set_合计信息 and must not be negative.
                if (JinE_QianKuan < 0)
                    throw new Exception("【金额】栏信息不正确。");

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

        }
       
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remarks box presses OK, but only when the grid has at least one ticket.
            if (e.KeyData == Keys.Enter && dgv_票.Rows.Count > 0) btn_Ok.PerformClick();
        }
        private void RefreshData_Piao()
        {
            DataSet Ds = null;
            Parameters.db_Piao_Out Piao = null;
            try
            {
 
                Piao = new Parameters.db_Piao_Out();

                // _strPiaoIDs must be a comma-separated list of IDs that fits inside the IN (...)
                // clause.
                Ds = Piao.SelectPiaoInfoByCond(" where 销售票ID in (" + _strPiaoIDs + ")");
                if (Ds == null || Ds.Tables[0] == null) return;
                // The grid is cleared only once a result exists, and rows are added in order, so
                // index i addresses the row just added.
                dgv_票.Rows.Clear();
                if (Ds.Tables[0].Rows.Count <= 0) return;

                for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                {
                    dgv_票.Rows.Add(Ds.Tables[0].Rows[i]["销售票ID"]);
                    dgv_票.Rows[i].Cells["日期"].Value = Ds.Tables[0].Rows[i]["日期"];
                    dgv_票.Rows[i].Cells["销售金额"].Value = Ds.Tables[0].Rows[i]["销售金额"];
                    dgv_票.Rows[i].Cells["销售方式"].Value = Ds.Tables[0].Rows[i]["销售方式"];
                    dgv_票.Rows[i].Cells["票号"].Value = Ds.Tables[0].Rows[i]["票号"];
                    dgv_票.Rows[i].Cells["欠款额"].Value = Ds.Tables[0].Rows[i]["欠款额"];
                    dgv_票.Rows[i].Cells["优惠额"].Value = 0;
                    // The row defaults to paying the whole debt, formatted to two decimals, with
                    // no discount.
                    dgv_票.Rows[i].Cells["收款额"].Value = DataType.decimal_from_obj(Ds.Tables[0].Rows[i]["欠款额"]).ToString("0.00");
                    

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The DataSet is disposed once its values have been copied into the grid cells.
                if (Ds != null) Ds.Dispose();
            }
            

        }
        private void dgv_票_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            set_合计信息();
        }
        private void set_合计信息()
        {
            if (txt_金额.Text == null || txt_实际付款.Text == null || txt_优惠额.Text == null) return;
            // The header totals come from the grid, not from typing. With 金额 100, a 收款额 sum of 60
            // and an 优惠额 sum of 5, 欠款额 becomes 35.00.
            txt_实际付款.Text = CommFun.GetSumFrom_Dgv(dgv_票, "收款额", "").ToString("0.0###");
            txt_优惠额.Text = CommFun.GetSumFrom_Dgv(dgv_票, "优惠额", "").ToString("0.0###");
            txt_欠款额.Text = ((DataType.strToDecimal(txt_金额.Text) - DataType.strToDecimal(txt_实际付款.Text)) - DataType.strToDecimal(txt_优惠额.Text)).ToString("0.00");
        }
        private void dgv_票_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            IsRight_CurrentCellValue(e.ColumnIndex);
        }
        /// <summary>
        /// Rows with a negative 欠款额 must have 收款额 ≤ 0, and rows with a positive one must have 收款额 ≥
        /// 0. The amounts are then compared as magnitudes. On failure the edited cell is reset or
        /// its partner cell adjusted, and false is returned.
        /// </summary>
        private bool IsRight_CurrentCellValue(int iColumnIndex)
        {
            decimal JinE_小计 = 0;
            decimal JinE_实际 = 0;
            decimal JinE_优惠 = 0;
            bool isAbs = false;//（负数）是否有效。

            // An empty edited cell becomes 0, but the other two cells are still read through
            // Value.ToString().
            if (dgv_票.CurrentCell.Value == null)
                dgv_票.CurrentCell.Value = 0;//空为0。

            JinE_小计 = DataType.strToDecimal(dgv_票.CurrentRow.Cells["欠款额"].Value.ToString());
            JinE_实际 = DataType.strToDecimal(dgv_票.CurrentRow.Cells["收款额"].Value.ToString());
            JinE_优惠 = DataType.strToDecimal(dgv_票.CurrentRow.Cells["优惠额"].Value.ToString());

            if (JinE_小计 < 0)
            {
                isAbs = true;//负值影响计算，故计算前取绝应值，计算后根据标志，再变回去 。
                if (dgv_票.Columns[iColumnIndex].Name == "收款额" && JinE_实际 > 0)
                {
                    MessageBox.Show("输入的值不正确，请检查。");
                    dgv_票.CurrentCell.Value = 0;
                    return false;
                }
            }
            if (JinE_小计 > 0 && dgv_票.Columns[iColumnIndex].Name == "收款额" && JinE_实际 < 0)
            {
                MessageBox.Show("输入的值不正确，请检查。");
                dgv_票.CurrentCell.Value = 0;
                return false;
            }

            // The sign was checked above, so only magnitudes are compared from here on. For
            // example, 欠款额 -50 and 收款额 -30 become 50 and 30, and isAbs restores the sign when a
            // value is written back.
            JinE_实际 = Math.Abs(JinE_实际);
            JinE_小计 = Math.Abs(JinE_小计);

            if (dgv_票.Columns[iColumnIndex].Name == "收款额")
            {
                // If payment plus discount exceeds the debt, or the debt is zero, the edited 收款额
                // is reset to 0 without a message.
                if (JinE_实际 + JinE_优惠 > JinE_小计 || JinE_小计 <= 0)
                {
                    dgv_票.CurrentCell.Value = 0;
                    return false;
                }
                if (JinE_小计 < JinE_实际 + JinE_优惠)
                {
                    MessageBox.Show("输入的值不正确，请检查。");
                    JinE_优惠 = JinE_小计 - JinE_实际;
                    dgv_票.CurrentRow.Cells["优惠额"].Value = isAbs ? -JinE_优惠 : JinE_优惠;
                    return false;
                }
            }
            else if (dgv_票.Columns[iColumnIndex].Name == "优惠额")
            {
                // A discount larger than the debt, or a zero debt, resets the edited 优惠额 to 0
                // without a message.
                if (JinE_优惠 > JinE_小计 || JinE_小计 <= 0)
                {
                    dgv_票.CurrentCell.Value = 0;
                    return false;
                }
                if (JinE_小计 < JinE_实际 + JinE_优惠)
                {
                    MessageBox.Show("输入的值不正确，请检查。");
                    //自动填充实际支付。
                    JinE_实际 = JinE_小计 - JinE_优惠;
                    dgv_票.CurrentRow.Cells["收款额"].Value = isAbs ? -JinE_实际 : JinE_实际;
                    return false;
                }
            }

            return true;

        }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == Keys.Enter && dgv_票.CurrentCell != null)
            {
                // On Enter, focus moves to the payment method box when the current cell's column
                // index equals the last row index.
                if (dgv_票.CurrentCell.ColumnIndex == dgv_票.Rows.Count - 1)
                {
                    this.cb_付款方式.Focus();
                }
            }

            // Returning false leaves Enter unmarked as handled, so normal key processing still
            // receives it.
            return false;
        }
        private void dgv_票_Enter(object sender, EventArgs e)
        {
            if (dgv_票.Rows.Count > 0)
                dgv_票.CurrentCell = dgv_票.Rows[0].Cells["收款额"];//要写成这样不能少 。
        }
      
        private void btn_银行设置_Click(object sender, EventArgs e)
        {
            //启动银行账户的窗口。
            try
            {
                // The chosen payment method is remembered because refresh_data reloads the list
                // after the account window closes; the text is put back afterwards.
                string strNameOld = cb_付款方式.Text;
                new ItemsSetting.Frm_ZiChan().ShowDialog();
                cb_付款方式.refresh_data();//再刷新一下 

                cb_付款方式.Text = strNameOld;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }
    }
}
