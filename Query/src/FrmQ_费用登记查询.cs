/*
 * A query form with two tabs, one for asset categories and one for operating categories, each with
 * its own tree, grid, date range and total line. On load, both grids are hidden, their column
 * setups are refreshed, both trees are built, and both date ranges default to the last month.
 * RefreshData runs a single finance-record query built from GetCond and binds the result only to
 * the grid of the selected tab. It then writes that tab's record count and its T_LZJE total.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;


namespace Query
{
    public partial class FrmQ_费用登记查询 : Frame.FrmBaseFrame
    {
        public FrmQ_费用登记查询()
        {
            InitializeComponent();
        }

        private void FrmQ_费用登记查询_Load(object sender, EventArgs e)
        {
            this.dgv_资产.Visible = this.dgv_经营.Visible = false;

            Query_资产分类.refresh_Dgv所有列();
            query_经营分类.refresh_Dgv所有列();

            InitTree资产();
            InitTree经营();

            // AddMonths clamps the day to the target month's length, so a current date on the 31st
            // starts the range on the last day of a shorter previous month.
            this.date_日期资产._BeginDate = this.date_日期经营._BeginDate = Parameters.Biz_Common.CurrentDate().AddMonths(-1);
            this.date_日期资产._EndDate = this.date_日期经营._EndDate = Parameters.Biz_Common.CurrentDate();
        }

        /// <summary>
        /// 初始化左侧资产分类 树
        /// </summary>
        private void InitTree资产()
        {
            // Tree building calls the business layer, so it is skipped in the designer.
            if (this.DesignMode)
                return;

            TreeNode root = new TreeNode("资产分类");
            root.Name = "资产分类";
            root.ToolTipText = "资产分类";
            root.Tag = "资产分类";

            o_Finance_ZiChan item = biz_Finance_ZiChan.Query_oByCond("zc_dlbm=0");
            // One node variable is reused for the "dl0" node, the "all" node and the "dl2" node;
            // each is added to the root before being replaced.
            TreeNode node = null;
            if (item != null)
            {
                node = new TreeNode(item.名称 + " " + item.金额.ToString("N2"));
                node.Name = "dl0";
                node.ToolTipText = "dl0";
                node.Tag = "dl0";
                root.Nodes.Add(node);
            }

            // The "all" total is summed from a separate query using the same zc_dlbm<2 condition
            // as its children below; a null DataSet gives a total of 0.
            DataSet ds = new db_Finance_ZiChan().SelectByCond("zc_dlbm<2");
            decimal sum = ds == null ? 0 : CommFun.GetSumFromDataTable(ds.Tables[0], "金额");
            node = new TreeNode("全部 " + sum.ToString("N2"));
            node.Name = "all";
            node.ToolTipText = "all";
            node.Tag = "all";

            os_Finance_ZiChan os = biz_Finance_ZiChan.Query_osByCond("zc_dlbm<2");
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                foreach (var obj in os.objs)
                {
                    TreeNode node1 = new TreeNode(obj.名称 + " " + obj.金额.ToString("N2"));
                    node1.Name = obj.资产分类ID.ToString();
                    node1.ToolTipText = obj.资产分类ID.ToString();
                    // Leaf nodes carry the category ID in Tag, while the group nodes carry text keys such as
                    // "dl0", "all" and "dl2".
                    node1.Tag = obj.资产分类ID;
                    // Here node is the "all" node, so each category becomes its child.
                    node.Nodes.Add(node1);
                }
            }
            node.Expand();
            root.Nodes.Add(node);

            // The "dl2" node is added after "all", so the root shows "dl0", "all", "dl2" in that
            // order; either outer node is left out when its query returns null.
            item = biz_Finance_ZiChan.Query_oByCond("zc_dlbm=2");
            if (item != null)
            {
                node = new TreeNode(item.名称 + " " + item.金额.ToString("N2"));
                node.Tag = "dl2";
                node.Name = "dl2";
                node.ToolTipText = "dl2";
                root.Nodes.Add(node);
            }

            root.Expand();
            tree_资产.Nodes.Clear();
            tree_资产.Nodes.Add(root);
        }

        /// <summary>
        /// 初始化左侧经营分类 树
        /// </summary>
        private void InitTree经营()
        {
            if (this.DesignMode)
                return;

            TreeNode root = new TreeNode("经营");
            root.Tag = "经营";

            //经营 -->  柴油
            TreeNode node柴油 = new TreeNode("柴油");
            node柴油.Tag = "柴油";
            // Each child node's Tag holds its 经营分类ID, while the group nodes hold their text names.
            // Unlike the asset tree, these labels show no amounts.
            os_Finance_JingYing os = biz_Finance_JingYing.Query_osByCond("221");
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                foreach (var item in os.objs)
                {
                    TreeNode node = new TreeNode(item.名称);
                    node.Tag = item.经营分类ID;
                    node柴油.Nodes.Add(node);
                }
            }
            node柴油.Expand();
            root.Nodes.Add(node柴油);

            //经营 -->  机油
            TreeNode node机油 = new TreeNode("机油");
            node机油.Tag = "机油";
            os = biz_Finance_JingYing.Query_osByCond("222");
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                foreach (var item in os.objs)
                {
                    TreeNode node = new TreeNode(item.名称);
                    node.Tag = item.经营分类ID;
                    node机油.Nodes.Add(node);
                }
            }
            node机油.Expand();
            root.Nodes.Add(node机油);

            root.Expand();
            tree_经营.Nodes.Clear();
            tree_经营.Nodes.Add(root);
        }

        private void RefreshData()
        {
            string cond = GetCond();
            // The query is the same whichever tab is active; only the target grid and total box
            // differ below.
            DataSet ds = new db_FinanceRecord().SelectFinanceRecordByCond(" where " + cond, 0);

            if (tabControl_Main.SelectedTab == tabItem_资产)
            {
                dgv_资产.DataSource = ds == null ? null : ds.Tables[0];
                // The count is read from the grid after binding. The sum is formatted with
                // thousands separators and two decimals, e.g. 12345.6 shows as 12,345.60. A null
                // DataSet clears the text.
                txt_资产合计.Text = ds == null ? "" : string.Concat("共计", dgv_资产.RowCount, "条记录,流转金额小计 ", CommFun.GetSumFromDataTable(ds.Tables[0], "T_LZJE").ToString("#,##0.00"));
                RowPrintColor("厂牌型号", dgv_资产);
                do_Dgv填充流转字段_资产();
            }
            else
            {
                dgv_经营.DataSource = ds == null ? null : ds.Tables[0];
                txt_经营合计.Text = ds == null ? "" : string.Concat("共计", dgv_经营.RowCount, "条记录,流转金额小计 ", CommFun.GetSumFromDataTable(ds.Tables[0], "T_LZJE").ToString("#,##0.00"));
                RowPrintColor("规格尺寸", dgv_经营);
                do_Dgv填充流转字段_经营();
            }
        }
    }
}
