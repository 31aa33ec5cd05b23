/*
 * A WinForms tree control that loads a category hierarchy from the database under one fixed root
 * node. It keeps parent and child check marks consistent and turns checked categories into
 * comma-separated value lists for queries. When editing is enabled, a right-click menu adds,
 * edits, deletes and reorders categories, and each change is written to the database before the
 * tree is updated. Refresh_Tree must be called to fill the tree; every other member works on the
 * nodes under _root, and the menu commands act on SelectedNode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame.Database;
using Frame;
using Parameters;

namespace Common
{
    public class CustomerTree : TreeView
    {
        #region 私有成员
        /// <summary>
        /// Single top-level node that every loaded category hangs under; its Tag stays null, so the
        /// Tag checks elsewhere skip it.
        /// </summary>
        private TreeNode _root;
        /// <summary>
        /// When true, a user check change is also pushed up to the ancestors by SetParentsCheck.
        /// </summary>
        private bool _autoChangeState = true;
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip Menu_右键菜单;
        private ToolStripMenuItem Menu_新增分类;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem Menu_删除分类;
        private ToolStripMenuItem Menu_修改分类;
        private ToolStripMenuItem Menu_上移;
        private ToolStripMenuItem Menu_下移;
        private bool _canEditTree = false;
        #endregion

        #region 属性
        /// <summary>
        /// Setting this to false leaves only the downward propagation from SetNodeCheck.
        /// </summary>
        [DefaultValue(true), Category("自定义属性"), Description("true = 子类选中后,自动选中父类")]
        public bool AutoChangeState
        {
            get { return _autoChangeState; }
            set { _autoChangeState = value; }
        }

        [DefaultValue(false), Category("自定义属性"), Description("true = 允许右键菜单编辑分类")]
        public bool canEditTree
        {
            get { return _canEditTree; }
            // Toggling also renames the root and attaches or detaches the context menu, so the
            // menu commands can only be reached while this is true; _root must already exist,
            // which the constructor guarantees.
            set
            {
                _canEditTree = value;
                if (_canEditTree)
                {
                    _root.Text = "分类管理";
                    this.ContextMenuStrip = Menu_右键菜单;
                }
                else
                {
                    _root.Text = "全部";
                    this.ContextMenuStrip = null;
                }
            }
        }
        #endregion
        
        /// <summary>
        /// 构造器，IContainer为窗体上components
        /// </summary>
        public CustomerTree(System.ComponentModel.IContainer container)
        {
            // _root is created before InitializeComponent so that the canEditTree setter, which
            // writes _root.Text, never sees a null root.
            _root = new TreeNode("全部");

            // Registering with the form's container lets the form dispose this control together
            // with its other components.
            container.Add(this);

            InitializeComponent();

            // Outside design mode, any nodes already present are replaced by the root alone;
            // categories appear only after Refresh_Tree.
            if (!this.DesignMode)
            {
                this.Nodes.Clear();
                this.Nodes.Add(_root);
                this.AllowDrop = true;
            }

        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu built in InitializeComponent, so disposing it
            // releases the menu as well.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Menu_右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_新增分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_修改分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_删除分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_右键菜单.SuspendLayout();
            this.SuspendLayout();

            this.Menu_右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.Menu_新增分类,
                this.Menu_修改分类,
                this.Menu_删除分类,
                this.toolStripSeparator2,
                this.Menu_上移,
                this.Menu_下移});
            this.Menu_右键菜单.Name = "Menu_右键菜单";
            this.Menu_右键菜单.Size = new System.Drawing.Size(149, 120);

            this.Menu_新增分类.Name = "Menu_新增分类";
            this.Menu_新增分类.Size = new System.Drawing.Size(148, 22);
            this.Menu_新增分类.Text = "新增分类";
            this.Menu_新增分类.Click += new System.EventHandler(this.Menu_新增分类_Click);

            this.Menu_修改分类.Name = "Menu_修改分类";
            this.Menu_修改分类.Size = new System.Drawing.Size(148, 22);
            this.Menu_修改分类.Text = "修改分类";
            this.Menu_修改分类.Click += new System.EventHandler(this.Menu_修改分类_Click);

            this.Menu_删除分类.Name = "Menu_删除分类";
            this.Menu_删除分类.Size = new System.Drawing.Size(148, 22);
            this.Menu_删除分类.Text = "删除分类";
            this.Menu_删除分类.Click += new System.EventHandler(this.Menu_删除分类_Click);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);

            this.Menu_上移.Name = "Menu_上移";
            this.Menu_上移.Size = new System.Drawing.Size(148, 22);
            this.Menu_上移.Text = "上移";
            this.Menu_上移.Click += new System.EventHandler(this.Menu_上移_Click);

            this.Menu_下移.Name = "Menu_下移";
            this.Menu_下移.Size = new System.Drawing.Size(148, 22);
            this.Menu_下移.Text = "下移";
            this.Menu_下移.Click += new System.EventHandler(this.Menu_下移_Click);

            this.HideSelection = false;
            this.ItemHeight = 20;
            this.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.CustomerTree_AfterCheck);
            this.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.CustomerTree_NodeMouseClick);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ProductTree_DragEnter);
            this.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ProductTree_ItemDrag);
            this.Menu_右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 获取树节点的全路径名称
        /// </summary>
        public string getFullPathName(TreeNode tnNow)
        {
            // Null and the root both give an empty string, so the root never appears in a path.
            if (tnNow == null)
                return "";

            if (tnNow.Level == 0)
                return "";

            // Recurses upward until the parent is the root, joining names with "/"; for root > A >
            // B > C, node C gives "A/B/C" and node A gives "A".
            if (tnNow.Parent != null && tnNow.Parent.Level != 0)
                return getFullPathName(tnNow.Parent) + @"/" + tnNow.Text;
            else
                return tnNow.Text;
        }
        /// <summary>
        /// 调整全部节点是否选中
        /// </summary>
        public void CheckedAll(bool Ischecked)
        {
            // Only the root's descendants are set, not the root itself, and these are programmatic
            // changes, so the AfterCheck handler does not cascade them further.
            SetNodeCheck(_root, Ischecked);
        }

        #region tree拖拽相关
        /// <summary>
        /// 开始节点拖拽,仅当选择一个节点后,进入这个方法
        /// </summary>
        private void ProductTree_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            // Only left-button drags of nodes carrying a category with an ID above zero start a
            // move drag; the root has no Tag and cannot be dragged.
            if (e.Button == MouseButtons.Left && (e.Item as TreeNode).Tag != null)
            {
                if (((Parameters.o_CustomerTree)(e.Item as TreeNode).Tag).分类ID > 0)
                    this.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// 当拖拽指定的对象进入控件时，引发事件。
        /// </summary>
        private void ProductTree_DragEnter(object sender, DragEventArgs e)
        {
            // This only decides the cursor effect: Move when a TreeNode is being dragged, None
            // otherwise.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode") == false)
                e.Effect = DragDropEffects.None;
            else
                e.Effect = DragDropEffects.Move;
        }
        #endregion
        /// <summary>
        /// 重载树
        /// </summary>
        public void Refresh_Tree()
        {
            DataSet ds;

            // Skipped in the designer so no database call happens at design time.
            if (this.DesignMode)
                return;

            //重载
            ds = (new db_CustomerTree()).SelectByCond("");

            // Existing nodes are cleared before the result is checked, so a null data set leaves
            // the tree showing only the root.
            this._root.Nodes.Clear();

            if ((ds != null) && (ds.Tables[0] != null))
            {
                // Top-level categories are the rows whose parent field is "000"; deeper levels are
                // found recursively by parent ID.
                CreateTreeNode(ds.Tables[0].DefaultView, "000", _root);
                _root.Expand();
            }
        }
        private void CreateTreeNode(DataView dv, string sTypeID, TreeNode tnParent)
        {
            // The same DataView is refiltered at each level: rows whose parent equals sTypeID,
            // ordered by 序号, which fixes the sibling order in the tree.
            dv.RowFilter = "所属分类=" + sTypeID;
            dv.Sort = "序号";
            os_CustomerTree oGoodsTypes = Parameters.biz_CustomerTree.Query_osByDataView(dv);
            TreeNode tnNow = null;

            if (oGoodsTypes != null && oGoodsTypes.objs != null && oGoodsTypes.objs.Length >= 1)
            {
                foreach (o_CustomerTree oGoodsType in oGoodsTypes.objs)
                {
                    tnNow = tnParent.Nodes.Add(oGoodsType.名称);
                    tnNow.Tag = oGoodsType;
                    // Depth-first: each node's children are built before its next sibling is
                    // added, with the child level filtered on this category's ID.
                    CreateTreeNode(dv, oGoodsType.分类ID.ToString(), tnNow);
                }
            }
        }
        #region public方法--返回SQL

        /// <summary>
        /// 返回竹筐里物品的sql语句。 (优化)
        /// </summary>
        public string GetSelectSQL(string str编号或名称)
        {
            // Defaults to passing the result through the optimisation step.
            return GetSelectSQL(str编号或名称, true);
        }
        /// <summary>
        /// 返回竹筐里物品的sql语句。 (优化)
        /// </summary>
        public string GetSelectSQL(string str编号或名称, bool is优化)
        {
            string str = "";
            // Returns an empty string when no categories are loaded or nothing is checked, so
            // callers must treat "" as no filter.
            if (this._root.Nodes.Count < 1)
                return "";

            if (this.HasCheckedChild(_root))
                str = GetSelectSQL递归(_root, str编号或名称, false);

            else
                return "";

            // Each collected item starts with a comma, so the first character is dropped; for
            // example ",'A','B'" becomes "'A','B'".
            if (str.Length > 1)
                str = str.Substring(1);

            // The raw list and the mode string are handed to biz_GoodsType.get优化的列表, and its
            // return value replaces the list.
            if (is优化)
                str = Parameters.biz_GoodsType.get优化的列表(str, str编号或名称);

            return str;
        }

        /// <summary>
        /// 返回sql语句。
        /// </summary>
        private string GetSelectSQL递归(TreeNode node, string str编号或名称, Boolean isAllType)
        {
            Int32 i;
            string str = "";

            // The root is always skipped, and isAllType takes every other node regardless of check
            // marks.
            if ((node.Checked || isAllType) && node.Level > 0)
            {
                // The mode string picks what is emitted: "修改人" gives the quoted, escaped category
                // code, "密码" gives the category name without quotes, and any other value adds
                // nothing for the node but still walks its children.
                if (str编号或名称 == "修改人")
                {
                    str += ",'" + EscapeSql(((Parameters.o_CustomerTree)(node.Tag)).分类编号) + "'";
                }
                if (str编号或名称 == "密码")
                {
                    str += "," + ((Parameters.o_CustomerTree)(node.Tag)).名称;
                }
            }

            // Children are visited whether or not this node matched, so checked descendants of an
            // unchecked parent are still collected.
            for (i = 0; i < node.Nodes.Count; i++)
            {
                str += GetSelectSQL递归(node.Nodes[i], str编号或名称, isAllType);
            }
            return str;
        }
        /// <summary>
        /// 返回sql语句(全部类型,不过滤)
        /// </summary>
        public string GetSelectSQL_AllType(string str编号或名称)
        {
            string str = "";
            if (this._root.Nodes.Count < 1)
                return "";

            // Passing true collects every non-root node regardless of check marks, and unlike
            // GetSelectSQL no optimisation step is applied.
            str = GetSelectSQL递归(_root, str编号或名称, true);


            if (str.Length > 1)
                str = str.Substring(1);

            return str;

        }

        /// <summary>
        /// 将字符串中的单引号转义,用于拼接到sql字符串常量中。
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; null
            // passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region 设置状态

        /// <summary>
        /// 返回给定的节点是否有选中的下级节点。
        /// </summary>
        private bool HasCheckedChild(TreeNode _tn)
        {
            if (_tn == null)
                return false;

            Boolean Ischecked = false;

            // A node counts if it is checked itself, so calling this on the root is also true when
            // the root alone is checked.
            if (_tn.Checked == true)
                return true;

            else
            {
                // Every child is visited even after a match is found; the result is true if any
                // node in the subtree is checked.
                foreach (TreeNode tn in _tn.Nodes)
                {
                    if (HasCheckedChild(tn) == true)
                        Ischecked = true;
                }
                return Ischecked;

            }
        }
        /// <summary>
        /// 设置选中
        /// </summary>
        private void CustomerTree_AfterCheck(object sender, TreeViewEventArgs e)
        {

            // Checked changes made in code arrive with TreeViewAction.Unknown; skipping them stops
            // the changes made by SetNodeCheck and SetParentsCheck from re-entering this handler.
            if (e.Action != TreeViewAction.Unknown)
            {

                // The node's whole subtree is set to match it first, then the ancestors are
                // recomputed from their children.
                this.SetNodeCheck(e.Node, e.Node.Checked);

                if (_autoChangeState)
                    this.SetParentsCheck(e.Node);
            }
        }
        /// <summary>
        /// 设置指定的树节点的下属节点的选中状态。 当参数为空时直接退出;
        /// </summary>
        private void SetNodeCheck(TreeNode tn, bool Checked)
        {

            if (tn == null)
                return;

            // Recurses through all descendants; tn itself is not changed.
            foreach (TreeNode _tn in tn.Nodes)
            {
                _tn.Checked = Checked;
                SetNodeCheck(_tn, Checked);

            }
        }
        /// <summary>
        /// 设置指定的树节点的父节点(递归)的选中状态。
        /// </summary>
        private void SetParentsCheck(TreeNode _tn)
        {
            if (_tn == null || _tn.Parent == null)
                return;
            // A parent is checked only when all of its direct children are; unchecking one child
            // therefore unchecks every ancestor up to the root, while checking the last unchecked
            // sibling checks the parent.
            _tn.Parent.Checked = IsAllCheck(_tn.Parent);

            // Continues to the root, so the root becomes checked only when every top-level
            // category is checked.
            SetParentsCheck(_tn.Parent);

        }
        /// <summary>
        /// 判断指定的树节点的所有下级节点是否都被选中，返回一个 布尔型值。 
        /// </summary>
        private bool IsAllCheck(TreeNode _tn)
        {
            var flag = true;   //用来返回值  
            int i;
            if (_tn == null)
                return false;

            // All direct children are scanned with no early exit; a node without children gives
            // true.
            for (i = 0; i < _tn.Nodes.Count; i++)
            {
                if (!(_tn.Nodes[i].Checked))
                    flag = false;
            }
            return flag;
        }
        #endregion

        #region 右键菜单监听事件
        private void CustomerTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right-click moves the selection to the clicked node so the menu commands act on it
            // rather than on the previous selection.
            if (e.Button == MouseButtons.Right)
                this.SelectedNode = e.Node;
        }

        private void Menu_新增分类_Click(object sender, EventArgs e)
        {
            if (this.SelectedNode == null)
                return;

            // Adding is allowed on the root, which creates a top-level category; edit and delete
            // below refuse the root.
            TypeTree_AddType(this);
        }
        private void Menu_详细信息_Click(object sender, EventArgs e)
        {

        }
        private void Menu_修改分类_Click(object sender, EventArgs e)
        {
            if (this.SelectedNode == null)
                return;

            if (this.SelectedNode.Level == 0)
                return;

            TypeTree_EditType(this);
        }


        private void Menu_删除分类_Click(object sender, EventArgs e)
        {
            if (this.SelectedNode == null)
                return;

            if (this.SelectedNode.Level == 0)
                return;

            TypeTree_DeleteType(this);


        }
        private void Menu_上移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("上移");
        }
        private void Menu_下移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("下移");
        }
        #endregion

        #region 菜单操作TreeView
        /// <summary>
        /// 增加类型到树上。
        /// </summary>
        static private bool TypeTree_AddType(object tree_Main)
        {
            FrmD_CustomerTree winForm;
            TreeNode tnNew = null;
            int iCurID;
            Parameters.o_CustomerTree oNew;

            //如果选中的无效则退出。 
            if (((TreeView)tree_Main).SelectedNode == null) return false;

            winForm = new FrmD_CustomerTree();

            // A new category gets the selected category as its parent, or no parent when the root
            // is selected.
            winForm._isNew = true;
            winForm._ParentType = null;
            if (((TreeView)tree_Main).SelectedNode.Level > 0)
            {
                winForm._ParentType = (Parameters.o_CustomerTree)(((TreeView)tree_Main).SelectedNode.Tag);
            }
            //如果是确定则确认改变。 
            if (winForm.ShowDialog() == DialogResult.Cancel) return false;

            //完整性检查
            if (winForm._oCustomerTree == null) return false;

            iCurID = 0;
            // On success Add fills iCurID with the new record's ID, and the record is read back so
            // the node's Tag holds the stored values.
            if (Parameters.biz_CustomerTree.Add(winForm._oCustomerTree, ref iCurID))
            {
                oNew = Parameters.biz_CustomerTree.Query_oByID(iCurID.ToString());
                tnNew = new TreeNode(oNew.名称);
                tnNew.Tag = oNew;
                ((TreeView)tree_Main).SelectedNode.Nodes.Add(tnNew);

                return true;
            }
            MessageBox.Show("分类新增失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }
        /// <summary>
        /// 编辑类型。
        /// </summary>
        static private bool TypeTree_EditType(object tree_Main)
        {
            Parameters.o_CustomerTree oSelected;
            FrmD_CustomerTree winForm;

            if (((TreeView)tree_Main).SelectedNode == null)
                return false;

            if (((TreeView)tree_Main).SelectedNode.Tag == null)
                return false;

            oSelected = (Parameters.o_CustomerTree)(((TreeView)tree_Main).SelectedNode.Tag);

            winForm = new FrmD_CustomerTree();

            winForm._isNew = false;
            // The dialog receives only the ID; the edited object comes back through
            // _oCustomerTree.
            winForm._EditTypeID = oSelected.分类ID;

            //如果是取消则退出。
            if (winForm.ShowDialog() == DialogResult.Cancel) return false;

            if (winForm._oCustomerTree == null) return false;

            if (!Parameters.biz_CustomerTree.Modify(winForm._oCustomerTree))
            {
                MessageBox.Show("分类修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            //界面刷新
            ((TreeView)tree_Main).SelectedNode.Tag = Parameters.biz_CustomerTree.Query_oByID(oSelected.分类ID.ToString());
            ((TreeView)tree_Main).SelectedNode.Text = winForm._oCustomerTree.名称;

            return true;
        }
        /// <summary>
        /// 删除类型。
        /// </summary>
        static private bool TypeTree_DeleteType(object tree_Main)
        {
            Parameters.o_CustomerTree oSelected;
            Parameters.os_Customer osCustomer;
            int iNo;

            //如果选中的类型节点无效则退出。 
            if (((TreeView)tree_Main).SelectedNode == null)
                return false;

            if (((TreeView)tree_Main).SelectedNode.Tag == null)
                return false;

            oSelected = (Parameters.o_CustomerTree)(((TreeView)tree_Main).SelectedNode.Tag);

            //检查是否存在下级分类
            if (Parameters.biz_CustomerTree.Query_osByCond("所属分类=" + oSelected.分类ID.ToString()) != null)
            {
                MessageBox.Show("该分类下存在下级分类,不允许删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            //检查分类下面是否存在客户
            osCustomer = Parameters.biz_Customer.Query_osByCond("分类编号='" + EscapeSql(oSelected.分类编号) + "'");

            // With customers present, the user must confirm deleting them too, and if any customer
            // is reported in use the whole operation stops before anything is deleted.
            if (osCustomer != null && osCustomer.objs.Length > 0)
            {
                if (MessageBox.Show("该分类下存在客户,是否删除分类及其客户?", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return false;

                foreach (Parameters.o_Customer r in osCustomer.objs)
                {
                    iNo = r.顾客ID;
                    if (Parameters.biz_Customer.QueryCustomer_Used(iNo.ToString()))
                    {
                        string str = "客户[" + r.顾客名称 + "]使用中,不允许删除分类";
                        System.Windows.Forms.MessageBox.Show(str);
                        return false;
                    }
                }

                // Categories with customers are deleted by category code together with their
                // customers; empty categories are deleted by ID below.
                if (!Parameters.biz_CustomerTree.DeleteTypeAndCustomer(oSelected.分类编号))
                {
                    MessageBox.Show("删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            //如果只是单纯的删除分类
            else
            {
                if (MessageBox.Show("确定删除该分类吗?", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return false;

                if (!Parameters.biz_CustomerTree.Delete(oSelected.分类ID.ToString()))
                {
                    MessageBox.Show("分类删除失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            //删除树上的节点
            ((TreeView)tree_Main).SelectedNode.Remove();
            return true;
        }

        /// <summary>
        /// 移动类型位置。
        /// </summary>
        private void MoveTypePosition(String sDirection)
        {
            System.Windows.Forms.TreeNode tnCurSel;
            Parameters.o_CustomerTree oGTCurSel;
            System.Windows.Forms.TreeNode tnTarget;
            Parameters.o_CustomerTree oGTTarget;
            Parameters.o_CustomerTree oCur;
            Parameters.o_CustomerTree oTarget;
            System.Windows.Forms.TreeNode tnParent;

            tnCurSel = this.SelectedNode;
            if (tnCurSel == null)
                return;

            if (tnCurSel.Tag == null)
                return;

            oGTCurSel = (Parameters.o_CustomerTree)(tnCurSel.Tag);

            if (sDirection == "上移")
            {
                // The swap target is the neighbouring sibling at the same level; the first node
                // cannot move up and the last cannot move down.
                tnTarget = tnCurSel.PrevNode;
            }
            else
            {
                tnTarget = tnCurSel.NextNode;
            }

            if (tnTarget == null)
                return;

            if (tnTarget.Tag == null)
                return;

            oGTTarget = (Parameters.o_CustomerTree)(tnTarget.Tag);

            // Both records are re-read from the database so the swap uses stored 序号 values, since
            // the node Tags are not updated after a move.
            oCur = Parameters.biz_CustomerTree.Query_oByID(oGTCurSel.分类ID.ToString());
            if (oCur == null)
            {
                MessageBox.Show("当前选中节点有非法数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            oTarget = Parameters.biz_CustomerTree.Query_oByID(oGTTarget.分类ID.ToString());
            if (oTarget == null)
            {
                MessageBox.Show("目标节点有非法数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The two 序号 values are swapped; for example, current 3 and target 2 become current 2
            // and target 3.
            int p = oTarget.序号;
            oTarget.序号 = oCur.序号;
            oCur.序号 = p;
            string str = ChangeCustomerTree序号(oTarget, oCur);
            // A non-empty string is the error message from the failed transaction, and the tree is
            // then left as it was.
            if (str != "")
            {
                MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                tnParent = tnCurSel.Parent;
                // Moving up: with the current node at index 2 and the target at 1, removing the
                // current node leaves the target at 1, and inserting there places the current node
                // before it.
                if (sDirection == "上移")
                {
                    tnParent.Nodes.Remove(tnCurSel);
                    tnParent.Nodes.Insert(tnTarget.Index, tnCurSel);
                }
                if (sDirection == "下移")
                {
                    // Moving down: the target is removed and reinserted at the current node's
                    // index, which puts it in front of the current node.
                    tnParent.Nodes.Remove(tnTarget);
                    tnParent.Nodes.Insert(tnCurSel.Index, tnTarget);
                }
                // Removing and reinserting a node can change the selection, so the moved node is
                // selected again.
                this.SelectedNode = tnCurSel;
            }
        }

        /// <summary>
        /// 将操作类型的Type_Order修改为另一类型的值
        /// </summary>
        /// <param name="oGoodsType_Cur">操作的product_type</param>
        /// <param name="oGoodsType_Prev">将要操作的类型的product_type</param>
        /// <returns></returns>
        private string ChangeCustomerTree序号(o_CustomerTree oGoodsType_Cur, o_CustomerTree oGoodsType_Prev)
        {
            // Both updates run in one transaction, so the two 序号 values change together or not at
            // all.
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (!biz_CustomerTree.Modify(oGoodsType_Cur))
                {
                    // A failed update is turned into an exception so that both failures share the
                    // rollback path below.
                    throw new Exception("修改失败");
                }
                if (!biz_CustomerTree.Modify(oGoodsType_Prev))
                {
                    throw new Exception("修改失败");
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back and the message is returned; an
                // empty string means both updates were committed.
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion

    }//class
}//namespace
