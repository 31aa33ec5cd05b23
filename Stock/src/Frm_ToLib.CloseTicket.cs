/*
 * Finishes a transfer-ticket edit session in the list form. When the editor's container panel is
 * hidden, the edit busy state is released, the ticket is re-read by its ID, the matching lists are
 * refreshed, and the cursor jumps to the list the ticket now sits in. The session fields are then
 * cleared so the next open starts empty. Closing the form first asks the open editor to close. Two
 * buttons open the rights-gated transfer query window and show the chain-mode rule text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

using Frame;
using Parameters;
using Parameters.My_System;
using 忙状态控制 = Parameters.My_System.忙状态控制;
using Common;

namespace Stock
{
    public partial class Frm_ToLib : Frame.FrmBaseFrame
    {
        #region 窗口专用
        /// <summary>
        /// Refreshes the lists that the closed transfer belongs to.
        /// </summary>
        private void Refresh_窗口票列表(o_Piao_To oPiaoTo)
        {
            // A null ticket leaves both lists untouched.
            if (oPiaoTo == null)
            {
                return;
            }
            refresh_List草稿();
            // The draft list is refreshed every time, but the finished list only when the ticket
            // reached 完成.
            if (oPiaoTo.票状态 == "完成")
            {
                refresh_List已入库();
            }
        }

        /// <summary>
        /// The point the closing animation runs to: the finished list for a finished transfer,
        /// else the draft list.
        /// </summary>
        private void UpDate_动画关闭位置(o_Piao_To oPiaoTo)
        {
            if (oPiaoTo == null)
            {
                return;
            }
            ListView lstv = oPiaoTo.票状态 == "完成" ? lstv_已调库 : lstv_草稿;
            // The target is the list's client centre shifted by (14, 34), converted to screen
            // coordinates. For example, a 200×100 client area gives (114, 84) before conversion.
            _ClosePoint = lstv.PointToScreen(new Point(14 + lstv.ClientSize.Width / 2, 34 + lstv.ClientSize.Height / 2));
        }

        /// <summary>
        /// Called when the editor has closed: the ticket lock is released and the lists follow the
        /// ticket's new state.
        /// </summary>
        private void Close_销售票()
        {
            setButtonsEnabled(true);
            // The busy state is released only in modify mode. Other modes skip this call.
            if (_state_窗口票状态 == Type_票状态.修改票)
            {
                忙状态控制.CancelBusy_票(BusyState_功能.调库);
            }
            // The ticket is taken from the editor before the session fields are cleared at 74,
            // because clearing nulls _FrmToLibEdit.
            o_Piao_To oPiaoTo = _FrmToLibEdit == null ? null : _FrmToLibEdit._oPiaoToA;
            if (oPiaoTo != null)
            {
                // The ticket is reloaded by ID so the lists and cursor target reflect the stored
                // state, not the editor's in-memory copy.
                oPiaoTo = biz_Piao_To.Query_oByID(oPiaoTo.调库票ID.ToString());
            }
            if (oPiaoTo != null)
            {
                setPiaoDate(oPiaoTo);
                if (_state_窗口票状态 == Type_票状态.修改票)
                {
                    UpDate_指定的草稿票内容(oPiaoTo.调库票ID);
                }
                Refresh_窗口票列表(oPiaoTo);
                UpDate_动画关闭位置(oPiaoTo);
                ClearAll_出库票窗口打开操作所使用的变量();
                // _ClosePoint was set at 73 just above, so the cursor lands on the centre of the
                // list that now holds the ticket.
                System.Windows.Forms.Cursor.Position = _ClosePoint;
            }
            else
            {
                // With no ticket, either because there was no editor or the reload returned null,
                // only drafts are refreshed and the cursor stays where it is.
                refresh_List草稿();
                ClearAll_出库票窗口打开操作所使用的变量();
            }
        }

        private void ClearAll_出库票窗口打开操作所使用的变量()
        {
            _state_窗口票状态 = Type_票状态.未设置;
            _oPiaoTo = null;
            _FrmToLibEdit = null;
        }

        private void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (panel_编辑窗口容器.Visible && _FrmToLibEdit != null)
            {
                _FrmToLibEdit.Close();
                // The editor may refuse to close; then the list form stays open too.
                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                }
            }
        }

        private void panel_调库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Only hiding the panel ends the session; making it visible does nothing here.
            if (!panel_编辑窗口容器.Visible)
            {
                Close_销售票();
            }
        }

        private void setDate(o_Piao_To oPiaoTo)
        {
            // The handlers are detached so that setting the radio buttons and picker below does
            // not run the date-change handlers. They are reattached at the end.
            rb_今天.CheckedChanged -= rb_日期_CheckedChanged;
            rb_昨天.CheckedChanged -= rb_日期_CheckedChanged;
            rb_指定日期.CheckedChanged -= rb_日期_CheckedChanged;
            dtp_日期.ValueChanged -= dtp_日期_ValueChanged;
            DateTime last = oPiaoTo.日期;
            // A ticket dated today checks 今天, one dated yesterday checks 昨天, and any other date
            // checks 指定日期 and enables the picker.
            if (last.Date == DateTime.Now.Date)
            {
                rb_今天.Checked = true;
            }
            else if (last.Date == DateTime.Now.AddDays(-1).Date)
            {
                rb_昨天.Checked = true;
            }
            else
            {
                rb_指定日期.Checked = dtp_日期.Enabled = true;
                dtp_日期.Value = last;
            }
            rb_今天.CheckedChanged += rb_日期_CheckedChanged;
            rb_昨天.CheckedChanged += rb_日期_CheckedChanged;
            rb_指定日期.CheckedChanged += rb_日期_CheckedChanged;
            dtp_日期.ValueChanged += dtp_日期_ValueChanged;
        }
        #endregion 窗口专用

        #region 其它事件
        private void btn_详细查询_Click(object sender, EventArgs e)
        {
            // The query window opens only for users who hold the transfer-query right.
            if (!biz_Right.os_NowOperatorRights.HaveRight("库存管理", "调库查询"))
            {
                MessageBox.Show("没有调库查询权限");
                return;
            }
            Query.FrmQ_调库查询 frmCheck = new Query.FrmQ_调库查询();
            frmCheck.ShowDialog();
        }

        private void btn_连锁调库说明_Click(object sender, EventArgs e)
        {
            // '@' marks line breaks in the rule text and is replaced with CRLF before display.
            string rule = "连锁模式下：@"
                     + "\"调库\"由调出仓库新建并调出（票状态为已调出），@"
                     + "再由调入仓库打开该票调入本仓库后完成。@";
            MessageBox.Show(rule.Replace("@", "\r\n"));
        }
        #endregion
    }
}
