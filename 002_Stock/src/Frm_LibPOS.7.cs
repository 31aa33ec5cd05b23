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

        private void btn_挂单_Click(object sender, EventArgs e)
        {
            // The warehouse handler is detached so that resetting the screen does not trigger it;
            // it is reattached at the end.
            cb_仓库.SelectedIndexChanged -= new EventHandler(cb_仓库_SelectedIndexChanged);
            if (check_商品列表零售价检查() == false)
                return;
            SavePiaoSoldalix();
            if (Parameters.My_System.SetBusyState(Parameters.My_System.BusyState_功能.收银) == false)
            {
                MessageBox.Show("系统正忙,请稍后再试!");
                return;
            }
            InitWindowShow();
            set_刷新合计();
            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }

        //POS销售
        private void Pay()
        {
            if (Common.testSomething._testHenHao == false)
                return;
            if (_oCustomer == null)
            {
                MessageBox.Show("收银台专用的!", str_Pub.GetSystemExtensionValue("MessageBoxWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string err = check_POS销售不允许使用序列号商品();
            if (err != "")
            {
                MessageBox.Show(err);
                return;
            }
            if (check_商品列表零售价检查() == false)
                return;

            if (SavePiaoSoldalix() == false)
                return;
            if (_oPiaoOut.s_票号 == "")
                return;

            // 重新读取单据
            _oPiaoOut = Parameters.o_Piao_Out.GetModel(" Id = " + _oPiaoOut.Id.ToString());
            if (_oPiaoOut == null)
            {
                MessageBox.Show("请先进入销售页面,操作会话!",
                      str_Pub.GetSystemExtensionValue("MessageBoxWarning"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }
            // Only a ticket that has no reviewer and no payee is re-dated, so an unfinished sale
            // started on an earlier day is dated on the day it is paid.
            if (_oPiaoOut.s_审核人 == "" && _oPiaoOut.s_收款人 == "" && _oPiaoOut.d_制票日期 != DateTime.Now.Date)
            {
                _oPiaoOut.d_制票日期 = DateTime.Now.Date;
                if (_oPiaoOut.Update("制票日期") == false)
                {
                    MessageBox.Show("更新制票日期失败!");
                    return;
                }
            }
            showDgv(_oPiaoOut);

            string err_num = "", err_num2 = "";
            string err_num3 = "", err_num4 = "";
            // Per-line checks run only when the status label is empty; otherwise the whole-ticket
            // prompt further down runs instead.
            if (lb_状态.Text == "")
            {
                foreach (DataGridViewRow dgvr in dgv_Main.Rows)
                {
                    if (dgvr == null)
                        continue;
                    if (dgvr.Cells["dgv_数量"].Value == null)
                        continue;
                    if (dgvr.Cells["dgv_单价"].Value == null)
                        continue;
                    if (dgvr.Cells["dgv_成本价"].Value == null)
                        continue;
                    // The price, cost and quantity cells must hold numeric text.
                    decimal 单价 = Convert.ToDecimal(dgvr.Cells["dgv_单价"].Value.ToString());
                    decimal 成本价 = Convert.ToDecimal(dgvr.Cells["dgv_成本价"].Value.ToString());
                    decimal 数量 = Convert.ToDecimal(dgvr.Cells["dgv_数量"].Value.ToString());
                    string 名称 = dgvr.Cells["dgv_名称"].Value.ToString();
                    if (dgvr.Cells["dgv_规格"].Value.ToString().Trim() != "")
                        名称 = 名称 + " " + dgvr.Cells["dgv_规格"].Value.ToString().Trim() + " ";

                    if (数量 <= 0)
                        err_num = err_num + 名称 + "数量必须大于零!\r\n";

                    // 赠品不检查售价
                    if (Convert.ToInt32(dgvr.Cells["dgv_是否赠品"].Value) == 0 && 单价 < 成本价 && 单价 > 0)
                    {
                        // With the below-cost right the line only needs confirming; without it the
                        // sale is blocked.
                        if (_IsHave_低于进价销售权)
                            err_num3 = err_num3 + 名称 + "售价低于成本价!\r\n";
                        else
                            err_num4 = err_num4 + 名称 + "售价低于成本价[" + 成本价.ToString("N2") + "],禁止销售!\r\n";
                    }

                    string err_num1 = Check_指定行数量超过库存(pub.get_商品Id(dgvr));
                    if (err_num1 != "")
                    {
                        // When negative stock is allowed, an overdrawn line only needs confirming;
                        // otherwise it blocks the sale.
                        if (Parameters.My_System._允许负库存销售)
                            err_num2 = err_num2 + err_num1 + "\r\n";//库存超出,可确认后继续
                        else
                            err_num = err_num + err_num1 + "\r\n";//库存超出
                    }
                }
            }
            // Blocking errors are shown before any confirmation, so the user is never asked to
            // confirm a sale that is then refused.
            if (err_num != "")
            {
                MessageBox.Show(err_num, str_Pub.GetSystemExtensionValue("MessageBoxWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (err_num4 != "")
            {
                MessageBox.Show(err_num4, str_Pub.GetSystemExtensionValue("MessageBoxWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string err_piao = _oPiaoOut.CheckPiao();
            if (err_piao != "")
            {
                MessageBox.Show(err_piao);
                return;
            }
            if (err_num2 != "")
            {
                // The default button is No, so pressing Enter cancels the sale.
                if (MessageBox.Show(err_num2, str_Pub.GetSystemExtensionValue("MessageBoxWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }
            if (err_num3 != "")
            {
                if (MessageBox.Show(err_num3, str_Pub.GetSystemExtensionValue("MessageBoxWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }
            if (lb_状态.Text != "")
            {
                System.Data.DataTable dt = _oPiaoOut.GetData_整单提示();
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
            frm._PiaoType = (string.IsNullOrEmpty(lb_状态.Text) ? "销售" : "销售+现金");
            frm._YingShouFuJinE = _oPiaoOut.ShiFuJinE_Decimal;
            frm._oCustomer = _oCustomer;
            frm._日期 = _oPiaoOut.d_制票日期.Date;
            frm._票ID = _oPiaoOut.Id;
            frm._IS_POS销售 = true;
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;

            // The payment is stored only after the dialog returns; if saving fails, the screen is
            // left as it is so the user can retry.
            string err_pay = frm.stru_销售收款.Save();
            if (err_pay != "")
            {
                MessageBox.Show(err_pay, str_Pub.GetSystemExtensionValue("MessageBoxWarning"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (Parameters.My_System.SetBusyState(Parameters.My_System.BusyState_功能.收银) == false)
            {
                MessageBox.Show("系统正忙,请稍后再试!");
                return;
            }
            // A print failure is only reported, because the sale is already paid and the screen
            // must still reset.
            try
            {
                if (Frame.global_Set.iPrintPiaoWithPay == 1)
                    Print(_oPiaoOut.Id.ToString(), false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            this.txt_总金额.LableLineText = "";
            this.txt_总数量.LableLineText = "";
            InitWindowShow();
        }

#endregion

    }


}
