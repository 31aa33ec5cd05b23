/*
 * Handles the mouse events of the form's five order grids and fills a floating panel with one
 * approved order's details. A content click on a grid tells that grid's own do_ method whether any
 * row is selected, and an empty grid counts as no selection. A left double-click on a selected row
 * triggers a button's click through PerformClick, so it runs the same code as pressing that
 * button. For the panel, the selected order's ID comes from the large-icon list view or from the
 * approved-order grid, depending on _Global_窗体样式. The order and its lines are then reloaded by
 * that ID and copied into an o_票账信息 for the panel to display.
 */
namespace Stock
{
    using Frame;
    using Parameters;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_InOrder : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_订单草稿_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid is checked first, so it always reports no selection; the other four
            // content-click handlers repeat this pattern with their own do_ method.
            if (this.dgv_订单草稿.Rows.Count < 1)
            {
                this.do_订单草稿_选择(false);
                return;
            }
            // Any number of selected rows, including a multi-row selection, counts as selected.
            if (this.dgv_订单草稿.SelectedRows.Count >= 1)
            {
                this.do_订单草稿_选择(true);
            }
            else
            {
                this.do_订单草稿_选择(false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_订单审核_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_订单审核.Rows.Count < 1)
            {
                this.do_选中已审核票(false);
                return;
            }
            if (this.dgv_订单审核.SelectedRows.Count >= 1)
            {
                this.do_选中已审核票(true);
            }
            else
            {
                this.do_选中已审核票(false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_订单生成入库单_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_订单生成入库单.Rows.Count < 1)
            {
                this.do_选择改变_审核订单_入库票(false);
                return;
            }
            if (this.dgv_订单生成入库单.SelectedRows.Count >= 1)
            {
                this.do_选择改变_审核订单_入库票(true);
            }
            else
            {
                this.do_选择改变_审核订单_入库票(false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_订单完成_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_订单完成.Rows.Count < 1)
            {
                this.do_选择改变_已完成订单(false);
                return;
            }
            if (this.dgv_订单完成.SelectedRows.Count >= 1)
            {
                this.do_选择改变_已完成订单(true);
            }
            else
            {
                this.do_选择改变_已完成订单(false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_订单对应的入库单_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_订单对应的入库单.Rows.Count < 1)
            {
                this.do_选择改变_完成订单_入库票(false);
                return;
            }
            if (this.dgv_订单对应的入库单.SelectedRows.Count >= 1)
            {
                this.do_选择改变_完成订单_入库票(true);
            }
            else
            {
                this.do_选择改变_完成订单_入库票(false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_订单草稿_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click does nothing unless a row is selected, and only the left button acts,
            // so right or middle double-clicks are ignored.
            if (this.dgv_订单草稿.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_订单草稿.SelectedRows.Count < 1)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                // PerformClick raises Click only when the button can be selected, so a disabled
                // button also blocks the double-click.
                this.btn_打开草稿.PerformClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_订单审核_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_订单审核.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_订单审核.SelectedRows.Count < 1)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                this.btn_查看已审核.PerformClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_订单生成入库单_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_订单生成入库单.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_订单生成入库单.SelectedRows.Count < 1)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                this.btn_打开入库单.PerformClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_订单完成_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_订单完成.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_订单完成.SelectedRows.Count < 1)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                this.btn_打开已完成.PerformClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_订单对应的入库单_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_订单对应的入库单.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_订单对应的入库单.SelectedRows.Count < 1)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                this.btn_查看入库单.PerformClick();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_浮窗显示_Click(object sender, EventArgs e)
        {
            // The button only delegates; all the work and every early exit are in do_浮窗显示票账信息.
            this.do_浮窗显示票账信息();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void do_浮窗显示票账信息()
        {
            string str = "";
            o_Piao_In_Order order = null;
            // The current view mode decides which control holds the selection; only the large-icon
            // mode reads the list view, and any other mode reads the grid.
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_已审核.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_已审核.SelectedItems.Count < 1)
                {
                    return;
                }
                // Converts the stored mouse position from list-view coordinates into screen
                // coordinates.
                this._ClosePoint = this.lstv_已审核.PointToScreen(this._UserMousePostion);
                // Each item's Tag holds an o_Piao_In_Order, but only its ID is used here, because
                // the order is looked up again further down.
                order = (o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;
                str = order.订单票ID.ToString();
            }
            else
            {
                if (this.dgv_订单审核.Rows.Count < 1)
                {
                    return;
                }
                if (this.dgv_订单审核.SelectedRows.Count < 1)
                {
                    return;
                }
                this._ClosePoint = this.dgv_订单审核.PointToScreen(this._UserMousePostion);
                // Only the first selected row is read, and the grid needs a column named
                // 订单审核_订单票ID.
                str = this.dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString();
            }

            // Both lookups use the same ID string; the order supplies the header fields and the
            // DataSet supplies the line rows.
            order = biz_Piao_In_Order.Query_oByID(str);
            DataSet resultSet = new db_Soldalix_In_Order().SelectBy_订单票ID(str);
            // Without the order or its lines the panel is hidden rather than left showing another
            // order's data.
            if (order == null || resultSet == null || resultSet.Tables[0].Rows.Count < 1)
            {
                this._FrmD_浮窗显示票账信息.Visible = false;
                return;
            }
            // The supplier and warehouse are looked up by the IDs stored on the order.
            o_Supplier supplier = biz_Supplier.Query_oByID(order.供应商ID.ToString());
            o_Lib lib = biz_Lib.Query_oByID(order.仓库ID.ToString());

            Common.o_票账信息 info = new Common.o_票账信息();
            info._票账类型 = Common.enum_浮窗显示票账类型.采购;
            info._票ID = order.订单票ID.ToString();
            info._票号 = order.票号;
            info._日期 = order.录入日期.ToString("yyyy-MM-dd");
            // A supplier that cannot be found becomes empty text instead of stopping the display;
            // the warehouse name on the later line is handled the same way.
            info._客户或供应商 = (supplier == null) ? "" : supplier.名称;
            info._单据号 = order.单据号;
            info._采购员或业务员 = order.经办人;
            info._交货日期 = order.交货日期.ToString("yyyy-MM-dd");
            info._仓库信息 = (lib == null) ? "" : lib.仓库名称;
            info._备注信息 = order.备注;
            info._合计品种 = order.品种数.ToString();
            // With an empty filter, Compute sums 数量 over every line row, so lines of 3 and 5 give
            // "8"; only this total comes from the lines, while the variety count and amount come
            // from the order header.
            info._合计数量 = resultSet.Tables[0].Compute("sum(数量)", "").ToString();
            // The "0.00" format always shows two decimals, so 1234.5 becomes "1234.50".
            info._合计金额 = order.订单金额.ToString("0.00");
            // The whole first table is handed to the panel as the line details.
            info._账明细数据 = resultSet.Tables[0];

            // The panel is made visible before it is filled, and a panel that is already showing
            // is simply refilled with the new order.
            if (!this._FrmD_浮窗显示票账信息.Visible)
            {
                this._FrmD_浮窗显示票账信息.Visible = true;
            }
            this._FrmD_浮窗显示票账信息.Show_票账信息(info);
        }
    }
}
