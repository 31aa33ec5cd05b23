/*
 * Shows the goods-category tree in a dialog and hands back the user's choice through public
 * fields. The caller sets the parameter fields, and optionally _GoodTypeNums as a comma-separated
 * preselection, before the form loads, because Load reads them to configure and fill the tree.
 * Confirming works one of two ways. In checkbox mode it stores the checked categories as a string.
 * Otherwise it stores the selected node's o_GoodsType and full path name. When _is注册事件 is set,
 * confirming raises Boiled and leaves the dialog open; otherwise it closes with DialogResult.OK.
 * Double-click and Enter both go through btn_Ok.PerformClick, so they share its validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;

using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>  
    /// 商品类别树  
    /// </summary>  
    public class FrmD_SelectGoodsType : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Owns tree_Menu, which is created with it, and is disposed in Dispose.
        /// </summary>
        private IContainer components=null;
        public GoodsTree tree_Menu;

        #region  参数
        /// <summary>
        /// These parameters are read only in the Load handler, so changes made after the form has
        /// loaded have no effect.
        /// </summary>
        public bool _CheckBoxes;
        public bool _CanEditTree;
        public bool _is注册事件=false;
        /// <summary>
        /// Passed straight to GetSelectSQL as its second argument when collecting checked
        /// categories.
        /// </summary>
        public bool _is优化返回值 = true;
        #endregion

        #region  返回值
        public Parameters.o_GoodsType _oGoodsType;
        public string _GoodsTypeName="";
        /// <summary>
        /// Serves as both input (the preselected category numbers) and output (the checkbox-mode
        /// result from GetSelectSQL).
        /// </summary>
        public string _GoodTypeNums = "";
        #endregion

        #region  事件
        /// <summary>
        /// 声明委托事件
        /// </summary>
        public event BoiledEventHandler Boiled;
        /// <summary>
        /// 定义委托
        /// </summary>
        /// <param name="sender">返回值</param>
        public delegate void BoiledEventHandler(object sender);
        #endregion

        #region  初始化/回收
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok gets DialogResult.None so a click does not close the form by itself; btn_Ok_Click
        /// validates first and then decides whether to close.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree_Menu = new Common.GoodsTree(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(371, 40);
            this.lb_Caption.Text = "请选择商品分类";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
            this.panel_Bottom.Size = new System.Drawing.Size(371, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(130, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(274, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(371, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Size = new System.Drawing.Size(371, 432);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(12, 0);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(347, 376);
            this.tree_Menu.TabIndex = 6;
            this.tree_Menu.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_Menu_NodeMouseDoubleClick);
            this.tree_Menu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_Menu_KeyDown);
            // 
            // FrmD_SelectGoodsType
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(371, 472);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_SelectGoodsType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmD_SelectGoodsType_Shown);
            this.Load += new System.EventHandler(this.FrmD_选择商品分类_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        public FrmD_SelectGoodsType()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>  
        /// 初始化加载  
        /// </summary>  
        private void FrmD_选择商品分类_Load(System.Object sender, System.EventArgs e)
        {
            tree_Menu.CheckBoxes = _CheckBoxes;
            tree_Menu.canEditTree = _CanEditTree;

            this.tree_Menu.Refresh_Tree();

            // Only the first root node and its descendants get their check state set from the
            // preselection.
            SetNodeState(tree_Menu.Nodes[0], this._GoodTypeNums);
        }
        private void FrmD_SelectGoodsType_Shown(object sender, EventArgs e)
        {
            this.tree_Menu.Focus();
        }

        #region SetCheckBoxStatus  
        /// <summary>
        /// Compares exact strings after splitting on commas, so with "01,05" a node whose 分类编号 is
        /// "05" is checked, but " 05" would not match. Nodes without a Tag are never checked.
        /// </summary>
        private bool IsCheckedNode(TreeNode tn, string GoodTypeNums)
        {
            Parameters.o_GoodsType goodstype;
            if (tn.Tag != null)
                goodstype = (Parameters.o_GoodsType)tn.Tag;
            else
                goodstype = null;
            string[] GoodsTypeNos = GoodTypeNums.Split(',');
            foreach (string GoodsTypeNo in GoodsTypeNos)
            {
                if (goodstype == null)
                {
                    continue;
                }
                if (GoodsTypeNo == goodstype.分类编号)
                {
                    return true;
                }
                else
                {
                    continue;
                }
            }
            return false;
        }
        #endregion

        #region SetNodeState（遍历设置节点状态）  
        private void SetNodeState(TreeNode tn, string GoodTypeNums)
        {
            if (tn != null)
                tn.Checked = IsCheckedNode(tn, GoodTypeNums);
            foreach (TreeNode ctn in tn.Nodes)
                SetNodeState(ctn, GoodTypeNums);
        }
        #endregion

        #region  button事件
        /// <summary>  
        /// 确定按钮事件  
        /// </summary>  
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (tree_Menu.CheckBoxes)
            {
                _GoodTypeNums = tree_Menu.GetSelectSQL("goodsType", _is优化返回值);
                // An empty result means nothing was checked, so the dialog warns and stays open.
                if (_GoodTypeNums == "")
                {
                    MessageBox.Show("请勾选分类项目!");
                    return;
                }
            }
            else
            {
                // Nodes without a Tag carry no o_GoodsType and cannot be chosen.
                if (tree_Menu.SelectedNode == null || tree_Menu.SelectedNode.Tag == null)
                {
                    MessageBox.Show("请选择分类项目!");
                    return;
                }
                _oGoodsType = (Parameters.o_GoodsType)tree_Menu.SelectedNode.Tag;
                _GoodsTypeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
            }
            // In event mode the subscriber receives the dialog and reads the result fields, and
            // the form stays open for further picks.
            if (_is注册事件)
            {
                if (Boiled != null)
                {
                    Boiled(this);
                }
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 双击返回值
        /// </summary>
        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Checks the _CheckBoxes field rather than tree_Menu.CheckBoxes; the two agree once
            // Load has run.
            if (!_CheckBoxes)
            {
                btn_Ok.PerformClick();
            }
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // In event mode Close runs without setting DialogResult.Cancel.
            if (!_is注册事件)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }
        /// <summary>
        /// 回车返回值
        /// </summary>
        private void tree_Menu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }
        #endregion
    }
}
