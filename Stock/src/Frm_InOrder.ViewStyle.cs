/*
 * Handles the view side of the purchase-order form: switching between grids and list views,
 * enabling buttons from the current selection, forwarding context-menu commands to grid tool
 * buttons, and guarding the close of the form. Each grid's SelectionChanged handler turns "the
 * grid has rows and at least one selected row" into a bool and passes it to a do_ helper. Choosing
 * a style from the style menu saves it, sets _Global_窗体样式, shows or hides the matching controls,
 * and then calls the refresh method for all five lists. Closing is cancelled while the embedded
 * edit panel stays visible after the child edit forms are asked to close.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Data.OleDb;
using Parameters;
using Frame;
using Frame.MyControls;
using Common;

namespace Stock
{
    /// <summary>
    /// 采购订单
    /// </summary>
    public partial class Frm_InOrder:FrmBaseFrame
    {
        #region 事件处理父方法
        /// <summary>
        /// Here the selection state only drives the view-inbound-receipt button. True enables it
        /// and false disables it.
        /// </summary>
        private void do_选择改变_完成订单_入库票(bool is_选中)
        {
            if (is_选中 == true)
            {
                btn_查看入库单.Enabled = true;
            }
            else
            {

                btn_查看入库单.Enabled = false;
            }

        }
        #endregion

 
        #region 正常方法

        /// <summary>
        /// Closing goes ahead at once when no embedded editor is shown. Otherwise each child edit
        /// form is asked to close in turn. The panel still being visible afterwards means that
        /// child did not finish closing, so the form's close is cancelled.
        /// </summary>
        private void Frm_InOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.panel_编辑窗口容器.Visible)
            { return; }
            if (_FrmInLibEdit != null)
            {
                this._FrmInLibEdit.Close();
                // The return after cancelling means the order edit form is not touched while the
                // inbound edit form is still open.
                if (this.panel_编辑窗口容器.Visible)
                { e.Cancel = true; return; }
            }
            if (_FrmInOrderEdit != null)
            {
                this._FrmInOrderEdit.Close();
                if (this.panel_编辑窗口容器.Visible)
                { e.Cancel = true; }
            }
        }

        #endregion

        #region 正常方法  

        #region 五大block按钮  全完成  


        #region 已全部转化的采购订单
        /// <summary>
        /// The supplier is passed only when the supplier text is non-empty. Its Tag is cast to
        /// o_Supplier, so the Tag must hold that type whenever text is present.
        /// </summary>
        private void btn_已全部转化的订单_Click(object sender, EventArgs e)
        {
            FrmD_已全部转化的采购订单 frm = new FrmD_已全部转化的采购订单();
            if (this.txt_供应商.Text !="")
            {
                frm._oSupplier = (o_Supplier)this.txt_供应商.Tag   ;
            }

            // ShowDialog blocks until the dialog closes. The three list refreshes below therefore
            // run only after it returns.
            frm.ShowDialog();

            refresh_List草稿();
            refresh_List已审核();
            refresh_List已完成();
        }
        #endregion
        #region 已审核

        private void btn_已审核订单查询_Click(object sender, EventArgs e)
        {
            refresh_List已审核();

        }

        #endregion

        #region 大图标



        private void btn_样式_Click(object sender, EventArgs e)
        {
            

            // Anchors the style menu at the button's top-left corner and opens it upward and to
            // the right.
            contextMenuStrip_样式.Show(btn_样式, new Point(0, 0), ToolStripDropDownDirection.AboveRight  );


        }


        /// <summary>
        /// Both style menu items share one switch method, and the clicked item's Text chooses the
        /// style.
        /// </summary>
        private void MenuItem_大图标_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem  item = (ToolStripMenuItem)sender;
            do_切换大图标与详细信息列表(item);
        }


        private void MenuItem_详细信息_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            do_切换大图标与详细信息列表(item);
        }
        /// <summary>
        /// 生成MenuItem时要注意生成的Text与大图标或详细信息中的字符相同
        /// </summary>
        /// <param name="item"></param>
        private void do_切换大图标与详细信息列表(ToolStripMenuItem item)
        {
            // The choice is saved, so the next opening restores it.
            CommonX.SaveReg("Frm_InOrder", "窗体样式", "样式", item.Text);
            // The style is chosen by comparing the item text with the enum name. For example, text
            // "大图标" gives 大图标. Any other text, including a mistyped one, falls to 详细信息.
            _Global_窗体样式 = item.Text == enum_窗体样式_大图标或列表.大图标.ToString() ? enum_窗体样式_大图标或列表.大图标 : enum_窗体样式_大图标或列表.详细信息;

            // Visibility is set first, then all five lists are refreshed, including the two
            // inbound-receipt lists, so the newly shown controls get filled.
            this.显示隐藏控件_样式();
            refresh_List草稿();
            refresh_List已审核();
            ReFresh_list审核订单对应入库单();
            refresh_List已完成();
            Refresh_list完成订单对应入库单();
        }


        /// <summary>
        /// Every grid and list view is docked to Fill, so whichever one is visible takes the whole
        /// area. The branch is picked by comparing the enum's ToString with the menu item texts, so
        /// those texts must equal the enum names. If neither matches, only the docking changes. In
        /// detail view the grid tool buttons are enabled only when _isHave_表格工具使用权 is true. In
        /// large-icon view they are always disabled.
        /// </summary>
        private void 显示隐藏控件_样式()
        {
            this.dgv_订单对应的入库单.Dock = DockStyle.Fill;
            this.dgv_订单完成.Dock = DockStyle.Fill;
            this.dgv_订单生成入库单.Dock = DockStyle.Fill;
            this.dgv_订单审核.Dock = DockStyle.Fill;
            this.dgv_订单草稿.Dock = DockStyle.Fill;

            this.lstv_草稿.Dock
                = this.lstv_已审核.Dock
                = this.lstv_入库单_审核订单.Dock
                = this.lstv_已完成.Dock
                = this.lstv_入库单_完成订单.Dock
                = DockStyle.Fill;

            //大图标
            if (_Global_窗体样式.ToString() == MenuItem_大图标.Text)
            {
                //dgv一
                this.dgv_订单草稿.Visible
                    = this.dgv_订单审核.Visible
                    = this.dgv_订单生成入库单.Visible
                    = this.dgv_订单完成.Visible
                    = this.dgv_订单对应的入库单.Visible
                    = false;
                //列表/大图标
                this.lstv_草稿.Visible
                    = this.lstv_已审核.Visible
                    = this.lstv_入库单_审核订单.Visible
                    = this.lstv_已完成.Visible
                    = this.lstv_入库单_完成订单.Visible
                    = true;
                //列表
                this.MenuItem_订单草稿.Visible
                    = this.MenuItem_订单审核.Visible
                    = this.MenuItem_订单生成销售单.Visible
                    = this.MenuItem_订单完成.Visible
                    = this.MenuItem_订单对应的销售单.Visible
                    = false;
                //dgvTool一
                this.dgvToolButton_订单草稿.Enabled
                    = this.dgvToolButton_订单审核.Enabled
                    = this.dgvToolButton_订单生成销售单.Enabled
                    = this.dgvToolButton_订单完成.Enabled
                    = this.dgvToolButton_订单对应的销售单.Enabled
                    = false;
                // The floating ticket-info window is hidden in both views. In the approved-order
                // handler it is only refreshed while it is visible.
                this._FrmD_浮窗显示票账信息.Visible = false;
            }
            else if (_Global_窗体样式.ToString() == MenuItem_详细信息.Text)
            {
                //dgv一
                this.dgv_订单草稿.Visible
                    = this.dgv_订单审核.Visible
                    = this.dgv_订单生成入库单.Visible
                    = this.dgv_订单完成.Visible
                    = this.dgv_订单对应的入库单.Visible
                    =true;
                //列表/大图标
                this.lstv_草稿.Visible
                    = this.lstv_已审核.Visible
                    = this.lstv_入库单_审核订单.Visible
                    = this.lstv_已完成.Visible
                    = this.lstv_入库单_完成订单.Visible
                    = false;
                //列表
                this.MenuItem_订单草稿.Visible
                    = this.MenuItem_订单审核.Visible
                    = this.MenuItem_订单生成销售单.Visible
                    = this.MenuItem_订单完成.Visible
                    = this.MenuItem_订单对应的销售单.Visible
                    = true;
                //dgvTool一
                this.dgvToolButton_订单草稿.Enabled
                    = this.dgvToolButton_订单审核.Enabled
                    = this.dgvToolButton_订单生成销售单.Enabled
                    = this.dgvToolButton_订单完成.Enabled
                    = this.dgvToolButton_订单对应的销售单.Enabled
                    = _isHave_表格工具使用权;
                this._FrmD_浮窗显示票账信息.Visible = false;
            }
        }

        #region 草稿单
        /// <summary>
        /// These menu items only call PerformClick on the tool button's own HideCol or Save item,
        /// so the behaviour stays with the dgvToolButton.
        /// </summary>
        private void MenuItem_订单草稿_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单草稿.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单草稿_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单草稿.MenuItem_Save.PerformClick();

        }
        #endregion
        #region 审核订单
        private void MenuItem_订单审核_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单审核.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单审核_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单审核.MenuItem_Save.PerformClick();

        }
        #endregion
       
        #region 生成销售单订单
        private void MenuItem_订单生成销售单_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单生成销售单.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单生成销售单_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单生成销售单.MenuItem_Save.PerformClick();

        }
        #endregion
        #region 完成订单
        private void MenuItem_订单完成_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单完成.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单完成_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单完成.MenuItem_Save.PerformClick();
        }
        #endregion
        #region 订单对应的入库单
        private void MenuItem_订单对应的销售单_隐藏列_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单对应的销售单.MenuItem_HideCol.PerformClick();
        }

        private void MenuItem_订单对应的销售单_保存布局_Click(object sender, EventArgs e)
        {
            dgvToolButton_订单对应的销售单.MenuItem_Save.PerformClick();

        }
        #endregion

        #endregion
        #endregion


        #region 草稿订单
        /// <summary>
        /// An empty grid and a grid with rows but no selection both count as "nothing selected".
        /// </summary>
        private void dgv_订单草稿_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_订单草稿.Rows.Count < 1 || this.dgv_订单草稿.SelectedRows.Count < 1)
            {
                do_订单草稿_选择(false);
                return;
            }
            do_订单草稿_选择(true);
        }


        /// <summary>
        /// Double-clicking a draft row goes through the open-draft button's click path instead of
        /// separate logic.
        /// </summary>
        private void dgv_订单草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            this.btn_打开草稿.PerformClick();
        }
        #endregion

        #region 审核订单
        /// <summary>
        /// Unlike the other handlers there is no early return. The floating info window is
        /// refreshed after the selection state is updated, whether or not a row is selected.
        /// </summary>
        private void dgv_订单审核_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_订单审核.Rows.Count < 1 || this.dgv_订单审核.SelectedRows.Count < 1)
            {
                do_选中已审核票(false);
            }
            else
            {
                do_选中已审核票(true);
            }

            // The refresh is skipped while the window is hidden, so selection changes do no extra
            // work then.
            if (this._FrmD_浮窗显示票账信息.Visible)
            {
                this.do_浮窗显示票账信息();
            }
        } 
        #endregion

        #region 生成销售单
        /// <summary>
        /// Reads dgv_订单生成入库单, the grid listing receipts created from approved orders, and reports
        /// its selection to the approved-order receipt helper.
        /// </summary>
        private void dgv_订单生成销售单_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_订单生成入库单.Rows.Count < 1 || this.dgv_订单生成入库单.SelectedRows.Count < 1)
            {
                do_选择改变_审核订单_入库票(false);
                return;
            }

            do_选择改变_审核订单_入库票(true);
        }
        #endregion
        #region 完成订单

        /// <summary>
        /// A grid with no rows or no selected row passes false, which lets the completed-order
        /// helper clear its selection-dependent state.
        /// </summary>
        private void dgv_订单完成_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_订单完成.Rows.Count < 1 || this.dgv_订单完成.SelectedRows.Count < 1)
            {

                do_选择改变_已完成订单(false);
                return;
            }

            do_选择改变_已完成订单(true);
        }
        #endregion
        #region 已生成销售单
        /// <summary>
        /// Reads dgv_订单对应的入库单 and passes its selection to do_选择改变_完成订单_入库票. That helper enables
        /// btn_查看入库单 only while a row is selected.
        /// </summary>
        private void dgv_订单对应的销售单_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_订单对应的入库单.Rows.Count < 1 || this.dgv_订单对应的入库单.SelectedRows.Count < 1)
            {
                do_选择改变_完成订单_入库票(false);
                return;
            }

            do_选择改变_完成订单_入库票(true);
        }
        #endregion

        #endregion


    }


}
