using Common;
using Frame;
using System.Data;
using System.Windows.Forms;

namespace Finance
{
	public partial class Frm_FinanceRecord : FrmBaseFrame
	{
		/// <summary>
		/// Rebuilds the asset tree: under the root one node per asset kind (现金, 银行, 固定资产, ...)
		/// whose children are the asset accounts with their balances. Stopped accounts are left out.
		/// </summary>
		private void InitTree资产()
		{
			if (IsDisposed)
			{
				return;
			}
			TreeNode treeNode = new TreeNode("资产");
			treeNode.Name = "资产";
			treeNode.ImageKey = "资产";
			treeNode.Tag = "资产";
			Parameters.os_Finance_ZiChan os_Finance_ZiChan = Parameters.biz_Finance_ZiChan.QueryAll();
			if (os_Finance_ZiChan != null && os_Finance_ZiChan.objs != null)
			{
				foreach (Parameters.o_Finance_ZiChan o_Finance_ZiChan in os_Finance_ZiChan.objs)
				{
					if (o_Finance_ZiChan.停用 == 1)
					{
						continue;
					}
					string kind = o_Finance_ZiChan.资产类别 ?? "";
					TreeNode treeNode2 = treeNode.Nodes[kind];
					if (treeNode2 == null)
					{
						treeNode2 = treeNode.Nodes.Add(kind, kind, kind);
						treeNode2.Tag = kind;
					}
					TreeNode treeNode3 = new TreeNode(o_Finance_ZiChan.名称 + "(" + o_Finance_ZiChan.金额.ToString("#,##0.00") + ")");
					treeNode3.Name = kind;
					treeNode3.ImageKey = kind;
					treeNode3.Tag = o_Finance_ZiChan.资产分类ID.ToString();
					treeNode2.Nodes.Add(treeNode3);
				}
			}
			treeNode.ExpandAll();
			// Clearing first means repeated calls replace the tree instead of appending.
			tree_资产.Nodes.Clear();
			tree_资产.Nodes.Add(treeNode);
		}

		/// <summary>
		/// Builds the business tree: 收入 and 支出 with their items, and an empty 利润 branch.
		/// </summary>
		private void InitTree经营()
		{
			if (IsDisposed)
			{
				return;
			}
			TreeNode parent = new TreeNode("经营");
			parent.Tag = "经营";
			Parameters.os_Finance_JingYing os_Finance_JingYing = Parameters.biz_Finance_JingYing.QueryAll();
			foreach (string kind in new string[] { "收入", "支出" })
			{
				TreeNode treeNode = new TreeNode(kind);
				treeNode.Tag = kind;
				if (os_Finance_JingYing != null && os_Finance_JingYing.objs != null)
				{
					foreach (Parameters.o_Finance_JingYing o_Finance_JingYing in os_Finance_JingYing.objs)
					{
						if (o_Finance_JingYing.收入或支出 != kind || o_Finance_JingYing.已停用 == 1)
						{
							continue;
						}
						TreeNode treeNode2 = new TreeNode(o_Finance_JingYing.名称);
						treeNode2.Tag = o_Finance_JingYing.经营分类ID.ToString();
						treeNode.Nodes.Add(treeNode2);
					}
				}
				treeNode.Expand();
				parent.Nodes.Add(treeNode);
			}
			// The profit branch always stays empty.
			TreeNode profit = new TreeNode("利润");
			profit.Tag = "利润";
			parent.Nodes.Add(profit);
			parent.Expand();
			tree_经营.Nodes.Clear();
			tree_经营.Nodes.Add(parent);
		}
	}
}
