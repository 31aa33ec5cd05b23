/*
 * Shows a customer-tree picker dialog that returns either a set of checked node numbers or one
 * selected node. On load, the tree is configured from the public fields and refreshed, and the
 * nodes whose number appears in _CustomerTreeNums are pre-checked. OK validates the choice and
 * writes the result back into the public fields. It then either closes with DialogResult.OK or,
 * when _is注册事件 is set, raises Boiled and leaves the dialog open for the subscriber to read those
 * fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public class FrmD_SelectCustomerTree : FrmBaseDialog
    {
        public bool _CheckBoxes;
        public bool _CanEditTree;
        public bool _is注册事件;
        public bool _is优化返回值;
        public o_CustomerTree _oCustomerTree;

        public string _CustomerTreeName;
        public string _CustomerTreeNums;
        /// <summary>
        /// Backing delegate for Boiled; btn_Ok_Click invokes it directly.
        /// </summary>
        private BoiledEventHandler aq;

        private IContainer components;
        private CustomerTree tree_Menu;

        public delegate void BoiledEventHandler(object sender);

        public event BoiledEventHandler Boiled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // Lock-free subscription: reads the current list, builds a combined one, and swaps
                // it in only if no other thread replaced aq in between; otherwise it retries with
                // the newer value.
                BoiledEventHandler current = aq;
                BoiledEventHandler previous;
                do
                {
                    previous = current;
                    BoiledEventHandler combined = (BoiledEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref aq, combined, previous);
                } while (current != previous);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                BoiledEventHandler current = aq;
                BoiledEventHandler previous;
                do
                {
                    previous = current;
                    BoiledEventHandler removed = (BoiledEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref aq, removed, previous);
                } while (current != previous);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmD_SelectCustomerTree()
        {
            InitializeComponent();
            _CustomerTreeName = "";
            _is优化返回值 = true;
            _CustomerTreeNums = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_选择顾客分类_Load(object sender, EventArgs e)
        {
            // The public fields must be set before the form loads, since they are copied here only
            // once.
            tree_Menu.CheckBoxes = _CheckBoxes;
            tree_Menu.canEditTree = _CanEditTree;
            tree_Menu.Refresh_Tree();
            // Assumes the refreshed tree has at least one root; only the first root and its
            // descendants get their check state restored.
            SetNodeState(tree_Menu.Nodes[0], _CustomerTreeNums);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsCheckedNode(TreeNode tn, string CustomerTreeNums)
        {
            // Tag holds the node's o_CustomerTree; a node without one is never reported as
            // checked.
            o_CustomerTree oCustomerTree = (o_CustomerTree)tn.Tag;

            bool flag;
            // Example: with "3,7", a node whose 分类编号 is "7" matches on the second piece and
            // returns true. An empty string yields one empty piece.
            string[] strs = CustomerTreeNums.Split(',');

            for (int i = 0; i < strs.Length; i++)
            {
                string str = strs[i];
                if (oCustomerTree != null)
                {
                    if (str != oCustomerTree.分类编号)
                    {
                        continue;
                    }
                    flag = true;
                    return flag;
                }
                else
                {
                    break;
                }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetNodeState(TreeNode tn, string CustomerTrees)
        {
            if (tn == null)
            {
                return;
            }
            // Every visited node is explicitly set, so nodes not in the list are unchecked rather
            // than left as they were.
            tn.Checked = IsCheckedNode(tn, CustomerTrees);
            foreach (TreeNode treeNode in tn.Nodes)
            {
                SetNodeState(treeNode, CustomerTrees);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (tree_Menu.CheckBoxes)
            {
                // In checkbox mode the result is the comma list built by the tree; an empty result
                // keeps the dialog open.
                _CustomerTreeNums = tree_Menu.GetSelectSQL("分类编号", _is优化返回值);
                if (_CustomerTreeNums == "")
                {
                    MessageBox.Show("没有选中顾客分类");
                    return;
                }
            }
            else
            {
                if (tree_Menu.SelectedNode == null || tree_Menu.SelectedNode.Tag == null)
                {
                    MessageBox.Show("没有选中顾客分类");
                    return;
                }
                _oCustomerTree = (o_CustomerTree)tree_Menu.SelectedNode.Tag;
                // In single mode, a node without a Tag is rejected like no selection at all.
                _CustomerTreeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
            }

            // With event mode on, the form stays open and no DialogResult is set, even when Boiled
            // has no subscribers.
            if (_is注册事件)
            {
                if (aq != null)
                {
                    aq.Invoke(this);
                }
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (!_CheckBoxes)
            {
                // Double-click acts as OK only in single-select mode, so checking nodes by
                // clicking does not confirm the dialog.
                btn_Ok.PerformClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (!_is注册事件)
            {
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok has DialogResult.None, so a failed validation in btn_Ok_Click does not close the
        /// dialog by itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new Container();
            tree_Menu = new CustomerTree(components);
            panel_Bottom.SuspendLayout();
            panel_BottomBtn.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Top.SuspendLayout();
            panel_Main.SuspendLayout();
            SuspendLayout();
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            btn_Ok.DialogResult = DialogResult.None;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            panel_Bottom.Location = new Point(0, 388);
            panel_Bottom.Size = new Size(371, 44);
            panel_BottomBtn.Location = new Point(130, 0);
            lb_Caption.Size = new Size(371, 40);
            lb_Caption.Text = "顾客分类";
            panel_Close.Location = new Point(274, 0);
            panel_Top.Size = new Size(371, 40);
            panel_Top.Style.Alignment = StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = Color.White;
            panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;
            panel_Main.Controls.Add(tree_Menu);
            panel_Main.Size = new Size(371, 432);
            panel_Main.Style.Alignment = StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;
            panel_Main.Controls.SetChildIndex(tree_Menu, 0);
            panel_Main.Controls.SetChildIndex(panel_Bottom, 0);
            tree_Menu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tree_Menu.AutoChangeState = false;
            tree_Menu.HideSelection = false;
            tree_Menu.ItemHeight = 20;
            tree_Menu.Location = new Point(9, 6);
            tree_Menu.Name = "tree_Menu";
            tree_Menu.Size = new Size(353, 376);
            tree_Menu.TabIndex = 6;
            tree_Menu.NodeMouseDoubleClick +=
                new TreeNodeMouseClickEventHandler(tree_Menu_NodeMouseDoubleClick);
            AcceptButton = null;
            ClientSize = new Size(371, 472);
            FormBorderStyle = FormBorderStyle.Sizable;
            Name = "FrmD_选择顾客分类";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += new EventHandler(FrmD_选择顾客分类_Load);
            panel_Bottom.ResumeLayout(false);
            panel_BottomBtn.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Top.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
