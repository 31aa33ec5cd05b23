/*
 * Keeps the goods category tree in step with the database: the tree is loaded when the form opens,
 * and the side buttons add, edit, delete or reorder the selected category. Add, edit and delete
 * are handed to CommonFunction helpers that take the tree and report success. Moving up or down
 * swaps the 序号 values of the selected node and its sibling through the data layer, then swaps the
 * two nodes on screen. Each successful change calls CommonBiz.RefreshTree_SelectGoods so the other
 * goods-selection tree picks up the new categories.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using DevComponents.DotNetBar;
namespace ItemsSetting
{
    /// <summary>
    /// 功能：维护商品系统的分类
    /// </summary>
    public class Frm_SetGoodType : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增子类;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_下移;
        private DevComponents.DotNetBar.ButtonX btn_上移;
        /// <summary>
        /// Category tree; MoveTypePosition expects each category node's Tag to hold a
        /// Parameters.o_GoodsType and skips nodes without one.
        /// </summary>
        private Common.GoodsTree tv_商品分类;

        #region 窗体设计
        public Frm_SetGoodType()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增子类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.tv_商品分类 = new Common.GoodsTree(this.components);
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(413, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(314, 0);
            this.panel_Close.Size = new System.Drawing.Size(99, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(91, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(413, 40);
            this.lb_Caption.Text = "商品分类设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tv_商品分类);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Size = new System.Drawing.Size(413, 419);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_删除);
            this.panel2.Controls.Add(this.btn_新增子类);
            this.panel2.Controls.Add(this.btn_下移);
            this.panel2.Controls.Add(this.btn_上移);
            this.panel2.Controls.Add(this.btn_修改);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(314, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(99, 419);
            this.panel2.TabIndex = 2;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(7, 64);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(86, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 0;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_新增子类
            // 
            this.btn_新增子类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增子类.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新增子类.Location = new System.Drawing.Point(7, 6);
            this.btn_新增子类.Name = "btn_新增子类";
            this.btn_新增子类.Size = new System.Drawing.Size(87, 23);
            this.btn_新增子类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新增子类.TabIndex = 0;
            this.btn_新增子类.Text = "新增分类";
            this.btn_新增子类.Click += new System.EventHandler(this.btn_新增分类_Click);
            // 
            // btn_下移
            // 
            this.btn_下移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下移.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_下移.Location = new System.Drawing.Point(7, 161);
            this.btn_下移.Name = "btn_下移";
            this.btn_下移.Size = new System.Drawing.Size(86, 23);
            this.btn_下移.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下移.TabIndex = 0;
            this.btn_下移.Text = "Dn";
            this.btn_下移.Click += new System.EventHandler(this.btn_下移_Click);
            // 
            // btn_上移
            // 
            this.btn_上移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上移.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_上移.Location = new System.Drawing.Point(7, 132);
            this.btn_上移.Name = "btn_上移";
            this.btn_上移.Size = new System.Drawing.Size(86, 23);
            this.btn_上移.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上移.TabIndex = 0;
            this.btn_上移.Text = "UP";
            this.btn_上移.Click += new System.EventHandler(this.btn_上移_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改.Location = new System.Drawing.Point(7, 35);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(86, 23);
            this.btn_修改.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_修改.TabIndex = 0;
            this.btn_修改.Text = "修改分类";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // tv_商品分类
            // 
            this.tv_商品分类.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_商品分类.HideSelection = false;
            this.tv_商品分类.ItemHeight = 20;
            this.tv_商品分类.Location = new System.Drawing.Point(0, 0);
            this.tv_商品分类.Name = "tv_商品分类";
            this.tv_商品分类.Size = new System.Drawing.Size(314, 419);
            this.tv_商品分类.TabIndex = 3;
            // 
            // Frm_SetGoodType
            // 
            this.ClientSize = new System.Drawing.Size(413, 459);
            this.Name = "Frm_SetGoodType";
            this.Text = "商品分类设置";
            this.Load += new System.EventHandler(this.Frm_SetGoodType_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #region 窗体的初始化
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_SetGoodType_Load(object sender, EventArgs e)
        {
            // Load the tree before giving it focus, so the keyboard and the buttons act on a
            // filled tree.
            this.tv_商品分类.Refresh_Tree();
            this.tv_商品分类.Select();
        }
        #endregion
        #region 按钮单击事件
        /// <summary>
        /// 新增分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新增分类_Click(object sender, EventArgs e)
        {
            // The shared goods-selection tree is refreshed only when the helper reports that a
            // category was added.
            if (CommonFunction.TypeTree_AddType(this.tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();
            }
        }
        /// <summary>
        /// 修改分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            // Gives the tree focus back from the clicked button before the helper reads the
            // selected node.
            this.tv_商品分类.Select();
            if (!CommonFunction.TypeTree_EditType(this.tv_商品分类))
            {
                return;
            }

            CommonBiz.RefreshTree_SelectGoods();
        }
        /// <summary>
        /// Pressing Enter anywhere on the form runs the edit button. The method always returns
        /// false and does not call the base, so no key is reported as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                this.btn_修改.PerformClick();
            }
            return false;
        }
        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            // As with editing, focus returns to the tree before the selected node is passed to the
            // delete helper.
            this.tv_商品分类.Select();            
            if (!CommonFunction.TypeTree_DeleteType(this.tv_商品分类))
            {
                return;
            }
            CommonBiz.RefreshTree_SelectGoods();
        }
        #endregion
        #region 移动节点
        /// <summary>
        /// 上移分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_上移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("UP");
        }
        /// <summary>
        /// 下移分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_下移_Click(object sender, EventArgs e)
        {
            MoveTypePosition("Dn");
        }
        /// <summary>
        /// 移动节点
        /// </summary>
        /// <param name="Direction">UP 上移 Dn 下移</param>
        private void MoveTypePosition(string Direction)
        {
            #region 获取要移动节点的信息
            // Moving is limited to siblings: PrevNode and NextNode only look within the same
            // parent, so a first or last child cannot move further.
            TreeNode oCurrNote = tv_商品分类.SelectedNode; //获取要移动的节点
            if (oCurrNote == null)
            {
                return;
            }
            if (oCurrNote.Tag == null)
            {
                return;
            }
            Parameters.o_GoodsType oCurrGood = (Parameters.o_GoodsType)oCurrNote.Tag;
            TreeNode oSelectGoodsNode;
            if (Direction == "UP")
            {
                oSelectGoodsNode = (TreeNode)oCurrNote.PrevNode;  //取得上节点
            }
            else
            {
                oSelectGoodsNode = (TreeNode)oCurrNote.NextNode; //得到下节点
            }
            if (oSelectGoodsNode == null)
            {
                return;
            }
            if (oSelectGoodsNode.Tag == null)
            {
                return;
            }
            Parameters.o_GoodsType oSelectGood = (Parameters.o_GoodsType)oSelectGoodsNode.Tag;
            #endregion
            #region 修改后台数据库，进行移动
            //只能修改同一级的，进行互换
            int intCurrTypeID = oCurrGood.分类ID;
            // Both categories are reloaded by ID, so the 序号 values swapped below come from the
            // database rather than from the node tags.
            Parameters.o_GoodsType oCurr = Parameters.biz_GoodsType.Query_oByID(intCurrTypeID.ToString());
            if (oCurr == null)
            {
                MessageBox.Show("当前分类不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int intSelectTypeID = oSelectGood.分类ID;
            Parameters.o_GoodsType oSelect = Parameters.biz_GoodsType.Query_oByID(intSelectTypeID.ToString());
            if (oSelect == null)
            {
                MessageBox.Show("相邻分类不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Swap the two order numbers, e.g. current 序号 5 and neighbour 3 become 3 and 5, then
            // write both rows in one call.
            int tempSeq = oSelect.序号;
            oSelect.序号 = oCurr.序号;
            oCurr.序号 = tempSeq;
            // ChangeTypeCode returns an empty string on success; any other text is shown as the
            // error, and the tree is left unchanged.
            string strRes = Parameters.ShangPin.资料.ChangeTypeCode(oCurr, oSelect);
            if (strRes != "")
            {
                MessageBox.Show(strRes, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion
            #region 修改界面的分类
            //交换节点
            TreeNode oParentNode = (TreeNode)oCurrNote.Parent; //得到父节点
            if (Direction == "UP") //向上移动
            {
                // Moving up: the current node is removed first. The node above keeps its index, so
                // inserting there puts the current node just before it. For example, A(0),B(1)
                // with B selected becomes B,A.
                oParentNode.Nodes.Remove(oCurrNote);
                oParentNode.Nodes.Insert(oSelectGoodsNode.Index, oCurrNote);
            }
            if (Direction == "Dn") //向下移动
            {
                // Moving down: the node below is removed and reinserted at the current node's
                // index, which pushes the current node down by one.
                oParentNode.Nodes.Remove(oSelectGoodsNode);
                oParentNode.Nodes.Insert(oCurrNote.Index, oSelectGoodsNode);
            }
            // Reselect the moved node, since removing it from the tree may have cleared the
            // selection.
            tv_商品分类.SelectedNode = oCurrNote;
            CommonBiz.RefreshTree_SelectGoods();
            #endregion
        }
        #endregion
    }
}
