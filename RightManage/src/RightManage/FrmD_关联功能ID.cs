/*
 * Shows a checkbox tree of the rights returned by db_Right and lets the user choose some, taking
 * and returning the choice through the comma-separated ids property. The caller sets ids before
 * showing the dialog. Load splits ids into idsList, builds the tree under the root node from
 * InitializeComponent, and ticks nodes whose rightid is in the list. OK joins the Tags of checked
 * leaf nodes back into ids and sets DialogResult.OK. If nothing is checked, it closes without
 * changing ids or the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
    /// <summary>
    /// 列表窗体 － 角色菜单按钮对话框
    /// </summary>
    public class FrmD_关联功能ID : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private TreeView tree_Menu;

        private string _ids;    //菜单权限id
        /// <summary>
        /// Holds the pieces of ids, compared as exact strings with no trimming, so " 5" does not
        /// match "5".
        /// </summary>
        private ArrayList idsList;
        public string ids { get => _ids; set => _ids = value; }

        private bool isLoaded = false;


        public FrmD_关联功能ID()
        {
            idsList = new ArrayList();
            InitializeComponent();
        }

        private void FrmD_关联功能ID_Load(object sender, EventArgs e)
        {
            // ids must be non-null before Load, since Split on null throws. An empty ids gives one
            // empty entry.
            idsList.AddRange(ids.Split(new char[] { ',' }));
            load_tree_菜单按钮();
            // Nodes[0] is the "菜单" root added in InitializeComponent. Both tree builders attach
            // under it.
            tree_Menu.Nodes[0].Expand();
            isLoaded = true;
        }

        /// <summary>
        /// 加载菜单按钮列表
        /// </summary>
        private void load_tree_菜单按钮()
        {
            DataSet ds = new db_Right().SelectByCond(null, "");
            if (ds == null)
                return;
            if (ds.Tables[0] == null)
                return;
            DataView dv = ds.Tables[0].DefaultView;
            // Sorting on parentid lets FindRows return all children of one parent id.
            dv.Sort = "parentid";
            DataRowView[] drv;
            TreeNode tn;

            string rightname;
            // Rows with parentid 0 form the top level. Skipped names below lose their whole
            // subtree, because CreateTreeNode is only called for added nodes.
            drv = dv.FindRows(0);
            if (drv.Length == 0)
                return;
            foreach (DataRowView dr in drv)
            {
                rightname = dr.Row["rightname"].ToString();
                if (rightname == "201") continue;
                if (rightname == "202") continue;
                if (global_Set.en_版本名称 == en_软件版本.过滤名单版)
                {
                    if (rightname == "401") continue;
                }
                tn = tree_Menu.Nodes[0].Nodes.Add(dr.Row["rightname"].ToString());
                tn.Tag = dr.Row["rightid"].ToString();
                // Top-level nodes start unchecked whatever idsList holds. A checked child may tick
                // them later.
                tn.Checked = false;
                CreateTreeNode(dv, tn);
            }
            tree_Menu.Nodes[0].Tag = "0";
        }

        /// <summary>
        /// 创建Node
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="tnParent"></param>
        private void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            // Looks up the children of tnParent by its rightid, stored in Tag.
            DataRowView[] drv = dv.FindRows(tnParent.Tag);
            TreeNode tn;
            if (drv.Length == 0)
                return;
            foreach (DataRowView dr in drv)
            {
                if (!Frame.global_Set.isAccessDatabase)
                {
                    if (dr.Row["rightname"].ToString() == "301") continue;
                    if (dr.Row["rightname"].ToString() == "801") continue;
                }
                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.过滤名单版)
                {
                    if (dr.Row["rightname"].ToString() == "803") continue;
                    // Contains drops any name holding these digits anywhere, unlike the exact
                    // matches above.
                    if (dr.Row["rightname"].ToString().Contains("804")) continue;
                    if (dr.Row["rightname"].ToString().Contains("805")) continue;
                    if (dr.Row["rightname"].ToString().Contains("101")) continue;
                }
                tn = tnParent.Nodes.Add(dr.Row["rightname"].ToString());
                tn.Tag = dr.Row["rightid"].ToString();
                tn.Checked = setNodeSelectState(dr.Row["rightid"].ToString());
                // Ticks only the direct parent, so the branch shows as selected. This has no
                // effect on what OK returns.
                if (tn.Checked && tn.Parent != null)
                { if (!tn.Parent.Checked) tn.Parent.Checked = true; }
                CreateTreeNode(dv, tn);
            }
        }

        /// <summary>
        /// 设置选中状态
        /// </summary>
        /// <param name="rightid"></param>
        private bool setNodeSelectState(string rightid)
        {
            bool state = false;
            foreach (string id in idsList)
            {
                if (id == rightid)
                {
                    state = true;
                    break;
                }
            }
            return state;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            String _ids = "";
            CheckChild(tree_Menu.Nodes[0], ref _ids);
            if (_ids.Length == 0)
            {
                Close();
                return;
            }
            // Example: checked leaves "3" then "7" give "7,3,". Cutting at the last comma leaves
            // "7,3".
            _ids = _ids.Substring(0, _ids.LastIndexOf(","));
            ids = _ids;
            this.DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Only checked leaf nodes are collected. Each id is prepended, so the result lists ids in
        /// reverse traversal order.
        /// </summary>
        private void CheckChild(TreeNode tnc, ref string ids)
        {
            if (tnc.Nodes.Count > 0)
            {
                foreach (TreeNode tn in tnc.Nodes)
                {
                    if (tn.Checked && tn.Nodes.Count == 0)
                        ids = tn.Tag.ToString() + "," + ids;
                    CheckChild(tn, ref ids);
                }
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Wires both button handlers and Load, and creates the root node that the tree builders
        /// rely on at Nodes[0].
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("菜单");
            this.tree_Menu = new System.Windows.Forms.TreeView();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 289);
            this.panel_Bottom.Size = new System.Drawing.Size(516, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(275, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(516, 40);
            this.lb_Caption.Text = "关联模块页功能";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(419, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(516, 40);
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
            this.panel_Main.Size = new System.Drawing.Size(516, 333);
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
            this.tree_Menu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.FullRowSelect = true;
            this.tree_Menu.ItemHeight = 18;
            this.tree_Menu.Location = new System.Drawing.Point(106, 3);
            this.tree_Menu.Name = "tree_Menu";
            treeNode1.Name = "";
            treeNode1.Text = "菜单";
            this.tree_Menu.Nodes.AddRange(new TreeNode[] {
                treeNode1});
            this.tree_Menu.Size = new System.Drawing.Size(278, 280);
            this.tree_Menu.TabIndex = 14;
            // 
            // FrmD_关联功能ID
            // 
            this.ClientSize = new System.Drawing.Size(516, 373);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_关联功能ID";
            this.Text = "关联模块页功能";
            this.Load += new System.EventHandler(FrmD_关联功能ID_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
