/*
 * Dialog that records a payment to one supplier against that supplier's outstanding tickets. The
 * caller sets _oSupplier and _JinE_总应付金额 before showing it. Load fills the header controls and
 * calls Refresh_Dgv_Main to fill the ticket grid. The OK handler checks the grid's column sums
 * against the total boxes and checks each row's amounts against what it owes. It then packs
 * everything into stru_付款信息 and returns DialogResult.OK, after which the caller reads stru_付款信息
 * and _IsPrint.
 */
using Frame;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Parameters;
namespace Finance
{
    public partial class FrmD_SupplierPay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be set before the form loads; otherwise Load shows a warning and stops early.
        /// </summary>
        public o_Supplier _oSupplier;
        public string _strPiaoIDs;
        /// <summary>
        /// Total amount owed, supplied by the caller; Load writes it into both the amount box and
        /// the owed box with two decimals.
        /// </summary>
        public decimal _JinE_总应付金额;
        private decimal _JinE_最大优惠;
        private int _ID_经营分类;
        private int _payType;
        private decimal _payMoney;
        /// <summary>
        /// Output telling the caller whether to print after paying, copied from the checkbox just
        /// before confirmation.
        /// </summary>
        public bool _IsPrint;
        /// <summary>
        /// Output built only when OK passes every check; it holds the header fields and one detail
        /// entry per ticket that was paid or discounted.
        /// </summary>
        public stru_付款参数集 stru_付款信息;

        public FrmD_SupplierPay()
        {
            InitializeComponent();
            _strPiaoIDs = "";
            // -1 marks the business category as unset until Load looks it up.
            _ID_经营分类 = -1;
        }

        private void FrmD_SupplierPay_Load(object sender, EventArgs e)
        {
            if (_oSupplier == null)
            {
                MessageBox.Show("请先选择供应商。");
                return;
            }

            _JinE_最大优惠 = biz_Operator.GetMaxYouHuiJinE(global_Set.sNowOperatorID);

            cb_付款方式.refresh_data();
            cb_付款方式.SelectedValue = _oSupplier.默认资产分类ID;
            // If the supplier's default asset category matches no item in the list, the text stays
            // empty and cash is chosen instead.
            if (cb_付款方式.Text == "")
            {
                this.cb_付款方式.Text = "现金";
            }

            _ID_经营分类 = CommonBiz.get_经营分类ID(Type_JingYing.供应商);

            this.dtp_日期.Value = DateTime.Now;
            // The date picker can be edited only by an operator with the right to change payment
            // dates.
            this.dtp_日期.Enabled = biz_Right.os_NowOperatorRights.HaveRight("财务", "修改付款日期");

            this.txt_欠款额.Text = this.txt_金额.Text = this._JinE_总应付金额.ToString("F02");
            this.txt_名称.Text = _oSupplier.名称;

            this.dgv_Main.Visible = false;

            Refresh_Dgv_Main();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                MessageBox.Show("没有需要付款的单据。");
                return;
            }

            // Totals are recomputed first so the sum checks below compare against current values.
            set_合计信息();

            //付款
            decimal _s_付款额 = CommFun.GetSumFrom_Dgv(dgv_Main, "付款额", "");
            if (_s_付款额 != DataType.strToDecimal(txt_实际付款.Text))
            {
                MessageBox.Show("明细付款额合计与实际付款金额不一致。");
                return;
            }

            //优惠
            decimal _s_优惠额 = CommFun.GetSumFrom_Dgv(dgv_Main, "优惠额", "");
            if (_s_优惠额 != DataType.strToDecimal(txt_优惠额.Text))
            {
                MessageBox.Show("明细优惠额合计与优惠金额不一致。");
                return;
            }

            //应付
            decimal _s_应付款 = CommFun.GetSumFrom_Dgv(dgv_Main, "欠款额", "") - _s_付款额 - _s_优惠额;
            if (_s_应付款 != DataType.strToDecimal(txt_欠款额.Text))
            {
                MessageBox.Show("明细欠款额合计与欠款金额不一致。");
                return;
            }

            bool hasAmount = false;
            foreach (DataGridViewRow drv in dgv_Main.Rows)
            {
                // A single non-zero payment or discount in any row is enough to allow saving.
                if (drv.Cells["付款额"].Value != null && DataType.strToDecimal(drv.Cells["付款额"].Value.ToString()) != 0)
                {
                    hasAmount = true;
                    break;
                }

                if (drv.Cells["优惠额"].Value != null && DataType.strToDecimal(drv.Cells["优惠额"].Value.ToString()) != 0)
                {
                    hasAmount = true;
                    break;
                }
            }

