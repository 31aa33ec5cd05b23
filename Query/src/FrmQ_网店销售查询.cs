/*
 * A WinForms window, derived from Frame.FrmBaseFrame, that queries online-store sales tickets and
 * their line items. On load it sets both date pickers to today and removes grid columns the
 * current operator may not see. It then loads the ticket grid and the all-lines grid, and clicks
 * both query panels' search buttons. getPiaoCond and getMingXiCond turn the dates, pinyin box,
 * department limit, query panel and status combo into SQL WHERE text. RefreshData_Piao fills the
 * ticket grid and its totals line, and RefreshData_MingXi shows the lines of the ticket currently
 * selected there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Drawing.Printing;
//增加的引用
using Common;

namespace Query
{
    public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
    {
        public FrmQ_网店销售查询()
        {
            InitializeComponent();

        }
        private void FrmQ_网店销售查询_Load(object sender, EventArgs e)
        {
            // The begin date is today at midnight, made by formatting today's date and parsing it
            // back with a zero time; the end date is the current moment.
            this.dtp_日期1._BeginDate = this.dtp_日期_采购明细._BeginDate = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd") + " 00:00:00");
            this.dtp_日期1._EndDate = this.dtp_日期_采购明细._EndDate = System.DateTime.Now;
            cb_票状态.SelectedIndex =0;
            cb_票明细状态.SelectedIndex = 0;
            // Phone and address columns stay only when the operator name equals this fixed
            // literal. Remove by name throws if a column is absent, so these columns must exist in
            // the designer.
            if (Frame.global_Set.sNowOperatorName != "张三")
            {
                dgv_明细.Columns.Remove("KEHU_PHONE");
                dgv_明细.Columns.Remove("KEHU_ADDRESS");
                dgv_全部明细.Columns.Remove("KEHU_PHONE");
                dgv_全部明细.Columns.Remove("KEHU_ADDRESS");
            }
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("系统管理", "系统管理"))
            {
                dgv_明细.Columns.Remove("KEHU_NAME");
                dgv_全部明细.Columns.Remove("KEHU_NAME");
            }
            // The rights are cached before myInit runs, because myInit reads the profit right to
            // decide which cost columns to drop and whether totals include profit.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("单据类", "查看进价利润");
            _ISHave_全仓库查询权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("单据类", "都可查询所有部门全仓库");
            myInit();
        }
        private void myInit()
        {
            if (!_IsHave_进价利润查看权)
            {
                dgv_票.Columns.Remove("B_XIAOSHOULIRUN");
                dgv_票.Columns.Remove("B_JINJIA");
                dgv_票.Columns.Remove("B_JINJIA_TOTAL");
                dgv_全部明细.Columns.Remove("LIRUN");
                dgv_全部明细.Columns.Remove("JINJIA");
                dgv_全部明细.Columns.Remove("JINJIA_TOTAL");
            }
            // With no new-row placeholder, RowCount in the totals line counts only real data rows.
            dgv_票.AllowUserToAddRows = false;
            dgv_明细.AllowUserToAddRows = false;
            dgv_全部明细.AllowUserToAddRows = false;
            cb_按赠品查询.SelectedIndex = 0;
            this.dtp_日期1._BeginDate = this.dtp_日期_采购明细._BeginDate = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd") + " 00:00:00");
            this.dtp_日期1._EndDate = this.dtp_日期_采购明细._EndDate = System.DateTime.Now;
            // Data is loaded directly first, and then each query panel's search button is clicked.
            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_销售单.btn_查询.PerformClick();
            Query_销售明细.btn_查询.PerformClick();

        }
        private string getPiaoCond()
        {
            string cond = "";
            string[] condArr = new string[5];
            // Invalidated tickets (失效) are always excluded. The date bounds are compared as text
            // in yyyy/MM/dd form, with both ends inclusive.
            condArr[0] = " p.P_STATE<>'失效' and (p.P_USE_DATE>='";
            condArr[1] = dtp_日期1._BeginDate.ToString("yyyy/MM/dd");
            condArr[2] = "' and p.P_USE_DATE<='";
            condArr[3] = dtp_日期1._EndDate.ToString("yyyy/MM/dd");
            condArr[4] = "')";
            cond = string.Concat(condArr);
            if (txt_拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so typed text cannot end the SQL literal. The
                // untrimmed text is used here; only the emptiness check trims.
                cond += " and 拼音码 like '%" + txt_拼音码.Text.Replace("'", "''") + "%'";
            }
            // A department filter is added only when the operator lacks the all-warehouse right
            // and LimitLibID is nonzero; zero means no limit.
            if (!_ISHave_全仓库查询权 && Frame.global_Set.LimitLibID != 0)
            {
                cond += " and p.P_DEP=" + Frame.global_Set.LimitLibID;
            }
            // The query panel's condition is joined after " and " unconditionally; it is "1=1" when
            // the panel holds none.
            cond += " and " + Query_销售单.getWhere();
            if (cb_票状态.SelectedItem != null && cb_票状态.SelectedItem.ToString() != "全部")
            {
                cond += " and p.P_STATE='" + cb_票状态.SelectedItem.ToString() + "'";
            }
            return cond;
        }
        private string getPiaoCond_日期()
        {
            string cond = "";
            string[] condArr = new string[5];
            // The fragment starts with " and " and uses an unqualified column name, so it can be
            // appended straight to another condition.
            condArr[0] = " and (P_USE_DATE>='";
            condArr[1] = dtp_日期1._BeginDate.ToString("yyyy/MM/dd");
            condArr[2] = "' and P_USE_DATE<='";
            condArr[3] = dtp_日期1._EndDate.ToString("yyyy/MM/dd");
            condArr[4] = "')";
            cond = string.Concat(condArr);
            return cond;
        }
        private string getMingXiCond()
        {
            string cond = "";
            string[] condArr = new string[5];
            // Lines are limited to 销售-type tickets and use the separate detail date picker, not
            // dtp_日期1.
            condArr[0] = " p.P_TYPE IN('销售') and (p.P_USE_DATE>='";
            condArr[1] = dtp_日期_采购明细._BeginDate.ToString("yyyy/MM/dd");
            condArr[2] = "' and p.P_USE_DATE<='";
            condArr[3] = dtp_日期_采购明细._EndDate.ToString("yyyy/MM/dd");
            condArr[4] = "')";
            cond = string.Concat(condArr);

            if (txt_拼音码_销售明细.Text.Trim() != "")
            {
                cond += " and a.拼音码 like '%" + txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "%'";
            }

            // "不含赠品" keeps rows with SELL_AMOUNT>0 and "只含赠品" keeps rows with SELL_AMOUNT<=0; any
            // other combo text adds no gift filter.
            string _赠品查询 = this.cb_按赠品查询.Text;
            if (_赠品查询 == "不含赠品")
            {
                cond += " and  p.SELL_AMOUNT>0 ";
            }
            else if (_赠品查询 == "只含赠品")
            {
                cond += " and  p.SELL_AMOUNT<=0 ";
            }

            cond += " and " + Query_销售明细.getWhere();
            if (cb_票明细状态.SelectedItem != null && cb_票明细状态.SelectedItem.ToString() != "全部")
            {
                cond += " and p.P_STATE='" + cb_票明细状态.SelectedItem.ToString() + "'";
            }


            return cond;
        }



        /// <summary>
        /// 刷新票数据
        /// </summary>
        private void RefreshData_Piao()
        {
            Parameters.db_Piao_Out d1 = new Parameters.db_Piao_Out();
            System.Data.DataSet ds_Piao = d1.query_PiaoOut_app(getPiaoCond(), "");
            // A null result clears both grids and the totals text, so no stale lines stay under a
            // missing ticket list.
            if (ds_Piao == null)
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }
            else
            {
                dgv_票.DataSource = ds_Piao.Tables[0];
                // Every total is summed from the grid's own rows, so it reflects what the grid is
                // showing.
                txt_票合计.Text = "条数：" + dgv_票.RowCount
                    + "  数量合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "XIAOSHU_AMOUNT").ToString()
                    + "  金额合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "XIAOSHU_MONEY").ToString("0.00")
                    + "  优惠合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "YOUHUI_MONEY").ToString("0.00")
                    + "  运费合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "YUNFEI_MONEY").ToString("0.00")
                    + "  实收合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "SHISHOU_MONEY").ToString("0.00");
                // Profit and cost totals are added only with the right, because myInit removed
                // those columns otherwise.
                if (_IsHave_进价利润查看权)
                {
                    txt_票合计.Text = txt_票合计.Text + "  利润：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "B_XIAOSHOULIRUN").ToString("0.00");
                    txt_票合计.Text = txt_票合计.Text + "  进价合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_票, "B_JINJIA_TOTAL").ToString("0.00");
                }
            }
            // The totals text, empty when nothing loaded, is also handed to the grid tool button
            // as its trailing text.
            this.dgvToolButton_销售单.TheEndText = txt_票合计.Text;
        }
        /// <summary>
        /// 刷新明细数据
        /// </summary>
        private void RefreshData_MingXi()
        {
            Parameters.db_Soldalix_Out d1;
            System.Data.DataSet ds_PiaoMingXi;
            // With no selected ticket row, the line grid is cleared instead of queried.
            if (dgv_票.CurrentRow == null || dgv_票.CurrentRow.IsNewRow)
            {
                dgv_明细.DataSource = null;
                return;
            }
            d1 = new Parameters.db_Soldalix_Out();
            // Lines are fetched by the selected ticket's P_GUID cell value.
            ds_PiaoMingXi = d1.SelectSoldalixInfoByPiaoID(dgv_票.CurrentRow.Cells["P_GUID"].Value.ToString());
            if (ds_PiaoMingXi == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            dgv_明细.DataSource = ds_PiaoMingXi.Tables[0];
            
        }
    }
}
