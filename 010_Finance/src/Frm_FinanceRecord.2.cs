using Common;
using Frame;
using System.Data;
using System.Windows.Forms;

namespace Finance
{
	public partial class Frm_FinanceRecord : FrmBaseFrame
	{
		/// <summary>
		/// Rebuilds the asset tree: cash, a total node whose children are the asset details, and
		/// liabilities. Cash and liabilities are left out when global_Set has no entry for them.
		/// </summary>
		private void InitTree资产()
		{
			TreeNode treeNode = null;
			Parameters.o_Finance_ZiChan o_Finance_ZiChan = null;
			TreeNode treeNode2 = null;
			decimal d = default(decimal);
			Query_资产查询.Query();
			Query_经营查询.Query();
			// Checked after both queries, so a form closed while they ran gets no tree.
			if (IsDisposed)
			{
				return;
			}
			treeNode = new TreeNode("资产");
			treeNode.Name = "资产";
			treeNode.ImageKey = "资产";
			treeNode.Tag = "资产";
			o_Finance_ZiChan = (Parameters.o_Finance_ZiChan)Frame.global_Set.GetData("资产_现金");
			treeNode2 = null;
			if (o_Finance_ZiChan != null)
			{
				treeNode2 = new TreeNode(o_Finance_ZiChan.f_Name + "(" + o_Finance_ZiChan.f_Val.ToString("#,##0.00") + ")");
				treeNode2.Name = "现金";
				treeNode2.ImageKey = "现金";
				treeNode2.Tag = "现金";
				treeNode.Nodes.Add(treeNode2);
			}
			o_Finance_ZiChan = null;
			treeNode2 = null;
			d = 0m;
			// The total comes from the database, not from the detail items below, so hiding zero
			// items never changes it. A null result leaves it at 0.
			DataSet dataSet = Util.Database.ExecDataSet(new Parameters.db_Finance_ZiChan(), "           select * from Finance_ZiChan                    where f_State<>0 and f_Type ='资产'          order by f_Layer,f_Code");
			if (dataSet != null)
			{
				d = Util.Database.GetDecimal(dataSet.Tables[0], "f_Val");
			}
			treeNode2 = new TreeNode("资产合计(" + d.ToString("#,##0.00") + ")");
			treeNode2.Name = "资产合计";
			treeNode2.ImageKey = "资产合计";
			treeNode2.Tag = "资产合计";
			Parameters.os_Finance_ZiChan os_Finance_ZiChan = (Parameters.os_Finance_ZiChan)Frame.global_Set.GetData("资产明细");
			if (os_Finance_ZiChan != null && os_Finance_ZiChan.objs != null && os_Finance_ZiChan.objs.Length > 0)
			{
				Parameters.o_Finance_ZiChan[] objs = os_Finance_ZiChan.objs;
				foreach (Parameters.o_Finance_ZiChan o_Finance_ZiChan2 in objs)
				{
					// Zero-value details are filtered only on layers "1" and "2". Zero items on
					// any other layer are always shown.
					if (!ShowZeroItems(Frame.global_Set.payment) && o_Finance_ZiChan2.f_Val == 0m && o_Finance_ZiChan2.f_Layer == "1")
					{
						continue;
					}
					if (!ShowZeroLayers(Frame.global_Set.payment) && o_Finance_ZiChan2.f_Val == 0m && o_Finance_ZiChan2.f_Layer == "2")
					{
						continue;
					}
					TreeNode treeNode3 = new TreeNode(o_Finance_ZiChan2.f_Name + "(" + o_Finance_ZiChan2.f_Val.ToString("#,##0.00") + ")");
					// The image is looked up by f_Type, so a type with no matching image key shows
					// without its icon.
					treeNode3.Name = o_Finance_ZiChan2.f_Type;
					treeNode3.ImageKey = o_Finance_ZiChan2.f_Type;
					treeNode3.Tag = o_Finance_ZiChan2.f_Code;
					treeNode2.Nodes.Add(treeNode3);
				}
			}
			treeNode2.Expand();
			treeNode.Nodes.Add(treeNode2);
			o_Finance_ZiChan = null;
			treeNode2 = null;
			o_Finance_ZiChan = (Parameters.o_Finance_ZiChan)Frame.global_Set.GetData("资产_负债");
			if (o_Finance_ZiChan != null)
			{
				treeNode2 = new TreeNode(o_Finance_ZiChan.f_Name + "(" + o_Finance_ZiChan.f_Val.ToString("#,##0.00") + ")");
				treeNode2.Tag = "负债";
				treeNode2.Name = "负债";
				treeNode2.ImageKey = "负债";
				treeNode.Nodes.Add(treeNode2);
			}
			treeNode.Expand();
			// Clearing first means repeated calls replace the tree instead of appending.
			tree_资产.Nodes.Clear();
			tree_资产.Nodes.Add(treeNode);
		}

		/// <summary>
		/// Runs no query itself. It builds the tree from whatever global_Set currently holds.
		/// </summary>
		private void InitTree经营()
		{
			TreeNode treeNode = null;
			TreeNode treeNode2 = null;
			Parameters.os_Finance_JingYing os_Finance_JingYing = null;
			if (IsDisposed)
			{
				return;
			}
			TreeNode parent = new TreeNode("经营");
			parent.Tag = "经营";
			treeNode = new TreeNode("收入");
			treeNode.Tag = "收入";
			os_Finance_JingYing = (Parameters.os_Finance_JingYing)Frame.global_Set.GetData("经营_收入");
			if (os_Finance_JingYing != null && os_Finance_JingYing.objs != null && os_Finance_JingYing.objs.Length > 0)
			{
				Parameters.o_Finance_JingYing[] objs = os_Finance_JingYing.objs;
				foreach (Parameters.o_Finance_JingYing o_Finance_JingYing in objs)
				{
					treeNode2 = new TreeNode(o_Finance_JingYing.f_Name);
					treeNode2.Tag = o_Finance_JingYing.f_Code;
					treeNode.Nodes.Add(treeNode2);
				}
			}
			treeNode.Expand();
			parent.Nodes.Add(treeNode);
			os_Finance_JingYing = null;
			treeNode = null;
			treeNode = new TreeNode("支出");
			treeNode.Tag = "支出";
			os_Finance_JingYing = (Parameters.os_Finance_JingYing)Frame.global_Set.GetData("经营_支出");
			if (os_Finance_JingYing != null && os_Finance_JingYing.objs != null && os_Finance_JingYing.objs.Length > 0)
			{
				Parameters.o_Finance_JingYing[] objs2 = os_Finance_JingYing.objs;
				foreach (Parameters.o_Finance_JingYing o_Finance_JingYing2 in objs2)
				{
					treeNode2 = new TreeNode(o_Finance_JingYing2.f_Name);
					treeNode2.Tag = o_Finance_JingYing2.f_Code;
					treeNode.Nodes.Add(treeNode2);
				}
			}
			treeNode.Expand();
			parent.Nodes.Add(treeNode);
			// The profit branch always stays empty.
			treeNode = new TreeNode("利润");
			treeNode.Tag = "利润";
			parent.Nodes.Add(treeNode);
			parent.Expand();
			tree_经营.Nodes.Clear();
			tree_经营.Nodes.Add(parent);
		}
	}
}
