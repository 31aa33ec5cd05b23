/*
 * Fills the finance record form's summary labels and drives its browsing, colouring and printing.
 * Refresh_财务费用统计显示 totals asset accounts, customer and supplier balances and stock value, then
 * writes them to labels. Image clicks, tree selections and the voided-items checkboxes all lead to
 * RefreshData; ShowContent switches to the asset view and selects a tree node, whose AfterSelect
 * handler then refreshes. Grid column names carry a "资产" or "经营" prefix, which RowPrintColor and
 * print_记录 prepend to find the voided flag and record ID columns.
 */
using System;
using System.Data;
using System.Linq;
using Frame.Database;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using ItemsSetting;
using RightManage;
using Common;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        private void Refresh_财务费用统计显示()
        {
            decimal hj_现金 = 0;
            decimal hj_资产 = 0;
            decimal hj_银行 = 0;
            decimal hj_应收款 = 0;
            decimal hj_应付款 = 0;
            decimal hj_库存 = 0;
            decimal hj_总资产 = 0;
            decimal hj_预收款 = 0;
            decimal hj_预付款 = 0;

            os_Finance_ZiChan os_资产 = biz_Finance_ZiChan.QueryAll();
            // Each total adds up the accounts of one asset kind; a kind with no account counts 0.
            if (os_资产 != null && os_资产.objs != null)
            {
                foreach (o_Finance_ZiChan o_资产 in os_资产.objs)
                {
                    if (o_资产.资产类别 == "现金") hj_现金 += o_资产.金额;
                    if (o_资产.资产类别 == "银行") hj_银行 += o_资产.金额;
                    if (o_资产.资产类别 == "固定资产") hj_资产 += o_资产.金额;
                }
            }
            // These three labels use the default decimal format, so a stored 12.50 prints as
            // "12.50", while the labels below use N2, turning 1234.5 into "1,234.50".
            lb_现金.Text = "现金 = " + hj_现金.ToString() + "";
            lb_银行.Text = "银行账户 = " + hj_银行.ToString() + "";
            lb_固定资产.Text = "固定资产 = " + hj_资产.ToString() + "";

            os_Customer os_客户 = biz_Customer.QueryAll();
            os_Supplier os_供应商 = biz_Supplier.QueryAll();
            // With no customers or suppliers, their totals stay 0.
            if (os_客户 != null && os_客户.objs != null)
            {
                hj_应收款 = os_客户.objs.Sum(o => o.应收额);
                hj_预收款 = os_客户.objs.Sum(o => o.预收款);
            }
            if (os_供应商 != null && os_供应商.objs != null)
            {
                hj_应付款 = os_供应商.objs.Sum(o => o.应付额);
                hj_预付款 = os_供应商.objs.Sum(o => o.预付款);
            }

            lb_预收款.Text = hj_预收款.ToString("N2");

            lb_预付款.Text = hj_预付款.ToString("N2");

            // Stock value comes straight from a SQL sum over the goodsstock table rather than
            // through a business object.
            hj_库存 = base_db.dbFunction.GetDecimalValue("select sum(库存金额) from goodsstock");

            // Payables and advance receipts are subtracted. Example: cash 100, bank 200, fixed 50,
            // receivable 30, payable 20, stock 40, prepaid 10, advance received 5 gives
            // 100+200+50+30-20+40+10-5 = 405.
            hj_总资产 = hj_现金 + hj_银行 + hj_资产 + hj_应收款 - hj_应付款 + hj_库存 + hj_预付款 - hj_预收款;

            lb_应收款.Text = hj_应收款.ToString("N2");

            lb_应付款.Text = hj_应付款.ToString("N2");

            lb_总库存.Text = hj_库存.ToString("N2");

            lb_总资产.Text = hj_总资产.ToString("N2");
        }
        /// <summary>
        /// 将dgv中资金代码为3的行设置为RED
        /// </summary>
        /// <param name="dgv"></param>
        private void RowPrintColor(string sKind, DataGridView dgv)
        {
            // Grids larger than _BigDgvCount rows are left uncoloured, so voided rows in them show
            // no red.
            if (dgv.Rows.Count > _BigDgvCount)
            {
                return;
            }
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // Column names carry the grid kind as a prefix. A null flag is written back as 0
                // so the string comparison below cannot throw.
                if (dgv.Rows[i].Cells[sKind + "已作废"].Value == null)
                {
                    dgv.Rows[i].Cells[sKind + "已作废"].Value = 0;
                }
                // Comparing the text means both an integer 1 and the string "1" mark a row as
                // voided.
                if (dgv.Rows[i].Cells[sKind + "已作废"].Value.ToString() == "1")
                {
                    dgv.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    // The selection colour is also set so a voided row stays red while selected.
                    dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Colouring runs only when the grid turns visible, not on every data load.
        /// </summary>
        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {
            if (dgv_资产.Visible)
            {
                RowPrintColor("资产", dgv_资产);
            }
        }

        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {
            if (dgv_经营.Visible)
            {
                RowPrintColor("经营", dgv_经营);
            }
        }

        private void ShowContent(string sType)
        {
            if (tabControl_Main.SelectedTab != tabItem_查账)
            {
                tabControl_Main.SelectedTab = tabItem_查账;
            }
            // Checking this radio button, through its CheckedChanged handler, also moves the inner
            // tab to the asset page.
            rb_按资产分类.Checked = true;
            if (tabControl_查账.SelectedTab == tabItem_经营)
            {
                tabControl_查账.SelectedTab = tabItem_资产;
            }

            // An already selected node raises no AfterSelect, so the refresh is called directly
            // here. This check matches by node Text, while the loop below matches by Tag.
            if (tree_资产.SelectedNode != null && tree_资产.SelectedNode.Text == sType)
            {
                RefreshData();
                return;
            }

            // Only the root's direct children are searched; with no match the selection is
            // unchanged and nothing refreshes.
            foreach (TreeNode itemNode in tree_资产.Nodes[0].Nodes)
            {
                if (itemNode.Tag.ToString() == sType)
                {
                    tree_资产.SelectedNode = itemNode;
                }
            }
        }

        private void img_现金_Click(object sender, EventArgs e)
        {
            ShowContent("现金");
        }

        private void img_银行_Click(object sender, EventArgs e)
        {
            ShowContent("银行");
        }

        private void img_固定资产_Click(object sender, EventArgs e)
        {
            ShowContent("固定资产");
        }

        private void tree_经营_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // This fires even on the node already selected, so clicking it again still reloads the
            // data.
            RefreshData();
        }

        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }
        private void rb_按资产分类_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked means browsing by business category.
            tabControl_查账.SelectedTab = rb_按资产分类.Checked ? tabItem_资产 : tabItem_经营;

        }
        private void btn_编辑银行_Click(object sender, EventArgs e)
        {
            if (!biz_Right.os_NowOperatorRights.HaveRight("原始数据", "编辑"))
            {
                MessageBox.Show("您没有此操作的权限：添加删除资产库");
                return;
            }
            // The dialog is modal, so the image repaint and tree rebuild below run only after it
            // closes, picking up any edited accounts.
            Frm_ZiChan frm = new Frm_ZiChan();
            frm.ShowDialog();
            img_银行.Refresh();
            InitTree资产();
        }
        private void btn_打印_Click(object sender, EventArgs e)
        {
            print_记录("资产", dgv_资产);
        }
        private void btn_经营打印_Click(object sender, EventArgs e)
        {
            print_记录("经营", dgv_经营);
        }
        /// <summary>
        /// Returns true only when a record was handed to the printer, and false with a message
        /// otherwise.
        /// </summary>
        private bool print_记录(string s经营或资产, DataGridView dgv)
        {
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("未定义记录！", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Voided rows are refused for printing.
            if (DataType.string_from_obj(dgv.CurrentRow.Cells[s经营或资产 + "已作废"].Value) == "1")
            {
                MessageBox.Show("已作废的记录不能打印！");
                return false;
            }
            // The record ID is passed to the shared print routine as a string.
            if (dgv.CurrentRow.Cells[s经营或资产 + "费用记录ID"].Value != null)
            {
                Common.ToPrint.print_收入支出打印(dgv.CurrentRow.Cells[s经营或资产 + "费用记录ID"].Value.ToString());
                return true;
            }
            MessageBox.Show("未定义记录！");
            return false;
        }
    }
}
