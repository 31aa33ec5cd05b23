/*
 * Labels and marks a permission tree for one operator in a WinForms form. CreateTreeNode and
 * CreateTreeNodeBy walk child nodes already in a TreeView, match data rows to them by parent key,
 * set each node's text and clear its check mark. Selected_控件按钮 then ticks the nodes for the
 * operator's own rights through FindNodeExt_New, and AddTreeRoleRight paints the nodes for role
 * rights red through FindNodeExt. Node Names are read as integer right IDs, and a node whose Name
 * does not parse is passed over without error.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{

    public partial class Frm_OperatorRight : FrmBaseFrame
    {  
        void Selected_控件按钮(int iOperatorID)
        {
            // Before initialisation has finished the tree is not touched at all.
            if (_IsInitOk == false) return;

            os_Right osOperatorRight = biz_Right.QueryAllByOperator(iOperatorID.ToString());

            ArrayList Array_RightID = new ArrayList();

            // With no valid rights of their own, the operator still gets the red marks from their
            // roles.
            if (osOperatorRight == null || osOperatorRight.isValid == false)
            {
                AddTreeRoleRight(iOperatorID);
                return;
            }

            for (int i = 0; i < osOperatorRight.objs.Length; i++)
            {
                int iRightID = osOperatorRight.objs[i].权限ID;
                Array_RightID.Add(iRightID);
            }

            // Direct rights are ticked first, and role rights are coloured afterwards, so a node
            // can end up both ticked and red.
            FindNodeExt_New(tree_Menu.Nodes[0], ref Array_RightID, "状态");
            AddTreeRoleRight(iOperatorID);
        }

        void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            // FindRows matches on the view's Sort column, so the caller must sort dv on the parent
            // key beforehand.
            DataRowView[] drv = dv.FindRows(tnParent.Name);
            TreeNode tn;

            if (drv.Length == 0)
            {
                return;
            }

            tn = null;

            DataRowView[] drv1 = drv;
            for (int i = 0; i < drv1.Length; i++)
            {
                DataRowView r = drv1[i];

                // A row is skipped, and so is its whole subtree, when the global costing, database
                // and edition settings hide that menu.
                if (r[db_Right.cMenuTitle].ToString() == 操作.成本确认)
                {
                    if (global_Set.str_成本核算 == Type_成本核算.按照工序.ToString())
                    {
                        continue;
                    }
                }

                if (global_Set.isAccessDatabase == false)
                {
                    if (r[db_Right.cMenuTitle].ToString() == 操作.时装快线)
                    {
                        continue;
                    }
                    else if (r[db_Right.cMenuTitle].ToString() == 操作.操作中心)
                    {
                        continue;
                    }
                }

                if (global_Set.en_版本名称 == en_软件版本.ERP工场版)
                {
                    if (r[db_Right.cMenuTitle].ToString() == 操作.领料)
                    {
                        continue;
                    }
                    else if (r[db_Right.cMenuTitle].ToString() == 操作.退料)
                    {
                        continue;
                    }
                    else if (r[db_Right.cMenuTitle].ToString() == 操作.工位)
                    {
                        continue;
                    }
                    else if (r[db_Right.cMenuTitle].ToString() == 操作.工序)
                    {
                        continue;
                    }
                }

                // The child node is looked up by its Name, which must equal the row's menu title.
                tn = (TreeNode)(tnParent.Nodes[r[db_Right.cMenuTitle].ToString()]);

                tn.Text = r[db_Right.cFunctionName].ToString();

                tn.Checked = false;

                CreateTreeNodeBy(tn);
            }
        }

        /// <summary>
        /// Labels the subtree under tnParent from the os_Right table, matching rows whose 父ID
        /// equals the parent's Name. The table is reloaded and re-sorted on every recursive call.
        /// </summary>
        void CreateTreeNodeBy(TreeNode tnParent)
        {
            DataSet ds = new db_Right().SelectByCond("os_Right", "");

            if (ds == null) return;

            if (ds.Tables[0] == null) return;

            DataView dv = ds.Tables[0].DefaultView;

            dv.Sort = "父ID";

            DataRowView[] drv = dv.FindRows(tnParent.Name);

            if (drv.Length == 0) return;

            TreeNode tn = null;

            DataRowView[] drv1 = drv;
            for (int i = 0; i < drv1.Length; i++)
            {
                DataRowView r = drv1[i];

                // Below the top level, child nodes are keyed by function ID instead of menu title.
                tn = (TreeNode)(tnParent.Nodes[r[db_Right.cFunctionID].ToString()]);

                tn.Text = r[db_Right.cFunctionName].ToString();

                tn.Checked = false;

                CreateTreeNodeBy(tn);
            }
        }

        /// <summary>
        /// Applies one check state and one colour to a node and all of its descendants.
        /// </summary>
        void SetTreeAll(TreeNode tnParent, bool chked, Color color1)
        {
            tnParent.Checked = chked;

            tnParent.ForeColor = color1;

            foreach (TreeNode tn in tnParent.Nodes)
            {
                SetTreeAll(tn, chked, color1);
            }
        }
         
        /// <summary>
        /// Runs a linear search of osRight.objs for rightID, compared as a string. It returns false
        /// when osRight is null or nothing matches.
        /// </summary>
        bool isSelect(os_Right osRight, string rightID)
        {
            bool res = false;

            if (osRight == null) return res;

            foreach (o_Right oRight in osRight.objs)
            {
                if (rightID == oRight.权限ID.ToString())
                {
                    res = true;

                    break;
                }
            }

            return res;
        }

        /// <summary>
        /// Visits every node in the subtree depth-first and marks each node whose numeric Name
        /// appears in Array_RightID. Because the list is shared by ref, a matched ID is removed and
        /// is not compared again at later nodes.
        /// </summary>
        TreeNode FindNodeExt_New(TreeNode tnParent, ref ArrayList Array_RightID, string sFunction)
        {
            TreeNode ret;

            if (tnParent == null) return null;

            try
            {
                for (int k = 0; k < Array_RightID.Count; k++)
                {
                    int temp = (int)Array_RightID[k];

                    // A Name that is not numeric throws here. The empty catch means that node goes
                    // unmarked, but its children are still searched.
                    if (Int32.Parse(tnParent.Name) == temp)
                    {
                        //树的权限

                        if (sFunction == "状态")
                        {
                            tnParent.Checked = true;
                        }
                        else if (sFunction == "按钮")
                        {
                            tnParent.ForeColor = Color.Red;
                        }

                        Array_RightID.RemoveAt(k);
                    }
                }
            }
            catch
            { }

            // ret is only ever set from recursive calls, so the loop goes through all the
            // children.
            ret = null;

            foreach (TreeNode t in (tnParent.Nodes))
            {
                if (ret != null) break;

                ret = FindNodeExt_New(t, ref Array_RightID, sFunction);
            }

            return ret;

        }

        /// <summary>
        /// Runs a depth-first search that stops at the first node whose Name equals iRightID. Only
        /// that node is marked, even if other nodes share the same ID.
        /// </summary>
        TreeNode FindNodeExt(TreeNode tnParent, int iRightID, string sFunction)
        {
            TreeNode tnFind = null;

            if (tnParent == null) return null;

            try
            {
                if (Int32.Parse(tnParent.Name) == iRightID)
                {
                    //权限可用
                    if (sFunction == "状态")
                    {
                        tnParent.Checked = true;
                    }
                    else if (sFunction == "按钮")
                    {
                        tnParent.ForeColor = Color.Red;
                    }

                    return tnParent;
                }
            }
            catch
            { }

            foreach (TreeNode t in (tnParent.Nodes))
            {
                tnFind = FindNodeExt(t, iRightID, sFunction);

                if (tnFind != null)
                {
                    return tnFind;
                }
            }

            return null;
        }

        void AddTreeRoleRight(int iOperatorID)
        {
            os_Right osOperatorRight1 = biz_Right.QueryRoleRight(iOperatorID.ToString());

            if (osOperatorRight1 != null)
            {
                for (int i = 0; i < osOperatorRight1.objs.Length; i++)
                {
                    int iRightID = osOperatorRight1.objs[i].权限ID;
                    // Each role right starts a separate search from the root, so the cost grows
                    // with the number of rights times the number of nodes.
                    FindNodeExt(tree_Menu.Nodes[0], iRightID, "按钮");
                }
            }
        }

        void tab_Right_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iOperatorID;

            iOperatorID = get_操作员ID();

            // A zero or negative ID means no operator is selected, so the tree is left as it is.
            if (iOperatorID <= 0) return;

            Selected_菜单按钮(iOperatorID);
        }
    }
}
