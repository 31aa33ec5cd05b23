/*
 * Shows category records (o_GoodsType) from db_GoodsType as a checkbox tree under a single root
 * node, and turns the checked nodes into comma-separated lists of codes or names for goods
 * queries. Refresh_Tree rebuilds every node by following 上级ID links in one DataView. Checking a
 * node in the UI pushes the state down to all its descendants. When AutoChangeState is on, each
 * ancestor is then rechecked from the state of its direct children. When canEditTree is on, a
 * context menu lets the user add, rename or delete categories through CommonFunction. The same
 * menu reorders siblings by rewriting 序号 in a transaction and then moving the matching nodes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Parameters;


namespace Common
{
    /// <summary>
    /// GoodsTree 的摘要说明。
    /// </summary>
    public class GoodsTree : System.Windows.Forms.TreeView
    {

        #region 组件设计器生成的代码

        /// <summary>
        /// 构造函数
        /// </summary>
        public GoodsTree(IContainer container)
        {
            // Adding the control to the container sites it, and lets the container's owner dispose
            // it along with the other components.
            container.Add(this);

            InitializeComponent();

            if (this.DesignMode)
            {
                return;
            }

            // _root becomes the only top-level node and holds every category. Level 0 therefore
            // always means "the root" in the methods below.
            this.Nodes.Clear();
            this.Nodes.Add(_root);

            // AllowDrop must be true or DragEnter is never raised.
            this.AllowDrop = true;
        }
        IContainer components;
        private ContextMenuStrip Menu_右键菜单;
        private ToolStripMenuItem Menu_新增商品;
        private ToolStripMenuItem Menu_新增分类;
        private ToolStripMenuItem Menu_详细信息;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem Menu_删除分类;
        private ToolStripMenuItem Menu_修改分类;
        private ToolStripMenuItem Menu_上移;
        private ToolStripMenuItem Menu_下移;
        private ToolStripMenuItem Menu_上移到顶;
        private ToolStripMenuItem Menu_下移到底;
        

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and its items, so disposing it releases them as
            // well.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Menu_右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_新增商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_详细信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_新增分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_修改分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_删除分类 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_上移到顶 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_下移到底 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu_右键菜单
            // 
            this.Menu_右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_新增商品,
            this.Menu_详细信息,
            this.toolStripSeparator1,
            this.Menu_新增分类,
            this.Menu_修改分类,
            this.Menu_删除分类,
            this.toolStripSeparator2,
            this.Menu_上移,
            this.Menu_下移,
            this.Menu_上移到顶,
            this.Menu_下移到底});
            this.Menu_右键菜单.Name = "Menu_右键菜单";
            this.Menu_右键菜单.Size = new System.Drawing.Size(147, 214);
            // 
            // Menu_新增商品
            // 
            this.Menu_新增商品.Name = "Menu_新增商品";
            this.Menu_新增商品.Size = new System.Drawing.Size(146, 22);
            this.Menu_新增商品.Text = "新增商品";
            this.Menu_新增商品.Visible = false;
            // 
            // Menu_详细信息
            // 
            this.Menu_详细信息.Name = "Menu_详细信息";
            this.Menu_详细信息.Size = new System.Drawing.Size(146, 22);
            this.Menu_详细信息.Text = "详细信息(&D)";
            this.Menu_详细信息.Visible = false;
            this.Menu_详细信息.Click += new System.EventHandler(this.Menu_详细信息_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(143, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // Menu_新增分类
            // 
            this.Menu_新增分类.Name = "Menu_新增分类";
            this.Menu_新增分类.Size = new System.Drawing.Size(146, 22);
            this.Menu_新增分类.Text = "新增分类(&C)";
            this.Menu_新增分类.Click += new System.EventHandler(this.Menu_新增分类_Click);
            // 
            // Menu_修改分类
            // 
            this.Menu_修改分类.Name = "Menu_修改分类";
            this.Menu_修改分类.Size = new System.Drawing.Size(146, 22);
            this.Menu_修改分类.Text = "修改分类名称";
            this.Menu_修改分类.Click += new System.EventHandler(this.Menu_修改分类_Click);
            // 
            // Menu_删除分类
            // 
            this.Menu_删除分类.Name = "Menu_删除分类";
            this.Menu_删除分类.Size = new System.Drawing.Size(146, 22);
            this.Menu_删除分类.Text = "删除分类";
            this.Menu_删除分类.Click += new System.EventHandler(this.Menu_删除分类_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(143, 6);
            // 
            // Menu_上移
            // 
            this.Menu_上移.Name = "Menu_上移";
            this.Menu_上移.Size = new System.Drawing.Size(146, 22);
            this.Menu_上移.Text = "上移";
            this.Menu_上移.Click += new System.EventHandler(this.Menu_上移_Click);
            // 
            // Menu_下移
            // 
            this.Menu_下移.Name = "Menu_下移";
            this.Menu_下移.Size = new System.Drawing.Size(146, 22);
            this.Menu_下移.Text = "下移";
            this.Menu_下移.Click += new System.EventHandler(this.Menu_下移_Click);
            // 
            // Menu_上移到顶
            // 
            this.Menu_上移到顶.Name = "Menu_上移到顶";
            this.Menu_上移到顶.Size = new System.Drawing.Size(146, 22);
            this.Menu_上移到顶.Text = "上移到顶";
            this.Menu_上移到顶.Click += new System.EventHandler(this.Menu_上移到顶_Click);
            // 
            // Menu_下移到底
            // 
            this.Menu_下移到底.Name = "Menu_下移到底";
            this.Menu_下移到底.Size = new System.Drawing.Size(146, 22);
            this.Menu_下移到底.Text = "下移到底";
            this.Menu_下移到底.Click += new System.EventHandler(this.Menu_下移到底_Click);
            // 
            // GoodsTree
            // 
            this.HideSelection = false;
            this.ItemHeight = 20;
            this.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.GoodsTypeTree_AfterCheck);
            this.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ProductTree_ItemDrag);
            this.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.GoodsTree_NodeMouseClick);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ProductTree_DragEnter);
            this.Menu_右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        #region 自定义属性

        /// <summary>
        /// Read by GoodsTypeTree_AfterCheck to decide whether a check change also recomputes the
        /// ancestors.
        /// </summary>
        private bool _autoChangeState = true;
        /// <summary>
        /// true = 子类选中后,自动选中父类
        /// </summary>
        [DefaultValue(true)]
        [Description("true = 子类选中后,自动选中父类")]
        [Category("自定义属性")]
        public bool AutoChangeState
        {
            get { return _autoChangeState; }
            set { _autoChangeState = value; }
        }

        private bool _canEditTree;
        /// <summary>
        /// true = 允许右键菜单编辑分类
        /// </summary>
        [DefaultValue(false)]
        [Description("true = 允许右键菜单编辑分类")]
        [Category("自定义属性")]
        public bool canEditTree
        {
            get { return _canEditTree; }
            set 
            { 
                // Both branches reset the root text; only the menu attachment differs. do_弹出右键菜单
                // shows nothing while the menu is detached.
                _canEditTree = value;

                if (_canEditTree)
                {
                    _root.Text = "全部商品";
                    this.ContextMenuStrip = Menu_右键菜单;
                }
                else
                {
                    _root.Text = "全部商品";
                    this.ContextMenuStrip = null;
                }
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// Field initializers run before the constructor body, so the root already exists when the
        /// constructor adds it.
        /// </summary>
        private TreeNode _root = new TreeNode("全部商品");

        /// <summary>
        /// 获取点击的分类的完整名称
        /// </summary>
        /// <param name="tnNow"></param>
        /// <returns>返回类似:类别名称->商品名称 </returns>
        public String getFullPathName(TreeNode tnNow)
        {
            // Builds the text from the category nearest the root down to this node, and never
            // includes the root's text. Example: for root > "A" > "B", node B gives "A->B", node A
            // gives "A", and the root gives "".
            if (tnNow == null)
                return "";
            if (tnNow.Level == 0)
                return "";
            if (tnNow.Parent != null && tnNow.Parent.Level != 0)
                return getFullPathName(tnNow.Parent) + "->" + tnNow.Text;
            else
                return tnNow.Text;
        }

        /// <summary>
        /// 全选或不选
        /// </summary>
        public void CheckedAll(bool Ischecked)
        {
            // Sets every descendant of the root. The root's own checkbox is left as it is.
            SetNodeCheck(_root, Ischecked);
        }

        #region ItemDrag && DragEnter
        private void ProductTree_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Only a left-button drag of a node tagged with a category whose 分类ID is above 0
            // starts a move. The root has no Tag, so it is never dragged.
            if (e.Button == MouseButtons.Left && (e.Item as TreeNode).Tag != null && ((o_GoodsType)((TreeNode)e.Item).Tag).分类ID >0)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// 拖拽是否有效
        /// </summary>
        void ProductTree_DragEnter(object sender, DragEventArgs e)
        {
            // DoDragDrop with a TreeNode stores the node under its full type name, so only
            // tree-node drags show the Move cursor.
            if (!e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Move;

        }
        #endregion


        /// <summary>
        /// 刷新树结构
        /// </summary>
        public void Refresh_Tree()
        {
            DataSet ds;
            if (this.DesignMode) return;

            // The condition "1=1" loads every category row in one query. The tree is then built
            // from that single result.
            ds = new Parameters.db_GoodsType().SelectByCond("1=1");
            if (ds == null || ds.Tables[0] == null)
            {
                _root.Nodes.Clear();
                return;
            }

            // Clearing before rebuilding keeps categories from being duplicated on repeated
            // refreshes.
            _root.Nodes.Clear();

            // Top-level categories are the rows whose 上级ID is 0, and they go under the root.
            CreateTreeNode(ds.Tables[0].DefaultView, "0", _root);
            _root.Expand();

        }

        private void CreateTreeNode(DataView dv, string sTypeID, TreeNode tnParent)
        {
            // The same DataView is filtered again on every recursive call. ret.objs is read before
            // the loop, so the children collected at this level stay valid when deeper calls
            // change the filter. Sorting by 序号 sets the order of siblings in the tree.
            dv.RowFilter = "上级ID=" + sTypeID;
            dv.Sort = "序号";

            os_GoodsType ret = Parameters.biz_GoodsType.Query_osByDataView(dv);

            if (ret == null || ret.objs == null || ret.objs.Length < 1)
            {
                return;
            }

            TreeNode tn = null;

            foreach (o_GoodsType temp in ret.objs)
            {
                // Each node keeps its record in Tag. Later code reads 分类ID, 分类编号 and 名称 from it.
                tn = tnParent.Nodes.Add(temp.名称);
                tn.Tag = temp;
                CreateTreeNode(dv, temp.分类ID.ToString(), tn);
            }
        }

        /// <summary>
        /// 取得指定节点下的所有分类ID、商品ID的sql串,
        /// 1.只能用于商品表
        /// 2.is优化情况下,如果节点中的子节点全部没有选中时,去掉该节点的条件
        /// </summary>
        /// <param name="str编号或名称">商品表中可能是编号或名称</param>
        public string GetSelectSQL(string str编号或名称)
        {
            // Defaults to the optimized list.
            return GetSelectSQL(str编号或名称,true);
        }

        /// <summary>
        /// 取得指定节点下的所有分类ID、商品ID的sql串,
        /// 1.只能用于商品表
        /// </summary>
        /// <param name="str编号或名称">商品表中可能是编号或名称</param>
        /// <param name="is优化">true = 当节点中的子节点全部没有选中时,去掉该节点的条件</param>
        public string GetSelectSQL(string str编号或名称, bool is优化)
        {
            string value = "";
            //全部商品，所有的商品条件"1=1"
            if (_root.Nodes.Count < 1)
            {
                // With no categories loaded, or nothing checked, the result is an empty string
                // rather than a list.
                return "";
            }

            if (!HasCheckedChild(_root))
            {
                return "";
            }

            // Example: with only categories coded A1 and B2 checked, the recursion gives
            // ",'A1','B2'". Stripping the first character leaves "'A1','B2'".
            value = GetSelectSQL递归(_root, str编号或名称, false);

            //跳过第一个分隔符
            if (value.Length > 1)
            {
                value = value.Substring(1);
            }
            if (is优化)
            {
                // The raw list and the field kind go to biz_GoodsType.get优化的列表, and its return
                // value replaces the list.
                value = Parameters.biz_GoodsType.get优化的列表(value, str编号或名称);
            }

            return value;
        }

        /// <summary>
        /// 递归函数 : 获取查询某指定节点的条件
        /// </summary>
        /// <param name="node"></param>
        /// <param name="str编号或名称"></param>
        /// <param name="isAllType">true = 无论树选中之否，获取指定节点层级以下的所有分类ID</param>
        /// <returns></returns>
        private string GetSelectSQL递归(TreeNode node, string str编号或名称,bool isAllType)
        {
            string value = "";

            int i = 0;

            // The root (no Tag) never adds a value. Only "编号" or "名称" add anything:
            // codes are quoted and names are not. Any other string gives an empty result.
            if ((node.Checked || isAllType) && node.Level > 0)
            {
                if (str编号或名称 == "编号")
                {
                    value += ",'" + ((o_GoodsType)node.Tag).分类编号 + "'";
                }
                if (str编号或名称 == "名称")
                {
                    value += "," + ((o_GoodsType)node.Tag).名称;
                }
            }

            // Preorder walk: a node's own value comes before the values of its children, following
            // the tree's order.
            while (i < node.Nodes.Count)
            {
                value += GetSelectSQL递归(node.Nodes[i], str编号或名称, isAllType);
                i++;
            }

            return value;
        }

        /// <summary>
        /// 取得每个节点的客户编号sql语句（树）(不管是否选择了)
        /// </summary>
        public string GetSelectSQL_AllType(string str编号或名称)
        {
            string value = "";
            //全部商品，所有的客户条件 C1="1"
            if (_root.Nodes.Count < 1)
            {
                return "";
            }

            // Unlike GetSelectSQL, this version skips the checked-state test and the optimization
            // step.
            value = GetSelectSQL递归(_root, str编号或名称, true);

            if (value.Length > 1)
            {
                value = value.Substring(1);
            }
            return value;
        }

        /// <summary>
        /// 递归函数：判断所有子节点是否有被选中的
        /// </summary>
        /// <param name="_tn"></param>
        /// <returns></returns>
        private bool HasCheckedChild(TreeNode _tn)
        {
            // Depth-first search that returns at the first checked node, and the start node itself
            // counts. A null node gives false.
            bool ret = false;


            if (_tn == null)
                return ret;

            if (_tn.Checked)
                return true;

            foreach (TreeNode tn in _tn.Nodes)
            {
                if (HasCheckedChild(tn))
                    return true;
            }

            return ret;
        }

        /// <summary>
        /// 代码写在AfterCheck中 ： 将子类的选中状态传递给自身父类
        /// </summary>
        private void GoodsTypeTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked from code raises AfterCheck with Action Unknown. Skipping those
            // events stops the cascades below from re-entering this handler for every node they
            // change.
            if (e.Action != TreeViewAction.Unknown)
            {
                //1.父节点 变化 时,自动对批量进行同样的操作
                SetNodeCheck(e.Node, e.Node.Checked);

                //2.子节点 变化 时,自动对批量进行同样的操作
                if (_autoChangeState)
                {
                    SetParentsCheck(e.Node);
                }
            }
        }

        /// <summary>
        /// tn节点下的所有子节点，全部取tn的Checked值
        /// </summary>
        private void SetNodeCheck(TreeNode tn, bool Checked)
        {
            if (tn == null)
                return;

            // Every descendant at every depth gets the same value, and each assignment is one of
            // the Unknown events ignored above.
            foreach (TreeNode temp in tn.Nodes)
            {
                temp.Checked = Checked;
                SetNodeCheck(temp, Checked);
            }
        }

        /// <summary>
        /// 递归函数：遍历所有的父节点是否都已是勾选满的，
        /// 如果是则设置父节点为勾选
        /// 类似于SetNodeCheck，只是循环递归的方向不同而已
        /// </summary>
        private void SetParentsCheck(TreeNode _tn)
        {
            if (_tn == null)
            { return; }

            if (_tn.Parent != null)
            {
                // A parent is checked only when all of its direct children are checked, and is
                // unchecked otherwise. The walk then repeats at each level up to the root.
                // Example: unchecking one of three checked siblings unchecks their parent, and
                // then any ancestor left with an unchecked child.
                _tn.Parent.Checked = IsAllCheck(_tn.Parent) ? true : false;
                SetParentsCheck(_tn.Parent);
            }
        }

        /// <summary>
        /// 是否节点中的所有子节点都已被选中,但并不递归
        /// </summary>
        private bool IsAllCheck(TreeNode _tn)
        {
            if (_tn == null)
                return false;

            // A node with no children counts as fully checked. The loop returns false at the first
            // unchecked child.
            bool ret = true;

            for (int i = 0; i < _tn.Nodes.Count; i++)
            {
                if (_tn.Nodes[i].Checked)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                    return ret;
                }
            }
            return ret;
        }
        #endregion


        #region 右键菜单
        private void GoodsTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selecting the node on a right click makes the menu handlers act on the node that was
            // clicked.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                this.SelectedNode = e.Node;
        }

        /// <summary>
        /// 新增分类
        /// </summary>
        private void Menu_新增分类_Click(object sender, EventArgs e)
        {
            // The root is allowed here, so a category can be added at the top level. Afterwards
            // the tree and the goods view are reloaded through CommonBiz.
            if (this.SelectedNode == null)
            {
                return;
            }
            Common.CommonFunction.TypeTree_AddType(this);
            Common.CommonBiz.RefreshTree_SelectGoods();
        }
        /// <summary>
        /// 商品详细信息
        /// </summary>
        private void Menu_详细信息_Click(object sender, EventArgs e)
        {
 
        }

        /// <summary>
        /// 修改分类信息
        /// </summary>
        private void Menu_修改分类_Click(object sender, EventArgs e)
        {
            if (this.SelectedNode == null)
            {
                return;
            }
            // The root has no record behind it, so it cannot be renamed.
            if (this.SelectedNode.Level == 0)
            {
                return;
            }
            Common.CommonFunction.TypeTree_EditType(this);
            Common.CommonBiz.RefreshTree_SelectGoods();  //刷新分类信息 和 当前分类的商品信息 
        }
        /// <summary>
        /// 删除商品分类
        /// </summary>
        private void Menu_删除分类_Click(object sender, EventArgs e)
        {
            if (this.SelectedNode == null)
            {
                return;
            }
            // The root has no record behind it, so it cannot be deleted.
            if (this.SelectedNode.Level == 0)
            {
                return;
            }
            Common.CommonFunction.TypeTree_DeleteType(this);
            Common.CommonBiz.RefreshTree_SelectGoods();      //刷新树和详细信息
        }

        /// <summary>
        /// 判断是否有相关权限
        /// </summary>
        /// <param name="type">权限组,目前只能用Menu_Goods</param>
        /// <returns></returns>
        private bool havaRight(string type)
        {
            // The permission is checked in the "ModuleManage" group under the given type, and the
            // user sees a message when it is missing.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("ModuleManage", type))
            {
                MessageBox.Show("您没权限进入" + type + "菜单！");
                return false; ;
            }

            return true;
        }


        /// <summary>
        /// 弹出右键菜单
        /// </summary>
        /// <param name="btn"></param>
        public void do_弹出右键菜单(DevComponents.DotNetBar.ButtonX btn)
        {
            if (this.ContextMenuStrip != null)
            {
                // When ContextMenuStrip is this same menu, the X offset is 0. The menu's left edge
                // then lines up with the button, and the negative height places the menu just
                // above it.
                Menu_右键菜单.Show(btn,
                    new System.Drawing.Point(Menu_右键菜单.Width - this.ContextMenuStrip.Width, -this.ContextMenuStrip.Height));
            }
        }
        #endregion

        #region 上移动下移动 右键菜单

        /// <summary>
        /// 上移
        /// </summary>
        private void Menu_上移_Click(object sender, EventArgs e)
        {
            // Each menu handler passes one of the four literal strings that MoveTypePosition
            // switches on.
            MoveTypePosition("上移");
        }

        /// <summary>
        /// 下移
        /// </summary>
        private void Menu_下移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("下移");
        }

        /// <summary>
        /// 上移到顶
        /// </summary>
        private void Menu_上移到顶_Click(object sender, EventArgs e)
        {
            MoveTypePosition("上移到顶");
        }

        /// <summary>
        /// 下移到底
        /// </summary>
        private void Menu_下移到底_Click(object sender, EventArgs e)
        {
            MoveTypePosition("下移到底");
        }

        /// <summary>
        /// 对商品分类排序
        /// </summary>
        /// <param name="Direction">上移、下移、上移到顶、下移到底</param>
        private void MoveTypePosition(string Direction)
        {
            TreeNode tnCur;
            TreeNode tnPrev;
            TreeNode tnParent;

            o_GoodsType typeCur;
            o_GoodsType typePrev;
            o_GoodsType typeCurDb;
            o_GoodsType typePrevDb;

            int typeCurID;
            int typePrevID;
            int typePrevPosition;

            tnCur = this.SelectedNode;


            if (tnCur == null)
                return;

            // Only the root has no Tag, so this check also guarantees that tnCur.Parent is
            // non-null below.
            if (tnCur.Tag == null)
                return;

            typeCur = (o_GoodsType)tnCur.Tag;

            switch (Direction)
            {
                case "上移":
                    tnPrev = tnCur.PrevNode;
                    break;

                case "下移":
                    tnPrev = tnCur.NextNode;
                    break;

                case "上移到顶":
                    tnPrev = tnCur.Parent.FirstNode;
                    break;

                default:
                    // Any string other than the first three moves to the bottom, using the last
                    // sibling as the target.
                    tnPrev = tnCur.Parent.LastNode;
                    break;
            }

            // There is no sibling in the requested direction, for example "上移" on the first child.
            if (tnPrev == null)
                return;

            if (tnPrev.Tag == null)
                return;

            typePrev = (o_GoodsType)tnPrev.Tag;

            typeCurID = typeCur.分类ID;
            // Both records are read again from the database, because the Tag copies keep the 序号
            // values they had at load time.
            typeCurDb = Parameters.biz_GoodsType.Query_oByID(typeCurID.ToString());
            if (typeCurDb == null)
            {
                MessageBox.Show("当前分类不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            typePrevID = typePrev.分类ID;
            typePrevDb = Parameters.biz_GoodsType.Query_oByID(typePrevID.ToString());
            if (typePrevDb == null)
            {
                MessageBox.Show("目标分类不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            typePrevPosition = typePrevDb.序号;

            // Example: current 序号 5 and previous 3 swap to 3 and 5. For top, a first sibling at 2
            // gives the current node 1. For bottom, a last sibling at 9 gives the current node 10.
            // No other sibling's 序号 changes.
            if (Direction == "上移" || Direction == "下移")
            {
                typePrevDb.序号 = typeCurDb.序号;
                typeCurDb.序号 = typePrevPosition;
            }
            else if (Direction == "上移到顶")
            {
                typeCurDb.序号 = typePrevPosition - 1;
            }
            else if (Direction == "下移到底")
            {
                typeCurDb.序号 = typePrevPosition + 1;
            }

            string sSQL = ChangeCustomerTree序号(typePrevDb, typeCurDb);

            // A non-empty result is an error message. The node order in the tree is then left
            // untouched, so it still matches the database.
            if (sSQL != "")
            {
                MessageBox.Show(sSQL, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //树中的位置对调
            tnParent = tnCur.Parent;
            switch (Direction)
            {
                case "上移":
                    tnParent.Nodes.Remove(tnCur);
                    // The previous sibling sits before tnCur, so its index does not change when
                    // tnCur is removed, and inserting there puts tnCur just ahead of it.
                    tnParent.Nodes.Insert(tnPrev.Index, tnCur);
                    break;
                case "下移":
                    tnParent.Nodes.Remove(tnPrev);
                    // Removing the next sibling leaves tnCur's index unchanged, and inserting
                    // there places that sibling before tnCur.
                    tnParent.Nodes.Insert(tnCur.Index, tnPrev);
                    break;
                case "上移到顶":
                    tnParent.Nodes.Remove(tnCur);
                    tnParent.Nodes.Insert(tnPrev.Index, tnCur);
                    break;
                case "下移到底":
                    tnParent.Nodes.Remove(tnCur);
                    // Removing tnCur shifts the last sibling's index down by one, so index + 1
                    // puts tnCur after it.
                    tnParent.Nodes.Insert(tnPrev.Index + 1, tnCur);
                    break;
                default:
                    break;
            }

            // Removing and reinserting the node can drop the selection, so it is restored.
            // Repeated moves then keep acting on the same category.
            this.SelectedNode = tnCur;
        }

        /// <summary>
        /// 存储类型排序
        /// </summary>
        private string ChangeCustomerTree序号(o_GoodsType oGoodsType_Cur, o_GoodsType oGoodsType_Prev)
        {
            // Both updates write only the 序号 column inside one transaction. A failed update or any
            // exception rolls both back and returns the message, and an empty string means
            // success.
            Frame.Database.base_db.dbFunction.BeginTransaction();

            try
            {
                if (Parameters.biz_GoodsType.Modify(oGoodsType_Cur, "序号") == false)
                    throw new Exception("调换数据库顺序－同部载入");
                if (Parameters.biz_GoodsType.Modify(oGoodsType_Prev, "序号") == false)
                    throw new Exception("调换数据库顺序－同部载入");

                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception err)
            {
                Frame.Database.base_db.dbFunction.RollBack(err);
                return err.Message;
            }

            return "";
        }

        #endregion


    }
}
