/*
 * Handles the staff form's toolbar buttons. Add and 人员信息 open entry dialogs, 清空 and 删除 hand a
 * confirmation prompt to deleteG, 修改 and 列印 read the chosen list item's Tag as a comma-separated
 * record, and the tree helpers keep parent and child check boxes consistent. Every dialog is
 * opened modally with ShowDialog, so each handler waits until its dialog closes. The tree helpers
 * share the _updatingChecks flag, which stops them from re-entering while they set Checked on
 * other nodes.
 */
using System;
using Frame;
using System.Windows.Forms;
using ItemsSetting;
using System.Collections;
using DevComponents.AdvTree;
using Common;
namespace ItemsSetting
{
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        private string ID = "25";
        private string _regFormName = "FrmI_员工管理";

        #region 构造函数、属性
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmI_员工管理()
        {
            InitializeComponent();
        }

        #endregion

        
        #region 按钮 添加人员信息

        private void btn_添加员工_Click(object sender, EventArgs e)
        {
            // The dialog opens only when ctr_Fun.frmIsOpen returns false for
            // FrmApplication.FrmNewData, and it is opened with applyType "e".
            if (!ctr_Fun.frmIsOpen(typeof(FrmApplication.FrmNewData)))//mark 防止重复打开窗体
            {

                FrmEmployeeAdd frmApllcation = new FrmEmployeeAdd();
                frmApllcation.applyType = "e";
                frmApllcation.ShowDialog();
            }
        }
        #endregion

        

        #region 按钮 清空

        private void btn_清空_Click(object sender, EventArgs e)
        {
            deleteG("确定清空所有员工信息吗?");
        }

        #endregion

        #region 按钮 删除

        private void btn_删除_Click(object sender, EventArgs e)
        {
            deleteG("确定删除人员信息吗?");
        }

        #endregion

        #region 按钮 修改项目

        private void btn_修改_Click(object sender, EventArgs e)
        {
            // Each child of tabControlPanel1 is cast to ListView, so any other control type added
            // to this panel makes the cast throw InvalidCastException.
            foreach (System.Windows.Forms.Control c in this.tabControlPanel1.Controls)
            {
                if ((((ListView)c).SelectedItems != null))
                {
                    // Only a single selected item opens the dialog. Zero or several selected items
                    // do nothing, and an item with a null Tag is skipped.
                    if (((ListView)c).SelectedItems.Count == 1)
                    {
                        var tag = ((ListView)c).SelectedItems[0].Tag;
                        if (tag == null) continue;
                        string reslut = tag.ToString();
                        // The Tag must have at least seven comma-separated fields, or indexing
                        // throws IndexOutOfRangeException. For example, "a,b,Lee,c3,c4,c5,c6"
                        // gives name "Lee", string1 "c5", string2 "c4", string3 "c3" and time20
                        // "c6", so fields 3 to 5 are assigned in reverse order.
                        string[] restltArr = reslut.Split(',');
                        string name = restltArr[2];
                        FrmTimeAdd frmApllcation = new FrmTimeAdd();
                        frmApllcation.string1 = restltArr[5];
                        frmApllcation.string2 = restltArr[4];
                        frmApllcation.string3 = restltArr[3];
                        frmApllcation.time20 = restltArr[6];
                        frmApllcation.applyType = "m";//修改
                        frmApllcation.name = name;
                        frmApllcation.ShowDialog();
                    }
                }
            }
        }
        #endregion

        #region 按钮 人员信息

        private void btn_人员信息_Click(object sender, EventArgs e)
        {
            // Checked opens FrmEmployeeAdd with applyType "e", and unchecked opens FrmTimeAdd with
            // applyType "t". Both use the same frmIsOpen guard.
            if (btn_人员信息.Checked)
            {

                if (!ctr_Fun.frmIsOpen(typeof(FrmApplication.FrmNewData)))//mark 防止重复打开窗体
                {
                    FrmEmployeeAdd frmApllcation = new FrmEmployeeAdd();
                    frmApllcation.applyType = "e";
                    frmApllcation.ShowDialog();
                }

            }
            else if (!btn_人员信息.Checked)
            {

                if (!ctr_Fun.frmIsOpen(typeof(FrmApplication.FrmNewData)))
                {
                    FrmTimeAdd frmApllcation = new FrmTimeAdd();
                    frmApllcation.applyType = "t";
                    frmApllcation.ShowDialog();
                }
            }

            // This runs whether or not a dialog opened. It moves pnl_Content to the back of
            // pnl_Fill's z-order, which also changes the order in which the docked siblings are
            // laid out.
            pnl_Content.SendToBack();
        }
        #endregion

       
        #region treeView

        //treeview中checkst改变后引发程序将树形结构的改变保存进数据库
        private bool _updatingChecks = false;

