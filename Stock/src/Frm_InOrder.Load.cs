/*
 * Sets up the incoming-order form and opens draft orders for editing. The load handler prepares
 * the floating info window, the date ranges and the grids, restores the view style from the
 * registry, reads the operator's rights, and then switches the view. Draft orders appear in
 * lstv_草稿 as items whose Tag holds the order object. Opening a draft takes the ID from the
 * selected list item or grid row, depending on the view style, then loads the order again and
 * checks its state and whether another user holds it before opening it for modification.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        private void Frm_InOrder_Load(object sender, EventArgs e)
        {
            //浮窗
            _FrmD_浮窗显示票账信息 = new Common.FrmD_浮窗显示票账信息();
            // The floating window is grouped under this form's full type name and starts hidden;
            // only the button that shows it is visible.
            _FrmD_浮窗显示票账信息._groupName = this.GetType().FullName;
            _FrmD_浮窗显示票账信息.Visible = false;
            btn_浮窗显示.Visible = true;

            InitImageList();
            // The completed range starts one month back, and the reviewed range starts three days
            // back; both end now.
            dtp_日期._BeginDate = System.DateTime.Now.AddMonths(-1).Date;
            dtp_已审核._BeginDate = System.DateTime.Now.AddDays(-3).Date;
            dtp_已审核._EndDate = dtp_日期._EndDate = System.DateTime.Now;

            panel_TopBtns.Height = 57;
            dgv_订单草稿.AutoGenerateColumns = false;
            dgv_订单审核.AutoGenerateColumns = false;
            dgv_订单生成入库单.AutoGenerateColumns = false;
            dgv_订单完成.AutoGenerateColumns = false;
            dgv_订单对应的入库单.AutoGenerateColumns = false;

            // Any stored value other than the 大图标 name opens the detail view.
            string 窗体样式 = Frame.CommonX.LoadReg("Frm_InOrder", "窗体样式", "样式", enum_窗体样式_大图标或列表.详细信息.ToString());
            // For example, a missing registry value returns the 详细信息 default, so the detail view
            // is used, and the matching menu item is passed to the view switch below.
            _Global_窗体样式 = 窗体样式 == enum_窗体样式_大图标或列表.大图标.ToString() ?
                enum_窗体样式_大图标或列表.大图标 : enum_窗体样式_大图标或列表.详细信息;
            System.Windows.Forms.ToolStripMenuItem menu窗体样式 = _Global_窗体样式 == enum_窗体样式_大图标或列表.大图标 ?
                 MenuItem_大图标 : MenuItem_详细信息;
            _isHave_表格工具使用权 = Frame.global_Set.IsHave_表格工具使用权;

            // These grid tool buttons are visible only when the operator has the grid-tool right.
            dgvToolButton_订单草稿.Visible = _isHave_表格工具使用权;
            dgvToolButton_订单审核.Visible = _isHave_表格工具使用权;
            dgvToolButton_订单生成销售单.Visible = _isHave_表格工具使用权;
            dgvToolButton_订单完成.Visible = _isHave_表格工具使用权;
            dgvToolButton_订单对应的销售单.Visible = _isHave_表格工具使用权;

            // The rights are read before the lists are filled, which uses them.
            _isHave_单据反审核权 = biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "反审核");
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权");
            do_切换大图标与详细信息列表(menu窗体样式);

            bool isHave_完成订单权 = biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "审核");
            // Without the audit right, the right panel and the completed-order list are hidden.
            if (!isHave_完成订单权)
            {
                panel_right.Visible = lstv_入库单_完成订单.Visible = false;
            }
        }
        private void Frm_InOrder_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so the focus set here lands on the new-ticket button once the
            // form is on screen.
            btn_新票.Focus();
        }
        private void InitImageList()
        {
            Image image;
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            // The image paths are relative to the working directory, and a missing file throws.
            // A picture the resources lack is left out of the list, so its items show no icon.
            foreach (string key in new string[] { "草稿", "审核", "订单" })
            {
                image = Common.CommonBiz.GetImageResource(key);
                if (image != null)
                    this.imageListMain.Images.Add(key, image);
            }
        }
        /// <summary>
        /// Builds a five-column list item: name, state text, number, operator, and item count with
        /// the amount formatted to two decimals, so 12.5 shows as 12.50. lstv_草稿 must already have
        /// at least one group.
        /// </summary>
        private void Add_草稿票(Parameters.o_Piao_In_Order oPiaoInOrder, string str_名称)
        {
            string[] str = new string[5];
            str[0] = str_名称;
            str[1] = "草稿";
            str[2] = "单号:" + oPiaoInOrder.票号;
            str[3] = "操作员:" + oPiaoInOrder.操作员;
            str[4] = "品种:" + oPiaoInOrder.品种数.ToString() + "   金额:" + oPiaoInOrder.订单金额.ToString("0.00");
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(str);
            // This key matches the 草稿 image added in InitImageList.
            item.ImageKey = "草稿";
            item.Tag = oPiaoInOrder;
            item.Group = this.lstv_草稿.Groups[0];
            this.lstv_草稿.Items.Add(item);
        }

        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            string str_ID = "";
            Parameters.o_Piao_In_Order po = null;

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_草稿.Items.Count < 1)
                    return;
                if (lstv_草稿.SelectedItems.Count < 1)
                    return;
                po = (Parameters.o_Piao_In_Order)this.lstv_草稿.SelectedItems[0].Tag;
                str_ID = po.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单草稿.RowCount < 1)
                    return;
                if (dgv_订单草稿.SelectedRows.Count < 1)
                    return;
                str_ID = dgv_订单草稿.SelectedRows[0].Cells["订单草稿_订单票ID"].Value.ToString();
            }
            // The order is loaded again by ID in both views, so the checks below use the result of
            // this query rather than the list item's Tag. A null result shows an error and
            // refreshes all three lists.
            po = Parameters.biz_Piao_In_Order.Query_oByID(str_ID);
            if (po == null)
            {
                MessageBox.Show("订单状态错误，请刷新后重试！");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // Only drafts are edited; audited and completed orders are read-only, and the lists are
            // refreshed so the view shows the current state.
            if (po.状态 != Parameters.CaiGou.采购订单.状态_草稿)
            {
                MessageBox.Show("该订单已经审核，不能修改!");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int bs = 0;
            // A true result means another user holds this order as a draft; bs receives that
            // user's number, which the message shows.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, po.订单票ID, ref bs))
            {
                MessageBox.Show("该订单被用户--" + bs + "--保留为草稿单!");
                return;
            }
            // The close point is computed relative to lstv_草稿 whichever view is active.
            _ClosePoint = this.lstv_草稿.PointToScreen(_UserMousePostion);
            Open_订单票(State_窗口票状态.修改, po);
            lstv_草稿.Focus();
        }
    }
}
