/*
 * Fills the sales query form's two tabs with ticket and line-item grids and builds their summary
 * text. RefreshData_Piao loads tickets for the condition from getPiaoCond, and RefreshData_MingXi
 * shows the current ticket's line items in dgv_明细 when the ticket grid's selection changes.
 * RefreshData_AllMingXi loads every matching line item for the second tab. Both tabs share the
 * _flowType and _oCustomer fields, so each query event sets _flowType from its own combo before
 * refreshing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using RightManage;
using Finance;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshData_Piao()
        {
            global::Parameters.db_Piao_Out o = new global::Parameters.db_Piao_Out();
            // The result is cast to DataSet, and a null result is treated as no data rather than
            // as an error.
            DataSet ds = (DataSet)SelectPiaoInfoByCond(o, getPiaoCond());

            // With no data, the detail grid is cleared too, since no ticket is left to show items
            // for.
            if (ds == null)
            {
                this.dgv_票.DataSource =null;
                this.dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            else
            {
                this.dgv_票.DataSource = ds.Tables[0];
                // The count comes from the grid's RowCount; for 3 rows the text starts as "合计：3张".
                txt_票合计.Text = "合计：" + this.dgv_票.RowCount.ToString() + "张";
                // Each total is appended only while its column is visible, so hiding a column
                // removes it from the summary; quantity uses plain ToString while the amounts use
                // "#0.#", so 12.34 shows as "12.3" and 12 as "12".
                if (this.dgv_票.Columns["数量"].Visible)
                    txt_票合计.Text = txt_票合计.Text + "、数量" + GetSumFromGrid(this.dgv_票, "数量", "").ToString();
                if (this.dgv_票.Columns["销售金额"].Visible)
                    txt_票合计.Text = txt_票合计.Text + "、销售金额" + GetSumFromGrid(this.dgv_票, "销售金额", "").ToString("#0.#") + "元";
                if (this.dgv_票.Columns["批发金额"].Visible)
                    txt_票合计.Text = txt_票合计.Text + "、批发金额" + GetSumFromGrid(this.dgv_票, "批发金额", "").ToString("#0.#") + "元";
                if (this.dgv_票.Columns["退货金额"].Visible)
                    txt_票合计.Text = txt_票合计.Text + "、退货金额" + GetSumFromGrid(this.dgv_票, "退货金额", "").ToString("#0.#") + "元";
                if (this.dgv_票.Columns["退单金额"].Visible)
                    txt_票合计.Text = txt_票合计.Text + "、退单金额" + GetSumFromGrid(this.dgv_票, "退单金额", "").ToString("#0.#") + "元";

                // Cost and profit totals appear only when the operator holds the purchase-price
                // and profit viewing right.
                if (_IsHave_进价利润查看权)
                {
                    if (this.dgv_票.Columns["核算金额"].Visible)
                        txt_票合计.Text = txt_票合计.Text + "、进价" + GetSumFromGrid(this.dgv_票, "核算金额", "").ToString("#0.#") + "元";
                    if (this.dgv_票.Columns["利润"].Visible)
                        txt_票合计.Text = txt_票合计.Text + "、利润" + GetSumFromGrid(this.dgv_票, "利润", "").ToString("#0.#") + "元";
                    if (this.dgv_票.Columns["批发利润"].Visible)
                        txt_票合计.Text = txt_票合计.Text + "、批发利润" + GetSumFromGrid(this.dgv_票, "批发利润", "").ToString("#0.#") + "元";
                }
            }
            // The date range header is set even when the query returned null, and TheEndText then
            // copies the empty summary.
            this.dgvToolButton_销售单.TheHeaderText = "从" + GetBeginDate(dtp_日期1).ToString("yyyy-MM-dd") + "至" + GetEndDate(dtp_日期1).ToString("yyyy-MM-dd");
            this.dgvToolButton_销售单.TheEndText = txt_票合计.Text;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshData_MingXi() 
        {  
            // With no current row or only the new-row placeholder, the details are cleared and no
            // query runs, so no 票ID is read from an empty row.
            if ((this.dgv_票.CurrentRow == null)||(this.dgv_票.CurrentRow.IsNewRow))
            {
                dgv_明细.DataSource = null;
                return;
            }
            
            Parameters.db_Soldalix_Out o = new Parameters.db_Soldalix_Out();
            // The current row's 票ID cell is converted to a string and used as the ticket key for
            // its line items.
            DataSet ds = (DataSet)SelectSoldalixInfoByPiaoID(o, this.dgv_票.CurrentRow.Cells["票ID"].Value.ToString());
            if (ds == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            this.dgv_明细.DataSource = ds.Tables[0];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // Adding customers is turned off in the picker, so only existing customers can be
            // chosen.
            FrmD_ChooseCustomer f = new FrmD_ChooseCustomer();
            f._Allow_添加顾客 = false;

            f.ShowDialog();
            // A null oCustomer means nothing was picked, which leaves the previous customer and
            // text unchanged.
            if (f.oCustomer == null)
                return;

            // _oCustomer is also written by btn_顾客_采购明细_Click, so a pick on one tab replaces the
            // customer object used by both tabs, while the other tab's text box keeps its old
            // name.
            _oCustomer = f.oCustomer;
            txt_顾客.Text = (string)GetCustomerName(_oCustomer);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            this.RefreshData_MingXi();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshData_AllMingXi()
        { 
            global::Parameters.db_Piao_Out o = new global::Parameters.db_Piao_Out();
            DataSet ds = (DataSet)SelectPiaoSoldalixByCond(o, getMingXiCond());

            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                this.dgv_全部明细.DataSource = ds.Tables[0];
                // Line items are counted as "笔"; unlike the ticket tab, quantity here uses "#0.#"
                // and sales amount uses "#0.00", so 5 shows as "5.00".
                txt_明细合计.Text = "合计：" + this.dgv_全部明细.RowCount + "笔";
                if (this.dgv_全部明细.Columns["数量"].Visible)
                    txt_明细合计.Text = txt_明细合计.Text + "、数量" + GetSumFromGrid(this.dgv_全部明细, "数量", "").ToString("#0.#");
                if (this.dgv_全部明细.Columns["销售金额"].Visible)
                    txt_明细合计.Text = txt_明细合计.Text + "、销售金额" + GetSumFromGrid(this.dgv_全部明细, "销售金额", "").ToString("#0.00");
                // The discount total appears only when the operator name is exactly "admin";
                // "#0.##" shows 3.5 as "3.5".
                if (Frame.global_Set.sNowOperatorName == "admin")
                {
                    if (this.dgv_全部明细.Columns["优惠金额"].Visible)
                        txt_明细合计.Text = txt_明细合计.Text + "、优惠金额" + GetSumFromGrid(this.dgv_全部明细, "优惠金额", "").ToString("#0.##");
                }
                if (_IsHave_进价利润查看权)
                {
                    if (this.dgv_全部明细.Columns["核算金额"].Visible)
                        txt_明细合计.Text = txt_明细合计.Text + "、进价" + GetSumFromGrid(this.dgv_全部明细, "核算金额", "").ToString("#0.00") + "元";
                    if (this.dgv_全部明细.Columns["利润"].Visible)
                        txt_明细合计.Text = txt_明细合计.Text + "、利润" + GetSumFromGrid(this.dgv_全部明细, "利润", "").ToString("#0.00") + "元";
                }
            }
            // The date range is taken from this tab's own picker, dtp_日期_采购明细.
            dgvToolButton_销售明细.TheHeaderText = "从" + GetBeginDate(dtp_日期_采购明细).ToString("yyyy-MM-dd") + "至" + GetEndDate(dtp_日期_采购明细).ToString("yyyy-MM-dd");
            dgvToolButton_销售明细.TheEndText = txt_明细合计.Text;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer f = new FrmD_ChooseCustomer();
            f._Allow_添加顾客 = false;

            f.ShowDialog();
            if (f.oCustomer == null)
                return;
            _oCustomer = f.oCustomer;
            txt_顾客_采购明细.Text = (string)GetCustomerName(_oCustomer);
        }
        /// <summary>
        /// The groups a sales query can be narrowed to; -1 in _flowType means none.
        /// </summary>
        private enum enumDepType
        {
            /// <summary>
            /// Combo text "客户" maps to 顾客 (1) and "供应商" to 供应商 (2) in getValue_分组名称.
            /// </summary>
            顾客 = 1,
            供应商 = 2
        }

        /// <summary>
        /// Both combos are set from the _flowType field, not the flowType argument: 1 shows 客户, 2
        /// shows 供应商, and any other value shows 全部.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Show_分组查询(int flowType)
        {
            switch (_flowType)
            { 
                case (int)enumDepType.顾客:
                    cb_分组查询.Text = "客户";
                    cb_分组查询_销售明细.Text = "客户";
                    break;
                case (int)enumDepType.供应商:
                    cb_分组查询.Text = "供应商";
                    cb_分组查询_销售明细.Text = "供应商";
                    break;
                default:
                    cb_分组查询.Text = "全部";
                    cb_分组查询_销售明细.Text = "全部";
                    break;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cb_分组查询_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cb_分组查询_销售明细_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询_销售明细);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void getValue_分组名称(DevComponents.DotNetBar.Controls.ComboBoxEx Name)
        { 
            // Matching is on the exact combo text, so "全部" or any unknown text sets _flowType to
            // -1.
            string s = Name.Text;
            switch (s)
            { 
                case "客户":
                    _flowType = (int)enumDepType.顾客;
                    break;
                case "供应商":
                    _flowType = (int)enumDepType.供应商;
                    break;
                default:
                    _flowType = -1;
                    break;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text here raises TextChanged again whenever the converted text differs.
            // ShuRuMa must settle on a fixed value for the recursion to end.
            txt_拼音码.Text = Frame.My_数据转换.ShuRuMa(txt_拼音码.Text);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            // Works the same way as the ticket tab's pinyin box, with the same re-entry through
            // TextChanged.
            txt_拼音码_销售明细.Text = Frame.My_数据转换.ShuRuMa(txt_拼音码_销售明细.Text);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Query_销售单_MagicQuery查询事件()
        {
            // Both combos write the shared _flowType, so it is read again from this tab's combo to
            // undo any value left by the detail tab's combo.
            getValue_分组名称(cb_分组查询);
            this.RefreshData_Piao();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Query_销售明细_MagicQuery查询事件()
        {
            // For the same reason, this tab's combo is read again before the line-item query runs.
            getValue_分组名称(cb_分组查询_销售明细);
            this.RefreshData_AllMingXi();
        }
    }
}
