/*
 * Sets up a payment dialog for a customer or supplier: it shows the payee text, loads cash
 * accounts into the account combo and resets the date to today. SetMoney must follow a SetCustomer
 * call, because it re-runs the overload for whichever party is set; with neither set, the Clone
 * call throws. Edits to the other-fee box then recompute the payment amount from the stored base.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Finance
{
    public partial class FrmD_公共付款对话框 : FrmBaseDialog
    {
        public void SetCustomer(o_Customer c)
        {
            CurCustomer = c.Clone();
            txt付款单位.Text = CurCustomer.客户代号 + "--" + CurCustomer.客户名称;

            setAccount(ac => { return ac.所属账户类别 == enumAccountType.现金账户; });

        }

        void setAccount(Func<t_Account, bool> x)
        {
            // The query condition is the string form of the delegate's Method wrapped in
            // parentheses; the predicate itself is never invoked here.
            var bb = dbAccount.SelectByCond_公共付款对话框(string.Concat("(", x.Method.ToString(), ")"));
            DataSet ds = (DataSet)bb;
            cmb账户代号.DataSource = ds.Tables[0];
            cmb账户代号.ValueMember = BasFinanceDalX.SYS_FIELD_STR + enumFinanceTable.t_Account.ToString() + "." + ""+enumField.账户代号.ToString();
            cmb账户代号.DisplayMember = Common.enumNameField.名称.ToString();

            txt付款单位.ReadOnly = true;

            // Because SetMoney re-runs SetCustomer, the date is reset to today there as well.
            dtp付款日期.Value = DateTime.Now.Date;
        }

        public void SetCustomer(o_Supplier c)
        {
            CurSupplier = c.Clone();
            txt付款单位.Text = CurSupplier.供应商代号 + "--" + CurSupplier.供应商名称;

            setAccount(ac => { return ac.所属账户类别 == enumAccountType.现金账户; });
        }

        public void SetMoney(decimal basMoney)
        {
            额度 = basMoney;
            basMoneyX = basMoney;
            txt款项金额.Text = basMoney.ToString0();

            // A positive base replaces the ToString0 text with the plain decimal text.
            if (额度 > 0)
                txt款项金额.Text = 额度.ToString();

            // The customer takes precedence: the supplier branch runs only when no customer is
            // set, and it shows 应付额 instead of 应收额.
            if (CurCustomer == null)
            {
                SetCustomer(CurSupplier);
                txt客户应付计算.Text = CurSupplier.应付额.ToString0();
            }
            else
            {
                SetCustomer(CurCustomer);
                txt客户应付计算.Text = CurCustomer.应收额.ToString0();
            }
        }



        private void SourceForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult on a modal form closes it with Cancel.
                base.DialogResult = DialogResult.Cancel;
            }
        }

        private void txt摘要_TextChanged(object sender, EventArgs e)
        {
            txt备注.Text = txt摘要.Text;
        }


        private void tabControl1_Click(object sender, EventArgs e)
        {
            var tab = tabControl1.SelectedTab;
        }

        private void cmb结算方式_ButtonItemClick(object sender, EventArgs e)
        {

        }

        private void cmb账户名称_ButtonItemClick(object sender, EventArgs e)
        {

        }

        private void txt其他费用_TextChanged(object sender, EventArgs e)
        {
            // With a positive base the fee is added, so 额度 100 and fee 5 give 105; otherwise the
            // fee is subtracted from basMoneyX, so 0 and 5 give -5.
            if (额度 > 0)
            {
                var s = 额度 + CommonAndFormula.TryParseToDecimal(txt其他费用.Text) * 1;
                txt款项金额.Text = s.ToString0();
                return;
            }
            var total = basMoneyX - CommonAndFormula.TryParseToDecimal(txt其他费用.Text) * 1;

            txt款项金额.Text = total.ToString0();
        }

        /// <summary>
        /// Holds the base amount set by SetMoney; only the subtracting branch of the fee handler
        /// reads it.
        /// </summary>
        decimal basMoneyX = 0;

        public decimal 额度 = 0;


    }
}
