/*
 * Runs a shift handover. On load it fills the per-payment totals, the receipt detail and the last
 * month of handover history. It then shows the current operator, the time, the total received and
 * the discount, and loads the operators who can take over. Confirming checks that a different
 * receiver is chosen, then passes the receiver name, the typed amount, the remark and the received
 * total to EndWork. An empty reply closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    public partial class Frm_EndWord : Frame.FrmBaseDialog
    {
        public Frm_EndWord()
        {
            InitializeComponent();
        }

        private void Frm_EndWord_Load(object sender, EventArgs e)
        {
            // Turning off auto-generation keeps only the designer columns, which bind by their
            // DataPropertyName.
            this.dgv_Stat.AutoGenerateColumns = false;
            this.dgv_票.AutoGenerateColumns = false;
            // Sets the default history window from one month ago up to now.
            this.dtp_日期._BeginDate = DateTime.Now.AddMonths(-1);
            this.dtp_日期._EndDate = DateTime.Now;
            // RefreshStat must run before ShowText, because ShowText sums dgv_Stat to get the
            // received total.
            RefreshStat();
            RefreshDetail();
            RefreshHisRec();
            ShowText();
            // Puts the cursor in the amount box with its "0" selected, so typing replaces it.
            this.txt_交班金额.SelectAll();
            this.txt_交班金额.Focus();

        }


        private void ShowText()
        {
            this.txt_交班操作员.Text = Frame.global_Set.sNowOperatorName;
            this.txt_交班时间.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            db_ChangeGroup b = new db_ChangeGroup();
            this.txt_收款金额.Text = Frame.CommFun.GetSumFrom_Dgv(this.dgv_Stat, "金额", "").ToString("f2");
            decimal d = b.Select_优惠额_交接班();
            // A discount of 3.5 is shown as "优惠额:3.50元".
            this.txt_优惠额.Text = "优惠额:" + d.ToString("0.00")+"元";

            // The condition "1=1" matches every operator.
            os_Operator sys = biz_Operator.Query_osByCond("1=1");
            if (sys == null || sys.objs == null || sys.objs.Length <= 0)
            {
                this.cb_接班操作员.DataSource = null;
                return;
            }
            this.cb_接班操作员.DataSource = sys.objs;
            this.cb_接班操作员.DisplayMember = "姓名";
            this.cb_接班操作员.ValueMember = "操作员ID";
            // Clears the text so no receiver is preselected, and btn_Ok_Click refuses an empty
            // choice.
            this.cb_接班操作员.Text = "";

        }



        private void RefreshStat()
        {
            System.Data.DataSet ds;
            {
                db_ChangeGroup b = new db_ChangeGroup();
                ds = b.SelectStatShouKuanByOperator();
                if (ds != null)
                {
                    // A result with no rows clears the grid instead of binding an empty table.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.dgv_Stat.DataSource = ds.Tables[0];
                        return;
                    }
                }
            }
            this.dgv_Stat.DataSource = null;
        }


        private void RefreshDetail()
        {
            DataSet ds;
            db_ChangeGroup b = new db_ChangeGroup();
            ds = b.SelectShouKuanByOperator();
            // Unlike RefreshStat, a dataset with an empty table is still bound, so the summary
            // then reads zero receipts.
            if (ds == null)
            {
                this.dgv_票.DataSource = null;
                txt_票合计.Text = "";
                return;
            }

            this.dgv_票.DataSource = ds.Tables[0];
            // For two receipts with sales of 100 and 50.5 and payments of 100 and 40, the line
            // shows 票数：2张, 销售金额：150.50 and 收款金额：140.00.
            txt_票合计.Text = "交班合计： 票数：" + dgv_票.RowCount
                + "张  品种数：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "品种数", "").ToString()
                + "  销售金额：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "销售金额", "").ToString("f2")
                + "  收款金额：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "前台收款", "").ToString("f2");

        }


        private void RefreshHisRec()
        {

            string[] si = new string[5];
            string StrWhere;
            si[0] = "changTime >= '";
            si[1] = dtp_日期._strBeginDate;
            si[2] = "' and changTime < '";
            si[3] = dtp_日期._strEndDate;
            si[4] = "'";
            // Produces changTime >= 'begin' and changTime < 'end', so the end bound is exclusive.
            StrWhere = String.Concat(si);

            os_ChangeGroup his = biz_ChangeGroup.Query_osByCond(StrWhere);
            if (his == null || his.objs == null || his.objs.Length <= 0)
            {
                this.dgv_His.DataSource = null;
                return;
            }
            this.dgv_His.DataSource = his.objs;

        }


        /// <summary>
        /// Shared by the hidden button, the history tab's Click and the date range's ValueChanged.
        /// </summary>
        private void btn_历史交接班记录_Click(object sender, EventArgs e)
        {
            RefreshHisRec();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Compares display names only. If both are blank, this message appears before the
            // empty-receiver check.
            if (this.txt_交班操作员.Text == this.cb_接班操作员.Text)
            {
                MessageBox.Show("交班操作员和接班操作员不能是同一个人!", "", MessageBoxButtons.OK);
                cb_接班操作员.Focus();
                return;
            }
            if (cb_接班操作员.Text.Trim() == "")
            {
                MessageBox.Show("请选择接班操作员！", "", MessageBoxButtons.OK);
                cb_接班操作员.Focus();
                return;
            }

            if (MessageBox.Show("您确定当前信息无误吗？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                string s_ShowInfo;
                // Convert.ToDecimal throws on text that is not a number, and the receiver is sent
                // by name, not by ID.
                s_ShowInfo = Parameters.CaiWu.交接班.EndWork(this.cb_接班操作员.Text, Convert.ToDecimal(txt_交班金额.Text), this.txt_备注.Text, Convert.ToDecimal(txt_收款金额.Text));
                // Any text that is not blank is treated as the failure reason.
                if (s_ShowInfo.Trim() != "")
                {
                    MessageBox.Show("交接班失败：" + s_ShowInfo);
                    return;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the remark box runs the same checks and confirmation as the OK button.
                this.btn_Ok.PerformClick();
            }
        }
    }
}
