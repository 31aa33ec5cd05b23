/*
 * Saves one operator's rights from two editors: a menu tree whose node Tags hold right IDs, and a
 * business-rights grid with a 选中 column. Both save paths load the rights cache for the chosen
 * operator and then call biz_OperatorRight.SaveIt per right with the wanted state. Calls that
 * return true are counted as added or removed, and the counts go into a summary dialog. The menu
 * path first asks checkOper whether the right with ID 1 may change. Checking a tree node by hand
 * also checks its children and ancestors.
 */
using Parameters;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace RightManage
{
    public partial class Frm_OperatorRight : Frame.FrmBaseFrame
    {

        private void btn_SaveMenu_Click(object sender, EventArgs e)
        {
            int iAddCount, iDelCount;
            if (tree_Menu.Nodes.Count == 0 || tree_Menu.Nodes[0] == null)
            {
                return;
            }
            if (get_操作员ID() < 1)
            {
                return;
            }
            // 权限值 "1" is set once here; SaveTreeAll reuses this same object for every node and
            // only overwrites 权限ID.
            Parameters.o_OperatorRight parameters = new o_OperatorRight();
            parameters.操作员ID = get_操作员ID();
            parameters.权限值 = "1";
            // The check runs before the rights cache is read and before any rows are added, so a refused change
            // writes nothing.
            if (!checkOper())
            {
                return;
            }
            biz_OperatorRight.read_权限缓存(parameters.操作员ID.ToString());
            iAddCount = 0; iDelCount = 0;
            // If SaveIt returns true for two checked nodes and one unchecked node, the message
            // reads "新增权限2项。\n取消权限1项。保存成功！".
            SaveTreeAll(tree_Menu.Nodes[0], parameters, ref iAddCount, ref iDelCount);
            string s="";
            if (iAddCount > 0)
            {
                s += "新增权限" + iAddCount +"项。\n";
             }
            if (iDelCount > 0)
            {
                s += "取消权限" + iDelCount + "项。";
            }
            s += "保存成功！";
            Frame.FrmD_CommonDialog dlg = new Frame.FrmD_CommonDialog();
            dlg.ShowMsg(s);
        }
        /// <summary>
        /// Unlike the menu save, this path does not call checkOper and adds no success suffix. If
        /// no call succeeds, the dialog shows just "业务权限".
        /// </summary>
        private void btn_保存业务权限_Click(object sender, EventArgs e)
        {
            int iAddCount, iDelCount;
            Parameters.o_OperatorRight parameters;
            string s;
            if (this.dg_BizRight.Rows.Count < 1)
            {
                return;
            }
            if (get_操作员ID() < 1)
            {
                return;
            }
            iAddCount = 0; iDelCount = 0;
            parameters = new o_OperatorRight();
            parameters.操作员ID = get_操作员ID();
            biz_OperatorRight.read_权限缓存(parameters.操作员ID.ToString());
            for (int i = 0; i < this.dg_BizRight.Rows.Count; i++)
            {
                // Both cells are read through ToString, so an empty cell throws. A row counts as
                // selected only when 选中 reads exactly "1".
                parameters.权限ID = Convert.ToInt32(dg_BizRight.Rows[i].Cells["权限ID"].Value.ToString());
                parameters.权限值 = "1";
                if (dg_BizRight.Rows[i].Cells["选中"].Value.ToString() == "1")
                {
                    if (biz_OperatorRight.SaveIt(parameters, true))
                        iAddCount++;
                }
                else
                {
                    if (biz_OperatorRight.SaveIt(parameters, false))
                        iDelCount++;
                }
            }
            // When the edited operator is the one logged in, their right set is reloaded with the
            // forced query so the change applies in this session.
            if (parameters.操作员ID.ToString() == Frame.global_Set.sNowOperatorID)
            {
                biz_Right.os_NowOperatorRights = biz_Right.QueryAllByOperator_强制读取(Frame.global_Set.sNowOperatorID);
            }
            s = "";
            if (iAddCount > 0)
            {
                s += "新增权限" + iAddCount + "项。\n";
            }
            if (iDelCount > 0)
            {
                s += "取消权限" + iDelCount + "项。";
            }
            Frame.FrmD_CommonDialog dlg = new Frame.FrmD_CommonDialog();
            dlg.ShowMsg("业务权限" + s);
            // The table-tool flag is refreshed from the current operator's rights on every save,
            // even when another operator was edited.
            Frame.global_Set.IsHave_表格工具使用权 = biz_Right.os_NowOperatorRights.HaveRight("表格工具权限", "使用");
        }
        /// <summary>
        /// Uses the first row with 权限ID 1 from the "日志" query; drRight[0] throws if there is none.
        /// The business method gets the edited operator, that right ID and whether its node is
        /// checked in the tree. A non-empty reply is shown and blocks the save.
        /// </summary>
        private bool checkOper()
        {
            DataSet ds_right;
            DataRow[] drRight;
            ds_right = new Parameters.db_Right().SelectByCond("日志" ,"");
            drRight = ds_right.Tables[0].Select("权限ID=1");
            int int_权限 = Convert.ToInt32(drRight[0]["权限ID"].ToString());
            string test = biz_OperatorRight.is除此操作员有操作员权限管理(get_操作员ID(), int_权限, isSelect(tree_Menu.Nodes[0], int_权限));
            if (!string.IsNullOrEmpty(test))
            {
                MessageBox.Show(test);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Searches depth-first below tr, not tr itself, comparing each Tag as an integer. It
        /// returns the Checked state of the first matching node. A match that is unchecked deep in
        /// a subtree makes that branch return false, and the search goes on in later siblings.
        /// </summary>
        public bool isSelect(TreeNode tr, int int_操作员权限ID)
        {
            TreeNodeCollection tnc = tr.Nodes;
            foreach (TreeNode tnPT in tnc)
            {
                if (Convert.ToInt32(tnPT.Tag.ToString()) == int_操作员权限ID)
                {
                    return tnPT.Checked;
                }
                if (tnPT.Nodes.Count > 0 && isSelect(tnPT, int_操作员权限ID))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Walks the tree pre-order. A node with an empty Tag is not saved, but its children still
        /// are.
        /// </summary>
        private void SaveTreeAll(TreeNode tnParent, Parameters.o_OperatorRight objTmp, ref int iAddCount, ref int iDelCount)
        {
            bool blCanInsert = false;
            if ((string)tnParent.Tag != "")
            {
                objTmp.权限ID = int.Parse((string)tnParent.Tag);
                blCanInsert = biz_OperatorRight.SaveIt(objTmp, tnParent.Checked);
                if (blCanInsert)
                {
                    if (!tnParent.Checked)
                    {
                        iDelCount++;
                    }
                    else
                    {
                        iAddCount++;
                    }
                }
            }
            foreach (TreeNode tn in tnParent.Nodes)
            {
                SaveTreeAll(tn, objTmp, ref iAddCount, ref iDelCount);
            }

        }
        /// <summary>
        /// Only user actions cascade. Setting Checked in code raises AfterCheck with
        /// TreeViewAction.Unknown, so the nested sets made by SetNodeCheck and SetParentsCheck do
        /// not re-enter here. Unchecking clears descendants but leaves ancestors checked.
        /// </summary>
        private void tree_Menu_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                SetNodeCheck(e.Node, e.Node.Checked);
                if (e.Node.Checked)
                    SetParentsCheck(e.Node);
            }
            Parameters.db_OperatorRight bllMenuRight = new Parameters.db_OperatorRight();
        }
        /// <summary>
        /// 设置子节点的选择
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="Checked"></param>
        private void SetNodeCheck(TreeNode tn, bool Checked)
        {
            if (tn == null) return;
            foreach (TreeNode item in tn.Nodes)
            {
                item.Checked = Checked;
                SetNodeCheck(item, Checked);
            }
        }
        /// <summary>
        /// 设置父节点的选择
        /// </summary>
        /// <param name="tn"></param>
        private void SetParentsCheck(TreeNode tn)
        {
            if (tn == null || tn.Parent == null ) return;
            // Climbing stops at a parent with an empty Tag, so such grouping nodes and anything
            // above them are never checked automatically.
            if ((string)tn.Parent.Tag == "") return;
            tn.Parent.Checked = true ;
            SetParentsCheck(tn.Parent);
        }

      

        /// <summary>
        /// Draws each item's 业务权限名称 in the highlight or normal text colour. An index of -1 (no
        /// item) draws empty text.
        /// </summary>
        private void cb_BizRight_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Brush brush;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                brush = SystemBrushes.HighlightText;
            else
                brush = SystemBrushes.WindowText;
            string s = "";
            if (e.Index >= 0)
            {
                o_Right cbi = (o_Right)(((ComboBox)sender).Items[e.Index]);
                s = cbi.业务权限名称;
            }
            e.Graphics.DrawString(s, e.Font, brush, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }
        /// <summary>
        /// Does nothing until _IsInitOk is set. The description is cleared first, so it stays empty
        /// when no row is selected, the ID cell is null or the lookup finds nothing.
        /// </summary>
        private void dg_BizRight_SelectionChanged(object sender, EventArgs e)
        {
            if (!_IsInitOk)
                return;
            lb_业务说明.Text = "";
            if (dg_BizRight.RowCount < 1)
                return;
            if (dg_BizRight.SelectedRows.Count < 1)
                return;
            if (dg_BizRight.SelectedRows[0].Cells["权限ID"].Value == null)
                return;
            o_Right OBiz = Parameters.biz_Right.Query_oByID(dg_BizRight.SelectedRows[0].Cells["权限ID"].Value.ToString());
            if (OBiz != null)
                lb_业务说明.Text = OBiz.功能说明;
        }
       
        

    }
}
