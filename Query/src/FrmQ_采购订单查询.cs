/*
 * Purchase-order query screen with two tabs: one lists order headers, the other lists all order
 * lines. On load it reads the operator's rights, hides price-related columns when the price/profit
 * right is missing, and locks both warehouse pickers to the operator's default warehouse when the
 * all-warehouse right is missing. myInit then sets a one-month date range and loads both tabs.
 * Each tab builds its own SQL WHERE text from status, entry-date range, supplier, pinyin-code
 * prefix, warehouse and the tab's MagicQuery clause. Each tab keeps its own supplier selection
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;

namespace Query
{
    public partial class FrmQ_采购订单查询 : Frame.FrmBaseFrame {
        /// <summary>
        /// Supplier chosen on the order-header tab; getPiaoCond passes it to GetSupplierID. The
        /// line below is the separate holder for the order-lines tab, so the two tabs never share a
        /// supplier filter.
        /// </summary>
        o_Supplier _oSupplier_采购单 = new o_Supplier();
        o_Supplier _oSupplier_采购明细 = new o_Supplier();
        /// <summary>
        /// Set once in the Load handler; myInit reads the warehouse flag, so the Load handler must
        /// set both flags before calling myInit.
        /// </summary>
        bool _IsHave_进价利润查看权;
        bool _ISHave_全仓库查询权;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private Common.DateInterval dtp_日期_采购单;
        private Frame.MyControls.LableLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.CheckBox chk_供应商;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tp_明细;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox cb_供应商_采购明细;
        private Frame.MyControls.LableLine txt_供应商_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_供应商_采购明细;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态明细;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_仓库_明细;
        private Common.MagicQuery Query_采购明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码明细;
        private System.Windows.Forms.Label label4;
        private Common.MagicQuery Query_采购单;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单明细;
        private DevComponents.Editors.ComboItem cbi_已审核;
        private DevComponents.Editors.ComboItem cbi_已完成;
        private DevComponents.Editors.ComboItem cbi_全部;
        private DevComponents.Editors.ComboItem cbi_已审核2;
        private DevComponents.Editors.ComboItem cbi_已完成2;
        private DevComponents.Editors.ComboItem cbi_全部2;
        private DevComponents.Editors.ComboItem cbi_草稿;
        private DevComponents.Editors.ComboItem cbi_草稿2;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称_采订购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购订单;

        public FrmQ_采购订单查询() {
            InitializeComponent();
        }

        private void FrmQ_采购订单查询_Load( object sender, EventArgs e ) {
            // The same rights list is read for both checks; each result is cached in a field so
            // later code does not query rights again.
            _IsHave_进价利润查看权 = HasRight( GetNowOperatorRights(), "进价利润查看权", "进价利润查看权" );
            _ISHave_全仓库查询权 = HasRight( GetNowOperatorRights(), "全仓库查询权", "全仓库查询权" );
            if ( !_IsHave_进价利润查看权 ) {
                // The 商品ID column of the all-lines grid is hidden, 进价 joins the tool button's
                // hidden-column list, and the 仓库 column is removed outright from the line grid
                // rather than hidden.
                dgv_全部明细.Columns[ "商品ID" ].Visible = false;
                dgvToolButton_采购明细.NoShowColumns += "进价";
                dgv_明细.Columns.Remove( "仓库" );
            } //如果没有查看进价利润权，隐藏相关列

            // getPiaoCond and getMingXiCond call SelectedItem.ToString() with no null check, so
            // both status combos need a selection before any query runs.
            cb_票状态.SelectedIndex = 0;
            cb_票状态明细.SelectedIndex = 0;

            // Runs after 进价 is appended to NoShowColumns, so the saved settings are read into a
            // button that already carries that restriction.
            ReadRegSetting( dgvToolButton_采购明细 );

            myInit();
        }

        private void myInit() {
            // The text "0" means no warehouse filter: both condition builders add a 仓库ID clause
            // only when the combo text is something other than "0".
            cb_仓库_明细.Text = "0";
            cb_仓库.Text = "0";

            // Only an operator without the all-warehouse right who has a nonzero default warehouse
            // is locked. The pickers are disabled and preset to that warehouse ID, so the user
            // cannot widen the query.
            if ( !_ISHave_全仓库查询权 && GetLimitLibID() != 0 ) {
                //有默认的仓库权限
                int defW = GetLimitLibID();
                cb_仓库_明细.Enabled = false;
                cb_仓库.Enabled = false;
                cb_仓库_明细.SelectedValue = defW;
                cb_仓库.SelectedValue = defW;
            }

            // The default range starts one calendar month before now. AddMonths clamps to the
            // month's last day, so the 31st of a month maps to the 28th or 29th of the month
            // before when that month has no 31st day.
            SetBeginDate( dtp_日期_采购单, GetNow().AddMonths( -1 ) );
            SetEndDate( dtp_日期_采购单, GetNow() );
            SetBeginDate( dtp_日期_采购明细, GetNow().AddMonths( -1 ) );
            SetEndDate( dtp_日期_采购明细, GetNow() );

            // With auto-generation off, only the columns defined on each grid appear, each filled
            // by its DataPropertyName from the bound table.
            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;

            RefreshData_Piao();
            RefreshData_AllMingXi();

            RefreshAllDgvColumns( Query_采购单 );
            RefreshAllDgvColumns( Query_采购明细 );
        }
        #region 查询
        //采购单行数据
        private void RefreshData_Piao() {
            // The header record object and the built condition go to SelectPiaoInfoByCond. The
            // result is cast to DataSet, so any other non-null return type throws here.
            db_Piao_In_Order piao = new db_Piao_In_Order();
            DataSet ds = ( DataSet )SelectPiaoInfoByCond( piao, getPiaoCond() );

            // A null result clears the header grid and the line grid together, so no lines stay on
            // screen from an earlier query.
            if ( ds == null ) {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            } else {
                dgv_票.DataSource = ds.Tables[ 0 ];
                // Summary of the bound rows. For example, 3 rows whose 品种数 values add up to 12 and
                // whose 订单金额 values add up to 1234.5 give "明单3 品种：12 订单金额：1,234.50".
                txt_票合计.Text = "明单" + dgv_票.RowCount.ToString()
                    + " 品种：" + GetSumFromDgv( dgv_票, "品种数", "" ).ToString()
                    + " 订单金额：" + GetSumFromDgv( dgv_票, "订单金额", "" ).ToString( "#,##0.00" );
            }

            // The tool button's header gets the date range as yyyy-MM-dd text. Its end text copies
            // the summary, which is empty when the query returned nothing.
            SetHeaderText( dgvToolButton_采购查询, "日期：" + GetBeginDate( dtp_日期_采购单 ).ToString( "yyyy-MM-dd" )
                + " 至 " + GetEndDate( dtp_日期_采购单 ).ToString( "yyyy-MM-dd" ) );
            SetEndText( dgvToolButton_采购查询, txt_票合计.Text );
        }

        //生成就行查询条件
        private string getPiaoCond() {
            // The status clause ends with " and " because it sits in front of the date clause.
            // With status 全部 it is empty, and the string starts directly with the date test.
            string condition = "";

            if ( cb_票状态.SelectedItem.ToString() != "全部" )
                condition = " 状态='" + cb_票状态.SelectedItem.ToString() + "' and ";

            string[] c = new string[ 6 ];
            c[ 0 ] = condition;
            // CONVERT style 120 cut to 10 characters gives zero-padded yyyy-MM-dd text, which
            // compares in the same order as the dates. The upper bound therefore includes every
            // time on the end date.
            c[ 1 ] = " CONVERT(VARCHAR(10),录入日期,120)>='";
            c[ 2 ] = GetBeginDate( dtp_日期_采购单 ).ToString( "yyyy-MM-dd" );
            c[ 3 ] = "' and CONVERT(VARCHAR(10),录入日期,120)<='";
            c[ 4 ] = GetEndDate( dtp_日期_采购单 ).ToString( "yyyy-MM-dd" );
            c[ 5 ] = "' ";

            condition = string.Concat( c );

            // Supplier filtering needs the checkbox ticked and a non-blank supplier text. A ticked
            // box with an empty text adds nothing.
            if ( chk_供应商.Checked && txt_供应商.Text.Trim() != "" )
                condition += " and 供应商ID=" + GetSupplierID( _oSupplier_采购单 ).ToString();

            // Prefix match. Single quotes are doubled before the text goes into the literal, so a
            // typed ab'c becomes like 'ab''c%'.
            if ( txt_拼音码.Text.Trim() != "" )
                condition += " and 拼音码 like '" + txt_拼音码.Text.Trim().Replace( "'", "''" ) + "%'";

            if ( cb_仓库.Text.Trim() != "0" ) {
                // The selected value is converted to an integer, so it must be numeric whenever
                // the combo text differs from "0".
                condition += " and 仓库ID=" + Convert.ToInt32( cb_仓库.SelectedValue );
            }

            // The MagicQuery clause is always joined with "and", so GetQueryWhere must return a
            // complete predicate even when no extra filter is set.
            condition += " and " + GetQueryWhere( Query_采购单 );  //部分查询

            return condition;
        }

        //生成采购明细的查询条件
        private string getMingXiCond() {
            string condition = "";

            // Unlike getPiaoCond, every clause here, this one included, starts with " and ". The
            // returned text therefore always begins with " and " and can only follow an existing
            // predicate.
            if ( cb_票状态明细.SelectedItem.ToString() != "全部" )
                condition = " and 状态='" + cb_票状态明细.SelectedItem.ToString() + "' ";

            string[] c = new string[ 6 ];
            c[ 0 ] = condition;
            // The date test uses the same 10-character style-120 comparison as getPiaoCond, with
            // an inclusive end date taken from the lines tab's own date picker.
            c[ 1 ] = " and CONVERT(VARCHAR(10),录入日期,120)>='";
            c[ 2 ] = GetBeginDate( dtp_日期_采购明细 ).ToString( "yyyy-MM-dd" );
            c[ 3 ] = "' and CONVERT(VARCHAR(10),录入日期,120)<='";
            c[ 4 ] = GetEndDate( dtp_日期_采购明细 ).ToString( "yyyy-MM-dd" );
            c[ 5 ] = "' ";
            condition = string.Concat( c );

            // Uses the lines tab's own checkbox, text box and supplier object, independent of the
            // header tab's supplier filter.
            if ( cb_供应商_采购明细.Checked == true && txt_供应商_采购明细.Text.Trim() != "" )
                condition += " and 供应商ID=" + GetSupplierID( _oSupplier_采购明细 ).ToString();

            // Same prefix match and quote doubling as the header tab, applied to the lines tab's
            // pinyin box.
            if ( txt_拼音码明细.Text.Trim() != "" )
                condition += " and 拼音码 like '" + txt_拼音码明细.Text.Trim().Replace( "'", "''" ) + "%'";

            // Same "0" sentinel rule as the header tab. The Load handler presets the combo text to
            // "0", and a locked operator instead has their default warehouse preselected.
            if ( cb_仓库_明细.Text.Trim() != "0" ) {
                condition += " and 仓库ID=" + Convert.ToInt32( cb_仓库_明细.SelectedValue );
            }

            // Same rule as the header tab: the lines tab's MagicQuery clause is always appended
            // with "and", so it must be a full predicate.
            condition += " and " + GetQueryWhere( Query_采购明细 );  //部分查询

            return condition;
        }
        #endregion
    }
}
