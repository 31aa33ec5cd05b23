/*
 * Lists points-redemption records for a date range in a read-only grid, optionally narrowed to one
 * customer, with a record count and two column sums shown below. Loading the form, clicking the
 * query button, toggling the customer checkbox and picking a customer all rebuild a condition
 * string and reload the grid through one refresh method. That refresh also hands the date range
 * and the totals text to the export button as its header and footer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Query
{
    public partial class FrmQ_积分兑现查询 : FrmBaseFrame
    {
        /// <summary>
        /// Customer picked in the dialog; the filter uses it only while the customer checkbox is
        /// ticked.
        /// </summary>
        o_Customer _oCustomer;
        public FrmQ_积分兑现查询()
        {
            InitializeComponent();
        }

        private void FrmQ_积分兑现查询_Load(object sender, EventArgs e)
        {
            this.dgv_DuiXian.AutoGenerateColumns = false;

            // The range starts on day 1 of the previous month and ends now, so the first view
            // covers a little over one month.
            this.dtp_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-") + "01");
            this.dtp_日期1._EndDate = DateTime.Now;
            RefreshDgv_DuiXian();

        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseCustomer frm = new Common.FrmD_ChooseCustomer();
            frm._Allow_添加顾客 = false;
            frm.ShowDialog();
            // Any dialog result, including no customer, replaces the stored customer, but the grid
            // reloads only when the dialog closed with OK.
            if (frm.oCustomer == null)
            {
                _oCustomer = null;
                this.txt_顾客名称.Text = "";
            }
            else
            {
                _oCustomer = frm.oCustomer;
                this.txt_顾客名称.Text = _oCustomer.顾客名称;
            }
            if (frm.DialogResult == DialogResult.OK)
            {
                RefreshDgv_DuiXian();
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            if (chk_顾客.Checked == false)
            {
                RefreshDgv_DuiXian(); return;
            }
            // Checks the shown name rather than the stored customer object.
            if (this.txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show("请选择顾客后，然后查询！");
                return;
            }
            RefreshDgv_DuiXian();
        }

        /// <summary>
        /// Yields text such as 日期&gt;='start' And 日期&lt;='end', followed by And 顾客ID=n when
        /// filtering by customer.
        /// </summary>
        string getSelectCond()
        {
            string str = "";
            string[] CondArry = new string[5];
            CondArry[0] = "日期>='";
            CondArry[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            CondArry[2] = "' And 日期<='";
            CondArry[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            CondArry[4] = "'";
            str = string.Concat(CondArry);
            if (this.chk_顾客.Checked && _oCustomer != null)
            {
                str = str + " And " + "顾客ID=" + _oCustomer.顾客ID.ToString();
            }
            return str;

        }

        private void RefreshDgv_DuiXian()
        {
            DataSet ds = null;
            db_JiFen_DuiXian db = new db_JiFen_DuiXian(); 
            ds = db.SelectJiFenByCond(getSelectCond(), 0);
            if (ds == null)
            {
                this.dgv_DuiXian.DataSource = null;
                this.txt_票合计.Text = "";
            }
            else
            {
                this.dgv_DuiXian.DataSource = ds.Tables[0];
                // Because users cannot add rows, RowCount is the number of data rows.
                this.txt_票合计.Text = "记录数：" + this.dgv_DuiXian.RowCount + "    \n" +
                    "扣分总和：" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_DuiXian, this.积分调整.Name, "").ToString("#,##0.00") + "    " +
                    "兑现分数：" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_DuiXian, this.积分兑现.Name, "").ToString("#,##0.00")
                    + "    ";
            }

            // Built even when the query returns nothing, so the export header always shows the
            // current range.
            string strHeader = "日期：" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + " 至 " + dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            this.dgvToolButton2.TheHeaderText = strHeader;
            this.dgvToolButton2.TheEndText = this.txt_票合计.Text;
        }

        private void chk_顾客_CheckedChanged(object sender, EventArgs e)
        {
            this.btn_供应商.Enabled = this.chk_顾客.Checked;
            this.txt_顾客名称.Enabled = this.chk_顾客.Checked;
            // Each toggle requeries, so unticking drops the customer filter immediately.
            RefreshDgv_DuiXian(); 
        }
    }
}
