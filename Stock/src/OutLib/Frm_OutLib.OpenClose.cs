/*
 * Hosts the sales-slip editor inside this form and handles the list, date and query controls
 * around it. Open_销售票 builds a new non-top-level editor, docks it into the panel container and
 * disables the main buttons. When the panel becomes hidden, the VisibleChanged handler passes the
 * editor's state to Close_销售票, which re-enables the buttons, refreshes whichever lists changed,
 * drops the editor reference and moves the cursor onto the affected item. The static reverse-audit
 * check runs permission, payment, confirmation, existence, points and consistency checks in that
 * order and returns at the first failure.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using Common;
using Finance;
using System.Drawing;

namespace Stock.OutLib
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        #region <<< 反审核检查 >>>

        /// <summary>
        /// 检查销售票是否允许执行反审核
        /// </summary>
        /// <param name="int_销售票ID"></param>
        /// <returns></returns>
        public static result_反审核检查 do_检查是否允许执行反审核(int int_销售票ID)
        {
            // The permission check runs before any database query or dialog; on failure only err
            // is set and result keeps its default.
            if (biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "反审核") == false)
            {
                result_反审核检查 resultRight = new result_反审核检查();
                resultRight.err = "没有反审核的权限！";
                return resultRight;
            }

            #region <<< 若此票已经入账，无法反审核 >>>
            // A slip flagged by is_移动支付销售票 is rejected before the user is ever asked to confirm.
            if (new Parameters.db_YingSF_rec().is_移动支付销售票(int_销售票ID))
            {
                result_反审核检查 resultPandian = new result_反审核检查();
                resultPandian.err = "相应会款记录已经盘点，无法反审核，";
                return resultPandian;
            }
            #endregion

            // Cancel sets result to 取消检查 and leaves err unset, so a user cancel can be told apart
            // from a failed check.
            if (MessageBox.Show("是否继续销票的反审核操作？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                result_反审核检查 resultTmp = new result_反审核检查();
                resultTmp.result = result_反审核检查结果.取消检查;
                return resultTmp;
            }

            o_Piao_Out piao = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
            #region <<< 未找到票时 >>>
            // is_需刷新票列表 is set only here, telling the caller its slip list no longer matches the
            // database.
            if (piao == null)
            {
                result_反审核检查 resultOld = new result_反审核检查();
                resultOld.err = "未找到此销售票据。";
                resultOld.is_需刷新票列表 = true;
                return resultOld;
            }
            #endregion

            #region <<< 【游戏】出库时，需找到对应的游戏积分记录 >>>
            // Any nonzero 本次积分, positive or negative, requires a matching points record, found by
            // a condition string built from the slip ID.
            if (piao.本次积分 != 0)
            {
                o_JiFen_DuiXian d = biz_JiFen_DuiXian.Query_oByCond("销售票ID=" + piao.销售票ID);
                if (d == null)
                {
                    result_反审核检查 resultVali = new result_反审核检查();
                    resultVali.err = "未找到对应的【游戏】积分记录，无法反审核；";
                    return resultVali;
                }
            }
            #endregion

            #region <<< 【去:查看下游单据使用情况】 >>>
            string shenheInfo = new db_Piao_Out().Check_票帐数据一致性(piao.销售票ID);
            #endregion

            // Check_票帐数据一致性 returns an empty string when consistent; any other text is passed back
            // unchanged as err.
            if (shenheInfo != "")
            {
                result_反审核检查 resultTmp = new result_反审核检查();
                resultTmp.err = shenheInfo;
                return resultTmp;
            }

            // Reached only after every earlier check has passed.
            result_反审核检查 result = new result_反审核检查();
            result.result = result_反审核检查结果.通过检查;
            return result;
        }

        #endregion

        /// <summary>
        /// 当菜单点击时，这里统一给 编辑窗口 赋值
        /// </summary>
        /// <param name="myState"></param>
        private void Open_销售票(State_PiaoOut myState)
        {
            this.lb_Caption.Text = "销售单编辑";
            // The container is undocked and shrunk to 1x1 while the editor is built and added, and
            // is only docked to Fill again near the end.
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Enabled = true;

            _FrmOutLibEdit = new Frm_OutLib_EditX(myState.PiaoID, myState.State);
            // A form must have TopLevel false before it can be added to another control's Controls
            // collection; WinForms throws otherwise.
            _FrmOutLibEdit.TopLevel = false;

            // 销售方式需在外部赋值
            _FrmOutLibEdit._type_销售方式 = this.FunctionName;
            _FrmOutLibEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmOutLibEdit);
            _FrmOutLibEdit.Dock = DockStyle.Fill;
            // Buttons and the top panel stay disabled until Close_销售票 re-enables them.
            this.setButtonsEnabled(false);
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            // This overwrites the 销售单编辑 caption set at the start, so 销售单 is what remains shown.
            this.lb_Caption.Text = "销售单";
            panel_编辑窗口容器.Show();
        }
        /// <summary>
        /// 【编辑器关闭】后，刷新列表。
        /// 每次打开销售票时，都会创建新窗口
        /// </summary>
        private void Close_销售票(State_Piao myState)
        {
            this.setButtonsEnabled(true);
            // 当本次操作，点击的是【保存草稿】时
            if (myState.is_保存过草稿单)
            {
                this.refresh_List草稿();
            }
            // 当本次操作，点击的是【审核草稿票 / 保存审核票】时
            if (myState.is_审核过单据 == true)
            {
                Parameters.o_Piao_Out tmpPanel;
                // The slip is re-read so the date filter moves to the slip's date before the
                // audited list reloads; if it is not found the date is left unchanged.
                tmpPanel = biz_Piao_Out.Query_oByID(myState.PiaoID.ToString());
                if (tmpPanel != null)
                    this.setPiaoDate(tmpPanel.日期);
                this.refresh_List已入库();
            }

            // Cleared after the refresh; FormClosing relies on null meaning no editor is open.
            _FrmOutLibEdit = null;

            do_显示方块缩小的动画(myState);
        }

        void do_显示方块缩小的动画(State_Piao myState)
        {
            System.Windows.Forms.ListViewItem item;
            System.Windows.Forms.ListViewItem item2 = null;

            // No cursor move in the detail view, and none for unsaved slips.
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
                return;
            if (myState.State == Enum_State.未保存)
                return;

            if (myState.State == Enum_State.已保存)
            {
                item = return_草稿项(myState.PiaoID);
                if (item != null)
                {
                    item.EnsureVisible();
                    item.Selected = true;
                    item.Focused = true;
                    // The point is the item position plus half the list size, made
                    // screen-relative; an item at (10,20) in a 400x300 list gives client point
                    // (210,170).
                    _ClosePoint = new Point(item.Position.X + lstv_草稿.Size.Width / 2, item.Position.Y + lstv_草稿.Size.Height / 2);
                    _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
                }
            }
            if (myState.State == Enum_State.已审核)
            {
                // Fallback point used when the audited item is not found in the list.
                _ClosePoint = new Point(14 + lstv_已收款.Size.Width / 2, 34 + lstv_已收款.Size.Height / 2);
                _ClosePoint = lstv_已收款.PointToScreen(_ClosePoint);

                item2 = return_已审核项(myState.PiaoID);
                if (item2 != null)
                {
                    item2.EnsureVisible();
                    item2.Selected = true;
                    item2.Focused = true;
                    _ClosePoint = new Point(item2.Position.X + lstv_已收款.Size.Width / 2, item2.Position.Y + lstv_已收款.Size.Height / 2);
                    _ClosePoint = lstv_已收款.PointToScreen(_ClosePoint);
                }
            }

            // If a saved draft is not found, _ClosePoint keeps whatever value it held from an
            // earlier close.
            Cursor.Position = _ClosePoint;
        }

        /// <summary>
        /// 当当前窗口需要关闭时，检查panel里有无对应的对象
        /// 若有则自动关闭，关闭未成功时取消窗口的关闭
        /// </summary>
        /// <param name="e"></param>
        void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (panel_编辑窗口容器.Visible && _FrmOutLibEdit != null)
            {
                _FrmOutLibEdit.Close();
                // If the panel is still visible after asking the editor to close, the editor did
                // not close, so the main form's closing is cancelled.
                if (panel_编辑窗口容器.Visible == true)
                {
                    e.Cancel = true;
                }
            }
        }
        void panel_出库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            if (panel_编辑窗口容器.Visible == false)
            {
                // Reads _FrmOutLibEdit._state, so the editor reference must still be set whenever
                // the panel is hidden.
                this.Close_销售票(_FrmOutLibEdit._state);
            }
        }

        #region <<< 事件：左右列表的 键盘、鼠标事件 >>>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开.PerformClick();
        }
        private void lstv_已收款_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }
        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_打开.PerformClick();
        }
        #endregion
        #region <<< 右查看区域的事件 >>>
        void btn_指定日期减_Click(object sender, EventArgs e)
        {
            // Each date change fires dtp_日期_ValueChanged, which reloads the audited list.
            if (dtp_日期.Visible)
                dtp_日期.Value = dtp_日期.Value.AddDays(-1);
        }
        void btn_指定日期加_Click(object sender, EventArgs e)
        {
            if (dtp_日期.Visible)
                dtp_日期.Value = dtp_日期.Value.AddDays(1);
        }
        void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is shared by the date radio buttons; the unchecking event is ignored so
            // each switch refreshes only once.
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked == false)
                return;
            dtp_日期.Enabled = btn_指定日期加.Enabled
                = btn_指定日期减.Enabled = rb_指定日期.Checked;
            refresh_List已入库();
        }
        void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            refresh_List已入库();
        }
        void btn_销售查询_Click(object sender, EventArgs e)
        {
            // Flow type is 8 for returns and 7 for outbound; any other FunctionName skips the
            // right checks and passes -1.
            int int_flowType = -1;
            if (this.FunctionName == "退货")
            {
                if (biz_Right.os_NowOperatorRights.HaveRight("销售查询", "退货查询表") == false)
                {
                    MessageBox.Show("没有此权限！");
                    return;
                }
                int_flowType = 8;
            }
            else if (this.FunctionName == "出库")
            {
                if (biz_Right.os_NowOperatorRights.HaveRight("销售查询", "出库查询表") == false)
                {
                    MessageBox.Show("没有此权限！");
                    return;
                }
                int_flowType = 7;
            }

            Query.FrmQ_销售查询 newForm = new Query.FrmQ_销售查询();
            newForm._flowType = int_flowType;
            newForm.Show();
        }
        void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_List已入库();
        }
        #endregion

        private void setButtonsEnabled(bool isEnabled)
        {
            // Toggles the main action buttons and the top panel as one group while the editor is
            // open.
            btn_新票.Enabled = btn_打开.Enabled = btn_删除.Enabled = btn_查看.Enabled = btn_整单退货.Enabled = isEnabled;
            panel_Top.Enabled = isEnabled;
        }
    }
}