            if (hasAmount == false)
            {
                MessageBox.Show("请输入款子后保存。");
                dgv_Main.Focus();
                return;
            }

            stru_付款信息 = new stru_付款参数集();
            int i_Fa_ZiChan_TypeID = Convert.ToInt32(cb_付款方式.SelectedValue);
            stru_付款信息.资产分类ID = i_Fa_ZiChan_TypeID;

            // Paying from prepayment requires the displayed prepayment balance to cover the actual
            // payment.
            if (Is_用预付款(cb_付款方式.Text) == true)
            {
                if (DataType.strToDecimal(txt_显示预付款.Text) < DataType.strToDecimal(txt_实际付款.Text))
                {
                    MessageBox.Show("预付款余额不足，不能这样付款。");
                    return;
                }

                stru_付款信息.使用预付款 = true;
            }

            stru_付款信息.备注 = txt_备注.Text;
            stru_付款信息.财务记录类型 = enumFinanceRec.供应商付款;
            stru_付款信息.付款方式 = cb_付款方式.Text;
            stru_付款信息.付款人 = txt_付款人.Text;
            stru_付款信息.顾客或供应商 = this._oSupplier.名称;
            stru_付款信息.顾客或供应商ID = this._oSupplier.供应商ID;
            stru_付款信息.金额 = DataType.strToDecimal(txt_实际付款.Text);
            stru_付款信息.日期 = dtp_日期.Value.Date;
            stru_付款信息.优惠额 = DataType.strToDecimal(txt_优惠额.Text);
            stru_付款信息.收款人 = txt_收款人.Text;

            List<stru_单票付款信息> _list_All = new List<stru_单票付款信息>();
            string strMsg = "";

            foreach (DataGridViewRow drv in dgv_Main.Rows)
            {
                stru_单票付款信息 _oPay = new stru_单票付款信息();

                decimal d_欠款 = DataType.strToDecimal(drv.Cells["欠款额"].Value.ToString());
                decimal d_付款额 = DataType.strToDecimal(drv.Cells["付款额"].Value.ToString());
                decimal d_优惠额 = DataType.strToDecimal(drv.Cells["优惠额"].Value.ToString());

                // The message uses a 1-based row number and the ticket number, and is built before
                // the checks so both branches can share it.
                strMsg = "第" + (drv.Index + 1).ToString() + "行[" + drv.Cells["票号"].Value.ToString() + "]付款额与优惠额之和超出了应付额。请重新付款。";

                // For a positive debt, payment plus discount may not exceed it; for example, 100
                // owed with 90 paid and 20 discounted is rejected.
                if (d_欠款 > 0 && d_付款额 + d_优惠额 > d_欠款)
                {
                    MessageBox.Show(strMsg);
                    dgv_Main.ClearSelection();
                    // Moves the selection to the offending row's payment cell so the user can
                    // correct it.
                    dgv_Main.CurrentCell = dgv_Main.Rows[drv.Index].Cells["付款额"];
                    dgv_Main.CurrentCell.Selected = true;
                    return;
                }

                // For a negative balance the bound is reversed: with -100 owed, a payment of -120
                // goes past it and is rejected.
                if (d_欠款 < 0 && d_付款额 + d_优惠额 < d_欠款)
                {
                    MessageBox.Show(strMsg);
                    dgv_Main.ClearSelection();
                    dgv_Main.CurrentCell = dgv_Main.Rows[drv.Index].Cells["付款额"];
                    dgv_Main.CurrentCell.Selected = true;
                    return;
                }

                // Rows with neither a payment nor a discount are left out of the detail array.
                if (d_付款额 == 0 && d_优惠额 == 0)
                {
                    continue;
                }

                _oPay.付款额 = d_付款额;

                _oPay.优惠额 = d_优惠额;

                _oPay.票ID = DataType.int_from_obj(drv.Cells["入库票ID"].Value);

                _list_All.Add(_oPay);
            }
            stru_付款信息.票付款明细 = _list_All.ToArray();

            if (!CheckInput())
            {
                return;
            }

            _IsPrint = chk_收付款后打印.Checked;

            if (MessageBox.Show("是否确认这样付款？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Setting DialogResult closes the modal dialog and signals success to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
