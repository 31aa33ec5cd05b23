using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

using Frame;
using Parameters;
using Parameters.My_System;
using Common;

namespace Stock
{
    public partial class Frm_ToLib : Frame.FrmBaseFrame
    {
        private const string PiaoKind_1 = "PiaoKind_1";
        private const string PiaoKind_2 = "PiaoKind_2";
        private const string PiaoKind_3 = "PiaoKind_3";
        private const string Msg_无票 = "Msg_NoPiao";
        private const string Msg_功能忙 = "Msg_FuncBusy";
        private const string Msg_无权限 = "Msg_NoRight";
        private const string Right_功能 = "Right_Func";
        private const string Right_操作 = "Right_Action";

        #region 窗口专用

        /// <summary>
        /// 刷新本窗口票列表
        /// </summary>
        private void Refresh_窗口票列表(o_Piao_To oPiaoTo)
        {
            if (oPiaoTo == null)
            {
                MessageBox.Show(Msg_无票);
                return;
            }

            // A new slip of PiaoKind_1 only affects the draft list.
            if (_state_窗口票状态 == Type_票状态.新增票 && oPiaoTo.PiaoKind == PiaoKind_1)
            {
                refresh_List草稿();
                return;
            }

            // In a chain unit, the lists refresh only when the slip involves this unit: as
            // receiver for PiaoKind_2, or as sender for PiaoKind_3.
            if (SysInfo.UnitId > 0 && SysInfo.IsChain)
            {
                if ((_state_窗口票状态 == Type_票状态.新增票 || _state_窗口票状态 == Type_票状态.修改票)
                    && oPiaoTo.PiaoKind == PiaoKind_2 && oPiaoTo.OppositeUnitId == SysInfo.UnitId)
                {
                    refresh_List草稿();
                    refresh_List已入库();
                }
                else if (_state_窗口票状态 == Type_票状态.修改票
                    && oPiaoTo.PiaoKind == PiaoKind_3 && oPiaoTo.SendUnitId == SysInfo.UnitId)
                {
                    refresh_List草稿();
                    refresh_List已入库();
                }
            }
            else if (_state_窗口票状态 != Type_票状态.只读票 && oPiaoTo.PiaoKind == PiaoKind_3)
            {
                refresh_List草稿();
                refresh_List已入库();
            }
        }


        /// <summary>
        /// 设置动画关闭位置
        /// </summary>
        /// <param name="oPiaoTo"></param>
        private void UpDate_动画关闭位置(o_Piao_To oPiaoTo)
        {
            if (oPiaoTo == null)
            {
                MessageBox.Show(Msg_无票);
                return;
            }

            if (SysInfo.UnitId > 0 && SysInfo.IsChain)
            {
                if ((_state_窗口票状态 == Type_票状态.新增票 || _state_窗口票状态 == Type_票状态.修改票)
                    && oPiaoTo.PiaoKind == PiaoKind_2 && oPiaoTo.OppositeUnitId == SysInfo.UnitId)
                {
                    // The point is in client coordinates and is then converted to screen
                    // coordinates. For example, a 400x300 client area gives (214, 184) before
                    // conversion.
                    _ClosePoint = new Point(14 + lstv_已调库.ClientSize.Width / 2, 34 + lstv_已调库.ClientSize.Height / 2);
                    _ClosePoint = lstv_已调库.PointToScreen(_ClosePoint);
                }
                else if (_state_窗口票状态 == Type_票状态.修改票
                    && oPiaoTo.PiaoKind == PiaoKind_3 && oPiaoTo.SendUnitId == SysInfo.UnitId
                    && lstv_已调库.Groups[1].Items.Count > 0)
                {
                    ListViewItem item = lstv_已调库.Groups[1].Items[0];
                    item.EnsureVisible();
                    item.Selected = true;
                    _ClosePoint = item.Position;
                    _ClosePoint = lstv_已调库.PointToScreen(_ClosePoint);
                }
            }
            else if (_oPiaoTo.PiaoKind == PiaoKind_3 && _state_窗口票状态 != Type_票状态.只读票)
            {
                _ClosePoint = new Point(14 + lstv_已调库.ClientSize.Width / 2, 34 + lstv_已调库.ClientSize.Height / 2);
                _ClosePoint = lstv_已调库.PointToScreen(_ClosePoint);
            }
        }

