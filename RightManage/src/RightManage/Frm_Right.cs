/*
 * Manages permission records in two views: a tree of menu permissions with their category entries
 * beneath them, and a grid of business permissions. Every record is loaded into os1, and
 * iNowPoint_base holds the index of the record the user last picked; tree selection, tree focus
 * and grid clicks set it, and each add, modify and delete action reads it. Right-clicks build a
 * context menu whose item texts decide what the handlers do. Add and modify open Frm_RightManage
 * as a dialog, and after a change Refresh_Data reloads os1 and redraws only the view concerned.
 * Dragging a tree node onto another changes its parent record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RightManage
{
    public partial class Frm_Right : Frame.FrmBaseFrame
    {
        public Frm_Right()
        {
            InitializeComponent();
        }

        #region 业务管理
        /// <summary>
        /// Full permission list from biz_Right.QueryAll, replaced on every Load_AllData; all index
        /// lookups through GetIndex and all objs[iNowPoint_base] reads use this cached copy, not
        /// the rows bound to the views.
        /// </summary>
        private Parameters.os_Right os1 = null;

        /// <summary>
        /// Index into os1.objs of the current record. It starts at 0, a negative value makes
        /// InitMenu_菜单 show an empty menu, and it must be set before any handler that reads
        /// os1.objs with it.
        /// </summary>
        private int iNowPoint_base;

        /// <summary>
        /// Load 事件
        /// </summary>
        private void Frm_Right_Load(object sender, EventArgs e)
        {
            // Only the designer columns are shown: the filled 菜单标题 column and the hidden 权限ID
            // column that the grid click handlers read back.
            dgv_业务.AutoGenerateColumns = false;

            btn_Close.Visible = false;

            // Loads os1 first, because the later handlers index into it; with the starting value 0
            // the current record is the first one.
            Load_AllData(iNowPoint_base);

            ShowAll_菜单权限();
            ShowAll_业务权限();

            // 树形目录
            tree_菜单.Nodes[0].Tag = "菜单权限";
            tree_菜单.Nodes[0].Expand();
        }

        /// <summary>
        /// 加载数据并显示合计
        /// </summary>
        protected void Load_AllData(int iPoint)
        {
            // A null or invalid query yields 0 here, and iNowPoint_base is then left as it was.
            int iCount = Biz_QueryAll();

            if (iCount < 1)
            {
                txt_合计.Text = "合计：0 条";
                return;
            }

            // Clamps the requested index to the loaded count. With 5 records: 7 or -1 gives 4, -3
            // gives 0, and 2 stays 2. After a delete shrinks the list, this moves an index past
            // the end onto the new last record.
            if ((iPoint == -1) || (iPoint >= iCount))
            {
                iNowPoint_base = iCount - 1;
            }
            else if (iPoint < -1)
            {
                iNowPoint_base = 0;
            }
            else
            {
                iNowPoint_base = iPoint;
            }

            txt_合计.Text = "合计：" + iCount.ToString() + " 条";
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <returns></returns>
        private int Biz_QueryAll()
        {
            int examples_number = 0;

            os1 = Parameters.biz_Right.QueryAll();

            // On failure the grid is unbound and os1 keeps the null or invalid result.
            if ((os1 == null) || (!os1.isValid))
            {
                dgv_业务.DataSource = null;
                return examples_number;
            }

            examples_number = os1.objs.Length;

            return examples_number;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        private bool Delete()
        {
            // Business permissions are deleted directly by their ID, skipping the tree checks
            // below, which only apply to menu and category nodes.
            if (os1.objs[iNowPoint_base].权限类别 == "业务权限")
            {
                int aa = os1.objs[iNowPoint_base].权限ID;

                return Parameters.biz_Right.Delete(aa.ToString());
            }

            // The tree checks assume iNowPoint_base was synced to the selected node by AfterSelect
            // or the right-click handler before this runs.
            if (tree_菜单.Nodes[0].IsSelected)
            {
                MessageBox.Show("根结点不能删除！");
                return false;
            }

            if (tree_菜单.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("请先删除下级结点！");
                return false;
            }

            int id = os1.objs[iNowPoint_base].权限ID;

            return Parameters.biz_Right.Delete(id.ToString());
        }

        /// <summary>
        /// 业务权限
        /// </summary>
        private void ShowAll_业务权限()
        {
            // Only rows of type 业务权限 go to the grid; menu and category rows appear only in the
            // tree.
            Parameters.os_Right os = Parameters.biz_Right.QueryByCond("业务权限", "");

            dgv_业务.AutoGenerateColumns = false;

            if ((os == null) || (!os.isValid))
            {
                dgv_业务.DataSource = null;
                return;
            }

            dgv_业务.DataSource = os.objs;
        }

        /// <summary>
        /// 递归删除自己及子节点
        /// </summary>
        /// <param name="tnParent"></param>
        private void DeleteAllTree(TreeNode tnParent)
        {
            // Walks the children from last to first, because each removal shifts the indexes of
            // the nodes after it.
            for (int ix = tnParent.Nodes.Count - 1; ix >= 0; ix--)
            {
                TreeNode tn = (TreeNode)(tnParent.Nodes)[ix];

                //递归删除树中的子节点
                DeleteAllTree(tn);
            }

            // Nodes whose text contains 客户端销售 are not removed by this call; their own children
            // have already been handled by the loop above.
            if (tnParent.Text.IndexOf("客户端销售") >= 0)
            {
                return;
            }

            tnParent.Remove();
        }

        /// <summary>
        /// 菜单权限
        /// </summary>
        private void ShowAll_菜单权限()
        {
            /* 先清除目录树上原有的结点,
             * 然后取得一级结点加入到目录树上, 再按父结点循环查寻子结点 */

            DeleteAllTree(tree_菜单.Nodes[0]);

            Parameters.db_Right db = new Parameters.db_Right();
            DataSet ds;
            //得到一级结点
            ds = db.SelectByType("菜单权限");

            // A missing result leaves the tree as it is after the clearing step above.
            if (ds == null)
            {
                return;
            }

            if (ds.Tables[0] == null)
            {
                return;
            }

            DataView dv;

            dv = (DataView)(ds.Tables[0]).DefaultView;

            // FindRows matches against the Sort column. So every lookup in this view is by 上级菜单ID:
            // value 0 picks the first level, and a node's 权限ID tag picks its children.
            dv.Sort = "上级菜单ID";

            // Rows with 上级菜单ID 0 are the first-level menus; an empty result leaves the tree
            // without children.
            DataRowView[] rowView = dv.FindRows(0);

            if (rowView.Length == 0) { return; }

            //根据第一级结点建立顶端结点
            foreach (DataRowView drv in rowView)
            {
                // Each node's Tag holds the record's 权限ID as a string; the selection handlers
                // parse it back to find the record in os1.
                TreeNode tnNew = tree_菜单.Nodes[0].Nodes.Add(drv.Row["菜单标题"].ToString());

                tnNew.Tag = drv.Row["权限ID"].ToString();

                CreateTreeNode(dv, tnNew);
            }
        }

        /// <summary>
        /// 加到树形结点
        /// </summary>
        /// <param name="dv">所有数据集合</param>
        /// <param name="tnParent">新加结点的父结点</param>
        private void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            //得到根据父id得到下级数据的表
            DataRowView[] rowView = dv.FindRows(tnParent.Tag);

            //如果没有下一级树形的数据则直接返回
            if (rowView.Length == 0)
            {
                return;
            }

            //遍历子结点
            foreach (DataRowView drv in rowView)
            {
                // The search goes no further in this view: under each second-level menu node only
                // category rows are added, by CreateTreeNodeBy, so menu rows nested deeper than
                // two levels get no node.
                TreeNode tnNew = tnParent.Nodes.Add(drv.Row["菜单标题"].ToString());

                tnNew.Tag = drv.Row["权限ID"].ToString();

                //加入该结点下的分类结点
                CreateTreeNodeBy(tnNew);
            }
        }

        /// <summary>
        /// 创建分类结点
        /// </summary>
        /// <param name="tnParent"></param>
        private void CreateTreeNodeBy(TreeNode tnParent)
        {
            Parameters.db_Right db = new Parameters.db_Right();
            DataSet ds;


            // Runs a new query for every second-level node, since this method is called once per
            // node from CreateTreeNode.
            ds = db.SelectByType("分类权限");

            if (ds == null)
            {
                return;
            }

            if (ds.Tables[0] == null)
            {
                return;
            }

            DataView dv;

            dv = (DataView)(ds.Tables[0]).DefaultView;

            dv.Sort = "上级菜单ID";

            // Category rows attach to the node whose 权限ID matches their 上级菜单ID.
            DataRowView[] rowView = dv.FindRows(tnParent.Tag);

            //如果没有下一级树形的数据则直接返回
            if (rowView.Length == 0)
            {
                return;
            }

            //得到数据
            foreach (DataRowView drv in rowView)
            {
                TreeNode tnNew = tnParent.Nodes.Add(drv.Row["菜单标题"].ToString());

                tnNew.Tag = drv.Row["权限ID"].ToString();
            }
        }
        #endregion

        #region 业务管理—菜单权限
        private void tree_菜单_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root has no record behind it, so the current index is left unchanged when it is
            // selected.
            if ((string)e.Node.Tag == "菜单权限")
            {
                return;
            }

            // Maps the node's 权限ID tag to its position in os1, so later menu actions read the
            // record for this node.
            int b = os1.GetIndex(Frame.DataType.int_from_obj((string)e.Node.Tag));

            iNowPoint_base = b;
        }

        private void tree_菜单_Enter(object sender, EventArgs e)
        {
            if (tree_菜单.SelectedNode == null)
            {
                return;
            }

            // Re-syncs the index when focus returns to the tree, since grid clicks may have
            // pointed it at a business permission in between.
            if ((string)tree_菜单.SelectedNode.Tag == "菜单权限")
            {
                return;
            }

            int aa = Frame.DataType.int_from_obj((string)tree_菜单.SelectedNode.Tag);
            int b = os1.GetIndex(aa);
            iNowPoint_base = b;
        }

        /// <summary>
        /// DragDrop 拖拽时松开鼠标
        /// </summary>
        private void tree_菜单_DragDrop(object sender, DragEventArgs e)
        {
            // Only TreeNode payloads, as started by tree_菜单_ItemDrag, are accepted.
            if (!e.Data.GetDataPresent(typeof(TreeNode).FullName, false))
            {
                MessageBox.Show("拖拽错误");
                return;
            }

            TreeNode selectedNode = (TreeNode)e.Data.GetData(typeof(TreeNode).FullName);

            // The drag event gives screen coordinates; they are converted to tree coordinates to
            // find the node under the pointer.
            Point p = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));

            TreeNode targetNode = ((TreeView)sender).GetNodeAt(p);

            if (targetNode == null) { return; }

            Parameters.o_Right o = Parameters.biz_Right.Query_oByID((string)selectedNode.Tag);

            Parameters.o_Right targetNode_o = Parameters.biz_Right.Query_oByID((string)targetNode.Tag);

            // 目标为下级结点时取其上级结点
            if ((targetNode_o != null) && (targetNode_o.上级菜单ID != 0))
            {
                // Example: dropping onto a second-level node whose parent has ID 5 resolves the
                // target to record 5, so the dragged item becomes a sibling of that node, not its
                // child.
                int parentId = targetNode_o.上级菜单ID;

                targetNode_o = Parameters.biz_Right.Query_oByID(parentId.ToString());
            }

            if (o == null) { return; }

            if (targetNode_o == null) { return; }

            // An item cannot become its own parent.
            if (o.权限ID == targetNode_o.权限ID) { return; }

            // Dropping an item onto its current parent would change nothing, so it is ignored.
            if (o.上级菜单ID == targetNode_o.权限ID) { return; }

            // First-level menus (parent ID 0) cannot be moved by dragging.
            if (o.上级菜单ID == 0) { return; }

            string strCmd = "是否将 [" + o.菜单标题 + "] 移到 [" + targetNode_o.菜单标题 + "] 中 ?";

            if (MessageBox.Show(strCmd, "确认信息", MessageBoxButtons.OKCancel).Equals(DialogResult.Cancel))
            {
                return;
            }

            // The moved item takes both the new parent and the target's 按钮分类.
            o.上级菜单ID = targetNode_o.权限ID;

            o.按钮分类 = targetNode_o.按钮分类;

            if (!Parameters.biz_Right.Modify(o))
            {
                MessageBox.Show("菜单修改失败！");
            }
            else
            {
                MessageBox.Show("菜单修改成功！");
            }

            // The tree is rebuilt whether the save failed or succeeded, so it shows the stored
            // state.
            ShowAll_菜单权限();
        }

        private void tree_菜单_ItemDrag(object sender, ItemDragEventArgs e)
        {

            TreeNode tn = e.Item as TreeNode;

            if (e.Button == MouseButtons.Left)
            {
                // The root has no parent, so it can never be dragged.
                if (tn != null && tn.Parent != null)
                {
                    DoDragDrop(e.Item, DragDropEffects.Move);
                }
            }

        }

        private void tree_菜单_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag over the tree is shown as a move; all checks happen only at drop time in
            // tree_菜单_DragDrop.
            e.Effect = DragDropEffects.Move;
        }
        private void tree_菜单_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Is_业务 is true when called from the grid and false from the tree; together with the
        /// current record's 权限类别 it chooses the item set and their texts.
        /// </summary>
        private void InitMenu_菜单(bool Is_业务)
        {
            #region 初始化菜单
            ToolStripMenuItem itemMod = null;
            ToolStripMenuItem itemDel = null;
            ToolStripMenuItem itemAdd = null;
            ToolStripMenuItem itemAddMenu = null;

            // Items are built anew on each right-click, so old items and their Click handlers are
            // dropped first.
            Menu_菜单.Items.Clear();

            if (iNowPoint_base < 0)
            {
                return;
            }

            // No add item is offered for a category record, except when the root is selected.
            if ((os1.objs[iNowPoint_base].权限类别 != "分类权限") || ((string)tree_菜单.SelectedNode.Tag == "菜单权限"))
            {
                itemAdd = new ToolStripMenuItem();

                itemAdd.Name = "itemAdd";
                itemAdd.Size = new Size(148, 22);
                itemAdd.Text = "添加权限";

                // From the grid with a business record this is false, so the text stays 添加权限.
                if ((os1.objs[iNowPoint_base].权限类别 == "菜单权限") || (!Is_业务))
                {
                    if ((string)tree_菜单.SelectedNode.Tag == "菜单权限")
                    {
                        itemAdd.Text = "添加一级菜单";
                    }
                    else if ((os1.objs[iNowPoint_base].上级菜单ID == 0) && (os1.objs[iNowPoint_base].权限类别 != "业务权限"))
                    {
                        itemAdd.Text = "添加二级菜单";
                    }
                    else
                    {
                        itemAdd.Text = "添加菜单权限";

                        if (!Is_业务)
                        {
                            itemAddMenu = new ToolStripMenuItem();

                            itemAddMenu.Name = "itemAddMenu";
                            itemAddMenu.Size = new Size(148, 22);
                            itemAddMenu.Text = "添加菜单";
                            itemAddMenu.Tag = "菜单";
                            itemAddMenu.Click += new EventHandler(MenuItem_菜单新增_Click);
                        }
                    }
                }

                // MenuItem_菜单新增_Click tells these add items apart by their Text, so the texts set
                // above decide the operation.
                itemAdd.Tag = "添加";
                itemAdd.Click += new EventHandler(MenuItem_菜单新增_Click);

                Menu_菜单.Items.Add(itemAdd);

                if (itemAddMenu != null)
                {
                    Menu_菜单.Items.Add(itemAddMenu);
                }
            }

            // For the root in the tree only the add item is offered; there is nothing to modify or
            // delete.
            if ((tree_菜单.SelectedNode != null) && ((string)tree_菜单.SelectedNode.Tag == "菜单权限") && (!Is_业务))
            {
                return;
            }

            itemMod = new ToolStripMenuItem();

            itemMod.Name = "itemMod";
            itemMod.Size = new Size(148, 22);
            itemMod.Text = "修改菜单名称";

            if (Is_业务)
            {
                itemMod.Text = "修改权限名称";
            }

            // This check comes after the Is_业务 one, so a category record always gets the category
            // text.
            if (os1.objs[iNowPoint_base].权限类别 == "分类权限")
            {
                itemMod.Text = "修改分类名称";
            }

            itemMod.Tag = "菜单";
            itemMod.Click += new EventHandler(MenuItem_菜单修改_Click);

            Menu_菜单.Items.Add(itemMod);

            itemDel = new ToolStripMenuItem();

            itemDel.Name = "itemDel";
            itemDel.Size = new Size(148, 22);
            itemDel.Text = "删除菜单";

            if (Is_业务)
            {
                itemDel.Text = "删除权限";
            }

            if (os1.objs[iNowPoint_base].权限类别 == "分类权限")
            {
                itemDel.Text = "删除分类";
            }

            itemDel.Tag = "删除";
            itemDel.Click += new EventHandler(MenuItem_菜单删除_Click);

            Menu_菜单.Items.Add(itemDel);

            #endregion
        }

        private void MenuItem_菜单新增_Click(object sender, EventArgs e)
        {
            // oOld is the cached record itself, not a copy, so changes made here show up in os1.
            Parameters.o_Right oOld = os1.objs[iNowPoint_base];
            string str_Operate = "新增";

            if (sender.GetType() == typeof(ToolStripMenuItem))
            {

                ToolStripMenuItem itemRight = (ToolStripMenuItem)sender;

                if (itemRight.Text == "添加一级菜单")
                {
                    oOld = null;
                }
                else if (itemRight.Text == "添加菜单")
                {
                    // The cached record loses its ID for the dialog; str_Operate tells the dialog
                    // this is a new menu.
                    oOld.权限ID = 0;

                    str_Operate = "新增菜单";
                }
            }

            Frm_RightManage oForm = new Frm_RightManage();

            oForm.oRight = oOld;

            oForm.str_Operate = str_Operate;

            if (oForm.ShowDialog() == DialogResult.OK)
            {
                // Adding a first-level menu (oOld null) or adding under a menu record redraws the
                // tree; otherwise the grid is redrawn. The null check comes first, so oOld is not
                // read when null.
                Refresh_Data((oOld == null || oOld.权限类别 == "菜单权限") ? false : true);
            }
            else if (str_Operate == "新增菜单")
            {
                // Reload so the cached record gets its stored ID back.
                Load_AllData(iNowPoint_base);
            }
        }

        /// <summary>
        /// Click 菜单修改
        /// </summary>
        private void MenuItem_菜单修改_Click(object sender, EventArgs e)
        {
            Do_修改操作();

            return;
        }

        private void Do_修改操作()
        {
            Frm_RightManage oForm = new Frm_RightManage();

            // Shared by the modify menu item, the grid double-click and the tree double-click;
            // each sets iNowPoint_base before calling.
            oForm.oRight = os1.objs[iNowPoint_base];
            oForm.str_Operate = "修改";

            if (oForm.ShowDialog() == DialogResult.OK)
            {
                Refresh_Data((os1.objs[iNowPoint_base].权限类别 == "业务权限") ? true : false);
            }

            return;
        }

        /// <summary>
        /// Click 菜单删除
        /// </summary>
        private void MenuItem_菜单删除_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否删除所选项？", "确认信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question).Equals(DialogResult.Cancel))
            { return; }

            // A failed or refused delete leaves both views as they are.
            if (!Delete())
            {
                return;
            }

            // The type is read before Refresh_Data reloads os1, so it still describes the deleted
            // record and picks the view to redraw.
            Refresh_Data((os1.objs[iNowPoint_base].权限类别 == "业务权限") ? true : false);

            return;
        }

        /// <summary>
        /// 刷新页面
        /// </summary>
        private void Refresh_Data(bool Is_业务)
        {
            // Reloads os1 and clamps the current index before redrawing, because the redraw and
            // later actions index into the new list.
            Load_AllData(iNowPoint_base);

            if (Is_业务)
            {
                ShowAll_业务权限();
            }
            else
            {
                ShowAll_菜单权限();
            }
            return;
        }
        #endregion

        private void tree_菜单_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button != MouseButtons.Right) { return; }

            if (e.Node == null)
            {
                return;
            }

            // A right-click does not change the TreeView selection by itself; setting it here
            // fires AfterSelect, which syncs the index before the menu is built.
            tree_菜单.SelectedNode = tree_菜单.GetNodeAt(e.X, e.Y);

            if ((string)tree_菜单.SelectedNode.Tag == "菜单权限")
            {
                // The root has no record, so the index is forced to 0 to pass InitMenu_菜单's
                // negative check and give it a record to read.
                iNowPoint_base = 0;
            }

            InitMenu_菜单(false);

            Menu_菜单.Show(Control.MousePosition);
        }

        private void dgv_业务_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) { return; }

            //所选行无记录
            if (e.RowIndex < 0)
            {
                return;
            }

            // Selects the row and focuses the grid so the right-clicked row is shown as current
            // when the menu opens.
            dgv_业务.Rows[e.RowIndex].Selected = true;

            if (e.ColumnIndex >= 0)
            {
                dgv_业务.CurrentCell = dgv_业务.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }

            dgv_业务.Focus();

            // Reads the hidden 权限ID cell of the clicked row and looks it up in os1 to set the
            // current record.
            iNowPoint_base = os1.GetIndex(Frame.DataType.int_from_obj(dgv_业务.Rows[e.RowIndex].Cells["权限ID"].Value));

            InitMenu_菜单(true);

            Menu_菜单.Show(Control.MousePosition);
        }

        private void dgv_业务_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //所选行无记录
            if (e.RowIndex < 0)
            {
                return;
            }

            dgv_业务.Rows[e.RowIndex].Selected = true;

            if (e.ColumnIndex >= 0)
            {
                dgv_业务.CurrentCell = dgv_业务.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }

            dgv_业务.Focus();

            // Syncs the current record the same way as the right-click handler before opening the
            // modify dialog.
            iNowPoint_base = os1.GetIndex(Frame.DataType.int_from_obj(dgv_业务.Rows[e.RowIndex].Cells["权限ID"].Value));

            Do_修改操作();
        }

        /// <summary>
        /// DoubleClick
        /// </summary>
        private void tree_菜单_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            if ((string)e.Node.Tag == "菜单权限")
            {
                return;
            }

            // Selecting the node fires AfterSelect, which sets iNowPoint_base to this node's
            // record before the dialog opens.
            tree_菜单.SelectedNode = tree_菜单.GetNodeAt(e.X, e.Y);
            Do_修改操作();
        }
    }
}
