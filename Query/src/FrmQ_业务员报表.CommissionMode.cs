/*
 * Reconfigures the salesperson report when the user changes the selection in cb_提成计算方式: each
 * selection switches tabControl_业务员 to one tab, shows only the tab items that selection uses, and
 * toggles columns in dgv_销售提成, dgv_销售票 and dgv_单品提成明细. Then it clicks btn_查询, so the report is
 * fetched again after the layout is set.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;

using Frame;
using DevComponents.DotNetBar.Controls;
using Common;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using AxgrproLib;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// Branches by comparing SelectedItem against the ci_ item fields by reference. If nothing
        /// matches, no tab or column changes, and only the query click at the end runs.
        /// </summary>
        private void cb_提成计算方式_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cb_提成计算方式.SelectedItem == this.ci_按单品提成)
            {
                this.tabControl_业务员.SelectedTab = this.tab_单品提成;
                this.tabItem_单品.Visible = true;
                this.tabItem_收款明细.Visible = this.tabItem_销售票.Visible = this.tabItem_销售明细.Visible = false;

                // The string indexer of a column collection returns null for an unknown name, so
                // each Contains check avoids a NullReferenceException when the grid lacks that
                // column.
                if (dgv_销售提成.Columns.Contains("总提成"))
                    dgv_销售提成.Columns["总提成"].Visible = false;
                if (dgv_销售提成.Columns.Contains("优惠后利润"))
                    dgv_销售提成.Columns["优惠后利润"].Visible = false;
                if (dgv_销售提成.Columns.Contains("提成"))
                    dgv_销售提成.Columns["提成"].Visible = false;
                if (dgv_单品提成明细.Columns.Contains("提成"))
                    dgv_单品提成明细.Columns["提成"].Visible = false;
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按总金额 || this.cb_提成计算方式.SelectedItem == this.ci_按优惠后利润)
            {
                this.tabControl_业务员.SelectedTab = this.tab_销售提成;
                this.tabItem_销售票.Visible = true;
                // Both selections in this branch show tabItem_销售票. Only ci_按总金额 also shows
                // tabItem_销售明细; ci_按优惠后利润 hides it.
                if (this.cb_提成计算方式.SelectedItem == this.ci_按总金额)
                    this.tabItem_销售明细.Visible = true;
                else
                    this.tabItem_销售明细.Visible = false;

                // The two 普通限价 columns are hidden for both selections here. ci_按商品普通限价计算利润 is the
                // only branch that shows them.
                if (dgv_销售提成.Columns.Contains("普通限价利润"))
                    dgv_销售提成.Columns["普通限价利润"].Visible = false;
                if (dgv_销售提成.Columns.Contains("普通限价提成"))
                    dgv_销售提成.Columns["普通限价提成"].Visible = false;

                // For ci_按总金额, dgv_销售提成 ends up showing 总金额 and 利润. It hides 总提成, 优惠后利润, 提成 and
                // the four 收款 columns, and 优惠后利润 and 提成 are also hidden in dgv_销售票.
                if (this.cb_提成计算方式.SelectedItem == this.ci_按总金额)
                {
                    if (dgv_销售提成.Columns.Contains("总提成"))
                        dgv_销售提成.Columns["总提成"].Visible = false;
                    if (dgv_销售提成.Columns.Contains("优惠后利润"))
                        dgv_销售提成.Columns["优惠后利润"].Visible = false;
                    if (dgv_销售提成.Columns.Contains("提成"))
                        dgv_销售提成.Columns["提成"].Visible = false;
                    if (this.dgv_销售票.Columns.Contains("优惠后利润"))
                        this.dgv_销售票.Columns["优惠后利润"].Visible = false;
                    if (this.dgv_销售票.Columns.Contains("提成"))
                        this.dgv_销售票.Columns["提成"].Visible = false;
                    if (dgv_销售提成.Columns.Contains("总金额"))
                        dgv_销售提成.Columns["总金额"].Visible = true;
                    if (dgv_销售提成.Columns.Contains("利润"))
                        dgv_销售提成.Columns["利润"].Visible = true;
                    if (dgv_销售提成.Columns.Contains("收款后利润"))
                        dgv_销售提成.Columns["收款后利润"].Visible = false;
                    if (dgv_销售提成.Columns.Contains("收款后提成"))
                        dgv_销售提成.Columns["收款后提成"].Visible = false;
                    if (dgv_销售提成.Columns.Contains("总收款"))
                        dgv_销售提成.Columns["总收款"].Visible = false;
                    if (dgv_销售提成.Columns.Contains("收款提成"))
                        dgv_销售提成.Columns["收款提成"].Visible = false;
                }
                else
                {
                    // These lines index without a Contains check, so 优惠后利润 and 提成 must already
                    // exist in both grids when ci_按优惠后利润 is chosen.
                    dgv_销售提成.Columns["优惠后利润"].Visible = true;
                    dgv_销售提成.Columns["提成"].Visible = true;
                    this.dgv_销售票.Columns["优惠后利润"].Visible = true;
                    this.dgv_销售票.Columns["提成"].Visible = true;
                }

                // Hiding these two tab items covers both selections of this branch, so it is
                // written once after the inner if.
                this.tabItem_单品.Visible = this.tabItem_收款明细.Visible = false;
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按总收款)
            {
                // This branch only hides columns. Any collection columns that another branch made
                // visible, such as 收款后利润, keep their current visibility.
                this.tabControl_业务员.SelectedTab = this.tab_收款提成;
                this.tabItem_收款明细.Visible = true;
                this.tabItem_单品.Visible = this.tabItem_销售票.Visible = this.tabItem_销售明细.Visible = false;

                if (dgv_销售提成.Columns.Contains("优惠后利润"))
                    dgv_销售提成.Columns["优惠后利润"].Visible = false;
                if (dgv_销售提成.Columns.Contains("提成"))
                    dgv_销售提成.Columns["提成"].Visible = false;
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按商品普通限价计算利润)
            {
                this.tabControl_业务员.SelectedTab = this.tab_销售提成;
                this.tabItem_销售票.Visible = true;

                // These lines have no Contains guard, so every named column must exist in its grid
                // before this item can be selected.
                dgv_销售提成.Columns["普通限价利润"].Visible = true;
                dgv_销售提成.Columns["普通限价提成"].Visible = true;
                dgv_销售提成.Columns["优惠后利润"].Visible = true;
                dgv_销售提成.Columns["提成"].Visible = true;
                this.dgv_销售票.Columns["优惠后利润"].Visible = true;
                this.dgv_销售票.Columns["提成"].Visible = true;

                this.tabItem_单品.Visible = this.tabItem_收款明细.Visible = this.tabItem_销售明细.Visible = false;
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按收款后单据的利润)
            {
                // Shows the collection-based columns and hides the amount, profit and 普通限价
                // columns. All twelve names are indexed directly, so each must exist in dgv_销售提成.
                dgv_销售提成.Columns["收款后利润"].Visible = true;
                dgv_销售提成.Columns["收款后提成"].Visible = true;
                dgv_销售提成.Columns["提成"].Visible = true;
                dgv_销售提成.Columns["总收款"].Visible = true;
                dgv_销售提成.Columns["收款提成"].Visible = true;
                dgv_销售提成.Columns["总金额"].Visible = false;
                dgv_销售提成.Columns["利润"].Visible = false;
                dgv_销售提成.Columns["商品提成"].Visible = false;
                dgv_销售提成.Columns["总提成"].Visible = false;
                dgv_销售提成.Columns["优惠后利润"].Visible = false;
                dgv_销售提成.Columns["普通限价利润"].Visible = false;
                dgv_销售提成.Columns["普通限价提成"].Visible = false;

                this.tabControl_业务员.SelectedTab = this.tab_销售提成;
                this.tabItem_销售票.Visible = true;
                this.tabItem_销售明细.Visible = this.tabItem_收款明细.Visible = this.tabItem_单品.Visible = false;
            }

            // Runs the query button's click so the newly shown tab and columns are filled for the
            // chosen mode. This runs for every selection, including one that matched no branch.
            this.btn_查询.PerformClick();
        }
    }
}
