/*
 * Shows a customer's sales tickets with their receivable, received and discount amounts, and
 * records a receipt against the customer's opening balance. On load, the form needs _oCustomer
 * already set by the caller. It then applies the purchase-price-and-profit right to the grid, sets
 * a one-month date range, and fills the opening-balance boxes and the ticket grid. Refresh_期初应收
 * re-reads the customer from storage each time, so the boxes and the debt used for an opening
 * receipt reflect saved data. RefreshDgv rebuilds its filter from the form's controls, both on
 * load and from the query button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Common;

namespace Finance
{
    /// <summary>
    /// 客户往来票付款登记
    /// </summary>
    public partial class Frm_CustomerPiaoPay : Frame.FrmBaseSizeFrame
    {
        public Frm_CustomerPiaoPay()
        {
            InitializeComponent();
        }

        private void Frm_CustomerPiaoPay_Load(object sender, EventArgs e)
        {
            // Without a customer the form stays empty: the return skips every later step,
            // including both refreshes.
            if (this._oCustomer == null)//如果从仓库盘点中应收处理打开时，一定要赋值
            {
                MessageBox.Show("请先指定客户");
                return;
            }
            // Without the right to see purchase prices and profit, the cost and profit columns are
            // hidden in the grid and added to the tool button's hidden columns.
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "浏览权");

            if (!_IsHave_进价利润查看权)
            {
                this.dgv_Main.Columns["成本金额"].Visible = false;
                this.dgv_Main.Columns["利润"].Visible = false;
                this.dgvToolButton2.NoShowColumns = this.dgvToolButton2.NoShowColumns + "[成本金额][利润]";
            }
            this.dgv_Main.AutoGenerateColumns = false;

            // The default range covers the month up to now. It filters only when chk_日期 is
            // checked, but the print header always shows it.
            this.dtp_日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.dtp_日期._EndDate = DateTime.Now;

            // An item must be selected before RefreshDgv runs, because RefreshDgv calls ToString
            // on SelectedItem.
            this.cb_销售方式.SelectedIndex = 0;

            this.lb_Caption.Text = "客户往来票 [" + _oCustomer.顾客名称 + "]";

            Refresh_期初应收();

            RefreshDgv();
        }

        /// <summary>
        /// 刷新期初应收
        /// </summary>
        private void Refresh_期初应收()
        {
            // The customer is re-read by ID instead of using the cached object, so amounts changed
            // by a saved receipt show up. If the lookup returns null, the field is left null and
            // the boxes keep their old text.
            this._oCustomer = biz_Customer.Query_oByID(this._oCustomer.顾客ID.ToString());
            if (this._oCustomer == null)
            {
                return;
            }

            this.txt_期初应收额.Text = this._oCustomer.期初应收额.ToString("#0.00");
            this.txt_期初已收额.Text = this._oCustomer.期初已收额.ToString("#0.00");
            this.txt_期初欠款额.Text = this._oCustomer.期初欠款额.ToString("#0.00");
            this.txt_期初优惠额.Text = this._oCustomer.期初优惠额.ToString("#0.00");
        }


        private void btn_对期初收款_Click(object sender, EventArgs e)
        {
            // This is the opening debt from the last refresh. Zero or negative debt is rejected
            // before any dialog opens.
            decimal totalMoneyStart = this._oCustomer.期初欠款额;

            if (totalMoneyStart <= 0)
            {
                MessageBox.Show("对期初收款，只操作正的期初欠款");
                return;
            }

            // The dialog is seeded with the whole opening debt as the amount. What the user
            // confirms comes back in _stru_返回参数.
            FrmD_公共付款对话框 r = new FrmD_公共付款对话框(Parameters.enumFinanceRec.往来票收款, null, this._oCustomer, totalMoneyStart);
            r._日期 = DateTime.Now.Date;

            if (r.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            if (MessageBox.Show("确定保存收款吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            Parameters.stru_付款返回 stru_返回 = Parameters.CaiWu.期初收付款.Save_Transact_顾客_收期初欠款(r._stru_返回参数);

            // An empty strMsg means success. Any text means the save failed, and nothing is logged
            // or refreshed.
            if (stru_返回.strMsg != "")
            {
                MessageBox.Show("保存失败");
                return;
            }

            SaveLog.Write_App("对期初收款：收款额：" + r._stru_返回参数.金额.ToString("#0.00"));
            SaveLog.Write_App("往来票收款：收款额：" + r._stru_返回参数.金额.ToString("#0.00"));

            // Reloading makes the boxes and the next receipt use the reduced debt. _Is_已经收款
            // records that a receipt was saved while this form was open.
            Refresh_期初应收();
            this._Is_已经收款 = true;

            // When printing is chosen, the saved record is fetched by the returned ID and printed
            // directly, in place of the success message.
            if (r._IsPrint)
            {
                Common.ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(stru_返回.Int_付款记录ID.ToString()), Common.printType.直接打印);
                return;
            }

            MessageBox.Show("保存成功");
        }

        //返回勾选的票ID，以,分隔
        private string GetSelectPiaoID()
        {
            string strSelectID = "";

            if (this.dgv_Main.Rows.Count < 1)
            {
                return "";
            }

            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                // Unset checkbox cells are written back as 0 so the conversion below never sees
                // null. Only a value of 1 counts as selected.
                if (this.dgv_Main.Rows[i].Cells["选中"].Value == null)
                    this.dgv_Main.Rows[i].Cells["选中"].Value = 0;
                if (Convert.ToInt32(this.dgv_Main.Rows[i].Cells["选中"].Value.ToString()) != 1)
                    continue;

                strSelectID += this.dgv_Main.Rows[i].Cells["销售票ID"].Value.ToString() + ",";
            }

            if (strSelectID.Trim() == "")
                return "";

            // Drop the trailing separator, e.g. IDs 5 and 9 give "5,9".
            return strSelectID.Substring(0, strSelectID.Length - 1);
        }

        private void btn_查询票_Click(object sender, EventArgs e)
        {
            RefreshDgv();
        }


        private void RefreshDgv()
        {
            string strSql;
            DataSet ds;

            // The filter is built without a leading "and", which the query call adds. With the
            // date filter off, mode 全部 and no ticket number, customer 12 gives just "客户ID=12".
            strSql = "客户ID=" + this._oCustomer.顾客ID;
            if (this.chk_日期.Checked)
            {
                strSql += " and 下单日期>='" + this.dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "' and 下单日期<='" + this.dtp_日期._EndDate.ToString("yyyy-MM-dd") + "'";
            }
            if (this.cb_销售方式.SelectedItem.ToString() != "全部")
            {
                strSql += " and 销售模式='" + this.cb_销售方式.SelectedItem.ToString() + "'";
            }
            if (this.txt_票号.Text != "")
            {
                // Single quotes in the ticket number are doubled so the text stays inside the SQL
                // literal.
                strSql += " and 票号='" + this.txt_票号.Text.Trim().Replace("'", "''") + "'";
            }

            // The customer ID and the show-fully-paid flag are passed as separate arguments,
            // alongside the extra condition.
            ds = new db_YingSF_rec().SelectYingShouByCond(_oCustomer.顾客ID.ToString(), this.chk_显示完全付款的票.Checked, " and " + strSql);

            // When no rows come back, the grid and the summary are cleared rather than keeping the
            // previous result.
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                this.dgv_Main.DataSource = ds.Tables[0];

                // The count is the grid's row count, and each total is summed from the named bound
                // column of the grid.
                this.txt_合计PayFor.Text = "total:---Qty " + this.dgv_Main.Rows.Count + "   合计票额:" + CommFun.GetSumFrom_Dgv(this.dgv_Main, "_销售金额", "") + "   应收:" + CommFun.GetSumFrom_Dgv(this.dgv_Main, "_欠款额", "") + "   已收:" + CommFun.GetSumFrom_Dgv(this.dgv_Main, "_收款额", "") + "   优惠:" + CommFun.GetSumFrom_Dgv(this.dgv_Main, "_优惠额", "");
            }
            else
            {
                this.dgv_Main.DataSource = null;
                this.txt_合计PayFor.Text = "";
            }

            // The print header always carries the date range, even when the date filter is off.
            // The footer copies the summary line.
            this.dgvToolButton2.TheHeaderText = "日期:" + this.dtp_日期._BeginDate.ToString("yyyy-MM-dd") + " 至 " + this.dtp_日期._EndDate.ToString("yyyy-MM-dd");
            this.dgvToolButton2.TheEndText = this.txt_合计PayFor.Text;
        }
    }
}
