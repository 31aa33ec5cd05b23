/*
 * Handles the button, menu and grid events of the sales order management form. Generating a
 * purchase order and copying an order both load the chosen order through
 * biz_Piao_Out_Order.Query_oByID and pass it to Parameters.XiaoShou.销售订单. The form then shows that
 * call's error text or opens the result. The style menu passes the chosen view to
 * Frame.CommonX.SaveReg, keeps it in _Global_窗体样式, swaps the grids and list views and reloads the
 * lists. The other handlers only forward menu or double-click events to the grid tool buttons or
 * the form's buttons through PerformClick, so the real logic lives in those targets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame.MyControls;
using Common;
using Parameters;
namespace Stock
{
    /// <summary>
    /// 销售订单管理界面
    /// </summary>
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {

        #region 生成采购订单
        private void btn_生成采购订单_Click(object sender, EventArgs e)
        {
            // Get_选中ID takes the id from either the list view or the grid of the audited tab. A
            // negative id ends the handler without any message.
            int piaoid = Get_选中ID(this.lstv_已审核, this.dgv_订单审核, this.订单审核_订单票ID);
            if (piaoid < 0)
            {
                return;
            }

            // A null result means the order no longer exists. The draft, audited and completed
            // lists are then reloaded so they match the stored data before returning.
            Parameters.o_Piao_Out_Order op = Parameters.biz_Piao_Out_Order.Query_oByID(piaoid.ToString());
            if (op == null)
            {
                MessageBox.Show("未找到该销售订单");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            #region 忙判断
            int fun_id = -1;
            // Returns true while another machine holds this order. fun_id then reports that
            // machine's number.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, piaoid, ref fun_id))
            {
                MessageBox.Show("当前ID：" + fun_id + " 正在操作其他功能因此不能生成采购订单");
                return;
            }
            #endregion

            // The confirmation comes only after the busy check, so the user is never asked to
            // confirm an order that is locked elsewhere.
            if (MessageBox.Show("确定要生成采购订单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            string errInfo = "";
            // A non-empty msg means failure and stops here. Otherwise errInfo holds the number of
            // the purchase order made, for the success message.
            string msg = Parameters.XiaoShou.销售订单.Create_PiaoSoldalix_采购订单(piaoid.ToString(), ref errInfo);
            if (msg != "")
            {
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // If both msg and errInfo are empty, the handler ends silently with no success
            // message.
            if (errInfo != "")
            {
                MessageBox.Show("销售订单 “" + errInfo + "” 生成采购订单成功");
            }
        }
        #endregion

        #region 已审核查看

        private void btn_已审核查询_Click(object sender, EventArgs e)
        {
            refresh_List已审核();

        }

        #endregion

        #region 复制订单
        private void btn_复制销售订单_Click(object sender, EventArgs e)
        {

            // The chooser is limited to the 销售订单 type. Cancel ends the handler, and a null
            // _strPiaoID after OK gives a message instead of a copy.
            Common.FrmD_ChoosePiaoOutOrder fcp = new Common.FrmD_ChoosePiaoOutOrder(true);
            fcp._strPiaoState = "";
            fcp._strPiaoType = "销售订单";
            if (fcp.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (fcp._strPiaoID == null)
            {
                MessageBox.Show("未选择销售订单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                Parameters.o_Piao_Out_Order sop = Parameters.biz_Piao_Out_Order.Query_oByID(fcp._strPiaoID);
                if (sop == null)
                {
                    MessageBox.Show("未找到所选销售订单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Header fields come from the source order. The number, date, operator and state
                // are new, so the copy opens as a new draft.
                o_Piao_Out_Order nop = new o_Piao_Out_Order();

                nop.顾客ID = sop.顾客ID;
                nop.经办人 = sop.经办人;
                nop.强制仓库ID = sop.强制仓库ID;
                nop.品种数 = sop.品种数;
                nop.订单金额 = sop.订单金额;
                nop.备注 = sop.备注;
                // 单据号 and 交货日期 are carried over unchanged. Only the number, date, operator and
                // state below are replaced.
                nop.单据号 = sop.单据号;
                nop.交货日期 = sop.交货日期;
                // SelectMaxNum is asked for the next number of the Piao_Out_Order table at the
                // current time, so the copy never reuses the source's 票号.
                nop.票号 = Biz_Common.SelectMaxNum("Piao_Out_Order", DateTime.Now);
                nop.录入日期 = DateTime.Now;
                nop.操作员 = Frame.global_Set.sNowOperatorName;
                nop.状态 = Frm_OutOrder_Edit.状态_草稿;

                // Trans_复制销售订单 receives both the source and the new header. Any non-empty return
                // is shown as an error, and nothing is opened.
                string errInfo = Parameters.XiaoShou.销售订单.Trans_复制销售订单(sop, nop);
                if (errInfo != "")
                {
                    MessageBox.Show(errInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Reached only when Trans_复制销售订单 returned an empty string. The copy is opened in
                // edit state.
                Open_订单票(State_窗口票状态.修改, nop);
                return;
            }
        }

        #endregion

        #region 样式
        private void btn_样式_Click(object sender, EventArgs e)
        {
            // The menu is anchored at the button's top-left corner (0,0) and opens upward to the
            // right.
            contextMenuStrip_样式.Show(btn_样式, new System.Drawing.Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }
        private void MenuItem_大图标_Click(object sender, EventArgs e)
        {
            // Both style items share one path. The cast assumes the handler is only attached to
            // ToolStripMenuItem events.
            ToolStripMenuItem thisItem = (ToolStripMenuItem)sender;
            do_切换大图标与详细信息列表(thisItem);
        }

        private void MenuItem_详细信息_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem thisItem = (ToolStripMenuItem)sender;
            do_切换大图标与详细信息列表(thisItem);
        }

        private void do_切换大图标与详细信息列表(ToolStripMenuItem item)
        {
            // The item's text is both saved and compared below. Only a text equal to the enum name
            // 大图标 selects large icons, and every other text maps to 详细信息.
            Frame.CommonX.SaveReg("Frm_OutOrder", "销售订单", "订单窗口样式", item.Text);
            _Global_窗体样式 = (item.Text == enum_窗体样式_大图标或列表.大图标.ToString() ? enum_窗体样式_大图标或列表.大图标 : enum_窗体样式_大图标或列表.详细信息);
            // Visibility is switched before the lists are reloaded, so the reload follows the new
            // style.
            显示隐藏控件_样式();
            refresh_List草稿();
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
            refresh_List已完成();
            ReFresh_list审核订单对应出库单();
        }

        private void 显示隐藏控件_样式()
        {
            // Every grid and list view is docked to fill first. Because each pair shares one area,
            // whichever is visible takes the whole space.
            dgv_订单草稿.Dock = dgv_订单审核.Dock = dgv_订单生成销售单.Dock = dgv_订单完成.Dock = dgv_订单对应的销售单.Dock = DockStyle.Fill;
            lstv_草稿.Dock = lstv_已审核.Dock = lstv_出库单_审核订单.Dock = lstv_已完成.Dock = lstv_出库单_完成订单.Dock = DockStyle.Fill;

            // The enum name is compared with the menu item's text. If neither item's text matches,
            // neither block runs and the previous visibility stays as it was.
            if (_Global_窗体样式.ToString() == this.MenuItem_大图标.Text)
            {
                dgv_订单草稿.Visible = dgv_订单审核.Visible = dgv_订单生成销售单.Visible = dgv_订单完成.Visible = dgv_订单对应的销售单.Visible = false;
                lstv_草稿.Visible = lstv_已审核.Visible = lstv_出库单_审核订单.Visible = lstv_已完成.Visible = lstv_出库单_完成订单.Visible = true;

                this.MenuItem_订单草稿.Visible = this.MenuItem_订单审核.Visible = this.MenuItem_订单生成销售单.Visible = this.MenuItem_订单完成.Visible = this.MenuItem_订单对应的销售单.Visible = false;
                this.dgvToolButton_订单草稿.Visible = this.dgvToolButton_订单审核.Visible = this.dgvToolButton_订单生成销售单.Visible = this.dgvToolButton_订单完成.Visible = this.dgvToolButton_订单对应的销售单.Visible = false;
                // The floating info window is hidden in both styles, so switching never leaves it
                // showing.
                this._FrmD_浮窗显示票账信息.Visible = false;
            }

            if (_Global_窗体样式.ToString() == this.MenuItem_详细信息.Text)
            {
                dgv_订单草稿.Visible = dgv_订单审核.Visible = dgv_订单生成销售单.Visible = dgv_订单完成.Visible = dgv_订单对应的销售单.Visible = true;
                lstv_草稿.Visible = lstv_已审核.Visible = lstv_出库单_审核订单.Visible = lstv_已完成.Visible = lstv_出库单_完成订单.Visible = false;

                this.MenuItem_订单草稿.Visible = this.MenuItem_订单审核.Visible = this.MenuItem_订单生成销售单.Visible = this.MenuItem_订单完成.Visible = this.MenuItem_订单对应的销售单.Visible = true;
                // Context menu items are always shown in the detail style, but the grid tool
                // buttons appear only when _isHave_表格工具使用权 is true.
                this.dgvToolButton_订单草稿.Visible = this.dgvToolButton_订单审核.Visible = this.dgvToolButton_订单生成销售单.Visible = this.dgvToolButton_订单完成.Visible = this.dgvToolButton_订单对应的销售单.Visible = _isHave_表格工具使用权;
                this._FrmD_浮窗显示票账信息.Visible = false;
            }
        }
        #endregion

        #region 布局保存
        /// <summary>
        /// Each handler clicks the hide-column or save-layout item of the matching grid's tool
        /// button, so every grid uses that button's own behavior.
        /// </summary>
        private void MenuItem_订单草稿_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单草稿.MenuItem_HideCol.PerformClick();
        }
        private void MenuItem_订单草稿_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单草稿.MenuItem_Save.PerformClick();
        }
        private void MenuItem_订单审核_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单审核.MenuItem_HideCol.PerformClick();
        }
        private void MenuItem_订单审核_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单审核.MenuItem_Save.PerformClick();
        }
        private void MenuItem_订单生成销售单_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单生成销售单.MenuItem_HideCol.PerformClick();
        }
        private void MenuItem_订单生成销售单_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单生成销售单.MenuItem_Save.PerformClick();
        }
        private void MenuItem_订单完成_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单完成.MenuItem_HideCol.PerformClick();
        }
        private void MenuItem_订单完成_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单完成.MenuItem_Save.PerformClick();
        }
        private void MenuItem_订单对应的销售单_隐藏列_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单对应的销售单.MenuItem_HideCol.PerformClick();
        }
        private void MenuItem_订单对应的销售单_保存布局_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_订单对应的销售单.MenuItem_Save.PerformClick();
        }
        #endregion

        #region 双击浏览订单
        /// <summary>
        /// e is not checked, so any double-click on the grid fires the button. The button itself
        /// decides what is selected.
        /// </summary>
        private void dgv_订单草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_打开草稿.PerformClick();
        }

        private void dgv_订单审核_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_查看已审核.PerformClick();
        }
        /// <summary>
        /// Double-clicks on the grid of orders that produced sales documents are routed to
        /// btn_打开入库单.
        /// </summary>
        private void dgv_订单生成销售单_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_打开入库单.PerformClick();
        }

        private void dgv_订单完成_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_打开已完成.PerformClick();
        }

        /// <summary>
        /// The grid of sales documents for an order opens its row through btn_查看入库单.
        /// </summary>
        private void dgv_订单对应的销售单_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_查看入库单.PerformClick();
        }
        #endregion
    }
}