        private void tvShowAll_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked inside the helpers raises AfterCheck again, so nested calls return
            // at once and only the node the user changed starts propagation. The finally block
            // clears the flag even if a helper throws.
            if (_updatingChecks) return;
            _updatingChecks = true;
            try
            {
                //处理子节点
                SetChildNodesCheckedState(e.Node, e.Node.Checked);
                SetParentNodeCheckedState(e.Node, e.Node.Checked);
            }
            finally
            {
                _updatingChecks = false;
            }
        }

        /// <summary>
        /// 选中或不选中指定的(当前)节点所有子节点
        /// </summary>
        /// <param name="currNode">当前节点</param>
        /// <param name="isChanged">是否改变选中状态</param>
        private void SetChildNodesCheckedState(TreeNode currNode, bool isChanged)
        {
            // This walks depth-first through every descendant and assigns Checked only where it
            // differs from the target state.
            foreach (TreeNode tn in currNode.Nodes)
            {
                if (isChanged != tn.Checked)
                    tn.Checked = isChanged;
                if (tn.Nodes.Count != 0)
                {
                    //先取出当前节点，这样方便执行递归。
                    TreeNode tnExc = tn;
                    //有子节点则再对子节点循环。
                    SetChildNodesCheckedState(tnExc, isChanged);
                }
            }
        }


        /// <summary>
        /// 设置父节点的CheckState  根据子节点的CheckState
        /// </summary>
        /// <param name="currNode"></param>
        ///  <param name="isChanged">是否改变选中状态</param> 
        private void SetParentNodeCheckedState(TreeNode currNode, bool isChanged)
        {
            TreeNode tnParent = currNode.Parent;
            TreeNode tnCurrentNode = currNode;
            if (tnParent == null)
            {
                return;
            }
            else
            {
                //如果子节点和兄弟节点的状态都是Checked，则将父节点置为Checked状态
                bool bol = true;
                // The loop compares every sibling, including currNode, with isChanged. If all of
                // them match, the parent takes isChanged; otherwise it is unchecked. Recursion
                // then climbs to the root. For example, checking the third of three children when
                // two are already checked checks the parent, and then the grandparent is evaluated
                // the same way.
                foreach (TreeNode tn in tnParent.Nodes)
                {
                    if (tn.Checked != isChanged)
                    {
                        bol = false;
                    }
                }
                if (bol == true)
                {
                    tnParent.Checked = isChanged;
                    SetParentNodeCheckedState(tnParent, tnParent.Checked);
                }
                else
                {
                    tnParent.Checked = false;
                    SetParentNodeCheckedState(tnParent, tnParent.Checked);
                }
            }
        }

        /// <summary>
        /// 获取树的所有节点
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="ht"></param>
        public void GetAllNode(TreeNode tn, Hashtable ht)
        {
            TreeNode node = tn;
            // The walk is pre-order and maps Text to Name. Hashtable.Add throws ArgumentException
            // on a duplicate key, so two nodes anywhere in the subtree with the same Text make
            // this method throw.
            ht.Add(node.Text, node.Name);
            foreach (TreeNode n in node.Nodes)
            {
                //取得子节点。
                GetAllNode(n, ht);
            }
        }
        #endregion

        private void btn_列印_Click(object sender, EventArgs e)
        {
            // Only the tab whose text is "人员信息" prints; on any other tab the button does nothing.
            if (tab_员工管理.SelectedTab.Text == "人员信息")
            {
                int count = 0;
                for (int i = 0; i < this.listView1.Items.Count; i++)
                {
                    if (this.listView1.Items[i].Checked == true)
                    {
                        count++;
                    }
                }
                // With no items checked, the user confirms and report type "Employee2" is shown.
                // With exactly one checked, report "Employee" is shown for that employee. With
                // more than one, only a message is shown.
                if (count == 0)
                {
                    if (MessageBox.Show("确定打印全部员工信息吗?", "HRWEBERP", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        FrmReport re = new FrmReport();
                        re.ReportType = "Employee2";
                        re.ShowDialog();
                    }
                }
                else
                {
                    if (listView1.CheckedItems.Count == 1)
                    {
                        ListViewItem item = listView1.CheckedItems[0];
                        var tag = item.Tag;
                        // Unlike the 修改 handler, this path does not skip a null Tag, so the
                        // checked item needs a non-null Tag with at least three comma-separated
                        // fields; field 2 is the employee name.
                        string reslut = tag.ToString();
                        string name = reslut.Split(',')[2];
                        FrmReport re = new FrmReport();
                        re.ReportType = "Employee";
                        re.i4EmployeeName = name;
                        re.ShowDialog();

                        // Unchecking the item after the report closes leaves zero checked items,
                        // so the next click starts again from the print-all prompt.
                        item.Checked = false;

                    }
                    else
                    {
                        MessageBox.Show("无法打印多份员工信息！", "HRWEBERP");
                    }
                }


            }
        }
    }
}
