/*
 * Checks and totals a supplier payment made against one or more inbound invoices. Refresh_Dgv_Main
 * fills the grid from the invoices listed in _strPiaoIDs, and each row's payment starts at its
 * amount owed. IsRight_CurrentCellValue checks and resets each payment or discount cell as it is
 * edited. Each cell change then runs set_合计信息, which totals the grid into the payment, discount
 * and debt text boxes. CheckInput checks those boxes against the total and the settlement date
 * before saving.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using Frame;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using Frame.MyControls;
using Common;

namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        #region Function

        /// <summary>
        /// Returns true only if every check passes. Any failure throws, is caught below and gives
        /// false.
        /// </summary>
        bool CheckInput()
        {
            #region 判断数据是否有效

            try
            {
                // Unparsed text is run through DataType.strToDecimal, so the checks below work on
                // decimals.
                decimal decInput_合计金额 = DataType.strToDecimal(this.txt_金额.Text);
                decimal decInput_实际付款 = DataType.strToDecimal(this.txt_实际付款.Text);
                decimal decInput_优惠额 = DataType.strToDecimal(this.txt_优惠额.Text);
                decimal decInput_欠款额 = DataType.strToDecimal(this.txt_欠款额.Text);

                #region 优惠额
                //优惠为负数，函数转换为具体的数字来运算
                if (decInput_优惠额 != 0)
                {
                    // The discount may be negative, so its absolute value is compared with the
                    // allowed maximum.
                    if (Math.Abs(decInput_优惠额) > this._JinE_最大优惠)
                    {
                        throw (new Exception("优惠额大于可优惠的金额，保存失败！(左下角显示优惠额为负然后嗅触发检查功能，此错误不应该出现，可是让出现了...)"));
                    }
                }

                #endregion

                #region 实际付款判断
                // Passes if either box has text, even "0".
                if (this.txt_优惠额.Text.Trim() == "" && this.txt_实际付款.Text.Trim() == "")
                {
                    throw new Exception("实际付款和优惠额不能同时为空！");
                }
                #endregion

                #region 判断金额是否有效
                // With a positive total, payment plus discount must be above zero and no more than
                // the total.
                if (decInput_合计金额 > 0)
                {
                    if ((decInput_实际付款 + decInput_优惠额) == 0)
                    {
                        throw new Exception("实际付款不等于(合计金额-优惠额)！");
                    }
                    if ((decInput_实际付款 + decInput_优惠额) > decInput_合计金额)
                    {
                        throw new Exception("实际付款不等于(合计金额-优惠额)！");
                    }
                }

                // With a zero total, payment plus discount must be neither positive nor zero, so
                // only a negative sum passes.
                if (decInput_合计金额 == 0)
                {
                    if ((decInput_实际付款 + decInput_优惠额) > 0)
                    {
                        throw new Exception("实际付款不等于(合计金额-优惠额)！");
                    }
                    if ((decInput_实际付款 + decInput_优惠额) == decInput_合计金额)
                    {
                        throw new Exception("实际付款不等于(合计金额-优惠额)！");
                    }
                }

                // The three parts must add up exactly. For example, a total of 100 with payment 80
                // and discount 5 needs a debt of 15.
                if (decInput_合计金额 != (decInput_实际付款 + decInput_优惠额 + decInput_欠款额))
                {
                    throw new Exception("实际付款+欠款 不等于(合计金额-优惠额)！");
                }
                #endregion

                #region 汇总数据

                //日期
                DateTime dtmInput_日期 = this.dtp_日期.Value;
                DateTime dtmInput_旧定结日期 = DateTime.MinValue;
                Parameters.db_YingSF_rec dbYingSF_temp = new Parameters.db_YingSF_rec();
                // Looks up the latest settled date for these invoices. A payment dated earlier
                // needs the user's confirmation.
                dtmInput_旧定结日期 = dbYingSF_temp.SelectMaxPiaoDate(this._strPiaoIDs, "付款");//新单据需要重新核算可以入账的日期..
                if (dtmInput_日期.Date < dtmInput_旧定结日期.Date)
                {
                    if (MessageBox.Show("日期处于已结算日期内，是否继续保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        // An empty message marks a cancel by the user. The catch block returns
                        // false without showing a box.
                        throw new Exception("");
                    }
                }

                #endregion
                return true;
            }
            catch (Exception exc)
            {
                if (exc.Message != "")
                {
                    MessageBox.Show(exc.Message);
                }

                return false;
            }

            #endregion
        }

        /// <summary>
        /// Enter in the remarks box presses OK, but only when the grid has rows.
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && this.dgv_Main.Rows.Count >= 1)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void Refresh_Dgv_Main()
        {
            this.dgv_Main.Rows.Clear();
            //表数据
            Parameters.db_Piao_In _DbPiao = new Parameters.db_Piao_In();
            // The invoice ID list is placed straight into an IN clause.
            DataSet _DsPiao = _DbPiao.SelectPiaoInfoByCond("入库票.入库票ID in (" + this._strPiaoIDs + ")");
            int _long_Index = 0;
            if (_DsPiao != null && _DsPiao.Tables != null && _DsPiao.Tables[0].Rows.Count > 0)
            {
                _long_Index = 0;
                // Binds the table, then writes cells by row index. This assumes the grid rows
                // follow the table's row order.
                this.dgv_Main.DataSource = _DsPiao.Tables[0];
                foreach (DataRow dr in _DsPiao.Tables[0].Rows)
                {
                    this.dgv_Main.Rows[_long_Index].Cells["票号"].Value = dr["票号"].ToString();
                    // Each payment starts at the full amount owed, with no discount.
                    this.dgv_Main.Rows[_long_Index].Cells["付款额"].Value = dr["欠款额"].ToString();
                    this.dgv_Main.Rows[_long_Index].Cells["优惠额"].Value = 0;
                    _long_Index++;
                }
            }
        }

        #region Events
        private void dgv_票_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.set_合计信息();
        }

        private void set_合计信息()
        {
            // Totals are formatted with two decimals. The debt box is then derived from these
            // formatted values.
            this.txt_实际付款.Text = CommFun.GetSumFrom_Dgv(this.dgv_Main, "付款额", "").ToString("F2");
            this.txt_优惠额.Text = CommFun.GetSumFrom_Dgv(this.dgv_Main, "优惠额", "").ToString("F2");
            this.txt_欠款额.Text = (DataType.strToDecimal(this.txt_金额.Text) - DataType.strToDecimal(this.txt_实际付款.Text) - DataType.strToDecimal(this.txt_优惠额.Text)).ToString("F2");
        }

        private void dgv_票_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The returned bool is ignored here. The method's effect comes from the cells it
            // resets and the messages it shows.
            this.IsRight_CurrentCellValue(e.ColumnIndex);
        }

        /// <summary>
        /// 检查当前单元格中的数据是否有效
        /// </summary>
        /// <param name="iColumnIndex"></param>
        /// <returns></returns>
        private bool IsRight_CurrentCellValue(int iColumnIndex)
        {
            // Only edits to the payment or discount columns are checked. On failure the edited
            // cell is reset, or the other column is rewritten.
            decimal decJinE = 0;
            decimal decYouHui = 0;
            decimal decFuKuan = 0;

            if (this.dgv_Main.Columns[iColumnIndex].Name != "付款额" && this.dgv_Main.Columns[iColumnIndex].Name != "优惠额")
            {
                return true;
            }

            #region 重新定义currentcell

            //单元格数据为空
            if (this.dgv_Main.CurrentCell.Value == null)
            {
                // A cleared cell becomes 0, so the ToString calls below do not fail on null.
                this.dgv_Main.CurrentCell.Value = 0;
            }
            #endregion

            decJinE = DataType.strToDecimal(this.dgv_Main.CurrentRow.Cells["欠款额"].Value.ToString());
            decFuKuan = DataType.strToDecimal(this.dgv_Main.CurrentRow.Cells["付款额"].Value.ToString());
            decYouHui = DataType.strToDecimal(this.dgv_Main.CurrentRow.Cells["优惠额"].Value.ToString());

            bool IsNumber = false;

            // On a row with nothing owed, any positive payment is rejected. IsNumber also makes
            // later write-backs store strings instead of decimals.
            if (decJinE == 0)//当金额为0
            {
                IsNumber = true;
                if (this.dgv_Main.Columns[iColumnIndex].Name == "付款额" && decFuKuan > 0)
                {
                    MessageBox.Show("付款金额大于可付款额，保存失败！");
                    this.dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }

            // A zero payment on a row that still owes money is rejected.
            if (decJinE > 0 && this.dgv_Main.Columns[iColumnIndex].Name == "付款额" && decFuKuan == 0)
            {
                MessageBox.Show("付款金额大于可付款额，保存失败！");
                this.dgv_Main.CurrentCell.Value = 0;
                return false;
            }

            // Only payment and owed are made absolute; the discount keeps its sign. A zero owed
            // still fails the owed <= 0 tests below, so every payment or discount edit on such a
            // row is reset.
            decFuKuan = Math.Abs(decFuKuan);
            decJinE = Math.Abs(decJinE);

            //当付款金额发生变化时
            if (this.dgv_Main.Columns[iColumnIndex].Name == "付款额")
            {
                //判断付款额是否有效
                if (decFuKuan + decYouHui > decJinE || decJinE <= 0)
                {
                    MessageBox.Show("付款金额大于可付款额，保存失败！");
                    this.dgv_Main.CurrentCell.Value = 0;
                    return false;
                }

                // An exact match, such as owed 100, payment 70, discount 30, still shows the
                // message. It writes owed minus payment into the discount cell and returns false.
                if (decJinE == decFuKuan + decYouHui)
                {
                    MessageBox.Show("付款金额大于可付款额，保存失败！");
                    decYouHui = decJinE - decFuKuan;
                    this.dgv_Main.CurrentRow.Cells["优惠额"].Value = IsNumber ? (object)decYouHui.ToString() : decYouHui;
                    return false;
                }
            }

            //当优惠金额发生变化时
            if (this.dgv_Main.Columns[iColumnIndex].Name == "优惠额")
            {
                // A discount larger than the amount owed is reset to 0.
                if (decYouHui > decJinE || decJinE <= 0)
                {
                    MessageBox.Show("付款金额大于可付款额，保存失败！");
                    this.dgv_Main.CurrentCell.Value = 0;
                    return false;
                }

                // Same as the payment case, but here the payment cell is rewritten as owed minus
                // discount.
                if (decJinE == decFuKuan + decYouHui)
                {
                    MessageBox.Show("付款金额大于可付款额，保存失败！");
                    decFuKuan = decJinE - decYouHui;
                    this.dgv_Main.CurrentRow.Cells["付款额"].Value = IsNumber ? (object)decFuKuan.ToString() : decFuKuan;
                    return false;
                }
            }
            return true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter on the grid's last row moves focus to the payment method box.
            if (keyData == Keys.Return)
            {
                if (this.dgv_Main.CurrentCell != null)
                {
                    if (this.dgv_Main.CurrentCell.RowIndex == this.dgv_Main.Rows.Count - 1)
                    {
                        this.cb_付款方式.Select();
                    }
                }
            }
            // Always returns false, so the key is never reported as handled and normal processing
            // goes on.
            return false;
        }

        private void dgv_票_Enter(object sender, EventArgs e)
        {
            // Entering the grid puts the cursor on the first row's payment cell.
            if (this.dgv_Main.Rows.Count > 0)
            {
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[0].Cells["付款额"];
            }
        }
        #endregion

        #endregion
    }
}
