/*
 * A Windows Forms screen that shows what each operator is allowed to do. On Load it fills an image
 * list, restores the graphic-or-table tab choice from a settings file, and fills the operator
 * grid, the operator icon list, the business-rights grid and the menu tree, in that order. It sets
 * _IsInitOk only after all of that. On Shown it selects the first operator and marks that
 * operator's menu and business rights. The Selected_ methods return early while _IsInitOk is
 * false, so they only take effect after Load has finished.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame; 

namespace RightManage
{
    public partial class Frm_OperatorRight :FrmBaseFrame
    {
        public Frm_OperatorRight()
        {
            InitializeComponent();
        }

        #region 窗体加载
        /// <summary>
        /// Images are registered before operators load because each list item's ImageKey refers to
        /// one of the keys added in Load_图片资源.
        /// </summary>
        private void Frm_OperatorRight_Load(object sender, EventArgs e)
        {
            // Columns come from the designer; later code reads the cells by the names "操作员ID",
            // "权限ID" and "选中", so those columns must exist.
            dg_Operator.AutoGenerateColumns = false;
            dg_BizRight.AutoGenerateColumns = false;
            Load_图片资源();
            load_个性化设置();
            load_操作员();
            load_Dgv_业务逻辑权限();
            load_tree_菜单按钮();

            // Set last so the Selected_ methods stay inactive until every grid and the tree have
            // been filled.
            _IsInitOk = true;
        }
         
        /// <summary>
        /// Registers the four keys "1", "1_disable", "0" and "0_disable"; load_操作员 builds these
        /// keys from an operator's category and disabled flag.
        /// </summary>
        void Load_图片资源()
        {
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;

            Image image = (Image)Properties.Resources.ResourceManager.GetObject("role");
            this.imageListMain.Images.Add("1", image);

            image = (Image)Properties.Resources.ResourceManager.GetObject("role_disable");
            this.imageListMain.Images.Add("1_disable", image);

            image = (Image)Properties.Resources.ResourceManager.GetObject("role_all");
            this.imageListMain.Images.Add("0", image);

            image = (Image)Properties.Resources.ResourceManager.GetObject("module");
            this.imageListMain.Images.Add("0_disable", image);

            this.btn_图形.Image = (Image)Properties.Resources.ResourceManager.GetObject("img_ztz3");
            this.btn_表格.Image = (Image)Properties.Resources.ResourceManager.GetObject("tab_03");
        }
        #endregion
        

        #region 加载相关数据
        void load_个性化设置()
        {
            // Reads key "Img_平铺" from section "ExcelImpInvoice" of "Me.ini" and falls back to
            // "img_ztz3" when the key is absent. So a missing setting opens the graphic tab, and
            // any other stored value opens the table tab.
            string img_平铺 = CommonX.LoadReg("ExcelImpInvoice", "Img_平铺", "Me.ini", "img_ztz3");
            if (img_平铺 == "img_ztz3")
            {
                this.btn_图形.IsChecked = true;
                this.btn_表格.IsChecked = false;
                this.tabControl1.SelectedTab = this.tabItem_图形;
                return;
            }
            this.btn_图形.IsChecked = false;
            this.btn_表格.IsChecked = true;
            this.tabControl1.SelectedTab = this.tabItem_表格;
        }

        void load_操作员()
        {
            os_Operator ops = biz_Operator.QueryAll();
            // If the query returns nothing, the grid and the list view keep whatever they showed
            // before.
            if (ops == null) { return; }
            if (ops.objs == null) { return; }

            // 显示表格
            dg_Operator.DataSource = ops.objs;

            #region 绑定执行者的图片ListView

            lstv_operator.Items.Clear();
            for (int i = 0; i < ops.objs.Length; i++)
            {
                o_Operator op = ops.objs[i];

                string type = op.权限类别;

                System.Windows.Forms.ListViewItem item =
                    new System.Windows.Forms.ListViewItem(op.姓名);

                string id = op.操作员ID.ToString();
                item.Name = id;
                // Example: category "1" with 是否停用 "1" gives "1_disable", and category "2" with
                // 是否停用 "0" gives "0". Every category other than "1" uses the "0" images. Name and
                // Tag both hold the operator ID as text.
                if (op.是否停用 != "1")
                {
                    item.ImageKey = (type == "1") ? "1" : "0";
                    item.Tag = id;
                }
                else
                {
                    item.ImageKey = (type == "1") ? "1_disable" : "0_disable";
                    item.Tag = id;
                }
                lstv_operator.Items.Add(item);
            }
            #endregion
        }

        void load_Dgv_业务逻辑权限()
        {
            DataSet ds = new db_Right().SelectByType("os_BizRight");
            // A null result clears the grid instead of leaving earlier rows visible.
            if (ds == null)
            {
                this.dg_BizRight.DataSource = null;
                return;
            }
            if (ds.Tables[0] == null)
            {
                this.dg_BizRight.DataSource = null;
                return;
            }
            this.dg_BizRight.DataSource = ds.Tables[0];
        }

        void load_tree_菜单按钮()
        {
            DataSet ds = new db_Right().SelectByCond("os_Right", "");
            if (ds == null) { return; }
            if (ds.Tables[0] == null) { return; }

            DataView view = ds.Tables[0].DefaultView;
            // Rows with an empty role_lv are dropped. Sorting on role_lv lets FindRows search that
            // column, so the key 0 is matched against role_lv.
            view.RowFilter = "role_lv <> ''";
            view.Sort = "role_lv ASC";

            DataRowView[] row = view.FindRows(0); //返回根结点的DataRowView
            if (row.Length == 0) { return; }

            TreeNode node = null;
            foreach (DataRowView drv in row)
            {
                string _lv = drv["role_lv"].ToString();

                // These codes are never shown. "0009C012" is also hidden in the 单机版 edition, and
                // codes starting with "0013C10" are hidden when the online-shop feature is off.
                if (_lv == "0009C01" || _lv == "0009C02") { continue; }
                if (global_Set.en_版本名称 == en_软件版本.单机版 && _lv == "0009C012") { continue; }
                if (!global_Set.is_启用网店功能 && _lv.StartsWith("0013C10")) { continue; }

                // The node is looked up by its key under the root, so a node keyed by each kept
                // role_lv must already exist in the tree. Its text is replaced with the row's ID
                // column, and its children are then built from the same filtered view.
                node = this.tree_Menu.Nodes[0].Nodes[_lv];
                node.Text = drv["ID"].ToString();
                node.Checked = false;
                CreateTreeNode(view, node);
            }
            this.tree_Menu.Nodes[0].Text = "地市级权限 - 可浏览或操作整个地市范围的所有数据";
        }
        #endregion

        #region 设置默认的操作员选项
        void load_默认操作员选项()
        {
            // 如果存在操作员，则选中第一项
            if (this.lstv_operator.Items.Count > 0)
            {
                this.lstv_operator.Items[0].Selected = true;  
            }

            int ID_操作员 = get_操作员ID();
            // Stops when get_操作员ID yields zero or less, so nothing is marked when no operator is
            // selected.
            if (ID_操作员 <= 0) { return; }
            this.Selected_菜单按钮(ID_操作员); 
            this.Selected_业务逻辑权限(ID_操作员);
        }
        #endregion

        #region 处理授权

        void Selected_业务逻辑权限(int ID_操作员)
        {
            if (!_IsInitOk) { return; }
            os_Right e = biz_Right.QueryByOperator("os_BizRight", ID_操作员.ToString());
            for (int j = 0; j < dg_BizRight.Rows.Count; j++)
            {
                if (dg_BizRight.Rows[j].IsNewRow) { continue; }
                string i_bigType = dg_BizRight.Rows[j].Cells["权限ID"].Value.ToString();

                // Each row is reset to "0" before the check, so the column reflects only the
                // current operator's rights. The new-row placeholder is skipped.
                dg_BizRight.Rows[j].Cells["选中"].Value = "0";
                if (isSelect(e, i_bigType))
                {
                    dg_BizRight.Rows[j].Cells["选中"].Value = "1";
                }
            }
        }

        void Selected_菜单按钮(int iOperatorID)
        {
            if (!_IsInitOk) return;

            os_Right r_obj = biz_Right.QueryByOperator("os_Right", iOperatorID.ToString());
            // Clears every check and restores the default text colour before marking, so no marks
            // from the previously viewed operator remain.
            SetTreeAll(this.tree_Menu.Nodes[0], false, SystemColors.WindowText);
            if (r_obj != null && r_obj.isValid)
            {
                ArrayList mAlist = new ArrayList();
                for (int i = 0; i < r_obj.objs.Length; i++)
                {
                    int int_Tag = r_obj.objs[i].权限ID;
                    mAlist.Add(int_Tag);
                }
                FindNodeExt_New(this.tree_Menu.Nodes[0], ref mAlist, "0009C06");
            }
            // Runs even when the operator has no valid menu rights.
            AddTreeRoleRight(iOperatorID);
            Selected_控件按钮(iOperatorID);
        }
        #endregion

        private void Frm_OperatorRight_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so _IsInitOk is already true here and the Selected_ calls
            // take effect.
            load_默认操作员选项();
            this.tree_Menu.Nodes[0].Expand();
        }
    }
}
