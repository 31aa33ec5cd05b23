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
            Frame.CommonFunc.ControlAutoEvent(this);
        }

        private void FrmQ_销售查询_Load(object sender,EventArgs e)
        {
            this._IsHave_进价利润查看权 = Function.Check_权限(Parameters.para.oUser.P_ID, Parameters_Sys.const_Sys.const_系统管理, Parameters_Sys.const_Sys.const_公司毛利控制);

            this._ISHave_全仓库查询权 = Function.Check_权限(Parameters.para.oUser.P_ID, Parameters_Sys.const_Sys.const_系统管理, Parameters_Sys.const_Sys.const_全仓库查询);

            cb_票状态.SelectInMyItems(0);
            cb_票状态明细.SelectInMyItems(0);

            dgvToolButton_销售明细.Init();

            myInit();
        }

        private void myInit()
        {
            cb_仓库_明细.Text = "";
            if (this._ISHave_全仓库查询权 == false)
            {
                if (Commfunc.仓库档案是否启用() && Parameters.para.oUser.Default_仓库.ID != 0)
                {
                    cb_仓库_明细.Init_仓库(false);
                    cb_仓库_明细.SelectedValue = Parameters.para.oUser.Default_仓库.ID;
                }
            }

            this.dgv_票.SetDefault(false);
            this.dgv_明细.SetDefault(false);
            this.dgv_全部明细.SetDefault(false);

            dtp_日期1.D1 = dtp_日期_采购明细.D1 = Convert.ToDateTime(Function.GetServerTime().AddMonths(-1).ToString("") + "");
            dtp_日期1.D2 = dtp_日期_采购明细.D2 = Function.GetServerTime();

            RefreshData_Piao();
            RefreshData_AllMingXi();

            Query_销售单.Init();
            Query_销售明细.Init();
        }

        private string getPiaoCond()
        {
            string strCond = "";

            string[] str = new string[5];
            str[0] = " and OrderDate between ";
            str[1] = this.dtp_日期1.D1.ToString("");
            str[2] = "";
            str[3] = this.dtp_日期1.D2.ToString("");
            str[4] = "";
            strCond = string.Concat(str);

            if (this.cb_票状态.SelectedValue.ToString() != "")
            {
                strCond = string.Concat(strCond, "and Piao_Status=", cb_票状态.SelectedValue.ToString(), "");
            }

            if (this.chk_顾客.Checked && this.txt_顾客.Text.Trim() != "")
            {
                strCond = string.Concat(strCond, "and Customer_ID=", this._oCustomer.ID.ToString());
            }

            if (this.txt_拼音码.Text.Trim() != "")
            {
                strCond = strCond + Function.Get_拼音码条件(this.txt_拼音码.Text, "");
            }

            if (!_ISHave_全仓库查询权)
            {
                if (Commfunc.仓库档案是否启用() && Parameters.para.oUser.Default_仓库.ID != 0)
                {
                    strCond = string.Concat(strCond, "", Parameters.para.oUser.Default_仓库.ID.ToString());
                }
            }
            strCond = string.Concat(strCond, Parameters.const_Sys.const_Magic_Export, Query_销售单.MagicCond);
            return strCond;
        }

        private string getMingXiCond()
        {
            string strCond = "";

            if (this.cb_票状态明细.SelectedValue.ToString() != "")
            {
                strCond = string.Concat("and Piao_Status=", cb_票状态明细.SelectedValue.ToString(), "");
            }

            string[] str = new string[6];
            str[0] = strCond;
            str[1] = " and OrderDate between ";
            str[2] = this.dtp_日期_采购明细.D1.ToString("");
            str[3] = "";
            str[4] = this.dtp_日期_采购明细.D2.ToString("");
            str[5] = "";
            strCond = string.Concat(str);

            if (this.chk_顾客_采购明细.Checked && this.txt_顾客_采购明细.Text.Trim() != "")
            {
                strCond = string.Concat(strCond, "and Customer_ID=", this._oCustomer.ID.ToString());
            }

            if (this.txt_拼音码_销售明细.Text.Trim() != "")
            {
                strCond = string.Concat(strCond, "and Value_Nvarchar2 like'%", this.txt_拼音码_销售明细.Text.Trim().Replace("'", "''"), "");
            }

            if (this.cb_仓库_明细.Text.Trim() != "")
            {
                strCond = string.Concat(strCond, "", Convert.ToInt32(this.cb_仓库_明细.SelectedValue));
            }

            strCond = string.Concat(strCond, Parameters.const_Sys.const_Magic_Export, Query_销售明细.MagicCond);
            return strCond;
        }

        private void RefreshData_Piao()
        {
            Parameters.db_Piao_Out_Order oPiao = new Parameters.db_Piao_Out_Order();

            System.Data.DataSet ds = oPiao.GetSQuery_toDS(getPiaoCond());
            if (ds == null)
            {
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }
            else
            {
                this.dgv_票.DataSource = ds.Tables[0];
                this.txt_票合计.Text = string.Concat("", this.dgv_票.RowCount.ToString(), "", Function.Get_列合计(this.dgv_票, "", "").ToString(), "", Function.Get_列合计(this.dgv_票, "", "").ToString(""), "");
            }

            string info = string.Concat("", this.dtp_日期1.D1.ToString(""), "", this.dtp_日期1.D2.ToString(""));
            this.dgvToolButton_销售单.SetInfo(info);
            this.dgvToolButton_销售单.Check(this.txt_票合计.Text);
        }

        private void RefreshData_MingXi()
        {
            if (dgv_票.GetCellValue_First() == null || Convert.IsDBNull(dgv_票.GetCellValue_First()))
            { 
                this.dgv_明细.DataSource = null;
                return;
            }

            try
            {
                Parameters.db_Soldalix_Out_Order oSoldalix = new Parameters.db_Soldalix_Out_Order();
                DataSet ds = oSoldalix.GetQuery_toDS(Function.strCond_Add(dgv_票.GetCellValue_First().ToString() + "").ToString());
                if (ds != null)
                {
                    this.dgv_明细.DataSource = ds.Tables[0];
                }
                else this.dgv_明细.DataSource = null;
            }
            catch (Exception exc)
            {
                Frame.MyComm.Msg.ErrMsgBox(exc.Message.ToString());
            }
        }

        private void RefreshData_AllMingXi()
        {
            Parameters.db_Piao_Out_Order oPiao = new Parameters.db_Piao_Out_Order();
            System.Data.DataSet ds = oPiao.GetSQuery_toDS(getMingXiCond(), 0);

            if (ds != null)
            {
                this.dgv_全部明细.DataSource = ds.Tables[0];
                this.txt_明细合计.Text = string.Concat("销售明细：", dgv_全部明细.RowCount, "合计实发数量：", Function.Get_列合计(dgv_全部明细, "Value_Int6", "").ToString(""), "，合计金额", Function.Get_列合计(dgv_全部明细, "Value_Decimal2", "").ToString(""));
            }
            else
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_明细合计.Text = "";
            }

            string info = string.Concat("", this.dtp_日期_采购明细.D1.ToString(""), "", this.dtp_日期_采购明细.D2.ToString(""));
            this.dgvToolButton_销售明细.SetInfo(info);
            this.dgvToolButton_销售明细.Check(this.txt_明细合计.Text);
        }
        #region 选择
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
            {
                frm._Allow_添加顾客 = false;
                frm.ShowDialog();
                if (frm.oCustomer == null) return;
            }
            this._oCustomer = frm.oCustomer;
            txt_顾客.Text = this._oCustomer.Name;
        }
        #endregion

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }
    }
}
