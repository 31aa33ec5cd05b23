/*
 * Opens and closes the stock-out ticket editor inside this window. Open_已审核的票 reads a ticket ID
 * from either the review grid or the paid list, reloads the ticket, checks that it is still
 * reviewed and not held by another user, then opens it read-only through Open_销售票. Open_销售票 claims
 * the busy flag in edit mode, embeds a Frm_OutLib_Edit in panel_编辑窗口容器 and disables the main
 * buttons. When the panel is hidden, the VisibleChanged handler calls Close_销售票, which releases
 * the busy state, reloads the ticket, refreshes the lists, picks the screen point for the closing
 * animation and clears the shared fields _oPiaoOut, _state_窗口票状态 and _FrmOutLibEdit.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using 忙状态控制 = Parameters.My_System.忙状态控制;

namespace Stock
{
    /// <summary>
    /// 出库区窗口
    /// </summary>
    public partial class Frm_OutLib : FrmBaseFrame
    {
        #region Open_已审核的票
        /// <summary>
        /// 从审核区或已收款列表打开选中的出库票
        /// </summary>
        void Open_已审核的票()
        {
            int int_销售票ID = 0;

            #region 取得选中票的ID和关闭位置
            // When str_样式 matches the detail menu item's name, the ID comes from the current row
            // of dgv_审核. Otherwise it comes from the first selected item of lstv_已收款, whose Tag
            // holds the ID.
            if (str_样式 == 详细信息ToolStripMenuItem.Name)
            {
                if (dgv_审核.CurrentRow == null) { return; }
                int_销售票ID = Convert.ToInt32(dgv_审核.CurrentRow.Cells["销售票ID_审核"].Value.ToString());
                // Close_销售票 passes _ClosePoint to the closing animation. For read-only tickets
                // nothing overwrites it, so this point is where the animation goes.
                _ClosePoint = dgv_审核.PointToScreen(_UserMousePostion);
            }
            else
            {
                if (lstv_已收款.Items.Count < 1) { return; }
                if (lstv_已收款.SelectedItems.Count < 1) { return; }
                int_销售票ID = Convert.ToInt32((lstv_已收款.SelectedItems[0].Tag).ToString());
                _ClosePoint = lstv_已收款.PointToScreen(_UserMousePostion);
            }
            #endregion

            // The ticket is reloaded instead of taken from the list, so a ticket that was deleted
            // or changed since the list was filled is caught below.
            _oPiaoOut = return_销售票(int_销售票ID.ToString());

            #region 如果没有找到票,则刷新列表
            if (_oPiaoOut == null)
            {
                MessageBox.Show("未找到相应的的销售票数据综合信息(操作记录)");
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            #endregion

            #region 如果票的状态已改变,则提示并刷新列表
            // Only tickets still in FrmState.审 open here. Any other state means the list is stale,
            // so both lists are rebuilt.
            if (_oPiaoOut.票状态 != FrmState.审)
            {
                MessageBox.Show("[提示A]" + _oPiaoOut.票状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            #endregion

            #region 如果票正被其他用户使用,则提示
            int int_占用用户 = 0;
            // TestBusy_票 only tests the flag and reports the holder through int_占用用户. Only the 修改票
            // path in Open_销售票 sets the flag.
            if (忙状态控制.TestBusy_票(_myBusyState, _oPiaoOut.销售票ID, ref int_占用用户))
            {
                MessageBox.Show("[提示B]" + int_占用用户 + "[提示C]");
                return;
            }
            #endregion

            _state_窗口票状态 = State_窗口票状态.只读票;
            Open_销售票(_state_窗口票状态);
        }

        #endregion

        #region Open_销售票(State_窗口票状态 state_窗口票状态)
        /// <summary>
        /// 打开出库票编辑窗口
        /// </summary>
        ///<param name="state_窗口票状态">打开出库票窗口的形式</param>
        void Open_销售票(State_窗口票状态 state_窗口票状态)
        {
            int int_t_销售记录ID;

            #region 检查打开条件
            if (state_窗口票状态 == State_窗口票状态.未设置) { MessageBox.Show("[提示D]"); return; }
            // Every state except 新增票 needs a loaded _oPiaoOut.
            if (state_窗口票状态 != State_窗口票状态.新增票 && _oPiaoOut == null) { return; }

            if (state_窗口票状态 == State_窗口票状态.修改票)
            {
                // Edit mode claims the ticket's busy flag before anything is built. The flag is
                // released again in Close_销售票.
                if (忙状态控制.SetBusy_票(_myBusyState, _oPiaoOut.销售票ID) == false) { MessageBox.Show("[提示E]"); return; }
            }
            #endregion

            Cursor = Cursors.WaitCursor;

            #region 准备编辑窗口容器
            // The container is undocked and moved to the corner while its contents are replaced.
            // It is docked to Fill again after the editor is added.
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Left = 1;
            panel_编辑窗口容器.Top = 1;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Enabled = true;
            #endregion

            #region 按窗口票状态新建编辑窗口
            // The parameterless editor remains for 新增票 and any state not listed in the switch. For
            // example, a reviewed ticket opened from the list gets (ID, true), which is a
            // read-only editor.
            _FrmOutLibEdit = new Frm_OutLib_Edit();
            // ID 0 stands for no loaded ticket, as with a new ticket.
            int_t_销售记录ID = _oPiaoOut == null ? 0 : _oPiaoOut.销售票ID;
            switch (state_窗口票状态)
            {
                case State_窗口票状态.修改票:
                case State_窗口票状态.复制销售票:
                case State_窗口票状态.新增整单退货票:
                    _FrmOutLibEdit = new Frm_OutLib_Edit(int_t_销售记录ID, false);
                    break;
                case State_窗口票状态.只读票:
                    _FrmOutLibEdit = new Frm_OutLib_Edit(int_t_销售记录ID, true);
                    break;
                default:
                    break;
            }
            #endregion

            #region 将子窗口显示在父窗口上
            // TopLevel must be false before the form can be added as a child control of the panel.
            _FrmOutLibEdit.TopLevel = false;
            _FrmOutLibEdit._strOutLibType = FunctionName;
            _FrmOutLibEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmOutLibEdit);
            _FrmOutLibEdit.Dock = DockStyle.Fill;
            // The buttons and the top panel stay disabled while the editor is shown. Close_销售票
            // enables them again.
            setButtonsEnabled(false);
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            #endregion

            Cursor = Cursors.Default;
            panel_编辑窗口容器.Show();
        }
        #endregion

        #region setButtonsEnabled(bool isEnabled)
        void setButtonsEnabled(bool isEnabled)
        {
            btn_整单退货.Enabled = isEnabled;
            btn_查看.Enabled = isEnabled;
            btn_删除.Enabled = isEnabled;
            btn_打开.Enabled = isEnabled;
            btn_新票.Enabled = isEnabled;
            panel_Top.Enabled = isEnabled;
        }

        #endregion

        #region Close_销售票()
        private void Close_销售票()
        {
            bool isShow = false;

            #region 释放忙状态
            // If releasing fails, the method stops here, and the buttons stay disabled and the
            // shared fields stay set.
            if (忙状态控制.CancelBusy_票(_myBusyState) == false) { MessageBox.Show("[提示F]"); return; }
            #endregion

            setButtonsEnabled(true);

            #region 根据编辑窗口取回当前票
            if (_FrmOutLibEdit != null)
            {
                // These editor flags ask for a direct reopen as a new ticket or as an edit. They
                // set the state that drives the list refresh below, and isShow, which turns on
                // draft selection.
                if (_FrmOutLibEdit._is_直接新单_关闭动画) { _state_窗口票状态 = State_窗口票状态.新增票; }
                if (_FrmOutLibEdit._is_直接调单_关闭动画) { _state_窗口票状态 = State_窗口票状态.修改票; }
                if (_FrmOutLibEdit._is_直接新单_关闭动画 || _FrmOutLibEdit._is_直接调单_关闭动画) { isShow = true; }

                // An unsaved ticket has no record to reload, so it is dropped after the draft list
                // is refreshed. A saved one is reloaded by the editor's PiaoID to get its current
                // state.
                if (_FrmOutLibEdit._state_PiaoOut.State == Enum_State.未保存)
                {
                    refresh_List草稿();
                    _oPiaoOut = null;
                }
                else
                {
                    _oPiaoOut = return_销售票(_FrmOutLibEdit._state_PiaoOut.PiaoID.ToString());
                }
            }
            #endregion

            #region 如果没有有效的票,则清空变量
            // A missing ticket, or one with an empty status or number, ends here without the
            // closing animation.
            if (_oPiaoOut == null || _oPiaoOut.票状态 == "" || _oPiaoOut.票号 == "")
            {
                ClearAll_出库票窗口打开操作所使用的变量();
                if (isShow) { refresh_List草稿(); }
                return;
            }
            #endregion

            setPiaoDate(_oPiaoOut);

            #region 按窗口票状态刷新列表
            if (_state_窗口票状态 == State_窗口票状态.修改票)
            {
                Update_List草稿(_oPiaoOut.销售票ID);
            }

            if (_state_窗口票状态 == State_窗口票状态.新增票
                || _state_窗口票状态 == State_窗口票状态.新增整单退货票
                || _state_窗口票状态 == State_窗口票状态.复制销售票)
            {
                if (_oPiaoOut.票状态 != FrmState.审 && _oPiaoOut.票号 != "") { refresh_List草稿(); }
            }

            // A ticket that became reviewed during editing or creation leaves the drafts, so both
            // lists are rebuilt.
            if (_state_窗口票状态 != State_窗口票状态.只读票 && _oPiaoOut.票状态 == FrmState.审)
            {
                refresh_List草稿();
                refresh_List已入库();
            }
            #endregion

            #region 在草稿列表中选中当前票并记录关闭位置
            if (isShow && _oPiaoOut.票状态 != FrmState.审)
            {
                ListViewItem item = return_草稿项(_oPiaoOut.销售票ID);
                if (item != null)
                {
                    item.Selected = true;
                    item.Focused = true;
                    item.EnsureVisible();
                    // The item's position plus half the list's size is converted to screen
                    // coordinates. For example, an item at (10,20) in a 200x100 list gives
                    // (110,70) before conversion.
                    _ClosePoint = new System.Drawing.Point(item.Position.X + lstv_草稿.Size.Width / 2, item.Position.Y + lstv_草稿.Size.Height / 2);
                    _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
                }
            }
            #endregion

            #region 记录已收款列表中的关闭位置
            if (_oPiaoOut.票状态 == FrmState.审 && _state_窗口票状态 != State_窗口票状态.只读票)
            {
                // Reviewed tickets animate toward the fixed offset (14,34) plus half the paid
                // list's size.
                _ClosePoint = new System.Drawing.Point(14 + lstv_已收款.Size.Width / 2, 34 + lstv_已收款.Size.Height / 2);
                _ClosePoint = lstv_已收款.PointToScreen(_ClosePoint);
            }
            #endregion

            // The fields are cleared before the animation, which receives only the point.
            ClearAll_出库票窗口打开操作所使用的变量();
            Play_关闭动画(_ClosePoint);
        }
        #endregion

        #region return_草稿项
        private ListViewItem return_草稿项(int int_销售票ID)
        {
            // IDs below 1 never match, so the search is skipped.
            if (int_销售票ID < 1) { return null; }

            foreach (ListViewItem t in lstv_草稿.Items)
            {
                // Each Tag must hold a numeric ID string. Items tagged 0 are skipped.
                int int_当前草稿项 = Convert.ToInt32(t.Tag.ToString());

                #region 跳过_列表中的非有效项且继续循环
                if (int_当前草稿项 == 0) { continue; }
                if (int_当前草稿项 != int_销售票ID) { continue; }
                #endregion

                return t;
            }

            return null;
        }
        #endregion

        #region Frm_OutLib_FormClosing事件 主
        /// <summary>
        /// Frm_OutLib_FormClosing事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 如果编辑窗口仍在显示,则先关闭编辑窗口
            // Nothing is done unless an editor is shown.
            if (panel_编辑窗口容器.Visible == false) { return; }
            if (_FrmOutLibEdit == null) { return; }
            _FrmOutLibEdit.Close();
            #endregion

            #region 如果仍在编辑状态,则取消关闭
            // If the panel is still visible after the editor's Close call, the editor is still
            // open, so closing the main form is cancelled.
            if (panel_编辑窗口容器.Visible == true) { e.Cancel = true; }
            #endregion
        }
        #endregion

        #region 清空窗口关闭所对应的参数
        void ClearAll_出库票窗口打开操作所使用的变量()
        {
            // The state goes back to 未设置, which Open_销售票 refuses, so the next open must set a
            // state first.
            _oPiaoOut = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
            _FrmOutLibEdit = null;
        }
        #endregion

        #region 判断当前的编辑窗口是显示还是隐藏

        /// <summary>
        /// 判断当前的编辑窗口是显示还是隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void panel_出库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            #region 如果窗口不显示则关闭窗口
            // Hiding the panel is the only trigger for closing the ticket. Showing it does nothing
            // here.
            if (panel_编辑窗口容器.Visible == false) { Close_销售票(); }
            #endregion
        }
        #endregion
    }
}
