/*
 * Keeps the order form's action buttons and slip lists in step with the user's selection and
 * current tab. The active view style, _Global_窗体样式, decides where the selection is read from: list
 * views in the 大图标 style and grids otherwise. Selection handlers pass one bool to do_ helpers that
 * set button visibility. The tab handler hides the other tabs' buttons, then re-runs the matching
 * grid SelectionChanged handler with null arguments.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Finds the 订单票ID of the selected completed order in whichever view is active. With no
        /// selection, it empties that view's slip display, hides btn_查看入库单 and returns before any
        /// lookup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Refresh_list完成订单对应入库单()
        {
            string nvcCode = "";
            o_Piao_In_Order oin = null;
            int piaozhang = 0;
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_已完成.Items.Count < 1 || this.lstv_已完成.SelectedItems.Count < 1)
                {
                    lstv_入库单_完成订单.Items.Clear();
                    btn_查看入库单.Visible = false;
                    return;
                }
                // The Tag must hold an o_Piao_In_Order, or this cast throws. The ID passes through
                // a string so both branches can share the strToInt call below: 订单票ID 42 becomes
                // "42", then 42 again.
                oin = (o_Piao_In_Order)this.lstv_已完成.SelectedItems[0].Tag;
                piaozhang = oin.订单票ID;
                nvcCode = piaozhang.ToString();
            }
            else
            {
                if (this.dgv_订单完成.RowCount < 1 || this.dgv_订单完成.SelectedRows.Count < 1)
                {
                    this.dgv_订单对应的入库单.DataSource = null;
                    btn_查看入库单.Visible = false;
                    return;
                }
                // In grid style only the 订单完成_订单票ID cell of the first selected row is used, and
                // the list view is not consulted.
                nvcCode = this.dgv_订单完成.SelectedRows[0].Cells["订单完成_订单票ID"].Value.ToString();
            }
            // Both views arrive here with only the order ID, and its slips always fill
            // lstv_入库单_完成订单.
            refresh_List入库单(DataType.strToInt(nvcCode), this.lstv_入库单_完成订单);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // Stores the last mouse-up point in lstv_草稿 client coordinates, since
            // MouseEventArgs.Location is relative to the control.
            _UserMousePostion.X = e.Location.X;
   
            _UserMousePostion.Y = e.Location.Y;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lstv_草稿_SelectedIndexChanged(object sender, EventArgs e)
        {
   
            // Any selection, even of several drafts, counts as picked; clearing the last selected
            // item takes the false branch.
            if (this.lstv_草稿.SelectedItems.Count >= 1)
            {
   
                do_订单草稿_选择(true);
   
   
            }
            else
            {
                do_订单草稿_选择(false);
            }
   
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void do_订单草稿_选择(bool is_选中票)
        {
   
            // The 审核, 打开草稿 and 删除草稿 buttons always take the same visibility, so they appear and
            // disappear together.
            if (is_选中票)
            {
   
                this.btn_审核.Visible = true;
   
            }
            else
            {
   
                this.btn_审核.Visible = false;
            }
   
            if (is_选中票)
            {
   
                this.btn_打开草稿.Visible = true;
            }
            else
            {
   
             this.btn_打开草稿.Visible = false;
            }
   
            if (is_选中票)
            {
   
                this.btn_删除草稿.Visible = true;
            }
            else
            {
                this.btn_删除草稿.Visible = false;
   
            }
       
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tab_订单_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Each branch hides the buttons of the other two tabs and shows this tab's button only
            // when its list view has a selection, whatever the view style.
            if (this.tab_订单.SelectedTab == this.tab_草稿)
            {
                this.btn_完成.Visible = false;
                this.btn_反完成.Visible = false;
                if (this.lstv_草稿.SelectedItems.Count >= 1)
                {
                    this.btn_审核.Visible = true;
                }
                else
                {
                    this.btn_审核.Visible = false;
                }
                // Passing null sender and args re-runs the grid's selection logic for the tab just
                // shown, so that handler must not read either argument.
                this.dgv_订单草稿_SelectionChanged(null, null);
                // The floating 票账 window is closed on the draft and completed tabs; the audited
                // tab leaves it as it is.
                if (this._FrmD_浮窗显示票账信息.Visible)
                {
                    this._FrmD_浮窗显示票账信息.Visible = false;
                }
            }
            else if (this.tab_订单.SelectedTab == this.tab_已审核)
            {
                this.btn_审核.Visible = false;
                this.btn_反完成.Visible = false;
                if (this.lstv_已审核.SelectedItems.Count >= 1)
                {
                    this.btn_完成.Visible = true;
                }
                else
                {
                    this.btn_完成.Visible = false;
                }
                this.dgv_订单审核_SelectionChanged(null, null);
            }
            else if (this.tab_订单.SelectedTab == this.tab_完成)
            {
                this.btn_审核.Visible = false;
                this.btn_完成.Visible = false;
                if (this.lstv_已完成.SelectedItems.Count >= 1)
                {
                    this.btn_反完成.Visible = true;
                }
                else
                {
                    this.btn_反完成.Visible = false;
                }
                this.dgv_订单完成_SelectionChanged(null, null);
                if (this._FrmD_浮窗显示票账信息.Visible)
                {
                    this._FrmD_浮窗显示票账信息.Visible = false;
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lstv_入库单_审核订单_SelectedIndexChanged(object sender, EventArgs e)
        {

            // An empty list hides both buttons before the selection count is checked.
            if (this.lstv_入库单_审核订单.Items.Count <= 0)
            {
                do_选择改变_审核订单_入库票(false);
                return;
            }
   
            if (this.lstv_入库单_审核订单.SelectedItems.Count >= 1)
            {
   
                    do_选择改变_审核订单_入库票(true);
   
            }
            else
            {
   
                do_选择改变_审核订单_入库票(false);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void do_选择改变_审核订单_入库票(bool is_选中)
        {
            bool v = false;
   
            if (!is_选中)
            {
                btn_打开入库单.Visible = false;

                btn_删除草稿入库单.Visible = false;

                return;
            }

            // With a selection, the open button shows at once, while delete starts hidden and is
            // turned on below only if the style-specific check passes. Every early return keeps
            // delete hidden.
            btn_打开入库单.Visible = true;

            btn_删除草稿入库单.Visible = false;
   
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_入库单_审核订单.Items.Count <= 0)
                {

                    return;
                }

                if (this.lstv_入库单_审核订单.SelectedItems.Count <= 0)
                {
                    return;
                }

                v = false;
                try
                {
                    // v becomes true when a selected item's index equals the first selected index.
                    // An exception in the loop is swallowed and leaves v false, so delete stays
                    // hidden.
                    foreach (ListViewItem listViewItem in this.lstv_入库单_审核订单.SelectedItems)
                    {
                        if (listViewItem.Index == this.lstv_入库单_审核订单.SelectedIndices[0])
                        {
 
                            v = true;
   
                        }
                    }
                }
                catch (Exception)
                {
                }
   
                this.btn_删除草稿入库单.Visible = v;
            }
            else
            {
                // Convert.ToString turns a null status into an empty string, which differs from
                // "票审核" and so allows delete. An exception here leaves delete hidden, as set
                // above.
                try
                {
                    if (this.dgv_订单生成入库单.RowCount > 0)
                    {
                        // In grid view only a slip not yet audited can be deleted.
                        if (this.dgv_订单生成入库单.SelectedRows.Count > 0 && Convert.ToString(this.dgv_订单生成入库单.SelectedRows[0].Cells["订单生成入库单_票状态"].Value) != "票审核")
                        {
                            this.btn_删除草稿入库单.Visible = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lstv_入库单_完成订单_SelectedIndexChanged(object sender, EventArgs e)
        {
   
            // Passes to do_选择改变_完成订单_入库票 whether any completed-order slip is selected.
            if (this.lstv_入库单_完成订单.SelectedItems.Count >= 1)
            {
                this.do_选择改变_完成订单_入库票(true);
            }
            else
            {
                do_选择改变_完成订单_入库票(false);
            }
   
        }

    }
}
