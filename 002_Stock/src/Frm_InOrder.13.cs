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
            // An empty grid always clears the selection state, whatever SelectedRows reports. This
            // handler runs only when cell content is clicked, not any part of the cell.
            if (this.dgv_订单草稿.Rows.Count < 1)
            {
                this.do_订单草稿_选择(false);
                return;
            }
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
            // Both guards stop a double-click on an empty grid or with no selected row from
            // reaching the open button.
            if (this.dgv_订单草稿.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_订单草稿.SelectedRows.Count < 1)
            {
                return;
            }
            // Only the left button opens the row. Going through PerformClick keeps the opening
            // logic in the button's handler, and a disabled or hidden button raises no Click, so
            // it blocks the double-click too.
            if (e.Button == MouseButtons.Left)
            {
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
            this.do_浮窗显示票账信息();
        }

        /// <summary>
        /// Fills the floating panel for the selected approved order. The view mode decides where
        /// the key comes from: the tagged order in icon view, the ID cell in list view. The order
        /// is then reloaded by that key, so the panel shows stored values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void do_浮窗显示票账信息()
        {
            string str = "";
            o_Piao_In_Order order = null;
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
                // Converts the last recorded mouse position from control coordinates to screen
                // coordinates, relative to whichever view is active.
                this._ClosePoint = this.lstv_已审核.PointToScreen(this._UserMousePostion);
                order = (o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;
                str = order.zhuangChangKaHao.ToString();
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
                str = this.dgv_订单审核.SelectedRows[0].Cells["ID"].Value.ToString();
            }

            order = (o_Piao_In_Order)StockFormula.GetInOrderByID(str);
            o_Supplier supplier = (o_Supplier)StockFormula.GetSupplierByID(order.供应商ID.ToString());
            o_Lib lib = (o_Lib)StockFormula.GetLibByID(order.库房ID.ToString());
            DataSet resultSet = (DataSet)StockFormula.GetObjByID(new db_Soldalix_In_Order(), str, "");
            // The ledger row is required because the date below is read from row 0. With no ledger
            // the panel is hidden rather than left showing another order's data.
            if (resultSet == null || resultSet.Tables[0].Rows.Count < 1)
            {
                this._FrmD_浮窗显示票账信息.Visible = false;
                return;
            }

            Common.o_票账信息 info = new Common.o_票账信息();
            info.票账类型 = Common.enum_浮窗显示票账类型.入库单;
            info.供应商发票号 = order.zhuangChangKaHao.ToString();
            info.入库单号 = order.入库单号;
            // All dates use the yyyy-MM-dd format so the panel shows them the same way.
            info.入库日期 = order.入库日期.ToString("yyyy-MM-dd");
            // A missing supplier or warehouse gives an empty name instead of stopping the panel.
            info.供应商名称 = (supplier == null) ? "" : supplier.供应商名称;
            info.该单合计金额 = order.合计金额;
            info.发货单号 = order.发货通知单号;
            info.制单日期 = order.制单日期.ToString("yyyy-MM-dd");
            info.库房名称 = (lib == null) ? "" : lib.库房名称;
            info.制单人 = order.制单人;
            info.订货单号 = order.订货通知单号.ToString();
            // This unboxing cast throws if the 日期 column holds DBNull or any type other than
            // DateTime.
            info.记账日期 = ((DateTime)resultSet.Tables[0].Rows[0]["日期"]).ToString("yyyy-MM-dd");
            info.审核日期 = order.审核日期.ToString("yyyy-MM-dd");
            info.票账数据 = resultSet.Tables[0].Rows[0];

            // The panel is made visible before it is filled, so a hidden panel is shown and
            // refreshed in one call.
            if (!this._FrmD_浮窗显示票账信息.Visible)
            {
                this._FrmD_浮窗显示票账信息.Visible = true;
            }
            this._FrmD_浮窗显示票账信息.显示票账信息(info);
        }
    }
}
