/*
 * Collects a customer's payment against their outstanding sale tickets and turns it into a payment
 * record. The caller sets _oCustomer and _JinE_总应收额 before showing the dialog. On load, the form
 * restores the print preference, fills the payment-method list and sets the opening totals. On
 * confirm, it checks the grid's per-ticket amounts against the summary boxes and checks each row's
 * limits. It then fills stru_收款信息 with one entry per ticket that has a payment or discount, copies
 * the print choice to _IsPrint and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using System.Data;
using Frame;
using DevComponents.Editors;

namespace Finance
{
    public partial class FrmD_CustomerPay : FrmBaseDialog
    {
        /// <summary>
        /// Required input: without it, Load shows a message and returns without filling the form.
        /// </summary>
        public o_Customer _oCustomer = null;
        public string _strPiaoIDs = "";
        /// <summary>
        /// Total receivable supplied by the caller, used to seed both the amount and the
        /// remaining-debt boxes.
        /// </summary>
        public decimal _JinE_总应收额 = 0;
        /// <summary>
        /// Copied from the print checkbox only once the user confirms, so it stays false if the
        /// dialog is cancelled.
        /// </summary>
        public bool _IsPrint = false;
        /// <summary>
        /// 收款后，票数据集
        /// </summary>
        public stru_付款参数集 stru_收款信息;
        /// <summary>
        /// Maximum discount allowed for the current operator, read during Load.
        /// </summary>
        decimal _JinE_最大优惠 = 0;
        private int _ID_经营分类 = -1;
        os_Finance_ZiChan _osFinance_ZiChan = new os_Finance_ZiChan();
        int _payType = 0;
        decimal _payMoney = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_付款人;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_应收付额;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_付款方式;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_收付款;
        private System.Windows.Forms.Label label10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private Frame.MyControls.LableLine txt_名称;
        private Frame.MyControls.LableLine txt_金额;
        private Frame.MyControls.LableLine txt_欠款额;
        private Frame.MyControls.LableLine txt_优惠额;
        private Frame.MyControls.LableLine txt_实际付款;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.CheckBox chk_收付款后打印;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_银行设置;
        private Frame.MyControls.LableLine txt_预付金额;
        private System.Windows.Forms.Label lb_预付金额;
        private DevComponents.DotNetBar.ButtonX btn_自动填金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注1;

        public FrmD_CustomerPay()
        {
            InitializeComponent();
            
        } 

        private void FrmD_CustomerPay_Load(object sender, EventArgs e)
        {
            if (_oCustomer == null)
            {
                MessageBox.Show("没有顾客信息！");
                return;
            }

           // The saved user setting defaults to 0, and only a stored 1 ticks the
           // print-after-payment box.
           int isPrint = Frame.CommonX.LoadReg("收/付款", "收/付款后打印凭证", "UserSetting", 0);
            this.chk_收付款后打印.Checked = isPrint  == 1 ? true : false;
            this._JinE_最大优惠 = biz_Operator.GetMaxYouHuiJinE(global_Set.sNowOperatorID);
            //加载付款方式
            cb_付款方式.refresh_data();
            // Keeps the business category ID for retail in _ID_经营分类 for later use by the form.
            _ID_经营分类 = Common.CommonBiz.get_经营分类ID(Common.Type_JingYing.零售);
            this.dtp_日期.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.dtp_日期.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            // Both boxes start at the full receivable with two decimals, e.g. 1234.5 shows as
            // "1234.50", so the remaining debt starts equal to the amount.
            this.txt_金额.Text =   this.txt_欠款额.Text = this._JinE_总应收额.ToString("F02");
            txt_名称.Text  = _oCustomer.顾客名称;
            // Falls back to cash when the refreshed list leaves the combo with no text.
            if (cb_付款方式.Text == "") cb_付款方式.Text = "现金";

            // The grid is made editable before the rows load, so the 收款额 and 优惠额 cells that
            // btn_Ok_Click reads can be typed into.
            this.dgv_票.ReadOnly = false;
            RefreshData_Piao();
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.No;

            if (dgv_票.RowCount < 1)
            {
                MessageBox.Show("没有可收款的票据！");
                return;
            }
            // Runs before any comparison, so the summary boxes read below reflect the grid as it
            // stands now.
            set_合计信息();

            decimal sum_收款额 = CommFun.GetSumFrom_Dgv(dgv_票, "收款额", "");
            if (sum_收款额 != Convert.ToDecimal(txt_实际付款.Text))
            {
                MessageBox.Show("收款额合计与实际付款不一致，请确认！");
                return;
            }
            decimal sum_优惠额 = CommFun.GetSumFrom_Dgv(dgv_票, "优惠额", "");
            if (sum_优惠额 != Convert.ToDecimal(txt_优惠额.Text))
            {
                MessageBox.Show("优惠额合计与优惠额不一致，请确认！");
                return;
            }
            // Remaining debt is the sum of row debts less what is collected and discounted, e.g.
            // debts 300, collected 200, discount 20 gives 80, which must match the remaining-debt
            // box.
            decimal sum_欠款额 = CommFun.GetSumFrom_Dgv(dgv_票, "欠款额", "") - sum_收款额 - sum_优惠额;
            if (sum_欠款额 != Convert.ToDecimal(txt_欠款额.Text))
            {
                MessageBox.Show("欠款额合计与欠款额不一致，请确认！");
                return;
            }

            //判断付款总额。
            bool hasAmount = false;

            // At least one row must carry a non-zero collected amount or a non-zero discount; a
            // row with null or zero in both does not count.
            foreach (DataGridViewRow dr in this.dgv_票.Rows)
            {
                if (dr.Cells["收款额"].Value != null && Convert.ToDecimal(dr.Cells["收款额"].Value.ToString()) != 0)
                {
                    hasAmount = true; //有一个，就让它保存行
                    break;
                }
                if (dr.Cells["优惠额"].Value == null)
                {
                    continue;
                }
                if (Convert.ToDecimal(dr.Cells["优惠额"].Value.ToString()) == 0)
                {
                    continue;
                }
                hasAmount = true;
                break;

            }
            if (hasAmount == false)
            {
                MessageBox.Show("请确认付款信息！");
                dgv_票.Focus();
                return;
            }
            // A fresh parameter set is built on each confirm attempt, so values from an earlier
            // rejected attempt do not carry over.
            stru_收款信息 = new stru_付款参数集();
            stru_收款信息.资产分类ID = Convert.ToInt32(this.cb_付款方式.SelectedValue);
            stru_收款信息.使用预付款 = false;

            // When the chosen method draws on prepaid funds, the prepaid balance must cover the
            // whole actual payment before the flag is set.
            if (this.Is_用预付款(this.cb_付款方式.Text))
            {
                if (Convert.ToDecimal(txt_预付金额.Text) < Convert.ToDecimal(txt_实际付款.Text))
                {
                    MessageBox.Show("预付金额不足，请确认！");
                    return;
                }
                stru_收款信息.使用预付款 = true;
            }

            stru_收款信息.财务记录类型 = Parameters.enumFinanceRec.顾客付款;
            stru_收款信息.备注 = txt_备注.Text;
            stru_收款信息.付款方式 = this.cb_付款方式.Text;
            stru_收款信息.付款人 = txt_付款人.Text;
            stru_收款信息.顾客或供应商 = _oCustomer.顾客名称;
            stru_收款信息.顾客或供应商ID = _oCustomer.顾客ID;
            stru_收款信息.金额 = Convert.ToDecimal(txt_实际付款.Text);
            // Only the date part is kept; the time shown in the picker is dropped.
            stru_收款信息.日期 = this.dtp_日期.Value.Date;
            stru_收款信息.收款人 = this.txt_收款人.Text;
            stru_收款信息.优惠额 = Convert.ToDecimal(txt_优惠额.Text);

            List<stru_单票付款信息> _List_stru_FukuanInfo = new List<stru_单票付款信息>();
            stru_单票付款信息 _stru_FukuanInfo;

            string s = "";
            foreach (DataGridViewRow dr in this.dgv_票.Rows)
            {
                _stru_FukuanInfo = new stru_单票付款信息();
                decimal myQianKuan = Convert.ToDecimal(dr.Cells["欠款额"].Value);
                decimal myJinE = Convert.ToDecimal(dr.Cells["收款额"].Value);
                decimal myYouHui = Convert.ToDecimal(dr.Cells["优惠额"].Value);
                // Builds the warning text from the row's 1-based sequence number and that row's
                // outstanding amount.
                string[] ss = { "序号：", "", ",优惠额输入异常", "", "请确认！请确认无误后，放心点击【确认】/g①. Op.Msg=^_^" };
                ss[1] = (dr.Index + 1).ToString();
                ss[3] = dr.Cells["欠款额"].Value.ToString();
                s = string.Concat(ss);

                // For a positive debt, collected plus discount may not exceed it, e.g. debt 100,
                // collected 90 and discount 20 gives 110, which is rejected and focuses that row's
                // 收款额 cell.
                if (myQianKuan > 0 && (myJinE + myYouHui) > myQianKuan)
                {
                    MessageBox.Show(s);
                    dgv_票.Select();
                    dgv_票.CurrentCell = dr.Cells["收款额"];
                    dgv_票.CurrentCell.Selected = true;
                    return;
                }
                // For a negative debt the check is mirrored: the sum may not go below it, so with
                // a debt of -50 a sum of -60 is rejected.
                if (myQianKuan < 0 && (myJinE + myYouHui) < myQianKuan)
                {
                    MessageBox.Show(s);
                    dgv_票.Select();
                    dgv_票.CurrentCell = dr.Cells["收款额"];
                    dgv_票.CurrentCell.Selected = true;
                    return;
                }
                // Rows with neither a payment nor a discount are left out, so 票付款明细 lists only
                // tickets that change.
                if (myJinE == 0 && myYouHui == 0)
                {
                    continue;
                }
                _stru_FukuanInfo.付款额 = myJinE;
                _stru_FukuanInfo.票ID = Convert.ToInt32(dr.Cells["销售票ID"].Value.ToString());
                _stru_FukuanInfo.优惠额 = myYouHui;
                _List_stru_FukuanInfo.Add(_stru_FukuanInfo);
            }

            stru_收款信息.票付款明细 = _List_stru_FukuanInfo.ToArray();

            // Further input checks run only after the per-row limits have passed.
            if (!CheckInput())
            {
                return;
            }
            _IsPrint = this.chk_收付款后打印.Checked;

            result = MessageBox.Show("确定收款吗？", "收款确认", MessageBoxButtons.OKCancel);
            if (result == DialogResult.Cancel)
            {
                return;
            }

            // Assigning the result closes a modal dialog and signals the caller to read stru_收款信息
            // and _IsPrint.
            DialogResult = DialogResult.OK;
        }
    }
}
