/*
 * Runs the point-of-sale checkout on this form: parking a ticket and paying it. Both paths save
 * the current ticket first. They then release the cashier busy state and reset the window for the
 * next sale. Paying reloads the saved ticket and re-dates a stale draft, then checks the grid
 * lines and ticket consistency. It then opens the payment dialog, saves the receipt and may print.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using System.Windows;
using Common;
namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
      #region 销售

        /// <summary>
        /// Saves the current lines as a ticket without taking payment, then clears the window for a
        /// new sale.
        /// </summary>
        private void btn_挂单_Click(object sender, EventArgs e)
        {
            // Detached so that any warehouse change made while the form is reset does not run
            // cb_仓库_SelectedIndexChanged.
            cb_仓库.SelectedIndexChanged -= new EventHandler(cb_仓库_SelectedIndexChanged);
            // Every way out attaches the handler again, so the warehouse stays locked while lines exist.
            if (check_商品列表零售价检查() == false)
            {
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }
            SavePiaoSoldalix();
            // If the busy state cannot be released, the saved ticket stays on screen and the
            // window is not reset.
            if (Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.收银) == false)
            {
                MessageBox.Show("系统正忙,请稍后再试!");
                cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
                return;
            }
            InitWindowShow();
            set_刷新合计();
            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }

        //POS销售
        private void Pay()
        {
            // Returns without any message when this flag is false.
            if (Common.testSomething._testHenHao == false)
                return;
            // Checkout needs a customer set on the form.
            if (_oCustomer == null)
            {
                MessageBox.Show("收银台专用的!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Any non-empty text is treated as a blocking error.
            string err = check_POS销售不允许使用序列号商品();
            if (err != "")
            {
                MessageBox.Show(err);
                return;
            }
            if (check_商品列表零售价检查() == false)
                return;

            // The ticket must save and carry a ticket number before payment; an empty number ends
            // quietly.
            if (SavePiaoSoldalix() == false)
                return;
            if (_oPiaoOut.票号 == "")
                return;

            // 重新读取单据
            _oPiaoOut = biz_Piao_Out.Query_oByID(_oPiaoOut.销售票ID.ToString());
            // A null result means the saved ticket could not be read back.
            if (_oPiaoOut == null)
            {
                MessageBox.Show("请先进入销售页面,操作会话!",
                      "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }
            // Only a ticket that is still a draft and has no payee is re-dated, so an unfinished sale
            // started on an earlier day is dated on the day it is paid.
            if (_oPiaoOut.票状态 == FrmState.新增 && _oPiaoOut.收款员 == "" && _oPiaoOut.日期 != DateTime.Now.Date)
            {
                _oPiaoOut.日期 = DateTime.Now.Date;
                // Only the 日期 column is written.
                if (biz_Piao_Out.Modify(_oPiaoOut, "日期") == false)
                {
                    MessageBox.Show("更新制票日期失败!");
                    return;
                }
            }
            // The grid is refilled from the reloaded ticket, so the checks below read stored
            // values.
            showDgv(_oPiaoOut);

            string err_num = "", err_num2 = "";
            string err_num3 = "", err_num4 = "";
            // Line checks run only for a plain sale; with a status text, the overdue-return check
            // further down is used instead.
            if (lb_状态.Text == "")
            {
                foreach (DataGridViewRow dgvr in dgv_Main.Rows)
                {
                    if (dgvr == null)
                        continue;
                    // Rows missing quantity, price or cost are skipped.
                    if (dgvr.Cells["数量"].Value == null)
                        continue;
                    if (dgvr.Cells["单价"].Value == null)
                        continue;
                    if (dgvr.Cells["进价"].Value == null)
                        continue;
                    decimal 单价 = Convert.ToDecimal(dgvr.Cells["单价"].Value.ToString());
                    decimal 成本价 = Convert.ToDecimal(dgvr.Cells["进价"].Value.ToString());
                    decimal 数量 = Convert.ToDecimal(dgvr.Cells["数量"].Value.ToString());
                    string 名称 = dgvr.Cells["品名"].Value.ToString();
                    if (Convert.ToString(dgvr.Cells["规格"].Value).Trim() != "")
                        名称 = 名称 + " " + dgvr.Cells["规格"].Value.ToString().Trim() + " ";

                    if (数量 <= 0)
                        err_num = err_num + 名称 + "数量必须大于零!\r\n";

                    // 赠品不检查售价
                    if (Convert.ToInt32(dgvr.Cells["赠品标志"].Value) == 0 && 单价 < 成本价 && 单价 > 0)
                    {
                        // Example: price 8, cost 10, not a gift: with the permission the line
                        // needs confirmation; without it the sale is blocked and the cost shows as
                        // 10.00. A price of 0 is never checked.
                        if (_IsHave_低于进价销售权)
                            err_num3 = err_num3 + 名称 + "售价低于成本价!\r\n";
                        else
                            err_num4 = err_num4 + 名称 + "售价低于成本价[" + 成本价.ToString("N2") + "],禁止销售!\r\n";
                    }

                    // Over-stock lines need confirmation when negative stock is allowed; otherwise
                    // they block.
                    string err_num1 = Check_指定行数量超过库存(dgvr.Index);
                    if (err_num1 != "")
                    {
                        if (Frame.global_Set.Allow产生负库存)
                            err_num2 = err_num2 + err_num1 + "\r\n";//库存超出,可确认后继续
                        else
                            err_num = err_num + err_num1 + "\r\n";//库存超出
                    }
                }
            }
            // Blocking errors are shown before the ledger check and the yes/no confirmations.
            if (err_num != "")
            {
                MessageBox.Show(err_num, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (err_num4 != "")
            {
                MessageBox.Show(err_num4, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string err_piao = new db_Piao_Out().Check_票帐数据一致性(_oPiaoOut.销售票ID);
            if (err_piao != "")
            {
                MessageBox.Show(err_piao);
                return;
            }
            if (err_num2 != "")
            {
                // The default button is No, so pressing Enter cancels the sale.
                if (MessageBox.Show(err_num2, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }
            if (err_num3 != "")
            {
                if (MessageBox.Show(err_num3, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }
            if (lb_状态.Text != "")
            {
                // Rows returned here are amounts the user must accept before payment.
                System.Data.DataTable dt = Parameters.XiaoShou.销售出库.Check_超期销售退货(_oPiaoOut);
                if (dt != null && dt.Rows.Count != 0)
                {
                    // 显示款项应收
                    Common.FrmD_整单提示 frm_提示 = new Common.FrmD_整单提示();
                    frm_提示._str_提示 = "请确认以下款项!";
                    frm_提示._dt = dt;
                    if (frm_提示.ShowDialog() != DialogResult.OK)
                        return;
                }
            }

            Finance.FrmD_销售_Pay frm = new Finance.FrmD_销售_Pay();
            // 销售 for a plain sale, 销售+现金 when a status text is shown.
            frm._PiaoType = (string.IsNullOrEmpty(lb_状态.Text) ? "销售" : "销售+现金");
            frm._YingShouFuJinE = _oPiaoOut.销售金额;
            frm._oCustomer = _oCustomer;
            frm._日期 = _oPiaoOut.日期.Date;
            frm._票ID = _oPiaoOut.销售票ID;
            frm._IS_POS销售 = true;
            // Cancelling leaves the ticket saved but unpaid.
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;

            // An empty string means the receipt was stored.
            string err_pay = frm.stru_销售收款.Save();
            if (err_pay != "")
            {
                MessageBox.Show(err_pay, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The payment is already saved; if the busy state is not released, the window is not
            // reset.
            if (Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.收银) == false)
            {
                MessageBox.Show("系统正忙,请稍后再试!");
                return;
            }
            try
            {
                // A print error is shown but does not undo the payment.
                if (Frame.global_Set.iPrintPiaoWithPay == 1)
                    Print(_oPiaoOut.销售票ID.ToString(), false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Totals are cleared before the reset, ready for the next sale.
            this.txt_总金额.Text = "";
            this.txt_总数量.Text = "";
            InitWindowShow();
        }

#endregion

    }


}
