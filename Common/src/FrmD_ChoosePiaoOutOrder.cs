/*
 * Lists outgoing order tickets from db_Piao_Out_Order and lets the user pick one. On load the date
 * range is set to today, and in "新出票" mode three columns and the filter panel are removed before
 * the first query. In the other modes the user can narrow the list by date range and an optional
 * customer, then re-query with 查询. Confirming with OK or a double-click on the grid copies the
 * selected row's hidden 订单票ID into _strPiaoID, checks it still exists through Query_oByID, and
 * only then closes with DialogResult.OK, so the caller reads _strPiaoID after ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_ChoosePiaoOutOrder : Frame.FrmBaseDialog
    {
        public string _strPiaoType;//票据类型 开单 退单。
        /// <summary>
        /// Read only in the Load handler, so a caller must change it after construction and before
        /// the form is shown; the default is "新出票".
        /// </summary>
        public string _strPiaoState;//票状态，新票，旧票
        /// <summary>
        /// Stays empty until a row is confirmed, then holds the selected 订单票ID as text.
        /// </summary>
        public string _strPiaoID;
        /// <summary>
        /// Optional customer filter: null adds no customer condition to the query.
        /// </summary>
        Parameters.o_Customer _oCustomer;

        public FrmD_ChoosePiaoOutOrder(bool Is_允许选中已审核的票)
        {
            InitializeComponent();
            _strPiaoType = "";
            _strPiaoState = "新出票";
            _strPiaoID = "";
        }
        private void FrmD_ChoosePiaoOutOrder_Load(object sender, EventArgs e)
        {
            // Only the designer's columns show, bound by DataPropertyName, so extra query columns
            // such as 付款金额 add no grid columns.
            dgv_票.AutoGenerateColumns = false;
            dtp_日期._BeginDate = System.DateTime.Now.Date;
            dtp_日期._EndDate = System.DateTime.Now.Date;
            // With the panel hidden, the query always uses today's dates and no customer.
            if (_strPiaoState == "新出票")
            {
                dgv_票.Columns.Remove("操作员");
                dgv_票.Columns.Remove("订单金额");
                dgv_票.Columns.Remove("经办人");
                panel_已收款.Visible = false;
            }
            RefreshData_Piao();
        }

        private void FrmD_ChoosePiaoOutOrder_Shown(object sender, EventArgs e)
        {
            dgv_票.Focus();
        }
        /// <summary>
        /// 刷新出票数据
        /// </summary>
        private void RefreshData_Piao()
        {
            string sql = "";
            sql += " select *,订单票ID as 订单票ID,订单金额 as 付款金额 from db_Piao_Out_Order where 1=1";
            // Begin date at midnight through end date at 23:59:59, both inclusive; with both set
            // to today the whole of today is covered.
            sql += " and 建单日期 between '" + dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "'";
            sql += " and '" + dtp_日期._EndDate.ToString("yyyy-MM-dd") + " 23:59:59'";
            if (_oCustomer != null)
            {
                sql += " and 顾客ID=" + _oCustomer.顾客ID + "";
            }
            sql += " order by 建单日期 desc";
            Parameters.db_Piao_Out_Order pdb = new Parameters.db_Piao_Out_Order();
            System.Data.DataSet ds = pdb.SelectPiaoInfoByCond(sql);
            // A null DataSet clears the grid rather than leaving the previous rows.
            if (ds != null)
            {
                dgv_票.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_票.DataSource = null;
            }
            dgv_票.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Both checks guard the SelectedRows[0] access below.
            if (dgv_票.RowCount < 1)
            {
                return;
            }
            if (dgv_票.SelectedRows.Count < 1)
            {
                return;
            }
            _strPiaoID = dgv_票.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            Parameters.o_Piao_Out_Order o_check = Parameters.biz_Piao_Out_Order.Query_oByID(_strPiaoID);
            if (o_check == null)
            {
                MessageBox.Show("你选择的单据不存在。" + _strPiaoID);
                return;
            }
            // The designer sets btn_Ok to DialogResult.None, so the dialog closes with OK only
            // here, after the existence check.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void dgv_票_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void dgv_票_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData_Piao();
        }

        private void btn_选择顾客_Click(object sender, EventArgs e)
        {
            // The button text doubles as state: "X" means a customer is selected, and clicking
            // clears it.
            if (btn_选择顾客.Text == "X")
            {
                _oCustomer = null;
                txt_顾客.Text = "";
                btn_选择顾客.Text = "选择顾客";
            }
            else
            {
                Common.FrmD_ChooseCustomer dlg = new Common.FrmD_ChooseCustomer();
                dlg._Allow_添加顾客 = false;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The new filter applies on the next query; no refresh happens here.
                    _oCustomer = dlg.oCustomer;
                    txt_顾客.Text = _oCustomer.顾客名称;
                    btn_选择顾客.Text = "X";
                }
            }
        }

        private void txt_票号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshData_Piao();
            }
        }

        /// <summary>
        /// Wired to the grid's double-click in the designer, and follows the same checks as
        /// btn_Ok_Click.
        /// </summary>
        private void dgv_票_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgv_票.RowCount < 1)
            {
                return;
            }
            if (dgv_票.SelectedRows.Count < 1)
            {
                return;
            }
            _strPiaoID = dgv_票.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            Parameters.o_Piao_Out_Order o_check = Parameters.biz_Piao_Out_Order.Query_oByID(_strPiaoID);
            if (o_check != null)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("你选择的单据不存在。" + _strPiaoID);
            }
        }
    }
}
