/*
 * Handles the list views, date controls and buttons of the stock-transfer form, and opens a
 * Frm_ToLib_Edit editor inside panel_编辑窗口容器 in add, edit or view mode. Each opening handler stores
 * a screen point in _ClosePoint, sets _oPiaoTo and _state_窗口票状态, and then calls Open_调库票, which
 * reads those fields. The MouseUp handlers record _UserMousePostion, which the open and view
 * handlers turn into that screen point. Date radio buttons and the date picker refresh the
 * finished list, and setPiaoDate moves that list to a finished ticket's day.
 */
using Finance;
using Frame;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Stock
{
    public partial class Frm_ToLib : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // PerformClick raises Click only while btn_查看 can be selected, so a double-click does
            // nothing while setButtonsEnabled(false) has disabled the buttons.
            this.btn_查看.PerformClick();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // These are client coordinates of the last mouse release, and btn_打开_Click converts
            // them with lstv_草稿.PointToScreen.
            this._UserMousePostion.X = e.X;
            this._UserMousePostion.Y = e.Y;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_已调库_MouseUp(object sender, MouseEventArgs e)
        {
            // _UserMousePostion is shared with lstv_草稿, so it holds the point of whichever list
            // was released on last.
            this._UserMousePostion.X = e.X;
            this._UserMousePostion.Y = e.Y;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            // CheckedChanged fires for the button losing the check and for the one gaining it, so
            // acting only on the checked one refreshes once per switch.
            if (radioButton.Checked)
            {
                // The picker and its step buttons are enabled only while rb_指定日期 is the selected
                // option.
                this.dtp_日期.Enabled = this.btn_指定日期加.Enabled = this.btn_指定日期减.Enabled = this.rb_指定日期.Checked;
                this.refresh_List已入库();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            this.refresh_List已入库();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            // Setting Value raises dtp_日期_ValueChanged, which refreshes the list. For example, the
            // 10th becomes the 9th.
            if (this.dtp_日期.Enabled)
            {
                DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput = this.dtp_日期;
                DateTime dateTime = this.dtp_日期.Value;
                dateTimeInput.Value = dateTime.AddDays(-1.0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            if (this.dtp_日期.Enabled)
            {
                DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput = this.dtp_日期;
                DateTime dateTime = this.dtp_日期.Value;
                dateTimeInput.Value = dateTime.AddDays(1.0);
            }
        }

        private void btn_新票_Click(object sender, EventArgs e)
        {
            // There is no mouse point here, so a fixed point near the centre of lstv_草稿 is used. A
            // 400×300 list gives client (214,184) before conversion to screen coordinates.
            this._ClosePoint = this.lstv_草稿.PointToScreen(new Point(14 + this.lstv_草稿.Width / 2, 34 + this.lstv_草稿.Height / 2));
            this._state_窗口票状态 = Frm_ToLib.Type_票状态.新增票;
            this.Open_调库票(this._state_窗口票状态);
            this.lstv_草稿.Focus();
        }

        /// <summary>
        /// Opens the selected unfinished transfer for editing (a draft) or for receiving (sent out).
        /// </summary>
        private void btn_打开_Click(object sender, EventArgs e)
        {
            if (this.lstv_草稿.Items.Count < 1)
                return;
            if (this.lstv_草稿.SelectedItems.Count < 1)
                return;
            this._ClosePoint = this.lstv_草稿.PointToScreen(this._UserMousePostion);
            this._oPiaoTo = (Parameters.o_Piao_To)this.lstv_草稿.SelectedItems[0].Tag;
            // The ticket is reloaded by ID so the checks below see the stored record rather than
            // the copy held in the item's Tag. A null result means the record is gone.
            this._oPiaoTo = Parameters.biz_Piao_To.Query_oByID(this._oPiaoTo.调库票ID.ToString());
            if (this._oPiaoTo == null)
            {
                MessageBox.Show("该调库票已不存在。");
                this.refresh_List草稿();
                this.refresh_List已入库();
                return;
            }
            // A finished transfer is no longer in the draft list.
            if (this._oPiaoTo.票状态 == "完成")
            {
                MessageBox.Show("该调库票已完成。");
                this.refresh_List草稿();
                this.refresh_List已入库();
                return;
            }
            int num = 0;
            // num receives the value shown to the user as the current holder. A busy ticket stops
            // here before any editor is created.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.调库, this._oPiaoTo.调库票ID, ref num))
            {
                MessageBox.Show("该调库票正被【" + num + "】使用，请稍后再试！");
                return;
            }
            this._state_窗口票状态 = Frm_ToLib.Type_票状态.修改票;
            this.Open_调库票(this._state_窗口票状态);
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            if (this.lstv_已调库.Items.Count < 1)
                return;
            if (this.lstv_已调库.SelectedItems.Count < 1)
                return;
            this._ClosePoint = this.lstv_已调库.PointToScreen(this._UserMousePostion);
            this._oPiaoTo = (Parameters.o_Piao_To)this.lstv_已调库.SelectedItems[0].Tag;
            this._state_窗口票状态 = Frm_ToLib.Type_票状态.只读票;
            this.Open_调库票(this._state_窗口票状态);
        }

        /// <summary>
        /// Shows the transfer editor inside panel_编辑窗口容器. Hiding that panel (the editor
        /// closing) brings the list back, see panel_调库票编辑窗口的父容器_VisibleChanged.
        /// </summary>
        private void Open_调库票(Frm_ToLib.Type_票状态 state_窗口票状态)
        {
            if (state_窗口票状态 == Frm_ToLib.Type_票状态.未设置)
            {
                return;
            }
            // Edit and view modes need a ticket in _oPiaoTo. Without one, only focus moves.
            if (state_窗口票状态 != Frm_ToLib.Type_票状态.新增票 && this._oPiaoTo == null)
            {
                this.panel_编辑窗口容器.Focus();
                return;
            }
            string str = "";
            // Every call that reaches this line replaces _FrmToLibEdit, including calls that then
            // return on a cancelled dialog or a failed claim.
            this._FrmToLibEdit = new Frm_ToLib_Edit();
            if (state_窗口票状态 == Frm_ToLib.Type_票状态.新增票)
            {
                FrmD_ChooseLibTo frmDChooseLibTo = new FrmD_ChooseLibTo();
                // Cancelling the source/destination choice leaves the panel and the buttons as
                // they were.
                if (frmDChooseLibTo.ShowDialog() == DialogResult.Cancel)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                this._FrmToLibEdit._oLibFrom = frmDChooseLibTo._oLibFrom;
                this._FrmToLibEdit._oLibTo = frmDChooseLibTo._oLibTo;
                str = "添加";
            }
            if (state_窗口票状态 == Frm_ToLib.Type_票状态.修改票)
            {
                str = "修改";
                // The ticket is claimed before the editor opens. If the claim returns false, for
                // example because someone took it after the TestBusy_票 check, nothing is shown.
                if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.调库, this._oPiaoTo.调库票ID))
                {
                    MessageBox.Show("该调库票正被他人使用。");
                    return;
                }
            }
            if (state_窗口票状态 == Frm_ToLib.Type_票状态.只读票)
                str = "浏览";
            this.Cursor = Cursors.WaitCursor;
            // The panel is shrunk and undocked while the editor is added, and it is docked to fill
            // only at the end.
            this.panel_编辑窗口容器.Width = 1;
            this.panel_编辑窗口容器.Height = 1;
            this.panel_编辑窗口容器.Dock = DockStyle.None;
            this.panel_编辑窗口容器.Controls.Clear();
            this.panel_编辑窗口容器.Enabled = true;
            this.panel_编辑窗口容器.Visible = true;
            // A Form must have TopLevel set to false before it can be added as a child control of
            // the panel.
            this._FrmToLibEdit.TopLevel = false;
            this._FrmToLibEdit._WindowState = str;
            // The ID is passed as an empty string when _oPiaoTo is null.
            this._FrmToLibEdit._PiaoToID = this._oPiaoTo == null ? "" : this._oPiaoTo.调库票ID.ToString();
            this._FrmToLibEdit.Show();
            this.panel_编辑窗口容器.Controls.Add(this._FrmToLibEdit);
            // The list buttons and the top panel stay disabled while the editor is shown, until a
            // call with true turns them back on.
            this.setButtonsEnabled(false);
            this._FrmToLibEdit.Dock = DockStyle.Fill;
            this.panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            this.panel_编辑窗口容器.Focus();
        }

        private void setButtonsEnabled(bool isEnabled)
        {
            this.btn_删除.Enabled = this.btn_清空.Enabled = this.btn_查看.Enabled = this.btn_打开.Enabled = this.btn_新票.Enabled = isEnabled;
            this.panel_Top.Enabled = isEnabled;
        }

        /// <summary>
        /// After a transfer is finished, the finished list jumps to its day.
        /// </summary>
        private void setPiaoDate(Parameters.o_Piao_To oPiaoTo)
        {
            if (oPiaoTo == null)
                return;
            // Viewing a ticket read-only never moves the date. Only a ticket whose status is "完成"
            // and which was opened for adding or editing does.
            if (this._state_窗口票状态 != Frm_ToLib.Type_票状态.只读票 && oPiaoTo.票状态 == "完成")
            {
                this.setDate(oPiaoTo);
            }
        }
    }
}
