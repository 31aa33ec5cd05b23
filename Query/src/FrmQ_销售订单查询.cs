/*
 * Shows sales orders as a summary grid and a detail grid, fed by SQL condition fragments built
 * from the form's filter controls. On load the form reads two operator rights, resets the status
 * combos, restores saved settings for the detail grid tool button, then runs myInit to preset
 * dates and load both grids. getPiaoCond and getMingXiCond each return a fragment that begins with
 * " and " and ends with a query control's getWhere(), passed to the data classes. A selection
 * change in dgv_票 reloads dgv_明细 for that row, and the customer picked in the dialog is stored in
 * _oCustomer, which both condition builders read.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Common;


namespace Query
{
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
        public FrmQ_销售订单查询()
        {
            InitializeComponent();
        }

        private void FrmQ_销售订单查询_Load(object sender,EventArgs e)
        {
            // Both rights must be read before myInit, because myInit and getPiaoCond branch on
            // _ISHave_全仓库查询权.
            this._IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权");

            this._ISHave_全仓库查询权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("全仓库查询权", "全仓库查询权");

            // Selecting the first item before myInit runs gives both status combos a selection
            // when the condition builders call SelectedValue.ToString().
            cb_票状态.SelectedIndex = 0;
            cb_票状态明细.SelectedIndex = 0;

            dgvToolButton_销售明细.Read_RegSetting();

            myInit();
        }

        private void myInit()
        {
            cb_仓库_明细.Text = "";
            // Without the full-warehouse right and with a nonzero LimitLibID, the detail warehouse
            // combo is filled and preset, so its Text is no longer blank and getMingXiCond adds
            // the warehouse clause.
            if (this._ISHave_全仓库查询权 == false)
            {
                if (Frame.global_Set.LimitLibID != 0)
                {
                    cb_仓库_明细.refresh_data();
                    cb_仓库_明细.SelectedValue = Frame.global_Set.LimitLibID;
                }
            }

            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToAddRows = false;

            // The start date is one month before the current date; AddMonths clamps the day, so a
            // current day of the 31st maps to the last day of a shorter previous month.
            dtp_日期1._BeginDate = dtp_日期_采购明细._BeginDate = Convert.ToDateTime(Parameters.Biz_Common.CurrentDate().AddMonths(-1).ToString("") + "");
            dtp_日期1._EndDate = dtp_日期_采购明细._EndDate = Parameters.Biz_Common.CurrentDate();

            // Runs after the dates are set, since both refreshes read them through the condition
            // builders.
            RefreshData_Piao();
            RefreshData_AllMingXi();

            Query_销售单.refresh_Dgv所有列();
            Query_销售明细.refresh_Dgv所有列();
        }

        private string getPiaoCond()
        {
            string strCond = "";

            string[] str = new string[5];
            str[0] = " and OrderDate between ";
            str[1] = this.dtp_日期1._BeginDate.ToString("");
            str[2] = "";
            str[3] = this.dtp_日期1._EndDate.ToString("");
            str[4] = "";
            strCond = string.Concat(str);

            // A blank selected value means no status filter is added.
            if (this.cb_票状态.SelectedValue.ToString() != "")
            {
                strCond = string.Concat(strCond, "and Piao_Status=", cb_票状态.SelectedValue.ToString(), "");
            }

            // Applied only when the box is checked and the text is not blank; the ID comes from
            // _oCustomer, set by btn_供应商_Click, not from the typed text.
            if (this.chk_顾客.Checked && this.txt_顾客.Text.Trim() != "")
            {
                strCond = string.Concat(strCond, "and Customer_ID=", this._oCustomer.顾客ID.ToString());
            }

            if (this.txt_拼音码.Text.Trim() != "")
            {
                // Prefix match on 拼音码, with the input passed through FilterSpecialChars before it
                // is placed inside the quotes.
                strCond = strCond + " and 拼音码 like '" + (string)FilterSpecialChars(this.txt_拼音码.Text) + "%'";
            }

            if (!_ISHave_全仓库查询权)
            {
                if (Frame.global_Set.LimitLibID != 0)
                {
                    strCond = string.Concat(strCond, "", Frame.global_Set.LimitLibID.ToString());
                }
            }
            // The query control's own clause is always appended last, joined with " and ".
            strCond = string.Concat(strCond, " and ", Query_销售单.getWhere());
            return strCond;
        }

        private string getMingXiCond()
        {
            string strCond = "";

            if (this.cb_票状态明细.SelectedValue.ToString() != "")
            {
                // Unlike getPiaoCond, the status clause goes before the date range here.
                strCond = string.Concat("and Piao_Status=", cb_票状态明细.SelectedValue.ToString(), "");
            }

            string[] str = new string[6];
            str[0] = strCond;
            str[1] = " and OrderDate between ";
            str[2] = this.dtp_日期_采购明细._BeginDate.ToString("");
            str[3] = "";
            str[4] = this.dtp_日期_采购明细._EndDate.ToString("");
            str[5] = "";
            strCond = string.Concat(str);

            if (this.chk_顾客_采购明细.Checked && this.txt_顾客_采购明细.Text.Trim() != "")
            {
                strCond = string.Concat(strCond, "and Customer_ID=", this._oCustomer.顾客ID.ToString());
            }

            if (this.txt_拼音码_销售明细.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside the string literal.
                strCond = string.Concat(strCond, "and Value_Nvarchar2 like'%", this.txt_拼音码_销售明细.Text.Trim().Replace("'", "''"), "");
            }

            if (this.cb_仓库_明细.Text.Trim() != "")
            {
                strCond = string.Concat(strCond, "", Convert.ToInt32(this.cb_仓库_明细.SelectedValue));
            }

            strCond = string.Concat(strCond, " and ", Query_销售明细.getWhere());
            return strCond;
        }

        private void RefreshData_Piao()
        {
            Parameters.db_Piao_Out_Order oPiao = new Parameters.db_Piao_Out_Order();

            // The dataset's first table becomes the grid source; a null result clears the summary
            // grid, the detail grid and the total text.
            System.Data.DataSet ds = oPiao.SelectPiaoInfoByCond(getPiaoCond());
            if (ds == null)
            {
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }
            else
            {
                this.dgv_票.DataSource = ds.Tables[0];
                this.txt_票合计.Text = string.Concat("", this.dgv_票.RowCount.ToString(), "", Frame.CommFun.GetSumFrom_Dgv(this.dgv_票, "").ToString(), "", Frame.CommFun.GetSumFrom_Dgv(this.dgv_票, "").ToString(""), "");
            }

            string info = string.Concat("", this.dtp_日期1._BeginDate.ToString(""), "", this.dtp_日期1._EndDate.ToString(""));
            // The tool button's header and end text are set in both branches, so after a null
            // result its end text is empty.
            this.dgvToolButton_销售单.TheHeaderText = info;
            this.dgvToolButton_销售单.TheEndText = this.txt_票合计.Text;
        }

        private void RefreshData_MingXi()
        {
            // With no current row, or a null or DBNull first cell, there is no order ID to look
            // up, so the detail grid is cleared.
            if (dgv_票.CurrentRow == null || dgv_票.CurrentRow.Cells[0].Value == null || Convert.IsDBNull(dgv_票.CurrentRow.Cells[0].Value))
            { 
                this.dgv_明细.DataSource = null;
                return;
            }

            try
            {
                Parameters.db_Soldalix_Out_Order oSoldalix = new Parameters.db_Soldalix_Out_Order();
                // The first cell of the current summary row is used as the order ID.
                DataSet ds = (DataSet)SelectSoldalixInfoByPiaoID(oSoldalix, dgv_票.CurrentRow.Cells[0].Value.ToString() + "");
                if (ds != null)
                {
                    this.dgv_明细.DataSource = ds.Tables[0];
                }
                else this.dgv_明细.DataSource = null;
            }
            catch (Exception exc)
            {
                // Errors are shown as a message, not rethrown, because this runs from the
                // SelectionChanged handler.
                ShowMessage(GetExceptionMessage(exc));
            }
        }

        private void RefreshData_AllMingXi()
        {
            Parameters.db_Piao_Out_Order oPiao = new Parameters.db_Piao_Out_Order();
            System.Data.DataSet ds = (System.Data.DataSet)SelectPiaoSoldalixByCond(oPiao, getMingXiCond(), 0);

            if (ds != null)
            {
                this.dgv_全部明细.DataSource = ds.Tables[0];
                // The total line counts rows and sums Value_Int6 and Value_Decimal2 over what the
                // grid displays.
                this.txt_明细合计.Text = string.Concat("销售明细：", dgv_全部明细.RowCount, "合计实发数量：", Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "Value_Int6").ToString(""), "，合计金额", Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "Value_Decimal2").ToString(""));
            }
            else
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_明细合计.Text = "";
            }

            string info = string.Concat("", this.dtp_日期_采购明细._BeginDate.ToString(""), "", this.dtp_日期_采购明细._EndDate.ToString(""));
            this.dgvToolButton_销售明细.TheHeaderText = info;
            this.dgvToolButton_销售明细.TheEndText = this.txt_明细合计.Text;
        }
        #region 选择
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
            {
                // Adding new customers is disabled in the dialog; if it returns no customer, the
                // earlier _oCustomer and text stay unchanged.
                frm._Allow_添加顾客 = false;
                frm.ShowDialog();
                if (frm.oCustomer == null) return;
            }
            // This one field feeds the customer clause of both condition builders.
            this._oCustomer = frm.oCustomer;
            txt_顾客.Text = (string)GetCustomerName(this._oCustomer);
        }
        #endregion

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            // Every selection change, including the ones caused by rebinding dgv_票, starts a new
            // detail query.
            RefreshData_MingXi();
        }
    }
}
