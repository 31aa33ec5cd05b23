/*
 * Opens a sales-out slip editor inside the order form's container panel. When that panel is
 * hidden, it runs the matching close routine, which releases the busy lock, refreshes the lists
 * and resets the shared editor fields. Open_出库单 stores the window state and slip in fields, claims
 * the busy lock when editing, builds the embedded editor and docks it over the top panel. Hiding
 * the panel fires panel_编辑窗口容器_VisibleChanged, which calls Close_订单票 when the order editor field
 * is set, and Close_出库单 when only the sales editor field is set. Each return path of both close
 * routines calls ClearAll_入库票窗口打开操作所使用的变量, so the next open starts from the unset state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Parameters;
using Common;
using Frame;

namespace Stock
{
    // 出库订单
    public partial class Frm_OutOrder : FrmBaseFrame
    {
#region Open
        /// <summary>
        /// Open_出库单
        /// </summary>
        /// <param name="state_窗口票状态"></param>
        /// <param name="oPiaoOut"></param>
        private void Open_出库单(State_窗口票状态 state_窗口票状态, Parameters.o_Piao_Out oPiaoOut)
        {
            // An unset state is refused with a message before any field is written.
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                MessageBox.Show(GetString(6876));
                return;
            }

            _state_窗口票状态 = state_窗口票状态;

            _oPiaoOut = oPiaoOut;

            // The state and slip are already stored at this point, so a null slip in edit or
            // read-only mode returns with _state_窗口票状态 set but no editor opened.
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                if (_oPiaoOut == null)
                {
                    return;
                }

                // Only edit mode claims the busy lock for the slip's ID; read-only opens without
                // it. A false result from SetBusy_票 shows a message and stops before the panel is
                // touched.
                if (state_窗口票状态 == State_窗口票状态.修改
                    && Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售出库, _oPiaoOut.销售票ID) == false)
                {
                    MessageBox.Show(GetString(4798));
                    return;
                }
            }

            // The container is shrunk to 1x1 and undocked while its old controls are cleared; it
            // is docked to fill only after the new editor has been added.
            this.Cursor = Cursors.WaitCursor;
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            // Clearing the order editor field makes the VisibleChanged handler route the later
            // close to Close_出库单 rather than Close_订单票.
            _FrmOutOrderEdit = null;

            #region 1.确定窗体样式——确定其是什么出库窗口
            _FrmOutLibEdit = new Frm_OutLib_Edit();
            // The ID is 0 when no slip is given. Only edit and read-only use it, and the two
            // differ only in the second constructor argument: false for edit, true for read-only.
            int _PiaoOut_ID = ((_oPiaoOut != null) ? _oPiaoOut.销售票ID : 0);
            if (state_窗口票状态 == State_窗口票状态.修改)
            {
                _FrmOutLibEdit = new Frm_OutLib_Edit(_PiaoOut_ID, false);
            }
            else if (state_窗口票状态 == State_窗口票状态.只读)
            {
                _FrmOutLibEdit = new Frm_OutLib_Edit(_PiaoOut_ID, true);
            }
            #endregion

            // TopLevel must be false before the form can be added to the panel as a child control.
            _FrmOutLibEdit.TopLevel = false;
            _FrmOutLibEdit._strOutLibType = GetString(11102);
            // The sales editor hides no parent of its own when it closes, so its closing is what
            // hides the panel and hands control back to Close_出库单.
            _FrmOutLibEdit.FormClosed += delegate { panel_编辑窗口容器.Visible = false; };
            _FrmOutLibEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmOutLibEdit);
            _FrmOutLibEdit.Dock = DockStyle.Fill;
            // The top panel stays hidden until a close routine makes it visible again.
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.BringToFront();

            return;
        }
#endregion

        /// <summary>
        /// panel_编辑窗口容器_VisibleChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
	    private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the panel is ignored, so only hiding it triggers a close. The order editor
            // takes precedence, and if both editor fields are null nothing happens.
            if (panel_编辑窗口容器.Visible)
            {
                return;
            }
            else if (_FrmOutOrderEdit != null)
            {
                Close_订单票();
            }
            else if (_FrmOutLibEdit != null)
            {
                Close_出库单();
            }

            return;
        }

        private void Close_订单票()
        {
            #region 解除订单票的忙碌状态
            // The order lock is released by function only, with no slip ID. A failure just shows a
            // message and the close carries on.
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.销售订单))
            {
                MessageBox.Show(GetString(4822));
            }
            #endregion

            #region 重新启用“新票”按钮
            btn_新票.Enabled = true;
            #endregion
            panel_Top.Visible = true;

            #region 1.取回编辑窗口中的票
            // The edited order is read back from the editor before the status checks, so they see
            // what the editor left.
            if (_FrmOutOrderEdit != null)
            {
                _oPiaoOutOrder = _FrmOutOrderEdit._oPiaoOutOrderA;
            }
            #endregion

            #region 2.根据票的状态刷新列表
            // Each branch ends by resetting the shared fields. For example, a slip whose status
            // matches GetString(1788) and was opened in 修改 skips the 新增 branch and lands in the
            // next one, refreshing both lists; opened read-only, it falls to the else branch and
            // refreshes nothing.
            if (_oPiaoOutOrder == null
                || _oPiaoOutOrder.状态 == "")
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }
            else if (_oPiaoOutOrder.状态 == GetString(5964))
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                System.Windows.Forms.Cursor.Position = _ClosePoint;
                return;
            }
            else if (_oPiaoOutOrder.状态 == GetString(1788)
                && _state_窗口票状态 == State_窗口票状态.新增)
            {
                refresh_List已审核();
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }
            else if (_oPiaoOutOrder.状态 == GetString(1788)
                && _state_窗口票状态 != State_窗口票状态.只读)
            {
                refresh_List草稿();
                refresh_List已审核();
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }
            else
            {
                ClearAll_入库票窗口打开操作所使用的变量();
                System.Windows.Forms.Cursor.Position = _ClosePoint;
                return;
            }
            #endregion
        }

        /// <summary>
        /// Close_ 出库单
        /// </summary>
        private void Close_出库单()
        {
            // Same release as for orders, but for the sales-out function; a failure only shows a
            // message.
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.销售出库))
            {
                MessageBox.Show(GetString(4822));
            }

            if (_FrmOutLibEdit != null)
            {
                // The slip is reloaded by the editor's PiaoID, so the status checks below use the
                // stored record.
                _oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(_FrmOutLibEdit._state_PiaoOut.PiaoID.ToString());
            }

            // PiaoOut_ID stays 0 and lv stays null when the selected tab is neither approved nor
            // completed.
            int PiaoOut_ID = 0;
            System.Windows.Forms.ListView lv = null;
            if (tab_订单.SelectedTab == tab_已审核)
            {
                lv = lstv_出库单_审核订单;
            }
            else if (tab_订单.SelectedTab == tab_完成)
            {
                lv = lstv_出库单_完成订单;
            }

            // In large-icon style the ID comes from the selected list item's Name, otherwise from
            // a cell of the selected grid row. Both index [0], so the active tab needs a selection
            // or the indexer throws.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (tab_订单.SelectedTab == tab_已审核)
                {
                    PiaoOut_ID = Convert.ToInt32(lstv_已审核.SelectedItems[0].Name);
                }
                else if (tab_订单.SelectedTab == tab_完成)
                {
                    PiaoOut_ID = Convert.ToInt32(lstv_已完成.SelectedItems[0].Name);
                }
            }
            else
            {
                if (tab_订单.SelectedTab == tab_已审核)
                {
                    PiaoOut_ID = Convert.ToInt32(dgv_订单审核.SelectedRows[0].Cells[GetString(19316)].Value.ToString());
                }
                else if (tab_订单.SelectedTab == tab_完成)
                {
                    PiaoOut_ID = Convert.ToInt32(dgv_订单完成.SelectedRows[0].Cells[GetString(23014)].Value.ToString());
                }
            }

            panel_Top.Visible = true;
            refresh_List出库单(PiaoOut_ID, lv);

            // A null slip or an empty status resets the fields without moving the cursor; any
            // other status also moves the cursor to _ClosePoint.
            if (_oPiaoOut == null)
            {
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            if (_oPiaoOut.票状态 == "")
            {
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            if (_oPiaoOut.票状态 == "")
            {
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            ClearAll_入库票窗口打开操作所使用的变量();
            System.Windows.Forms.Cursor.Position = _ClosePoint;
            return;
        }


        /// <summary>
        /// ClearAll_入库票窗口打开操作所使用的变量
        /// </summary>
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            // Only these four fields are reset; _oPiaoOut keeps its value.
            _oPiaoOutOrder = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
            _FrmOutOrderEdit = null;
            _FrmOutLibEdit = null;
            return;
        }

        private void refresh_List草稿()
        {
            #region 1.启用/禁用按钮
            // Buttons are disabled first, so they stay disabled when the query returns nothing.
            btn_审核.Enabled = false;
            btn_打开草稿.Enabled = false;
            btn_删除草稿.Enabled = false;
            btn_清空草稿.Enabled = false;
            #endregion

            #region 清空订单草稿Listview
            lstv_草稿.Items.Clear();
            #endregion

            #region 清空订单草稿DataGridView
            dgv_订单草稿.DataSource = null;
            #endregion

            #region 2.过滤参数
            // The filter is built from lookup pieces. With int_本人ID 12 it becomes the prefix, then
            // GetString(82), then "12", then the suffix.
            string str_state = GetString(29248);

            // The user filter is appended only when a user ID is set and filtering by user is on:
            // an operator without the right to see every department's slips sees only his own.
            int int_本人ID = 本人单据.过滤操作员ID();
            if (int_本人ID != 0)
                str_state = str_state + GetString(82) + int_本人ID.ToString();

            str_state += GetString(29270);
            #endregion

            #region 3.读取数据
            System.Data.DataSet dsOrder = new Parameters.db_Piao_Out_Order().GetList(str_state);
            #endregion

            // A null dataset or an empty first table leaves the grid unbound and the list cleared.
            // Tables[0] assumes the dataset has at least one table.
            if (dsOrder == null)
            {
                return;
            }
            else if (dsOrder.Tables[0].Rows.Count == 0)
            {
                return;
            }

            // The grid and the list view are both filled from the same table, and only the clear
            // button is re-enabled here.
            dgv_订单草稿.DataSource = dsOrder.Tables[0];
            do_订单草稿_选择(true);

            #region 4.启用/禁用按钮
            btn_清空草稿.Enabled = true;
            #endregion

            System.Collections.IEnumerator iter = dsOrder.Tables[0].Rows.GetEnumerator();
            while (iter.MoveNext())
            {
                System.Data.DataRow dr = (System.Data.DataRow)iter.Current;

                #region 逐行添加草稿票
                Add_草稿票(dr);
                #endregion
            }

            return;
        }

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string GetString(int id)
        {
            // Every message and filter fragment in this form is fetched by numeric ID through this
            // method.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
