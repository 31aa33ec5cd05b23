/*
 * A query form that lists 报损 and 报溢 stock tickets and their line items in grids. On load, four
 * cost and purchase-price columns are removed when the operator lacks the 进价利润查看权 right. myInit
 * then sets the default filters, may lock the warehouse, and loads the ticket grid and the
 * all-details grid. Each refresh builds an SQL condition fragment from the date range, ticket
 * number, type, warehouse, text boxes and a query control's getWhere, then passes it to a data
 * class. The detail grid follows the ticket grid's current row through 入库票ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using DevComponents.Editors;
using Frame.MyControls;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using RightManage;

namespace Query
{
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        /// <summary>
        /// _cb_类型 is cleared before InitializeComponent, and myInit reads it later. An empty value
        /// keeps the 报损报溢 default, while 报损 or 报溢 preselects that single type in both query-mode
        /// boxes.
        /// </summary>
        public FrmQ_报损报溢查询()
        { 
            this._cb_类型 = "";
            InitializeComponent();
        }

        private void FrmQ_报损报溢查询_Load(object sender, EventArgs e)
        {
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权"))
            {
                this.dgv_明细.Columns.Remove("成本");
                this.dgv_明细.Columns.Remove("成本金额");
                this.dgv_全部明细.Columns.Remove("进价");
                this.dgv_全部明细.Columns.Remove("进价金额");
            }
            // myInit runs after the column removal, so the first data load binds to grids that are
            // already trimmed.
            this.myInit();
        }

        private void myInit()
        {
            // 全部 means no warehouse clause, because both condition builders skip 仓库ID whenever the
            // box text is 全部.
            this.cb_仓库_单.Text = this.cb_仓库_明细.Text = "全部";
            this.cb_查询方式_单.Text = "报损报溢";
            this.cb_查询方式_明细.Text = "报损报溢";
            bool allWarehouses = Parameters.biz_Right.os_NowOperatorRights.HaveRight("报损报溢查询", "查看全部仓库");
            // The box is locked only when the operator lacks the 查看全部仓库 right and LimitLibID is
            // nonzero. A zero LimitLibID leaves the warehouse choice free.
            if (!allWarehouses && Frame.global_Set.LimitLibID != 0)
            {
                this.cb_仓库_单.Enabled = this.cb_仓库_明细.Enabled = false;
                this.cb_仓库_单.SelectedValue = this.cb_仓库_明细.SelectedValue = Frame.global_Set.LimitLibID;
            }
            // These branches override the 报损报溢 default set just above. Any other _cb_类型 value
            // leaves that default in place.
            if (this._cb_类型 == "报损")
            {
                this.cb_查询方式_单.Text = "报损";
                this.cb_查询方式_明细.Text = "报损";
            }
            else if (this._cb_类型 == "报溢")
            {
                this.cb_查询方式_单.Text = "报溢";
                this.cb_查询方式_明细.Text = "报溢";
            }
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToAddRows = false;
            // The begin date is midnight one month back. Opened at 15:30 on the 20th, the range
            // starts at 00:00:00 on the 20th of the previous month and ends now.
            this.dtp_明细._BeginDate = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_明细._EndDate = DateTime.Now;
            this.dtp_单._BeginDate = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_单._EndDate = DateTime.Now;
            this.RefreshData_Piao();
            this.RefreshData_AllMingXi();
            this.Query_票.refresh_Dgv所有列();
            this.Query_全部明细.refresh_Dgv所有列();
        }

        /// <summary>
        /// The result starts with " and " so it can be appended to an existing WHERE clause. Both
        /// dates keep only their yyyy-MM-dd part.
        /// </summary>
        private string getCond_票()
        {
            string result = "";
            string[] array = new string[5];
            array[0] = " and (acterdate between '";
            array[1] = this.dtp_单._BeginDate.ToString("yyyy-MM-dd");
            array[2] = "' and '";
            array[3] = this.dtp_单._EndDate.ToString("yyyy-MM-dd");
            array[4] = "')";
            result = string.Concat(array);
            if (this.txt_票号_单.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays one SQL literal. The % on both sides
                // matches the ticket number anywhere in Chd_SerialNo.
                result = result + " and Chd_SerialNo like '%" + this.txt_票号_单.Text.Trim().Replace("'", "''") + "%'";
            }
            // These three checks compare exact texts, so at most one matches. Any other box text
            // adds no 类型 clause.
            if (this.cb_查询方式_单.Text == "报损报溢")
            {
                result += " and 类型 in ('报损','报溢')";
            }
            if (this.cb_查询方式_单.Text == "报损")
            {
                result += " and 类型='报损'";
            }
            if (this.cb_查询方式_单.Text == "报溢")
            {
                result += " and 类型='报溢'";
            }
            if (this.cb_仓库_单.Text.Trim() != "全部")
            {
                // Convert.ToInt32 turns a null SelectedValue into 0.
                result = result + " AND 仓库ID=" + Convert.ToInt32(this.cb_仓库_单.SelectedValue);
            }
            // getWhere's result is joined with " and ", so it must return a complete predicate.
            result = result + " and " + this.Query_票.getWhere();
            return result;
        }

        /// <summary>
        /// This builds the same fragment as getCond_票 from the detail tab's controls. It also adds
        /// barcode, product-name and input-code filters.
        /// </summary>
        private string getCond_明细()
        {
            string result = "";
            string[] array = new string[5];
            array[0] = " and (acterdate between '";
            array[1] = this.dtp_明细._BeginDate.ToString("yyyy-MM-dd");
            array[2] = "' and '";
            array[3] = this.dtp_明细._EndDate.ToString("yyyy-MM-dd");
            array[4] = "')";
            result = string.Concat(array);
            if (this.txt_票号_明细.Text.Trim() != "")
            {
                result = result + " and Chd_SerialNo like '%" + this.txt_票号_明细.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.cb_查询方式_明细.Text == "报损报溢")
            {
                result += " and 类型 in ('报损','报溢')";
            }
            if (this.cb_查询方式_明细.Text == "报损")
            {
                result += " and 类型='报损'";
            }
            if (this.cb_查询方式_明细.Text == "报溢")
            {
                result += " and 类型='报溢'";
            }
            if (this.cb_仓库_明细.Text.Trim() != "全部")
            {
                result = result + " AND 仓库ID=" + Convert.ToInt32(this.cb_仓库_明细.SelectedValue);
            }
            if (this.txt_条码_明细.Text.Trim() != "")
            {
                // The barcode must match exactly, unlike the substring LIKE matches used for the
                // name and input code.
                result = result + " and 条码='" + this.txt_条码_明细.Text.Replace("'", "''") + "'";
            }
            if (this.txt_品名_明细.Text.Trim() != "")
            {
                result = result + " and 商品 like '%" + this.txt_品名_明细.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.txt_输入码_明细.Text.Trim() != "")
            {
                result = result + " and 输入码 like '%" + this.txt_输入码_明细.Text.Trim().Replace("'", "''") + "%'";
            }
            result = result + " and " + this.Query_全部明细.getWhere();
            return result;
        }

        private void RefreshData_Piao()
        {
            db_Piao_In db_Piao_In = new db_Piao_In();
            DataSet dataSet = db_Piao_In.SelectSunYi_ByCond(this.getCond_票());
            if (dataSet != null)
            {
                this.dgv_票.DataSource = dataSet.Tables[0];
                // With 3 rows, a 数量 total of 12 and a 小计二 total of 45.5, the text reads
                // 合计:共3张,数量:12,小计二: followed by 45.50 in the current culture's currency format.
                this.txt_票合计.Text = "合计:共" + this.dgv_票.RowCount + "张,数量:" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_票, "数量").ToString() + ",小计二:" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_票, "小计二").ToString("C2");
            }
            else
            {
                // A null result also clears the detail grid, so no line items stay on screen for a
                // ticket that is no longer listed.
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }
            string current = "日期:" + this.dtp_单._BeginDate.ToString("yyyy-MM-dd") + "至" + this.dtp_单._EndDate.ToString("yyyy-MM-dd");
            // The date range and the totals line are passed to dgvToolButton2 as its header and
            // end text.
            this.dgvToolButton2.TheHeaderText = current;
            this.dgvToolButton2.TheEndText = this.txt_票合计.Text;
        }

        private void RefreshData_MingXi()
        {
            // With no current ticket row, the detail grid is emptied instead of querying.
            if (this.dgv_票.CurrentRow == null)
            {
                this.dgv_明细.DataSource = null;
                return;
            }
            db_Soldalix_In db_Soldalix_In = new db_Soldalix_In();
            // The detail rows are fetched by the 入库票ID of the ticket row currently selected in
            // dgv_票.
            DataSet dataSet = (DataSet)SelectSoldalixInfoByPiaoID(db_Soldalix_In, this.dgv_票.CurrentRow.Cells["入库票ID"].Value.ToString());
            if (dataSet == null)
            {
                this.dgv_明细.DataSource = null;
                return;
            }
            this.dgv_明细.DataSource = dataSet.Tables[0]; 
        }
    }
}