        /// <summary>
        /// 关闭调库票内容编辑窗口
        /// </summary>
        private void Close_销售票()
        {
            if (!CheckFuncState(BusyState_功能.关闭编辑窗口))
            {
                MessageBox.Show(Msg_功能忙);
                return;
            }

            setButtonsEnabled(true);

            if (_FrmToLibEdit != null)
            {
                // The edit form hands back the resulting slip through its Tag.
                _oPiaoTo = (o_Piao_To)_FrmToLibEdit.Tag;
            }

            // A slip counts as saved only when PiaoKind is non-empty and ErrorMsg is empty.
            // Otherwise only the draft list is refreshed, and only for an edit.
            if (_oPiaoTo != null && _oPiaoTo.PiaoKind != "" && _oPiaoTo.ErrorMsg == "")
            {
                setPiaoDate(_oPiaoTo);

                if (_state_窗口票状态 == Type_票状态.修改票)
                {
                    UpDate_指定的草稿票内容(_oPiaoTo.PiaoId);
                }

                // The lists are refreshed before the close point is computed, because the edit
                // branch there selects the first item of group 1 of the refreshed list.
                Refresh_窗口票列表(_oPiaoTo);

                UpDate_动画关闭位置(_oPiaoTo);

                // The close point stays in _ClosePoint, so clearing the per-edit state before the
                // animation does not lose it.
                ClearAll_出库票窗口打开操作所使用的变量();

                ShowCloseAnimation(_ClosePoint);
            }
            else
            {
                if (_state_窗口票状态 == Type_票状态.修改票)
                {
                    refresh_List草稿();
                }

                ClearAll_出库票窗口打开操作所使用的变量();
            }
        }



        /// <summary>
        /// 清除出库票新增或者修改时所使用的变量
        /// </summary>
        private void ClearAll_出库票窗口打开操作所使用的变量()
        {
            // The state is reset to 未设置 so the next open does not inherit the previous mode.
            _state_窗口票状态 = Type_票状态.未设置;
            _oPiaoTo = null;
            _FrmToLibEdit = null;
        }


        private void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the edit form should hide the panel. If the panel is still visible
            // afterwards, the edit form did not close, so this window's closing is cancelled too.
            if (panel_编辑窗口容器.Visible && _FrmToLibEdit != null)
            {
                _FrmToLibEdit.Close();

                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                }
            }
        }


        private void panel_调库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the edit panel is the single route into finishing an edit, so every way of
            // closing the editor ends in Close_销售票.
            if (!panel_编辑窗口容器.Visible)
            {
                Close_销售票();
            }
        }


        private void setDate(o_Piao_To oPiaoTo)
        {
            rb_今天.CheckedChanged -= rb_日期_CheckedChanged;
            rb_昨天.CheckedChanged -= rb_日期_CheckedChanged;
            rb_指定日期.CheckedChanged -= rb_日期_CheckedChanged;
            dtp_日期.ValueChanged -= dtp_日期_ValueChanged;

            // Handlers are detached while the date controls are set from the slip, so checking a
            // radio button or setting the date does not fire the reload handlers. They are
            // reattached below.
            DateTime last = oPiaoTo.SellTime;
            if (last.Date == DateTime.Now.Date)
            {
                rb_今天.Checked = true;
            }
            else if (oPiaoTo.SellTime.Date == DateTime.Now.AddDays(-1).Date)
            {
                rb_昨天.Checked = true;
            }
            else
            {
                rb_指定日期.Checked = dtp_日期.Enabled = true;
                dtp_日期.Value = oPiaoTo.SellTime;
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
            // The query window opens only for users who hold both rights.
            if (!RightCheck.HasRight(SysInfo.CurrentUser, Right_功能, Right_操作))
            {
                MessageBox.Show(Msg_无权限);
                return;
            }
            Query.FrmQ_调库查询 frmCheck = new Query.FrmQ_调库查询();

            frmCheck.ShowDialog();
        }

        private void btn_连锁调库说明_Click(object sender, EventArgs e)
        {
            string rule = "source master library rule@"
                     + "\"调库\"记录在送出单位为库存单位，接受单位非库存单位的情况下生成的，它只在调库窗体显示。@"
                     + "若要在调库窗体将它删除，直接点击需要删除的项，右击选择删除记录，或者点击菜单栏删除，这会同步的删除该项记录产生的单据。@"
                     + "@@source slave library rule@"
                     + "\"调货\"或者\"入库\"记录在接受单位为库存单位，送出单位非库存单位的情况下生成的，它只在调货或者入库窗体显示。@";
            MessageBox.Show(rule);
        }

        #endregion

        #region Dispose方法

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
